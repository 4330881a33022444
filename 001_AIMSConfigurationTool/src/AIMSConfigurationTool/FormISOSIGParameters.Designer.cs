namespace AIMSConfigurationTool
{
    partial class FormISOSIGParameters
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrPeriodic = new System.Windows.Forms.Timer(this.components);
            this.lblInput = new System.Windows.Forms.Label();
            this.lblSignalHigh_OP1 = new System.Windows.Forms.Label();
            this.lblRangeLow = new System.Windows.Forms.Label();
            this.lblRangeHigh = new System.Windows.Forms.Label();
            this.lblSignalLow_OP1 = new System.Windows.Forms.Label();
            this.lblZeroOffset = new System.Windows.Forms.Label();
            this.btnReadFromDevice = new System.Windows.Forms.Button();
            this.btnWriteToDevice = new System.Windows.Forms.Button();
            this.gbxFileOperation = new PPIGroupBoxLib.PPIGroupBox();
            this.btnReadFromFile = new System.Windows.Forms.Button();
            this.btnWriteToFile = new System.Windows.Forms.Button();
            this.gbxDeviceOperation = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAnalogInputParas = new PPIGroupBoxLib.PPIGroupBox();
            this.nudFilter = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblFilter = new System.Windows.Forms.Label();
            this.nudRangeHigh = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudZeroOffset = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudRangeLow = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbxInput = new PPIComboBoxLib.PPIComboBox();
            this.gbxOutput_1 = new PPIGroupBoxLib.PPIGroupBox();
            this.cbxOpScaling_OP1 = new PPIComboBoxLib.PPIComboBox();
            this.cbxOutPutType_OP1 = new PPIComboBoxLib.PPIComboBox();
            this.lblOpScaling_OP1 = new System.Windows.Forms.Label();
            this.lblOutPutType_OP1 = new System.Windows.Forms.Label();
            this.nudSignalHigh_OP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudSignalLow_OP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxOutput_2 = new PPIGroupBoxLib.PPIGroupBox();
            this.cbxOpScaling_OP2 = new PPIComboBoxLib.PPIComboBox();
            this.cbxOutPutType_OP2 = new PPIComboBoxLib.PPIComboBox();
            this.lblOpScaling_OP2 = new System.Windows.Forms.Label();
            this.lblOutPutType_OP2 = new System.Windows.Forms.Label();
            this.nudSignalHigh_OP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudSignalLow_OP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblSignalLow_OP2 = new System.Windows.Forms.Label();
            this.lblSignalHigh_OP2 = new System.Windows.Forms.Label();
            this.tbxPV = new System.Windows.Forms.TextBox();
            this.lblPV = new System.Windows.Forms.Label();
            this.tbxAmbient = new System.Windows.Forms.TextBox();
            this.lblAmbient = new System.Windows.Forms.Label();
            this.gbxMonitoring = new PPIGroupBoxLib.PPIGroupBox();
            this.lineSeparator1 = new LineSeparator();
            this.gbxFileOperation.SuspendLayout();
            this.gbxDeviceOperation.SuspendLayout();
            this.gbxAnalogInputParas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeLow)).BeginInit();
            this.gbxOutput_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHigh_OP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLow_OP1)).BeginInit();
            this.gbxOutput_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHigh_OP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLow_OP2)).BeginInit();
            this.gbxMonitoring.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrPeriodic
            // 
            this.tmrPeriodic.Tick += new System.EventHandler(this.tmrPeriodic_Tick);
            // 
            // lblInput
            // 
            this.lblInput.AutoSize = true;
            this.lblInput.Location = new System.Drawing.Point(11, 31);
            this.lblInput.Name = "lblInput";
            this.lblInput.Size = new System.Drawing.Size(31, 13);
            this.lblInput.TabIndex = 20;
            this.lblInput.Text = "Type";
            // 
            // lblSignalHigh_OP1
            // 
            this.lblSignalHigh_OP1.AutoSize = true;
            this.lblSignalHigh_OP1.Location = new System.Drawing.Point(7, 98);
            this.lblSignalHigh_OP1.Name = "lblSignalHigh_OP1";
            this.lblSignalHigh_OP1.Size = new System.Drawing.Size(61, 13);
            this.lblSignalHigh_OP1.TabIndex = 28;
            this.lblSignalHigh_OP1.Tag = "DCInputBased";
            this.lblSignalHigh_OP1.Text = "Signal High";
            // 
            // lblRangeLow
            // 
            this.lblRangeLow.AutoSize = true;
            this.lblRangeLow.Location = new System.Drawing.Point(11, 65);
            this.lblRangeLow.Name = "lblRangeLow";
            this.lblRangeLow.Size = new System.Drawing.Size(82, 13);
            this.lblRangeLow.TabIndex = 29;
            this.lblRangeLow.Tag = "DCInputBased";
            this.lblRangeLow.Text = "Range Low (°C)\r\n";
            // 
            // lblRangeHigh
            // 
            this.lblRangeHigh.AutoSize = true;
            this.lblRangeHigh.Location = new System.Drawing.Point(11, 98);
            this.lblRangeHigh.Name = "lblRangeHigh";
            this.lblRangeHigh.Size = new System.Drawing.Size(84, 13);
            this.lblRangeHigh.TabIndex = 30;
            this.lblRangeHigh.Tag = "DCInputBased";
            this.lblRangeHigh.Text = "Range High (°C)";
            // 
            // lblSignalLow_OP1
            // 
            this.lblSignalLow_OP1.AutoSize = true;
            this.lblSignalLow_OP1.Location = new System.Drawing.Point(7, 65);
            this.lblSignalLow_OP1.Name = "lblSignalLow_OP1";
            this.lblSignalLow_OP1.Size = new System.Drawing.Size(59, 13);
            this.lblSignalLow_OP1.TabIndex = 27;
            this.lblSignalLow_OP1.Tag = "DCInputBased";
            this.lblSignalLow_OP1.Text = "Signal Low";
            // 
            // lblZeroOffset
            // 
            this.lblZeroOffset.AutoSize = true;
            this.lblZeroOffset.Location = new System.Drawing.Point(220, 31);
            this.lblZeroOffset.Name = "lblZeroOffset";
            this.lblZeroOffset.Size = new System.Drawing.Size(80, 13);
            this.lblZeroOffset.TabIndex = 55;
            this.lblZeroOffset.Tag = "";
            this.lblZeroOffset.Text = "Zero Offset (°C)";
            // 
            // btnReadFromDevice
            // 
            this.btnReadFromDevice.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnReadFromDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadFromDevice.Location = new System.Drawing.Point(12, 30);
            this.btnReadFromDevice.Name = "btnReadFromDevice";
            this.btnReadFromDevice.Size = new System.Drawing.Size(80, 30);
            this.btnReadFromDevice.TabIndex = 63;
            this.btnReadFromDevice.Text = "Read";
            this.btnReadFromDevice.UseVisualStyleBackColor = true;
            this.btnReadFromDevice.Click += new System.EventHandler(this.btnReadFromDevice_Click);
            // 
            // btnWriteToDevice
            // 
            this.btnWriteToDevice.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnWriteToDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteToDevice.Location = new System.Drawing.Point(108, 30);
            this.btnWriteToDevice.Name = "btnWriteToDevice";
            this.btnWriteToDevice.Size = new System.Drawing.Size(80, 30);
            this.btnWriteToDevice.TabIndex = 64;
            this.btnWriteToDevice.Text = "Write";
            this.btnWriteToDevice.UseVisualStyleBackColor = true;
            this.btnWriteToDevice.Click += new System.EventHandler(this.btnWriteToDevice_Click);
            // 
            // gbxFileOperation
            // 
            this.gbxFileOperation.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxFileOperation.Controls.Add(this.btnReadFromFile);
            this.gbxFileOperation.Controls.Add(this.btnWriteToFile);
            this.gbxFileOperation.Location = new System.Drawing.Point(7, 24);
            this.gbxFileOperation.Name = "gbxFileOperation";
            this.gbxFileOperation.Size = new System.Drawing.Size(200, 75);
            this.gbxFileOperation.TabIndex = 63;
            this.gbxFileOperation.TabStop = false;
            this.gbxFileOperation.Text = " FILE OPERATION";
            this.gbxFileOperation.TextColor = System.Drawing.Color.Blue;
            // 
            // btnReadFromFile
            // 
            this.btnReadFromFile.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnReadFromFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadFromFile.Location = new System.Drawing.Point(12, 30);
            this.btnReadFromFile.Name = "btnReadFromFile";
            this.btnReadFromFile.Size = new System.Drawing.Size(80, 30);
            this.btnReadFromFile.TabIndex = 62;
            this.btnReadFromFile.Text = "Read ";
            this.btnReadFromFile.UseVisualStyleBackColor = true;
            this.btnReadFromFile.Click += new System.EventHandler(this.btnReadFromFile_Click);
            // 
            // btnWriteToFile
            // 
            this.btnWriteToFile.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnWriteToFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteToFile.Location = new System.Drawing.Point(108, 30);
            this.btnWriteToFile.Name = "btnWriteToFile";
            this.btnWriteToFile.Size = new System.Drawing.Size(80, 30);
            this.btnWriteToFile.TabIndex = 61;
            this.btnWriteToFile.Text = "Write";
            this.btnWriteToFile.UseVisualStyleBackColor = true;
            this.btnWriteToFile.Click += new System.EventHandler(this.btnWriteToFile_Click);
            // 
            // gbxDeviceOperation
            // 
            this.gbxDeviceOperation.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDeviceOperation.Controls.Add(this.btnReadFromDevice);
            this.gbxDeviceOperation.Controls.Add(this.btnWriteToDevice);
            this.gbxDeviceOperation.Location = new System.Drawing.Point(217, 24);
            this.gbxDeviceOperation.Name = "gbxDeviceOperation";
            this.gbxDeviceOperation.Size = new System.Drawing.Size(200, 75);
            this.gbxDeviceOperation.TabIndex = 65;
            this.gbxDeviceOperation.TabStop = false;
            this.gbxDeviceOperation.Text = " DEVICE OPERATION";
            this.gbxDeviceOperation.TextColor = System.Drawing.Color.Blue;
            // 
            // gbxAnalogInputParas
            // 
            this.gbxAnalogInputParas.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAnalogInputParas.Controls.Add(this.nudFilter);
            this.gbxAnalogInputParas.Controls.Add(this.lblFilter);
            this.gbxAnalogInputParas.Controls.Add(this.nudRangeHigh);
            this.gbxAnalogInputParas.Controls.Add(this.nudZeroOffset);
            this.gbxAnalogInputParas.Controls.Add(this.lblRangeHigh);
            this.gbxAnalogInputParas.Controls.Add(this.nudRangeLow);
            this.gbxAnalogInputParas.Controls.Add(this.lblRangeLow);
            this.gbxAnalogInputParas.Controls.Add(this.cbxInput);
            this.gbxAnalogInputParas.Controls.Add(this.lblInput);
            this.gbxAnalogInputParas.Controls.Add(this.lblZeroOffset);
            this.gbxAnalogInputParas.Location = new System.Drawing.Point(10, 117);
            this.gbxAnalogInputParas.Name = "gbxAnalogInputParas";
            this.gbxAnalogInputParas.Size = new System.Drawing.Size(405, 130);
            this.gbxAnalogInputParas.TabIndex = 56;
            this.gbxAnalogInputParas.TabStop = false;
            this.gbxAnalogInputParas.Text = " ANALOG INPUT";
            this.gbxAnalogInputParas.TextColor = System.Drawing.Color.Blue;
            // 
            // nudFilter
            // 
            this.nudFilter.DecimalPlaces = 1;
            this.nudFilter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudFilter.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudFilter.Location = new System.Drawing.Point(311, 61);
            this.nudFilter.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            65536});
            this.nudFilter.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudFilter.Name = "nudFilter";
            this.nudFilter.Size = new System.Drawing.Size(80, 20);
            this.nudFilter.TabIndex = 69;
            this.nudFilter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudFilter.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(220, 65);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(80, 13);
            this.lblFilter.TabIndex = 68;
            this.lblFilter.Tag = "";
            this.lblFilter.Text = "Filter (Seconds)";
            // 
            // nudRangeHigh
            // 
            this.nudRangeHigh.DecimalPlaces = 1;
            this.nudRangeHigh.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudRangeHigh.Location = new System.Drawing.Point(105, 94);
            this.nudRangeHigh.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudRangeHigh.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudRangeHigh.Name = "nudRangeHigh";
            this.nudRangeHigh.Size = new System.Drawing.Size(80, 20);
            this.nudRangeHigh.TabIndex = 48;
            this.nudRangeHigh.Tag = "";
            this.nudRangeHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudZeroOffset
            // 
            this.nudZeroOffset.DecimalPlaces = 1;
            this.nudZeroOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudZeroOffset.Location = new System.Drawing.Point(311, 27);
            this.nudZeroOffset.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudZeroOffset.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.nudZeroOffset.Name = "nudZeroOffset";
            this.nudZeroOffset.Size = new System.Drawing.Size(80, 20);
            this.nudZeroOffset.TabIndex = 67;
            this.nudZeroOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudRangeLow
            // 
            this.nudRangeLow.DecimalPlaces = 1;
            this.nudRangeLow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudRangeLow.Location = new System.Drawing.Point(105, 61);
            this.nudRangeLow.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudRangeLow.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudRangeLow.Name = "nudRangeLow";
            this.nudRangeLow.Size = new System.Drawing.Size(80, 20);
            this.nudRangeLow.TabIndex = 47;
            this.nudRangeLow.Tag = "";
            this.nudRangeLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbxInput
            // 
            this.cbxInput.FormattingEnabled = true;
            this.cbxInput.Location = new System.Drawing.Point(85, 27);
            this.cbxInput.Name = "cbxInput";
            this.cbxInput.Size = new System.Drawing.Size(100, 21);
            this.cbxInput.TabIndex = 66;
            this.cbxInput.Text = "RTD Pt100";
            this.cbxInput.SelectedIndexChanged += new System.EventHandler(this.cbxInput_SelectedIndexChanged);
            // 
            // gbxOutput_1
            // 
            this.gbxOutput_1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxOutput_1.Controls.Add(this.cbxOpScaling_OP1);
            this.gbxOutput_1.Controls.Add(this.cbxOutPutType_OP1);
            this.gbxOutput_1.Controls.Add(this.lblOpScaling_OP1);
            this.gbxOutput_1.Controls.Add(this.lblOutPutType_OP1);
            this.gbxOutput_1.Controls.Add(this.nudSignalHigh_OP1);
            this.gbxOutput_1.Controls.Add(this.nudSignalLow_OP1);
            this.gbxOutput_1.Controls.Add(this.lblSignalLow_OP1);
            this.gbxOutput_1.Controls.Add(this.lblSignalHigh_OP1);
            this.gbxOutput_1.Location = new System.Drawing.Point(10, 253);
            this.gbxOutput_1.Name = "gbxOutput_1";
            this.gbxOutput_1.Size = new System.Drawing.Size(197, 163);
            this.gbxOutput_1.TabIndex = 33;
            this.gbxOutput_1.TabStop = false;
            this.gbxOutput_1.Tag = "";
            this.gbxOutput_1.Text = "ANALOG OUTPUT-1";
            this.gbxOutput_1.TextColor = System.Drawing.Color.Blue;
            // 
            // cbxOpScaling_OP1
            // 
            this.cbxOpScaling_OP1.FormattingEnabled = true;
            this.cbxOpScaling_OP1.Location = new System.Drawing.Point(105, 127);
            this.cbxOpScaling_OP1.Name = "cbxOpScaling_OP1";
            this.cbxOpScaling_OP1.Size = new System.Drawing.Size(80, 21);
            this.cbxOpScaling_OP1.TabIndex = 71;
            this.cbxOpScaling_OP1.Text = "Downscale";
            // 
            // cbxOutPutType_OP1
            // 
            this.cbxOutPutType_OP1.FormattingEnabled = true;
            this.cbxOutPutType_OP1.Location = new System.Drawing.Point(85, 27);
            this.cbxOutPutType_OP1.Name = "cbxOutPutType_OP1";
            this.cbxOutPutType_OP1.Size = new System.Drawing.Size(100, 21);
            this.cbxOutPutType_OP1.TabIndex = 68;
            this.cbxOutPutType_OP1.Text = "0_10V";
            this.cbxOutPutType_OP1.SelectedIndexChanged += new System.EventHandler(this.CbxOutPutType_OP1_SelectedIndexChanged);
            // 
            // lblOpScaling_OP1
            // 
            this.lblOpScaling_OP1.AutoSize = true;
            this.lblOpScaling_OP1.Location = new System.Drawing.Point(7, 131);
            this.lblOpScaling_OP1.Name = "lblOpScaling_OP1";
            this.lblOpScaling_OP1.Size = new System.Drawing.Size(95, 13);
            this.lblOpScaling_OP1.TabIndex = 70;
            this.lblOpScaling_OP1.Text = "Burnout Protection";
            // 
            // lblOutPutType_OP1
            // 
            this.lblOutPutType_OP1.AutoSize = true;
            this.lblOutPutType_OP1.Location = new System.Drawing.Point(7, 31);
            this.lblOutPutType_OP1.Name = "lblOutPutType_OP1";
            this.lblOutPutType_OP1.Size = new System.Drawing.Size(31, 13);
            this.lblOutPutType_OP1.TabIndex = 67;
            this.lblOutPutType_OP1.Text = "Type";
            // 
            // nudSignalHigh_OP1
            // 
            this.nudSignalHigh_OP1.DecimalPlaces = 2;
            this.nudSignalHigh_OP1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSignalHigh_OP1.Location = new System.Drawing.Point(85, 94);
            this.nudSignalHigh_OP1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSignalHigh_OP1.Name = "nudSignalHigh_OP1";
            this.nudSignalHigh_OP1.Size = new System.Drawing.Size(100, 20);
            this.nudSignalHigh_OP1.TabIndex = 46;
            this.nudSignalHigh_OP1.Tag = "";
            this.nudSignalHigh_OP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudSignalLow_OP1
            // 
            this.nudSignalLow_OP1.DecimalPlaces = 2;
            this.nudSignalLow_OP1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSignalLow_OP1.Location = new System.Drawing.Point(85, 61);
            this.nudSignalLow_OP1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSignalLow_OP1.Name = "nudSignalLow_OP1";
            this.nudSignalLow_OP1.Size = new System.Drawing.Size(100, 20);
            this.nudSignalLow_OP1.TabIndex = 45;
            this.nudSignalLow_OP1.Tag = "";
            this.nudSignalLow_OP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbxOutput_2
            // 
            this.gbxOutput_2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxOutput_2.Controls.Add(this.cbxOpScaling_OP2);
            this.gbxOutput_2.Controls.Add(this.cbxOutPutType_OP2);
            this.gbxOutput_2.Controls.Add(this.lblOpScaling_OP2);
            this.gbxOutput_2.Controls.Add(this.lblOutPutType_OP2);
            this.gbxOutput_2.Controls.Add(this.nudSignalHigh_OP2);
            this.gbxOutput_2.Controls.Add(this.nudSignalLow_OP2);
            this.gbxOutput_2.Controls.Add(this.lblSignalLow_OP2);
            this.gbxOutput_2.Controls.Add(this.lblSignalHigh_OP2);
            this.gbxOutput_2.Location = new System.Drawing.Point(218, 253);
            this.gbxOutput_2.Name = "gbxOutput_2";
            this.gbxOutput_2.Size = new System.Drawing.Size(197, 163);
            this.gbxOutput_2.TabIndex = 72;
            this.gbxOutput_2.TabStop = false;
            this.gbxOutput_2.Tag = "";
            this.gbxOutput_2.Text = "ANALOG OUTPUT-2";
            this.gbxOutput_2.TextColor = System.Drawing.Color.Blue;
            // 
            // cbxOpScaling_OP2
            // 
            this.cbxOpScaling_OP2.FormattingEnabled = true;
            this.cbxOpScaling_OP2.Location = new System.Drawing.Point(105, 127);
            this.cbxOpScaling_OP2.Name = "cbxOpScaling_OP2";
            this.cbxOpScaling_OP2.Size = new System.Drawing.Size(80, 21);
            this.cbxOpScaling_OP2.TabIndex = 71;
            this.cbxOpScaling_OP2.Text = "Downscale";
            // 
            // cbxOutPutType_OP2
            // 
            this.cbxOutPutType_OP2.FormattingEnabled = true;
            this.cbxOutPutType_OP2.Location = new System.Drawing.Point(85, 27);
            this.cbxOutPutType_OP2.Name = "cbxOutPutType_OP2";
            this.cbxOutPutType_OP2.Size = new System.Drawing.Size(100, 21);
            this.cbxOutPutType_OP2.TabIndex = 68;
            this.cbxOutPutType_OP2.Text = "0_10V";
            this.cbxOutPutType_OP2.SelectedIndexChanged += new System.EventHandler(this.CbxOutPutType_OP2_SelectedIndexChanged);
            // 
            // lblOpScaling_OP2
            // 
            this.lblOpScaling_OP2.AutoSize = true;
            this.lblOpScaling_OP2.Location = new System.Drawing.Point(6, 131);
            this.lblOpScaling_OP2.Name = "lblOpScaling_OP2";
            this.lblOpScaling_OP2.Size = new System.Drawing.Size(95, 13);
            this.lblOpScaling_OP2.TabIndex = 70;
            this.lblOpScaling_OP2.Text = "Burnout Protection";
            // 
            // lblOutPutType_OP2
            // 
            this.lblOutPutType_OP2.AutoSize = true;
            this.lblOutPutType_OP2.Location = new System.Drawing.Point(6, 31);
            this.lblOutPutType_OP2.Name = "lblOutPutType_OP2";
            this.lblOutPutType_OP2.Size = new System.Drawing.Size(31, 13);
            this.lblOutPutType_OP2.TabIndex = 67;
            this.lblOutPutType_OP2.Text = "Type";
            // 
            // nudSignalHigh_OP2
            // 
            this.nudSignalHigh_OP2.DecimalPlaces = 2;
            this.nudSignalHigh_OP2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSignalHigh_OP2.Location = new System.Drawing.Point(85, 94);
            this.nudSignalHigh_OP2.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSignalHigh_OP2.Name = "nudSignalHigh_OP2";
            this.nudSignalHigh_OP2.Size = new System.Drawing.Size(100, 20);
            this.nudSignalHigh_OP2.TabIndex = 46;
            this.nudSignalHigh_OP2.Tag = "";
            this.nudSignalHigh_OP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudSignalLow_OP2
            // 
            this.nudSignalLow_OP2.DecimalPlaces = 2;
            this.nudSignalLow_OP2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSignalLow_OP2.Location = new System.Drawing.Point(85, 61);
            this.nudSignalLow_OP2.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSignalLow_OP2.Name = "nudSignalLow_OP2";
            this.nudSignalLow_OP2.Size = new System.Drawing.Size(100, 20);
            this.nudSignalLow_OP2.TabIndex = 45;
            this.nudSignalLow_OP2.Tag = "";
            this.nudSignalLow_OP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSignalLow_OP2
            // 
            this.lblSignalLow_OP2.AutoSize = true;
            this.lblSignalLow_OP2.Location = new System.Drawing.Point(6, 65);
            this.lblSignalLow_OP2.Name = "lblSignalLow_OP2";
            this.lblSignalLow_OP2.Size = new System.Drawing.Size(59, 13);
            this.lblSignalLow_OP2.TabIndex = 27;
            this.lblSignalLow_OP2.Tag = "DCInputBased";
            this.lblSignalLow_OP2.Text = "Signal Low";
            // 
            // lblSignalHigh_OP2
            // 
            this.lblSignalHigh_OP2.AutoSize = true;
            this.lblSignalHigh_OP2.Location = new System.Drawing.Point(6, 98);
            this.lblSignalHigh_OP2.Name = "lblSignalHigh_OP2";
            this.lblSignalHigh_OP2.Size = new System.Drawing.Size(61, 13);
            this.lblSignalHigh_OP2.TabIndex = 28;
            this.lblSignalHigh_OP2.Tag = "DCInputBased";
            this.lblSignalHigh_OP2.Text = "Signal High";
            // 
            // tbxPV
            // 
            this.tbxPV.Location = new System.Drawing.Point(91, 25);
            this.tbxPV.Name = "tbxPV";
            this.tbxPV.ReadOnly = true;
            this.tbxPV.Size = new System.Drawing.Size(100, 20);
            this.tbxPV.TabIndex = 90;
            // 
            // lblPV
            // 
            this.lblPV.AutoSize = true;
            this.lblPV.Location = new System.Drawing.Point(13, 29);
            this.lblPV.Name = "lblPV";
            this.lblPV.Size = new System.Drawing.Size(75, 13);
            this.lblPV.TabIndex = 89;
            this.lblPV.Tag = "";
            this.lblPV.Text = "Process Value";
            // 
            // tbxAmbient
            // 
            this.tbxAmbient.Location = new System.Drawing.Point(288, 25);
            this.tbxAmbient.Name = "tbxAmbient";
            this.tbxAmbient.ReadOnly = true;
            this.tbxAmbient.Size = new System.Drawing.Size(100, 20);
            this.tbxAmbient.TabIndex = 88;
            // 
            // lblAmbient
            // 
            this.lblAmbient.AutoSize = true;
            this.lblAmbient.Location = new System.Drawing.Point(240, 29);
            this.lblAmbient.Name = "lblAmbient";
            this.lblAmbient.Size = new System.Drawing.Size(45, 13);
            this.lblAmbient.TabIndex = 87;
            this.lblAmbient.Tag = "";
            this.lblAmbient.Text = "Ambient";
            // 
            // gbxMonitoring
            // 
            this.gbxMonitoring.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxMonitoring.Controls.Add(this.tbxPV);
            this.gbxMonitoring.Controls.Add(this.lblAmbient);
            this.gbxMonitoring.Controls.Add(this.lblPV);
            this.gbxMonitoring.Controls.Add(this.tbxAmbient);
            this.gbxMonitoring.Location = new System.Drawing.Point(10, 422);
            this.gbxMonitoring.Name = "gbxMonitoring";
            this.gbxMonitoring.Size = new System.Drawing.Size(405, 62);
            this.gbxMonitoring.TabIndex = 70;
            this.gbxMonitoring.TabStop = false;
            this.gbxMonitoring.Text = " MONITORING";
            this.gbxMonitoring.TextColor = System.Drawing.Color.Blue;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lineSeparator1.Location = new System.Drawing.Point(10, 109);
            this.lineSeparator1.MaximumSize = new System.Drawing.Size(2000, 4);
            this.lineSeparator1.MinimumSize = new System.Drawing.Size(4, 4);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(410, 4);
            this.lineSeparator1.TabIndex = 66;
            // 
            // FormISOSIGParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(427, 506);
            this.Controls.Add(this.gbxMonitoring);
            this.Controls.Add(this.gbxOutput_2);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.gbxOutput_1);
            this.Controls.Add(this.gbxAnalogInputParas);
            this.Controls.Add(this.gbxDeviceOperation);
            this.Controls.Add(this.gbxFileOperation);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormISOSIGParameters";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ISOSIG Parameter Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormISOSIGParameters_FormClosed);
            this.Load += new System.EventHandler(this.FormISOSIGParameters_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormISOSIGParameters_Paint);
            this.gbxFileOperation.ResumeLayout(false);
            this.gbxDeviceOperation.ResumeLayout(false);
            this.gbxAnalogInputParas.ResumeLayout(false);
            this.gbxAnalogInputParas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeLow)).EndInit();
            this.gbxOutput_1.ResumeLayout(false);
            this.gbxOutput_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHigh_OP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLow_OP1)).EndInit();
            this.gbxOutput_2.ResumeLayout(false);
            this.gbxOutput_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHigh_OP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLow_OP2)).EndInit();
            this.gbxMonitoring.ResumeLayout(false);
            this.gbxMonitoring.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer tmrPeriodic;
        private System.Windows.Forms.Label lblInput;
        private System.Windows.Forms.Label lblSignalHigh_OP1;
        private System.Windows.Forms.Label lblRangeHigh;
        private System.Windows.Forms.Label lblSignalLow_OP1;
        private System.Windows.Forms.Label lblZeroOffset;
        private System.Windows.Forms.Button btnReadFromDevice;
        private System.Windows.Forms.Button btnWriteToDevice;
        private PPIGroupBoxLib.PPIGroupBox gbxFileOperation;
        private System.Windows.Forms.Button btnReadFromFile;
        private System.Windows.Forms.Button btnWriteToFile;
        private PPIGroupBoxLib.PPIGroupBox gbxDeviceOperation;
        private PPIGroupBoxLib.PPIGroupBox gbxAnalogInputParas;
        private PPIGroupBoxLib.PPIGroupBox gbxOutput_1;
        private PPIComboBoxLib.PPIComboBox cbxInput;
        private PPINumericUpDownLib.PPINumericUpDown nudZeroOffset;
        private LineSeparator lineSeparator1;
        private PPINumericUpDownLib.PPINumericUpDown nudSignalLow_OP1;
        private PPINumericUpDownLib.PPINumericUpDown nudSignalHigh_OP1;
        private PPINumericUpDownLib.PPINumericUpDown nudRangeLow;
        private PPINumericUpDownLib.PPINumericUpDown nudRangeHigh;
        private PPINumericUpDownLib.PPINumericUpDown nudFilter;
        private System.Windows.Forms.Label lblFilter;
        private PPIComboBoxLib.PPIComboBox cbxOpScaling_OP1;
        private PPIComboBoxLib.PPIComboBox cbxOutPutType_OP1;
        private System.Windows.Forms.Label lblOpScaling_OP1;
        private System.Windows.Forms.Label lblOutPutType_OP1;
        private PPIGroupBoxLib.PPIGroupBox gbxOutput_2;
        private PPIComboBoxLib.PPIComboBox cbxOpScaling_OP2;
        private PPIComboBoxLib.PPIComboBox cbxOutPutType_OP2;
        private System.Windows.Forms.Label lblOpScaling_OP2;
        private System.Windows.Forms.Label lblOutPutType_OP2;
        private PPINumericUpDownLib.PPINumericUpDown nudSignalHigh_OP2;
        private PPINumericUpDownLib.PPINumericUpDown nudSignalLow_OP2;
        private System.Windows.Forms.Label lblSignalLow_OP2;
        private System.Windows.Forms.Label lblSignalHigh_OP2;
        private System.Windows.Forms.Label lblRangeLow;
        private System.Windows.Forms.TextBox tbxPV;
        private System.Windows.Forms.Label lblPV;
        private System.Windows.Forms.TextBox tbxAmbient;
        private System.Windows.Forms.Label lblAmbient;
        private PPIGroupBoxLib.PPIGroupBox gbxMonitoring;
    }
}
