/*
 * Runs a repeating disc-movement test on a disc-handling robot from a small dialog. Load reads the
 * robot's configuration by handle, the Start click waits for the cover to be closed and starts a
 * background worker, and the worker loops through load and unload moves. The loop runs until it is
 * cancelled, a bin runs dry with only one bin, or a move reports an error. The worker and the UI
 * share one MovementsState object, whose Progress and Error strings the progress handler copies
 * into the two labels. The robot's options are set to 0 for the run and restored when the worker
 * completes.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using PrimeraTechnology;
using TorlafenTechnology;
using DevComponents.DotNetBar;

namespace CalibrationTool
{
    /// <summary>
    /// Dialog that owns one background worker; the Start button doubles as Stop while the worker
    /// runs, and the Close button replaces it once the worker has finished.
    /// </summary>
    public class MovementTest : Form
    {

        /// <summary>
        /// Robot handle passed in by the caller; used to read the robot info in Load and the cover
        /// status in the Start click.
        /// </summary>
        private readonly uint _hRobot;
        private TracerST _trace;
        /// <summary>
        /// Filled in by Load; the worker takes its robot value, bin count, drive count and drive
        /// IDs from it, so the test depends on Load having run first.
        /// </summary>
        private RobotInfo _myRobotInfo;
        private StringHandlerST _myStringHandler;
        /// <summary>
        /// Single instance reused for every progress report; the worker writes its fields and the
        /// progress handler reads them on the UI thread.
        /// </summary>
        private readonly MovementsState _movementState;
        /// <summary>
        /// Read at the start of the run and written on the worker thread, then handed back to the
        /// robot by RunWorkerCompleted.
        /// </summary>
        private uint _oldRobotOptions;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelXTest;
        private DevComponents.DotNetBar.ButtonX buttonXStartStop;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRunTest;
        private DevComponents.DotNetBar.ButtonX buttonXClose;
        private DevComponents.DotNetBar.LabelX labelXError;
        
        // Constructor
        public MovementTest(uint robotHandle, StringHandlerST myStringHandlerIn)
        {
            InitializeComponent();
            _hRobot = robotHandle;
			_trace = TracerST.Instance;
            _myStringHandler = myStringHandlerIn;
            _movementState = new MovementsState();
        }

        #region Start/Stop

        private void buttonXStartStop_Click(object sender, EventArgs e)
        {
            // Only used by the cover check in the start branch.
            PrimeraTechnology.RobotStatus myRobotStatus = new PrimeraTechnology.RobotStatus();
            // if the start button is pressed
            if (!(backgroundWorkerRunTest.IsBusy && !backgroundWorkerRunTest.CancellationPending))
            {

                // The same button is relabelled so that the next click stops the test.
                buttonXStartStop.Text = _myStringHandler.GetString("fCommonStop");

                // check for on error PTSystemError.NeedToCloseCover then pause and wait for the user to close the cover
                // then continue
                // check that cover is closed, 
                do
                {
                    PTRobot.GetRobotStatus(_hRobot, ref myRobotStatus);
                    // MessageBox blocks until the user dismisses it, then the status is read
                    // again; the loop only leaves once the error is something other than
                    // NeedToCloseCover.
                    if (myRobotStatus.SystemError == SystemError.NeedToCloseCover)
                        MessageBox.Show("Close the cover to continue");

                    else
                        break;
                } while (myRobotStatus.SystemError == SystemError.NeedToCloseCover);

                // start the background thg
                backgroundWorkerRunTest.RunWorkerAsync();

            }
            else
            {
                // for a stop click set the cursor and the button
                this.Cursor = Cursors.WaitCursor;
                // Hiding the button prevents a second stop click; RunWorkerCompleted puts the
                // cursor back and shows Close.
                buttonXStartStop.Visible = false;

                // cancel the background thg
                backgroundWorkerRunTest.CancelAsync();
            }
        }
        #endregion

        #region Background Thread to RUN TEST
        // Background thread to run the test
        private void backgroundWorkerRunTest_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; every UI update goes through ReportProgress, and each
            // return ends the run and leads to RunWorkerCompleted.
            _trace.LogMsg("Starting Robotics Test");

            // Counts passes from 1; it picks the drive and appears in every progress message and
            // log entry.
            int myAttempt = 1;

            // Set by each PTRobotWaitForCommand call and checked after every move.
            SystemError mySystemError = SystemError.NoErrors;

            _movementState.Progress = @"Starting Test";

            // The percentage is always 1 and the progress handler ignores it; only the state
            // object matters.
            backgroundWorkerRunTest.ReportProgress(1, _movementState);

            //save current global robot speed options
            _oldRobotOptions = 0;
            // read our actual robot  options
            PTRobot.GetRobotOptions(_myRobotInfo.Robot, ref _oldRobotOptions);
            // The current options are read into _oldRobotOptions first, then the robot runs this
            // test with options set to 0. RunWorkerCompleted sets them back.
            PTRobot.SetRobotOptions(_myRobotInfo.Robot, 0);

            // Discs start in Bin1 and go to Bin2; the two are swapped each time the input bin runs
            // out.
            DiscLocation inputBin = DiscLocation.Bin1;
            DiscLocation outputBin = DiscLocation.Bin2;
            while (true)
            {
                // Progress is cleared each pass, but Error is only written just before a return,
                // so an error message stays on screen after the run ends.
                _movementState.Progress = "";
                backgroundWorkerRunTest.ReportProgress(1, _movementState);
                _trace.LogMsg("!!!!!!!!!!!!!!!  Attempt: " + myAttempt.ToString());

                // Cancellation is only checked between commands, so a stop takes effect at the
                // next check rather than in the middle of a move.
                if (backgroundWorkerRunTest.CancellationPending)
                {
                    return;
                }

                int driveOneToUseIndex = 0;
                // With one bin, the disc is unloaded to DiscLocation.NA rather than to a second
                // bin.
                if (_myRobotInfo.NumBins == 1)
                    outputBin = DiscLocation.NA;

                if (_myRobotInfo.NumDrives == 2)
                {
                    // With two drives the drives alternate: attempt 1 uses index 0, attempt 2
                    // index 1, attempt 3 index 0 again. Any other drive count always uses index 0.
                    if (myAttempt % 2 == 0)
                        driveOneToUseIndex = 1;
                }

                // if we are loading the printer
                if (_myRobotInfo.NumDrives == 0)
                {
                    // With no drives, each pass moves a disc from the input bin straight to the
                    // printer.
                    _movementState.Progress = "Loading Printer from" + inputBin.ToString() + " Disc " + myAttempt;
                    backgroundWorkerRunTest.ReportProgress(1, _movementState);

                    _trace.LogMsg("LoadPrinter");
                    PTRobot.LoadPrinter(_myRobotInfo.Robot, inputBin);

                    if (backgroundWorkerRunTest.CancellationPending)
                    {
                        return;
                    }

                    // The cancel check above comes before this wait, so a stop requested here
                    // returns without waiting for the load to finish.
                    PTRobotWaitForCommand(_myRobotInfo.Robot, ref mySystemError);

                    // handle no disc in bin, try to recover use bin2
                    if (mySystemError == SystemError.NoDisc)
                    {
                        // The error is cleared before either ending the test or retrying from the
                        // other bin.
                        PTRobot.KillSystemError(_myRobotInfo.Robot, 0);

                        // if only 1 bin z test is complete since we are out of discs
                        if (_myRobotInfo.NumBins == 1)
                        {
                            _movementState.Error = "Bin Empty and only 1 bin Test Complete";
                            backgroundWorkerRunTest.ReportProgress(1, _movementState);
                            _trace.LogMsg("Bin Empty and only 1 bin Test Complete");
                            return;
                        }

                        // Example: Bin1 runs empty, so discs now come from Bin2 and go back to
                        // Bin1; the next time Bin2 is empty they swap again.
                        if (inputBin == DiscLocation.Bin1)
                        {
                            inputBin = DiscLocation.Bin2;
                            outputBin = DiscLocation.Bin1;
                        }
                        else
                        {
                            inputBin = DiscLocation.Bin1;
                            outputBin = DiscLocation.Bin2;
                        }

                        _trace.LogMsg("Switching Bins Input: " + inputBin.ToString() + "  Output: " + outputBin.ToString());

                        // Only one retry is made from the new bin; a second failure of any kind
                        // ends the test.
                        PTRobot.LoadPrinter(_myRobotInfo.Robot, inputBin);
                        PTRobotWaitForCommand(_myRobotInfo.Robot, ref mySystemError);
                        if (mySystemError != SystemError.NoErrors)
                        {
                            _movementState.Error = "Load Printer failed: " + mySystemError;
                            backgroundWorkerRunTest.ReportProgress(1, _movementState);

                            _trace.LogMsg("Load Printer failed again, End Test " + mySystemError);
                            // this prevents the robot from going bad the next time you attempt to use it.
                            PTRobot.KillSystemError(_myRobotInfo.Robot, 0);
                            return;
                        }
                    }
                    else if (mySystemError != SystemError.NoErrors)
                    {
                        _movementState.Error = "Load Printer failed: " + mySystemError;
                        backgroundWorkerRunTest.ReportProgress(1, _movementState);

                        _trace.LogMsg("Load Printer failed, End Test " + mySystemError);
                        // this prevents the robot from going bad the next time you attempt to use it.
                        PTRobot.KillSystemError(_myRobotInfo.Robot, 0);
                        return;
                    }
                }
                // else we are loading the drive
                else
                {
                    // With drives, the disc goes from the input bin to the drive, then to the
                    // printer, then to the output bin.
                    _trace.LogMsg("LoadDrive " + _myRobotInfo.DriveIDs[driveOneToUseIndex].ToString() + " from " + inputBin.ToString());
                    _movementState.Progress = "Loading Drive from" + inputBin.ToString() + " Disc " + myAttempt;
                    backgroundWorkerRunTest.ReportProgress(1, _movementState);
                    PTRobot.LoadDrive(_myRobotInfo.Robot, _myRobotInfo.DriveIDs[driveOneToUseIndex], inputBin, ClearDrive.NoClear);

                    PTRobotWaitForCommand(_myRobotInfo.Robot, ref mySystemError);
                    if (backgroundWorkerRunTest.CancellationPending)
                    {
                        return;
                    }

                    // Same empty-bin handling as the printer branch: end the test with one bin,
                    // otherwise swap bins and retry the load once.
                    if (mySystemError == SystemError.NoDisc)
                    {
                        PTRobot.KillSystemError(_myRobotInfo.Robot, 0);
                        // if only 1 bin z test is complete since we are out of discs
                        if (_myRobotInfo.NumBins == 1)
                        {
                            _movementState.Error = "Bin Empty and only 1 bin Test Complete";
                            backgroundWorkerRunTest.ReportProgress(1, _movementState);
                            _trace.LogMsg("Bin Empty and only 1 bin Test Complete");
                            return;
                        }

                        _trace.LogMsg("Bin Empty and 2 bins, swap bins");
                        if (inputBin == DiscLocation.Bin1)
                        {
                            inputBin = DiscLocation.Bin2;
                            outputBin = DiscLocation.Bin1;
                        }
                        else
                        {
                            inputBin = DiscLocation.Bin1;
                            outputBin = DiscLocation.Bin2;
                        }

                        _trace.LogMsg("Switching Bins Input: " + inputBin.ToString() + "  Output: " + outputBin.ToString());

                        _trace.LogMsg("LoadDrive " + _myRobotInfo.DriveIDs[driveOneToUseIndex].ToString() + " from " + inputBin.ToString());
                        _movementState.Progress = "Loading Drive from" + inputBin.ToString() + " Disc " + myAttempt;
                        backgroundWorkerRunTest.ReportProgress(1, _movementState);
                        PTRobot.LoadDrive(_myRobotInfo.Robot, _myRobotInfo.DriveIDs[driveOneToUseIndex], inputBin, ClearDrive.NoClear);

                        PTRobotWaitForCommand(_myRobotInfo.Robot, ref mySystemError);
                        if (mySystemError != SystemError.NoErrors)
                        {
                            _movementState.Error = "Load Drive failed: " + mySystemError;
                            backgroundWorkerRunTest.ReportProgress(1, _movementState);
                            PTRobot.KillSystemError(_myRobotInfo.Robot, 0);

                            _trace.LogMsg("Load Drive failed again, End Test");
                            return;
                        }
                    }
                    else if (mySystemError != SystemError.NoErrors)
                    {
                        _movementState.Error = "Load Drive failed: " + mySystemError;
                        backgroundWorkerRunTest.ReportProgress(1, _movementState);

                        _trace.LogMsg("Load Drive failed, End Test " + mySystemError);
                        // this prevents the robot from going bad the next time you attempt to use it.
                        PTRobot.KillSystemError(_myRobotInfo.Robot, 0);
                        return;
                    }

                    _trace.LogMsg("LoadPrinterFromDrive " + _myRobotInfo.DriveIDs[driveOneToUseIndex].ToString());
                    _movementState.Progress = "Loading Printer from Drive Disc " + myAttempt;
                    backgroundWorkerRunTest.ReportProgress(1, _movementState);

                    System.Threading.Thread.Sleep(5000);

                    PTRobot.LoadPrinterFromDrive(_myRobotInfo.Robot, _myRobotInfo.DriveIDs[driveOneToUseIndex]);
                    PTRobotWaitForCommand(_myRobotInfo.Robot, ref mySystemError);
                    if (mySystemError != SystemError.NoErrors)
                    {
                        _movementState.Error = "Load Printer From Drive Error: " + mySystemError;
                        backgroundWorkerRunTest.ReportProgress(1, _movementState);

                        _trace.LogMsg("LoadPrinterFromDrive Error: " + mySystemError);
                        // this prevents the robot from going bad the next time you attempt to use it.
                        PTRobot.KillSystemError(_myRobotInfo.Robot, 0);
                        return;
                    }
                }


				// Both branches leave a disc in the printer at this point; this check lets a stop
				// end the run before the disc is unloaded.
				if (backgroundWorkerRunTest.CancellationPending)
				{
					return;
				}

			
				_trace.LogMsg("UnLoadPrinter to " + outputBin.ToString() );
                _movementState.Progress = "Unload Printer Disc to " + outputBin.ToString() + " Disc " + myAttempt;
                backgroundWorkerRunTest.ReportProgress(1, _movementState);

                // unload the printer
                PTRobot.UnLoadPrinter(_myRobotInfo.Robot, outputBin);
                // Unload is the last move of a pass; only on success does the attempt count
                // advance and the loop repeat.
                PTRobotWaitForCommand(_myRobotInfo.Robot, ref mySystemError);
                if (mySystemError != SystemError.NoErrors)
                {
                    _movementState.Error = "UnLoadPrinter Error: " + mySystemError;
                    backgroundWorkerRunTest.ReportProgress(1, _movementState);

                    _trace.LogMsg("UnLoadPrinter Error: " + mySystemError);
                    // this prevents the robot from going bad the next time you attempt to use it.
                    PTRobot.KillSystemError(_myRobotInfo.Robot, 0);
                    return;
                }

                // The loop has no upper bound; it only ends through the returns above.
                myAttempt = myAttempt + 1;

               
            }
        }
        #endregion

        #region Background Thread PROGRESS and COMPLETED
        private void backgroundWorkerRunTest_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Same shared object the worker fills; its two strings are copied straight into the
            // labels.
            MovementsState currentState = (MovementsState)e.UserState;

            labelXTest.Text = currentState.Progress;
            labelXError.Text = currentState.Error;
        }

        // Run Test thg complete
        // set the cursor and restore the button
        private void backgroundWorkerRunTest_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The robot gets back the options it had before the test, however the test ended.
            PTRobot.SetRobotOptions(_myRobotInfo.Robot, _oldRobotOptions);
            // Close sits at the same position as the Start/Stop button, so this swaps one for the
            // other; the test cannot be restarted from this dialog.
            buttonXClose.Visible = true;
            buttonXStartStop.Visible = false;
            labelXTest.Text = "Test Complete. Click Close";
            // Null brings back the default cursor, replacing the wait cursor set by the stop
            // click.
            this.Cursor = null;
        }
        #endregion

        // get the robot info to know what we are doing for the test, disables the buttons based on config.
        private void MovementTest_Load(object sender, EventArgs e)
        {
            // Runs before the dialog is shown, so the info is in place before Start can be
            // clicked.
            _myRobotInfo = new RobotInfo();
            PTRobot.GetRobotInfo(_hRobot, ref _myRobotInfo);
            buttonXStartStop.Text = _myStringHandler.GetString(@"fCommonStart");
            buttonXClose.Text = _myStringHandler.GetString(@"fCommonClose");
            labelXTest.Text = @"Make sure you have discs in the right bin and the drive/s and printer have NO discs in them. Then close the cover and click Start.";

        }

        // waits until the robot is ready or reports an error
        public bool PTRobotWaitForCommand(uint hRobot, ref SystemError error)
        {
            PrimeraTechnology.RobotStatus myRobotStatus = new PrimeraTechnology.RobotStatus();

            // Only becomes false when a status read fails; callers in this file act on error, not
            // on the return value.
            bool bReturn = true;

            // Counts how many polls have seen SystemReportingError; it is never reset, so the
            // second such poll ends the wait even if other states came between.
            int tryCount = 0;

            while (true)
            {

                if (PTRobot.GetRobotStatus(hRobot, ref myRobotStatus) != PTRobotReturn.NoErrors)
                {
                    // status failed... return false, and report it so the test ends
                    bReturn = false;
                    error = SystemError.StatusReadFailed;
                    break;
                }

                // Ready means the last command finished; error is reset so that a value left from
                // an earlier call is not reported.
                if (myRobotStatus.SystemState == SystemState.Ready)
                {
                    error = SystemError.NoErrors;
                    break;
                }


                // if we have a system error... retry once more to give it a chance to resolve
                if (myRobotStatus.SystemState == SystemState.SystemReportingError)
                {
                    tryCount++;
                    _trace.LogMsg("SystemReportingError: State: " + myRobotStatus.SystemState + " Error: " + myRobotStatus.SystemError + " ErrorCount: " + tryCount);

                    // return out and handle the error
                    if (tryCount >= 2)
                    {
                        // Example: the first poll sees the error state, tryCount becomes 1 and the
                        // loop waits 500 ms; the second poll still shows an error, tryCount
                        // becomes 2 and the robot's error is returned.
                        error = myRobotStatus.SystemError;
                        break;
                    }

                }


                // Any state other than Ready or a second error keeps polling every 500 ms with no
                // time limit.
                System.Threading.Thread.Sleep(500);

            }

            return bReturn;
        }

        private void buttonXClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MovementTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // if the thread is busy (or we are in the test) 
            // send a cancel command, the background thread will handle this
            if (backgroundWorkerRunTest.IsBusy == true)
            {

                // Close does not wait for the worker; RunWorkerCompleted still runs later and
                // restores the robot options.
                backgroundWorkerRunTest.CancelAsync();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. The worker is set to report progress and accept cancellation; without
        /// these settings, ReportProgress and CancelAsync would throw InvalidOperationException.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovementTest));
            this.labelXTest = new DevComponents.DotNetBar.LabelX();
            this.buttonXStartStop = new DevComponents.DotNetBar.ButtonX();
            this.backgroundWorkerRunTest = new System.ComponentModel.BackgroundWorker();
            this.buttonXClose = new DevComponents.DotNetBar.ButtonX();
            this.labelXError = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // labelXTest
            // 
            this.labelXTest.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXTest.Location = new System.Drawing.Point(12, 55);
            this.labelXTest.Name = "labelXTest";
            this.labelXTest.Size = new System.Drawing.Size(515, 83);
            this.labelXTest.TabIndex = 78;
            this.labelXTest.WordWrap = true;
            // 
            // buttonXStartStop
            // 
            this.buttonXStartStop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXStartStop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXStartStop.Location = new System.Drawing.Point(208, 144);
            this.buttonXStartStop.Name = "buttonXStartStop";
            this.buttonXStartStop.Size = new System.Drawing.Size(122, 52);
            this.buttonXStartStop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXStartStop.TabIndex = 79;
            this.buttonXStartStop.Text = "Start";
            this.buttonXStartStop.Click += new System.EventHandler(this.buttonXStartStop_Click);
            // 
            // backgroundWorkerRunTest
            // 
            this.backgroundWorkerRunTest.WorkerReportsProgress = true;
            this.backgroundWorkerRunTest.WorkerSupportsCancellation = true;
            this.backgroundWorkerRunTest.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerRunTest_DoWork);
            this.backgroundWorkerRunTest.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerRunTest_ProgressChanged);
            this.backgroundWorkerRunTest.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerRunTest_RunWorkerCompleted);
            // 
            // buttonXClose
            // 
            this.buttonXClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXClose.Location = new System.Drawing.Point(208, 144);
            this.buttonXClose.Name = "buttonXClose";
            this.buttonXClose.Size = new System.Drawing.Size(122, 52);
            this.buttonXClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXClose.TabIndex = 80;
            this.buttonXClose.Text = "Close";
            this.buttonXClose.Visible = false;
            this.buttonXClose.Click += new System.EventHandler(this.buttonXClose_Click);
            // 
            // labelXError
            // 
            this.labelXError.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXError.Location = new System.Drawing.Point(12, 12);
            this.labelXError.Name = "labelXError";
            this.labelXError.Size = new System.Drawing.Size(515, 34);
            this.labelXError.TabIndex = 81;
            this.labelXError.Text = " ";
            // 
            // MovementTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 208);
            this.Controls.Add(this.labelXError);
            this.Controls.Add(this.buttonXStartStop);
            this.Controls.Add(this.labelXTest);
            this.Controls.Add(this.buttonXClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MovementTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Full Robotics Test";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MovementTest_FormClosing);
            this.Load += new System.EventHandler(this.MovementTest_Load);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Plain holder for the two strings shown in the dialog: Error goes to the label at the
        /// top, and Progress goes to the larger label below it.
        /// </summary>
        private class MovementsState
        {
            public string Progress;
            public string Error;
            public MovementsState() { }
        }

    }
}
