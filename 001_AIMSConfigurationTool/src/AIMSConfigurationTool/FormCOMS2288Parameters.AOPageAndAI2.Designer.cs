using System;
using System.Drawing;
using System.Windows.Forms;


namespace AIMSConfigurationTool
{
    public partial class FormCOMS2288Parameters : System.Windows.Forms.Form
    {
        /// <summary>
        /// Decimal flags: 131072 sets scale 2, giving 0.01; -2147483648 negates the value.
        /// </summary>
        private void InitializeAOPageAndAI2()
        {

            gbxAnalogOP2.Controls.Add(this.nudAO2High);
            gbxAnalogOP2.Controls.Add(this.nudAO2Low);
            gbxAnalogOP2.Controls.Add(this.cbxAO2Type);
            gbxAnalogOP2.Controls.Add(this.lblAO2Type);
            gbxAnalogOP2.Controls.Add(this.lblAO2Low);
            gbxAnalogOP2.Controls.Add(this.lblAO2High);
            gbxAnalogOP2.Location = new System.Drawing.Point(292, 10);
            gbxAnalogOP2.Name = "gbxAnalogOP2";
            gbxAnalogOP2.Size = new System.Drawing.Size(265, 214);
            gbxAnalogOP2.TabIndex = 115;
            gbxAnalogOP2.TabStop = false;
            gbxAnalogOP2.Text = " AO - 2";
            gbxAnalogOP2.TextColor = System.Drawing.Color.Blue;
            gbxAnalogOP2.Enter += new System.EventHandler(this.gbx_Enter);

            // 
            // gbxAO2FailSafeEnable
            // 
            gbxAO2FailSafeEnable.BorderColor = System.Drawing.Color.BlueViolet;
            gbxAO2FailSafeEnable.Controls.Add(this.nudAO2FailSafeCounts);
            gbxAO2FailSafeEnable.Controls.Add(this.chkAO2FailSafeEnable);
            gbxAO2FailSafeEnable.Controls.Add(this.lblAO2FaiSafeCounts);
            gbxAO2FailSafeEnable.Location = new System.Drawing.Point(19, 119);
            gbxAO2FailSafeEnable.Name = "gbxAO2FailSafeEnable";
            gbxAO2FailSafeEnable.Size = new System.Drawing.Size(227, 80);
            gbxAO2FailSafeEnable.TabIndex = 90;
            gbxAO2FailSafeEnable.TabStop = false;
            gbxAO2FailSafeEnable.Text = " Fail Safe ";
            gbxAO2FailSafeEnable.TextColor = System.Drawing.Color.Blue;

            // 
            // nudAO2FailSafeCounts
            // 
            this.nudAO2FailSafeCounts.Location = new System.Drawing.Point(87, 49);
            this.nudAO2FailSafeCounts.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudAO2FailSafeCounts.Minimum = new decimal(new int[] {
            30000,
            0,
            0,
            -2147483648});
            this.nudAO2FailSafeCounts.Name = "nudAO2FailSafeCounts";
            this.nudAO2FailSafeCounts.Size = new System.Drawing.Size(124, 20);
            this.nudAO2FailSafeCounts.TabIndex = 58;
            this.nudAO2FailSafeCounts.Tag = "";
            this.nudAO2FailSafeCounts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAO2FailSafeCounts.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkAO2FailSafeEnable
            // 
            this.chkAO2FailSafeEnable.AutoSize = true;
            this.chkAO2FailSafeEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAO2FailSafeEnable.Checked = true;
            this.chkAO2FailSafeEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAO2FailSafeEnable.Location = new System.Drawing.Point(15, 25);
            this.chkAO2FailSafeEnable.Name = "chkAO2FailSafeEnable";
            this.chkAO2FailSafeEnable.Size = new System.Drawing.Size(86, 17);
            this.chkAO2FailSafeEnable.TabIndex = 57;
            this.chkAO2FailSafeEnable.Text = "Enable         ";
            this.chkAO2FailSafeEnable.UseVisualStyleBackColor = true;
            // 
            // lblAO2FaiSafeCounts
            // 
            this.lblAO2FaiSafeCounts.AutoSize = true;
            this.lblAO2FaiSafeCounts.Location = new System.Drawing.Point(15, 53);
            this.lblAO2FaiSafeCounts.Name = "lblAO2FaiSafeCounts";
            this.lblAO2FaiSafeCounts.Size = new System.Drawing.Size(40, 13);
            this.lblAO2FaiSafeCounts.TabIndex = 56;
            this.lblAO2FaiSafeCounts.Text = "Counts";

            // 
            // nudAO2High
            // 
            this.nudAO2High.Location = new System.Drawing.Point(122, 86);
            this.nudAO2High.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudAO2High.Minimum = new decimal(new int[] {
            30000,
            0,
            0,
            -2147483648});
            this.nudAO2High.Name = "nudAO2High";
            this.nudAO2High.Size = new System.Drawing.Size(124, 20);
            this.nudAO2High.TabIndex = 51;
            this.nudAO2High.Tag = "";
            this.nudAO2High.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAO2High.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAO2Low
            // 
            this.nudAO2Low.Location = new System.Drawing.Point(122, 56);
            this.nudAO2Low.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudAO2Low.Minimum = new decimal(new int[] {
            30000,
            0,
            0,
            -2147483648});
            this.nudAO2Low.Name = "nudAO2Low";
            this.nudAO2Low.Size = new System.Drawing.Size(124, 20);
            this.nudAO2Low.TabIndex = 50;
            this.nudAO2Low.Tag = "";
            this.nudAO2Low.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbxAO2Type
            // 
            this.cbxAO2Type.FormattingEnabled = true;
            this.cbxAO2Type.Location = new System.Drawing.Point(122, 26);
            this.cbxAO2Type.Name = "cbxAO2Type";
            this.cbxAO2Type.Size = new System.Drawing.Size(124, 21);
            this.cbxAO2Type.TabIndex = 41;
            this.cbxAO2Type.Text = "0 - 20mA";
            // 
            // lblAO2Type
            // 
            this.lblAO2Type.AutoSize = true;
            this.lblAO2Type.Location = new System.Drawing.Point(19, 30);
            this.lblAO2Type.Name = "lblAO2Type";
            this.lblAO2Type.Size = new System.Drawing.Size(31, 13);
            this.lblAO2Type.TabIndex = 37;
            this.lblAO2Type.Text = "Type";
            // 
            // lblAO2Low
            // 
            this.lblAO2Low.AutoSize = true;
            this.lblAO2Low.Location = new System.Drawing.Point(19, 60);
            this.lblAO2Low.Name = "lblAO2Low";
            this.lblAO2Low.Size = new System.Drawing.Size(62, 13);
            this.lblAO2Low.TabIndex = 38;
            this.lblAO2Low.Text = "Range Low";
            // 
            // lblAO2High
            // 
            this.lblAO2High.AutoSize = true;
            this.lblAO2High.Location = new System.Drawing.Point(19, 90);
            this.lblAO2High.Name = "lblAO2High";
            this.lblAO2High.Size = new System.Drawing.Size(64, 13);
            this.lblAO2High.TabIndex = 39;
            this.lblAO2High.Text = "Range High";

            // 
            // gbxAnalogOP1
            // 
            gbxAnalogOP1.BackColor = System.Drawing.SystemColors.Control;
            gbxAnalogOP1.BorderColor = System.Drawing.Color.BlueViolet;
            gbxAnalogOP1.Controls.Add(this.gbxAO1FailSafeEnable);
            gbxAnalogOP1.Controls.Add(this.nudAO1High);
            gbxAnalogOP1.Controls.Add(this.nudAO1Low);
            gbxAnalogOP1.Controls.Add(this.cbxAO1Type);
            gbxAnalogOP1.Controls.Add(this.lblAO1Type);
            gbxAnalogOP1.Controls.Add(this.lblAO1Low);
            gbxAnalogOP1.Controls.Add(this.lblAO1High);
            gbxAnalogOP1.Location = new System.Drawing.Point(12, 10);
            gbxAnalogOP1.Name = "gbxAnalogOP1";
            gbxAnalogOP1.Size = new System.Drawing.Size(265, 214);
            gbxAnalogOP1.TabIndex = 116;
            gbxAnalogOP1.TabStop = false;
            gbxAnalogOP1.Text = " AO - 1";
            gbxAnalogOP1.TextColor = System.Drawing.Color.Blue;
            gbxAnalogOP1.Enter += new System.EventHandler(this.gbx_Enter);

            // 
            // gbxAO1FailSafeEnable
            // 
            gbxAO1FailSafeEnable.BorderColor = System.Drawing.Color.BlueViolet;
            gbxAO1FailSafeEnable.Controls.Add(this.nudAO1FailSafeCounts);
            gbxAO1FailSafeEnable.Controls.Add(this.chkAO1FailSafeEnable);
            gbxAO1FailSafeEnable.Controls.Add(this.lblAO1FaiSafeCounts);
            gbxAO1FailSafeEnable.Location = new System.Drawing.Point(19, 117);
            gbxAO1FailSafeEnable.Name = "gbxAO1FailSafeEnable";
            gbxAO1FailSafeEnable.Size = new System.Drawing.Size(227, 80);
            gbxAO1FailSafeEnable.TabIndex = 91;
            gbxAO1FailSafeEnable.TabStop = false;
            gbxAO1FailSafeEnable.Text = " Fail Safe ";
            gbxAO1FailSafeEnable.TextColor = System.Drawing.Color.Blue;

            // 
            // nudAO1FailSafeCounts
            // 
            this.nudAO1FailSafeCounts.Location = new System.Drawing.Point(87, 49);
            this.nudAO1FailSafeCounts.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudAO1FailSafeCounts.Minimum = new decimal(new int[] {
            30000,
            0,
            0,
            -2147483648});
            this.nudAO1FailSafeCounts.Name = "nudAO1FailSafeCounts";
            this.nudAO1FailSafeCounts.Size = new System.Drawing.Size(124, 20);
            this.nudAO1FailSafeCounts.TabIndex = 58;
            this.nudAO1FailSafeCounts.Tag = "";
            this.nudAO1FailSafeCounts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAO1FailSafeCounts.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkAO1FailSafeEnable
            // 
            this.chkAO1FailSafeEnable.AutoSize = true;
            this.chkAO1FailSafeEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAO1FailSafeEnable.Checked = true;
            this.chkAO1FailSafeEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAO1FailSafeEnable.Location = new System.Drawing.Point(15, 25);
            this.chkAO1FailSafeEnable.Name = "chkAO1FailSafeEnable";
            this.chkAO1FailSafeEnable.Size = new System.Drawing.Size(86, 17);
            this.chkAO1FailSafeEnable.TabIndex = 57;
            this.chkAO1FailSafeEnable.Text = "Enable         ";
            this.chkAO1FailSafeEnable.UseVisualStyleBackColor = true;
            // 
            // lblAO1FaiSafeCounts
            // 
            this.lblAO1FaiSafeCounts.AutoSize = true;
            this.lblAO1FaiSafeCounts.Location = new System.Drawing.Point(15, 53);
            this.lblAO1FaiSafeCounts.Name = "lblAO1FaiSafeCounts";
            this.lblAO1FaiSafeCounts.Size = new System.Drawing.Size(40, 13);
            this.lblAO1FaiSafeCounts.TabIndex = 56;
            this.lblAO1FaiSafeCounts.Text = "Counts";

            // 
            // nudAO1High
            // 
            this.nudAO1High.Location = new System.Drawing.Point(122, 86);
            this.nudAO1High.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudAO1High.Minimum = new decimal(new int[] {
            30000,
            0,
            0,
            -2147483648});
            this.nudAO1High.Name = "nudAO1High";
            this.nudAO1High.Size = new System.Drawing.Size(124, 20);
            this.nudAO1High.TabIndex = 51;
            this.nudAO1High.Tag = "";
            this.nudAO1High.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAO1High.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAO1Low
            // 
            this.nudAO1Low.Location = new System.Drawing.Point(122, 56);
            this.nudAO1Low.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudAO1Low.Minimum = new decimal(new int[] {
            30000,
            0,
            0,
            -2147483648});
            this.nudAO1Low.Name = "nudAO1Low";
            this.nudAO1Low.Size = new System.Drawing.Size(124, 20);
            this.nudAO1Low.TabIndex = 50;
            this.nudAO1Low.Tag = "";
            this.nudAO1Low.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbxAO1Type
            // 
            this.cbxAO1Type.FormattingEnabled = true;
            this.cbxAO1Type.Location = new System.Drawing.Point(122, 26);
            this.cbxAO1Type.Name = "cbxAO1Type";
            this.cbxAO1Type.Size = new System.Drawing.Size(124, 21);
            this.cbxAO1Type.TabIndex = 41;
            this.cbxAO1Type.Text = "0 - 20mA";
            // 
            // lblAO1Type
            // 
            this.lblAO1Type.AutoSize = true;
            this.lblAO1Type.Location = new System.Drawing.Point(19, 30);
            this.lblAO1Type.Name = "lblAO1Type";
            this.lblAO1Type.Size = new System.Drawing.Size(31, 13);
            this.lblAO1Type.TabIndex = 37;
            this.lblAO1Type.Text = "Type";
            // 
            // lblAO1Low
            // 
            this.lblAO1Low.AutoSize = true;
            this.lblAO1Low.Location = new System.Drawing.Point(19, 60);
            this.lblAO1Low.Name = "lblAO1Low";
            this.lblAO1Low.Size = new System.Drawing.Size(62, 13);
            this.lblAO1Low.TabIndex = 38;
            this.lblAO1Low.Text = "Range Low";
            // 
            // lblAO1High
            // 
            this.lblAO1High.AutoSize = true;
            this.lblAO1High.Location = new System.Drawing.Point(19, 90);
            this.lblAO1High.Name = "lblAO1High";
            this.lblAO1High.Size = new System.Drawing.Size(64, 13);
            this.lblAO1High.TabIndex = 39;
            this.lblAO1High.Text = "Range High";

            // 
            // tab_AI
            // 
            this.tab_AI.BackColor = System.Drawing.SystemColors.Control;
            this.tab_AI.Controls.Add(this.gbxAnalogIP2);
            this.tab_AI.Controls.Add(this.gbxAnalogIP1);
            this.tab_AI.Location = new System.Drawing.Point(4, 22);
            this.tab_AI.Name = "tab_AI";
            this.tab_AI.Padding = new System.Windows.Forms.Padding(3);
            this.tab_AI.Size = new System.Drawing.Size(1049, 584);
            this.tab_AI.TabIndex = 0;
            this.tab_AI.Text = "Analog Inputs";
            // 
            // gbxAnalogIP2
            // 
            gbxAnalogIP2.BorderColor = System.Drawing.Color.BlueViolet;
            gbxAnalogIP2.Controls.Add(this.gbxAlarm_4_IP2);
            gbxAnalogIP2.Controls.Add(this.gbxClippingIP2);
            gbxAnalogIP2.Controls.Add(this.gbxDCSignalIP2);
            gbxAnalogIP2.Controls.Add(this.gbxAlarm_3_IP2);
            gbxAnalogIP2.Controls.Add(this.nudZeroOffsetIP2);
            gbxAnalogIP2.Controls.Add(this.gbxAlarm_2_IP2);
            gbxAnalogIP2.Controls.Add(this.cbxResolutionIP2);
            gbxAnalogIP2.Controls.Add(this.cbxUnitsIP2);
            gbxAnalogIP2.Controls.Add(this.gbxAlarm_1_IP2);
            gbxAnalogIP2.Controls.Add(this.cbxInputTypeIP2);
            gbxAnalogIP2.Controls.Add(this.lblInputTypeIP2);
            gbxAnalogIP2.Controls.Add(this.gbxDCRangeIP2);
            gbxAnalogIP2.Controls.Add(this.lblResolutionIP2);
            gbxAnalogIP2.Controls.Add(this.lblZeroOffsetIP2);
            gbxAnalogIP2.Controls.Add(this.lblUnitsIP2);
            gbxAnalogIP2.Location = new System.Drawing.Point(447, 4);
            gbxAnalogIP2.Name = "gbxAnalogIP2";
            gbxAnalogIP2.Size = new System.Drawing.Size(430, 575);
            gbxAnalogIP2.TabIndex = 74;
            gbxAnalogIP2.TabStop = false;
            gbxAnalogIP2.Text = " AI - 2";
            gbxAnalogIP2.TextColor = System.Drawing.Color.Blue;

            // 
            // gbxAlarm_4_IP2
            // 
            gbxAlarm_4_IP2.BorderColor = System.Drawing.Color.BlueViolet;
            gbxAlarm_4_IP2.Controls.Add(this.nudAlarm_4_Hys_IP2);
            gbxAlarm_4_IP2.Controls.Add(this.nudAlarm_4_SP_IP2);
            gbxAlarm_4_IP2.Controls.Add(this.cbx_Alarm_4_Type_IP2);
            gbxAlarm_4_IP2.Controls.Add(this.lblAlarm_4_SP_IP2);
            gbxAlarm_4_IP2.Controls.Add(this.lblAlarm_4_Type_IP2);
            gbxAlarm_4_IP2.Controls.Add(this.lblAlarm_4_Hyst_IP2);
            gbxAlarm_4_IP2.Controls.Add(this.chkAlarm_4_Inhibit_IP2);
            gbxAlarm_4_IP2.Location = new System.Drawing.Point(220, 421);
            gbxAlarm_4_IP2.Name = "gbxAlarm_4_IP2";
            gbxAlarm_4_IP2.Size = new System.Drawing.Size(199, 145);
            gbxAlarm_4_IP2.TabIndex = 77;
            gbxAlarm_4_IP2.TabStop = false;
            gbxAlarm_4_IP2.Text = " ALARM - 4";
            gbxAlarm_4_IP2.TextColor = System.Drawing.Color.Blue;

            // 
            // nudAlarm_4_Hys_IP2
            // 
            this.nudAlarm_4_Hys_IP2.DecimalPlaces = 2;
            this.nudAlarm_4_Hys_IP2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_4_Hys_IP2.Location = new System.Drawing.Point(87, 83);
            this.nudAlarm_4_Hys_IP2.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAlarm_4_Hys_IP2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlarm_4_Hys_IP2.Name = "nudAlarm_4_Hys_IP2";
            this.nudAlarm_4_Hys_IP2.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_4_Hys_IP2.TabIndex = 67;
            this.nudAlarm_4_Hys_IP2.Tag = "";
            this.nudAlarm_4_Hys_IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_4_Hys_IP2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAlarm_4_SP_IP2
            // 
            this.nudAlarm_4_SP_IP2.DecimalPlaces = 2;
            this.nudAlarm_4_SP_IP2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_4_SP_IP2.Location = new System.Drawing.Point(87, 51);
            this.nudAlarm_4_SP_IP2.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudAlarm_4_SP_IP2.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudAlarm_4_SP_IP2.Name = "nudAlarm_4_SP_IP2";
            this.nudAlarm_4_SP_IP2.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_4_SP_IP2.TabIndex = 67;
            this.nudAlarm_4_SP_IP2.Tag = "";
            this.nudAlarm_4_SP_IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_4_Type_IP2
            // 
            this.cbx_Alarm_4_Type_IP2.FormattingEnabled = true;
            this.cbx_Alarm_4_Type_IP2.Location = new System.Drawing.Point(87, 21);
            this.cbx_Alarm_4_Type_IP2.Name = "cbx_Alarm_4_Type_IP2";
            this.cbx_Alarm_4_Type_IP2.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_4_Type_IP2.TabIndex = 44;
            this.cbx_Alarm_4_Type_IP2.Tag = "2";
            this.cbx_Alarm_4_Type_IP2.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_4_Type_SelectedIndexChanged);
            // 
            // lblAlarm_4_SP_IP2
            // 
            this.lblAlarm_4_SP_IP2.AutoSize = true;
            this.lblAlarm_4_SP_IP2.Location = new System.Drawing.Point(11, 55);
            this.lblAlarm_4_SP_IP2.Name = "lblAlarm_4_SP_IP2";
            this.lblAlarm_4_SP_IP2.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_4_SP_IP2.TabIndex = 38;
            this.lblAlarm_4_SP_IP2.Text = "Set Point";
            // 
            // lblAlarm_4_Type_IP2
            // 
            this.lblAlarm_4_Type_IP2.AutoSize = true;
            this.lblAlarm_4_Type_IP2.Location = new System.Drawing.Point(11, 25);
            this.lblAlarm_4_Type_IP2.Name = "lblAlarm_4_Type_IP2";
            this.lblAlarm_4_Type_IP2.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_4_Type_IP2.TabIndex = 37;
            this.lblAlarm_4_Type_IP2.Text = "Type";
            // 
            // lblAlarm_4_Hyst_IP2
            // 
            this.lblAlarm_4_Hyst_IP2.AutoSize = true;
            this.lblAlarm_4_Hyst_IP2.Location = new System.Drawing.Point(11, 87);
            this.lblAlarm_4_Hyst_IP2.Name = "lblAlarm_4_Hyst_IP2";
            this.lblAlarm_4_Hyst_IP2.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_4_Hyst_IP2.TabIndex = 39;
            this.lblAlarm_4_Hyst_IP2.Text = "Hysteresis";
            // 
            // chkAlarm_4_Inhibit_IP2
            // 
            this.chkAlarm_4_Inhibit_IP2.AutoSize = true;
            this.chkAlarm_4_Inhibit_IP2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_4_Inhibit_IP2.Location = new System.Drawing.Point(11, 116);
            this.chkAlarm_4_Inhibit_IP2.Name = "chkAlarm_4_Inhibit_IP2";
            this.chkAlarm_4_Inhibit_IP2.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_4_Inhibit_IP2.TabIndex = 40;
            this.chkAlarm_4_Inhibit_IP2.Text = "Inhibit            ";
            this.chkAlarm_4_Inhibit_IP2.UseVisualStyleBackColor = true;

            // 
            // gbxClippingIP2
            // 
            gbxClippingIP2.BorderColor = System.Drawing.Color.BlueViolet;
            gbxClippingIP2.Controls.Add(this.nudHighClipValueIP2);
            gbxClippingIP2.Controls.Add(this.nudLowClipValueIP2);
            gbxClippingIP2.Controls.Add(this.chkHiClipIP2);
            gbxClippingIP2.Controls.Add(this.chkLoClipIP2);
            gbxClippingIP2.Controls.Add(this.lblLowClipValueIP2);
            gbxClippingIP2.Controls.Add(this.lblHighClipValueIP2);
            gbxClippingIP2.Location = new System.Drawing.Point(11, 167);
            gbxClippingIP2.Name = "gbxClippingIP2";
            gbxClippingIP2.Size = new System.Drawing.Size(407, 98);
            gbxClippingIP2.TabIndex = 79;
            gbxClippingIP2.TabStop = false;
            gbxClippingIP2.Tag = "DCInputBased";
            gbxClippingIP2.Text = " CLIPPING";
            gbxClippingIP2.TextColor = System.Drawing.Color.Blue;

            // 
            // nudHighClipValueIP2
            // 
            this.nudHighClipValueIP2.DecimalPlaces = 2;
            this.nudHighClipValueIP2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudHighClipValueIP2.Location = new System.Drawing.Point(297, 60);
            this.nudHighClipValueIP2.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudHighClipValueIP2.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudHighClipValueIP2.Name = "nudHighClipValueIP2";
            this.nudHighClipValueIP2.Size = new System.Drawing.Size(90, 20);
            this.nudHighClipValueIP2.TabIndex = 49;
            this.nudHighClipValueIP2.Tag = "DCInputBased";
            this.nudHighClipValueIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudLowClipValueIP2
            // 
            this.nudLowClipValueIP2.DecimalPlaces = 2;
            this.nudLowClipValueIP2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudLowClipValueIP2.Location = new System.Drawing.Point(104, 60);
            this.nudLowClipValueIP2.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudLowClipValueIP2.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudLowClipValueIP2.Name = "nudLowClipValueIP2";
            this.nudLowClipValueIP2.Size = new System.Drawing.Size(90, 20);
            this.nudLowClipValueIP2.TabIndex = 48;
            this.nudLowClipValueIP2.Tag = "DCInputBased";
            this.nudLowClipValueIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkHiClipIP2
            // 
            this.chkHiClipIP2.AutoSize = true;
            this.chkHiClipIP2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHiClipIP2.Checked = true;
            this.chkHiClipIP2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHiClipIP2.Location = new System.Drawing.Point(207, 29);
            this.chkHiClipIP2.Name = "chkHiClipIP2";
            this.chkHiClipIP2.Size = new System.Drawing.Size(104, 17);
            this.chkHiClipIP2.TabIndex = 46;
            this.chkHiClipIP2.Text = "High Clip            ";
            this.chkHiClipIP2.UseVisualStyleBackColor = true;
            this.chkHiClipIP2.CheckedChanged += new System.EventHandler(this.chkHiClipIP2_CheckedChanged);
            // 
            // chkLoClipIP2
            // 
            this.chkLoClipIP2.AutoSize = true;
            this.chkLoClipIP2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLoClipIP2.Checked = true;
            this.chkLoClipIP2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLoClipIP2.Location = new System.Drawing.Point(17, 29);
            this.chkLoClipIP2.Name = "chkLoClipIP2";
            this.chkLoClipIP2.Size = new System.Drawing.Size(102, 17);
            this.chkLoClipIP2.TabIndex = 41;
            this.chkLoClipIP2.Text = "Low Clip            ";
            this.chkLoClipIP2.UseVisualStyleBackColor = true;
            this.chkLoClipIP2.CheckedChanged += new System.EventHandler(this.chkLoClipIP2_CheckedChanged);
            // 
            // lblLowClipValueIP2
            // 
            this.lblLowClipValueIP2.AutoSize = true;
            this.lblLowClipValueIP2.Location = new System.Drawing.Point(17, 64);
            this.lblLowClipValueIP2.Name = "lblLowClipValueIP2";
            this.lblLowClipValueIP2.Size = new System.Drawing.Size(77, 13);
            this.lblLowClipValueIP2.TabIndex = 41;
            this.lblLowClipValueIP2.Text = "Low Clip Value";
            // 
            // lblHighClipValueIP2
            // 
            this.lblHighClipValueIP2.AutoSize = true;
            this.lblHighClipValueIP2.Location = new System.Drawing.Point(207, 64);
            this.lblHighClipValueIP2.Name = "lblHighClipValueIP2";
            this.lblHighClipValueIP2.Size = new System.Drawing.Size(79, 13);
            this.lblHighClipValueIP2.TabIndex = 46;
            this.lblHighClipValueIP2.Text = "High Clip Value";

            // 
            // gbxDCSignalIP2
            // 
            gbxDCSignalIP2.BorderColor = System.Drawing.Color.BlueViolet;
            gbxDCSignalIP2.Controls.Add(this.nudSignalHighIP2);
            gbxDCSignalIP2.Controls.Add(this.nudSignalLowIP2);
            gbxDCSignalIP2.Controls.Add(this.lblSignalLowIP2);
            gbxDCSignalIP2.Controls.Add(this.lblSignalHighIP2);
            gbxDCSignalIP2.Location = new System.Drawing.Point(11, 75);
            gbxDCSignalIP2.Name = "gbxDCSignalIP2";
            gbxDCSignalIP2.Size = new System.Drawing.Size(199, 87);
            gbxDCSignalIP2.TabIndex = 68;
            gbxDCSignalIP2.TabStop = false;
            gbxDCSignalIP2.Tag = "DCInputBased";
            gbxDCSignalIP2.Text = " DC SIGNAL";
            gbxDCSignalIP2.TextColor = System.Drawing.Color.Blue;

            // 
            // nudSignalHighIP2
            // 
            this.nudSignalHighIP2.DecimalPlaces = 2;
            this.nudSignalHighIP2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSignalHighIP2.Location = new System.Drawing.Point(75, 54);
            this.nudSignalHighIP2.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSignalHighIP2.Name = "nudSignalHighIP2";
            this.nudSignalHighIP2.Size = new System.Drawing.Size(100, 20);
            this.nudSignalHighIP2.TabIndex = 46;
            this.nudSignalHighIP2.Tag = "DCInputBased";
            this.nudSignalHighIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSignalHighIP2.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // nudSignalLowIP2
            // 
            this.nudSignalLowIP2.DecimalPlaces = 2;
            this.nudSignalLowIP2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSignalLowIP2.Location = new System.Drawing.Point(75, 25);
            this.nudSignalLowIP2.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSignalLowIP2.Name = "nudSignalLowIP2";
            this.nudSignalLowIP2.Size = new System.Drawing.Size(100, 20);
            this.nudSignalLowIP2.TabIndex = 45;
            this.nudSignalLowIP2.Tag = "DCInputBased";
            this.nudSignalLowIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSignalLowIP2.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // lblSignalLowIP2
            // 
            this.lblSignalLowIP2.AutoSize = true;
            this.lblSignalLowIP2.Location = new System.Drawing.Point(25, 29);
            this.lblSignalLowIP2.Name = "lblSignalLowIP2";
            this.lblSignalLowIP2.Size = new System.Drawing.Size(27, 13);
            this.lblSignalLowIP2.TabIndex = 27;
            this.lblSignalLowIP2.Tag = "DCInputBased";
            this.lblSignalLowIP2.Text = "Low";
            // 
            // lblSignalHighIP2
            // 
            this.lblSignalHighIP2.AutoSize = true;
            this.lblSignalHighIP2.Location = new System.Drawing.Point(24, 58);
            this.lblSignalHighIP2.Name = "lblSignalHighIP2";
            this.lblSignalHighIP2.Size = new System.Drawing.Size(29, 13);
            this.lblSignalHighIP2.TabIndex = 28;
            this.lblSignalHighIP2.Tag = "DCInputBased";
            this.lblSignalHighIP2.Text = "High";

            // 
            // gbxAlarm_3_IP2
            // 
            gbxAlarm_3_IP2.BorderColor = System.Drawing.Color.BlueViolet;
            gbxAlarm_3_IP2.Controls.Add(this.nudAlarm_3_Hys_IP2);
            gbxAlarm_3_IP2.Controls.Add(this.nudAlarm_3_SP_IP2);
            gbxAlarm_3_IP2.Controls.Add(this.cbx_Alarm_3_Type_IP2);
            gbxAlarm_3_IP2.Controls.Add(this.lblAlarm_3_Type_IP2);
            gbxAlarm_3_IP2.Controls.Add(this.lblAlarm_3_SP_IP2);
            gbxAlarm_3_IP2.Controls.Add(this.lblAlarm_3_Hyst_IP2);
            gbxAlarm_3_IP2.Controls.Add(this.chkAlarm_3_Inhibit_IP2);
            gbxAlarm_3_IP2.Location = new System.Drawing.Point(11, 421);
            gbxAlarm_3_IP2.Name = "gbxAlarm_3_IP2";
            gbxAlarm_3_IP2.Size = new System.Drawing.Size(199, 145);
            gbxAlarm_3_IP2.TabIndex = 78;
            gbxAlarm_3_IP2.TabStop = false;
            gbxAlarm_3_IP2.Text = " ALARM - 3";
            gbxAlarm_3_IP2.TextColor = System.Drawing.Color.Blue;

            // 
            // nudAlarm_3_Hys_IP2
            // 
            this.nudAlarm_3_Hys_IP2.DecimalPlaces = 2;
            this.nudAlarm_3_Hys_IP2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_3_Hys_IP2.Location = new System.Drawing.Point(87, 83);
            this.nudAlarm_3_Hys_IP2.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAlarm_3_Hys_IP2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlarm_3_Hys_IP2.Name = "nudAlarm_3_Hys_IP2";
            this.nudAlarm_3_Hys_IP2.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_3_Hys_IP2.TabIndex = 67;
            this.nudAlarm_3_Hys_IP2.Tag = "";
            this.nudAlarm_3_Hys_IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_3_Hys_IP2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAlarm_3_SP_IP2
            // 
            this.nudAlarm_3_SP_IP2.DecimalPlaces = 2;
            this.nudAlarm_3_SP_IP2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_3_SP_IP2.Location = new System.Drawing.Point(87, 51);
            this.nudAlarm_3_SP_IP2.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudAlarm_3_SP_IP2.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudAlarm_3_SP_IP2.Name = "nudAlarm_3_SP_IP2";
            this.nudAlarm_3_SP_IP2.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_3_SP_IP2.TabIndex = 67;
            this.nudAlarm_3_SP_IP2.Tag = "";
            this.nudAlarm_3_SP_IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_3_Type_IP2
            // 
            this.cbx_Alarm_3_Type_IP2.FormattingEnabled = true;
            this.cbx_Alarm_3_Type_IP2.Location = new System.Drawing.Point(87, 21);
            this.cbx_Alarm_3_Type_IP2.Name = "cbx_Alarm_3_Type_IP2";
            this.cbx_Alarm_3_Type_IP2.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_3_Type_IP2.TabIndex = 43;
            this.cbx_Alarm_3_Type_IP2.Tag = "2";
            this.cbx_Alarm_3_Type_IP2.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_3_Type_SelectedIndexChanged);
            // 
            // lblAlarm_3_Type_IP2
            // 
            this.lblAlarm_3_Type_IP2.AutoSize = true;
            this.lblAlarm_3_Type_IP2.Location = new System.Drawing.Point(11, 25);
            this.lblAlarm_3_Type_IP2.Name = "lblAlarm_3_Type_IP2";
            this.lblAlarm_3_Type_IP2.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_3_Type_IP2.TabIndex = 37;
            this.lblAlarm_3_Type_IP2.Text = "Type";
            // 
            // lblAlarm_3_SP_IP2
            // 
            this.lblAlarm_3_SP_IP2.AutoSize = true;
            this.lblAlarm_3_SP_IP2.Location = new System.Drawing.Point(11, 55);
            this.lblAlarm_3_SP_IP2.Name = "lblAlarm_3_SP_IP2";
            this.lblAlarm_3_SP_IP2.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_3_SP_IP2.TabIndex = 38;
            this.lblAlarm_3_SP_IP2.Text = "Set Point";
            // 
            // lblAlarm_3_Hyst_IP2
            // 
            this.lblAlarm_3_Hyst_IP2.AutoSize = true;
            this.lblAlarm_3_Hyst_IP2.Location = new System.Drawing.Point(11, 87);
            this.lblAlarm_3_Hyst_IP2.Name = "lblAlarm_3_Hyst_IP2";
            this.lblAlarm_3_Hyst_IP2.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_3_Hyst_IP2.TabIndex = 39;
            this.lblAlarm_3_Hyst_IP2.Text = "Hysteresis";
            // 
            // chkAlarm_3_Inhibit_IP2
            // 
            this.chkAlarm_3_Inhibit_IP2.AutoSize = true;
            this.chkAlarm_3_Inhibit_IP2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_3_Inhibit_IP2.Location = new System.Drawing.Point(11, 116);
            this.chkAlarm_3_Inhibit_IP2.Name = "chkAlarm_3_Inhibit_IP2";
            this.chkAlarm_3_Inhibit_IP2.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_3_Inhibit_IP2.TabIndex = 40;
            this.chkAlarm_3_Inhibit_IP2.Text = "Inhibit            ";
            this.chkAlarm_3_Inhibit_IP2.UseVisualStyleBackColor = true;

            // 
            // nudZeroOffsetIP2
            // 
            this.nudZeroOffsetIP2.DecimalPlaces = 2;
            this.nudZeroOffsetIP2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudZeroOffsetIP2.Location = new System.Drawing.Point(319, 18);
            this.nudZeroOffsetIP2.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudZeroOffsetIP2.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudZeroOffsetIP2.Name = "nudZeroOffsetIP2";
            this.nudZeroOffsetIP2.Size = new System.Drawing.Size(100, 20);
            this.nudZeroOffsetIP2.TabIndex = 67;
            this.nudZeroOffsetIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // 
            // gbxAlarm_2_IP2
            // 
            gbxAlarm_2_IP2.BorderColor = System.Drawing.Color.BlueViolet;
            gbxAlarm_2_IP2.Controls.Add(this.nudAlarm_2_Hys_IP2);
            gbxAlarm_2_IP2.Controls.Add(this.nudAlarm_2_SP_IP2);
            gbxAlarm_2_IP2.Controls.Add(this.cbx_Alarm_2_Type_IP2);
            gbxAlarm_2_IP2.Controls.Add(this.lblAlarm_2_SP_IP2);
            gbxAlarm_2_IP2.Controls.Add(this.lblAlarm_2_Type_IP2);
            gbxAlarm_2_IP2.Controls.Add(this.lblAlarm_2_Hyst_IP2);
            gbxAlarm_2_IP2.Controls.Add(this.chkAlarm_2_Inhibit_IP2);
            gbxAlarm_2_IP2.Location = new System.Drawing.Point(220, 271);
            gbxAlarm_2_IP2.Name = "gbxAlarm_2_IP2";
            gbxAlarm_2_IP2.Size = new System.Drawing.Size(199, 145);
            gbxAlarm_2_IP2.TabIndex = 70;
            gbxAlarm_2_IP2.TabStop = false;
            gbxAlarm_2_IP2.Text = " ALARM - 2";
            gbxAlarm_2_IP2.TextColor = System.Drawing.Color.Blue;

            // 
            // nudAlarm_2_Hys_IP2
            // 
            this.nudAlarm_2_Hys_IP2.DecimalPlaces = 2;
            this.nudAlarm_2_Hys_IP2.Increment = new decimal(new int[]
            {
                1,
                0,
                0,
                131072
            });
            this.nudAlarm_2_Hys_IP2.Location = new System.Drawing.Point(86, 83);
            this.nudAlarm_2_Hys_IP2.Maximum = new decimal(new int[]
            {
                20,
                0,
                0,
                0
            });
            this.nudAlarm_2_Hys_IP2.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.nudAlarm_2_Hys_IP2.Name = "nudAlarm_2_Hys_IP2";
            this.nudAlarm_2_Hys_IP2.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_2_Hys_IP2.TabIndex = 52;
            this.nudAlarm_2_Hys_IP2.Tag = "";
            this.nudAlarm_2_Hys_IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_2_Hys_IP2.Value = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            // 
            // nudAlarm_2_SP_IP2
            // 
            this.nudAlarm_2_SP_IP2.DecimalPlaces = 2;
            this.nudAlarm_2_SP_IP2.Increment = new decimal(new int[]
            {
                1,
                0,
                0,
                131072
            });
            this.nudAlarm_2_SP_IP2.Location = new System.Drawing.Point(86, 51);
            this.nudAlarm_2_SP_IP2.Maximum = new decimal(new int[]
            {
                300,
                0,
                0,
                0
            });
            this.nudAlarm_2_SP_IP2.Minimum = new decimal(new int[]
            {
                300,
                0,
                0,
                -2147483648
            });
            this.nudAlarm_2_SP_IP2.Name = "nudAlarm_2_SP_IP2";
            this.nudAlarm_2_SP_IP2.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_2_SP_IP2.TabIndex = 51;
            this.nudAlarm_2_SP_IP2.Tag = "";
            this.nudAlarm_2_SP_IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_2_Type_IP2
            // 
            this.cbx_Alarm_2_Type_IP2.FormattingEnabled = true;
            this.cbx_Alarm_2_Type_IP2.Location = new System.Drawing.Point(86, 21);
            this.cbx_Alarm_2_Type_IP2.Name = "cbx_Alarm_2_Type_IP2";
            this.cbx_Alarm_2_Type_IP2.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_2_Type_IP2.TabIndex = 42;
            this.cbx_Alarm_2_Type_IP2.Tag = "2";
            this.cbx_Alarm_2_Type_IP2.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_2_Type_SelectedIndexChanged);
            // 
            // lblAlarm_2_SP_IP2
            // 
            this.lblAlarm_2_SP_IP2.AutoSize = true;
            this.lblAlarm_2_SP_IP2.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_2_SP_IP2.Name = "lblAlarm_2_SP_IP2";
            this.lblAlarm_2_SP_IP2.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_2_SP_IP2.TabIndex = 38;
            this.lblAlarm_2_SP_IP2.Text = "Set Point";
            // 
            // lblAlarm_2_Type_IP2
            // 
            this.lblAlarm_2_Type_IP2.AutoSize = true;
            this.lblAlarm_2_Type_IP2.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_2_Type_IP2.Name = "lblAlarm_2_Type_IP2";
            this.lblAlarm_2_Type_IP2.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_2_Type_IP2.TabIndex = 37;
            this.lblAlarm_2_Type_IP2.Text = "Type";
            // 
            // lblAlarm_2_Hyst_IP2
            // 
            this.lblAlarm_2_Hyst_IP2.AutoSize = true;
            this.lblAlarm_2_Hyst_IP2.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_2_Hyst_IP2.Name = "lblAlarm_2_Hyst_IP2";
            this.lblAlarm_2_Hyst_IP2.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_2_Hyst_IP2.TabIndex = 39;
            this.lblAlarm_2_Hyst_IP2.Text = "Hysteresis";
            // 
            // chkAlarm_2_Inhibit_IP2
            // 
            this.chkAlarm_2_Inhibit_IP2.AutoSize = true;
            this.chkAlarm_2_Inhibit_IP2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_2_Inhibit_IP2.Location = new System.Drawing.Point(10, 116);
            this.chkAlarm_2_Inhibit_IP2.Name = "chkAlarm_2_Inhibit_IP2";
            this.chkAlarm_2_Inhibit_IP2.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_2_Inhibit_IP2.TabIndex = 40;
            this.chkAlarm_2_Inhibit_IP2.Text = "Inhibit            ";
            this.chkAlarm_2_Inhibit_IP2.UseVisualStyleBackColor = true;

            // 
            // cbxResolutionIP2
            // 
            this.cbxResolutionIP2.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbxResolutionIP2.FormattingEnabled = true;
            this.cbxResolutionIP2.Location = new System.Drawing.Point(319, 48);
            this.cbxResolutionIP2.Name = "cbxResolutionIP2";
            this.cbxResolutionIP2.Size = new System.Drawing.Size(100, 21);
            this.cbxResolutionIP2.TabIndex = 66;
            this.cbxResolutionIP2.Tag = "DCInputBased";
            this.cbxResolutionIP2.Text = "0.01";
            this.cbxResolutionIP2.SelectedIndexChanged += new System.EventHandler(this.cbxResolutionIP2_SelectedIndexChanged);
            // 
            // cbxUnitsIP2
            // 
            this.cbxUnitsIP2.FormattingEnabled = true;
            this.cbxUnitsIP2.Location = new System.Drawing.Point(58, 48);
            this.cbxUnitsIP2.Name = "cbxUnitsIP2";
            this.cbxUnitsIP2.Size = new System.Drawing.Size(106, 21);
            this.cbxUnitsIP2.TabIndex = 66;
            this.cbxUnitsIP2.Tag = "2";
            this.cbxUnitsIP2.SelectedIndexChanged += new System.EventHandler(this.cbxUnits_SelectedIndexChanged);

            // 
            // gbxAlarm_1_IP2
            // 
            gbxAlarm_1_IP2.BorderColor = System.Drawing.Color.BlueViolet;
            gbxAlarm_1_IP2.Controls.Add(this.nudAlarm_1_Hys_IP2);
            gbxAlarm_1_IP2.Controls.Add(this.nudAlarm_1_SP_IP2);
            gbxAlarm_1_IP2.Controls.Add(this.cbx_Alarm_1_Type_IP2);
            gbxAlarm_1_IP2.Controls.Add(this.lblAlarm_1_Type_IP2);
            gbxAlarm_1_IP2.Controls.Add(this.lblAlarm_1_SP_IP2);
            gbxAlarm_1_IP2.Controls.Add(this.chkAlarm_1_Inhibit_IP2);
            gbxAlarm_1_IP2.Controls.Add(this.lblAlarm_1_Hyst_IP2);
            gbxAlarm_1_IP2.Location = new System.Drawing.Point(11, 271);
            gbxAlarm_1_IP2.Name = "gbxAlarm_1_IP2";
            gbxAlarm_1_IP2.Size = new System.Drawing.Size(199, 145);
            gbxAlarm_1_IP2.TabIndex = 71;
            gbxAlarm_1_IP2.TabStop = false;
            gbxAlarm_1_IP2.Text = " ALARM - 1 ";
            gbxAlarm_1_IP2.TextColor = System.Drawing.Color.Blue;

            // 
            // nudAlarm_1_Hys_IP2
            // 
            this.nudAlarm_1_Hys_IP2.DecimalPlaces = 2;
            this.nudAlarm_1_Hys_IP2.Increment = new decimal(new int[]
            {
                1,
                0,
                0,
                131072
            });
            this.nudAlarm_1_Hys_IP2.Location = new System.Drawing.Point(86, 83);
            this.nudAlarm_1_Hys_IP2.Maximum = new decimal(new int[]
            {
                20,
                0,
                0,
                0
            });
            this.nudAlarm_1_Hys_IP2.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.nudAlarm_1_Hys_IP2.Name = "nudAlarm_1_Hys_IP2";
            this.nudAlarm_1_Hys_IP2.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_1_Hys_IP2.TabIndex = 51;
            this.nudAlarm_1_Hys_IP2.Tag = "";
            this.nudAlarm_1_Hys_IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_1_Hys_IP2.Value = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            // 
            // nudAlarm_1_SP_IP2
            // 
            this.nudAlarm_1_SP_IP2.DecimalPlaces = 2;
            this.nudAlarm_1_SP_IP2.Increment = new decimal(new int[]
            {
                1,
                0,
                0,
                131072
            });
            this.nudAlarm_1_SP_IP2.Location = new System.Drawing.Point(86, 51);
            this.nudAlarm_1_SP_IP2.Maximum = new decimal(new int[]
            {
                300,
                0,
                0,
                0
            });
            this.nudAlarm_1_SP_IP2.Minimum = new decimal(new int[]
            {
                300,
                0,
                0,
                -2147483648
            });
            this.nudAlarm_1_SP_IP2.Name = "nudAlarm_1_SP_IP2";
            this.nudAlarm_1_SP_IP2.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_1_SP_IP2.TabIndex = 50;
            this.nudAlarm_1_SP_IP2.Tag = "";
            this.nudAlarm_1_SP_IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_1_Type_IP2
            // 
            this.cbx_Alarm_1_Type_IP2.FormattingEnabled = true;
            this.cbx_Alarm_1_Type_IP2.Location = new System.Drawing.Point(86, 21);
            this.cbx_Alarm_1_Type_IP2.Name = "cbx_Alarm_1_Type_IP2";
            this.cbx_Alarm_1_Type_IP2.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_1_Type_IP2.TabIndex = 41;
            this.cbx_Alarm_1_Type_IP2.Tag = "2";
            this.cbx_Alarm_1_Type_IP2.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_1_Type_SelectedIndexChanged);
            // 
            // lblAlarm_1_Type_IP2
            // 
            this.lblAlarm_1_Type_IP2.AutoSize = true;
            this.lblAlarm_1_Type_IP2.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_1_Type_IP2.Name = "lblAlarm_1_Type_IP2";
            this.lblAlarm_1_Type_IP2.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_1_Type_IP2.TabIndex = 37;
            this.lblAlarm_1_Type_IP2.Text = "Type";
            // 
            // lblAlarm_1_SP_IP2
            // 
            this.lblAlarm_1_SP_IP2.AutoSize = true;
            this.lblAlarm_1_SP_IP2.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_1_SP_IP2.Name = "lblAlarm_1_SP_IP2";
            this.lblAlarm_1_SP_IP2.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_1_SP_IP2.TabIndex = 38;
            this.lblAlarm_1_SP_IP2.Text = "Set Point";
            // 
            // chkAlarm_1_Inhibit_IP2
            // 
            this.chkAlarm_1_Inhibit_IP2.AutoSize = true;
            this.chkAlarm_1_Inhibit_IP2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_1_Inhibit_IP2.Location = new System.Drawing.Point(10, 116);
            this.chkAlarm_1_Inhibit_IP2.Name = "chkAlarm_1_Inhibit_IP2";
            this.chkAlarm_1_Inhibit_IP2.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_1_Inhibit_IP2.TabIndex = 40;
            this.chkAlarm_1_Inhibit_IP2.Text = "Inhibit            ";
            this.chkAlarm_1_Inhibit_IP2.UseVisualStyleBackColor = true;
            // 
            // lblAlarm_1_Hyst_IP2
            // 
            this.lblAlarm_1_Hyst_IP2.AutoSize = true;
            this.lblAlarm_1_Hyst_IP2.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_1_Hyst_IP2.Name = "lblAlarm_1_Hyst_IP2";
            this.lblAlarm_1_Hyst_IP2.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_1_Hyst_IP2.TabIndex = 39;
            this.lblAlarm_1_Hyst_IP2.Text = "Hysteresis";
            // 
            // cbxInputTypeIP2
            // 
            this.cbxInputTypeIP2.FormattingEnabled = true;
            this.cbxInputTypeIP2.Location = new System.Drawing.Point(58, 18);
            this.cbxInputTypeIP2.Name = "cbxInputTypeIP2";
            this.cbxInputTypeIP2.Size = new System.Drawing.Size(106, 21);
            this.cbxInputTypeIP2.TabIndex = 66;
            this.cbxInputTypeIP2.Tag = "2";
            this.cbxInputTypeIP2.Text = "RTD Pt100";
            this.cbxInputTypeIP2.SelectedIndexChanged += new System.EventHandler(this.cbxInput_SelectedIndexChanged);
            // 
            // lblInputTypeIP2
            // 
            this.lblInputTypeIP2.AutoSize = true;
            this.lblInputTypeIP2.Location = new System.Drawing.Point(14, 22);
            this.lblInputTypeIP2.Name = "lblInputTypeIP2";
            this.lblInputTypeIP2.Size = new System.Drawing.Size(31, 13);
            this.lblInputTypeIP2.TabIndex = 20;
            this.lblInputTypeIP2.Text = "Type";

            // 
            // gbxDCRangeIP2
            // 
            gbxDCRangeIP2.BorderColor = System.Drawing.Color.BlueViolet;
            gbxDCRangeIP2.Controls.Add(this.nudRangeHighIP2);
            gbxDCRangeIP2.Controls.Add(this.nudRangeLowIP2);
        }
    }    
}
