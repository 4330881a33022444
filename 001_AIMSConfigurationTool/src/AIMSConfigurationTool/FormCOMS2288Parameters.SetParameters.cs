/*
 * Moves the COMS2288 parameter set between this form's controls and the coms2288 model, and keeps
 * the pulse-time, clip and fail-safe controls enabled only when their settings apply. Each method
 * builds fresh lists of controls in channel order, so a channel number picks its controls by
 * position: digital-output off and on times sit at chan and chan + 8, and analog-input alarms sit
 * at chan * 4 + k. SetChannelParameters writes every channel group from the controls into
 * coms2288, then checks the model for errors, and it runs only while paraValueChanged is set.
 * GetAIChannelParameters goes the other way for analog inputs, while the GetSetDO methods go
 * either way depending on their writeValue flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PPIComboBoxLib;
using PPIGroupBoxLib;
using PPINumericUpDownLib;

namespace AIMSConfigurationTool
{
    public partial class FormCOMS2288Parameters : Form
    {
        /// <summary>
        /// Runs when a digital-output type combo changes and enables the pulse-time controls that
        /// match the chosen type for that one output.
        /// </summary>
        private void cbxDOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In spite of its name, this list holds the eight off-time controls first and then the
            // eight on-time controls. For example, output DO3 has its off time at index 2 and its
            // on time at index 10. The label list below uses the same order.
            List<NumericUpDown> nudPulseOffTime = new List<NumericUpDown>()
                {nudPulseOffTimeDO1, nudPulseOffTimeDO2,nudPulseOffTimeDO3,nudPulseOffTimeDO4,nudPulseOffTimeDO5,nudPulseOffTimeDO6,nudPulseOffTimeDO7,nudPulseOffTimeDO8,
                    nudPulseOnTimeDO1, nudPulseOnTimeDO2,nudPulseOnTimeDO3,nudPulseOnTimeDO4,nudPulseOnTimeDO5,nudPulseOnTimeDO6,nudPulseOnTimeDO7,nudPulseOnTimeDO8 };
            List<Label> lblPulseTimes = new List<Label>()
                {lblPulseOffTimeDO1, lblPulseOffTimeDO2,lblPulseOffTimeDO3,lblPulseOffTimeDO4,lblPulseOffTimeDO5,lblPulseOffTimeDO6,lblPulseOffTimeDO7,lblPulseOffTimeDO8,
                    lblPulseOnTimeDO1, lblPulseOnTimeDO2,lblPulseOnTimeDO3,lblPulseOnTimeDO4,lblPulseOnTimeDO5,lblPulseOnTimeDO6,lblPulseOnTimeDO7,lblPulseOnTimeDO8 };
            // The sender must be one of the combos in listcbx. Otherwise IndexOf returns -1, and
            // the list indexers below throw ArgumentOutOfRangeException for types 0 to 2.
            int chanIndex = listcbx.IndexOf((PPIComboBox)sender);
            switch (((PPIComboBox)sender).SelectedIndex)
            {
                // Type 0 has no pulse timing, so the off-time and on-time controls are both
                // disabled.
                case 0:
                    nudPulseOffTime[chanIndex].Enabled = false;
                    lblPulseTimes[chanIndex].Enabled = false;
                    nudPulseOffTime[chanIndex + 8].Enabled = false;
                    lblPulseTimes[chanIndex + 8].Enabled = false;
                    break;
                // Type 1 uses only an on time, so only the second-half entry at chanIndex + 8 is
                // enabled.
                case 1:
                    nudPulseOffTime[chanIndex].Enabled = false;
                    lblPulseTimes[chanIndex].Enabled = false;
                    nudPulseOffTime[chanIndex + 8].Enabled = true;
                    lblPulseTimes[chanIndex + 8].Enabled = true;
                    break;
                // Type 2 uses both times, so both the off-time and on-time controls are enabled.
                case 2:
                    nudPulseOffTime[chanIndex].Enabled = true;
                    lblPulseTimes[chanIndex].Enabled = true;
                    nudPulseOffTime[chanIndex + 8].Enabled = true;
                    lblPulseTimes[chanIndex + 8].Enabled = true;
                    break;
                // Any other index, including -1 when nothing is selected, leaves the enabled state
                // as it was.
                default:
                    break;
            }
        }
        /// <summary>
        /// The chained assignment gives the clip-value label and its numeric box the checkbox's
        /// state, so the value is editable only while low clipping is on for input 1. The next
        /// three handlers do the same for the other clip settings.
        /// </summary>
        private void chkLoClipIP1_CheckedChanged(object sender, EventArgs e)
        {
            bool status;
            status = chkLoClipIP1.Checked;
            lblLowClipValueIP1.Enabled =
                nudLowClipValueIP1.Enabled = status;
        }

        /// <summary>
        /// Same pattern for the low clip of input 2.
        /// </summary>
        private void chkLoClipIP2_CheckedChanged(object sender, EventArgs e)
        {
            bool status;
            status = chkLoClipIP2.Checked;
            lblLowClipValueIP2.Enabled = 
            nudLowClipValueIP2.Enabled = status;
        }

        /// <summary>
        /// Same pattern for the high clip of input 1.
        /// </summary>
        private void chkHiClipIP1_CheckedChanged(object sender, EventArgs e)
        {
            bool status;
            status = chkHiClipIP1.Checked;
            lblHighClipValueIP1.Enabled = 
                nudHighClipValueIP1.Enabled=status;
        }

        /// <summary>
        /// Same pattern for the high clip of input 2.
        /// </summary>
        private void chkHiClipIP2_CheckedChanged(object sender, EventArgs e)
        {
            bool status;
            status = chkHiClipIP2.Checked;
            lblHighClipValueIP2.Enabled = 
                nudHighClipValueIP2.Enabled=status;
        }

        /// <summary>
        /// Whichever fail-safe enable checkbox raised the event, all eight output channels are
        /// refreshed.
        /// </summary>
        private void chkfailSafeEnableDO_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < 8; i++)
            {
                ResetFailSafeControls(i);
            }
        }

        /// <summary>
        /// Copies every analog-input setting from the controls into coms2288.AIChannel, one channel
        /// per loop pass. Each combo stores its SelectedIndex, and each numeric box stores its
        /// value converted to double.
        /// </summary>
        private void SetAIChannelParameters()
        {
            int InputCount = 0;
            // The per-channel arrays hold two entries, one for IP1 and one for IP2.
            // coms2288.AIChanCounts must not be more than 2, or the loop indexes past their end.
            ComboBox[] cbxAIsInputType = new ComboBox[2] { cbxInputTypeIP1, cbxInputTypeIP2 };
            ComboBox[] cbxAIsUnits = new ComboBox[2] { cbxUnitsIP1, cbxUnitsIP2 };
            ComboBox[] cbxAIsDCResolution = new ComboBox[2] {cbxResolutionIP1,cbxResolutionIP2 };
            NumericUpDown[] nudListAIsZeroOffset = new NumericUpDown[2] { nudZeroOffsetIP1, nudZeroOffsetIP2 };
            NumericUpDown[] nudListAIsRangeLow = new NumericUpDown[2] { nudRangeLowIP1, nudRangeLowIP2 };
            NumericUpDown[] nudListAIsRangeHigh = new NumericUpDown[2] {nudRangeHighIP1,nudRangeHighIP2 };
            NumericUpDown[] nudListAIsSignalLow = new NumericUpDown[2] { nudSignalLowIP1, nudSignalLowIP2 };
            NumericUpDown[] nudListAIsSignalHigh = new NumericUpDown[2] { nudSignalHighIP1, nudSignalHighIP2 };
            CheckBox[] chxAIsLoClip = new CheckBox[2] {chkLoClipIP1,chkLoClipIP2 };
            CheckBox[] chxAIsHiClip = new CheckBox[2] {chkHiClipIP1,chkHiClipIP2 };
            NumericUpDown[] nudListAIsLowClipValue = new NumericUpDown[2] { nudLowClipValueIP1, nudLowClipValueIP2 };
            NumericUpDown[] nudListAIsHighClipValue = new NumericUpDown[2] { nudHighClipValueIP1, nudHighClipValueIP2 };

            // The four alarm arrays hold four alarms for IP1 and then four for IP2, so alarm k
            // (counting from 0) of a channel sits at InputCount * 4 + k.
            ComboBox[] cbxAlarm_Types = new ComboBox[8] { cbx_Alarm_1_Type_IP1, cbx_Alarm_2_Type_IP1, cbx_Alarm_3_Type_IP1, cbx_Alarm_4_Type_IP1, cbx_Alarm_1_Type_IP2, cbx_Alarm_2_Type_IP2, cbx_Alarm_3_Type_IP2, cbx_Alarm_4_Type_IP2 };
            NumericUpDown[] nudAlarms_SP = new NumericUpDown[8] { nudAlarm_1_SP_IP1, nudAlarm_2_SP_IP1, nudAlarm_3_SP_IP1, nudAlarm_4_SP_IP1, nudAlarm_1_SP_IP2, nudAlarm_2_SP_IP2, nudAlarm_3_SP_IP2, nudAlarm_4_SP_IP2 };
            NumericUpDown[] nudAlarms_HYST = new NumericUpDown[8] { nudAlarm_1_Hys_IP1, nudAlarm_2_Hys_IP1, nudAlarm_3_Hys_IP1, nudAlarm_4_Hys_IP1, nudAlarm_1_Hys_IP2, nudAlarm_2_Hys_IP2, nudAlarm_3_Hys_IP2, nudAlarm_4_Hys_IP2 };
            CheckBox[] chxAlarms_Inhibits = new CheckBox[8] { chkAlarm_1_Inhibit_IP1, chkAlarm_2_Inhibit_IP1, chkAlarm_3_Inhibit_IP1, chkAlarm_4_Inhibit_IP1, chkAlarm_1_Inhibit_IP2, chkAlarm_2_Inhibit_IP2, chkAlarm_3_Inhibit_IP2, chkAlarm_4_Inhibit_IP2 };

            for (InputCount = 0; InputCount < coms2288.AIChanCounts; InputCount++)
            {
                // A combo with nothing selected reports SelectedIndex -1, and that value is stored
                // as it is.
                coms2288.AIChannel[InputCount].InputType = cbxAIsInputType[InputCount].SelectedIndex;
                coms2288.AIChannel[InputCount].Units = cbxAIsUnits[InputCount].SelectedIndex;
                coms2288.AIChannel[InputCount].DCResolution = cbxAIsDCResolution[InputCount].SelectedIndex;
                // NumericUpDown values are decimal, so each one is cast to the double the model
                // fields use.
                coms2288.AIChannel[InputCount].ZeroOffset = (double)nudListAIsZeroOffset[InputCount].Value;
                coms2288.AIChannel[InputCount].DCSignalLow = (double)nudListAIsSignalLow[InputCount].Value;
                coms2288.AIChannel[InputCount].DCSignalHigh = (double)nudListAIsSignalHigh[InputCount].Value;
                coms2288.AIChannel[InputCount].DCRangelLow = (double)nudListAIsRangeLow[InputCount].Value;
                coms2288.AIChannel[InputCount].DCRangeHigh = (double)nudListAIsRangeHigh[InputCount].Value;
                coms2288.AIChannel[InputCount].LoClipEnable = chxAIsLoClip[InputCount].Checked;
                coms2288.AIChannel[InputCount].LoClipValue = (double)nudListAIsLowClipValue[InputCount].Value;
                coms2288.AIChannel[InputCount].HiClipEnable = chxAIsHiClip[InputCount].Checked;
                coms2288.AIChannel[InputCount].HiClipValue = (double)nudListAIsHighClipValue[InputCount].Value;

                // Worked example: for InputCount 1, alarm 3 reads index 1 * 4 + 2 = 6, which is
                // cbx_Alarm_3_Type_IP2.
                coms2288.AIChannel[InputCount].AL1Type = cbxAlarm_Types[InputCount * 4].SelectedIndex;
                coms2288.AIChannel[InputCount].AL2Type = cbxAlarm_Types[InputCount * 4 + 1].SelectedIndex;
                coms2288.AIChannel[InputCount].AL3Type = cbxAlarm_Types[InputCount * 4 + 2].SelectedIndex;
                coms2288.AIChannel[InputCount].AL4Type = cbxAlarm_Types[InputCount * 4 + 3].SelectedIndex;

                coms2288.AIChannel[InputCount].AL1Inhibit = chxAlarms_Inhibits[InputCount * 4].Checked;
                coms2288.AIChannel[InputCount].AL2Inhibit = chxAlarms_Inhibits[InputCount * 4 + 1].Checked;
                coms2288.AIChannel[InputCount].AL3Inhibit = chxAlarms_Inhibits[InputCount * 4 + 2].Checked;
                coms2288.AIChannel[InputCount].AL4Inhibit = chxAlarms_Inhibits[InputCount * 4 + 3].Checked;

                coms2288.AIChannel[InputCount].AL1SP = (double)nudAlarms_SP[InputCount * 4].Value;
                coms2288.AIChannel[InputCount].AL2SP = (double)nudAlarms_SP[InputCount * 4 + 1].Value;
                coms2288.AIChannel[InputCount].AL3SP = (double)nudAlarms_SP[InputCount * 4 + 2].Value;
                coms2288.AIChannel[InputCount].AL4SP = (double)nudAlarms_SP[InputCount * 4 + 3].Value;

                coms2288.AIChannel[InputCount].AL1HYST = (double)nudAlarms_HYST[InputCount * 4].Value;
                coms2288.AIChannel[InputCount].AL2HYST = (double)nudAlarms_HYST[InputCount * 4 + 1].Value;
                coms2288.AIChannel[InputCount].AL3HYST = (double)nudAlarms_HYST[InputCount * 4 + 2].Value;
                coms2288.AIChannel[InputCount].AL4HYST = (double)nudAlarms_HYST[InputCount * 4 + 3].Value;
            }
        }

        /// <summary>
        /// Returns the lowest allowed fail-safe count for an analog output. It widens the range
        /// below AORangeLow by GetMinPercCounts percent of the span and then clamps at -30000. It
        /// reads the model's range, so that range must already be stored.
        /// </summary>
        private double GetLowLimitForaoPV(int chan)
        {
            double tempValue = 0;
            // AORangeHigh is a double, so the product and the division by 100 are done in floating
            // point. Example: a range of 0 to 1000 with 5 percent gives 1000 * 5 / 100 = 50, so
            // the limit is -50.
            tempValue = (coms2288.AOChannel[chan].AORangeHigh - coms2288.AOChannel[chan].AORangeLow) * coms2288.GetMinPercCounts() / 100;
            tempValue = coms2288.AOChannel[chan].AORangeLow - tempValue;
            // Limits below -30000 are pinned to -30000.
            if (tempValue < -30000) tempValue = -30000;
            return tempValue;
        }

        /// <summary>
        /// The upper counterpart: it extends past AORangeHigh by GetMaxPercCounts percent of the
        /// span. Example: a range of 0 to 1000 with 10 percent gives 1000 + 100 = 1100.
        /// </summary>
        private double GetHighLimitForaoPV(int chan)
        {
            double tempValue = 0;
            tempValue = (coms2288.AOChannel[chan].AORangeHigh - coms2288.AOChannel[chan].AORangeLow) * coms2288.GetMaxPercCounts() / 100;
            tempValue = coms2288.AOChannel[chan].AORangeHigh + tempValue;
            // Limits above 30000 are pinned to 30000.
            if (tempValue > 30000) tempValue = 30000;
            return tempValue;
        }

        /// <summary>
        /// Copies the analog-output settings into coms2288 and brings each fail-safe count back
        /// inside its allowed band before storing it. The form's own control is updated too, so the
        /// user sees the clamped value.
        /// </summary>
        private void SetAOChannelParameters()
        {
            int AOCount;
            double tempHLimit = 0, tempLLimit = 0;
            // These are form fields, not locals, and each call builds them again in AO1, AO2
            // order.
            cbxAOsType = new List<ComboBox>() { cbxAO1Type, cbxAO2Type };
            nudListAOsRangeLow = new List<NumericUpDown>() { nudAO1Low, nudAO2Low };
            nudListAOsRangeHigh = new List<NumericUpDown>() { nudAO1High, nudAO2High };
            chxAOsFailsafeEnable = new List<CheckBox>() { chkAO1FailSafeEnable, chkAO2FailSafeEnable };
            nudListAOsFailsafecounts = new List<NumericUpDown>() { nudAO1FailSafeCounts, nudAO2FailSafeCounts };

            // The shared fail-safe time is written here and again in SetDOChannelParameters, both
            // times from the same control.
            coms2288.FailSafeTime = (int)nudFailSafeTime.Value;
            for (AOCount = 0; AOCount < coms2288.AOChanCounts; AOCount++)
            {
                coms2288.AOChannel[AOCount].AOType = cbxAOsType[AOCount].SelectedIndex;
                // The range is stored before the limits are computed because GetHighLimitForaoPV
                // and GetLowLimitForaoPV read it back from the model.
                coms2288.AOChannel[AOCount].AORangeLow = (double)nudListAOsRangeLow[AOCount].Value;
                coms2288.AOChannel[AOCount].AORangeHigh = (double)nudListAOsRangeHigh[AOCount].Value;
                coms2288.AOChannel[AOCount].AOFailSafeEnable = chxAOsFailsafeEnable[AOCount].Checked;
                tempHLimit = GetHighLimitForaoPV(AOCount);
                tempLLimit = GetLowLimitForaoPV(AOCount);
                // Setting Value outside the control's Minimum to Maximum throws
                // ArgumentOutOfRangeException, so the control's bounds must cover the computed
                // limits. The two checks keep the count within the low and high limits.
                if (nudListAOsFailsafecounts[AOCount].Value < (decimal)tempLLimit)
                    nudListAOsFailsafecounts[AOCount].Value = (decimal)tempLLimit;
                if (nudListAOsFailsafecounts[AOCount].Value > (decimal)tempHLimit)
                    nudListAOsFailsafecounts[AOCount].Value = (decimal)tempHLimit;
                // The stored count is the value after clamping, not the one the user typed.
                coms2288.AOChannel[AOCount].AOFailSafeCounts = (double)nudListAOsFailsafecounts[AOCount].Value;
            }
        }

        /// <summary>
        /// Copies each digital input's debounce time into coms2288.DIChannel, then stores the
        /// single input type that applies to all of them.
        /// </summary>
        private void SetDIChannelParameters()
        {
            int DIcount;
            List<NumericUpDown> nudDIDebouncingTime = new List<NumericUpDown>() { nudDebouncingTimedi1, nudDebouncingTimedi2, nudDebouncingTimedi3, nudDebouncingTimedi4, nudDebouncingTimedi5, nudDebouncingTimedi6, nudDebouncingTimedi7, nudDebouncingTimedi8 };

            for (DIcount = 0; DIcount < coms2288.DIChanCounts; DIcount++)
            {
                // Converting decimal to int drops the fractional part, so 2.7 is stored as 2.
                coms2288.DIChannel[DIcount].FilterTime = (int)nudDIDebouncingTime[DIcount].Value;
            }
            // The type is set once, after the loop, on the DIChannel collection itself rather than
            // on each channel.
            coms2288.DIChannel.DiType = cbxDIType.SelectedIndex;
        }

        /// <summary>
        /// Handles the output type and pulse times for one digital output in either direction. If
        /// copytoAll is set, DO1's settings are first copied onto chan. If writeValue is set, the
        /// controls are stored into the model; otherwise the model is loaded into the controls.
        /// Either way, it then sets which pulse controls are enabled.
        /// </summary>
        private void GetSetDOoutputTypeValue(bool writeValue, bool copytoAll, int chan)
        {
            List<ComboBox> DOoutPutTypes = new List<ComboBox>() { cbxDO1Type, cbxDO2Type, cbxDO3Type, cbxDO4Type, cbxDO5Type, cbxDO6Type, cbxDO7Type, cbxDO8Type };
            // Off-time and on-time controls share one list, laid out the same way as in
            // cbxDOType_SelectedIndexChanged: off times at chan and on times at chan + 8.
            List<NumericUpDown> nudPulseOffTime = new List<NumericUpDown>()
                {nudPulseOffTimeDO1, nudPulseOffTimeDO2,nudPulseOffTimeDO3,nudPulseOffTimeDO4,nudPulseOffTimeDO5,nudPulseOffTimeDO6,nudPulseOffTimeDO7,nudPulseOffTimeDO8,
                    nudPulseOnTimeDO1,nudPulseOnTimeDO2,nudPulseOnTimeDO3,nudPulseOnTimeDO4,nudPulseOnTimeDO5, nudPulseOnTimeDO6,nudPulseOnTimeDO7,nudPulseOnTimeDO8};
            List<Label> lblPulseTimes = new List<Label>()
                {lblPulseOffTimeDO1, lblPulseOffTimeDO2,lblPulseOffTimeDO3,lblPulseOffTimeDO4,lblPulseOffTimeDO5,lblPulseOffTimeDO6,lblPulseOffTimeDO7,lblPulseOffTimeDO8,
                    lblPulseOnTimeDO1, lblPulseOnTimeDO2,lblPulseOnTimeDO3,lblPulseOnTimeDO4,lblPulseOnTimeDO5,lblPulseOnTimeDO6,lblPulseOnTimeDO7,lblPulseOnTimeDO8 };

            // The source is always DO1's controls. When chan is 0, the copy writes DO1 onto itself
            // and changes nothing.
            if (copytoAll)
            {
                DOoutPutTypes[chan].SelectedIndex = cbxDO1Type.SelectedIndex;
                nudPulseOffTime[chan].Value = nudPulseOffTimeDO1.Value;
                nudPulseOffTime[chan + 8].Value = nudPulseOnTimeDO1.Value;
            }
            if (writeValue)
            {
                // Pulse times are stored as int, so any fraction in the control is dropped.
                coms2288.DOChannel[chan].OutputType = DOoutPutTypes[chan].SelectedIndex;
                coms2288.DOChannel[chan].PulseOFFTime = (int)nudPulseOffTime[chan].Value;
                coms2288.DOChannel[chan].PulseONTime = (int)nudPulseOffTime[chan + 8].Value;
            }
            else
            {
                // Loading needs the stored OutputType to be a valid index for the combo. Pulse
                // times must also fit the numeric boxes' bounds, or the assignment throws.
                DOoutPutTypes[chan].SelectedIndex = coms2288.DOChannel[chan].OutputType;
                nudPulseOffTime[chan].Value = (decimal)coms2288.DOChannel[chan].PulseOFFTime;
                nudPulseOffTime[chan + 8].Value = (decimal)coms2288.DOChannel[chan].PulseONTime;
            }

            // Uses the same enabled-state rules as the combo handler, based on the type now
            // showing, so the controls match after both loading and copying.
            switch (DOoutPutTypes[chan].SelectedIndex)
            {
                case 0:
                    nudPulseOffTime[chan].Enabled = false;
                    lblPulseTimes[chan].Enabled = false;
                    nudPulseOffTime[chan + 8].Enabled = false;
                    lblPulseTimes[chan + 8].Enabled = false;
                    break;
                case 1:
                    nudPulseOffTime[chan].Enabled = false;
                    lblPulseTimes[chan].Enabled = false;
                    nudPulseOffTime[chan + 8].Enabled = true;
                    lblPulseTimes[chan + 8].Enabled = true;
                    break;
                case 2:
                    nudPulseOffTime[chan].Enabled = true;
                    lblPulseTimes[chan].Enabled = true;
                    nudPulseOffTime[chan + 8].Enabled = true;
                    lblPulseTimes[chan + 8].Enabled = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Moves one output's fail-safe enable flag and on/off state between the controls and the
        /// model. With copytoAll set, DO1's choice is copied onto chan first.
        /// </summary>
        private void GetSetDOFailSafeValues(bool writeValue, bool copytoAll, int chan)
        {
            List<CheckBox> chxDOsFailSageEnable = new List<CheckBox>()
                {chkfailSafeEnableDO1,chkfailSafeEnableDO2,chkfailSafeEnableDO3,chkfailSafeEnableDO4,chkfailSafeEnableDO5,chkfailSafeEnableDO6,chkfailSafeEnableDO7,chkfailSafeEnableDO8 };
            // The Off radio buttons fill indexes 0 to 7 and the On radio buttons fill 8 to 15, so
            // a channel's Off button is at chan and its On button is at chan + 8.
            List<RadioButton> rdbDOsFailsafeOnOFF = new List<RadioButton>()
                {rdbFailsafeOffDO1,rdbFailsafeOffDO2,rdbFailsafeOffDO3,rdbFailsafeOffDO4,rdbFailsafeOffDO5,rdbFailsafeOffDO6,rdbFailsafeOffDO7,rdbFailsafeOffDO8,
                                                      rdbFailsafeOnDO1, rdbFailsafeOnDO2, rdbFailsafeOnDO3, rdbFailsafeOnDO4, rdbFailsafeOnDO5, rdbFailsafeOnDO6, rdbFailsafeOnDO7, rdbFailsafeOnDO8 };


            if (copytoAll)
            {
                chxDOsFailSageEnable[chan].Checked = chkfailSafeEnableDO1.Checked;
                // If neither of DO1's radio buttons is checked, the target channel's radio buttons
                // are left unchanged.
                if (rdbFailsafeOffDO1.Checked)
                {
                    rdbDOsFailsafeOnOFF[chan].Checked = true;
                }
                else if (rdbFailsafeOnDO1.Checked)
                {
                    rdbDOsFailsafeOnOFF[chan + 8].Checked = true;
                }
            }
            if (writeValue)
            {
                coms2288.DOChannel[chan].FailSafeEnable = chxDOsFailSageEnable[chan].Checked;
                // FailSafeStatus is true whenever the Off button is not checked, so it is true for
                // On or for no selection at all.
                coms2288.DOChannel[chan].FailSafeStatus =  rdbDOsFailsafeOnOFF[chan].Checked?false:true;
            }
            else
            {
                chxDOsFailSageEnable[chan].Checked = coms2288.DOChannel[chan].FailSafeEnable;
                // When loading, true selects the On button and false selects the Off button, which
                // reverses the mapping used when writing.
                if (coms2288.DOChannel[chan].FailSafeStatus)
                {
                    rdbDOsFailsafeOnOFF[chan+8].Checked = true;
                }
                else
                {
                    rdbDOsFailsafeOnOFF[chan].Checked = true;
                }
            }
        }

        /// <summary>
        /// Enables or disables one output's fail-safe state controls to follow its enable checkbox.
        /// </summary>
        private void ResetDOFailSafeControls(int chan)
        {
            List<CheckBox> chxDOsFailSageEnable = new List<CheckBox>();
                chxDOsFailSageEnable.Add(chkfailSafeEnableDO1);
                chxDOsFailSageEnable.Add(chkfailSafeEnableDO2);
                chxDOsFailSageEnable.Add(chkfailSafeEnableDO3);
                chxDOsFailSageEnable.Add(chkfailSafeEnableDO4);
                chxDOsFailSageEnable.Add(chkfailSafeEnableDO5);
                chxDOsFailSageEnable.Add(chkfailSafeEnableDO6);
                chxDOsFailSageEnable.Add(chkfailSafeEnableDO7);
                chxDOsFailSageEnable.Add(chkfailSafeEnableDO8);
            List<RadioButton> rdbDOsFailsafeOnOFF = new List<RadioButton>() 
                {rdbFailsafeOffDO1,rdbFailsafeOffDO2,rdbFailsafeOffDO3,rdbFailsafeOffDO4,rdbFailsafeOffDO5,rdbFailsafeOffDO6,rdbFailsafeOffDO7,rdbFailsafeOffDO8,
                 rdbFailsafeOnDO1,rdbFailsafeOnDO2,rdbFailsafeOnDO3,rdbFailsafeOnDO4,rdbFailsafeOnDO5,rdbFailsafeOnDO6,rdbFailsafeOnDO7,rdbFailsafeOnDO8};
            List<Label> lblFaileDOStatus = new List<Label>() 
                { lblFailsafeStsDO1, lblFailsafeStsDO2, lblFailsafeStsDO3, lblFailsafeStsDO4, lblFailsafeStsDO5, lblFailsafeStsDO6, lblFailsafeStsDO7, lblFailsafeStsDO8 };
            
            // When fail-safe is disabled, the state is forced to Off before the controls are
            // greyed out. Turning it back on re-enables the controls but does not change the
            // selection.
            if (!chxDOsFailSageEnable[chan].Checked)
            {
                rdbDOsFailsafeOnOFF[chan].Checked = true;
                lblFaileDOStatus[chan].Enabled = false;
                rdbDOsFailsafeOnOFF[chan].Enabled = false;
                rdbDOsFailsafeOnOFF[chan + 8].Enabled = false;
            }
            else
            {
                lblFaileDOStatus[chan].Enabled = true;
                rdbDOsFailsafeOnOFF[chan].Enabled = true;
                rdbDOsFailsafeOnOFF[chan + 8].Enabled = true;
            }
        }

        /// <summary>
        /// Writes the type, pulse times and fail-safe settings of every digital output into the
        /// model, with copying turned off, and then writes the shared fail-safe time.
        /// </summary>
        private void SetDOChannelParameters()
        {
            int DOcount;
            

            for (DOcount = 0; DOcount < coms2288.DOChanCounts; DOcount++)
            {
                GetSetDOoutputTypeValue(true, false, DOcount);
                GetSetDOFailSafeValues(true, false, DOcount);
            }
            coms2288.FailSafeTime = (int)nudFailSafeTime.Value;
        }

        /// <summary>
        /// Entry point that writes every parameter group into coms2288 and reports any validation
        /// errors in message boxes.
        /// </summary>
        private void SetChannelParameters()
        {
            List<string> valStrings;
            // Nothing is written unless a parameter has changed since the last successful write.
            if (!paraValueChanged) return;
            // Analog inputs, analog outputs, digital inputs and digital outputs are written in
            // that order. The model is fully updated before validation, so it keeps the new values
            // even if errors are found.
            SetAIChannelParameters();
            SetAOChannelParameters();
            SetDIChannelParameters();
            SetDOChannelParameters();
            // A null result means no errors, and only then is the changed flag cleared.
            valStrings = coms2288.GetParaValueErrors();
            // A non-null list counts as a failure even when it is empty. In that case no message
            // appears, but the flag stays set.
            if (valStrings != null)
            {
                foreach (var item in valStrings)
                {
                    // Each error message is shown in its own modal box, one after another.
                    MessageBox.Show(item, "Parameter Value Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Returning early leaves paraValueChanged set, so the next call writes everything
                // again and checks again.
                return;
            }
            paraValueChanged = false;
        }

        /// <summary>
        /// Loads each analog-input channel from coms2288.AIChannel into the form's controls. This
        /// is the reverse of SetAIChannelParameters and uses the same array layouts.
        /// </summary>
        private void GetAIChannelParameters()
        {
            int InputCount = 0;
            ComboBox[] cbxAIsInputType = new ComboBox[2] { cbxInputTypeIP1, cbxInputTypeIP2 };
            ComboBox[] cbxAIsUnits = new ComboBox[2] { cbxUnitsIP1, cbxUnitsIP2 };
            ComboBox[] cbxAIsDcResolution = new ComboBox[2] { cbxResolutionIP1, cbxResolutionIP2 };
            ComboBox[] cbxAlarm_Types = new ComboBox[8] { cbx_Alarm_1_Type_IP1, cbx_Alarm_2_Type_IP1, cbx_Alarm_3_Type_IP1, cbx_Alarm_4_Type_IP1, cbx_Alarm_1_Type_IP2, cbx_Alarm_2_Type_IP2, cbx_Alarm_3_Type_IP2, cbx_Alarm_4_Type_IP2 };
            NumericUpDown[] nudListAIsZeroOffset = new NumericUpDown[2] { nudZeroOffsetIP1, nudZeroOffsetIP2 };
            NumericUpDown[] nudListAIsRangeLow = new NumericUpDown[2] { nudRangeLowIP1, nudRangeLowIP2 };
            NumericUpDown[] nudListAIsRangeHigh = new NumericUpDown[2] {nudRangeHighIP1,nudRangeHighIP2 };
            NumericUpDown[] nudListAIsSignalLow = new NumericUpDown[2] { nudSignalLowIP1, nudSignalLowIP2 };
            NumericUpDown[] nudListAIsSignalHigh = new NumericUpDown[2] { nudSignalHighIP1, nudSignalHighIP2 };
            CheckBox[] chxAIsLoClip = new CheckBox[2] {chkLoClipIP1,chkLoClipIP2 };
            CheckBox[] chxAIsHiClip = new CheckBox[2] {chkHiClipIP1,chkHiClipIP2 };
            CheckBox[] chxAlarms_Inhibits = new CheckBox[8] { chkAlarm_1_Inhibit_IP1, chkAlarm_2_Inhibit_IP1, chkAlarm_3_Inhibit_IP1, chkAlarm_4_Inhibit_IP1, chkAlarm_1_Inhibit_IP2, chkAlarm_2_Inhibit_IP2, chkAlarm_3_Inhibit_IP2, chkAlarm_4_Inhibit_IP2 };
            NumericUpDown[] nudListAIsLowClipValue = new NumericUpDown[2] { nudLowClipValueIP1, nudLowClipValueIP2 };
            NumericUpDown[] nudListAIsHighClipValue = new NumericUpDown[2] { nudHighClipValueIP1, nudHighClipValueIP2 };

            NumericUpDown[] nudAlarms_SP = new NumericUpDown[8] { nudAlarm_1_SP_IP1, nudAlarm_2_SP_IP1, nudAlarm_3_SP_IP1, nudAlarm_4_SP_IP1, nudAlarm_1_SP_IP2, nudAlarm_2_SP_IP2, nudAlarm_3_SP_IP2, nudAlarm_4_SP_IP2 };
            NumericUpDown[] nudAlarms_HYST = new NumericUpDown[8] { nudAlarm_1_Hys_IP1, nudAlarm_2_Hys_IP1, nudAlarm_3_Hys_IP1, nudAlarm_4_Hys_IP1, nudAlarm_1_Hys_IP2, nudAlarm_2_Hys_IP2, nudAlarm_3_Hys_IP2, nudAlarm_4_Hys_IP2 };
            for (InputCount = 0; InputCount < coms2288.AIChanCounts; InputCount++)
            {
                // The type, resolution and units combos are set first, before the helper calls
                // below run. Each stored index must be valid for its combo.
                cbxAIsInputType[InputCount].SelectedIndex = coms2288.AIChannel[InputCount].InputType;
                cbxAIsDcResolution[InputCount].SelectedIndex = coms2288.AIChannel[InputCount].DCResolution;
                cbxAIsUnits[InputCount].SelectedIndex = coms2288.AIChannel[InputCount].Units;

                // ResetRangeLowHighProperties is called before the range values are assigned, so
                // any changes it makes to those controls are in place when the values arrive.
                ResetRangeLowHighProperties(InputCount, false);
                nudListAIsRangeLow[InputCount].Value = (decimal)coms2288.AIChannel[InputCount].DCRangelLow;
                nudListAIsRangeHigh[InputCount].Value = (decimal)coms2288.AIChannel[InputCount].DCRangeHigh;

                // ShowHideInputBasedControls runs once the input type and range are loaded.
                ShowHideInputBasedControls(InputCount);


                // The same ordering applies here: the signal properties are reset before the zero
                // offset and signal limits are loaded.
                ResetSignalLowHighProperties(InputCount, false);
                nudListAIsZeroOffset[InputCount].Value = (decimal)coms2288.AIChannel[InputCount].ZeroOffset;
                nudListAIsSignalLow[InputCount].Value = (decimal)coms2288.AIChannel[InputCount].DCSignalLow;
                nudListAIsSignalHigh[InputCount].Value = (decimal)coms2288.AIChannel[InputCount].DCSignalHigh;


                // Each clip checkbox is set before its value, and every assigned value must fit
                // the numeric box's bounds, or the assignment throws.
                chxAIsLoClip[InputCount].Checked = coms2288.AIChannel[InputCount].LoClipEnable;
                nudListAIsLowClipValue[InputCount].Value = (decimal)coms2288.AIChannel[InputCount].LoClipValue;


                chxAIsHiClip[InputCount].Checked = coms2288.AIChannel[InputCount].HiClipEnable;
                nudListAIsHighClipValue[InputCount].Value = (decimal)coms2288.AIChannel[InputCount].HiClipValue;
                // The alarm controls are reset before the alarm values below are loaded.
                ResetAlarmControlsProperties(InputCount, false);

                // Uses the same chan * 4 + k layout as when saving. For example, IP2's alarm 1
                // loads into index 4.
                cbxAlarm_Types[InputCount * 4].SelectedIndex = coms2288.AIChannel[InputCount].AL1Type;
                cbxAlarm_Types[InputCount * 4+1].SelectedIndex = coms2288.AIChannel[InputCount].AL2Type;
                cbxAlarm_Types[InputCount * 4+2].SelectedIndex = coms2288.AIChannel[InputCount].AL3Type;
                cbxAlarm_Types[InputCount * 4+3].SelectedIndex = coms2288.AIChannel[InputCount].AL4Type;

                chxAlarms_Inhibits[InputCount * 4].Checked = coms2288.AIChannel[InputCount].AL1Inhibit;
                chxAlarms_Inhibits[InputCount * 4+1].Checked = coms2288.AIChannel[InputCount].AL2Inhibit;
                chxAlarms_Inhibits[InputCount * 4+2].Checked = coms2288.AIChannel[InputCount].AL3Inhibit;
                chxAlarms_Inhibits[InputCount * 4+3].Checked = coms2288.AIChannel[InputCount].AL4Inhibit;

                nudAlarms_SP[InputCount * 4].Value = (decimal)coms2288.AIChannel[InputCount].AL1SP;
                nudAlarms_SP[InputCount * 4+1].Value = (decimal)coms2288.AIChannel[InputCount].AL2SP;
                nudAlarms_SP[InputCount * 4+2].Value = (decimal)coms2288.AIChannel[InputCount].AL3SP;
                nudAlarms_SP[InputCount * 4+3].Value = (decimal)coms2288.AIChannel[InputCount].AL4SP;

                nudAlarms_HYST[InputCount * 4].Value = (decimal)coms2288.AIChannel[InputCount].AL1HYST;
                nudAlarms_HYST[InputCount * 4+1].Value = (decimal)coms2288.AIChannel[InputCount].AL2HYST;
                nudAlarms_HYST[InputCount * 4+2].Value = (decimal)coms2288.AIChannel[InputCount].AL3HYST;
                nudAlarms_HYST[InputCount * 4+3].Value = (decimal)coms2288.AIChannel[InputCount].AL4HYST;
            }
        }
    }
}
