/*
 * Starts the ModbusDevice script under bash on a private copy of a register image and a pty pair
 * named after a random temp name. The tool opens ToolEnd, SetInputs appends to the image copy, and
 * Dispose sends TERM to the script and waits for it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace ProductTests
{
    /// <summary>Runs stubs/ModbusDevice/start.sh on a copy of a register image, on a pty pair of its own.</summary>
    internal sealed class DeviceStandIn : IDisposable
    {
        private static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/ModbusDevice"));
        private readonly Process process;

        public string ToolEnd { get; }

        public string ImagePath { get; }

        public DeviceStandIn(string image, int slave = 1)
        {
            string name = Path.Combine(Path.GetTempPath(), "dev-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            ToolEnd = name + "-A";
            ImagePath = name + ".txt";
            File.Copy(Path.Combine(Stubs, image), ImagePath);
            process = Process.Start(new ProcessStartInfo("bash", string.Join(" ", Path.Combine(Stubs, "start.sh"), ImagePath, slave, ToolEnd, name + "-B"))
            {
                UseShellExecute = false
            });
            // Waits at most 100 × 50 ms (five seconds) for the -B end to appear, then 300 ms more;
            // the constructor returns even if it never appears.
            for (int i = 0; i < 100 && !File.Exists(name + "-B"); i++)
                Thread.Sleep(50);
            Thread.Sleep(300);
        }

        /// <summary>Changes the device's input registers (PV, PV error, ambient) as a process would.</summary>
        public void SetInputs(params int[] values)
        {
            // For example, SetInputs(250, 3, 21) appends the line "input 0 250 3 21", and the file
            // time is then set one second ahead.
            File.AppendAllText(ImagePath, "input 0 " + string.Join(" ", values) + "\n");
            File.SetLastWriteTime(ImagePath, DateTime.Now.AddSeconds(1));
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit();
        }
    }
}
