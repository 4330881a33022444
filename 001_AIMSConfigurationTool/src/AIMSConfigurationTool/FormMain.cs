using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace AIMSConfigurationTool
{
    /// <summary>
    /// The main window: chooses the device model and version, its Modbus device ID and serial
    /// port, and opens the device's parameter form offline or online.
    /// </summary>
    public class FormMain : Form
    {
        /// <summary>
        /// The outer array is indexed by the position in Models, and each inner order must match
        /// that model's version enum, because OpenParameterForm compares VersionIndex against
        /// COMSVersion.
        /// </summary>
        private static readonly string[][] versionNames =
        {
            new[] { "COMS2288", "COMS40C4" },
            new[] { "SIG-221D", "SIG-351D", "SIG-352D", "SIG-351T", "SIG-352T" }
        };

        private Label lblModel;
        private ComboBox cbxModel;
        private Label lblVersion;
        private ComboBox cbxVersion;
        private Label lblDeviceID;
        private NumericUpDown nudDeviceID;
        private Label lblPort;
        private ComboBox cbxPort;
        private Button btnOffline;
        private Button btnOnline;

        public FormMain()
        {
            InitializeComponent();
            cbxModel.Items.AddRange(Enum.GetNames(typeof(Models)));
            // Setting the index raises SelectedIndexChanged, which fills the version list, so it
            // must follow the AddRange.
            cbxModel.SelectedIndex = 0;
            cbxPort.Items.AddRange(SerialPort.GetPortNames());
        }

        public int ModelIndex
        {
            get { return cbxModel.SelectedIndex; }
        }

        public int VersionIndex
        {
            get { return cbxVersion.SelectedIndex; }
        }

        /// <summary>
        /// The list holds the enum names in value order, so this cast assumes Models values run 0,
        /// 1, 2 without gaps.
        /// </summary>
        public Models ModelName
        {
            get { return (Models)ModelIndex; }
        }

        public string VersionName
        {
            get { return GetVersionName(ModelIndex, VersionIndex); }
        }

        /// <summary>The Modbus slave address of the device.</summary>
        public int DeviceID
        {
            // The control limits the value to whole numbers from 1 to 247.
            get { return (int)nudDeviceID.Value; }
        }

        /// <summary>The readable name of a model's version; indices read from a file may be out of range.</summary>
        public string GetVersionName(int model, int version)
        {
            // For example, (1, 7) returns "Unknown Device (1, 7)" instead of throwing.
            if (model < 0 || model >= versionNames.Length || version < 0 || version >= versionNames[model].Length)
                return "Unknown Device (" + model + ", " + version + ")";
            return versionNames[model][version];
        }

        private void cbxModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxVersion.Items.Clear();
            cbxVersion.Items.AddRange(versionNames[ModelIndex]);
            cbxVersion.SelectedIndex = 0;
        }

        private void btnOffline_Click(object sender, EventArgs e)
        {
            OpenParameterForm(false, null);
        }

        private void btnOnline_Click(object sender, EventArgs e)
        {
            // The port box also accepts typed text, so a port missing from the list can still be
            // entered.
            string portName = cbxPort.Text.Trim();
            if (portName.Length == 0)
            {
                MessageBox.Show("Select or enter the serial port the device is connected to.", "Serial Port", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            SerialPort sp = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);
            try
            {
                sp.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show("The serial port " + portName + " could not be opened." + Environment.NewLine + ex.Message, "Serial Port", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            OpenParameterForm(true, sp);
        }

        /// <summary>Opens the chosen device's parameter form and hides this window until that form closes.</summary>
        private void OpenParameterForm(bool online, SerialPort sp)
        {
            Form form;
            // Every non-SIG model opens a COMS form, and any COMS version other than COMS40C4
            // opens the COMS2288 form.
            if (ModelName == Models.SIG)
                form = new FormISOSIGParameters(this, online, sp);
            else if (VersionIndex == (int)Devices.COMS.COMSVersion.COMS40C4)
                form = new FormCOMS40C4Parameters(this, online, sp);
            else
                form = new FormCOMS2288Parameters(this, online, sp);
            Hide();
            form.Show();
        }

        private void InitializeComponent()
        {
            this.lblModel = new System.Windows.Forms.Label();
            this.cbxModel = new System.Windows.Forms.ComboBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.cbxVersion = new System.Windows.Forms.ComboBox();
            this.lblDeviceID = new System.Windows.Forms.Label();
            this.nudDeviceID = new System.Windows.Forms.NumericUpDown();
            this.lblPort = new System.Windows.Forms.Label();
            this.cbxPort = new System.Windows.Forms.ComboBox();
            this.btnOffline = new System.Windows.Forms.Button();
            this.btnOnline = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeviceID)).BeginInit();
            this.SuspendLayout();
            //
            // lblModel
            //
            this.lblModel.Location = new System.Drawing.Point(12, 15);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(90, 20);
            this.lblModel.Text = "Model";
            //
            // cbxModel
            //
            this.cbxModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxModel.Location = new System.Drawing.Point(110, 12);
            this.cbxModel.Name = "cbxModel";
            this.cbxModel.Size = new System.Drawing.Size(160, 21);
            this.cbxModel.TabIndex = 0;
            this.cbxModel.SelectedIndexChanged += new System.EventHandler(this.cbxModel_SelectedIndexChanged);
            //
            // lblVersion
            //
            this.lblVersion.Location = new System.Drawing.Point(12, 45);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(90, 20);
            this.lblVersion.Text = "Version";
            //
            // cbxVersion
            //
            this.cbxVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVersion.Location = new System.Drawing.Point(110, 42);
            this.cbxVersion.Name = "cbxVersion";
            this.cbxVersion.Size = new System.Drawing.Size(160, 21);
            this.cbxVersion.TabIndex = 1;
            //
            // lblDeviceID
            //
            this.lblDeviceID.Location = new System.Drawing.Point(12, 75);
            this.lblDeviceID.Name = "lblDeviceID";
            this.lblDeviceID.Size = new System.Drawing.Size(90, 20);
            this.lblDeviceID.Text = "Device ID";
            //
            // nudDeviceID
            //
            this.nudDeviceID.Location = new System.Drawing.Point(110, 72);
            this.nudDeviceID.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
            this.nudDeviceID.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDeviceID.Name = "nudDeviceID";
            this.nudDeviceID.Size = new System.Drawing.Size(160, 20);
            this.nudDeviceID.TabIndex = 2;
            this.nudDeviceID.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // lblPort
            //
            this.lblPort.Location = new System.Drawing.Point(12, 105);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(90, 20);
            this.lblPort.Text = "Serial Port";
            //
            // cbxPort
            //
            this.cbxPort.Location = new System.Drawing.Point(110, 102);
            this.cbxPort.Name = "cbxPort";
            this.cbxPort.Size = new System.Drawing.Size(160, 21);
            this.cbxPort.TabIndex = 3;
            //
            // btnOffline
            //
            this.btnOffline.Location = new System.Drawing.Point(12, 140);
            this.btnOffline.Name = "btnOffline";
            this.btnOffline.Size = new System.Drawing.Size(120, 30);
            this.btnOffline.TabIndex = 4;
            this.btnOffline.Text = "Offline";
            this.btnOffline.Click += new System.EventHandler(this.btnOffline_Click);
            //
            // btnOnline
            //
            this.btnOnline.Location = new System.Drawing.Point(150, 140);
            this.btnOnline.Name = "btnOnline";
            this.btnOnline.Size = new System.Drawing.Size(120, 30);
            this.btnOnline.TabIndex = 5;
            this.btnOnline.Text = "Online";
            this.btnOnline.Click += new System.EventHandler(this.btnOnline_Click);
            //
            // FormMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 185);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.cbxModel);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.cbxVersion);
            this.Controls.Add(this.lblDeviceID);
            this.Controls.Add(this.nudDeviceID);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.cbxPort);
            this.Controls.Add(this.btnOffline);
            this.Controls.Add(this.btnOnline);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AIMS Configuration Tool";
            ((System.ComponentModel.ISupportInitialize)(this.nudDeviceID)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
