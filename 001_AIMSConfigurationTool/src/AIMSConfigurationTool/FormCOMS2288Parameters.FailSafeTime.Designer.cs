using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AIMSConfigurationTool
{
    public partial class FormCOMS2288Parameters : Form
    {
        #region User Function

        /// <summary>
        /// Ends initialization and resumes layout of every control; fail-safe time accepts 1–30000
        /// seconds.
        /// </summary>
        private void InitializeFailSafeTimeAndResumeLayout()
        {
            //
            // gbxFailSafeTime
            //
            this.gbxFailSafeTime.TabStop = false;                 // Don't let the user tab into it
            this.gbxFailSafeTime.TextColor = Color.Blue;
            this.gbxFailSafeTime.Enter += new System.EventHandler(this.gbx_Enter);
            //
            // nudFailSafeTime
            //
            this.nudFailSafeTime.Location = new System.Drawing.Point(28, 30);
            this.nudFailSafeTime.Maximum = new decimal(new int[] {30000, 0, 0, 0});
            this.nudFailSafeTime.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.nudFailSafeTime.Name = "nudFailSafeTime";
            this.nudFailSafeTime.Size = new System.Drawing.Size(98, 20);
            this.nudFailSafeTime.TabIndex = 90;
            this.nudFailSafeTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudFailSafeTime.Value = new decimal(new int[] {1, 0, 0, 0});
            //
            // lblFailSafeTime
            //
            this.lblFailSafeTime.AutoSize = true;
            this.lblFailSafeTime.Location = new System.Drawing.Point(23, 7);
            this.lblFailSafeTime.Name = "lblFailSafeTime";
            this.lblFailSafeTime.Size = new System.Drawing.Size(108, 13);
            this.lblFailSafeTime.TabIndex = 104;
            this.lblFailSafeTime.Text = "Fail Safe Time ( Sec )";

            //
            // FormCOMS2288Parameters
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1075, 691);
            this.Controls.Add(this.gbxFailSafeTime);
            this.Controls.Add(this.tbc_COMS2288);
            this.Controls.Add(this.gbxFileOperation);
            this.Controls.Add(this.gbxDeviceOperation);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCOMS2288Parameters";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COMS2288 Parameter Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCOMS2288Parameters_FormClosed);
            this.Load += new System.EventHandler(this.FormCOMS2288Parameters_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormCOMS2288Parameters_Paint);
            this.tab_DO.ResumeLayout(false);
            this.gbxDO8.ResumeLayout(false);
            this.gbxDO8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO8)).EndInit();
            this.gbxfailSafeDo8.ResumeLayout(false);
            this.gbxfailSafeDo8.PerformLayout();
            this.gbxDO4.ResumeLayout(false);
            this.gbxDO4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO4)).EndInit();
            this.gbxfailSafeDo4.ResumeLayout(false);
            this.gbxfailSafeDo4.PerformLayout();
            this.gbxDO7.ResumeLayout(false);
            this.gbxDO7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO7)).EndInit();
            this.gbxfailSafeDo7.ResumeLayout(false);
            this.gbxfailSafeDo7.PerformLayout();
            this.gbxDO6.ResumeLayout(false);
            this.gbxDO6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO6)).EndInit();
            this.gbxfailSafeDo6.ResumeLayout(false);
            this.gbxfailSafeDo6.PerformLayout();
            this.gbxDO5.ResumeLayout(false);
            this.gbxDO5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO5)).EndInit();
            this.gbxfailSafeDo5.ResumeLayout(false);
            this.gbxfailSafeDo5.PerformLayout();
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
            this.gbxDIType.ResumeLayout(false);
            this.gbxDIType.PerformLayout();
            this.gbxDI5.ResumeLayout(false);
            this.gbxDI5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi5)).EndInit();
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
            this.tab_AO.ResumeLayout(false);
            this.gbxAnalogOP2.ResumeLayout(false);
            this.gbxAnalogOP2.PerformLayout();
            this.gbxAO2FailSafeEnable.ResumeLayout(false);
            this.gbxAO2FailSafeEnable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2FailSafeCounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2Low)).EndInit();
            this.gbxAnalogOP1.ResumeLayout(false);
            this.gbxAnalogOP1.PerformLayout();
            this.gbxAO1FailSafeEnable.ResumeLayout(false);
            this.gbxAO1FailSafeEnable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1FailSafeCounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1Low)).EndInit();
            this.tab_AI.ResumeLayout(false);
            this.gbxAnalogIP2.ResumeLayout(false);
            this.gbxAnalogIP2.PerformLayout();
            this.gbxAlarm_4_IP2.ResumeLayout(false);
            this.gbxAlarm_4_IP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_Hys_IP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_SP_IP2)).EndInit();
            this.gbxClippingIP2.ResumeLayout(false);
            this.gbxClippingIP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighClipValueIP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowClipValueIP2)).EndInit();
            this.gbxDCSignalIP2.ResumeLayout(false);
            this.gbxDCSignalIP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHighIP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLowIP2)).EndInit();
            this.gbxAlarm_3_IP2.ResumeLayout(false);
            this.gbxAlarm_3_IP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_Hys_IP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_SP_IP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroOffsetIP2)).EndInit();
            this.gbxAlarm_2_IP2.ResumeLayout(false);
            this.gbxAlarm_2_IP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_Hys_IP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_SP_IP2)).EndInit();
            this.gbxAlarm_1_IP2.ResumeLayout(false);
            this.gbxAlarm_1_IP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_Hys_IP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_SP_IP2)).EndInit();
            this.gbxDCRangeIP2.ResumeLayout(false);
            this.gbxDCRangeIP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeHighIP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeLowIP2)).EndInit();
            this.gbxAnalogIP1.ResumeLayout(false);
            this.gbxAnalogIP1.PerformLayout();
            this.gbxAlarm_4_IP1.ResumeLayout(false);
            this.gbxAlarm_4_IP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_Hys_IP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_SP_IP1)).EndInit();
            this.gbxClippingIP1.ResumeLayout(false);
            this.gbxClippingIP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighClipValueIP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowClipValueIP1)).EndInit();
            this.gbxDCSignalIP1.ResumeLayout(false);
            this.gbxDCSignalIP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHighIP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLowIP1)).EndInit();
            this.gbxAlarm_3_IP1.ResumeLayout(false);
            this.gbxAlarm_3_IP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_Hys_IP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_SP_IP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroOffsetIP1)).EndInit();
            this.gbxAlarm_2_IP1.ResumeLayout(false);
            this.gbxAlarm_2_IP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_Hys_IP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_SP_IP1)).EndInit();
            this.gbxAlarm_1_IP1.ResumeLayout(false);
            this.gbxAlarm_1_IP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_Hys_IP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_SP_IP1)).EndInit();
            this.gbxDCRangeIP1.ResumeLayout(false);
            this.gbxDCRangeIP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeHighIP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeLowIP1)).EndInit();
            this.tbc_COMS2288.ResumeLayout(false);
            this.gbxDeviceOperation.ResumeLayout(false);
            this.gbxFileOperation.ResumeLayout(false);
            this.gbxFailSafeTime.ResumeLayout(false);
            this.gbxFailSafeTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailSafeTime)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
