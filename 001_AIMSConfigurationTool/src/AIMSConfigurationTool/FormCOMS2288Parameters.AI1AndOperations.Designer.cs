using System;
using System.Windows.Forms;

namespace AIMSConfigurationTool
{
    partial class FormCOMS2288Parameters : Form
    {
        private void InitializeAI1AndOperations()
        {

            #region AI Page
            // 
            // gbxDCRangeIP2
            // 
            this.gbxDCRangeIP2.Controls.Add(this.lblRangeLowIP2);
            this.gbxDCRangeIP2.Controls.Add(this.lblRangeHighIP2);
            this.gbxDCRangeIP2.Location = new System.Drawing.Point(219, 75);
            this.gbxDCRangeIP2.Name = "gbxDCRangeIP2";
            this.gbxDCRangeIP2.Size = new System.Drawing.Size(199, 87);
            this.gbxDCRangeIP2.TabIndex = 69;
            this.gbxDCRangeIP2.TabStop = false;
            this.gbxDCRangeIP2.Tag = "DCInputBased";
            this.gbxDCRangeIP2.Text = " DC RANGE";
            this.gbxDCRangeIP2.TextColor = System.Drawing.Color.Blue;
            // 
            // nudRangeHighIP2
            // 
            this.nudRangeHighIP2.DecimalPlaces = 2;
            this.nudRangeHighIP2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudRangeHighIP2.Location = new System.Drawing.Point(74, 54);
            this.nudRangeHighIP2.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudRangeHighIP2.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudRangeHighIP2.Name = "nudRangeHighIP2";
            this.nudRangeHighIP2.Size = new System.Drawing.Size(100, 20);
            this.nudRangeHighIP2.TabIndex = 48;
            this.nudRangeHighIP2.Tag = "DCInputBased";
            this.nudRangeHighIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudRangeLowIP2
            // 
            this.nudRangeLowIP2.DecimalPlaces = 2;
            this.nudRangeLowIP2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudRangeLowIP2.Location = new System.Drawing.Point(74, 25);
            this.nudRangeLowIP2.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudRangeLowIP2.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudRangeLowIP2.Name = "nudRangeLowIP2";
            this.nudRangeLowIP2.Size = new System.Drawing.Size(100, 20);
            this.nudRangeLowIP2.TabIndex = 47;
            this.nudRangeLowIP2.Tag = "DCInputBased";
            this.nudRangeLowIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblRangeLowIP2
            // 
            this.lblRangeLowIP2.AutoSize = true;
            this.lblRangeLowIP2.Location = new System.Drawing.Point(22, 29);
            this.lblRangeLowIP2.Name = "lblRangeLowIP2";
            this.lblRangeLowIP2.Size = new System.Drawing.Size(27, 13);
            this.lblRangeLowIP2.TabIndex = 29;
            this.lblRangeLowIP2.Tag = "DCInputBased";
            this.lblRangeLowIP2.Text = "Low";
            // 
            // lblRangeHighIP2
            // 
            this.lblRangeHighIP2.AutoSize = true;
            this.lblRangeHighIP2.Location = new System.Drawing.Point(22, 58);
            this.lblRangeHighIP2.Name = "lblRangeHighIP2";
            this.lblRangeHighIP2.Size = new System.Drawing.Size(29, 13);
            this.lblRangeHighIP2.TabIndex = 30;
            this.lblRangeHighIP2.Tag = "DCInputBased";
            this.lblRangeHighIP2.Text = "High";
            // 
            // lblResolutionIP2
            // 
            this.lblResolutionIP2.AutoSize = true;
            this.lblResolutionIP2.Location = new System.Drawing.Point(250, 52);
            this.lblResolutionIP2.Name = "lblResolutionIP2";
            this.lblResolutionIP2.Size = new System.Drawing.Size(57, 13);
            this.lblResolutionIP2.TabIndex = 23;
            this.lblResolutionIP2.Tag = "DCInputBased";
            this.lblResolutionIP2.Text = "Resolution";
            // 
            // lblZeroOffsetIP2
            // 
            this.lblZeroOffsetIP2.AutoSize = true;
            this.lblZeroOffsetIP2.Location = new System.Drawing.Point(250, 22);
            this.lblZeroOffsetIP2.Name = "lblZeroOffsetIP2";
            this.lblZeroOffsetIP2.Size = new System.Drawing.Size(60, 13);
            this.lblZeroOffsetIP2.TabIndex = 55;
            this.lblZeroOffsetIP2.Tag = "";
            this.lblZeroOffsetIP2.Text = "Zero Offset";
            // 
            // lblUnitsIP2
            // 
            this.lblUnitsIP2.AutoSize = true;
            this.lblUnitsIP2.Location = new System.Drawing.Point(14, 52);
            this.lblUnitsIP2.Name = "lblUnitsIP2";
            this.lblUnitsIP2.Size = new System.Drawing.Size(31, 13);
            this.lblUnitsIP2.TabIndex = 25;
            this.lblUnitsIP2.Text = "Units";
            // 
            // gbxAnalogIP1
            // 
            this.gbxAnalogIP1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAnalogIP1.Controls.Add(this.gbxAlarm_4_IP1);
            this.gbxAnalogIP1.Controls.Add(this.gbxClippingIP1);
            this.gbxAnalogIP1.Controls.Add(this.gbxDCSignalIP1);
            this.gbxAnalogIP1.Controls.Add(this.gbxAlarm_3_IP1);
            this.gbxAnalogIP1.Controls.Add(this.nudZeroOffsetIP1);
            this.gbxAnalogIP1.Controls.Add(this.gbxAlarm_2_IP1);
            this.gbxAnalogIP1.Controls.Add(this.cbxResolutionIP1);
            this.gbxAnalogIP1.Controls.Add(this.cbxUnitsIP1);
            this.gbxAnalogIP1.Controls.Add(this.gbxAlarm_1_IP1);
            this.gbxAnalogIP1.Controls.Add(this.cbxInputTypeIP1);
            this.gbxAnalogIP1.Controls.Add(this.lblInputTypeIP1);
            this.gbxAnalogIP1.Controls.Add(this.gbxDCRangeIP1);
            this.gbxAnalogIP1.Controls.Add(this.lblResolutionIP1);
            this.gbxAnalogIP1.Controls.Add(this.lblZeroOffsetIP1);
            this.gbxAnalogIP1.Controls.Add(this.lblUnitsIP1);
            this.gbxAnalogIP1.Location = new System.Drawing.Point(8, 4);
            this.gbxAnalogIP1.Name = "gbxAnalogIP1";
            this.gbxAnalogIP1.Size = new System.Drawing.Size(430, 575);
            this.gbxAnalogIP1.TabIndex = 73;
            this.gbxAnalogIP1.TabStop = false;
            this.gbxAnalogIP1.Text = " AI - 1";
            this.gbxAnalogIP1.TextColor = System.Drawing.Color.Blue;
            // 
            // gbxAlarm_4_IP1
            // 
            this.gbxAlarm_4_IP1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_4_IP1.Controls.Add(this.nudAlarm_4_Hys_IP1);
            this.gbxAlarm_4_IP1.Controls.Add(this.nudAlarm_4_SP_IP1);
            this.gbxAlarm_4_IP1.Controls.Add(this.cbx_Alarm_4_Type_IP1);
            this.gbxAlarm_4_IP1.Controls.Add(this.lblAlarm_4_SP_IP1);
            this.gbxAlarm_4_IP1.Controls.Add(this.lblAlarm_4_Type_IP1);
            this.gbxAlarm_4_IP1.Controls.Add(this.lblAlarm_4_Hyst_IP1);
            this.gbxAlarm_4_IP1.Controls.Add(this.chkAlarm_4_Inhibit_IP1);
            this.gbxAlarm_4_IP1.Location = new System.Drawing.Point(220, 421);
            this.gbxAlarm_4_IP1.Name = "gbxAlarm_4_IP1";
            this.gbxAlarm_4_IP1.Size = new System.Drawing.Size(199, 145);
            this.gbxAlarm_4_IP1.TabIndex = 77;
            this.gbxAlarm_4_IP1.TabStop = false;
            this.gbxAlarm_4_IP1.Text = " ALARM - 4";
            this.gbxAlarm_4_IP1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_4_Hys_IP1
            // 
            this.nudAlarm_4_Hys_IP1.DecimalPlaces = 2;
            this.nudAlarm_4_Hys_IP1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_4_Hys_IP1.Location = new System.Drawing.Point(87, 83);
            this.nudAlarm_4_Hys_IP1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAlarm_4_Hys_IP1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlarm_4_Hys_IP1.Name = "nudAlarm_4_Hys_IP1";
            this.nudAlarm_4_Hys_IP1.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_4_Hys_IP1.TabIndex = 67;
            this.nudAlarm_4_Hys_IP1.Tag = "";
            this.nudAlarm_4_Hys_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_4_Hys_IP1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAlarm_4_SP_IP1
            // 
            this.nudAlarm_4_SP_IP1.DecimalPlaces = 2;
            this.nudAlarm_4_SP_IP1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_4_SP_IP1.Location = new System.Drawing.Point(87, 51);
            this.nudAlarm_4_SP_IP1.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudAlarm_4_SP_IP1.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudAlarm_4_SP_IP1.Name = "nudAlarm_4_SP_IP1";
            this.nudAlarm_4_SP_IP1.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_4_SP_IP1.TabIndex = 67;
            this.nudAlarm_4_SP_IP1.Tag = "";
            this.nudAlarm_4_SP_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_4_Type_IP1
            // 
            this.cbx_Alarm_4_Type_IP1.FormattingEnabled = true;
            this.cbx_Alarm_4_Type_IP1.Location = new System.Drawing.Point(87, 21);
            this.cbx_Alarm_4_Type_IP1.Name = "cbx_Alarm_4_Type_IP1";
            this.cbx_Alarm_4_Type_IP1.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_4_Type_IP1.TabIndex = 44;
            this.cbx_Alarm_4_Type_IP1.Tag = "1";
            this.cbx_Alarm_4_Type_IP1.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_4_Type_SelectedIndexChanged);
            // 
            // lblAlarm_4_SP_IP1
            // 
            this.lblAlarm_4_SP_IP1.AutoSize = true;
            this.lblAlarm_4_SP_IP1.Location = new System.Drawing.Point(11, 55);
            this.lblAlarm_4_SP_IP1.Name = "lblAlarm_4_SP_IP1";
            this.lblAlarm_4_SP_IP1.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_4_SP_IP1.TabIndex = 38;
            this.lblAlarm_4_SP_IP1.Text = "Set Point";
            // 
            // lblAlarm_4_Type_IP1
            // 
            this.lblAlarm_4_Type_IP1.AutoSize = true;
            this.lblAlarm_4_Type_IP1.Location = new System.Drawing.Point(11, 25);
            this.lblAlarm_4_Type_IP1.Name = "lblAlarm_4_Type_IP1";
            this.lblAlarm_4_Type_IP1.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_4_Type_IP1.TabIndex = 37;
            this.lblAlarm_4_Type_IP1.Text = "Type";
            // 
            // lblAlarm_4_Hyst_IP1
            // 
            this.lblAlarm_4_Hyst_IP1.AutoSize = true;
            this.lblAlarm_4_Hyst_IP1.Location = new System.Drawing.Point(11, 87);
            this.lblAlarm_4_Hyst_IP1.Name = "lblAlarm_4_Hyst_IP1";
            this.lblAlarm_4_Hyst_IP1.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_4_Hyst_IP1.TabIndex = 39;
            this.lblAlarm_4_Hyst_IP1.Text = "Hysteresis";
            // 
            // chkAlarm_4_Inhibit_IP1
            // 
            this.chkAlarm_4_Inhibit_IP1.AutoSize = true;
            this.chkAlarm_4_Inhibit_IP1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_4_Inhibit_IP1.Location = new System.Drawing.Point(11, 116);
            this.chkAlarm_4_Inhibit_IP1.Name = "chkAlarm_4_Inhibit_IP1";
            this.chkAlarm_4_Inhibit_IP1.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_4_Inhibit_IP1.TabIndex = 40;
            this.chkAlarm_4_Inhibit_IP1.Text = "Inhibit            ";
            this.chkAlarm_4_Inhibit_IP1.UseVisualStyleBackColor = true;
            // 
            // gbxClippingIP1
            // 
            this.gbxClippingIP1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxClippingIP1.Controls.Add(this.nudHighClipValueIP1);
            this.gbxClippingIP1.Controls.Add(this.nudLowClipValueIP1);
            this.gbxClippingIP1.Controls.Add(this.chkHiClipIP1);
            this.gbxClippingIP1.Controls.Add(this.chkLoClipIP1);
            this.gbxClippingIP1.Controls.Add(this.lblLowClipValueIP1);
            this.gbxClippingIP1.Controls.Add(this.lblHighClipValueIP1);
            this.gbxClippingIP1.Location = new System.Drawing.Point(11, 167);
            this.gbxClippingIP1.Name = "gbxClippingIP1";
            this.gbxClippingIP1.Size = new System.Drawing.Size(407, 98);
            this.gbxClippingIP1.TabIndex = 79;
            this.gbxClippingIP1.TabStop = false;
            this.gbxClippingIP1.Tag = "DCInputBased";
            this.gbxClippingIP1.Text = " CLIPPING";
            this.gbxClippingIP1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudHighClipValueIP1
            // 
            this.nudHighClipValueIP1.DecimalPlaces = 2;
            this.nudHighClipValueIP1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudHighClipValueIP1.Location = new System.Drawing.Point(300, 60);
            this.nudHighClipValueIP1.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudHighClipValueIP1.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudHighClipValueIP1.Name = "nudHighClipValueIP1";
            this.nudHighClipValueIP1.Size = new System.Drawing.Size(90, 20);
            this.nudHighClipValueIP1.TabIndex = 49;
            this.nudHighClipValueIP1.Tag = "DCInputBased";
            this.nudHighClipValueIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudLowClipValueIP1
            // 
            this.nudLowClipValueIP1.DecimalPlaces = 2;
            this.nudLowClipValueIP1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudLowClipValueIP1.Location = new System.Drawing.Point(107, 60);
            this.nudLowClipValueIP1.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudLowClipValueIP1.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudLowClipValueIP1.Name = "nudLowClipValueIP1";
            this.nudLowClipValueIP1.Size = new System.Drawing.Size(90, 20);
            this.nudLowClipValueIP1.TabIndex = 48;
            this.nudLowClipValueIP1.Tag = "DCInputBased";
            this.nudLowClipValueIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkHiClipIP1
            // 
            this.chkHiClipIP1.AutoSize = true;
            this.chkHiClipIP1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHiClipIP1.Checked = true;
            this.chkHiClipIP1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHiClipIP1.Location = new System.Drawing.Point(210, 29);
            this.chkHiClipIP1.Name = "chkHiClipIP1";
            this.chkHiClipIP1.Size = new System.Drawing.Size(104, 17);
            this.chkHiClipIP1.TabIndex = 46;
            this.chkHiClipIP1.Tag = "DCInputBased";
            this.chkHiClipIP1.Text = "High Clip            ";
            this.chkHiClipIP1.UseVisualStyleBackColor = true;
            this.chkHiClipIP1.CheckedChanged += new System.EventHandler(this.chkHiClipIP1_CheckedChanged);
            // 
            // chkLoClipIP1
            // 
            this.chkLoClipIP1.AutoSize = true;
            this.chkLoClipIP1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLoClipIP1.Checked = true;
            this.chkLoClipIP1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLoClipIP1.Location = new System.Drawing.Point(20, 29);
            this.chkLoClipIP1.Name = "chkLoClipIP1";
            this.chkLoClipIP1.Size = new System.Drawing.Size(102, 17);
            this.chkLoClipIP1.TabIndex = 41;
            this.chkLoClipIP1.Tag = "DCInputBased";
            this.chkLoClipIP1.Text = "Low Clip            ";
            this.chkLoClipIP1.UseVisualStyleBackColor = true;
            this.chkLoClipIP1.CheckedChanged += new System.EventHandler(this.chkLoClipIP1_CheckedChanged);
            // 
            // lblLowClipValueIP1
            // 
            this.lblLowClipValueIP1.AutoSize = true;
            this.lblLowClipValueIP1.Location = new System.Drawing.Point(20, 64);
            this.lblLowClipValueIP1.Name = "lblLowClipValueIP1";
            this.lblLowClipValueIP1.Size = new System.Drawing.Size(77, 13);
            this.lblLowClipValueIP1.TabIndex = 41;
            this.lblLowClipValueIP1.Text = "Low Clip Value";
            // 
            // lblHighClipValueIP1
            // 
            this.lblHighClipValueIP1.AutoSize = true;
            this.lblHighClipValueIP1.Location = new System.Drawing.Point(210, 64);
            this.lblHighClipValueIP1.Name = "lblHighClipValueIP1";
            this.lblHighClipValueIP1.Size = new System.Drawing.Size(79, 13);
            this.lblHighClipValueIP1.TabIndex = 46;
            this.lblHighClipValueIP1.Text = "High Clip Value";
            // 
            // gbxDCSignalIP1
            // 
            this.gbxDCSignalIP1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDCSignalIP1.Controls.Add(this.nudSignalHighIP1);
            this.gbxDCSignalIP1.Controls.Add(this.nudSignalLowIP1);
            this.gbxDCSignalIP1.Controls.Add(this.lblSignalLowIP1);
            this.gbxDCSignalIP1.Controls.Add(this.lblSignalHighIP1);
            this.gbxDCSignalIP1.Location = new System.Drawing.Point(11, 75);
            this.gbxDCSignalIP1.Name = "gbxDCSignalIP1";
            this.gbxDCSignalIP1.Size = new System.Drawing.Size(199, 87);
            this.gbxDCSignalIP1.TabIndex = 68;
            this.gbxDCSignalIP1.TabStop = false;
            this.gbxDCSignalIP1.Tag = "DCInputBased";
            this.gbxDCSignalIP1.Text = " DC SIGNAL";
            this.gbxDCSignalIP1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudSignalHighIP1
            // 
            this.nudSignalHighIP1.DecimalPlaces = 2;
            this.nudSignalHighIP1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSignalHighIP1.Location = new System.Drawing.Point(74, 54);
            this.nudSignalHighIP1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSignalHighIP1.Name = "nudSignalHighIP1";
            this.nudSignalHighIP1.Size = new System.Drawing.Size(100, 20);
            this.nudSignalHighIP1.TabIndex = 46;
            this.nudSignalHighIP1.Tag = "DCInputBased";
            this.nudSignalHighIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSignalHighIP1.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // nudSignalLowIP1
            // 
            this.nudSignalLowIP1.DecimalPlaces = 2;
            this.nudSignalLowIP1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSignalLowIP1.Location = new System.Drawing.Point(74, 25);
            this.nudSignalLowIP1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSignalLowIP1.Name = "nudSignalLowIP1";
            this.nudSignalLowIP1.Size = new System.Drawing.Size(100, 20);
            this.nudSignalLowIP1.TabIndex = 45;
            this.nudSignalLowIP1.Tag = "DCInputBased";
            this.nudSignalLowIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSignalLowIP1.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // lblSignalLowIP1
            // 
            this.lblSignalLowIP1.AutoSize = true;
            this.lblSignalLowIP1.Location = new System.Drawing.Point(23, 29);
            this.lblSignalLowIP1.Name = "lblSignalLowIP1";
            this.lblSignalLowIP1.Size = new System.Drawing.Size(27, 13);
            this.lblSignalLowIP1.TabIndex = 27;
            this.lblSignalLowIP1.Tag = "DCInputBased";
            this.lblSignalLowIP1.Text = "Low";
            // 
            // lblSignalHighIP1
            // 
            this.lblSignalHighIP1.AutoSize = true;
            this.lblSignalHighIP1.Location = new System.Drawing.Point(23, 58);
            this.lblSignalHighIP1.Name = "lblSignalHighIP1";
            this.lblSignalHighIP1.Size = new System.Drawing.Size(29, 13);
            this.lblSignalHighIP1.TabIndex = 28;
            this.lblSignalHighIP1.Tag = "DCInputBased";
            this.lblSignalHighIP1.Text = "High";
            // 
            // gbxAlarm_3_IP1
            // 
            this.gbxAlarm_3_IP1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_3_IP1.Controls.Add(this.nudAlarm_3_Hys_IP1);
            this.gbxAlarm_3_IP1.Controls.Add(this.nudAlarm_3_SP_IP1);
            this.gbxAlarm_3_IP1.Controls.Add(this.cbx_Alarm_3_Type_IP1);
            this.gbxAlarm_3_IP1.Controls.Add(this.lblAlarm_3_Type_IP1);
            this.gbxAlarm_3_IP1.Controls.Add(this.lblAlarm_3_SP_IP1);
            this.gbxAlarm_3_IP1.Controls.Add(this.lblAlarm_3_Hyst_IP1);
            this.gbxAlarm_3_IP1.Controls.Add(this.chkAlarm_3_Inhibit_IP1);
            this.gbxAlarm_3_IP1.Location = new System.Drawing.Point(11, 421);
            this.gbxAlarm_3_IP1.Name = "gbxAlarm_3_IP1";
            this.gbxAlarm_3_IP1.Size = new System.Drawing.Size(199, 145);
            this.gbxAlarm_3_IP1.TabIndex = 78;
            this.gbxAlarm_3_IP1.TabStop = false;
            this.gbxAlarm_3_IP1.Text = " ALARM - 3";
            this.gbxAlarm_3_IP1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_3_Hys_IP1
            // 
            this.nudAlarm_3_Hys_IP1.DecimalPlaces = 2;
            this.nudAlarm_3_Hys_IP1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_3_Hys_IP1.Location = new System.Drawing.Point(87, 83);
            this.nudAlarm_3_Hys_IP1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAlarm_3_Hys_IP1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlarm_3_Hys_IP1.Name = "nudAlarm_3_Hys_IP1";
            this.nudAlarm_3_Hys_IP1.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_3_Hys_IP1.TabIndex = 67;
            this.nudAlarm_3_Hys_IP1.Tag = "";
            this.nudAlarm_3_Hys_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_3_Hys_IP1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAlarm_3_SP_IP1
            // 
            this.nudAlarm_3_SP_IP1.DecimalPlaces = 2;
            this.nudAlarm_3_SP_IP1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_3_SP_IP1.Location = new System.Drawing.Point(87, 51);
            this.nudAlarm_3_SP_IP1.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudAlarm_3_SP_IP1.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudAlarm_3_SP_IP1.Name = "nudAlarm_3_SP_IP1";
            this.nudAlarm_3_SP_IP1.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_3_SP_IP1.TabIndex = 67;
            this.nudAlarm_3_SP_IP1.Tag = "";
            this.nudAlarm_3_SP_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_3_Type_IP1
            // 
            this.cbx_Alarm_3_Type_IP1.FormattingEnabled = true;
            this.cbx_Alarm_3_Type_IP1.Location = new System.Drawing.Point(87, 21);
            this.cbx_Alarm_3_Type_IP1.Name = "cbx_Alarm_3_Type_IP1";
            this.cbx_Alarm_3_Type_IP1.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_3_Type_IP1.TabIndex = 43;
            this.cbx_Alarm_3_Type_IP1.Tag = "1";
            this.cbx_Alarm_3_Type_IP1.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_3_Type_SelectedIndexChanged);
            // 
            // lblAlarm_3_Type_IP1
            // 
            this.lblAlarm_3_Type_IP1.AutoSize = true;
            this.lblAlarm_3_Type_IP1.Location = new System.Drawing.Point(11, 25);
            this.lblAlarm_3_Type_IP1.Name = "lblAlarm_3_Type_IP1";
            this.lblAlarm_3_Type_IP1.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_3_Type_IP1.TabIndex = 37;
            this.lblAlarm_3_Type_IP1.Text = "Type";
            // 
            // lblAlarm_3_SP_IP1
            // 
            this.lblAlarm_3_SP_IP1.AutoSize = true;
            this.lblAlarm_3_SP_IP1.Location = new System.Drawing.Point(11, 55);
            this.lblAlarm_3_SP_IP1.Name = "lblAlarm_3_SP_IP1";
            this.lblAlarm_3_SP_IP1.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_3_SP_IP1.TabIndex = 38;
            this.lblAlarm_3_SP_IP1.Text = "Set Point";
            // 
            // lblAlarm_3_Hyst_IP1
            // 
            this.lblAlarm_3_Hyst_IP1.AutoSize = true;
            this.lblAlarm_3_Hyst_IP1.Location = new System.Drawing.Point(11, 87);
            this.lblAlarm_3_Hyst_IP1.Name = "lblAlarm_3_Hyst_IP1";
            this.lblAlarm_3_Hyst_IP1.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_3_Hyst_IP1.TabIndex = 39;
            this.lblAlarm_3_Hyst_IP1.Text = "Hysteresis";
            // 
            // chkAlarm_3_Inhibit_IP1
            // 
            this.chkAlarm_3_Inhibit_IP1.AutoSize = true;
            this.chkAlarm_3_Inhibit_IP1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_3_Inhibit_IP1.Location = new System.Drawing.Point(11, 116);
            this.chkAlarm_3_Inhibit_IP1.Name = "chkAlarm_3_Inhibit_IP1";
            this.chkAlarm_3_Inhibit_IP1.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_3_Inhibit_IP1.TabIndex = 40;
            this.chkAlarm_3_Inhibit_IP1.Text = "Inhibit            ";
            this.chkAlarm_3_Inhibit_IP1.UseVisualStyleBackColor = true;
            // 
            // nudZeroOffsetIP1
            // 
            this.nudZeroOffsetIP1.DecimalPlaces = 2;
            this.nudZeroOffsetIP1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudZeroOffsetIP1.Location = new System.Drawing.Point(319, 18);
            this.nudZeroOffsetIP1.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudZeroOffsetIP1.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudZeroOffsetIP1.Name = "nudZeroOffsetIP1";
            this.nudZeroOffsetIP1.Size = new System.Drawing.Size(100, 20);
            this.nudZeroOffsetIP1.TabIndex = 67;
            this.nudZeroOffsetIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbxAlarm_2_IP1
            // 
            this.gbxAlarm_2_IP1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_2_IP1.Controls.Add(this.nudAlarm_2_Hys_IP1);
            this.gbxAlarm_2_IP1.Controls.Add(this.nudAlarm_2_SP_IP1);
            this.gbxAlarm_2_IP1.Controls.Add(this.cbx_Alarm_2_Type_IP1);
            this.gbxAlarm_2_IP1.Controls.Add(this.lblAlarm_2_SP_IP1);
            this.gbxAlarm_2_IP1.Controls.Add(this.lblAlarm_2_Type_IP1);
            this.gbxAlarm_2_IP1.Controls.Add(this.lblAlarm_2_Hyst_IP1);
            this.gbxAlarm_2_IP1.Controls.Add(this.chkAlarm_2_Inhibit_IP1);
            this.gbxAlarm_2_IP1.Location = new System.Drawing.Point(220, 271);
            this.gbxAlarm_2_IP1.Name = "gbxAlarm_2_IP1";
            this.gbxAlarm_2_IP1.Size = new System.Drawing.Size(199, 145);
            this.gbxAlarm_2_IP1.TabIndex = 70;
            this.gbxAlarm_2_IP1.TabStop = false;
            this.gbxAlarm_2_IP1.Text = " ALARM - 2";
            this.gbxAlarm_2_IP1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_2_Hys_IP1
            // 
            this.nudAlarm_2_Hys_IP1.DecimalPlaces = 2;
            this.nudAlarm_2_Hys_IP1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_2_Hys_IP1.Location = new System.Drawing.Point(86, 83);
            this.nudAlarm_2_Hys_IP1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAlarm_2_Hys_IP1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlarm_2_Hys_IP1.Name = "nudAlarm_2_Hys_IP1";
            this.nudAlarm_2_Hys_IP1.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_2_Hys_IP1.TabIndex = 52;
            this.nudAlarm_2_Hys_IP1.Tag = "";
            this.nudAlarm_2_Hys_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_2_Hys_IP1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAlarm_2_SP_IP1
            // 
            this.nudAlarm_2_SP_IP1.DecimalPlaces = 2;
            this.nudAlarm_2_SP_IP1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_2_SP_IP1.Location = new System.Drawing.Point(86, 51);
            this.nudAlarm_2_SP_IP1.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudAlarm_2_SP_IP1.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudAlarm_2_SP_IP1.Name = "nudAlarm_2_SP_IP1";
            this.nudAlarm_2_SP_IP1.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_2_SP_IP1.TabIndex = 51;
            this.nudAlarm_2_SP_IP1.Tag = "";
            this.nudAlarm_2_SP_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_2_Type_IP1
            // 
            this.cbx_Alarm_2_Type_IP1.FormattingEnabled = true;
            this.cbx_Alarm_2_Type_IP1.Location = new System.Drawing.Point(86, 21);
            this.cbx_Alarm_2_Type_IP1.Name = "cbx_Alarm_2_Type_IP1";
            this.cbx_Alarm_2_Type_IP1.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_2_Type_IP1.TabIndex = 42;
            this.cbx_Alarm_2_Type_IP1.Tag = "1";
            this.cbx_Alarm_2_Type_IP1.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_2_Type_SelectedIndexChanged);
            // 
            // lblAlarm_2_SP_IP1
            // 
            this.lblAlarm_2_SP_IP1.AutoSize = true;
            this.lblAlarm_2_SP_IP1.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_2_SP_IP1.Name = "lblAlarm_2_SP_IP1";
            this.lblAlarm_2_SP_IP1.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_2_SP_IP1.TabIndex = 38;
            this.lblAlarm_2_SP_IP1.Text = "Set Point";
            // 
            // lblAlarm_2_Type_IP1
            // 
            this.lblAlarm_2_Type_IP1.AutoSize = true;
            this.lblAlarm_2_Type_IP1.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_2_Type_IP1.Name = "lblAlarm_2_Type_IP1";
            this.lblAlarm_2_Type_IP1.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_2_Type_IP1.TabIndex = 37;
            this.lblAlarm_2_Type_IP1.Text = "Type";
            // 
            // lblAlarm_2_Hyst_IP1
            // 
            this.lblAlarm_2_Hyst_IP1.AutoSize = true;
            this.lblAlarm_2_Hyst_IP1.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_2_Hyst_IP1.Name = "lblAlarm_2_Hyst_IP1";
            this.lblAlarm_2_Hyst_IP1.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_2_Hyst_IP1.TabIndex = 39;
            this.lblAlarm_2_Hyst_IP1.Text = "Hysteresis";
            // 
            // chkAlarm_2_Inhibit_IP1
            // 
            this.chkAlarm_2_Inhibit_IP1.AutoSize = true;
            this.chkAlarm_2_Inhibit_IP1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_2_Inhibit_IP1.Location = new System.Drawing.Point(10, 116);
            this.chkAlarm_2_Inhibit_IP1.Name = "chkAlarm_2_Inhibit_IP1";
            this.chkAlarm_2_Inhibit_IP1.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_2_Inhibit_IP1.TabIndex = 40;
            this.chkAlarm_2_Inhibit_IP1.Text = "Inhibit            ";
            this.chkAlarm_2_Inhibit_IP1.UseVisualStyleBackColor = true;
            // 
            // cbxResolutionIP1
            // 
            this.cbxResolutionIP1.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbxResolutionIP1.FormattingEnabled = true;
            this.cbxResolutionIP1.Location = new System.Drawing.Point(319, 48);
            this.cbxResolutionIP1.Name = "cbxResolutionIP1";
            this.cbxResolutionIP1.Size = new System.Drawing.Size(100, 21);
            this.cbxResolutionIP1.TabIndex = 66;
            this.cbxResolutionIP1.Tag = "DCInputBased";
            this.cbxResolutionIP1.Text = "0.01";
            this.cbxResolutionIP1.SelectedIndexChanged += new System.EventHandler(this.cbxResolutionIP1_SelectedIndexChanged);
            // 
            // cbxUnitsIP1
            // 
            this.cbxUnitsIP1.FormattingEnabled = true;
            this.cbxUnitsIP1.Location = new System.Drawing.Point(60, 48);
            this.cbxUnitsIP1.Name = "cbxUnitsIP1";
            this.cbxUnitsIP1.Size = new System.Drawing.Size(106, 21);
            this.cbxUnitsIP1.TabIndex = 66;
            this.cbxUnitsIP1.Tag = "1";
            this.cbxUnitsIP1.SelectedIndexChanged += new System.EventHandler(this.cbxUnits_SelectedIndexChanged);
            // 
            // gbxAlarm_1_IP1
            // 
            this.gbxAlarm_1_IP1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_1_IP1.Controls.Add(this.nudAlarm_1_Hys_IP1);
            this.gbxAlarm_1_IP1.Controls.Add(this.nudAlarm_1_SP_IP1);
            this.gbxAlarm_1_IP1.Controls.Add(this.cbx_Alarm_1_Type_IP1);
            this.gbxAlarm_1_IP1.Controls.Add(this.lblAlarm_1_Type_IP1);
            this.gbxAlarm_1_IP1.Controls.Add(this.lblAlarm_1_SP_IP1);
            this.gbxAlarm_1_IP1.Controls.Add(this.chkAlarm_1_Inhibit_IP1);
            this.gbxAlarm_1_IP1.Controls.Add(this.lblAlarm_1_Hyst_IP1);
            this.gbxAlarm_1_IP1.Location = new System.Drawing.Point(11, 271);
            this.gbxAlarm_1_IP1.Name = "gbxAlarm_1_IP1";
            this.gbxAlarm_1_IP1.Size = new System.Drawing.Size(199, 145);
            this.gbxAlarm_1_IP1.TabIndex = 71;
            this.gbxAlarm_1_IP1.TabStop = false;
            this.gbxAlarm_1_IP1.Text = " ALARM - 1 ";
            this.gbxAlarm_1_IP1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_1_Hys_IP1
            // 
            this.nudAlarm_1_Hys_IP1.DecimalPlaces = 2;
            this.nudAlarm_1_Hys_IP1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_1_Hys_IP1.Location = new System.Drawing.Point(86, 83);
            this.nudAlarm_1_Hys_IP1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAlarm_1_Hys_IP1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlarm_1_Hys_IP1.Name = "nudAlarm_1_Hys_IP1";
            this.nudAlarm_1_Hys_IP1.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_1_Hys_IP1.TabIndex = 51;
            this.nudAlarm_1_Hys_IP1.Tag = "";
            this.nudAlarm_1_Hys_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_1_Hys_IP1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAlarm_1_SP_IP1
            // 
            this.nudAlarm_1_SP_IP1.DecimalPlaces = 2;
            this.nudAlarm_1_SP_IP1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_1_SP_IP1.Location = new System.Drawing.Point(86, 51);
            this.nudAlarm_1_SP_IP1.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudAlarm_1_SP_IP1.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudAlarm_1_SP_IP1.Name = "nudAlarm_1_SP_IP1";
            this.nudAlarm_1_SP_IP1.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_1_SP_IP1.TabIndex = 50;
            this.nudAlarm_1_SP_IP1.Tag = "";
            this.nudAlarm_1_SP_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_1_Type_IP1
            // 
            this.cbx_Alarm_1_Type_IP1.FormattingEnabled = true;
            this.cbx_Alarm_1_Type_IP1.Location = new System.Drawing.Point(86, 21);
            this.cbx_Alarm_1_Type_IP1.Name = "cbx_Alarm_1_Type_IP1";
            this.cbx_Alarm_1_Type_IP1.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_1_Type_IP1.TabIndex = 41;
            this.cbx_Alarm_1_Type_IP1.Tag = "1";
            this.cbx_Alarm_1_Type_IP1.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_1_Type_SelectedIndexChanged);
            // 
            // lblAlarm_1_Type_IP1
            // 
            this.lblAlarm_1_Type_IP1.AutoSize = true;
            this.lblAlarm_1_Type_IP1.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_1_Type_IP1.Name = "lblAlarm_1_Type_IP1";
            this.lblAlarm_1_Type_IP1.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_1_Type_IP1.TabIndex = 37;
            this.lblAlarm_1_Type_IP1.Text = "Type";
            // 
            // lblAlarm_1_SP_IP1
            // 
            this.lblAlarm_1_SP_IP1.AutoSize = true;
            this.lblAlarm_1_SP_IP1.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_1_SP_IP1.Name = "lblAlarm_1_SP_IP1";
            this.lblAlarm_1_SP_IP1.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_1_SP_IP1.TabIndex = 38;
            this.lblAlarm_1_SP_IP1.Text = "Set Point";
            // 
            // chkAlarm_1_Inhibit_IP1
            // 
            this.chkAlarm_1_Inhibit_IP1.AutoSize = true;
            this.chkAlarm_1_Inhibit_IP1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_1_Inhibit_IP1.Location = new System.Drawing.Point(10, 116);
            this.chkAlarm_1_Inhibit_IP1.Name = "chkAlarm_1_Inhibit_IP1";
            this.chkAlarm_1_Inhibit_IP1.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_1_Inhibit_IP1.TabIndex = 40;
            this.chkAlarm_1_Inhibit_IP1.Text = "Inhibit            ";
            this.chkAlarm_1_Inhibit_IP1.UseVisualStyleBackColor = true;
            // 
            // lblAlarm_1_Hyst_IP1
            // 
            this.lblAlarm_1_Hyst_IP1.AutoSize = true;
            this.lblAlarm_1_Hyst_IP1.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_1_Hyst_IP1.Name = "lblAlarm_1_Hyst_IP1";
            this.lblAlarm_1_Hyst_IP1.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_1_Hyst_IP1.TabIndex = 39;
            this.lblAlarm_1_Hyst_IP1.Text = "Hysteresis";
            // 
            // cbxInputTypeIP1
            // 
            this.cbxInputTypeIP1.FormattingEnabled = true;
            this.cbxInputTypeIP1.Location = new System.Drawing.Point(60, 18);
            this.cbxInputTypeIP1.Name = "cbxInputTypeIP1";
            this.cbxInputTypeIP1.Size = new System.Drawing.Size(106, 21);
            this.cbxInputTypeIP1.TabIndex = 66;
            this.cbxInputTypeIP1.Tag = "1";
            this.cbxInputTypeIP1.Text = "RTD Pt100";
            this.cbxInputTypeIP1.SelectedIndexChanged += new System.EventHandler(this.cbxInput_SelectedIndexChanged);
            // 
            // lblInputTypeIP1
            // 
            this.lblInputTypeIP1.AutoSize = true;
            this.lblInputTypeIP1.Location = new System.Drawing.Point(16, 22);
            this.lblInputTypeIP1.Name = "lblInputTypeIP1";
            this.lblInputTypeIP1.Size = new System.Drawing.Size(31, 13);
            this.lblInputTypeIP1.TabIndex = 20;
            this.lblInputTypeIP1.Text = "Type";
            // 
            // gbxDCRangeIP1
            // 
            this.gbxDCRangeIP1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDCRangeIP1.Controls.Add(this.nudRangeHighIP1);
            this.gbxDCRangeIP1.Controls.Add(this.nudRangeLowIP1);
            this.gbxDCRangeIP1.Controls.Add(this.lblRangeLowIP1);
            this.gbxDCRangeIP1.Controls.Add(this.lblRangeHighIP1);
            this.gbxDCRangeIP1.Location = new System.Drawing.Point(219, 75);
            this.gbxDCRangeIP1.Name = "gbxDCRangeIP1";
            this.gbxDCRangeIP1.Size = new System.Drawing.Size(199, 87);
            this.gbxDCRangeIP1.TabIndex = 69;
            this.gbxDCRangeIP1.TabStop = false;
            this.gbxDCRangeIP1.Tag = "DCInputBased";
            this.gbxDCRangeIP1.Text = " DC RANGE";
            this.gbxDCRangeIP1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudRangeHighIP1
            // 
            this.nudRangeHighIP1.DecimalPlaces = 2;
            this.nudRangeHighIP1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudRangeHighIP1.Location = new System.Drawing.Point(73, 54);
            this.nudRangeHighIP1.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudRangeHighIP1.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudRangeHighIP1.Name = "nudRangeHighIP1";
            this.nudRangeHighIP1.Size = new System.Drawing.Size(100, 20);
            this.nudRangeHighIP1.TabIndex = 48;
            this.nudRangeHighIP1.Tag = "DCInputBased";
            this.nudRangeHighIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudRangeLowIP1
            // 
            this.nudRangeLowIP1.DecimalPlaces = 2;
            this.nudRangeLowIP1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudRangeLowIP1.Location = new System.Drawing.Point(73, 25);
            this.nudRangeLowIP1.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudRangeLowIP1.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudRangeLowIP1.Name = "nudRangeLowIP1";
            this.nudRangeLowIP1.Size = new System.Drawing.Size(100, 20);
            this.nudRangeLowIP1.TabIndex = 47;
            this.nudRangeLowIP1.Tag = "DCInputBased";
            this.nudRangeLowIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblRangeLowIP1
            // 
            this.lblRangeLowIP1.AutoSize = true;
            this.lblRangeLowIP1.Location = new System.Drawing.Point(21, 29);
            this.lblRangeLowIP1.Name = "lblRangeLowIP1";
            this.lblRangeLowIP1.Size = new System.Drawing.Size(27, 13);
            this.lblRangeLowIP1.TabIndex = 29;
            this.lblRangeLowIP1.Tag = "DCInputBased";
            this.lblRangeLowIP1.Text = "Low";
            // 
            // lblRangeHighIP1
            // 
            this.lblRangeHighIP1.AutoSize = true;
            this.lblRangeHighIP1.Location = new System.Drawing.Point(21, 58);
            this.lblRangeHighIP1.Name = "lblRangeHighIP1";
            this.lblRangeHighIP1.Size = new System.Drawing.Size(29, 13);
            this.lblRangeHighIP1.TabIndex = 30;
            this.lblRangeHighIP1.Tag = "DCInputBased";
            this.lblRangeHighIP1.Text = "High";
            // 
            // lblResolutionIP1
            // 
            this.lblResolutionIP1.AutoSize = true;
            this.lblResolutionIP1.Location = new System.Drawing.Point(248, 52);
            this.lblResolutionIP1.Name = "lblResolutionIP1";
            this.lblResolutionIP1.Size = new System.Drawing.Size(57, 13);
            this.lblResolutionIP1.TabIndex = 23;
            this.lblResolutionIP1.Tag = "DCInputBased";
            this.lblResolutionIP1.Text = "Resolution";
            // 
            // lblZeroOffsetIP1
            // 
            this.lblZeroOffsetIP1.AutoSize = true;
            this.lblZeroOffsetIP1.Location = new System.Drawing.Point(248, 22);
            this.lblZeroOffsetIP1.Name = "lblZeroOffsetIP1";
            this.lblZeroOffsetIP1.Size = new System.Drawing.Size(60, 13);
            this.lblZeroOffsetIP1.TabIndex = 55;
            this.lblZeroOffsetIP1.Tag = "";
            this.lblZeroOffsetIP1.Text = "Zero Offset";
            // 
            // lblUnitsIP1
            // 
            this.lblUnitsIP1.AutoSize = true;
            this.lblUnitsIP1.Location = new System.Drawing.Point(16, 52);
            this.lblUnitsIP1.Name = "lblUnitsIP1";
            this.lblUnitsIP1.Size = new System.Drawing.Size(31, 13);
            this.lblUnitsIP1.TabIndex = 25;
            this.lblUnitsIP1.Text = "Units";
            // 
            // tbc_COMS2288
            // 
            this.tbc_COMS2288.Controls.Add(this.tab_AI);
            this.tbc_COMS2288.Controls.Add(this.tab_AO);
            this.tbc_COMS2288.Controls.Add(this.tab_DI);
            this.tbc_COMS2288.Controls.Add(this.tab_DO);
            this.tbc_COMS2288.Location = new System.Drawing.Point(12, 75);
            this.tbc_COMS2288.Margin = new System.Windows.Forms.Padding(3, 3, 7, 3);
            this.tbc_COMS2288.Name = "tbc_COMS2288";
            this.tbc_COMS2288.SelectedIndex = 0;
            this.tbc_COMS2288.Size = new System.Drawing.Size(1057, 610);
            this.tbc_COMS2288.TabIndex = 67;
            this.tbc_COMS2288.SelectedIndexChanged += new System.EventHandler(this.Tbc_COMS2288_SelectedIndexChanged);
            #endregion

            // 
            // gbxDeviceOperation
            // 
            this.gbxDeviceOperation.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDeviceOperation.Controls.Add(this.btnReadFromDevice);
            this.gbxDeviceOperation.Controls.Add(this.btnWriteToDevice);
            this.gbxDeviceOperation.Location = new System.Drawing.Point(219, 6);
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
            this.gbxFileOperation.Location = new System.Drawing.Point(12, 6);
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
            // gbxFailSafeTime
            // 
            this.gbxFailSafeTime.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxFailSafeTime.Controls.Add(this.nudFailSafeTime);
            this.gbxFailSafeTime.Controls.Add(this.lblFailSafeTime);
            this.gbxFailSafeTime.Location = new System.Drawing.Point(741, 12);
            this.gbxFailSafeTime.Name = "gbxFailSafeTime";
            this.gbxFailSafeTime.Size = new System.Drawing.Size(150, 59);
            this.gbxFailSafeTime.TabIndex = 114;
        }
    }
}
