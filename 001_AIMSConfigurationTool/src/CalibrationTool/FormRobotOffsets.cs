/*
 * Reads the robot's drive and printer offsets into two spin boxes when the form loads. When the
 * form closes by any route, it writes both values back to the robot if either box differs from
 * what was read.
 */
using DevComponents.DotNetBar;
using PrimeraTechnology;
using TorlafenTechnology;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CalibrationTool
{
	/// <summary>
	/// Shows the robot's offsets; values that were changed are saved to the robot when the dialog
	/// closes.
	/// </summary>
	public class FormRobotOffsets : Form
	{
		private readonly uint hRobot;

		private StringHandlerST myStringHandler;

		private RobotOffsets robotOffsets;

		private IContainer components = null;

		private LabelX labelXDriveOffset;

		private LabelX labelXPrinterOffset;

		private NumericUpDown numericDriveOffset;

		private NumericUpDown numericPrinterOffset;

		private ButtonX buttonXClose;

		public FormRobotOffsets(uint robot)
		{
			InitializeComponent();
			hRobot = robot;
			myStringHandler = StringHandlerST.Instance;
		}

		private void FormRobotOffsets_Load(object sender, EventArgs e)
		{
			this.Text = myStringHandler.GetString("fOffsetsTitle");
			buttonXClose.Text = myStringHandler.GetString("fCommonClose");
			PTRobot.GetRobotOffsets(hRobot, ref robotOffsets);
			// Assigning a Value outside the boxes' range of -1000 to 1000 throws
			// ArgumentOutOfRangeException from NumericUpDown.
			numericDriveOffset.Value = robotOffsets.DriveOffset;
			numericPrinterOffset.Value = robotOffsets.PrinterOffset;
		}

		private void FormRobotOffsets_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Compares against the values read at load, so changing a value and changing it back
			// causes no write; both offsets are sent together even if only one changed.
			if (numericDriveOffset.Value != robotOffsets.DriveOffset || numericPrinterOffset.Value != robotOffsets.PrinterOffset)
			{
				robotOffsets.DriveOffset = (int)numericDriveOffset.Value;
				robotOffsets.PrinterOffset = (int)numericPrinterOffset.Value;
				PTRobot.SetRobotOffsets(hRobot, ref robotOffsets);
			}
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
			this.labelXDriveOffset = new DevComponents.DotNetBar.LabelX();
			this.labelXPrinterOffset = new DevComponents.DotNetBar.LabelX();
			this.numericDriveOffset = new System.Windows.Forms.NumericUpDown();
			this.numericPrinterOffset = new System.Windows.Forms.NumericUpDown();
			this.buttonXClose = new DevComponents.DotNetBar.ButtonX();
			this.SuspendLayout();
			// labelXDriveOffset
			this.labelXDriveOffset.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXDriveOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelXDriveOffset.Location = new System.Drawing.Point(12, 12);
			this.labelXDriveOffset.Name = "labelXDriveOffset";
			this.labelXDriveOffset.Size = new System.Drawing.Size(160, 26);
			this.labelXDriveOffset.TabIndex = 0;
			this.labelXDriveOffset.Text = "Drive offset";
			// numericDriveOffset
			this.numericDriveOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericDriveOffset.Location = new System.Drawing.Point(180, 12);
			this.numericDriveOffset.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericDriveOffset.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
			this.numericDriveOffset.Name = "numericDriveOffset";
			this.numericDriveOffset.Size = new System.Drawing.Size(100, 26);
			this.numericDriveOffset.TabIndex = 1;
			// labelXPrinterOffset
			this.labelXPrinterOffset.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXPrinterOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelXPrinterOffset.Location = new System.Drawing.Point(12, 48);
			this.labelXPrinterOffset.Name = "labelXPrinterOffset";
			this.labelXPrinterOffset.Size = new System.Drawing.Size(160, 26);
			this.labelXPrinterOffset.TabIndex = 2;
			this.labelXPrinterOffset.Text = "Printer offset";
			// numericPrinterOffset
			this.numericPrinterOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericPrinterOffset.Location = new System.Drawing.Point(180, 48);
			this.numericPrinterOffset.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericPrinterOffset.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
			this.numericPrinterOffset.Name = "numericPrinterOffset";
			this.numericPrinterOffset.Size = new System.Drawing.Size(100, 26);
			this.numericPrinterOffset.TabIndex = 3;
			// buttonXClose
			this.buttonXClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXClose.Location = new System.Drawing.Point(85, 90);
			this.buttonXClose.Name = "buttonXClose";
			this.buttonXClose.Size = new System.Drawing.Size(122, 52);
			this.buttonXClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXClose.TabIndex = 4;
			this.buttonXClose.Text = "Close";
			this.buttonXClose.Click += new System.EventHandler(this.buttonXClose_Click);
			// FormRobotOffsets
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 154);
			this.Controls.Add(this.labelXDriveOffset);
			this.Controls.Add(this.numericDriveOffset);
			this.Controls.Add(this.labelXPrinterOffset);
			this.Controls.Add(this.numericPrinterOffset);
			this.Controls.Add(this.buttonXClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormRobotOffsets";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Robot Offsets";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRobotOffsets_FormClosing);
			this.Load += new System.EventHandler(this.FormRobotOffsets_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
