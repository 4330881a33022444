/*
 * Main window of a printer calibration tool. On load it fills the language list, restores the
 * saved language, and retries the robot connection until the user cancels or a robot is found.
 * ConnectRobot enables the buttons according to how far enumeration got. Each button opens a modal
 * dialog built for the first enumerated robot. Choosing a language saves it to user settings,
 * switches the thread's UI culture and refreshes every visible string through the shared string
 * handler.
 */
using DevComponents.DotNetBar;
using TorlafenTechnology;
using PrimeraTechnology;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace CalibrationTool
{
	public class Form1 : Form
	{
		private TracerST trace;

		private StringHandlerST myStringHandler;

		public ResourceManager m_ResourceManager = new ResourceManager("CalibrationTool.CalibrationTool", Assembly.GetExecutingAssembly());

		private CultureInfo m_EnglishCulture = new CultureInfo("en-US");

		private CultureInfo m_SpanishCulture = new CultureInfo("es-ES");

		private CultureInfo m_GermanCulture = new CultureInfo("de-DE");

		private CultureInfo m_FrenchCulture = new CultureInfo("fr-FR");

		private CultureInfo m_ItalianCulture = new CultureInfo("it-IT");

		private CultureInfo m_JapaneseCulture = new CultureInfo("ja-JP");

		private CultureInfo m_KoreanCulture = new CultureInfo("ko-KR");

		private CultureInfo m_ChineseCulture = new CultureInfo("zh-CHS");

		private CultureInfo m_ChineseTradCulture = new CultureInfo("zh-tw");

		private uint[] RobotArray;

		/// <summary>
		/// Starts at the array length of 10 and is passed by reference to EnumRobots together with
		/// the first array element.
		/// </summary>
		private uint nRobots;

		private uint[] DriveArray;

		private uint nDrives;

		/// <summary>
		/// Result of the last ConnectRobot call, stored as the int value of a ConnectRetVal member;
		/// the recorder setup button reads it.
		/// </summary>
		private int ConnectRobotRet;

		private string sPathForJM;

		private IContainer components = null;

		private ButtonX buttonXCenterDisc;

		private ButtonX buttonXRobotOffset;

		private ButtonX buttonXSetupRecorders;

		private LabelX labelXTitle;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExLanguages;
        private LabelX labelXLanguage;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			trace = TracerST.Instance;
			RobotArray = new uint[10];
			nRobots = 10u;
			DriveArray = new uint[10];
			nDrives = 10u;
			myStringHandler = StringHandlerST.Instance;
			// The handler must have this resource manager before UpdateStrings or the retry
			// message in Form1_Load asks it for text.
			myStringHandler.ResManager = m_ResourceManager;

			string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			sPathForJM = path+"\\PTI\\CalibrationTool";
			trace.SetupTraceSource("CalibrationTool", path+"\\PTI\\CalibrationTool\\CalibrationTool.log");
			trace.LogMsg("CalibrationTool Starting...");
		}

		private void buttonXCenterDisc_Click(object sender, EventArgs e)
		{
			FormCenterDisc formCenterDisc = new FormCenterDisc(RobotArray[0]);
			formCenterDisc.ShowDialog();
			formCenterDisc.Dispose();
		}

		public void SetLanguage(Languages lang)
		{
            // The stored value is the Languages value as a uint. Form1_Load subtracts 1 to get the
            // list index, so 0 means no language was ever chosen.
            CalibrationTool.Properties.Settings.Default.Language = (uint)lang;
			CalibrationTool.Properties.Settings.Default.Save();
			// Any value not matched below, English included, falls through to en-US.
			if (lang == Languages.Spanish)
			{
				Thread.CurrentThread.CurrentUICulture = m_SpanishCulture;
			}
			else if (lang == Languages.German)
			{
				Thread.CurrentThread.CurrentUICulture = m_GermanCulture;
			}
			else if (lang == Languages.French)
			{
				Thread.CurrentThread.CurrentUICulture = m_FrenchCulture;
			}
			else if (lang == Languages.Italian)
			{
				Thread.CurrentThread.CurrentUICulture = m_ItalianCulture;
			}
			else if (lang == Languages.Japanese)
			{
				Thread.CurrentThread.CurrentUICulture = m_JapaneseCulture;
			}
			else if (lang == Languages.Korean)
			{
				Thread.CurrentThread.CurrentUICulture = m_KoreanCulture;
			}
			else if (lang == Languages.ChineseTrad)
			{
				Thread.CurrentThread.CurrentUICulture = m_ChineseTradCulture;
			}
			else if (lang == Languages.ChineseSimp)
			{
				Thread.CurrentThread.CurrentUICulture = m_ChineseCulture;
			}
			else
			{
				Thread.CurrentThread.CurrentUICulture = m_EnglishCulture;
			}
			// Strings are read again after the culture change so the visible text follows the new
			// language.
			UpdateStrings();
		}

		private void UpdateStrings()
		{
			this.Text = (labelXTitle.Text = myStringHandler.GetString("fPrinterCalibrate"));

			buttonXCenterDisc.Text = myStringHandler.GetString("fCenterTitle");
			buttonXRobotOffset.Text = myStringHandler.GetString("fOffsetsTitle");
			buttonXSetupRecorders.Text = myStringHandler.GetString("CalSetDrivesInPublisher");
			labelXLanguage.Text = myStringHandler.GetString("menuLanguages");
		}

		private void buttonXRobotOffset_Click(object sender, EventArgs e)
		{
			FormRobotOffsets formRobotOffsets = new FormRobotOffsets(RobotArray[0]);
			formRobotOffsets.ShowDialog();
			formRobotOffsets.Dispose();
		}

		private void buttonXSetupRecorders_Click(object sender, EventArgs e)
		{
			bool disableCenterDisc = false;
			// Connected means a robot was enumerated but its drives were not, so the recorder
			// dialog is told to disable disc centering.
			if (ConnectRobotRet == (int)ConnectRetVal.Connected) { disableCenterDisc = true; }
			FormSetupRecorders formSetupRecorders = new FormSetupRecorders(RobotArray[0], false, disableCenterDisc);
			formSetupRecorders.ShowDialog();
			if (formSetupRecorders.ShouldCloseMainDialog)
			{
				DevComponents.DotNetBar.MessageBoxEx.Show(this, "The calibration tool will now close.  Reopen the tool to continue.");
				// The robot library is torn down before the form closes, because the user is told
				// to reopen the tool.
				PTRobot.Destroy();
				this.Close();
			}
			formSetupRecorders.Dispose();
		}
        
		private void Form1_Load(object sender, EventArgs e)
		{
            comboBoxExLanguages.Items.Add("English");
            comboBoxExLanguages.Items.Add("Español");
            comboBoxExLanguages.Items.Add("Deutsch");
            comboBoxExLanguages.Items.Add("Français");
            comboBoxExLanguages.Items.Add("Italiano");
            comboBoxExLanguages.Items.Add("日本語");
            comboBoxExLanguages.Items.Add("한국어");
            comboBoxExLanguages.Items.Add("中文(简体)");
            comboBoxExLanguages.Items.Add("繁體中文");

			// With the default 0 nothing is selected, so SelectedIndexChanged does not fire and
			// the UI culture stays as it was. Otherwise, setting the index runs SetLanguage, for
			// example stored 2 gives index 1, which is Español.
			if (CalibrationTool.Properties.Settings.Default.Language != 0u)
			{
                comboBoxExLanguages.SelectedIndex = (int)CalibrationTool.Properties.Settings.Default.Language - 1;
			}
			// PTRobot.Initialize runs again on every retry. Success and Connected both leave the
			// loop. Cancel closes the form and returns before any strings are set.
			while (true)
			{
				ConnectRobotRet = ConnectRobot();
				if (ConnectRobotRet == (int)ConnectRetVal.Failed)
				{
					DialogResult dialogResult = MessageBox.Show(myStringHandler.GetString("ERRUnableToFindRobotMsg"), "", MessageBoxButtons.RetryCancel);
					if (dialogResult == DialogResult.Cancel)
					{
						Close();
						return;
					}
					continue;
				}
				break;
			}
			// Needed for the case where no language was saved and SetLanguage never ran.
			UpdateStrings();
		}

		/// <summary>
		/// Gives one of three outcomes. Success enables all buttons. Connected (robot found, drives
		/// not enumerated) enables only recorder setup. Failed disables all three.
		/// </summary>
		private int ConnectRobot()
		{
			PTRobot.Initialize();
			if (PTRobot.EnumRobots(ref RobotArray[0], ref nRobots) == PTRobotReturn.PTROBOT_RETURN_OK)
			{
				if (PTRobot.EnumDrives(RobotArray[0], ref DriveArray[0], ref nDrives) == PTRobotReturn.PTROBOT_RETURN_OK)
				{
					buttonXCenterDisc.Enabled = true;
					buttonXRobotOffset.Enabled = true;
					buttonXSetupRecorders.Enabled = true;
					return (int)ConnectRetVal.Success;
				}
				buttonXCenterDisc.Enabled = false;
				buttonXRobotOffset.Enabled = false;
				buttonXSetupRecorders.Enabled = true;
				return (int)ConnectRetVal.Connected;
			}
			buttonXCenterDisc.Enabled = false;
			buttonXRobotOffset.Enabled = false;
			buttonXSetupRecorders.Enabled = false;
			return (int)ConnectRetVal.Failed;
		}

		private void comboBoxExLanguages_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Index plus 1 maps list position to Languages, so index 0 (English) becomes 1. An
            // index of -1 wraps through uint to 0, which SetLanguage treats as English.
            SetLanguage((Languages)((uint)comboBoxExLanguages.SelectedIndex+1));
		}

		protected override void Dispose(bool disposing)
		{
			// Releases designer components only on an explicit dispose, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


        #region InitializeComponent
        private void InitializeComponent()
        {
            this.buttonXCenterDisc = new DevComponents.DotNetBar.ButtonX();
            this.buttonXRobotOffset = new DevComponents.DotNetBar.ButtonX();
            this.buttonXSetupRecorders = new DevComponents.DotNetBar.ButtonX();
            this.labelXTitle = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExLanguages = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXLanguage = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // buttonXCenterDisc
            this.buttonXCenterDisc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXCenterDisc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXCenterDisc.Location = new System.Drawing.Point(28, 114);
            this.buttonXCenterDisc.Name = "buttonXCenterDisc";
            this.buttonXCenterDisc.Size = new System.Drawing.Size(160, 54);
            this.buttonXCenterDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXCenterDisc.TabIndex = 0;
            this.buttonXCenterDisc.Text = "Center Disc";
            this.buttonXCenterDisc.Click += new System.EventHandler(this.buttonXCenterDisc_Click);
            // buttonXRobotOffset
            this.buttonXRobotOffset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXRobotOffset.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXRobotOffset.Location = new System.Drawing.Point(207, 114);
            this.buttonXRobotOffset.Name = "buttonXRobotOffset";
            this.buttonXRobotOffset.Size = new System.Drawing.Size(160, 54);
            this.buttonXRobotOffset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXRobotOffset.TabIndex = 1;
            this.buttonXRobotOffset.Text = "Robot Offsets";
            this.buttonXRobotOffset.Click += new System.EventHandler(this.buttonXRobotOffset_Click);
            // buttonXSetupRecorders
            this.buttonXSetupRecorders.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXSetupRecorders.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXSetupRecorders.Location = new System.Drawing.Point(386, 114);
            this.buttonXSetupRecorders.Name = "buttonXSetupRecorders";
            this.buttonXSetupRecorders.Size = new System.Drawing.Size(160, 54);
            this.buttonXSetupRecorders.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSetupRecorders.TabIndex = 2;
            this.buttonXSetupRecorders.Text = "Setup Recorders";
            this.buttonXSetupRecorders.Click += new System.EventHandler(this.buttonXSetupRecorders_Click);
            // labelXTitle
            this.labelXTitle.BackgroundStyle.Class = "";
            this.labelXTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXTitle.Location = new System.Drawing.Point(12, 35);
            this.labelXTitle.Name = "labelXTitle";
            this.labelXTitle.Size = new System.Drawing.Size(550, 54);
            this.labelXTitle.TabIndex = 3;
            this.labelXTitle.Text = "labelX1";
            this.labelXTitle.WordWrap = true;
            // comboBoxExLanguages
            this.comboBoxExLanguages.DisplayMember = "Text";
            this.comboBoxExLanguages.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExLanguages.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxExLanguages.FormattingEnabled = true;
            this.comboBoxExLanguages.ItemHeight = 20;
            this.comboBoxExLanguages.Location = new System.Drawing.Point(367, 3);
            this.comboBoxExLanguages.Name = "comboBoxExLanguages";
            this.comboBoxExLanguages.Size = new System.Drawing.Size(208, 26);
            this.comboBoxExLanguages.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExLanguages.TabIndex = 4;
            this.comboBoxExLanguages.SelectedIndexChanged += new System.EventHandler(this.comboBoxExLanguages_SelectedIndexChanged);
            // labelXLanguage
            this.labelXLanguage.BackgroundStyle.Class = "";
            this.labelXLanguage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXLanguage.Location = new System.Drawing.Point(201, 3);
            this.labelXLanguage.Name = "labelXLanguage";
            this.labelXLanguage.Size = new System.Drawing.Size(160, 26);
            this.labelXLanguage.TabIndex = 5;
            this.labelXLanguage.Text = "labelX2";
            this.labelXLanguage.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelXLanguage.WordWrap = true;
            // Form1
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 206);
            this.Controls.Add(this.labelXLanguage);
            this.Controls.Add(this.comboBoxExLanguages);
            this.Controls.Add(this.labelXTitle);
            this.Controls.Add(this.buttonXSetupRecorders);
            this.Controls.Add(this.buttonXRobotOffset);
            this.Controls.Add(this.buttonXCenterDisc);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
        }
        #endregion
	}
}
