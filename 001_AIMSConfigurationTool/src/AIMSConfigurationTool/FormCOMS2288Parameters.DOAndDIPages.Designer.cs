using PPIGroupBoxLib;
using PPINumericUpDownLib;
using PPIComboBoxLib;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;


namespace AIMSConfigurationTool
{
    public partial class FormCOMS2288Parameters : Form
    {
        /// <summary>
        /// Pulse times count 10 ms steps, so the 30000 maximum is 300 s.
        /// </summary>
        private void InitializeDOAndDIPages()
        {
            this.rdbFailsafeOnDO6.Location = new System.Drawing.Point(81, 57);
            this.rdbFailsafeOnDO6.Name = "rdbFailsafeOnDO6";
            this.rdbFailsafeOnDO6.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO6.TabIndex = 7;
            this.rdbFailsafeOnDO6.TabStop = true;
            this.rdbFailsafeOnDO6.Text = "ON";
            this.rdbFailsafeOnDO6.UseVisualStyleBackColor = true;

            this.chkfailSafeEnableDO6.AutoSize = true;
            this.chkfailSafeEnableDO6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO6.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO6.Name = "chkfailSafeEnableDO6";
            this.chkfailSafeEnableDO6.Size = new System.Drawing.Size(80, 17);
            this.chkfailSafeEnableDO6.TabIndex = 6;
            this.chkfailSafeEnableDO6.Text = "Enable       ";
            this.chkfailSafeEnableDO6.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO6.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);

            this.lblFailsafeStsDO6.AutoSize = true;
            this.lblFailsafeStsDO6.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO6.Name = "lblFailsafeStsDO6";
            this.lblFailsafeStsDO6.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO6.TabIndex = 5;
            this.lblFailsafeStsDO6.Text = "Status";


            this.lblPulseOffTimeDO6.AutoSize = true;
            this.lblPulseOffTimeDO6.Location = new System.Drawing.Point(15, 94);
            this.lblPulseOffTimeDO6.Name = "lblPulseOffTimeDO6";
            this.lblPulseOffTimeDO6.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO6.TabIndex = 3;
            this.lblPulseOffTimeDO6.Text = "Pulse OFF Time ( x 10 mS )";

            this.lblPulseOnTimeDO6.AutoSize = true;
            this.lblPulseOnTimeDO6.Location = new System.Drawing.Point(15, 55);
            this.lblPulseOnTimeDO6.Name = "lblPulseOnTimeDO6";
            this.lblPulseOnTimeDO6.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO6.TabIndex = 2;
            this.lblPulseOnTimeDO6.Text = "Pulse ON Time ( x 10 mS )";


            this.cbxDO6Type.FormattingEnabled = true;
            this.cbxDO6Type.Location = new System.Drawing.Point(155, 19);
            this.cbxDO6Type.Name = "cbxDO6Type";
            this.cbxDO6Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO6Type.TabIndex = 1;
            this.cbxDO6Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);


            this.lblDO6Type.AutoSize = true;
            this.lblDO6Type.Location = new System.Drawing.Point(15, 23);
            this.lblDO6Type.Name = "lblDO6Type";
            this.lblDO6Type.Size = new System.Drawing.Size(66, 13);
            this.lblDO6Type.TabIndex = 0;
            this.lblDO6Type.Text = "Output Type";

            // 
            // gbxDO5
            // 

            this.gbxDO5.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO5.Controls.Add(this.nudPulseOffTimeDO5);
            this.gbxDO5.Controls.Add(this.nudPulseOnTimeDO5);
            this.gbxDO5.Controls.Add(this.gbxfailSafeDo5);
            this.gbxDO5.Controls.Add(this.lblPulseOffTimeDO5);
            this.gbxDO5.Controls.Add(this.lblPulseOnTimeDO5);
            this.gbxDO5.Controls.Add(this.cbxDO5Type);
            this.gbxDO5.Controls.Add(this.lblDO5Type);
            this.gbxDO5.Location = new System.Drawing.Point(3, 222);
            this.gbxDO5.Name = "gbxDO5";
            this.gbxDO5.Size = new System.Drawing.Size(254, 215);
            this.gbxDO5.TabIndex = 117;
            this.gbxDO5.TabStop = false;
            this.gbxDO5.Text = " DO - 5";
            this.gbxDO5.TextColor = System.Drawing.Color.Blue;
            this.gbxDO5.Enter += new System.EventHandler(this.gbx_Enter);


            this.nudPulseOffTimeDO5.Location = new System.Drawing.Point(155, 83);
            this.nudPulseOffTimeDO5.Maximum = new decimal(new int[] {
                        30000,
                        0,
                        0,
                        0});
            this.nudPulseOffTimeDO5.Name = "nudPulseOffTimeDO5";
            this.nudPulseOffTimeDO5.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOffTimeDO5.TabIndex = 89;
            this.nudPulseOffTimeDO5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOffTimeDO5.Value = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});

            this.nudPulseOnTimeDO5.Location = new System.Drawing.Point(155, 51);
            this.nudPulseOnTimeDO5.Maximum = new decimal(new int[] {
                        30000,
                        0,
                        0,
                        0});
            this.nudPulseOnTimeDO5.Minimum = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.nudPulseOnTimeDO5.Name = "nudPulseOnTimeDO5";
            this.nudPulseOnTimeDO5.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOnTimeDO5.TabIndex = 88;
            this.nudPulseOnTimeDO5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOnTimeDO5.Value = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});

            // 
            // gbxfailSafeDo5
            // 

            this.gbxfailSafeDo5.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxfailSafeDo5.Controls.Add(this.rdbFailsafeOffDO5);
            this.gbxfailSafeDo5.Controls.Add(this.rdbFailsafeOnDO5);
            this.gbxfailSafeDo5.Controls.Add(this.chkfailSafeEnableDO5);
            this.gbxfailSafeDo5.Controls.Add(this.lblFailsafeStsDO5);
            this.gbxfailSafeDo5.Location = new System.Drawing.Point(14, 118);
            this.gbxfailSafeDo5.Name = "gbxfailSafeDo5";
            this.gbxfailSafeDo5.Size = new System.Drawing.Size(227, 84);
            this.gbxfailSafeDo5.TabIndex = 87;
            this.gbxfailSafeDo5.TabStop = false;
            this.gbxfailSafeDo5.Text = " Fail Safe ";
            this.gbxfailSafeDo5.TextColor = System.Drawing.Color.Blue;


            this.rdbFailsafeOffDO5.AutoSize = true;
            this.rdbFailsafeOffDO5.Location = new System.Drawing.Point(143, 57);
            this.rdbFailsafeOffDO5.Name = "rdbFailsafeOffDO5";
            this.rdbFailsafeOffDO5.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO5.TabIndex = 8;
            this.rdbFailsafeOffDO5.TabStop = true;
            this.rdbFailsafeOffDO5.Text = "OFF";
            this.rdbFailsafeOffDO5.UseVisualStyleBackColor = true;

            this.rdbFailsafeOnDO5.AutoSize = true;
            this.rdbFailsafeOnDO5.Location = new System.Drawing.Point(81, 57);
            this.rdbFailsafeOnDO5.Name = "rdbFailsafeOnDO5";
            this.rdbFailsafeOnDO5.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO5.TabIndex = 7;
            this.rdbFailsafeOnDO5.TabStop = true;
            this.rdbFailsafeOnDO5.Text = "ON";
            this.rdbFailsafeOnDO5.UseVisualStyleBackColor = true;

            this.chkfailSafeEnableDO5.AutoSize = true;
            this.chkfailSafeEnableDO5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO5.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO5.Name = "chkfailSafeEnableDO5";
            this.chkfailSafeEnableDO5.Size = new System.Drawing.Size(80, 17);
            this.chkfailSafeEnableDO5.TabIndex = 6;
            this.chkfailSafeEnableDO5.Text = "Enable       ";
            this.chkfailSafeEnableDO5.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO5.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);

            this.lblFailsafeStsDO5.AutoSize = true;
            this.lblFailsafeStsDO5.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO5.Name = "lblFailsafeStsDO5";
            this.lblFailsafeStsDO5.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO5.TabIndex = 5;
            this.lblFailsafeStsDO5.Text = "Status";


            this.lblPulseOffTimeDO5.AutoSize = true;
            this.lblPulseOffTimeDO5.Location = new System.Drawing.Point(15, 87);
            this.lblPulseOffTimeDO5.Name = "lblPulseOffTimeDO5";
            this.lblPulseOffTimeDO5.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO5.TabIndex = 3;
            this.lblPulseOffTimeDO5.Text = "Pulse OFF Time ( x 10 mS )";

            this.lblPulseOnTimeDO5.AutoSize = true;
            this.lblPulseOnTimeDO5.Location = new System.Drawing.Point(15, 55);
            this.lblPulseOnTimeDO5.Name = "lblPulseOnTimeDO5";
            this.lblPulseOnTimeDO5.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO5.TabIndex = 2;
            this.lblPulseOnTimeDO5.Text = "Pulse ON Time ( x 10 mS )";


            this.cbxDO5Type.FormattingEnabled = true;
            this.cbxDO5Type.Location = new System.Drawing.Point(155, 19);
            this.cbxDO5Type.Name = "cbxDO5Type";
            this.cbxDO5Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO5Type.TabIndex = 1;
            this.cbxDO5Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);


            this.lblDO5Type.AutoSize = true;
            this.lblDO5Type.Location = new System.Drawing.Point(15, 23);
            this.lblDO5Type.Name = "lblDO5Type";
            this.lblDO5Type.Size = new System.Drawing.Size(66, 13);
            this.lblDO5Type.TabIndex = 0;
            this.lblDO5Type.Text = "Output Type";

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
            this.gbxDO3.Location = new System.Drawing.Point(523, 5);
            this.gbxDO3.Name = "gbxDO3";
            this.gbxDO3.Size = new System.Drawing.Size(254, 215);
            this.gbxDO3.TabIndex = 116;
            this.gbxDO3.TabStop = false;
            this.gbxDO3.Text = " DO - 3";
            this.gbxDO3.TextColor = System.Drawing.Color.Blue;
            this.gbxDO3.Enter += new System.EventHandler(this.gbx_Enter);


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
            this.gbxfailSafeDo3.Location = new System.Drawing.Point(15, 119);
            this.gbxfailSafeDo3.Name = "gbxfailSafeDo3";
            this.gbxfailSafeDo3.Size = new System.Drawing.Size(227, 84);
            this.gbxfailSafeDo3.TabIndex = 87;
            this.gbxfailSafeDo3.TabStop = false;
            this.gbxfailSafeDo3.Text = " Fail Safe ";
            this.gbxfailSafeDo3.TextColor = System.Drawing.Color.Blue;


            this.rdbFailsafeOffDO3.AutoSize = true;
            this.rdbFailsafeOffDO3.Location = new System.Drawing.Point(143, 57);
            this.rdbFailsafeOffDO3.Name = "rdbFailsafeOffDO3";
            this.rdbFailsafeOffDO3.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO3.TabIndex = 8;
            this.rdbFailsafeOffDO3.TabStop = true;
            this.rdbFailsafeOffDO3.Text = "OFF";
            this.rdbFailsafeOffDO3.UseVisualStyleBackColor = true;

            this.rdbFailsafeOnDO3.AutoSize = true;
            this.rdbFailsafeOnDO3.Location = new System.Drawing.Point(81, 57);
            this.rdbFailsafeOnDO3.Name = "rdbFailsafeOnDO3";
            this.rdbFailsafeOnDO3.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO3.TabIndex = 7;
            this.rdbFailsafeOnDO3.TabStop = true;
            this.rdbFailsafeOnDO3.Text = "ON";
            this.rdbFailsafeOnDO3.UseVisualStyleBackColor = true;

            this.chkfailSafeEnableDO3.AutoSize = true;
            this.chkfailSafeEnableDO3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO3.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO3.Name = "chkfailSafeEnableDO3";
            this.chkfailSafeEnableDO3.Size = new System.Drawing.Size(80, 17);
            this.chkfailSafeEnableDO3.TabIndex = 6;
            this.chkfailSafeEnableDO3.Text = "Enable       ";
            this.chkfailSafeEnableDO3.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO3.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);

            this.lblFailsafeStsDO3.AutoSize = true;
            this.lblFailsafeStsDO3.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO3.Name = "lblFailsafeStsDO3";
            this.lblFailsafeStsDO3.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO3.TabIndex = 5;
            this.lblFailsafeStsDO3.Text = "Status";


            this.lblPulseOffTimeDO3.AutoSize = true;
            this.lblPulseOffTimeDO3.Location = new System.Drawing.Point(12, 87);
            this.lblPulseOffTimeDO3.Name = "lblPulseOffTimeDO3";
            this.lblPulseOffTimeDO3.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO3.TabIndex = 3;
            this.lblPulseOffTimeDO3.Text = "Pulse OFF Time ( x 10 mS )";

            this.lblPulseOnTimeDO3.AutoSize = true;
            this.lblPulseOnTimeDO3.Location = new System.Drawing.Point(12, 55);
            this.lblPulseOnTimeDO3.Name = "lblPulseOnTimeDO3";
            this.lblPulseOnTimeDO3.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO3.TabIndex = 2;
            this.lblPulseOnTimeDO3.Text = "Pulse ON Time ( x 10 mS )";


            this.cbxDO3Type.FormattingEnabled = true;
            this.cbxDO3Type.Location = new System.Drawing.Point(152, 19);
            this.cbxDO3Type.Name = "cbxDO3Type";
            this.cbxDO3Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO3Type.TabIndex = 1;
            this.cbxDO3Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);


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
            this.gbxDO2.Location = new System.Drawing.Point(263, 5);
            this.gbxDO2.Name = "gbxDO2";
            this.gbxDO2.Size = new System.Drawing.Size(254, 215);
            this.gbxDO2.TabIndex = 115;
            this.gbxDO2.TabStop = false;
            this.gbxDO2.Text = " DO - 2";
            this.gbxDO2.TextColor = System.Drawing.Color.Blue;
            this.gbxDO2.Enter += new System.EventHandler(this.gbx_Enter);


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
            this.gbxfailSafeDo2.Location = new System.Drawing.Point(14, 119);
            this.gbxfailSafeDo2.Name = "gbxfailSafeDo2";
            this.gbxfailSafeDo2.Size = new System.Drawing.Size(227, 84);
            this.gbxfailSafeDo2.TabIndex = 87;
            this.gbxfailSafeDo2.TabStop = false;
            this.gbxfailSafeDo2.Text = " Fail Safe ";
            this.gbxfailSafeDo2.TextColor = System.Drawing.Color.Blue;


            this.rdbFailsafeOffDO2.AutoSize = true;
            this.rdbFailsafeOffDO2.Location = new System.Drawing.Point(143, 57);
            this.rdbFailsafeOffDO2.Name = "rdbFailsafeOffDO2";
            this.rdbFailsafeOffDO2.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO2.TabIndex = 8;
            this.rdbFailsafeOffDO2.TabStop = true;
            this.rdbFailsafeOffDO2.Text = "OFF";
            this.rdbFailsafeOffDO2.UseVisualStyleBackColor = true;

            this.rdbFailsafeOnDO2.AutoSize = true;
            this.rdbFailsafeOnDO2.Location = new System.Drawing.Point(81, 57);
            this.rdbFailsafeOnDO2.Name = "rdbFailsafeOnDO2";
            this.rdbFailsafeOnDO2.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO2.TabIndex = 7;
            this.rdbFailsafeOnDO2.TabStop = true;
            this.rdbFailsafeOnDO2.Text = "ON";
            this.rdbFailsafeOnDO2.UseVisualStyleBackColor = true;

            this.chkfailSafeEnableDO2.AutoSize = true;
            this.chkfailSafeEnableDO2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO2.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO2.Name = "chkfailSafeEnableDO2";
            this.chkfailSafeEnableDO2.Size = new System.Drawing.Size(80, 17);
            this.chkfailSafeEnableDO2.TabIndex = 6;
            this.chkfailSafeEnableDO2.Text = "Enable       ";
            this.chkfailSafeEnableDO2.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO2.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);

            this.lblFailsafeStsDO2.AutoSize = true;
            this.lblFailsafeStsDO2.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO2.Name = "lblFailsafeStsDO2";
            this.lblFailsafeStsDO2.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO2.TabIndex = 5;
            this.lblFailsafeStsDO2.Text = "Status";


            this.lblPulseOffTimeDO2.AutoSize = true;
            this.lblPulseOffTimeDO2.Location = new System.Drawing.Point(11, 87);
            this.lblPulseOffTimeDO2.Name = "lblPulseOffTimeDO2";
            this.lblPulseOffTimeDO2.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO2.TabIndex = 3;
            this.lblPulseOffTimeDO2.Text = "Pulse OFF Time ( x 10 mS )";

            this.lblPulseOnTimeDO2.AutoSize = true;
            this.lblPulseOnTimeDO2.Location = new System.Drawing.Point(11, 55);
            this.lblPulseOnTimeDO2.Name = "lblPulseOnTimeDO2";
            this.lblPulseOnTimeDO2.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO2.TabIndex = 2;
            this.lblPulseOnTimeDO2.Text = "Pulse ON Time ( x 10 mS )";


            this.cbxDO2Type.FormattingEnabled = true;
            this.cbxDO2Type.Location = new System.Drawing.Point(151, 19);
            this.cbxDO2Type.Name = "cbxDO2Type";
            this.cbxDO2Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO2Type.TabIndex = 1;
            this.cbxDO2Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);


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
            this.gbxDO1.Location = new System.Drawing.Point(3, 5);
            this.gbxDO1.Name = "gbxDO1";
            this.gbxDO1.Size = new System.Drawing.Size(254, 215);
            this.gbxDO1.TabIndex = 114;
            this.gbxDO1.TabStop = false;
            this.gbxDO1.Text = " DO - 1";
            this.gbxDO1.TextColor = System.Drawing.Color.Blue;
            this.gbxDO1.Enter += new System.EventHandler(this.gbx_Enter);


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
            this.gbxfailSafeDo1.Location = new System.Drawing.Point(14, 119);
            this.gbxfailSafeDo1.Name = "gbxfailSafeDo1";
            this.gbxfailSafeDo1.Size = new System.Drawing.Size(227, 84);
            this.gbxfailSafeDo1.TabIndex = 87;
            this.gbxfailSafeDo1.TabStop = false;
            this.gbxfailSafeDo1.Text = " Fail Safe  ";
            this.gbxfailSafeDo1.TextColor = System.Drawing.Color.Blue;


            this.rdbFailsafeOffDO1.AutoSize = true;
            this.rdbFailsafeOffDO1.Location = new System.Drawing.Point(143, 57);
            this.rdbFailsafeOffDO1.Name = "rdbFailsafeOffDO1";
            this.rdbFailsafeOffDO1.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO1.TabIndex = 8;
            this.rdbFailsafeOffDO1.TabStop = true;
            this.rdbFailsafeOffDO1.Text = "OFF";
            this.rdbFailsafeOffDO1.UseVisualStyleBackColor = true;

            this.rdbFailsafeOnDO1.AutoSize = true;
            this.rdbFailsafeOnDO1.Location = new System.Drawing.Point(81, 57);
            this.rdbFailsafeOnDO1.Name = "rdbFailsafeOnDO1";
            this.rdbFailsafeOnDO1.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO1.TabIndex = 7;
            this.rdbFailsafeOnDO1.TabStop = true;
            this.rdbFailsafeOnDO1.Text = "ON";
            this.rdbFailsafeOnDO1.UseVisualStyleBackColor = true;

            this.chkfailSafeEnableDO1.AutoSize = true;
            this.chkfailSafeEnableDO1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO1.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO1.Name = "chkfailSafeEnableDO1";
            this.chkfailSafeEnableDO1.Size = new System.Drawing.Size(80, 17);
            this.chkfailSafeEnableDO1.TabIndex = 6;
            this.chkfailSafeEnableDO1.Text = "Enable       ";
            this.chkfailSafeEnableDO1.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO1.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);

            this.lblFailsafeStsDO1.AutoSize = true;
            this.lblFailsafeStsDO1.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO1.Name = "lblFailsafeStsDO1";
            this.lblFailsafeStsDO1.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO1.TabIndex = 5;
            this.lblFailsafeStsDO1.Text = "Status";


            this.lblPulseOffTimeDO1.AutoSize = true;
            this.lblPulseOffTimeDO1.Location = new System.Drawing.Point(11, 87);
            this.lblPulseOffTimeDO1.Name = "lblPulseOffTimeDO1";
            this.lblPulseOffTimeDO1.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO1.TabIndex = 3;
            this.lblPulseOffTimeDO1.Text = "Pulse OFF Time ( x 10 mS )";

            this.lblPulseOnTimeDO1.AutoSize = true;
            this.lblPulseOnTimeDO1.Location = new System.Drawing.Point(11, 55);
            this.lblPulseOnTimeDO1.Name = "lblPulseOnTimeDO1";
            this.lblPulseOnTimeDO1.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO1.TabIndex = 2;
            this.lblPulseOnTimeDO1.Text = "Pulse ON Time ( x 10 mS )";


            this.cbxDO1Type.FormattingEnabled = true;
            this.cbxDO1Type.Location = new System.Drawing.Point(151, 19);
            this.cbxDO1Type.Name = "cbxDO1Type";
            this.cbxDO1Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO1Type.TabIndex = 1;
            this.cbxDO1Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);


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
            this.tab_DI.Controls.Add(this.gbxDIType);
            this.tab_DI.Controls.Add(this.gbxDI5);
            this.tab_DI.Controls.Add(this.gbxDI8);
            this.tab_DI.Controls.Add(this.gbxDI4);
            this.tab_DI.Controls.Add(this.gbxDI7);
            this.tab_DI.Controls.Add(this.gbxDI3);
            this.tab_DI.Controls.Add(this.gbxDI6);
            this.tab_DI.Controls.Add(this.gbxDI2);
            this.tab_DI.Controls.Add(this.gbxDI1);
            this.tab_DI.Location = new System.Drawing.Point(4, 22);
            this.tab_DI.Name = "tab_DI";
            this.tab_DI.Size = new System.Drawing.Size(1049, 584);
            this.tab_DI.TabIndex = 2;
            this.tab_DI.Text = "Digital Inputs";
            // 
            // gbxDIType
            // 
            this.gbxDIType.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDIType.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDIType.Controls.Add(this.lblDIType);
            this.gbxDIType.Controls.Add(this.cbxDIType);
            this.gbxDIType.Location = new System.Drawing.Point(277, 10);
            this.gbxDIType.Name = "gbxDIType";
            this.gbxDIType.Size = new System.Drawing.Size(260, 60);
            this.gbxDIType.TabIndex = 96;
            this.gbxDIType.TabStop = false;
            this.gbxDIType.Text = " DI-Type ";
            this.gbxDIType.TextColor = System.Drawing.Color.Blue;
            this.gbxDIType.Enter += new System.EventHandler(this.gbx_Enter);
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
            this.cbxDIType.Location = new System.Drawing.Point(112, 23);
            this.cbxDIType.Name = "cbxDIType";
            this.cbxDIType.Size = new System.Drawing.Size(135, 21);
            this.cbxDIType.TabIndex = 95;
            // 
            // gbxDI5
            // 
            this.gbxDI5.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI5.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI5.Controls.Add(this.nudDebouncingTimedi5);
            this.gbxDI5.Controls.Add(this.lblDebounicingTimedi5);
            this.gbxDI5.Location = new System.Drawing.Point(10, 146);
            this.gbxDI5.Name = "gbxDI5";
            this.gbxDI5.Size = new System.Drawing.Size(190, 60);
            this.gbxDI5.TabIndex = 90;
            this.gbxDI5.TabStop = false;
            this.gbxDI5.Text = " DI - 5";
            this.gbxDI5.TextColor = System.Drawing.Color.Blue;
            this.gbxDI5.Enter += new System.EventHandler(this.gbx_Enter);

            this.nudDebouncingTimedi5.Location = new System.Drawing.Point(104, 26);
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
            this.nudDebouncingTimedi5.Size = new System.Drawing.Size(75, 20);
            this.nudDebouncingTimedi5.TabIndex = 70;
            this.nudDebouncingTimedi5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi5.Value = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});

            this.lblDebounicingTimedi5.AutoSize = true;
            this.lblDebounicingTimedi5.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi5.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi5.Name = "lblDebounicingTimedi5";
            this.lblDebounicingTimedi5.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi5.TabIndex = 69;
            this.lblDebounicingTimedi5.Tag = "";
            this.lblDebounicingTimedi5.Text = "Filter Time (mSec)";
            // 
            // gbxDI8
            // 
            this.gbxDI8.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI8.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI8.Controls.Add(this.lblDebounicingTimedi8);
            this.gbxDI8.Controls.Add(this.nudDebouncingTimedi8);
            this.gbxDI8.Location = new System.Drawing.Point(616, 146);
            this.gbxDI8.Name = "gbxDI8";
            this.gbxDI8.Size = new System.Drawing.Size(190, 60);
            this.gbxDI8.TabIndex = 91;
            this.gbxDI8.TabStop = false;
            this.gbxDI8.Text = " DI - 8";
            this.gbxDI8.TextColor = System.Drawing.Color.Blue;
            this.gbxDI8.Enter += new System.EventHandler(this.gbx_Enter);

            this.lblDebounicingTimedi8.AutoSize = true;
            this.lblDebounicingTimedi8.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi8.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi8.Name = "lblDebounicingTimedi8";
            this.lblDebounicingTimedi8.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi8.TabIndex = 69;
            this.lblDebounicingTimedi8.Tag = "";
            this.lblDebounicingTimedi8.Text = "Filter Time (mSec)";

            this.nudDebouncingTimedi8.Location = new System.Drawing.Point(104, 26);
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
            this.nudDebouncingTimedi8.Size = new System.Drawing.Size(75, 20);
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
            this.gbxDI4.Location = new System.Drawing.Point(616, 79);
            this.gbxDI4.Name = "gbxDI4";
            this.gbxDI4.Size = new System.Drawing.Size(190, 60);
            this.gbxDI4.TabIndex = 87;
            this.gbxDI4.TabStop = false;
            this.gbxDI4.Text = " DI - 4";
            this.gbxDI4.TextColor = System.Drawing.Color.Blue;
            this.gbxDI4.Enter += new System.EventHandler(this.gbx_Enter);

            this.lblDebounicingTimedi4.AutoSize = true;
            this.lblDebounicingTimedi4.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi4.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi4.Name = "lblDebounicingTimedi4";
            this.lblDebounicingTimedi4.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi4.TabIndex = 69;
            this.lblDebounicingTimedi4.Tag = "";
            this.lblDebounicingTimedi4.Text = "Filter Time (mSec)";

            this.nudDebouncingTimedi4.Location = new System.Drawing.Point(104, 26);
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
            this.nudDebouncingTimedi4.Size = new System.Drawing.Size(75, 20);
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
            this.gbxDI7.Location = new System.Drawing.Point(414, 146);
            this.gbxDI7.Name = "gbxDI7";
            this.gbxDI7.Size = new System.Drawing.Size(190, 60);
            this.gbxDI7.TabIndex = 92;
            this.gbxDI7.TabStop = false;
            this.gbxDI7.Text = " DI  - 7";
            this.gbxDI7.TextColor = System.Drawing.Color.Blue;
            this.gbxDI7.Enter += new System.EventHandler(this.gbx_Enter);


            this.lblDebounicingTimedi7.AutoSize = true;
            this.lblDebounicingTimedi7.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi7.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi7.Name = "lblDebounicingTimedi7";
            this.lblDebounicingTimedi7.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi7.TabIndex = 69;
            this.lblDebounicingTimedi7.Tag = "";
            this.lblDebounicingTimedi7.Text = "Filter Time (mSec)";

            this.nudDebouncingTimedi7.Location = new System.Drawing.Point(104, 26);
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
            this.nudDebouncingTimedi7.Size = new System.Drawing.Size(75, 20);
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
            this.gbxDI3.Location = new System.Drawing.Point(414, 79);
            this.gbxDI3.Name = "gbxDI3";
            this.gbxDI3.Size = new System.Drawing.Size(190, 60);
            this.gbxDI3.TabIndex = 88;
            this.gbxDI3.TabStop = false;
            this.gbxDI3.Text = " DI - 3";
            this.gbxDI3.TextColor = System.Drawing.Color.Blue;
            this.gbxDI3.Enter += new System.EventHandler(this.gbx_Enter);

            this.lblDebounicingTimedi3.AutoSize = true;
            this.lblDebounicingTimedi3.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi3.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi3.Name = "lblDebounicingTimedi3";
            this.lblDebounicingTimedi3.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi3.TabIndex = 69;
            this.lblDebounicingTimedi3.Tag = "";
            this.lblDebounicingTimedi3.Text = "Filter Time (mSec)";

            this.nudDebouncingTimedi3.Location = new System.Drawing.Point(104, 26);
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
            this.nudDebouncingTimedi3.Size = new System.Drawing.Size(75, 20);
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
            this.gbxDI6.Location = new System.Drawing.Point(212, 146);
            this.gbxDI6.Name = "gbxDI6";
            this.gbxDI6.Size = new System.Drawing.Size(190, 60);
            this.gbxDI6.TabIndex = 93;
            this.gbxDI6.TabStop = false;
            this.gbxDI6.Text = " DI - 6";
            this.gbxDI6.TextColor = System.Drawing.Color.Blue;
            this.gbxDI6.Enter += new System.EventHandler(this.gbx_Enter);


            this.lblDebounicingTimedi6.AutoSize = true;
            this.lblDebounicingTimedi6.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi6.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi6.Name = "lblDebounicingTimedi6";
            this.lblDebounicingTimedi6.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi6.TabIndex = 69;
            this.lblDebounicingTimedi6.Tag = "";
            this.lblDebounicingTimedi6.Text = "Filter Time (mSec)";

            this.nudDebouncingTimedi6.Location = new System.Drawing.Point(104, 26);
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
            this.nudDebouncingTimedi6.Size = new System.Drawing.Size(75, 20);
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
            this.gbxDI2.Location = new System.Drawing.Point(212, 79);
            this.gbxDI2.Name = "gbxDI2";
            this.gbxDI2.Size = new System.Drawing.Size(190, 60);
            this.gbxDI2.TabIndex = 89;
            this.gbxDI2.TabStop = false;
            this.gbxDI2.Text = " DI - 2";
            this.gbxDI2.TextColor = System.Drawing.Color.Blue;
            this.gbxDI2.Enter += new System.EventHandler(this.gbx_Enter);


            this.lblDebounicingTimedi2.AutoSize = true;
            this.lblDebounicingTimedi2.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi2.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi2.Name = "lblDebounicingTimedi2";
            this.lblDebounicingTimedi2.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi2.TabIndex = 69;
            this.lblDebounicingTimedi2.Tag = "";
            this.lblDebounicingTimedi2.Text = "Filter Time (mSec)";

            this.nudDebouncingTimedi2.Location = new System.Drawing.Point(104, 26);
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
            this.nudDebouncingTimedi2.Size = new System.Drawing.Size(75, 20);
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
            this.gbxDI1.Location = new System.Drawing.Point(10, 79);
            this.gbxDI1.Name = "gbxDI1";
            this.gbxDI1.Size = new System.Drawing.Size(190, 60);
            this.gbxDI1.TabIndex = 86;
            this.gbxDI1.TabStop = false;
            this.gbxDI1.Text = " DI - 1";
            this.gbxDI1.TextColor = System.Drawing.Color.Blue;
            this.gbxDI1.Enter += new System.EventHandler(this.gbx_Enter);

            this.nudDebouncingTimedi1.Location = new System.Drawing.Point(104, 26);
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
            this.nudDebouncingTimedi1.Size = new System.Drawing.Size(75, 20);
            this.nudDebouncingTimedi1.TabIndex = 68;
            this.nudDebouncingTimedi1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi1.Value = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});

            this.lblDebounicingTimedi1.AutoSize = true;
            this.lblDebounicingTimedi1.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi1.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi1.Name = "lblDebounicingTimedi1";
            this.lblDebounicingTimedi1.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi1.TabIndex = 69;
            this.lblDebounicingTimedi1.Tag = "";
            this.lblDebounicingTimedi1.Text = "Filter Time (mSec)";

            // 
            // tab_AO
            // 
            this.tab_AO.BackColor = System.Drawing.SystemColors.Control;
            this.tab_AO.Controls.Add(this.gbxAnalogOP2);
            this.tab_AO.Controls.Add(this.gbxAnalogOP1);
            this.tab_AO.Location = new System.Drawing.Point(4, 22);
            this.tab_AO.Name = "tab_AO";
            this.tab_AO.Padding = new System.Windows.Forms.Padding(3);
            this.tab_AO.Size = new System.Drawing.Size(1049, 584);
            this.tab_AO.TabIndex = 1;
            this.tab_AO.Text = "Analog Outputs";
            // 
            // gbxAnalogOP2
            // 
            this.gbxAnalogOP2.BackColor = System.Drawing.SystemColors.Control;
            this.gbxAnalogOP2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAnalogOP2.Controls.Add(this.gbxAO2FailSafeEnable);
        }
    }
}
