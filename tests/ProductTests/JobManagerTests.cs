/*
 * Calls JobManager's methods directly and checks the codes and data they return. Every test starts
 * with Initialize on its own temp folder, where the status file and log are expected, and ends
 * with Terminate in Dispose. Ok, zero, is the success code.
 */
using System;
using System.IO;
using CalibrationTool;
using Xunit;

namespace ProductTests
{
    /// <summary>JobManager's own methods reaching the PTJobManager stand-in.</summary>
    public class JobManagerTests : IDisposable
    {
        private const uint Ok = 0;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "jm-" + Guid.NewGuid().ToString("N"));

        public JobManagerTests()
        {
            Directory.CreateDirectory(folder);
            Assert.Equal(Ok, JobManager.Initialize(folder, "CalibrationTool", "1.0", false));
        }

        public void Dispose()
        {
            JobManager.Terminate();
        }

        private string FileOf(int bytes)
        {
            string path = Path.Combine(folder, Guid.NewGuid().ToString("N"));
            File.WriteAllBytes(path, new byte[bytes]);
            return path;
        }

        [Fact]
        public void StartAndStop()
        {
            // A second Terminate answers JM_TRY_LATER. Initialize is called again so Dispose has a
            // session to end.
            Assert.Equal(Ok, JobManager.Terminate());
            Assert.Equal((uint)JobManager.PTJobMgrErr.JM_TRY_LATER, JobManager.Terminate());
            Assert.Equal(Ok, JobManager.Initialize(folder, "CalibrationTool", "1.0", true));
        }

        [Fact]
        public void InitializeWithoutTheLibraryAnswers99()
        {
            // The folder holds only the tool's exe and two libraries. The csharp interpreter loads
            // CalibrationTool.exe there and prints what Initialize returns, which must be 99.
            string bare = Path.Combine(folder, "bare");
            Directory.CreateDirectory(bare);
            foreach (string file in new[] { "CalibrationTool.exe", "PrimeraTechnology.dll", "DevComponents.DotNetBar.dll" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(bare, file));
            System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo("csharp",
                "-r:CalibrationTool.exe -e print(CalibrationTool.JobManager.Initialize(\\\"/tmp\\\",\\\"a\\\",\\\"1\\\",false));")
            {
                WorkingDirectory = bare,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal("99", output.Trim());
            }
        }

        [Fact]
        public void RobotsAndDrivesAreListedWithTheirInfo()
        {
            uint[] robots = new uint[4];
            uint robotCount = 4;
            // Buffers go as a ref to their first element with the count set to their length, and
            // the count comes back as the number found. For drives, the buffer holds one ID but
            // the count returns 2, and only driveIDs[0], 100, is read.
            Assert.Equal(Ok, JobManager.GetRobots(ref robots[0], ref robotCount));
            Assert.Equal(1u, robotCount);
            uint type = 0, drives = 0;
            string name = null, serial = null;
            Assert.Equal(Ok, JobManager.GetRobotBasicInfo(robots[0], ref name, ref type, ref drives));
            Assert.Equal(new object[] { "Disc Publisher", 2u }, new object[] { name, drives });
            Assert.Equal((uint)JobManager.PTJobMgrErr.JM_NO_ROBOTS, JobManager.GetRobotBasicInfo(99, ref name, ref type, ref drives));

            uint[] driveIDs = new uint[1];
            uint driveCount = 1;
            Assert.Equal(Ok, JobManager.GetDrives(ref driveIDs[0], ref driveCount));
            Assert.Equal(2u, driveCount);
            Assert.Equal(100u, driveIDs[0]);
            Assert.Equal(Ok, JobManager.GetDriveBasicInfo(driveIDs[0], ref name, ref serial));
            Assert.Equal(new[] { "Recorder 1", "SN000100" }, new[] { name, serial });
            Assert.Equal((uint)JobManager.PTJobMgrErr.JM_DRIVE_NOT_FOUND, JobManager.GetDriveBasicInfo(5, ref name, ref serial));
        }

        [Fact]
        public void JobsArePausedPromotedAndCancelledInTheQueue()
        {
            string jobFile = FileOf(10);
            uint first = 0, second = 0;
            // Two jobs from the same file get consecutive IDs, and a missing file gives
            // JM_XML_OPEN_ERR. Pausing the second job and promoting it to 1 must put its
            // Paused="1" entry before the first job's in the status file.
            Assert.Equal(Ok, JobManager.NewJob(jobFile, ref first));
            Assert.Equal(Ok, JobManager.NewJob(jobFile, ref second));
            Assert.Equal(first + 1, second);
            uint missing = 0;
            Assert.Equal((uint)JobManager.PTJobMgrErr.JM_XML_OPEN_ERR, JobManager.NewJob(Path.Combine(folder, "missing.xml"), ref missing));
            Assert.Equal(Ok, JobManager.PauseJob(second));
            Assert.Equal(Ok, JobManager.PromoteJob(second, 1));

            string status = null;
            Assert.Equal(Ok, JobManager.GetStatusFile(ref status));
            Assert.Equal(Path.Combine(folder, "PTJobManagerStatus.xml"), status);
            string text = File.ReadAllText(status);
            Assert.True(text.IndexOf("<Job ID=\"" + second + "\" Paused=\"1\"/>") < text.IndexOf("<Job ID=\"" + first + "\" Paused=\"0\"/>"));

            // A cancelled job is gone: cancelling or pausing it again gives JM_INTERNAL_ERR. The
            // status file is fetched again before checking that it no longer lists the job.
            Assert.Equal(Ok, JobManager.CancelJob(1, first));
            Assert.Equal((uint)JobManager.PTJobMgrErr.JM_INTERNAL_ERR, JobManager.CancelJob(1, first));
            Assert.Equal((uint)JobManager.PTJobMgrErr.JM_INTERNAL_ERR, JobManager.PauseJob(first));
            JobManager.GetStatusFile(ref status);
            Assert.DoesNotContain("<Job ID=\"" + first + "\"", File.ReadAllText(status));
        }

        [Fact]
        public void RobotOptionsAndBinSelectionRoundTrip()
        {
            Assert.Equal(Ok, JobManager.SetRobotOptions(1, 0x15));
            uint options = 0;
            Assert.Equal(Ok, JobManager.GetRobotOptions(1, ref options));
            Assert.Equal(0x15u, options);
            Assert.Equal((uint)JobManager.PTJobMgrErr.JM_NO_ROBOTS, JobManager.SetRobotOptions(7, 1));

            JobManager.JM_BinSelection selection = new JobManager.JM_BinSelection { fEnabled = 1, nLeftBinType = 2, nRightBinType = 3, nDefaultBin = 1 };
            Assert.Equal(Ok, JobManager.SetBinSelection(1, ref selection));
            JobManager.JM_BinSelection read = new JobManager.JM_BinSelection();
            Assert.Equal(Ok, JobManager.GetBinSelection(1, ref read));
            Assert.Equal(selection, read);
        }

        [Fact]
        public void DriveTrayAndDiscImageAudioInfo()
        {
            Assert.Equal(Ok, JobManager.GetDiscInfo(1, 100, 0));
            // While drive 100's tray is open, GetDiscInfo answers JM_TRY_LATER, and closing the
            // tray makes it succeed again.
            Assert.Equal(Ok, JobManager.OpenCloseDrive(100, (uint)JobManager.PTJobMgrDrv.JM_OPEN_DRIVE, true));
            Assert.Equal((uint)JobManager.PTJobMgrErr.JM_TRY_LATER, JobManager.GetDiscInfo(1, 100, 0));
            Assert.Equal(Ok, JobManager.OpenCloseDrive(100, (uint)JobManager.PTJobMgrDrv.JM_CLOSE_DRIVE, true));
            Assert.Equal(Ok, JobManager.GetDiscInfo(1, 100, 0));
            Assert.Equal((uint)JobManager.PTJobMgrErr.JM_DRIVE_NOT_FOUND, JobManager.OpenCloseDrive(3, 0, false));

            JobManager.ImageInfo image = new JobManager.ImageInfo();
            // A file of 2048 × 3 + 1 = 6145 bytes counts as 4 used blocks of 2048, because the
            // extra byte takes a block of its own; it reports one track and medium 0. A file of
            // 2352 × 2 bytes of audio gives 2 sectors.
            Assert.Equal(Ok, JobManager.GetImageInfo(FileOf(2048 * 3 + 1), ref image));
            Assert.Equal(new uint[] { 1, 4, 0 }, new[] { image.dwTracks, image.dwUsed, image.dwMedium });
            uint sectors = 0;
            Assert.Equal(Ok, JobManager.ValidateAudio(FileOf(2352 * 2), ref sectors));
            Assert.Equal(2u, sectors);
            Assert.Equal((uint)JobManager.PTJobMgrErr.JM_XML_OPEN_ERR, JobManager.ValidateAudio(Path.Combine(folder, "none.wav"), ref sectors));
        }

        [Fact]
        public void LogStringAppendsToTheLog()
        {
            // The first call returns 1. After two calls the log holds two lines, and the second
            // ends with "3 0 Robot 1: second line".
            Assert.Equal(1u, JobManager.LogString("Robot 1", "first line"));
            JobManager.LogString("Robot 1", "second line");
            string[] lines = File.ReadAllLines(Path.Combine(folder, "PTJobManager.log"));
            Assert.Equal(2, lines.Length);
            Assert.EndsWith("3 0 Robot 1: second line", lines[1]);
        }
    }
}
