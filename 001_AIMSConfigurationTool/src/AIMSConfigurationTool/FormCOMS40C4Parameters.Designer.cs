using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PPIComboBoxLib;
using System.Threading;

namespace AIMSConfigurationTool
{
    /// <summary>
    /// This partial class contains only the form-generated code that describes the COMS40C4
    /// specific tab object.  All other code will be found within other files defined by
    /// this partial class.  The best way to view the design -- which is a "What-You-See-Is-What-You-Get"
    /// set of controls -- is to open this up with Visual Studio.
    /// </summary>
    public partial class FormCOMS40C4Parameters : System.Windows.Forms.Form
    {
        /// <summary>
        /// initializes the C# components for the COMS40C4 interface
        /// </summary>
        private void InitializeComponent()
        {
            // Note this function will always be modified by Visual Studio to
            // reflect the coded representation of the design as seen by
            // Visual Studio's display representation
            components = new System.ComponentModel.Container();
            this.tmrPeriodic = new System.Windows.Forms.Timer(components);
            this.tab_DO = new System.Windows.Forms.TabPage();
            this.nudFailSafeTime = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDO4 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO4 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO4 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo4 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO4 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO4 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO4 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO4 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO4 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO4 = new System.Windows.Forms.Label();
            this.cbxDO4Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO4Type = new System.Windows.Forms.Label();
            this.lblFailSafeTime = new System.Windows.Forms.Label();
            this.gbxDO3 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO3 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO3 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo3 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO3 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO3 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO3 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO3 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO3 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO3 = new System.Windows.Forms.Label();
            this.cbxDO3Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO3Type = new System.Windows.Forms.Label();
            this.gbxDO2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo2 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO2 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO2 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO2 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO2 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO2 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO2 = new System.Windows.Forms.Label();
            this.cbxDO2Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO2Type = new System.Windows.Forms.Label();
            this.gbxDO1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo1 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO1 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO1 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO1 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO1 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO1 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO1 = new System.Windows.Forms.Label();
            this.cbxDO1Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO1Type = new System.Windows.Forms.Label();
            this.tab_DI = new System.Windows.Forms.TabPage();
            this.gbxDI9 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi9 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi9 = new System.Windows.Forms.Label();
            this.gbxDIType = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDIType = new System.Windows.Forms.Label();
            this.cbxDIType = new PPIComboBoxLib.PPIComboBox();
            this.gbxDI12 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi12 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi12 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI5 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi5 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi5 = new System.Windows.Forms.Label();
            this.gbxDI11 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi11 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi11 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI10 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi10 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi10 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI8 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi8 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi8 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI4 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi4 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi4 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI7 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi7 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi7 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI3 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi3 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi3 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI6 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi6 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi6 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI2 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi2 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi1 = new System.Windows.Forms.Label();
            this.tab_AI = new System.Windows.Forms.TabPage();
            this.lblSelChan = new System.Windows.Forms.Label();
            this.tbxChannel = new System.Windows.Forms.TextBox();
            this.btnUP = new System.Windows.Forms.Button();
            this.gbxAI = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAlarm_4 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_4_Hys = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_4_SP = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_4_Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_4_SP = new System.Windows.Forms.Label();
            this.lblAlarm_4_Type = new System.Windows.Forms.Label();
            this.lblAlarm_4_Hyst = new System.Windows.Forms.Label();
            this.chkAlarm_4_Inhibit = new System.Windows.Forms.CheckBox();
            this.gbxClippingIP = new PPIGroupBoxLib.PPIGroupBox();
            this.nudHighClipValue = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudLowClipValue = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkHiClip = new System.Windows.Forms.CheckBox();
            this.chkLoClip = new System.Windows.Forms.CheckBox();
            this.lblLowClipValue = new System.Windows.Forms.Label();
            this.lblHighClipValue = new System.Windows.Forms.Label();
            this.gbxAlarm_3 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_3_Hys = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_3_SP = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_3_Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_3_Type = new System.Windows.Forms.Label();
            this.lblAlarm_3_SP = new System.Windows.Forms.Label();
            this.lblAlarm_3_Hyst = new System.Windows.Forms.Label();
            this.chkAlarm_3_Inhibit = new System.Windows.Forms.CheckBox();
            this.nudZeroOffset = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxAlarm_2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_2_Hys = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_2_SP = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_2_Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_2_SP = new System.Windows.Forms.Label();
            this.lblAlarm_2_Type = new System.Windows.Forms.Label();
            this.lblAlarm_2_Hyst = new System.Windows.Forms.Label();
            this.chkAlarm_2_Inhibit = new System.Windows.Forms.CheckBox();
            this.gbxDCRange = new PPIGroupBoxLib.PPIGroupBox();
            this.nudRangeHigh = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudRangeLow = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblRangeLow = new System.Windows.Forms.Label();
            this.lblRangeHigh = new System.Windows.Forms.Label();
            this.cbxRsln = new PPIComboBoxLib.PPIComboBox();
            this.cbxUnits = new PPIComboBoxLib.PPIComboBox();
            this.gbxAlarm_1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_1_Hys = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_1_SP = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_1_Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_1_Type = new System.Windows.Forms.Label();
            this.lblAlarm_1_SP = new System.Windows.Forms.Label();
            this.chkAlarm_1_Inhibit = new System.Windows.Forms.CheckBox();
            this.lblAlarm_1_Hyst = new System.Windows.Forms.Label();
            this.cbxInputType = new PPIComboBoxLib.PPIComboBox();
            this.lblInputType = new System.Windows.Forms.Label();
            this.lblRsln = new System.Windows.Forms.Label();
            this.gbxDCSignal = new PPIGroupBoxLib.PPIGroupBox();
            this.nudSignalHigh = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudSignalLow = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblSignalLowIP = new System.Windows.Forms.Label();
            this.lblSignalHighIP = new System.Windows.Forms.Label();
            this.lblZeroOffset = new System.Windows.Forms.Label();
            this.lblUnits = new System.Windows.Forms.Label();
            this.btnDN = new System.Windows.Forms.Button();
            this.tbc_COMS40C4 = new System.Windows.Forms.TabControl();
            this.gbxDeviceOperation = new PPIGroupBoxLib.PPIGroupBox();
            this.btnReadFromDevice = new System.Windows.Forms.Button();
            this.btnWriteToDevice = new System.Windows.Forms.Button();
            this.gbxFileOperation = new PPIGroupBoxLib.PPIGroupBox();
            this.btnReadFromFile = new System.Windows.Forms.Button();
            this.btnWriteToFile = new System.Windows.Forms.Button();
            this.tab_DO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailSafeTime)).BeginInit();
            this.gbxDO4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO4)).BeginInit();
            this.gbxfailSafeDo4.SuspendLayout();
            this.gbxDO3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO3)).BeginInit();
            this.gbxfailSafeDo3.SuspendLayout();
            this.gbxDO2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO2)).BeginInit();
            this.gbxfailSafeDo2.SuspendLayout();
            this.gbxDO1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO1)).BeginInit();
            this.gbxfailSafeDo1.SuspendLayout();
            this.tab_DI.SuspendLayout();
            this.gbxDI9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi9)).BeginInit();
            this.gbxDIType.SuspendLayout();
            this.gbxDI12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi12)).BeginInit();
            this.gbxDI5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi5)).BeginInit();
            this.gbxDI11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi11)).BeginInit();
            this.gbxDI10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi10)).BeginInit();
            this.gbxDI8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi8)).BeginInit();
            this.gbxDI4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi4)).BeginInit();
            this.gbxDI7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi7)).BeginInit();
            this.gbxDI3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi3)).BeginInit();
            this.gbxDI6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi6)).BeginInit();
            this.gbxDI2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi2)).BeginInit();
            this.gbxDI1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi1)).BeginInit();
            this.tab_AI.SuspendLayout();
            this.gbxAI.SuspendLayout();
            this.gbxAlarm_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_Hys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_SP)).BeginInit();
            this.gbxClippingIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighClipValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowClipValue)).BeginInit();
            this.gbxAlarm_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_Hys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_SP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroOffset)).BeginInit();
            this.gbxAlarm_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_Hys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_SP)).BeginInit();
            this.gbxDCRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeLow)).BeginInit();
            this.gbxAlarm_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_Hys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_SP)).BeginInit();
            this.gbxDCSignal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLow)).BeginInit();
            this.tbc_COMS40C4.SuspendLayout();
            this.gbxDeviceOperation.SuspendLayout();
            this.gbxFileOperation.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrPeriodic
            // 
            this.tmrPeriodic.Tick += new System.EventHandler(this.tmrPeriodic_Tick);
            // 
            // tab_DO
            // 
            this.tab_DO.BackColor = System.Drawing.SystemColors.Control;
            this.tab_DO.Controls.Add(this.nudFailSafeTime);
            this.tab_DO.Controls.Add(this.gbxDO4);
            this.tab_DO.Controls.Add(this.lblFailSafeTime);
            this.tab_DO.Controls.Add(this.gbxDO3);
            this.tab_DO.Controls.Add(this.gbxDO2);
            this.tab_DO.Controls.Add(this.gbxDO1);
            this.tab_DO.Location = new System.Drawing.Point(4, 22);
            this.tab_DO.Name = "tab_DO";
            this.tab_DO.Size = new System.Drawing.Size(901, 381);
            this.tab_DO.TabIndex = 3;
            this.tab_DO.Text = "Digital Outputs";
            // 
            // nudFailSafeTime
            // 
            this.nudFailSafeTime.Location = new System.Drawing.Point(503, 15);
            this.nudFailSafeTime.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudFailSafeTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFailSafeTime.Name = "nudFailSafeTime";
            this.nudFailSafeTime.Size = new System.Drawing.Size(98, 20);
            this.nudFailSafeTime.TabIndex = 90;
            this.nudFailSafeTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudFailSafeTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDO4
            // 
            this.gbxDO4.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO4.Controls.Add(this.nudPulseOffTimeDO4);
            this.gbxDO4.Controls.Add(this.nudPulseOnTimeDO4);
            this.gbxDO4.Controls.Add(this.gbxfailSafeDo4);
            this.gbxDO4.Controls.Add(this.lblPulseOffTimeDO4);
            this.gbxDO4.Controls.Add(this.lblPulseOnTimeDO4);
            this.gbxDO4.Controls.Add(this.cbxDO4Type);
            this.gbxDO4.Controls.Add(this.lblDO4Type);
            this.gbxDO4.Location = new System.Drawing.Point(456, 167);
            this.gbxDO4.Name = "gbxDO4";
            this.gbxDO4.Size = new System.Drawing.Size(435, 113);
            this.gbxDO4.TabIndex = 119;
            this.gbxDO4.TabStop = false;
            this.gbxDO4.Text = " DO - 4";
            this.gbxDO4.TextColor = System.Drawing.Color.Blue;
            // 
            // nudPulseOffTimeDO4
            // 
            this.nudPulseOffTimeDO4.Location = new System.Drawing.Point(151, 83);
            this.nudPulseOffTimeDO4.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudPulseOffTimeDO4.Name = "nudPulseOffTimeDO4";
            this.nudPulseOffTimeDO4.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOffTimeDO4.TabIndex = 89;
            this.nudPulseOffTimeDO4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOffTimeDO4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudPulseOnTimeDO4
            // 
            this.nudPulseOnTimeDO4.Location = new System.Drawing.Point(151, 51);
            this.nudPulseOnTimeDO4.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudPulseOnTimeDO4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPulseOnTimeDO4.Name = "nudPulseOnTimeDO4";
            this.nudPulseOnTimeDO4.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOnTimeDO4.TabIndex = 88;
            this.nudPulseOnTimeDO4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOnTimeDO4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxfailSafeDo4
            // 
            this.gbxfailSafeDo4.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxfailSafeDo4.Controls.Add(this.rdbFailsafeOffDO4);
            this.gbxfailSafeDo4.Controls.Add(this.rdbFailsafeOnDO4);
            this.gbxfailSafeDo4.Controls.Add(this.chkfailSafeEnableDO4);
            this.gbxfailSafeDo4.Controls.Add(this.lblFailsafeStsDO4);
            this.gbxfailSafeDo4.Location = new System.Drawing.Point(256, 15);
            this.gbxfailSafeDo4.Name = "gbxfailSafeDo4";
            this.gbxfailSafeDo4.Size = new System.Drawing.Size(168, 84);
            this.gbxfailSafeDo4.TabIndex = 87;
            this.gbxfailSafeDo4.TabStop = false;
            this.gbxfailSafeDo4.Text = " Fail Safe";
            this.gbxfailSafeDo4.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO4
            // 
            this.rdbFailsafeOffDO4.AutoSize = true;
            this.rdbFailsafeOffDO4.Location = new System.Drawing.Point(114, 57);
            this.rdbFailsafeOffDO4.Name = "rdbFailsafeOffDO4";
            this.rdbFailsafeOffDO4.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO4.TabIndex = 8;
            this.rdbFailsafeOffDO4.TabStop = true;
            this.rdbFailsafeOffDO4.Text = "OFF";
            this.rdbFailsafeOffDO4.UseVisualStyleBackColor = true;
            // 
            // rdbFailsafeOnDO4
            // 
            this.rdbFailsafeOnDO4.AutoSize = true;
            this.rdbFailsafeOnDO4.Location = new System.Drawing.Point(68, 57);
            this.rdbFailsafeOnDO4.Name = "rdbFailsafeOnDO4";
            this.rdbFailsafeOnDO4.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO4.TabIndex = 7;
            this.rdbFailsafeOnDO4.TabStop = true;
            this.rdbFailsafeOnDO4.Text = "ON";
            this.rdbFailsafeOnDO4.UseVisualStyleBackColor = true;
            // 
            // chkfailSafeEnableDO4
            // 
            this.chkfailSafeEnableDO4.AutoSize = true;
            this.chkfailSafeEnableDO4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO4.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO4.Name = "chkfailSafeEnableDO4";
            this.chkfailSafeEnableDO4.Size = new System.Drawing.Size(65, 17);
            this.chkfailSafeEnableDO4.TabIndex = 6;
            this.chkfailSafeEnableDO4.Text = "Enable  ";
            this.chkfailSafeEnableDO4.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO4.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);
            // 
            // lblFailsafeStsDO4
            // 
            this.lblFailsafeStsDO4.AutoSize = true;
            this.lblFailsafeStsDO4.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO4.Name = "lblFailsafeStsDO4";
            this.lblFailsafeStsDO4.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO4.TabIndex = 5;
            this.lblFailsafeStsDO4.Text = "Status";
            // 
            // lblPulseOffTimeDO4
            // 
            this.lblPulseOffTimeDO4.AutoSize = true;
            this.lblPulseOffTimeDO4.Location = new System.Drawing.Point(11, 87);
            this.lblPulseOffTimeDO4.Name = "lblPulseOffTimeDO4";
            this.lblPulseOffTimeDO4.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO4.TabIndex = 3;
            this.lblPulseOffTimeDO4.Text = "Pulse OFF Time ( x 10 mS )";
            // 
            // lblPulseOnTimeDO4
            // 
            this.lblPulseOnTimeDO4.AutoSize = true;
            this.lblPulseOnTimeDO4.Location = new System.Drawing.Point(11, 55);
            this.lblPulseOnTimeDO4.Name = "lblPulseOnTimeDO4";
            this.lblPulseOnTimeDO4.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO4.TabIndex = 2;
            this.lblPulseOnTimeDO4.Text = "Pulse ON Time ( x 10 mS )";
            // 
            // cbxDO4Type
            // 
            this.cbxDO4Type.FormattingEnabled = true;
            this.cbxDO4Type.Location = new System.Drawing.Point(151, 19);
            this.cbxDO4Type.Name = "cbxDO4Type";
            this.cbxDO4Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO4Type.TabIndex = 1;
            this.cbxDO4Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);
            // 
            // lblDO4Type
            // 
            this.lblDO4Type.AutoSize = true;
            this.lblDO4Type.Location = new System.Drawing.Point(11, 23);
            this.lblDO4Type.Name = "lblDO4Type";
            this.lblDO4Type.Size = new System.Drawing.Size(66, 13);
            this.lblDO4Type.TabIndex = 0;
            this.lblDO4Type.Text = "Output Type";
            // 
            // lblFailSafeTime
            // 
            this.lblFailSafeTime.AutoSize = true;
            this.lblFailSafeTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFailSafeTime.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblFailSafeTime.Location = new System.Drawing.Point(328, 17);
            this.lblFailSafeTime.Name = "lblFailSafeTime";
            this.lblFailSafeTime.Size = new System.Drawing.Size(166, 17);
            this.lblFailSafeTime.TabIndex = 104;
            this.lblFailSafeTime.Text = "Fail Safe Time ( Sec )";
            // 
            // gbxDO3
            // 
            this.gbxDO3.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO3.Controls.Add(this.nudPulseOffTimeDO3);
            this.gbxDO3.Controls.Add(this.nudPulseOnTimeDO3);
            this.gbxDO3.Controls.Add(this.gbxfailSafeDo3);
            this.gbxDO3.Controls.Add(this.lblPulseOffTimeDO3);
            this.gbxDO3.Controls.Add(this.lblPulseOnTimeDO3);
            this.gbxDO3.Controls.Add(this.cbxDO3Type);
            this.gbxDO3.Controls.Add(this.lblDO3Type);
            this.gbxDO3.Location = new System.Drawing.Point(9, 167);
            this.gbxDO3.Name = "gbxDO3";
            this.gbxDO3.Size = new System.Drawing.Size(437, 113);
            this.gbxDO3.TabIndex = 116;
            this.gbxDO3.TabStop = false;
            this.gbxDO3.Text = " DO - 3";
            this.gbxDO3.TextColor = System.Drawing.Color.Blue;
            // 
            // nudPulseOffTimeDO3
            // 
            this.nudPulseOffTimeDO3.Location = new System.Drawing.Point(152, 83);
            this.nudPulseOffTimeDO3.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudPulseOffTimeDO3.Name = "nudPulseOffTimeDO3";
            this.nudPulseOffTimeDO3.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOffTimeDO3.TabIndex = 89;
            this.nudPulseOffTimeDO3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOffTimeDO3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudPulseOnTimeDO3
            // 
            this.nudPulseOnTimeDO3.Location = new System.Drawing.Point(152, 51);
            this.nudPulseOnTimeDO3.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudPulseOnTimeDO3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPulseOnTimeDO3.Name = "nudPulseOnTimeDO3";
            this.nudPulseOnTimeDO3.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOnTimeDO3.TabIndex = 88;
            this.nudPulseOnTimeDO3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOnTimeDO3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxfailSafeDo3
            // 
            this.gbxfailSafeDo3.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxfailSafeDo3.Controls.Add(this.rdbFailsafeOffDO3);
            this.gbxfailSafeDo3.Controls.Add(this.rdbFailsafeOnDO3);
            this.gbxfailSafeDo3.Controls.Add(this.chkfailSafeEnableDO3);
            this.gbxfailSafeDo3.Controls.Add(this.lblFailsafeStsDO3);
            this.gbxfailSafeDo3.Location = new System.Drawing.Point(256, 15);
            this.gbxfailSafeDo3.Name = "gbxfailSafeDo3";
            this.gbxfailSafeDo3.Size = new System.Drawing.Size(168, 84);
            this.gbxfailSafeDo3.TabIndex = 87;
            this.gbxfailSafeDo3.TabStop = false;
            this.gbxfailSafeDo3.Text = " Fail Safe";
            this.gbxfailSafeDo3.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO3
            // 
            this.rdbFailsafeOffDO3.AutoSize = true;
            this.rdbFailsafeOffDO3.Location = new System.Drawing.Point(113, 57);
            this.rdbFailsafeOffDO3.Name = "rdbFailsafeOffDO3";
            this.rdbFailsafeOffDO3.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO3.TabIndex = 8;
            this.rdbFailsafeOffDO3.TabStop = true;
            this.rdbFailsafeOffDO3.Text = "OFF";
            this.rdbFailsafeOffDO3.UseVisualStyleBackColor = true;
            // 
            // rdbFailsafeOnDO3
            // 
            this.rdbFailsafeOnDO3.AutoSize = true;
            this.rdbFailsafeOnDO3.Location = new System.Drawing.Point(67, 57);
            this.rdbFailsafeOnDO3.Name = "rdbFailsafeOnDO3";
            this.rdbFailsafeOnDO3.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO3.TabIndex = 7;
            this.rdbFailsafeOnDO3.TabStop = true;
            this.rdbFailsafeOnDO3.Text = "ON";
            this.rdbFailsafeOnDO3.UseVisualStyleBackColor = true;
            // 
            // chkfailSafeEnableDO3
            // 
            this.chkfailSafeEnableDO3.AutoSize = true;
            this.chkfailSafeEnableDO3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO3.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO3.Name = "chkfailSafeEnableDO3";
            this.chkfailSafeEnableDO3.Size = new System.Drawing.Size(65, 17);
            this.chkfailSafeEnableDO3.TabIndex = 6;
            this.chkfailSafeEnableDO3.Text = "Enable  ";
            this.chkfailSafeEnableDO3.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO3.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);
            // 
            // lblFailsafeStsDO3
            // 
            this.lblFailsafeStsDO3.AutoSize = true;
            this.lblFailsafeStsDO3.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO3.Name = "lblFailsafeStsDO3";
            this.lblFailsafeStsDO3.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO3.TabIndex = 5;
            this.lblFailsafeStsDO3.Text = "Status";
            // 
            // lblPulseOffTimeDO3
            // 
            this.lblPulseOffTimeDO3.AutoSize = true;
            this.lblPulseOffTimeDO3.Location = new System.Drawing.Point(12, 87);
            this.lblPulseOffTimeDO3.Name = "lblPulseOffTimeDO3";
            this.lblPulseOffTimeDO3.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO3.TabIndex = 3;
            this.lblPulseOffTimeDO3.Text = "Pulse OFF Time ( x 10 mS )";
            // 
            // lblPulseOnTimeDO3
            // 
            this.lblPulseOnTimeDO3.AutoSize = true;
            this.lblPulseOnTimeDO3.Location = new System.Drawing.Point(12, 55);
            this.lblPulseOnTimeDO3.Name = "lblPulseOnTimeDO3";
            this.lblPulseOnTimeDO3.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO3.TabIndex = 2;
            this.lblPulseOnTimeDO3.Text = "Pulse ON Time ( x 10 mS )";
            // 
            // cbxDO3Type
            // 
            this.cbxDO3Type.FormattingEnabled = true;
            this.cbxDO3Type.Location = new System.Drawing.Point(152, 19);
            this.cbxDO3Type.Name = "cbxDO3Type";
            this.cbxDO3Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO3Type.TabIndex = 1;
            this.cbxDO3Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);
            // 
            // lblDO3Type
            // 
            this.lblDO3Type.AutoSize = true;
            this.lblDO3Type.Location = new System.Drawing.Point(12, 23);
            this.lblDO3Type.Name = "lblDO3Type";
            this.lblDO3Type.Size = new System.Drawing.Size(66, 13);
            this.lblDO3Type.TabIndex = 0;
            this.lblDO3Type.Text = "Output Type";
            // 
            // gbxDO2
            // 
            this.gbxDO2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO2.Controls.Add(this.nudPulseOffTimeDO2);
            this.gbxDO2.Controls.Add(this.nudPulseOnTimeDO2);
            this.gbxDO2.Controls.Add(this.gbxfailSafeDo2);
            this.gbxDO2.Controls.Add(this.lblPulseOffTimeDO2);
            this.gbxDO2.Controls.Add(this.lblPulseOnTimeDO2);
            this.gbxDO2.Controls.Add(this.cbxDO2Type);
            this.gbxDO2.Controls.Add(this.lblDO2Type);
            this.gbxDO2.Location = new System.Drawing.Point(456, 50);
            this.gbxDO2.Name = "gbxDO2";
            this.gbxDO2.Size = new System.Drawing.Size(435, 113);
            this.gbxDO2.TabIndex = 115;
            this.gbxDO2.TabStop = false;
            this.gbxDO2.Text = " DO - 2";
            this.gbxDO2.TextColor = System.Drawing.Color.Blue;
            // 
            // nudPulseOffTimeDO2
            // 
            this.nudPulseOffTimeDO2.Location = new System.Drawing.Point(151, 83);
            this.nudPulseOffTimeDO2.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudPulseOffTimeDO2.Name = "nudPulseOffTimeDO2";
            this.nudPulseOffTimeDO2.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOffTimeDO2.TabIndex = 89;
            this.nudPulseOffTimeDO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOffTimeDO2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudPulseOnTimeDO2
            // 
            this.nudPulseOnTimeDO2.Location = new System.Drawing.Point(151, 51);
            this.nudPulseOnTimeDO2.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudPulseOnTimeDO2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPulseOnTimeDO2.Name = "nudPulseOnTimeDO2";
            this.nudPulseOnTimeDO2.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOnTimeDO2.TabIndex = 88;
            this.nudPulseOnTimeDO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOnTimeDO2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxfailSafeDo2
            // 
            this.gbxfailSafeDo2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxfailSafeDo2.Controls.Add(this.rdbFailsafeOffDO2);
            this.gbxfailSafeDo2.Controls.Add(this.rdbFailsafeOnDO2);
            this.gbxfailSafeDo2.Controls.Add(this.chkfailSafeEnableDO2);
            this.gbxfailSafeDo2.Controls.Add(this.lblFailsafeStsDO2);
            this.gbxfailSafeDo2.Location = new System.Drawing.Point(256, 14);
            this.gbxfailSafeDo2.Name = "gbxfailSafeDo2";
            this.gbxfailSafeDo2.Size = new System.Drawing.Size(168, 84);
            this.gbxfailSafeDo2.TabIndex = 87;
            this.gbxfailSafeDo2.TabStop = false;
            this.gbxfailSafeDo2.Text = " Fail Safe";
            this.gbxfailSafeDo2.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO2
            // 
            this.rdbFailsafeOffDO2.AutoSize = true;
            this.rdbFailsafeOffDO2.Location = new System.Drawing.Point(114, 57);
            this.rdbFailsafeOffDO2.Name = "rdbFailsafeOffDO2";
            this.rdbFailsafeOffDO2.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO2.TabIndex = 8;
            this.rdbFailsafeOffDO2.TabStop = true;
            this.rdbFailsafeOffDO2.Text = "OFF";
            this.rdbFailsafeOffDO2.UseVisualStyleBackColor = true;
            // 
            // rdbFailsafeOnDO2
            // 
            this.rdbFailsafeOnDO2.AutoSize = true;
            this.rdbFailsafeOnDO2.Location = new System.Drawing.Point(68, 57);
            this.rdbFailsafeOnDO2.Name = "rdbFailsafeOnDO2";
            this.rdbFailsafeOnDO2.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO2.TabIndex = 7;
            this.rdbFailsafeOnDO2.TabStop = true;
            this.rdbFailsafeOnDO2.Text = "ON";
            this.rdbFailsafeOnDO2.UseVisualStyleBackColor = true;
            // 
            // chkfailSafeEnableDO2
            // 
            this.chkfailSafeEnableDO2.AutoSize = true;
            this.chkfailSafeEnableDO2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO2.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO2.Name = "chkfailSafeEnableDO2";
            this.chkfailSafeEnableDO2.Size = new System.Drawing.Size(65, 17);
            this.chkfailSafeEnableDO2.TabIndex = 6;
            this.chkfailSafeEnableDO2.Text = "Enable  ";
            this.chkfailSafeEnableDO2.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO2.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);
            // 
            // lblFailsafeStsDO2
            // 
            this.lblFailsafeStsDO2.AutoSize = true;
            this.lblFailsafeStsDO2.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO2.Name = "lblFailsafeStsDO2";
            this.lblFailsafeStsDO2.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO2.TabIndex = 5;
            this.lblFailsafeStsDO2.Text = "Status";
            // 
            // lblPulseOffTimeDO2
            // 
            this.lblPulseOffTimeDO2.AutoSize = true;
            this.lblPulseOffTimeDO2.Location = new System.Drawing.Point(11, 87);
            this.lblPulseOffTimeDO2.Name = "lblPulseOffTimeDO2";
            this.lblPulseOffTimeDO2.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO2.TabIndex = 3;
            this.lblPulseOffTimeDO2.Text = "Pulse OFF Time ( x 10 mS )";
            // 
            // lblPulseOnTimeDO2
            // 
            this.lblPulseOnTimeDO2.AutoSize = true;
            this.lblPulseOnTimeDO2.Location = new System.Drawing.Point(11, 55);
            this.lblPulseOnTimeDO2.Name = "lblPulseOnTimeDO2";
            this.lblPulseOnTimeDO2.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO2.TabIndex = 2;
            this.lblPulseOnTimeDO2.Text = "Pulse ON Time ( x 10 mS )";
            // 
            // cbxDO2Type
            // 
            this.cbxDO2Type.FormattingEnabled = true;
            this.cbxDO2Type.Location = new System.Drawing.Point(151, 19);
            this.cbxDO2Type.Name = "cbxDO2Type";
            this.cbxDO2Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO2Type.TabIndex = 1;
            this.cbxDO2Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);
            // 
            // lblDO2Type
            // 
            this.lblDO2Type.AutoSize = true;
            this.lblDO2Type.Location = new System.Drawing.Point(11, 23);
            this.lblDO2Type.Name = "lblDO2Type";
            this.lblDO2Type.Size = new System.Drawing.Size(66, 13);
            this.lblDO2Type.TabIndex = 0;
            this.lblDO2Type.Text = "Output Type";
            // 
            // gbxDO1
            // 
            this.gbxDO1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO1.Controls.Add(this.nudPulseOffTimeDO1);
            this.gbxDO1.Controls.Add(this.nudPulseOnTimeDO1);
            this.gbxDO1.Controls.Add(this.gbxfailSafeDo1);
            this.gbxDO1.Controls.Add(this.lblPulseOffTimeDO1);
            this.gbxDO1.Controls.Add(this.lblPulseOnTimeDO1);
            this.gbxDO1.Controls.Add(this.cbxDO1Type);
            this.gbxDO1.Controls.Add(this.lblDO1Type);
            this.gbxDO1.Location = new System.Drawing.Point(9, 50);
            this.gbxDO1.Name = "gbxDO1";
            this.gbxDO1.Size = new System.Drawing.Size(437, 113);
            this.gbxDO1.TabIndex = 114;
            this.gbxDO1.TabStop = false;
            this.gbxDO1.Text = " DO - 1";
            this.gbxDO1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudPulseOffTimeDO1
            // 
            this.nudPulseOffTimeDO1.Location = new System.Drawing.Point(151, 83);
            this.nudPulseOffTimeDO1.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudPulseOffTimeDO1.Name = "nudPulseOffTimeDO1";
            this.nudPulseOffTimeDO1.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOffTimeDO1.TabIndex = 89;
            this.nudPulseOffTimeDO1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOffTimeDO1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudPulseOnTimeDO1
            // 
            this.nudPulseOnTimeDO1.Location = new System.Drawing.Point(151, 51);
            this.nudPulseOnTimeDO1.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudPulseOnTimeDO1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPulseOnTimeDO1.Name = "nudPulseOnTimeDO1";
            this.nudPulseOnTimeDO1.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOnTimeDO1.TabIndex = 88;
            this.nudPulseOnTimeDO1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOnTimeDO1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxfailSafeDo1
            // 
            this.gbxfailSafeDo1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxfailSafeDo1.Controls.Add(this.rdbFailsafeOffDO1);
            this.gbxfailSafeDo1.Controls.Add(this.rdbFailsafeOnDO1);
            this.gbxfailSafeDo1.Controls.Add(this.chkfailSafeEnableDO1);
            this.gbxfailSafeDo1.Controls.Add(this.lblFailsafeStsDO1);
            this.gbxfailSafeDo1.Location = new System.Drawing.Point(256, 15);
            this.gbxfailSafeDo1.Name = "gbxfailSafeDo1";
            this.gbxfailSafeDo1.Size = new System.Drawing.Size(168, 84);
            this.gbxfailSafeDo1.TabIndex = 87;
            this.gbxfailSafeDo1.TabStop = false;
            this.gbxfailSafeDo1.Text = " Fail Safe";
            this.gbxfailSafeDo1.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO1
            // 
            this.rdbFailsafeOffDO1.AutoSize = true;
            this.rdbFailsafeOffDO1.Location = new System.Drawing.Point(113, 57);
            this.rdbFailsafeOffDO1.Name = "rdbFailsafeOffDO1";
            this.rdbFailsafeOffDO1.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO1.TabIndex = 8;
            this.rdbFailsafeOffDO1.TabStop = true;
            this.rdbFailsafeOffDO1.Text = "OFF";
            this.rdbFailsafeOffDO1.UseVisualStyleBackColor = true;
            // 
            // rdbFailsafeOnDO1
            // 
            this.rdbFailsafeOnDO1.AutoSize = true;
            this.rdbFailsafeOnDO1.Location = new System.Drawing.Point(67, 57);
            this.rdbFailsafeOnDO1.Name = "rdbFailsafeOnDO1";
            this.rdbFailsafeOnDO1.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO1.TabIndex = 7;
            this.rdbFailsafeOnDO1.TabStop = true;
            this.rdbFailsafeOnDO1.Text = "ON";
            this.rdbFailsafeOnDO1.UseVisualStyleBackColor = true;
            // 
            // chkfailSafeEnableDO1
            // 
            this.chkfailSafeEnableDO1.AutoSize = true;
            this.chkfailSafeEnableDO1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO1.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO1.Name = "chkfailSafeEnableDO1";
            this.chkfailSafeEnableDO1.Size = new System.Drawing.Size(65, 17);
            this.chkfailSafeEnableDO1.TabIndex = 6;
            this.chkfailSafeEnableDO1.Text = "Enable  ";
            this.chkfailSafeEnableDO1.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO1.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);
            // 
            // lblFailsafeStsDO1
            // 
            this.lblFailsafeStsDO1.AutoSize = true;
            this.lblFailsafeStsDO1.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO1.Name = "lblFailsafeStsDO1";
            this.lblFailsafeStsDO1.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO1.TabIndex = 5;
            this.lblFailsafeStsDO1.Text = "Status";
            // 
            // lblPulseOffTimeDO1
            // 
            this.lblPulseOffTimeDO1.AutoSize = true;
            this.lblPulseOffTimeDO1.Location = new System.Drawing.Point(11, 87);
            this.lblPulseOffTimeDO1.Name = "lblPulseOffTimeDO1";
            this.lblPulseOffTimeDO1.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO1.TabIndex = 3;
            this.lblPulseOffTimeDO1.Text = "Pulse OFF Time ( x 10 mS )";
            // 
            // lblPulseOnTimeDO1
            // 
            this.lblPulseOnTimeDO1.AutoSize = true;
            this.lblPulseOnTimeDO1.Location = new System.Drawing.Point(11, 55);
            this.lblPulseOnTimeDO1.Name = "lblPulseOnTimeDO1";
            this.lblPulseOnTimeDO1.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO1.TabIndex = 2;
            this.lblPulseOnTimeDO1.Text = "Pulse ON Time ( x 10 mS )";
            // 
            // cbxDO1Type
            // 
            this.cbxDO1Type.FormattingEnabled = true;
            this.cbxDO1Type.Location = new System.Drawing.Point(151, 19);
            this.cbxDO1Type.Name = "cbxDO1Type";
            this.cbxDO1Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO1Type.TabIndex = 1;
            this.cbxDO1Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);
            // 
            // lblDO1Type
            // 
            this.lblDO1Type.AutoSize = true;
            this.lblDO1Type.Location = new System.Drawing.Point(11, 23);
            this.lblDO1Type.Name = "lblDO1Type";
            this.lblDO1Type.Size = new System.Drawing.Size(66, 13);
            this.lblDO1Type.TabIndex = 0;
            this.lblDO1Type.Text = "Output Type";
            // 
            // tab_DI
            // 
            this.tab_DI.BackColor = System.Drawing.SystemColors.Control;
            this.tab_DI.Controls.Add(this.gbxDI9);
            this.tab_DI.Controls.Add(this.gbxDIType);
            this.tab_DI.Controls.Add(this.gbxDI12);
            this.tab_DI.Controls.Add(this.gbxDI5);
            this.tab_DI.Controls.Add(this.gbxDI11);
            this.tab_DI.Controls.Add(this.gbxDI10);
            this.tab_DI.Controls.Add(this.gbxDI8);
            this.tab_DI.Controls.Add(this.gbxDI4);
            this.tab_DI.Controls.Add(this.gbxDI7);
            this.tab_DI.Controls.Add(this.gbxDI3);
            this.tab_DI.Controls.Add(this.gbxDI6);
            this.tab_DI.Controls.Add(this.gbxDI2);
            this.tab_DI.Controls.Add(this.gbxDI1);
            this.tab_DI.Location = new System.Drawing.Point(4, 22);
            this.tab_DI.Name = "tab_DI";
            this.tab_DI.Size = new System.Drawing.Size(901, 381);
            this.tab_DI.TabIndex = 2;
            this.tab_DI.Text = "Digital Inputs";
            // 
            // gbxDI9
            // 
            this.gbxDI9.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI9.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI9.Controls.Add(this.nudDebouncingTimedi9);
            this.gbxDI9.Controls.Add(this.lblDebounicingTimedi9);
            this.gbxDI9.Location = new System.Drawing.Point(52, 233);
            this.gbxDI9.Name = "gbxDI9";
            this.gbxDI9.Size = new System.Drawing.Size(190, 60);
            this.gbxDI9.TabIndex = 94;
            this.gbxDI9.TabStop = false;
            this.gbxDI9.Text = " DI - 9";
            this.gbxDI9.TextColor = System.Drawing.Color.Blue;
            // 
            // nudDebouncingTimedi9
            // 
            this.nudDebouncingTimedi9.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi9.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi9.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi9.Name = "nudDebouncingTimedi9";
            this.nudDebouncingTimedi9.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi9.TabIndex = 70;
            this.nudDebouncingTimedi9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi9.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDebounicingTimedi9
            // 
            this.lblDebounicingTimedi9.AutoSize = true;
            this.lblDebounicingTimedi9.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi9.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi9.Name = "lblDebounicingTimedi9";
            this.lblDebounicingTimedi9.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi9.TabIndex = 69;
            this.lblDebounicingTimedi9.Tag = "";
            this.lblDebounicingTimedi9.Text = "Filter Time (mSec)";
            // 
            // gbxDIType
            // 
            this.gbxDIType.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDIType.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDIType.Controls.Add(this.lblDIType);
            this.gbxDIType.Controls.Add(this.cbxDIType);
            this.gbxDIType.Location = new System.Drawing.Point(324, 14);
            this.gbxDIType.Name = "gbxDIType";
            this.gbxDIType.Size = new System.Drawing.Size(260, 60);
            this.gbxDIType.TabIndex = 96;
            this.gbxDIType.TabStop = false;
            this.gbxDIType.Text = " DI-Type";
            this.gbxDIType.TextColor = System.Drawing.Color.Blue;
            // 
            // lblDIType
            // 
            this.lblDIType.AutoSize = true;
            this.lblDIType.Location = new System.Drawing.Point(17, 27);
            this.lblDIType.Name = "lblDIType";
            this.lblDIType.Size = new System.Drawing.Size(58, 13);
            this.lblDIType.TabIndex = 94;
            this.lblDIType.Text = "Input Type";
            // 
            // cbxDIType
            // 
            this.cbxDIType.FormattingEnabled = true;
            this.cbxDIType.Location = new System.Drawing.Point(111, 23);
            this.cbxDIType.Name = "cbxDIType";
            this.cbxDIType.Size = new System.Drawing.Size(136, 21);
            this.cbxDIType.TabIndex = 95;
            // 
            // gbxDI12
            // 
            this.gbxDI12.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI12.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI12.Controls.Add(this.lblDebounicingTimedi12);
            this.gbxDI12.Controls.Add(this.nudDebouncingTimedi12);
            this.gbxDI12.Location = new System.Drawing.Point(666, 233);
            this.gbxDI12.Name = "gbxDI12";
            this.gbxDI12.Size = new System.Drawing.Size(190, 60);
            this.gbxDI12.TabIndex = 95;
            this.gbxDI12.TabStop = false;
            this.gbxDI12.Text = " DI - 12";
            this.gbxDI12.TextColor = System.Drawing.Color.Blue;
            // 
            // lblDebounicingTimedi12
            // 
            this.lblDebounicingTimedi12.AutoSize = true;
            this.lblDebounicingTimedi12.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi12.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi12.Name = "lblDebounicingTimedi12";
            this.lblDebounicingTimedi12.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi12.TabIndex = 69;
            this.lblDebounicingTimedi12.Tag = "";
            this.lblDebounicingTimedi12.Text = "Filter Time (mSec)";
            // 
            // nudDebouncingTimedi12
            // 
            this.nudDebouncingTimedi12.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi12.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi12.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi12.Name = "nudDebouncingTimedi12";
            this.nudDebouncingTimedi12.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi12.TabIndex = 118;
            this.nudDebouncingTimedi12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi12.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI5
            // 
            this.gbxDI5.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI5.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI5.Controls.Add(this.nudDebouncingTimedi5);
            this.gbxDI5.Controls.Add(this.lblDebounicingTimedi5);
            this.gbxDI5.Location = new System.Drawing.Point(52, 161);
            this.gbxDI5.Name = "gbxDI5";
            this.gbxDI5.Size = new System.Drawing.Size(190, 60);
            this.gbxDI5.TabIndex = 90;
            this.gbxDI5.TabStop = false;
            this.gbxDI5.Text = " DI - 5";
            this.gbxDI5.TextColor = System.Drawing.Color.Blue;
            this.gbxDI5.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudDebouncingTimedi5
            // 
            this.nudDebouncingTimedi5.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi5.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi5.Name = "nudDebouncingTimedi5";
            this.nudDebouncingTimedi5.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi5.TabIndex = 70;
            this.nudDebouncingTimedi5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDebounicingTimedi5
            // 
            this.lblDebounicingTimedi5.AutoSize = true;
            this.lblDebounicingTimedi5.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi5.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi5.Name = "lblDebounicingTimedi5";
            this.lblDebounicingTimedi5.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi5.TabIndex = 69;
            this.lblDebounicingTimedi5.Tag = "";
            this.lblDebounicingTimedi5.Text = "Filter Time (mSec)";
            // 
            // gbxDI11
            // 
            this.gbxDI11.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI11.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI11.Controls.Add(this.lblDebounicingTimedi11);
            this.gbxDI11.Controls.Add(this.nudDebouncingTimedi11);
            this.gbxDI11.Location = new System.Drawing.Point(462, 233);
            this.gbxDI11.Name = "gbxDI11";
            this.gbxDI11.Size = new System.Drawing.Size(190, 60);
            this.gbxDI11.TabIndex = 96;
            this.gbxDI11.TabStop = false;
            this.gbxDI11.Text = " DI  - 11";
            this.gbxDI11.TextColor = System.Drawing.Color.Blue;
            // 
            // lblDebounicingTimedi11
            // 
            this.lblDebounicingTimedi11.AutoSize = true;
            this.lblDebounicingTimedi11.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi11.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi11.Name = "lblDebounicingTimedi11";
            this.lblDebounicingTimedi11.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi11.TabIndex = 69;
            this.lblDebounicingTimedi11.Tag = "";
            this.lblDebounicingTimedi11.Text = "Filter Time (mSec)";
            // 
            // nudDebouncingTimedi11
            // 
            this.nudDebouncingTimedi11.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi11.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi11.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi11.Name = "nudDebouncingTimedi11";
            this.nudDebouncingTimedi11.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi11.TabIndex = 106;
            this.nudDebouncingTimedi11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi11.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI10
            // 
            this.gbxDI10.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI10.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI10.Controls.Add(this.lblDebounicingTimedi10);
            this.gbxDI10.Controls.Add(this.nudDebouncingTimedi10);
            this.gbxDI10.Location = new System.Drawing.Point(257, 233);
            this.gbxDI10.Name = "gbxDI10";
            this.gbxDI10.Size = new System.Drawing.Size(190, 60);
            this.gbxDI10.TabIndex = 97;
            this.gbxDI10.TabStop = false;
            this.gbxDI10.Text = " DI - 10";
            this.gbxDI10.TextColor = System.Drawing.Color.Blue;
            // 
            // lblDebounicingTimedi10
            // 
            this.lblDebounicingTimedi10.AutoSize = true;
            this.lblDebounicingTimedi10.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi10.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi10.Name = "lblDebounicingTimedi10";
            this.lblDebounicingTimedi10.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi10.TabIndex = 69;
            this.lblDebounicingTimedi10.Tag = "";
            this.lblDebounicingTimedi10.Text = "Filter Time (mSec)";
            // 
            // nudDebouncingTimedi10
            // 
            this.nudDebouncingTimedi10.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi10.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi10.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi10.Name = "nudDebouncingTimedi10";
            this.nudDebouncingTimedi10.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi10.TabIndex = 86;
            this.nudDebouncingTimedi10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi10.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI8
            // 
            this.gbxDI8.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI8.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI8.Controls.Add(this.lblDebounicingTimedi8);
            this.gbxDI8.Controls.Add(this.nudDebouncingTimedi8);
            this.gbxDI8.Location = new System.Drawing.Point(666, 161);
            this.gbxDI8.Name = "gbxDI8";
            this.gbxDI8.Size = new System.Drawing.Size(190, 60);
            this.gbxDI8.TabIndex = 91;
            this.gbxDI8.TabStop = false;
            this.gbxDI8.Text = " DI - 8";
            this.gbxDI8.TextColor = System.Drawing.Color.Blue;
            this.gbxDI8.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // lblDebounicingTimedi8
            // 
            this.lblDebounicingTimedi8.AutoSize = true;
            this.lblDebounicingTimedi8.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi8.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi8.Name = "lblDebounicingTimedi8";
            this.lblDebounicingTimedi8.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi8.TabIndex = 69;
            this.lblDebounicingTimedi8.Tag = "";
            this.lblDebounicingTimedi8.Text = "Filter Time (mSec)";
            // 
            // nudDebouncingTimedi8
            // 
            this.nudDebouncingTimedi8.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi8.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi8.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi8.Name = "nudDebouncingTimedi8";
            this.nudDebouncingTimedi8.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi8.TabIndex = 118;
            this.nudDebouncingTimedi8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi8.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI4
            // 
            this.gbxDI4.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI4.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI4.Controls.Add(this.lblDebounicingTimedi4);
            this.gbxDI4.Controls.Add(this.nudDebouncingTimedi4);
            this.gbxDI4.Location = new System.Drawing.Point(666, 91);
            this.gbxDI4.Name = "gbxDI4";
            this.gbxDI4.Size = new System.Drawing.Size(190, 60);
            this.gbxDI4.TabIndex = 87;
            this.gbxDI4.TabStop = false;
            this.gbxDI4.Text = " DI - 4";
            this.gbxDI4.TextColor = System.Drawing.Color.Blue;
            this.gbxDI4.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // lblDebounicingTimedi4
            // 
            this.lblDebounicingTimedi4.AutoSize = true;
            this.lblDebounicingTimedi4.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi4.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi4.Name = "lblDebounicingTimedi4";
            this.lblDebounicingTimedi4.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi4.TabIndex = 69;
            this.lblDebounicingTimedi4.Tag = "";
            this.lblDebounicingTimedi4.Text = "Filter Time (mSec)";
            // 
            // nudDebouncingTimedi4
            // 
            this.nudDebouncingTimedi4.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi4.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi4.Name = "nudDebouncingTimedi4";
            this.nudDebouncingTimedi4.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi4.TabIndex = 114;
            this.nudDebouncingTimedi4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI7
            // 
            this.gbxDI7.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI7.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI7.Controls.Add(this.lblDebounicingTimedi7);
            this.gbxDI7.Controls.Add(this.nudDebouncingTimedi7);
            this.gbxDI7.Location = new System.Drawing.Point(462, 161);
            this.gbxDI7.Name = "gbxDI7";
            this.gbxDI7.Size = new System.Drawing.Size(190, 60);
            this.gbxDI7.TabIndex = 92;
            this.gbxDI7.TabStop = false;
            this.gbxDI7.Text = " DI  - 7";
            this.gbxDI7.TextColor = System.Drawing.Color.Blue;
            this.gbxDI7.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // lblDebounicingTimedi7
            // 
            this.lblDebounicingTimedi7.AutoSize = true;
            this.lblDebounicingTimedi7.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi7.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi7.Name = "lblDebounicingTimedi7";
            this.lblDebounicingTimedi7.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi7.TabIndex = 69;
            this.lblDebounicingTimedi7.Tag = "";
            this.lblDebounicingTimedi7.Text = "Filter Time (mSec)";
            // 
            // nudDebouncingTimedi7
            // 
            this.nudDebouncingTimedi7.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi7.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi7.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi7.Name = "nudDebouncingTimedi7";
            this.nudDebouncingTimedi7.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi7.TabIndex = 106;
            this.nudDebouncingTimedi7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi7.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI3
            // 
            this.gbxDI3.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI3.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI3.Controls.Add(this.lblDebounicingTimedi3);
            this.gbxDI3.Controls.Add(this.nudDebouncingTimedi3);
            this.gbxDI3.Location = new System.Drawing.Point(462, 91);
            this.gbxDI3.Name = "gbxDI3";
            this.gbxDI3.Size = new System.Drawing.Size(190, 60);
            this.gbxDI3.TabIndex = 88;
            this.gbxDI3.TabStop = false;
            this.gbxDI3.Text = " DI - 3";
            this.gbxDI3.TextColor = System.Drawing.Color.Blue;
            this.gbxDI3.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // lblDebounicingTimedi3
            // 
            this.lblDebounicingTimedi3.AutoSize = true;
            this.lblDebounicingTimedi3.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi3.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi3.Name = "lblDebounicingTimedi3";
            this.lblDebounicingTimedi3.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi3.TabIndex = 69;
            this.lblDebounicingTimedi3.Tag = "";
            this.lblDebounicingTimedi3.Text = "Filter Time (mSec)";
            // 
            // nudDebouncingTimedi3
            // 
            this.nudDebouncingTimedi3.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi3.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi3.Name = "nudDebouncingTimedi3";
            this.nudDebouncingTimedi3.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi3.TabIndex = 110;
            this.nudDebouncingTimedi3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI6
            // 
            this.gbxDI6.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI6.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI6.Controls.Add(this.lblDebounicingTimedi6);
            this.gbxDI6.Controls.Add(this.nudDebouncingTimedi6);
            this.gbxDI6.Location = new System.Drawing.Point(257, 161);
            this.gbxDI6.Name = "gbxDI6";
            this.gbxDI6.Size = new System.Drawing.Size(190, 60);
            this.gbxDI6.TabIndex = 93;
            this.gbxDI6.TabStop = false;
            this.gbxDI6.Text = " DI - 6";
            this.gbxDI6.TextColor = System.Drawing.Color.Blue;
            this.gbxDI6.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // lblDebounicingTimedi6
            // 
            this.lblDebounicingTimedi6.AutoSize = true;
            this.lblDebounicingTimedi6.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi6.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi6.Name = "lblDebounicingTimedi6";
            this.lblDebounicingTimedi6.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi6.TabIndex = 69;
            this.lblDebounicingTimedi6.Tag = "";
            this.lblDebounicingTimedi6.Text = "Filter Time (mSec)";
            // 
            // nudDebouncingTimedi6
            // 
            this.nudDebouncingTimedi6.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi6.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi6.Name = "nudDebouncingTimedi6";
            this.nudDebouncingTimedi6.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi6.TabIndex = 86;
            this.nudDebouncingTimedi6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi6.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI2
            // 
            this.gbxDI2.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI2.Controls.Add(this.lblDebounicingTimedi2);
            this.gbxDI2.Controls.Add(this.nudDebouncingTimedi2);
            this.gbxDI2.Location = new System.Drawing.Point(257, 91);
            this.gbxDI2.Name = "gbxDI2";
            this.gbxDI2.Size = new System.Drawing.Size(190, 60);
            this.gbxDI2.TabIndex = 89;
            this.gbxDI2.TabStop = false;
            this.gbxDI2.Text = " DI - 2";
            this.gbxDI2.TextColor = System.Drawing.Color.Blue;
            this.gbxDI2.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // lblDebounicingTimedi2
            // 
            this.lblDebounicingTimedi2.AutoSize = true;
            this.lblDebounicingTimedi2.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi2.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi2.Name = "lblDebounicingTimedi2";
            this.lblDebounicingTimedi2.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi2.TabIndex = 69;
            this.lblDebounicingTimedi2.Tag = "";
            this.lblDebounicingTimedi2.Text = "Filter Time (mSec)";
            // 
            // nudDebouncingTimedi2
            // 
            this.nudDebouncingTimedi2.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi2.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi2.Name = "nudDebouncingTimedi2";
            this.nudDebouncingTimedi2.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi2.TabIndex = 82;
            this.nudDebouncingTimedi2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI1
            // 
            this.gbxDI1.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI1.Controls.Add(this.nudDebouncingTimedi1);
            this.gbxDI1.Controls.Add(this.lblDebounicingTimedi1);
            this.gbxDI1.Location = new System.Drawing.Point(52, 91);
            this.gbxDI1.Name = "gbxDI1";
            this.gbxDI1.Size = new System.Drawing.Size(190, 60);
            this.gbxDI1.TabIndex = 86;
            this.gbxDI1.TabStop = false;
            this.gbxDI1.Text = " DI - 1";
            this.gbxDI1.TextColor = System.Drawing.Color.Blue;
            this.gbxDI1.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudDebouncingTimedi1
            // 
            this.nudDebouncingTimedi1.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi1.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi1.Name = "nudDebouncingTimedi1";
            this.nudDebouncingTimedi1.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi1.TabIndex = 68;
            this.nudDebouncingTimedi1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDebounicingTimedi1
            // 
            this.lblDebounicingTimedi1.AutoSize = true;
            this.lblDebounicingTimedi1.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi1.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi1.Name = "lblDebounicingTimedi1";
            this.lblDebounicingTimedi1.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi1.TabIndex = 69;
            this.lblDebounicingTimedi1.Tag = "";
            this.lblDebounicingTimedi1.Text = "Filter Time (mSec)";
            // 
            // tab_AI
            // 
            this.tab_AI.BackColor = System.Drawing.SystemColors.Control;
            this.tab_AI.Controls.Add(this.lblSelChan);
            this.tab_AI.Controls.Add(this.tbxChannel);
            this.tab_AI.Controls.Add(this.btnUP);
            this.tab_AI.Controls.Add(this.gbxAI);
            this.tab_AI.Controls.Add(this.btnDN);
            this.tab_AI.Location = new System.Drawing.Point(4, 22);
            this.tab_AI.Name = "tab_AI";
            this.tab_AI.Padding = new System.Windows.Forms.Padding(3);
            this.tab_AI.Size = new System.Drawing.Size(901, 381);
            this.tab_AI.TabIndex = 0;
            this.tab_AI.Text = "Analog Inputs";
            // 
            // lblSelChan
            // 
            this.lblSelChan.AutoSize = true;
            this.lblSelChan.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelChan.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelChan.Location = new System.Drawing.Point(306, 22);
            this.lblSelChan.Name = "lblSelChan";
            this.lblSelChan.Size = new System.Drawing.Size(117, 17);
            this.lblSelChan.TabIndex = 80;
            this.lblSelChan.Tag = "";
            this.lblSelChan.Text = "Select Channel";
            // 
            // tbxChannel
            // 
            this.tbxChannel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxChannel.Location = new System.Drawing.Point(457, 18);
            this.tbxChannel.Name = "tbxChannel";
            this.tbxChannel.ReadOnly = true;
            this.tbxChannel.Size = new System.Drawing.Size(69, 26);
            this.tbxChannel.TabIndex = 5;
            this.tbxChannel.Text = "1";
            this.tbxChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnUP
            // 
            this.btnUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUP.Location = new System.Drawing.Point(524, 15);
            this.btnUP.Name = "btnUP";
            this.btnUP.Size = new System.Drawing.Size(30, 30);
            this.btnUP.TabIndex = 3;
            this.btnUP.Text = "+";
            this.btnUP.UseVisualStyleBackColor = true;
            this.btnUP.Click += new System.EventHandler(this.BtnUP_Click);
            // 
            // gbxAI
            // 
            this.gbxAI.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAI.Controls.Add(this.gbxAlarm_4);
            this.gbxAI.Controls.Add(this.gbxClippingIP);
            this.gbxAI.Controls.Add(this.gbxAlarm_3);
            this.gbxAI.Controls.Add(this.nudZeroOffset);
            this.gbxAI.Controls.Add(this.gbxAlarm_2);
            this.gbxAI.Controls.Add(this.gbxDCRange);
            this.gbxAI.Controls.Add(this.cbxRsln);
            this.gbxAI.Controls.Add(this.cbxUnits);
            this.gbxAI.Controls.Add(this.gbxAlarm_1);
            this.gbxAI.Controls.Add(this.cbxInputType);
            this.gbxAI.Controls.Add(this.lblInputType);
            this.gbxAI.Controls.Add(this.lblRsln);
            this.gbxAI.Controls.Add(this.gbxDCSignal);
            this.gbxAI.Controls.Add(this.lblZeroOffset);
            this.gbxAI.Controls.Add(this.lblUnits);
            this.gbxAI.Location = new System.Drawing.Point(17, 53);
            this.gbxAI.Name = "gbxAI";
            this.gbxAI.Size = new System.Drawing.Size(866, 314);
            this.gbxAI.TabIndex = 73;
            this.gbxAI.TabStop = false;
            this.gbxAI.Text = " AI - 1";
            this.gbxAI.TextColor = System.Drawing.Color.Blue;
            // 
            // gbxAlarm_4
            // 
            this.gbxAlarm_4.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_4.Controls.Add(this.nudAlarm_4_Hys);
            this.gbxAlarm_4.Controls.Add(this.nudAlarm_4_SP);
            this.gbxAlarm_4.Controls.Add(this.cbx_Alarm_4_Type);
            this.gbxAlarm_4.Controls.Add(this.lblAlarm_4_SP);
            this.gbxAlarm_4.Controls.Add(this.lblAlarm_4_Type);
            this.gbxAlarm_4.Controls.Add(this.lblAlarm_4_Hyst);
            this.gbxAlarm_4.Controls.Add(this.chkAlarm_4_Inhibit);
            this.gbxAlarm_4.Location = new System.Drawing.Point(657, 159);
            this.gbxAlarm_4.Name = "gbxAlarm_4";
            this.gbxAlarm_4.Size = new System.Drawing.Size(199, 145);
            this.gbxAlarm_4.TabIndex = 77;
            this.gbxAlarm_4.TabStop = false;
            this.gbxAlarm_4.Text = " ALARM - 4";
            this.gbxAlarm_4.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_4_Hys
            // 
            this.nudAlarm_4_Hys.DecimalPlaces = 2;
            this.nudAlarm_4_Hys.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_4_Hys.Location = new System.Drawing.Point(87, 83);
            this.nudAlarm_4_Hys.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAlarm_4_Hys.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlarm_4_Hys.Name = "nudAlarm_4_Hys";
            this.nudAlarm_4_Hys.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_4_Hys.TabIndex = 67;
            this.nudAlarm_4_Hys.Tag = "";
            this.nudAlarm_4_Hys.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_4_Hys.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAlarm_4_SP
            // 
            this.nudAlarm_4_SP.DecimalPlaces = 2;
            this.nudAlarm_4_SP.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_4_SP.Location = new System.Drawing.Point(87, 51);
            this.nudAlarm_4_SP.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudAlarm_4_SP.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudAlarm_4_SP.Name = "nudAlarm_4_SP";
            this.nudAlarm_4_SP.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_4_SP.TabIndex = 67;
            this.nudAlarm_4_SP.Tag = "";
            this.nudAlarm_4_SP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_4_Type
            // 
            this.cbx_Alarm_4_Type.FormattingEnabled = true;
            this.cbx_Alarm_4_Type.Location = new System.Drawing.Point(87, 21);
            this.cbx_Alarm_4_Type.Name = "cbx_Alarm_4_Type";
            this.cbx_Alarm_4_Type.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_4_Type.TabIndex = 44;
            this.cbx_Alarm_4_Type.Tag = "1";
            this.cbx_Alarm_4_Type.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_4_Type_SelectedIndexChanged);
            // 
            // lblAlarm_4_SP
            // 
            this.lblAlarm_4_SP.AutoSize = true;
            this.lblAlarm_4_SP.Location = new System.Drawing.Point(11, 55);
            this.lblAlarm_4_SP.Name = "lblAlarm_4_SP";
            this.lblAlarm_4_SP.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_4_SP.TabIndex = 38;
            this.lblAlarm_4_SP.Text = "Set Point";
            // 
            // lblAlarm_4_Type
            // 
            this.lblAlarm_4_Type.AutoSize = true;
            this.lblAlarm_4_Type.Location = new System.Drawing.Point(11, 25);
            this.lblAlarm_4_Type.Name = "lblAlarm_4_Type";
            this.lblAlarm_4_Type.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_4_Type.TabIndex = 37;
            this.lblAlarm_4_Type.Text = "Type";
            // 
            // lblAlarm_4_Hyst
            // 
            this.lblAlarm_4_Hyst.AutoSize = true;
            this.lblAlarm_4_Hyst.Location = new System.Drawing.Point(11, 87);
            this.lblAlarm_4_Hyst.Name = "lblAlarm_4_Hyst";
            this.lblAlarm_4_Hyst.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_4_Hyst.TabIndex = 39;
            this.lblAlarm_4_Hyst.Text = "Hysteresis";
            // 
            // chkAlarm_4_Inhibit
            // 
            this.chkAlarm_4_Inhibit.AutoSize = true;
            this.chkAlarm_4_Inhibit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_4_Inhibit.Location = new System.Drawing.Point(11, 116);
            this.chkAlarm_4_Inhibit.Name = "chkAlarm_4_Inhibit";
            this.chkAlarm_4_Inhibit.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_4_Inhibit.TabIndex = 40;
            this.chkAlarm_4_Inhibit.Text = "Inhibit            ";
            this.chkAlarm_4_Inhibit.UseVisualStyleBackColor = true;
            // 
            // gbxClippingIP
            // 
            this.gbxClippingIP.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxClippingIP.Controls.Add(this.nudHighClipValue);
            this.gbxClippingIP.Controls.Add(this.nudLowClipValue);
            this.gbxClippingIP.Controls.Add(this.chkHiClip);
            this.gbxClippingIP.Controls.Add(this.chkLoClip);
            this.gbxClippingIP.Controls.Add(this.lblLowClipValue);
            this.gbxClippingIP.Controls.Add(this.lblHighClipValue);
            this.gbxClippingIP.Location = new System.Drawing.Point(11, 206);
            this.gbxClippingIP.Name = "gbxClippingIP";
            this.gbxClippingIP.Size = new System.Drawing.Size(422, 98);
            this.gbxClippingIP.TabIndex = 79;
            this.gbxClippingIP.TabStop = false;
            this.gbxClippingIP.Tag = "DCInputBased";
            this.gbxClippingIP.Text = " CLIPPING";
            this.gbxClippingIP.TextColor = System.Drawing.Color.Blue;
            // 
            // nudHighClipValue
            // 
            this.nudHighClipValue.DecimalPlaces = 2;
            this.nudHighClipValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudHighClipValue.Location = new System.Drawing.Point(311, 60);
            this.nudHighClipValue.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudHighClipValue.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudHighClipValue.Name = "nudHighClipValue";
            this.nudHighClipValue.Size = new System.Drawing.Size(90, 20);
            this.nudHighClipValue.TabIndex = 49;
            this.nudHighClipValue.Tag = "DCInputBased";
            this.nudHighClipValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudLowClipValue
            // 
            this.nudLowClipValue.DecimalPlaces = 2;
            this.nudLowClipValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudLowClipValue.Location = new System.Drawing.Point(105, 60);
            this.nudLowClipValue.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudLowClipValue.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudLowClipValue.Name = "nudLowClipValue";
            this.nudLowClipValue.Size = new System.Drawing.Size(90, 20);
            this.nudLowClipValue.TabIndex = 48;
            this.nudLowClipValue.Tag = "DCInputBased";
            this.nudLowClipValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkHiClip
            // 
            this.chkHiClip.AutoSize = true;
            this.chkHiClip.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHiClip.Checked = true;
            this.chkHiClip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHiClip.Location = new System.Drawing.Point(221, 28);
            this.chkHiClip.Name = "chkHiClip";
            this.chkHiClip.Size = new System.Drawing.Size(104, 17);
            this.chkHiClip.TabIndex = 46;
            this.chkHiClip.Tag = "DCInputBased";
            this.chkHiClip.Text = "High Clip            ";
            this.chkHiClip.UseVisualStyleBackColor = true;
            this.chkHiClip.CheckedChanged += new System.EventHandler(this.chkHiClipIP1_CheckedChanged);
            // 
            // chkLoClip
            // 
            this.chkLoClip.AutoSize = true;
            this.chkLoClip.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLoClip.Checked = true;
            this.chkLoClip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLoClip.Location = new System.Drawing.Point(18, 28);
            this.chkLoClip.Name = "chkLoClip";
            this.chkLoClip.Size = new System.Drawing.Size(102, 17);
            this.chkLoClip.TabIndex = 41;
            this.chkLoClip.Tag = "DCInputBased";
            this.chkLoClip.Text = "Low Clip            ";
            this.chkLoClip.UseVisualStyleBackColor = true;
            this.chkLoClip.CheckedChanged += new System.EventHandler(this.chkLoClipIP1_CheckedChanged);
            // 
            // lblLowClipValue
            // 
            this.lblLowClipValue.AutoSize = true;
            this.lblLowClipValue.Location = new System.Drawing.Point(18, 64);
            this.lblLowClipValue.Name = "lblLowClipValue";
            this.lblLowClipValue.Size = new System.Drawing.Size(77, 13);
            this.lblLowClipValue.TabIndex = 41;
            this.lblLowClipValue.Text = "Low Clip Value";
            // 
            // lblHighClipValue
            // 
            this.lblHighClipValue.AutoSize = true;
            this.lblHighClipValue.Location = new System.Drawing.Point(221, 64);
            this.lblHighClipValue.Name = "lblHighClipValue";
            this.lblHighClipValue.Size = new System.Drawing.Size(79, 13);
            this.lblHighClipValue.TabIndex = 46;
            this.lblHighClipValue.Text = "High Clip Value";
            // 
            // gbxAlarm_3
            // 
            this.gbxAlarm_3.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_3.Controls.Add(this.nudAlarm_3_Hys);
            this.gbxAlarm_3.Controls.Add(this.nudAlarm_3_SP);
            this.gbxAlarm_3.Controls.Add(this.cbx_Alarm_3_Type);
            this.gbxAlarm_3.Controls.Add(this.lblAlarm_3_Type);
            this.gbxAlarm_3.Controls.Add(this.lblAlarm_3_SP);
            this.gbxAlarm_3.Controls.Add(this.lblAlarm_3_Hyst);
            this.gbxAlarm_3.Controls.Add(this.chkAlarm_3_Inhibit);
            this.gbxAlarm_3.Location = new System.Drawing.Point(448, 159);
            this.gbxAlarm_3.Name = "gbxAlarm_3";
            this.gbxAlarm_3.Size = new System.Drawing.Size(199, 145);
            this.gbxAlarm_3.TabIndex = 78;
            this.gbxAlarm_3.TabStop = false;
            this.gbxAlarm_3.Text = " ALARM - 3";
            this.gbxAlarm_3.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_3_Hys
            // 
            this.nudAlarm_3_Hys.DecimalPlaces = 2;
            this.nudAlarm_3_Hys.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_3_Hys.Location = new System.Drawing.Point(87, 83);
            this.nudAlarm_3_Hys.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAlarm_3_Hys.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlarm_3_Hys.Name = "nudAlarm_3_Hys";
            this.nudAlarm_3_Hys.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_3_Hys.TabIndex = 67;
            this.nudAlarm_3_Hys.Tag = "";
            this.nudAlarm_3_Hys.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_3_Hys.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAlarm_3_SP
            // 
            this.nudAlarm_3_SP.DecimalPlaces = 2;
            this.nudAlarm_3_SP.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_3_SP.Location = new System.Drawing.Point(87, 51);
            this.nudAlarm_3_SP.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudAlarm_3_SP.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudAlarm_3_SP.Name = "nudAlarm_3_SP";
            this.nudAlarm_3_SP.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_3_SP.TabIndex = 67;
            this.nudAlarm_3_SP.Tag = "";
            this.nudAlarm_3_SP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_3_Type
            // 
            this.cbx_Alarm_3_Type.FormattingEnabled = true;
            this.cbx_Alarm_3_Type.Location = new System.Drawing.Point(87, 21);
            this.cbx_Alarm_3_Type.Name = "cbx_Alarm_3_Type";
            this.cbx_Alarm_3_Type.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_3_Type.TabIndex = 43;
            this.cbx_Alarm_3_Type.Tag = "1";
            this.cbx_Alarm_3_Type.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_3_Type_SelectedIndexChanged);
            // 
            // lblAlarm_3_Type
            // 
            this.lblAlarm_3_Type.AutoSize = true;
            this.lblAlarm_3_Type.Location = new System.Drawing.Point(11, 25);
            this.lblAlarm_3_Type.Name = "lblAlarm_3_Type";
            this.lblAlarm_3_Type.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_3_Type.TabIndex = 37;
            this.lblAlarm_3_Type.Text = "Type";
            // 
            // lblAlarm_3_SP
            // 
            this.lblAlarm_3_SP.AutoSize = true;
            this.lblAlarm_3_SP.Location = new System.Drawing.Point(11, 55);
            this.lblAlarm_3_SP.Name = "lblAlarm_3_SP";
            this.lblAlarm_3_SP.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_3_SP.TabIndex = 38;
            this.lblAlarm_3_SP.Text = "Set Point";
            // 
            // lblAlarm_3_Hyst
            // 
            this.lblAlarm_3_Hyst.AutoSize = true;
            this.lblAlarm_3_Hyst.Location = new System.Drawing.Point(11, 87);
            this.lblAlarm_3_Hyst.Name = "lblAlarm_3_Hyst";
            this.lblAlarm_3_Hyst.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_3_Hyst.TabIndex = 39;
            this.lblAlarm_3_Hyst.Text = "Hysteresis";
            // 
            // chkAlarm_3_Inhibit
            // 
            this.chkAlarm_3_Inhibit.AutoSize = true;
            this.chkAlarm_3_Inhibit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_3_Inhibit.Location = new System.Drawing.Point(11, 116);
            this.chkAlarm_3_Inhibit.Name = "chkAlarm_3_Inhibit";
            this.chkAlarm_3_Inhibit.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_3_Inhibit.TabIndex = 40;
            this.chkAlarm_3_Inhibit.Text = "Inhibit            ";
            this.chkAlarm_3_Inhibit.UseVisualStyleBackColor = true;
            // 
            // nudZeroOffset
            // 
            this.nudZeroOffset.DecimalPlaces = 2;
            this.nudZeroOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudZeroOffset.Location = new System.Drawing.Point(301, 29);
            this.nudZeroOffset.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudZeroOffset.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudZeroOffset.Name = "nudZeroOffset";
            this.nudZeroOffset.Size = new System.Drawing.Size(100, 20);
            this.nudZeroOffset.TabIndex = 67;
            this.nudZeroOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbxAlarm_2
            // 
            this.gbxAlarm_2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_2.Controls.Add(this.nudAlarm_2_Hys);
            this.gbxAlarm_2.Controls.Add(this.nudAlarm_2_SP);
            this.gbxAlarm_2.Controls.Add(this.cbx_Alarm_2_Type);
            this.gbxAlarm_2.Controls.Add(this.lblAlarm_2_SP);
            this.gbxAlarm_2.Controls.Add(this.lblAlarm_2_Type);
            this.gbxAlarm_2.Controls.Add(this.lblAlarm_2_Hyst);
            this.gbxAlarm_2.Controls.Add(this.chkAlarm_2_Inhibit);
            this.gbxAlarm_2.Location = new System.Drawing.Point(657, 9);
            this.gbxAlarm_2.Name = "gbxAlarm_2";
            this.gbxAlarm_2.Size = new System.Drawing.Size(199, 145);
            this.gbxAlarm_2.TabIndex = 70;
            this.gbxAlarm_2.TabStop = false;
            this.gbxAlarm_2.Text = " ALARM - 2";
            this.gbxAlarm_2.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_2_Hys
            // 
            this.nudAlarm_2_Hys.DecimalPlaces = 2;
            this.nudAlarm_2_Hys.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_2_Hys.Location = new System.Drawing.Point(86, 83);
            this.nudAlarm_2_Hys.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAlarm_2_Hys.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlarm_2_Hys.Name = "nudAlarm_2_Hys";
            this.nudAlarm_2_Hys.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_2_Hys.TabIndex = 52;
            this.nudAlarm_2_Hys.Tag = "";
            this.nudAlarm_2_Hys.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_2_Hys.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAlarm_2_SP
            // 
            this.nudAlarm_2_SP.DecimalPlaces = 2;
            this.nudAlarm_2_SP.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_2_SP.Location = new System.Drawing.Point(86, 51);
            this.nudAlarm_2_SP.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudAlarm_2_SP.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudAlarm_2_SP.Name = "nudAlarm_2_SP";
            this.nudAlarm_2_SP.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_2_SP.TabIndex = 51;
            this.nudAlarm_2_SP.Tag = "";
            this.nudAlarm_2_SP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_2_Type
            // 
            this.cbx_Alarm_2_Type.FormattingEnabled = true;
            this.cbx_Alarm_2_Type.Location = new System.Drawing.Point(86, 21);
            this.cbx_Alarm_2_Type.Name = "cbx_Alarm_2_Type";
            this.cbx_Alarm_2_Type.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_2_Type.TabIndex = 42;
            this.cbx_Alarm_2_Type.Tag = "1";
            this.cbx_Alarm_2_Type.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_2_Type_SelectedIndexChanged);
            // 
            // lblAlarm_2_SP
            // 
            this.lblAlarm_2_SP.AutoSize = true;
            this.lblAlarm_2_SP.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_2_SP.Name = "lblAlarm_2_SP";
            this.lblAlarm_2_SP.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_2_SP.TabIndex = 38;
            this.lblAlarm_2_SP.Text = "Set Point";
            // 
            // lblAlarm_2_Type
            // 
            this.lblAlarm_2_Type.AutoSize = true;
            this.lblAlarm_2_Type.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_2_Type.Name = "lblAlarm_2_Type";
            this.lblAlarm_2_Type.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_2_Type.TabIndex = 37;
            this.lblAlarm_2_Type.Text = "Type";
            // 
            // lblAlarm_2_Hyst
            // 
            this.lblAlarm_2_Hyst.AutoSize = true;
            this.lblAlarm_2_Hyst.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_2_Hyst.Name = "lblAlarm_2_Hyst";
            this.lblAlarm_2_Hyst.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_2_Hyst.TabIndex = 39;
            this.lblAlarm_2_Hyst.Text = "Hysteresis";
            // 
            // chkAlarm_2_Inhibit
            // 
            this.chkAlarm_2_Inhibit.AutoSize = true;
            this.chkAlarm_2_Inhibit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_2_Inhibit.Location = new System.Drawing.Point(10, 116);
            this.chkAlarm_2_Inhibit.Name = "chkAlarm_2_Inhibit";
            this.chkAlarm_2_Inhibit.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_2_Inhibit.TabIndex = 40;
            this.chkAlarm_2_Inhibit.Text = "Inhibit            ";
            this.chkAlarm_2_Inhibit.UseVisualStyleBackColor = true;
            // 
            // gbxDCRange
            // 
            this.gbxDCRange.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDCRange.Controls.Add(this.nudRangeHigh);
            this.gbxDCRange.Controls.Add(this.nudRangeLow);
            this.gbxDCRange.Controls.Add(this.lblRangeLow);
            this.gbxDCRange.Controls.Add(this.lblRangeHigh);
            this.gbxDCRange.Location = new System.Drawing.Point(230, 99);
            this.gbxDCRange.Name = "gbxDCRange";
            this.gbxDCRange.Size = new System.Drawing.Size(203, 93);
            this.gbxDCRange.TabIndex = 69;
            this.gbxDCRange.TabStop = false;
            this.gbxDCRange.Tag = "DCInputBased";
            this.gbxDCRange.Text = " DC RANGE";
            this.gbxDCRange.TextColor = System.Drawing.Color.Blue;
            // 
            // nudRangeHigh
            // 
            this.nudRangeHigh.DecimalPlaces = 2;
            this.nudRangeHigh.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudRangeHigh.Location = new System.Drawing.Point(79, 56);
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
            this.nudRangeHigh.Size = new System.Drawing.Size(100, 20);
            this.nudRangeHigh.TabIndex = 48;
            this.nudRangeHigh.Tag = "DCInputBased";
            this.nudRangeHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudRangeLow
            // 
            this.nudRangeLow.DecimalPlaces = 2;
            this.nudRangeLow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudRangeLow.Location = new System.Drawing.Point(79, 25);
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
            this.nudRangeLow.Size = new System.Drawing.Size(100, 20);
            this.nudRangeLow.TabIndex = 47;
            this.nudRangeLow.Tag = "DCInputBased";
            this.nudRangeLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblRangeLow
            // 
            this.lblRangeLow.AutoSize = true;
            this.lblRangeLow.Location = new System.Drawing.Point(17, 29);
            this.lblRangeLow.Name = "lblRangeLow";
            this.lblRangeLow.Size = new System.Drawing.Size(27, 13);
            this.lblRangeLow.TabIndex = 29;
            this.lblRangeLow.Tag = "DCInputBased";
            this.lblRangeLow.Text = "Low";
            // 
            // lblRangeHigh
            // 
            this.lblRangeHigh.AutoSize = true;
            this.lblRangeHigh.Location = new System.Drawing.Point(17, 60);
            this.lblRangeHigh.Name = "lblRangeHigh";
            this.lblRangeHigh.Size = new System.Drawing.Size(29, 13);
            this.lblRangeHigh.TabIndex = 30;
            this.lblRangeHigh.Tag = "DCInputBased";
            this.lblRangeHigh.Text = "High";
            // 
            // cbxRsln
            // 
            this.cbxRsln.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbxRsln.FormattingEnabled = true;
            this.cbxRsln.Location = new System.Drawing.Point(301, 63);
            this.cbxRsln.Name = "cbxRsln";
            this.cbxRsln.Size = new System.Drawing.Size(100, 21);
            this.cbxRsln.TabIndex = 66;
            this.cbxRsln.Tag = "DCInputBased";
            this.cbxRsln.Text = "0.01";
            this.cbxRsln.SelectedIndexChanged += new System.EventHandler(this.cbxRsln_SelectedIndexChanged);
            // 
            // cbxUnits
            // 
            this.cbxUnits.FormattingEnabled = true;
            this.cbxUnits.Location = new System.Drawing.Point(60, 63);
            this.cbxUnits.Name = "cbxUnits";
            this.cbxUnits.Size = new System.Drawing.Size(106, 21);
            this.cbxUnits.TabIndex = 66;
            this.cbxUnits.Tag = "1";
            this.cbxUnits.SelectedIndexChanged += new System.EventHandler(this.cbxUnits_SelectedIndexChanged);
            // 
            // gbxAlarm_1
            // 
            this.gbxAlarm_1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_1.Controls.Add(this.nudAlarm_1_Hys);
            this.gbxAlarm_1.Controls.Add(this.nudAlarm_1_SP);
            this.gbxAlarm_1.Controls.Add(this.cbx_Alarm_1_Type);
            this.gbxAlarm_1.Controls.Add(this.lblAlarm_1_Type);
            this.gbxAlarm_1.Controls.Add(this.lblAlarm_1_SP);
            this.gbxAlarm_1.Controls.Add(this.chkAlarm_1_Inhibit);
            this.gbxAlarm_1.Controls.Add(this.lblAlarm_1_Hyst);
            this.gbxAlarm_1.Location = new System.Drawing.Point(448, 9);
            this.gbxAlarm_1.Name = "gbxAlarm_1";
            this.gbxAlarm_1.Size = new System.Drawing.Size(199, 145);
            this.gbxAlarm_1.TabIndex = 71;
            this.gbxAlarm_1.TabStop = false;
            this.gbxAlarm_1.Text = " ALARM - 1 ";
            this.gbxAlarm_1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_1_Hys
            // 
            this.nudAlarm_1_Hys.DecimalPlaces = 2;
            this.nudAlarm_1_Hys.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_1_Hys.Location = new System.Drawing.Point(86, 83);
            this.nudAlarm_1_Hys.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAlarm_1_Hys.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlarm_1_Hys.Name = "nudAlarm_1_Hys";
            this.nudAlarm_1_Hys.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_1_Hys.TabIndex = 51;
            this.nudAlarm_1_Hys.Tag = "";
            this.nudAlarm_1_Hys.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_1_Hys.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAlarm_1_SP
            // 
            this.nudAlarm_1_SP.DecimalPlaces = 2;
            this.nudAlarm_1_SP.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_1_SP.Location = new System.Drawing.Point(86, 51);
            this.nudAlarm_1_SP.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudAlarm_1_SP.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudAlarm_1_SP.Name = "nudAlarm_1_SP";
            this.nudAlarm_1_SP.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_1_SP.TabIndex = 50;
            this.nudAlarm_1_SP.Tag = "";
            this.nudAlarm_1_SP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_1_Type
            // 
            this.cbx_Alarm_1_Type.FormattingEnabled = true;
            this.cbx_Alarm_1_Type.Location = new System.Drawing.Point(86, 21);
            this.cbx_Alarm_1_Type.Name = "cbx_Alarm_1_Type";
            this.cbx_Alarm_1_Type.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_1_Type.TabIndex = 41;
            this.cbx_Alarm_1_Type.Tag = "1";
            this.cbx_Alarm_1_Type.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_1_Type_SelectedIndexChanged);
            // 
            // lblAlarm_1_Type
            // 
            this.lblAlarm_1_Type.AutoSize = true;
            this.lblAlarm_1_Type.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_1_Type.Name = "lblAlarm_1_Type";
            this.lblAlarm_1_Type.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_1_Type.TabIndex = 37;
            this.lblAlarm_1_Type.Text = "Type";
            // 
            // lblAlarm_1_SP
            // 
            this.lblAlarm_1_SP.AutoSize = true;
            this.lblAlarm_1_SP.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_1_SP.Name = "lblAlarm_1_SP";
            this.lblAlarm_1_SP.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_1_SP.TabIndex = 38;
            this.lblAlarm_1_SP.Text = "Set Point";
            // 
            // chkAlarm_1_Inhibit
            // 
            this.chkAlarm_1_Inhibit.AutoSize = true;
            this.chkAlarm_1_Inhibit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_1_Inhibit.Location = new System.Drawing.Point(10, 116);
            this.chkAlarm_1_Inhibit.Name = "chkAlarm_1_Inhibit";
            this.chkAlarm_1_Inhibit.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_1_Inhibit.TabIndex = 40;
            this.chkAlarm_1_Inhibit.Text = "Inhibit            ";
            this.chkAlarm_1_Inhibit.UseVisualStyleBackColor = true;
            // 
            // lblAlarm_1_Hyst
            // 
            this.lblAlarm_1_Hyst.AutoSize = true;
            this.lblAlarm_1_Hyst.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_1_Hyst.Name = "lblAlarm_1_Hyst";
            this.lblAlarm_1_Hyst.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_1_Hyst.TabIndex = 39;
            this.lblAlarm_1_Hyst.Text = "Hysteresis";
            // 
            // cbxInputType
            // 
            this.cbxInputType.FormattingEnabled = true;
            this.cbxInputType.Location = new System.Drawing.Point(60, 29);
            this.cbxInputType.Name = "cbxInputType";
            this.cbxInputType.Size = new System.Drawing.Size(106, 21);
            this.cbxInputType.TabIndex = 66;
            this.cbxInputType.Tag = "1";
            this.cbxInputType.Text = "RTD Pt100";
            this.cbxInputType.SelectedIndexChanged += new System.EventHandler(this.cbxInput_SelectedIndexChanged);
            // 
            // lblInputType
            // 
            this.lblInputType.AutoSize = true;
            this.lblInputType.Location = new System.Drawing.Point(16, 33);
            this.lblInputType.Name = "lblInputType";
            this.lblInputType.Size = new System.Drawing.Size(31, 13);
            this.lblInputType.TabIndex = 20;
            this.lblInputType.Text = "Type";
            // 
            // lblRsln
            // 
            this.lblRsln.AutoSize = true;
            this.lblRsln.Location = new System.Drawing.Point(230, 67);
            this.lblRsln.Name = "lblRsln";
            this.lblRsln.Size = new System.Drawing.Size(57, 13);
            this.lblRsln.TabIndex = 23;
            this.lblRsln.Tag = "DCInputBased";
            this.lblRsln.Text = "Resolution";
            // 
            // gbxDCSignal
            // 
            this.gbxDCSignal.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDCSignal.Controls.Add(this.nudSignalHigh);
            this.gbxDCSignal.Controls.Add(this.nudSignalLow);
            this.gbxDCSignal.Controls.Add(this.lblSignalLowIP);
            this.gbxDCSignal.Controls.Add(this.lblSignalHighIP);
            this.gbxDCSignal.Location = new System.Drawing.Point(11, 99);
            this.gbxDCSignal.Name = "gbxDCSignal";
            this.gbxDCSignal.Size = new System.Drawing.Size(203, 93);
            this.gbxDCSignal.TabIndex = 68;
            this.gbxDCSignal.TabStop = false;
            this.gbxDCSignal.Tag = "DCInputBased";
            this.gbxDCSignal.Text = " DC SIGNAL";
            this.gbxDCSignal.TextColor = System.Drawing.Color.Blue;
            // 
            // nudSignalHigh
            // 
            this.nudSignalHigh.DecimalPlaces = 2;
            this.nudSignalHigh.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSignalHigh.Location = new System.Drawing.Point(81, 56);
            this.nudSignalHigh.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSignalHigh.Name = "nudSignalHigh";
            this.nudSignalHigh.Size = new System.Drawing.Size(100, 20);
            this.nudSignalHigh.TabIndex = 46;
            this.nudSignalHigh.Tag = "DCInputBased";
            this.nudSignalHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSignalHigh.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // nudSignalLow
            // 
            this.nudSignalLow.DecimalPlaces = 2;
            this.nudSignalLow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSignalLow.Location = new System.Drawing.Point(81, 25);
            this.nudSignalLow.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSignalLow.Name = "nudSignalLow";
            this.nudSignalLow.Size = new System.Drawing.Size(100, 20);
            this.nudSignalLow.TabIndex = 45;
            this.nudSignalLow.Tag = "DCInputBased";
            this.nudSignalLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSignalLow.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // lblSignalLowIP
            // 
            this.lblSignalLowIP.AutoSize = true;
            this.lblSignalLowIP.Location = new System.Drawing.Point(18, 29);
            this.lblSignalLowIP.Name = "lblSignalLowIP";
            this.lblSignalLowIP.Size = new System.Drawing.Size(27, 13);
            this.lblSignalLowIP.TabIndex = 27;
            this.lblSignalLowIP.Tag = "DCInputBased";
            this.lblSignalLowIP.Text = "Low";
            // 
            // lblSignalHighIP
            // 
            this.lblSignalHighIP.AutoSize = true;
            this.lblSignalHighIP.Location = new System.Drawing.Point(18, 60);
            this.lblSignalHighIP.Name = "lblSignalHighIP";
            this.lblSignalHighIP.Size = new System.Drawing.Size(29, 13);
            this.lblSignalHighIP.TabIndex = 28;
            this.lblSignalHighIP.Tag = "DCInputBased";
            this.lblSignalHighIP.Text = "High";
            // 
            // lblZeroOffset
            // 
            this.lblZeroOffset.AutoSize = true;
            this.lblZeroOffset.Location = new System.Drawing.Point(230, 33);
            this.lblZeroOffset.Name = "lblZeroOffset";
            this.lblZeroOffset.Size = new System.Drawing.Size(60, 13);
            this.lblZeroOffset.TabIndex = 55;
            this.lblZeroOffset.Tag = "";
            this.lblZeroOffset.Text = "Zero Offset";
            // 
            // lblUnits
            // 
            this.lblUnits.AutoSize = true;
            this.lblUnits.Location = new System.Drawing.Point(16, 67);
            this.lblUnits.Name = "lblUnits";
            this.lblUnits.Size = new System.Drawing.Size(31, 13);
            this.lblUnits.TabIndex = 25;
            this.lblUnits.Text = "Units";
            // 
            // btnDN
            // 
            this.btnDN.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDN.Location = new System.Drawing.Point(428, 15);
            this.btnDN.Name = "btnDN";
            this.btnDN.Size = new System.Drawing.Size(30, 30);
            this.btnDN.TabIndex = 4;
            this.btnDN.Text = "-";
            this.btnDN.UseVisualStyleBackColor = true;
            this.btnDN.Click += new System.EventHandler(this.BtnDN_Click);
            // 
            // tbc_COMS40C4
            // 
            this.tbc_COMS40C4.Controls.Add(this.tab_AI);
            this.tbc_COMS40C4.Controls.Add(this.tab_DI);
            this.tbc_COMS40C4.Controls.Add(this.tab_DO);
            this.tbc_COMS40C4.Location = new System.Drawing.Point(12, 75);
            this.tbc_COMS40C4.Margin = new System.Windows.Forms.Padding(3, 3, 8, 8);
            this.tbc_COMS40C4.Name = "tbc_COMS40C4";
            this.tbc_COMS40C4.SelectedIndex = 0;
            this.tbc_COMS40C4.Size = new System.Drawing.Size(909, 407);
            this.tbc_COMS40C4.TabIndex = 67;
            this.tbc_COMS40C4.SelectedIndexChanged += new System.EventHandler(this.Tbc_COMS40C4_SelectedIndexChanged);
            // 
            // gbxDeviceOperation
            // 
            this.gbxDeviceOperation.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDeviceOperation.Controls.Add(this.btnReadFromDevice);
            this.gbxDeviceOperation.Controls.Add(this.btnWriteToDevice);
            this.gbxDeviceOperation.Location = new System.Drawing.Point(224, 4);
            this.gbxDeviceOperation.Name = "gbxDeviceOperation";
            this.gbxDeviceOperation.Size = new System.Drawing.Size(200, 65);
            this.gbxDeviceOperation.TabIndex = 83;
            this.gbxDeviceOperation.TabStop = false;
            this.gbxDeviceOperation.Text = " DEVICE OPERATION";
            this.gbxDeviceOperation.TextColor = System.Drawing.Color.Blue;
            // 
            // btnReadFromDevice
            // 
            this.btnReadFromDevice.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnReadFromDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadFromDevice.Location = new System.Drawing.Point(12, 24);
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
            this.btnWriteToDevice.Location = new System.Drawing.Point(108, 24);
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
            this.gbxFileOperation.Location = new System.Drawing.Point(16, 4);
            this.gbxFileOperation.Name = "gbxFileOperation";
            this.gbxFileOperation.Size = new System.Drawing.Size(200, 65);
            this.gbxFileOperation.TabIndex = 82;
            this.gbxFileOperation.TabStop = false;
            this.gbxFileOperation.Text = " FILE OPERATION";
            this.gbxFileOperation.TextColor = System.Drawing.Color.Blue;
            // 
            // btnReadFromFile
            // 
            this.btnReadFromFile.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnReadFromFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadFromFile.Location = new System.Drawing.Point(12, 24);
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
            this.btnWriteToFile.Location = new System.Drawing.Point(108, 24);
            this.btnWriteToFile.Name = "btnWriteToFile";
            this.btnWriteToFile.Size = new System.Drawing.Size(80, 30);
            this.btnWriteToFile.TabIndex = 61;
            this.btnWriteToFile.Text = "Write";
            this.btnWriteToFile.UseVisualStyleBackColor = true;
            this.btnWriteToFile.Click += new System.EventHandler(this.btnWriteToFile_Click);
            // 
            // FormCOMS40C4Parameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(929, 488);
            this.Controls.Add(this.tbc_COMS40C4);
            this.Controls.Add(this.gbxFileOperation);
            this.Controls.Add(this.gbxDeviceOperation);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FormCOMS40C4Parameters";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COMS40C4 Parameter Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCOMS40C4Parameters_FormClosed);
            this.Load += new System.EventHandler(this.FormCOMS40C4Parameters_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormCOMS40C4Parameters_Paint);
            this.tab_DO.ResumeLayout(false);
            this.tab_DO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailSafeTime)).EndInit();
            this.gbxDO4.ResumeLayout(false);
            this.gbxDO4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO4)).EndInit();
            this.gbxfailSafeDo4.ResumeLayout(false);
            this.gbxfailSafeDo4.PerformLayout();
            this.gbxDO3.ResumeLayout(false);
            this.gbxDO3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO3)).EndInit();
            this.gbxfailSafeDo3.ResumeLayout(false);
            this.gbxfailSafeDo3.PerformLayout();
            this.gbxDO2.ResumeLayout(false);
            this.gbxDO2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO2)).EndInit();
            this.gbxfailSafeDo2.ResumeLayout(false);
            this.gbxfailSafeDo2.PerformLayout();
            this.gbxDO1.ResumeLayout(false);
            this.gbxDO1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO1)).EndInit();
            this.gbxfailSafeDo1.ResumeLayout(false);
            this.gbxfailSafeDo1.PerformLayout();
            this.tab_DI.ResumeLayout(false);
            this.gbxDI9.ResumeLayout(false);
            this.gbxDI9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi9)).EndInit();
            this.gbxDIType.ResumeLayout(false);
            this.gbxDIType.PerformLayout();
            this.gbxDI12.ResumeLayout(false);
            this.gbxDI12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi12)).EndInit();
            this.gbxDI5.ResumeLayout(false);
            this.gbxDI5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi5)).EndInit();
            this.gbxDI11.ResumeLayout(false);
            this.gbxDI11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi11)).EndInit();
            this.gbxDI10.ResumeLayout(false);
            this.gbxDI10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi10)).EndInit();
            this.gbxDI8.ResumeLayout(false);
            this.gbxDI8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi8)).EndInit();
            this.gbxDI4.ResumeLayout(false);
            this.gbxDI4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi4)).EndInit();
            this.gbxDI7.ResumeLayout(false);
            this.gbxDI7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi7)).EndInit();
            this.gbxDI3.ResumeLayout(false);
            this.gbxDI3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi3)).EndInit();
            this.gbxDI6.ResumeLayout(false);
            this.gbxDI6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi6)).EndInit();
            this.gbxDI2.ResumeLayout(false);
            this.gbxDI2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi2)).EndInit();
            this.gbxDI1.ResumeLayout(false);
            this.gbxDI1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi1)).EndInit();
            this.tab_AI.ResumeLayout(false);
            this.tab_AI.PerformLayout();
            this.gbxAI.ResumeLayout(false);
            this.gbxAI.PerformLayout();
            this.gbxAlarm_4.ResumeLayout(false);
            this.gbxAlarm_4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_Hys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_SP)).EndInit();
            this.gbxClippingIP.ResumeLayout(false);
            this.gbxClippingIP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighClipValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowClipValue)).EndInit();
            this.gbxAlarm_3.ResumeLayout(false);
            this.gbxAlarm_3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_Hys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_SP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroOffset)).EndInit();
            this.gbxAlarm_2.ResumeLayout(false);
            this.gbxAlarm_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_Hys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_SP)).EndInit();
            this.gbxDCRange.ResumeLayout(false);
            this.gbxDCRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeLow)).EndInit();
            this.gbxAlarm_1.ResumeLayout(false);
            this.gbxAlarm_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_Hys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_SP)).EndInit();
            this.gbxDCSignal.ResumeLayout(false);
            this.gbxDCSignal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLow)).EndInit();
            this.tbc_COMS40C4.ResumeLayout(false);
            this.gbxDeviceOperation.ResumeLayout(false);
            this.gbxFileOperation.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
