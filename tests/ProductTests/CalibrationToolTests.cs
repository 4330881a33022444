/*
 * Drives the CalibrationTool's main form and its dialogs against a robot whose behaviour each test
 * picks with a setup string in PTROBOT_SIM, then checks the result through captions and PTRobot
 * calls. StartTool and StartMovementTest open the screens. Dialogs opened by a button are driven
 * from Ui.WhenShown handlers, and the values those handlers capture are checked once the click
 * returns. Message boxes are answered in advance through Ui.AnswerMessageBox. Dispose clears those
 * registrations and sets the UI culture back to en-US, so a test that switches language does not
 * leave its captions for the next one.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using CalibrationTool;
using DevComponents.DotNetBar;
using PrimeraTechnology;
using TorlafenTechnology;
using Xunit;

namespace ProductTests
{
    /// <summary>The CalibrationTool's screens against the simulated robot (set up through PTROBOT_SIM).</summary>
    public class CalibrationToolTests : IDisposable
    {
        /// <summary>
        /// The variable is set and the PTRobot state destroyed before the form is built. Tests such
        /// as StartEnablesTheButtonsTheRobotAllows start the tool twice in one method and expect
        /// the second start to follow the new setup string.
        /// </summary>
        private static Form1 StartTool(string robotSetup)
        {
            Environment.SetEnvironmentVariable("PTROBOT_SIM", robotSetup);
            PTRobot.Destroy();
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        public void Dispose()
        {
            Ui.Reset();
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
        }

        /// <summary>
        /// Reads the three main buttons in a fixed order (Center Disc, Robot Offsets, Setup
        /// Recorders), so results compare directly with an array such as { false, false, true }.
        /// </summary>
        private static bool[] ButtonsEnabled(Form1 form)
        {
            return new[]
            {
                Ui.Get<ButtonX>(form, "buttonXCenterDisc").Enabled,
                Ui.Get<ButtonX>(form, "buttonXRobotOffset").Enabled,
                Ui.Get<ButtonX>(form, "buttonXSetupRecorders").Enabled
            };
        }

        [Fact]
        public void StartEnablesTheButtonsTheRobotAllows()
        {
            using (Form1 form = StartTool("drives=1"))
            {
                Assert.Equal(new[] { true, true, true }, ButtonsEnabled(form));
                Assert.Equal("Printer Calibration", form.Text);
                Assert.Equal("Center Disc", Ui.Get<ButtonX>(form, "buttonXCenterDisc").Text);
            }
            // With listed=0 added, Center Disc and Robot Offsets are expected disabled while Setup
            // Recorders stays enabled.
            using (Form1 form = StartTool("drives=1;listed=0"))
            {
                Assert.Equal(new[] { false, false, true }, ButtonsEnabled(form));
            }
        }

        [Fact]
        public void StartWithoutRobotAsksToRetryAndCancelClosesTheTool()
        {
            // The answer is registered before the start because the box comes up while the tool
            // starts, and the callback keeps the box's text. With findafter=1, answering Retry
            // leads to a normal start with all buttons enabled.
            string seen = null;
            Ui.AnswerMessageBox("Unable to find the robot", DialogResult.Retry, text => seen = text);
            using (Form1 form = StartTool("findafter=1"))
            {
                Assert.StartsWith("Unable to find the robot", seen);
                Assert.True(form.Visible);
                Assert.Equal(new[] { true, true, true }, ButtonsEnabled(form));
            }
            // With robots=0, answering Cancel must close the tool; a disposed form and a hidden
            // form both count as closed.
            Ui.AnswerMessageBox("Unable to find the robot", DialogResult.Cancel);
            using (Form1 form = StartTool("robots=0"))
            {
                Assert.True(Ui.WaitFor(() => form.IsDisposed || !form.Visible));
            }
        }

        [Fact]
        public void ChosenLanguageChangesCaptionsAndIsRestoredAtNextStart()
        {
            using (Form1 form = StartTool("drives=1"))
            {
                Ui.Get<ComboBox>(form, "comboBoxExLanguages").SelectedIndex = 2;
                Assert.Equal("Druckerkalibrierung", form.Text);
                Assert.Equal("Druckerkalibrierung", Ui.Get<LabelX>(form, "labelXTitle").Text);
                Assert.Equal("Laufwerke einrichten", Ui.Get<ButtonX>(form, "buttonXSetupRecorders").Text);
                Assert.Equal("Sprache", Ui.Get<LabelX>(form, "labelXLanguage").Text);
            }
            // The culture is reset before the second start, so the German captions seen next
            // (index 2, Roboter-Offsets) can only come from the earlier choice being restored, not
            // from the thread culture.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            using (Form1 form = StartTool("drives=1"))
            {
                Assert.Equal(2, Ui.Get<ComboBox>(form, "comboBoxExLanguages").SelectedIndex);
                Assert.Equal("Roboter-Offsets", Ui.Get<ButtonX>(form, "buttonXRobotOffset").Text);
                // Index 7 gives Chinese captions, and SetLanguage(0) returns to English without
                // using the combo box.
                Ui.Get<ComboBox>(form, "comboBoxExLanguages").SelectedIndex = 7;
                Assert.Equal("光盘居中", Ui.Get<ButtonX>(form, "buttonXCenterDisc").Text);
                form.SetLanguage(0);
                Assert.Equal("Printer Calibration", form.Text);
            }
        }

        [Fact]
        public void CenterDiscLoadsTheDriveFromBin1AndTakesTheDiscBack()
        {
            using (Form1 form = StartTool("drives=1;discs=1,0;movems=20"))
            {
                string[] seen = new string[3];
                // The first Start/Stop click loads the drive and turns the button into Stop, and
                // the second returns the disc. Captions are stored in seen because the asserts run
                // only after the main button's click returns.
                Ui.WhenShown(f => f is FormCenterDisc, f =>
                {
                    ButtonX startStop = Ui.Get<ButtonX>(f, "buttonXStartStop");
                    startStop.PerformClick();
                    seen[0] = Ui.Get<LabelX>(f, "labelXStep").Text;
                    seen[1] = startStop.Text;
                    startStop.PerformClick();
                    seen[2] = Ui.Get<LabelX>(f, "labelXStep").Text;
                    f.Close();
                });
                Ui.Get<ButtonX>(form, "buttonXCenterDisc").PerformClick();
                Assert.StartsWith("The disc is in the drive", seen[0]);
                Assert.Equal(new[] { "Stop", "The disc is back in Bin1." }, new[] { seen[1], seen[2] });
            }
        }

        [Fact]
        public void CenterDiscShowsTheRobotErrorAndClearsIt()
        {
            // With discs=0,0 the load from Bin1 fails, and the step label must name the robot's
            // error, NoDisc. After the dialog closes, the robot status must be back to Ready.
            using (Form1 form = StartTool("drives=1;discs=0,0;movems=20"))
            {
                string step = null;
                Ui.WhenShown(f => f is FormCenterDisc, f =>
                {
                    Ui.Get<ButtonX>(f, "buttonXStartStop").PerformClick();
                    step = Ui.Get<LabelX>(f, "labelXStep").Text;
                    f.Close();
                });
                Ui.Get<ButtonX>(form, "buttonXCenterDisc").PerformClick();
                Assert.Equal("Loading the drive from Bin1 failed: NoDisc", step);
                RobotStatus status = new RobotStatus();
                PTRobot.GetRobotStatus(1, ref status);
                Assert.Equal(SystemState.Ready, status.SystemState);
            }
        }

        [Fact]
        public void RobotOffsetsAreShownAndChangedValuesSavedToTheRobot()
        {
            using (Form1 form = StartTool("drives=1;movems=30"))
            {
                // The drive offset set to 12 in the dialog must reach the robot. A new
                // FormRobotOffsets for robot 1 must then show 12, read back from the robot.
                Ui.WhenShown(f => f is FormRobotOffsets, f =>
                {
                    Ui.Get<NumericUpDown>(f, "numericDriveOffset").Value = 12;
                    Ui.Get<ButtonX>(f, "buttonXClose").PerformClick();
                });
                Ui.Get<ButtonX>(form, "buttonXRobotOffset").PerformClick();
                RobotOffsets offsets = new RobotOffsets();
                PTRobot.GetRobotOffsets(1, ref offsets);
                Assert.Equal(12, offsets.DriveOffset);
                using (FormRobotOffsets dialog = new FormRobotOffsets(1))
                {
                    dialog.Show();
                    Assert.Equal(12, Ui.Get<NumericUpDown>(dialog, "numericDriveOffset").Value);
                    Assert.Equal("Robot Offsets", dialog.Text);
                }
            }
        }

        [Fact]
        public void SetupRecordersSavesTheDriveOrderAndThenTheToolCloses()
        {
            using (Form1 form = StartTool("drives=2;listed=0"))
            {
                // With listed=0, Center Disc is disabled inside the dialog. The second drive is
                // moved up and saved, and the "will now close" box is answered just before Save
                // because Save raises it.
                Ui.WhenShown(f => f is FormSetupRecorders, f =>
                {
                    Assert.False(Ui.Get<ButtonX>(f, "buttonXCenterDisc").Enabled);
                    ListBox drives = Ui.Get<ListBox>(f, "listBoxDrives");
                    Assert.Equal(2, drives.Items.Count);
                    drives.SelectedIndex = 1;
                    Ui.Get<ButtonX>(f, "buttonXUp").PerformClick();
                    Ui.AnswerMessageBox("will now close", DialogResult.OK);
                    Ui.Get<ButtonX>(f, "buttonXSave").PerformClick();
                });
                Ui.Get<ButtonX>(form, "buttonXSetupRecorders").PerformClick();
                Assert.True(form.IsDisposed || !form.Visible);
            }
            // PTRobot is initialized again to read the order after the tool has gone. order[0]
            // goes by ref with count at the buffer's 10 entries, and moving the second entry up
            // must give 101 before 100.
            PTRobot.Initialize();
            uint[] order = new uint[10];
            uint count = 10;
            Assert.Equal(PTRobotReturn.NoErrors, PTRobot.EnumDrives(1, ref order[0], ref count));
            Assert.Equal(new uint[] { 101, 100 }, new[] { order[0], order[1] });
        }

        [Fact]
        public void SetupRecordersClosedWithoutSavingKeepsTheToolOpen()
        {
            using (Form1 form = StartTool("drives=1"))
            {
                // Without listed=0, Center Disc is enabled in the dialog, and closing without Save
                // leaves the main tool open.
                Ui.WhenShown(f => f is FormSetupRecorders, f =>
                {
                    Assert.True(Ui.Get<ButtonX>(f, "buttonXCenterDisc").Enabled);
                    Ui.Get<ButtonX>(f, "buttonXClose").PerformClick();
                });
                Ui.Get<ButtonX>(form, "buttonXSetupRecorders").PerformClick();
                Assert.True(form.Visible);
            }
        }

        /// <summary>Starts the test after the given preparation of the robot.</summary>
        private static MovementTest StartMovementTest(string robotSetup, Action prepare = null)
        {
            // The returned Form1 is not kept; starting it sets up PTRobot. prepare then runs
            // against that robot before the MovementTest for robot 1 is built, shown and started.
            StartTool(robotSetup);
            prepare?.Invoke();
            MovementTest test = new MovementTest(1, StringHandlerST.Instance);
            test.Show();
            Ui.Get<ButtonX>(test, "buttonXStartStop").PerformClick();
            return test;
        }

        [Fact]
        public void FullRoboticsTestWithOneBinEndsWhenTheBinIsEmpty()
        {
            // With one bin holding two discs and cover=1, the cover box is answered OK and its
            // text kept. The run must end with the one-bin empty message, and the options set to 5
            // in prepare must read back unchanged.
            string cover = null;
            Ui.AnswerMessageBox("Close the cover", DialogResult.OK, text => cover = text);
            using (MovementTest test = StartMovementTest("bins=1;drives=0;discs=2;cover=1;movems=0", () => PTRobot.SetRobotOptions(1, 5)))
            {
                Assert.Equal("Close the cover to continue", cover);
                Assert.True(Ui.WaitFor(() => Ui.Get<ButtonX>(test, "buttonXClose").Visible));
                Assert.Equal("Bin Empty and only 1 bin Test Complete", Ui.Get<LabelX>(test, "labelXError").Text);
                Assert.Equal("Test Complete. Click Close", Ui.Get<LabelX>(test, "labelXTest").Text);
                uint options = 0;
                PTRobot.GetRobotOptions(1, ref options);
                Assert.Equal(5u, options);
                Ui.Get<ButtonX>(test, "buttonXClose").PerformClick();
                Assert.True(test.IsDisposed || !test.Visible);
            }
        }

        [Fact]
        public void FullRoboticsTestSwapsBinsUntilStopped()
        {
            // With movems=300 the run is still going when the label reaches Unload Printer Disc to
            // Bin1. Stop must then end it with Test Complete and an empty error label.
            using (MovementTest test = StartMovementTest("bins=2;drives=0;discs=1,0;movems=300"))
            {
                ButtonX startStop = Ui.Get<ButtonX>(test, "buttonXStartStop");
                Assert.Equal("Stop", startStop.Text);
                Assert.True(Ui.WaitFor(() => Ui.Get<LabelX>(test, "labelXTest").Text.StartsWith("Unload Printer Disc to Bin1")));
                startStop.PerformClick();
                Assert.True(Ui.WaitFor(() => Ui.Get<ButtonX>(test, "buttonXClose").Visible));
                Assert.Equal("Test Complete. Click Close", Ui.Get<LabelX>(test, "labelXTest").Text);
                Assert.Equal("", Ui.Get<LabelX>(test, "labelXError").Text);
            }
        }

        [Fact]
        public void FullRoboticsTestEndsWhenThePrinterCantBeLoaded()
        {
            // prepare loads the printer from Bin1, so the test's own printer load must fail with
            // PrinterNotEmpty.
            using (MovementTest test = StartMovementTest("bins=2;drives=0;discs=2,0;movems=0", () => PTRobot.LoadPrinter(1, DiscLocation.Bin1)))
            {
                Assert.True(Ui.WaitFor(() => Ui.Get<ButtonX>(test, "buttonXClose").Visible));
                Assert.Equal("Load Printer failed: PrinterNotEmpty", Ui.Get<LabelX>(test, "labelXError").Text);
            }
            using (MovementTest test = StartMovementTest("bins=2;drives=0;movems=300"))
            {
                // Destroying PTRobot mid-run must end the test with StatusReadFailed.
                PTRobot.Destroy();
                Assert.True(Ui.WaitFor(() => Ui.Get<ButtonX>(test, "buttonXClose").Visible));
                Assert.Equal("Load Printer failed: StatusReadFailed", Ui.Get<LabelX>(test, "labelXError").Text);
            }
        }
    }
}
