/*
 * Lets the user reorder the drives the robot library reports and writes that order to the robot.
 * Load fills the list from EnumSystemDrives, Move Up swaps the selected drive with the one above
 * it, and Save sends the list top to bottom with SetRobotDrives. Only a successful save sets
 * ShouldCloseMainDialog before closing, for the caller to read afterwards. Center Disc opens
 * FormCenterDisc on the same robot handle.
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
	/// Lists the drives the robot library finds and saves their order, top drive first, to the
	/// robot. After a save the main dialog has to close.
	/// </summary>
	public class FormSetupRecorders : Form
	{
		private readonly uint hRobot;

		private readonly bool disableCenterDisc;

		private StringHandlerST myStringHandler;

		private IContainer components = null;

		private ListBox listBoxDrives;

		private ButtonX buttonXUp;

		private ButtonX buttonXSave;

		private ButtonX buttonXCenterDisc;

		private ButtonX buttonXClose;

		public bool ShouldCloseMainDialog { get; private set; }

		public FormSetupRecorders(uint robot, bool secondOption, bool disableCenterDisc)
		{
			InitializeComponent();
			hRobot = robot;
			this.disableCenterDisc = disableCenterDisc;
			myStringHandler = StringHandlerST.Instance;
		}

		private void FormSetupRecorders_Load(object sender, EventArgs e)
		{
			this.Text = myStringHandler.GetString("CalSetDrivesInPublisher");
			buttonXCenterDisc.Text = myStringHandler.GetString("fCenterTitle");
			buttonXClose.Text = myStringHandler.GetString("fCommonClose");
			buttonXCenterDisc.Enabled = !disableCenterDisc;
			// nDrives starts at the array's length of ten, and the loop stops at both nDrives and
			// that length, so no more than ten drives are listed.
			uint[] drives = new uint[10];
			uint nDrives = (uint)drives.Length;
			if (PTRobot.EnumSystemDrives(ref drives[0], ref nDrives) == PTRobotReturn.PTROBOT_RETURN_OK)
			{
				for (int i = 0; i < nDrives && i < drives.Length; i++)
				{
					listBoxDrives.Items.Add(drives[i]);
				}
			}
			// Save is enabled only when at least one drive was listed, so drives[0] in the save
			// handler always exists.
			buttonXSave.Enabled = listBoxDrives.Items.Count > 0;
		}

		private void buttonXUp_Click(object sender, EventArgs e)
		{
			int index = listBoxDrives.SelectedIndex;
			// Index 0 (top) and -1 (nothing selected) are left alone; for example, selecting the
			// third drive moves it from index 2 to 1 and keeps it selected.
			if (index > 0)
			{
				object drive = listBoxDrives.Items[index];
				listBoxDrives.Items.RemoveAt(index);
				listBoxDrives.Items.Insert(index - 1, drive);
				listBoxDrives.SelectedIndex = index - 1;
			}
		}

		private void buttonXSave_Click(object sender, EventArgs e)
		{
			uint[] drives = new uint[listBoxDrives.Items.Count];
			for (int i = 0; i < drives.Length; i++)
			{
				drives[i] = (uint)listBoxDrives.Items[i];
			}
			PTRobotReturn ret = PTRobot.SetRobotDrives(hRobot, ref drives[0], (uint)drives.Length);
			if (ret != PTRobotReturn.PTROBOT_RETURN_OK)
			{
				MessageBoxEx.Show(this, "The drives could not be saved: " + ret);
				return;
			}
			ShouldCloseMainDialog = true;
			this.Close();
		}

		private void buttonXCenterDisc_Click(object sender, EventArgs e)
		{
			FormCenterDisc formCenterDisc = new FormCenterDisc(hRobot);
			formCenterDisc.ShowDialog();
			formCenterDisc.Dispose();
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
			this.listBoxDrives = new System.Windows.Forms.ListBox();
			this.buttonXUp = new DevComponents.DotNetBar.ButtonX();
			this.buttonXSave = new DevComponents.DotNetBar.ButtonX();
			this.buttonXCenterDisc = new DevComponents.DotNetBar.ButtonX();
			this.buttonXClose = new DevComponents.DotNetBar.ButtonX();
			this.SuspendLayout();
			// listBoxDrives
			this.listBoxDrives.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listBoxDrives.FormatString = "Drive 0";
			this.listBoxDrives.FormattingEnabled = true;
			this.listBoxDrives.ItemHeight = 20;
			this.listBoxDrives.Location = new System.Drawing.Point(12, 12);
			this.listBoxDrives.Name = "listBoxDrives";
			this.listBoxDrives.Size = new System.Drawing.Size(250, 124);
			this.listBoxDrives.TabIndex = 0;
			// buttonXUp
			this.buttonXUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXUp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXUp.Location = new System.Drawing.Point(276, 12);
			this.buttonXUp.Name = "buttonXUp";
			this.buttonXUp.Size = new System.Drawing.Size(122, 52);
			this.buttonXUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXUp.TabIndex = 1;
			this.buttonXUp.Text = "Move Up";
			this.buttonXUp.Click += new System.EventHandler(this.buttonXUp_Click);
			// buttonXSave
			this.buttonXSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXSave.Location = new System.Drawing.Point(276, 84);
			this.buttonXSave.Name = "buttonXSave";
			this.buttonXSave.Size = new System.Drawing.Size(122, 52);
			this.buttonXSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXSave.TabIndex = 2;
			this.buttonXSave.Text = "Save";
			this.buttonXSave.Click += new System.EventHandler(this.buttonXSave_Click);
			// buttonXCenterDisc
			this.buttonXCenterDisc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXCenterDisc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXCenterDisc.Location = new System.Drawing.Point(12, 150);
			this.buttonXCenterDisc.Name = "buttonXCenterDisc";
			this.buttonXCenterDisc.Size = new System.Drawing.Size(160, 52);
			this.buttonXCenterDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXCenterDisc.TabIndex = 3;
			this.buttonXCenterDisc.Text = "Center Disc";
			this.buttonXCenterDisc.Click += new System.EventHandler(this.buttonXCenterDisc_Click);
			// buttonXClose
			this.buttonXClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXClose.Location = new System.Drawing.Point(276, 150);
			this.buttonXClose.Name = "buttonXClose";
			this.buttonXClose.Size = new System.Drawing.Size(122, 52);
			this.buttonXClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXClose.TabIndex = 4;
			this.buttonXClose.Text = "Close";
			this.buttonXClose.Click += new System.EventHandler(this.buttonXClose_Click);
			// FormSetupRecorders
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(410, 214);
			this.Controls.Add(this.listBoxDrives);
			this.Controls.Add(this.buttonXUp);
			this.Controls.Add(this.buttonXSave);
			this.Controls.Add(this.buttonXCenterDisc);
			this.Controls.Add(this.buttonXClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSetupRecorders";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Setup Recorders";
			this.Load += new System.EventHandler(this.FormSetupRecorders_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
