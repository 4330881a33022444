/*
 * Moves one disc between Bin1 and the robot's first drive for a centring check, using a single
 * Start/Stop button. The load handler reads the robot's info once, each click runs one or two
 * robot commands through RunMove, and discInDrive picks the direction. RunMove blocks the UI
 * thread, polling the status every 100 ms while the robot is Busy.
 */
using DevComponents.DotNetBar;
using PrimeraTechnology;
using TorlafenTechnology;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace CalibrationTool
{
	/// <summary>
	/// Puts a disc from Bin1 into the robot's first drive so its centring can be checked, then takes
	/// it back to Bin1 through the printer.
	/// </summary>
	public class FormCenterDisc : Form
	{
		private readonly uint hRobot;

		private StringHandlerST myStringHandler;

		private RobotInfo robotInfo;

		/// <summary>
		/// Set only after the load from Bin1 succeeds and cleared only when both return moves
		/// succeed, so after a failed return the next click tries the return again.
		/// </summary>
		private bool discInDrive;

		private IContainer components = null;

		private LabelX labelXStep;

		private ButtonX buttonXStartStop;

		private ButtonX buttonXClose;

		public FormCenterDisc(uint robot)
		{
			InitializeComponent();
			hRobot = robot;
			myStringHandler = StringHandlerST.Instance;
		}

		private void FormCenterDisc_Load(object sender, EventArgs e)
		{
			this.Text = myStringHandler.GetString("fCenterTitle");
			buttonXStartStop.Text = myStringHandler.GetString("fCommonStart");
			buttonXClose.Text = myStringHandler.GetString("fCommonClose");
			robotInfo = new RobotInfo();
			PTRobot.GetRobotInfo(hRobot, ref robotInfo);
			if (robotInfo.NumDrives == 0)
			{
				labelXStep.Text = "The robot has no drive.";
				buttonXStartStop.Enabled = false;
				return;
			}
			labelXStep.Text = "Put discs in Bin1 and close the cover. Then click Start.";
		}

		private void buttonXStartStop_Click(object sender, EventArgs e)
		{
			uint drive = robotInfo.DriveIDs[0];
			this.Cursor = Cursors.WaitCursor;
			// When the disc is out, this does one load from Bin1; otherwise it moves the disc from
			// the drive to the printer, then from the printer to Bin1, and the && skips the second
			// move if the first fails.
			if (!discInDrive)
			{
				if (RunMove("Loading the drive from Bin1", () => PTRobot.LoadDrive(hRobot, drive, DiscLocation.Bin1, ClearDrive.NoClear)))
				{
					discInDrive = true;
					labelXStep.Text = "The disc is in the drive: check that it is centred. Then click Stop.";
					buttonXStartStop.Text = myStringHandler.GetString("fCommonStop");
				}
			}
			else if (RunMove("Taking the disc from the drive", () => PTRobot.LoadPrinterFromDrive(hRobot, drive))
				&& RunMove("Putting the disc back in Bin1", () => PTRobot.UnLoadPrinter(hRobot, DiscLocation.Bin1)))
			{
				discInDrive = false;
				labelXStep.Text = "The disc is back in Bin1.";
				buttonXStartStop.Text = myStringHandler.GetString("fCommonStart");
			}
			this.Cursor = null;
		}

		/// <summary>
		/// Shows the step, starts the move and waits until the robot is ready. An error is shown and
		/// cleared on the robot so that its next command does not start from it.
		/// </summary>
		private bool RunMove(string step, Func<PTRobotReturn> move)
		{
			labelXStep.Text = step;
			// Repaints the label now, since RunMove holds the UI thread and queued paint messages
			// wait until it returns.
			labelXStep.Refresh();
			PTRobotReturn ret = move();
			RobotStatus status = new RobotStatus();
			// Stops on the first error from the move or from a status read, which ret then holds,
			// or once the robot is no longer Busy; after a failed move the status is never read.
			while (ret == PTRobotReturn.NoErrors && (ret = PTRobot.GetRobotStatus(hRobot, ref status)) == PTRobotReturn.NoErrors
				&& status.SystemState == SystemState.Busy)
			{
				Thread.Sleep(100);
			}
			if (ret != PTRobotReturn.NoErrors)
			{
				labelXStep.Text = step + " failed: " + ret;
				return false;
			}
			if (status.SystemState == SystemState.SystemReportingError)
			{
				labelXStep.Text = step + " failed: " + status.SystemError;
				PTRobot.KillSystemError(hRobot, 0);
				return false;
			}
			return true;
		}

		private void buttonXClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region InitializeComponent
		private void InitializeComponent()
		{
			this.labelXStep = new DevComponents.DotNetBar.LabelX();
			this.buttonXStartStop = new DevComponents.DotNetBar.ButtonX();
			this.buttonXClose = new DevComponents.DotNetBar.ButtonX();
			this.SuspendLayout();
			// labelXStep
			this.labelXStep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelXStep.Location = new System.Drawing.Point(12, 12);
			this.labelXStep.Name = "labelXStep";
			this.labelXStep.Size = new System.Drawing.Size(415, 83);
			this.labelXStep.TabIndex = 0;
			this.labelXStep.WordWrap = true;
			// buttonXStartStop
			this.buttonXStartStop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXStartStop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXStartStop.Location = new System.Drawing.Point(83, 105);
			this.buttonXStartStop.Name = "buttonXStartStop";
			this.buttonXStartStop.Size = new System.Drawing.Size(122, 52);
			this.buttonXStartStop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXStartStop.TabIndex = 1;
			this.buttonXStartStop.Text = "Start";
			this.buttonXStartStop.Click += new System.EventHandler(this.buttonXStartStop_Click);
			// buttonXClose
			this.buttonXClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXClose.Location = new System.Drawing.Point(235, 105);
			this.buttonXClose.Name = "buttonXClose";
			this.buttonXClose.Size = new System.Drawing.Size(122, 52);
			this.buttonXClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXClose.TabIndex = 2;
			this.buttonXClose.Text = "Close";
			this.buttonXClose.Click += new System.EventHandler(this.buttonXClose_Click);
			// FormCenterDisc
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(439, 169);
			this.Controls.Add(this.labelXStep);
			this.Controls.Add(this.buttonXStartStop);
			this.Controls.Add(this.buttonXClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormCenterDisc";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Center Disc";
			this.Load += new System.EventHandler(this.FormCenterDisc_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
