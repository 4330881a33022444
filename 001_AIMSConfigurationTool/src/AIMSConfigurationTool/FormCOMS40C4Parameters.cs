/*
 * Edits one coms40C4 device's parameters on a WinForms form by copying values between the form's
 * controls and the device object's analog input (AI), discrete input (DI) and discrete output (DO)
 * channel collections. When the input type, units or resolution change, it adjusts the range,
 * precision and limits of the numeric controls, and it enables or disables controls that depend on
 * a checkbox or combo selection. SetChannelParameters writes the controls into the device object
 * only when paraValueChanged is set, and then collects the device's parameter errors. While a read
 * or write flag is set, a periodic timer polls the device communication state through
 * CheckDeviceCommStatus, which reports the result, reloads the controls after a successful read,
 * clears the flags and restarts the timer. The form fields chanIndex, appStartFlag,
 * paraValueChanged, readOperationInProgress and writeOperationInProgress tie these paths together.
 */
using Devices;
using PPIComboBoxLib;
using PPINumericUpDownLib;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace AIMSConfigurationTool
{
    public partial class FormCOMS40C4Parameters : Form
    {
        #region Parameater Controls related methods
        #region Process User Actions

        /// <summary>
        /// Sets the decimal places, increment and limits of the four alarm set-point controls and
        /// the four hysteresis controls from the current resolution, input type and units. For
        /// non-temperature inputs it also rescales each control's value. When resetValues is true
        /// it then asks ResetAlarmSetPointValues to write defaults for all four alarms of channel
        /// chan.
        /// </summary>
        private void ResetAlarmControlsProperties(int chan, bool resetValues)
        {
            // The resolution index is used directly as an index into the two five-element arrays
            // below, so it must be 0 to 4. A SelectedIndex of -1 (no selection) would throw
            // IndexOutOfRangeException.
            int resolutionIndex = cbxRsln.SelectedIndex;                                                //Resolution index value.
            int inputTypeIndex = cbxInputType.SelectedIndex;                                            //InputType Index value.
            int unitIndex = cbxUnits.SelectedIndex;                                                     //Unit Index value.

            // Each factor is ten raised to the resolution index, so dividing by it moves the
            // decimal point by that many places.
            double[] factors = new double[5] { 1, 10, 100, 1000, 10000 };       //All possible resolution factors.
            

            //Calculate Low and High Limits for Alarm Set-Points.
            double vpLowLimit = -30000 / factors[resolutionIndex];
            // For example, resolution index 2 selects factor 100, which gives set-point limits of
            // -300 to 300. The hysteresis range computed below then becomes 0.01 to 300.
            double vpHighLimit = 30000 / factors[resolutionIndex];

            // This flag is true except for input type indexes 0 to 8, where values keep their
            // numbers and are only clamped into the new limits.
            bool resetAlarmSPandHys = true;         //reset Alarm Set-Point & Hys to new Resolution Value flag.

            //Check and recalculate limtis if Input type is Temperature.
            if (inputTypeIndex <= 8)
            {
                // Input type indexes 0 to 8 always use one decimal place, whatever the resolution
                // combo shows. Their limits come from FormCOMS2288Parameters by input type and
                // unit instead of from the ±30000 range.
                resolutionIndex = 1;
                vpLowLimit = FormCOMS2288Parameters.GetTemperatureLowLimit(inputTypeIndex, unitIndex);
                vpHighLimit = FormCOMS2288Parameters.GetTemperatureHighLimit(inputTypeIndex, unitIndex);
                // Without rescaling, a value can still move when the limits change, because
                // NumericUpDown pulls Value inside a new Minimum or Maximum.
                resetAlarmSPandHys = false;
            }

            //Calculate Minimum Value for Hysteresis.
            double hysMinValue = (1 / factors[resolutionIndex]);
            //Calculate Maximum Value for Hysteresis.
            double hysMaxValue = 30000 / factors[resolutionIndex];

            //Create List for All Alarm Control Boxes.
            List<NumericUpDown> controls = new List<NumericUpDown> { nudAlarm_1_SP, nudAlarm_2_SP, nudAlarm_3_SP, nudAlarm_4_SP,
                                                            nudAlarm_1_Hys, nudAlarm_2_Hys, nudAlarm_3_Hys, nudAlarm_4_Hys};


            // Each increment is the reciprocal of the matching entry in factors. For example,
            // index 3 gives a step of 0.001 shown with three decimal places.
            double[] vpIncrement = new double[5] { 1, 0.1, 0.01, 0.001, 0.0001 };             //All possible VP Increments for selected Resolution.

            // The first four entries of controls (j 0 to 3) are the set points and get the process
            // limits. The last four are hysteresis controls and get the hysteresis range, so the
            // list order must not change.
            int j = 0;        //index value for hysterisis min & Max vlaues.
            //Loop all Controls.
            foreach (NumericUpDown numControl in controls)
            {
                // The value and increment are read before they are changed, because the rescale
                // below divides by the old increment.
                Decimal currentValue = numControl.Value;    //Store current Value
                Decimal oldIncrement = numControl.Increment;    //Store old Increment
                // Decimal places equal the resolution index. For a temperature input this is
                // always 1.
                numControl.DecimalPlaces = resolutionIndex;                 //Set new Resolution as Decimal Places.
                numControl.Increment = (Decimal)vpIncrement[resolutionIndex];        //Set new Increment.

                //Set New Limits
                if (j <= 3)
                {
                    // Set points may be negative. Hysteresis, in the else branch, has a positive
                    // minimum of one step.
                    numControl.Minimum = (decimal)vpLowLimit;
                    numControl.Maximum = (decimal)vpHighLimit;
                }
                else
                {
                    numControl.Minimum = (decimal)hysMinValue;
                    numControl.Maximum = (decimal)hysMaxValue;
                }
   
                // Rescaling keeps the number of steps and changes only the step size. For example,
                // 12.3 with increment 0.1, moved to resolution 2, becomes 12.3 × 0.01 / 0.1 =
                // 1.23. The result is then clamped to Minimum and Maximum so that the Value
                // assignment cannot throw.
                if(resetAlarmSPandHys)
                {
                    //Recalculate Control Value for new Resolution, kept within the new limits.
                    numControl.Value = Math.Max(numControl.Minimum, Math.Min(numControl.Maximum, currentValue * (Decimal)vpIncrement[resolutionIndex] / oldIncrement));
                }
     
                // j advances once per control so that it stays aligned with the position in
                // controls.
                j++;
            }

            //Write default Alarm Set-Point & Hysteresis vlaues to coms40C4 device
            if (resetValues)
            {
                //Process each Alarm Control Type.
                for (int i = 0; i < 4; i++)
                {
                    // Alarm indexes 0 to 3 match the four alarm controls in the same order as the
                    // lists above.
                    ResetAlarmSetPointValues(chan, i, true);
                }
            }
        }        

        #endregion

        #region Read Write - Current User Action

        #region Write Operation

        #endregion

        #region Read Operation

        #endregion

        #region GET SET Methods


        #region GET SET Method for Analog Input

        /// <summary>
        /// Set Analog Input Channel Parameters to device class.
        /// </summary>
        /// <param name="chanIndex"></param>
        private void SetAIChannelParameters(int chanIndex)
        {
            //Create List for Alarm Control Type and Checkboxes.
            List<ComboBox> alrmcbxAlarmType = new List<ComboBox>(){ cbx_Alarm_1_Type, cbx_Alarm_2_Type,
                                                                    cbx_Alarm_3_Type, cbx_Alarm_4_Type};
            // In each list, index n holds the control for alarm n+1. The writes below rely on that
            // order.
            List<CheckBox> alrmcbxInhibit = new List<CheckBox>() {chkAlarm_1_Inhibit, chkAlarm_2_Inhibit,
                                                                    chkAlarm_3_Inhibit, chkAlarm_4_Inhibit};
            List<NumericUpDown> alrmnumSP = new List<NumericUpDown>() { nudAlarm_1_SP, nudAlarm_2_SP,
                                                                    nudAlarm_3_SP, nudAlarm_4_SP};
            List<NumericUpDown> alrmNumHys = new List<NumericUpDown>() { nudAlarm_1_Hys, nudAlarm_2_Hys,
                                                                    nudAlarm_3_Hys, nudAlarm_4_Hys};

            // G E N E R A L    V I E W
            coms40C4.AIChannel[chanIndex].InputType = cbxInputType.SelectedIndex;
            // Combo selections are stored as plain indexes, and GetAIChannelParameters assigns
            // them back as SelectedIndex. The item order of each combo is therefore the numeric
            // code kept in the device object.
            coms40C4.AIChannel[chanIndex].Units = cbxUnits.SelectedIndex;
            coms40C4.AIChannel[chanIndex].DCResolution = cbxRsln.SelectedIndex;

            // NumericUpDown values are decimals and are converted to double for the device object.
            coms40C4.AIChannel[chanIndex].ZeroOffset = (double)nudZeroOffset.Value;
            coms40C4.AIChannel[chanIndex].DCSignalLow = (double)nudSignalLow.Value;
            coms40C4.AIChannel[chanIndex].DCSignalHigh = (double)nudSignalHigh.Value;
            coms40C4.AIChannel[chanIndex].DCRangelLow = (double)nudRangeLow.Value;
            coms40C4.AIChannel[chanIndex].DCRangeHigh = (double)nudRangeHigh.Value;
  
            coms40C4.AIChannel[chanIndex].LoClipEnable = chkLoClip.Checked;
            coms40C4.AIChannel[chanIndex].LoClipValue = (double)nudLowClipValue.Value;
            coms40C4.AIChannel[chanIndex].HiClipEnable = chkHiClip.Checked;
            coms40C4.AIChannel[chanIndex].HiClipValue = (double)nudHighClipValue.Value;

            //A L A R M S

            coms40C4.AIChannel[chanIndex].AL1Type = alrmcbxAlarmType[0].SelectedIndex;
            // Each alarm type is the SelectedIndex of its combo, so -1 is stored if no item is
            // selected.
            coms40C4.AIChannel[chanIndex].AL2Type = alrmcbxAlarmType[1].SelectedIndex;
            coms40C4.AIChannel[chanIndex].AL3Type = alrmcbxAlarmType[2].SelectedIndex;
            coms40C4.AIChannel[chanIndex].AL4Type = alrmcbxAlarmType[3].SelectedIndex;

            // Inhibit flags copy each alarm checkbox's Checked state directly.
            coms40C4.AIChannel[chanIndex].AL1Inhibit = alrmcbxInhibit[0].Checked;
            coms40C4.AIChannel[chanIndex].AL2Inhibit = alrmcbxInhibit[1].Checked;
            coms40C4.AIChannel[chanIndex].AL3Inhibit = alrmcbxInhibit[2].Checked;
            coms40C4.AIChannel[chanIndex].AL4Inhibit = alrmcbxInhibit[3].Checked;

            // Set points are taken as displayed, at the precision that
            // ResetAlarmControlsProperties set.
            coms40C4.AIChannel[chanIndex].AL1SP = (double)alrmnumSP[0].Value;
            coms40C4.AIChannel[chanIndex].AL2SP = (double)alrmnumSP[1].Value;
            coms40C4.AIChannel[chanIndex].AL3SP = (double)alrmnumSP[2].Value;
            coms40C4.AIChannel[chanIndex].AL4SP = (double)alrmnumSP[3].Value;

            // Hysteresis values come from the second group of four controls.
            coms40C4.AIChannel[chanIndex].AL1HYST = (double)alrmNumHys[0].Value;
            coms40C4.AIChannel[chanIndex].AL2HYST = (double)alrmNumHys[1].Value;
            coms40C4.AIChannel[chanIndex].AL3HYST = (double)alrmNumHys[2].Value;
            coms40C4.AIChannel[chanIndex].AL4HYST = (double)alrmNumHys[3].Value;
        }
        #endregion

        #region GET SET Methods for Analog Output
        /// <summary>
        /// Low Limit for Process Variable.
        /// </summary>
        /// <param name="chan">Channe index.</param>
        /// <returns>Process Variable Low Limit</returns>
        private double GetLowLimitForaoPV(int chan)
        {
            // Computes the lowest allowed process value for analog output channel chan by
            // extending the range below AORangeLow by GetMinPercCounts percent of the span.
            double aopvLowLimit = 0;
            // For example, with AORangeLow 4, AORangeHigh 20 and a minimum percentage of 25, the
            // span is 16 and the extension is 16 × 25 / 100 = 4.
            aopvLowLimit = (coms40C4.AOChannel[chan].AORangeHigh-coms40C4.AOChannel[chan].AORangeLow) * coms40C4.GetMinPercCounts() / 100;
            // Continuing the example, 4 - 4 gives a low limit of 0.
            aopvLowLimit = coms40C4.AOChannel[chan].AORangeLow - aopvLowLimit;

            // The result never drops below -30000, the same bound used for the alarm limits.
            if (aopvLowLimit < -30000)
                aopvLowLimit = -30000;

            return(aopvLowLimit);            
        }

        /// <summary>
        /// High Limit for Process Variable.
        /// </summary>
        /// <param name="chan">Channel Index.</param>
        /// <returns>Process Variable High Limit</returns>
        private double GetHighLimitForaoPV(int chan)
        {
            // Computes the highest allowed process value by extending the range above AORangeHigh
            // by GetMaxPercCounts percent of the span.
            double aopvHighLimit = 0;
            // For example, with range 4 to 20 and a maximum percentage of 10, the extension is 16
            // × 10 / 100 = 1.6.
            aopvHighLimit = (coms40C4.AOChannel[chan].AORangeHigh - coms40C4.AOChannel[chan].AORangeLow) * coms40C4.GetMaxPercCounts() / 100;
            // Continuing the example, 20 + 1.6 gives a high limit of 21.6.
            aopvHighLimit = aopvHighLimit + coms40C4.AOChannel[chan].AORangeHigh;

            // The result is capped at 30000 to stay within the device's ±30000 range.
            if (aopvHighLimit > 30000)
                aopvHighLimit = 30000;

            return (aopvHighLimit);
        }
        #endregion

        #region Get Set Methods for Discrete Input
        /// <summary>
        /// Set Discrete Input Channel Parameters to device Class.
        /// </summary>
        private void SetDIChannelParameters()
        {
            // Copies the debounce times and the shared DI type from the form into the device
            // object.
            int i = 0;
            // The list holds twelve controls, so DIChanCounts must be at most 12. A larger count
            // would make deBounce[i] throw ArgumentOutOfRangeException.
            List<NumericUpDown> deBounce = new List<NumericUpDown>() { nudDebouncingTimedi1,nudDebouncingTimedi2,nudDebouncingTimedi3,nudDebouncingTimedi4,
                                                                        nudDebouncingTimedi5,nudDebouncingTimedi6,nudDebouncingTimedi7,nudDebouncingTimedi8,
                                                                        nudDebouncingTimedi9,nudDebouncingTimedi10,nudDebouncingTimedi11,nudDebouncingTimedi12};

            for (i = 0; i < coms40C4.DIChanCounts; i++)
            {
                // The cast to int drops any fractional part of the debounce value.
                coms40C4.DIChannel[i].FilterTime = (int)deBounce[i].Value;
            }
            // DiType is set once on the DIChannel collection, not per channel.
            coms40C4.DIChannel.DiType = cbxDIType.SelectedIndex;
        }
        #endregion

        #region GET SET Methods for Discrete Output
        /// <summary>
        /// Get or Set Discrete Output controls for OutputType.
        /// </summary>
        /// <param name="writeValue">Flag for write to parameters or read from Controls</param>
        /// <param name="copytoAll">Flag to copy selected Discrete Input to all.</param>
        /// <param name="chan">Selected channel.</param>
        private void GetSetDOoutputTypeValue(bool writeValue, bool copytoAll, int chan)
        {
            //List for Do Output Type Comboboxes.
            List<ComboBox> outputType = new List<ComboBox>() {cbxDO1Type, cbxDO2Type, cbxDO3Type, cbxDO4Type };

            //List for Do Pulse Times
            List<NumericUpDown> pulseTime = new List<NumericUpDown>() { nudPulseOffTimeDO1, nudPulseOffTimeDO2, nudPulseOffTimeDO3, nudPulseOffTimeDO4
                                                                ,nudPulseOnTimeDO1, nudPulseOnTimeDO2, nudPulseOnTimeDO3, nudPulseOnTimeDO4};

            //List for labels for Do Pulse times.
            List<Label> lblPulseTime = new List<Label>() { lblPulseOffTimeDO1, lblPulseOffTimeDO2, lblPulseOffTimeDO3, lblPulseOffTimeDO4,
                                                            lblPulseOnTimeDO1, lblPulseOnTimeDO2, lblPulseOnTimeDO3, lblPulseOnTimeDO4};

            #region Copy All

            // Copy-to-all overwrites channel chan's controls with DO1's type and pulse times. When
            // chan is 0 this copies DO1 onto itself.
            if (copytoAll)
            {
                outputType[chan].SelectedIndex = cbxDO1Type.SelectedIndex;
                pulseTime[chan].Value = nudPulseOffTimeDO1.Value;
                pulseTime[chan + 4].Value = nudPulseOnTimeDO1.Value;              
            }
            #endregion

            #region Set Properties - Write to Device Class or Read from Class

            // Index chan is the pulse-off control and index chan + 4 the pulse-on control, so chan
            // must be 0 to 3.
            if(writeValue)
            {
                coms40C4.DOChannel[chan].OutputType = outputType[chan].SelectedIndex;
                coms40C4.DOChannel[chan].PulseOFFTime = (int)pulseTime[chan].Value;
                coms40C4.DOChannel[chan].PulseONTime = (int)pulseTime[chan + 4].Value;
            }
            else
            {
                // In the read direction the stored values must lie within each control's limits,
                // or assigning Value throws.
                outputType[chan].SelectedIndex = coms40C4.DOChannel[chan].OutputType;
                pulseTime[chan].Value = (Decimal)coms40C4.DOChannel[chan].PulseOFFTime;
                pulseTime[chan + 4].Value = (Decimal)coms40C4.DOChannel[chan].PulseONTime;
            }
                
            #endregion

            #region Enable Disable Controls

            // The switch runs on whichever selection is current after the copy or read. Type 0
            // disables both pulse times, type 1 enables only the on time, and type 2 enables both.
            // Any other index leaves the enabled state as it was.
            switch (outputType[chan].SelectedIndex)
            {
                // Type 0 needs no pulse timing, so both pulse controls and their labels are greyed
                // out.
                case 0:
                    {
                        pulseTime[chan].Enabled = false;
                        lblPulseTime[chan].Enabled = false;
                        pulseTime[chan + 4].Enabled = false;
                        lblPulseTime[chan + 4].Enabled = false;
                    }
                    break;
                
                // Type 1 uses only the on time.
                case 1:
                    {
                        pulseTime[chan].Enabled = false;
                        lblPulseTime[chan].Enabled = false;
                        pulseTime[chan + 4].Enabled = true;
                        lblPulseTime[chan + 4].Enabled = true;
                    }
                    break;

                // Type 2 uses both the off time and the on time.
                case 2:
                    {
                        pulseTime[chan].Enabled = true;
                        lblPulseTime[chan].Enabled = true;
                        pulseTime[chan + 4].Enabled = true;
                        lblPulseTime[chan + 4].Enabled = true;
                    }
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Get Set FailSafe controls.
        /// </summary>
        /// <param name="writeValue">Flag for write to parameters or read from Controls</param>
        /// <param name="copytoAll">Flag to copy selected Discrete Input to all.</param>
        /// <param name="chan">Selected channel.</param>
        private void GetSetDOFailSafeValues(bool writeValue, bool copytoAll, int chan)
        {
            // Radios 0 to 3 are the Off choices and radios 4 to 7 the On choices, so the On radio
            // for channel chan is at chan + 4.
            List<CheckBox> failSafeChkbox = new List<CheckBox>() { chkfailSafeEnableDO1, chkfailSafeEnableDO2,chkfailSafeEnableDO3, chkfailSafeEnableDO4 };
            List<RadioButton> Rdbox = new List<RadioButton>() { rdbFailsafeOffDO1, rdbFailsafeOffDO2, rdbFailsafeOffDO3, rdbFailsafeOffDO4,
                                                                rdbFailsafeOnDO1,rdbFailsafeOnDO2,rdbFailsafeOnDO3,rdbFailsafeOnDO4};

            // Copies DO1's enable flag and Off/On choice to channel chan. If neither DO1 radio is
            // checked, channel chan's radios are left untouched.
            if (copytoAll)
            {
                failSafeChkbox[chan].Checked = chkfailSafeEnableDO1.Checked;
                // The Off radio is tested first, so Off wins if both DO1 radios report Checked.
                if(rdbFailsafeOffDO1.Checked)
                {
                    Rdbox[chan].Checked = true;
                }
                else if(rdbFailsafeOnDO1.Checked)
                {
                    Rdbox[chan + 4].Checked = true;
                }
            }

            #region Get Set-Set Properties

            if(writeValue)
            {
                coms40C4.DOChannel[chan].FailSafeEnable = failSafeChkbox[chan].Checked;
                // Status is stored as false only when the Off radio is checked. Every other radio
                // state is stored as true, meaning On.
                coms40C4.DOChannel[chan].FailSafeStatus = (Rdbox[chan].Checked) ? false : true;    //OFF : ON
            }
            else
            {
                failSafeChkbox[chan].Checked = coms40C4.DOChannel[chan].FailSafeEnable;
                // Reading back selects exactly one radio from the stored status: true selects On,
                // false selects Off.
                if (coms40C4.DOChannel[chan].FailSafeStatus)
                {
                    Rdbox[chan + 4].Checked = true;
                }
                else
                    Rdbox[chan].Checked = true;
            }

            #endregion
        }

        /// <summary>
        /// Reste FailSafe Controls
        /// </summary>
        /// <param name="chan">Discrete Output Channel Number</param>
        private void ResetDOFailSafeControls(int chan)
        {
            //List for checkboxes
            List<CheckBox> failSafeChkbox = new List<CheckBox>();
            failSafeChkbox.Add(chkfailSafeEnableDO1);
            failSafeChkbox.Add(chkfailSafeEnableDO2);
            failSafeChkbox.Add(chkfailSafeEnableDO3);
            failSafeChkbox.Add(chkfailSafeEnableDO4);

            //List for Radio buttons
            List<RadioButton> Rdbox = new List<RadioButton>() { rdbFailsafeOffDO1, rdbFailsafeOffDO2, rdbFailsafeOffDO3, rdbFailsafeOffDO4,
                                                                rdbFailsafeOnDO1,rdbFailsafeOnDO2,rdbFailsafeOnDO3,rdbFailsafeOnDO4};

            //List for Lables.
            List<Label> lblFailSafeState = new List<Label>() { lblFailsafeStsDO1, lblFailsafeStsDO2, lblFailsafeStsDO3, lblFailsafeStsDO4 };


            // When fail-safe is disabled, the channel is forced back to Off and its status label
            // and both radios are disabled. When enabled, they are re-enabled and the current
            // choice is kept.
            if (!failSafeChkbox[chan].Checked)
            {
                // Off is selected before the radios are disabled, so a disabled channel always
                // shows Off.
                Rdbox[chan].Checked = true;
                lblFailSafeState[chan].Enabled = false;
                Rdbox[chan].Enabled = false;
                Rdbox[chan + 4].Enabled = false;
            }
            else
            {
                lblFailSafeState[chan].Enabled = true;
                Rdbox[chan].Enabled = true;
                Rdbox[chan + 4].Enabled = true;
            }
        }
        /// <summary>
        /// Set Discrete Output Channel Parameters to device Class.
        /// </summary>
        private void SetDOChannelParameters()
        {
            // Writes type, pulse times and fail-safe settings for every DO channel, then the
            // shared fail-safe time.
            int i = 0;

            // The helper methods index four-entry control lists, so DOChanCounts must not exceed
            // 4.
            for(i=0;i<coms40C4.DOChanCounts;i++)
            {
                #region Output Type
                // Passing writeValue true and copytoAll false writes each channel's own controls
                // into the device object.
                GetSetDOoutputTypeValue(true, false, i);
                #endregion

                #region FailSafe Status
                // Same pattern for the fail-safe enable flag and status.
                GetSetDOFailSafeValues(true, false, i);
                #endregion
            }

            // FailSafeTime belongs to the device, not to a channel, so it is written once after
            // the loop.
            coms40C4.FailSafeTime = (int)nudFailSafeTime.Value;
        }
        #endregion
        #region Noraml Method

        /// <summary>
        /// Set All Channel Parameters to COMS40C4 class.
        /// </summary>
        private void SetChannelParameters()
        {
            // Nothing is pushed to the device object unless paraValueChanged is set.
            if (!paraValueChanged)
                return;

            // Only the analog input channel currently shown (chanIndex) is written. The DI and DO
            // calls write all their channels.
            SetAIChannelParameters(chanIndex);
            SetDIChannelParameters();
            SetDOChannelParameters();

            // A null list means success and clears paraValueChanged. A non-null list, even an
            // empty one, leaves the flag set, and each error gets its own message box.
            List<string> ParaValueErrorList = coms40C4.GetParaValueErrors();     //Prameter Errors List 
            if (ParaValueErrorList !=null)
            {
                //Display Parameter Errors..
                foreach (string paraError in ParaValueErrorList)
                    MessageBox.Show(paraError, "Parameter Value Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Clearing the flag makes later calls return early until a control change sets it
                // again.
                paraValueChanged = false;
            }
        }

        #region Get Methods
        /// <summary>
        /// Read Parameter values from COMS40C4 and display in Parameter form.
        /// </summary>
        /// <param name="chanIndex">Selected channel index</param>
        private void GetAIChannelParameters(int chanIndex)
        {
            //Create List for Alarm Control Type and Checkboxes.
            List<ComboBox> alrmcbxAlarmType = new List<ComboBox>(){ cbx_Alarm_1_Type, cbx_Alarm_2_Type,
                                                                    cbx_Alarm_3_Type, cbx_Alarm_4_Type};
            // The lists give alarm n at index n-1, matching SetAIChannelParameters.
            List<CheckBox> alrmcbxInhibit = new List<CheckBox>() {chkAlarm_1_Inhibit, chkAlarm_2_Inhibit,
                                                                    chkAlarm_3_Inhibit, chkAlarm_4_Inhibit};
            List<NumericUpDown> alrmnumSP = new List<NumericUpDown>() { nudAlarm_1_SP, nudAlarm_2_SP,
                                                                    nudAlarm_3_SP, nudAlarm_4_SP};
            List<NumericUpDown> alrmNumHys = new List<NumericUpDown>() { nudAlarm_1_Hys, nudAlarm_2_Hys,
                                                                    nudAlarm_3_Hys, nudAlarm_4_Hys};

            //G E N E R A L    V I E W
            cbxInputType.SelectedIndex = coms40C4.AIChannel[chanIndex].InputType;
            // The selections are made before any limits are recalculated, because
            // ResetAlarmControlsProperties, called further down, reads the resolution, input type
            // and units combos.
            cbxRsln.SelectedIndex = coms40C4.AIChannel[chanIndex].DCResolution;
            // Units are needed for the temperature limits that ResetAlarmControlsProperties
            // fetches.
            cbxUnits.SelectedIndex = coms40C4.AIChannel[chanIndex].Units;

            //Range and Signal Values.
            ResetRangeLowHighProperties(chanIndex, false);
            // Range values are assigned only after the range properties are reset. NumericUpDown
            // throws ArgumentOutOfRangeException for a Value outside its Minimum and Maximum.
            nudRangeLow.Value = (decimal)coms40C4.AIChannel[chanIndex].DCRangelLow;
            nudRangeHigh.Value = (decimal)coms40C4.AIChannel[chanIndex].DCRangeHigh;

            //Signal Low & High Values
            ShowHideInputBasedControls(chanIndex);
            // Signal limits are set here, before the zero offset and signal values below are
            // assigned to those controls.
            ResetSignalLowHighProperties(chanIndex, false);     //false - do not write default values.

            // The zero offset and signal values must fall inside the limits just set, or the
            // assignments throw.
            nudZeroOffset.Value = (decimal)coms40C4.AIChannel[chanIndex].ZeroOffset;
            nudSignalLow.Value = (decimal)coms40C4.AIChannel[chanIndex].DCSignalLow;
            nudSignalHigh.Value = (decimal)coms40C4.AIChannel[chanIndex].DCSignalHigh;

            // The clip checkboxes are restored before their values. Each clip value is loaded even
            // while its checkbox is unchecked.
            chkLoClip.Checked = coms40C4.AIChannel[chanIndex].LoClipEnable;
            nudLowClipValue.Value = (decimal)coms40C4.AIChannel[chanIndex].LoClipValue;
            chkHiClip.Checked = coms40C4.AIChannel[chanIndex].HiClipEnable;
            nudHighClipValue.Value = (decimal)coms40C4.AIChannel[chanIndex].HiClipValue;

            //A L A R M S
            ResetAlarmControlsProperties(chanIndex, false);

            // Alarm limits have just been recomputed without writing defaults. Any values
            // ResetAlarmControlsProperties rescaled are overwritten here by the stored ones.
            alrmcbxAlarmType[0].SelectedIndex = coms40C4.AIChannel[chanIndex].AL1Type;
            alrmcbxAlarmType[1].SelectedIndex = coms40C4.AIChannel[chanIndex].AL2Type;
            alrmcbxAlarmType[2].SelectedIndex = coms40C4.AIChannel[chanIndex].AL3Type;
            alrmcbxAlarmType[3].SelectedIndex = coms40C4.AIChannel[chanIndex].AL4Type;

            // Inhibit checkboxes take the stored flags directly.
            alrmcbxInhibit[0].Checked = coms40C4.AIChannel[chanIndex].AL1Inhibit;
            alrmcbxInhibit[1].Checked = coms40C4.AIChannel[chanIndex].AL2Inhibit;
            alrmcbxInhibit[2].Checked = coms40C4.AIChannel[chanIndex].AL3Inhibit;
            alrmcbxInhibit[3].Checked = coms40C4.AIChannel[chanIndex].AL4Inhibit;

            // Stored set points must lie within the limits computed from the current input type
            // and resolution.
            alrmnumSP[0].Value = (decimal)coms40C4.AIChannel[chanIndex].AL1SP;
            alrmnumSP[1].Value = (decimal)coms40C4.AIChannel[chanIndex].AL2SP;
            alrmnumSP[2].Value = (decimal)coms40C4.AIChannel[chanIndex].AL3SP;
            alrmnumSP[3].Value = (decimal)coms40C4.AIChannel[chanIndex].AL4SP;

            // Stored hysteresis values must lie within that resolution's hysteresis range, whose
            // minimum is one step.
            alrmNumHys[0].Value = (decimal)coms40C4.AIChannel[chanIndex].AL1HYST;
            alrmNumHys[1].Value = (decimal)coms40C4.AIChannel[chanIndex].AL2HYST;
            alrmNumHys[2].Value = (decimal)coms40C4.AIChannel[chanIndex].AL3HYST;
            alrmNumHys[3].Value = (decimal)coms40C4.AIChannel[chanIndex].AL4HYST;
        }

        /// <summary>
        /// Display Discrete Input Channel parameters.
        /// </summary>
        private void GetDIChannelParameters()
        {
            // Does the reverse of SetDIChannelParameters, loading the debounce times and the DI
            // type into the controls.
            int i = 0;

            // Same twelve-control list as the setter, so DIChanCounts must again be at most 12.
            List<NumericUpDown> deBounce = new List<NumericUpDown>() { nudDebouncingTimedi1,nudDebouncingTimedi2,nudDebouncingTimedi3,nudDebouncingTimedi4,
                                                                        nudDebouncingTimedi5,nudDebouncingTimedi6,nudDebouncingTimedi7,nudDebouncingTimedi8,
                                                                        nudDebouncingTimedi9,nudDebouncingTimedi10,nudDebouncingTimedi11,nudDebouncingTimedi12};

            for (i = 0; i < coms40C4.DIChanCounts; i++)
            {
                // The integer filter time becomes the control's decimal value and must lie within
                // that control's limits.
                deBounce[i].Value = coms40C4.DIChannel[i].FilterTime;
            }
            // DiType comes from the collection and is not stored per channel.
            cbxDIType.SelectedIndex = coms40C4.DIChannel.DiType;
        }

        /// <summary>
        /// Get Set Discrete Output channels output type and pulse times.
        /// </summary>
        /// <param name="writeValue">Write values to class - default value is false.</param>
        /// <param name="copytoAll">Copy combo box value to all - default is false.</param>
        /// <param name="chan">Channe value (0-3)</param>
        private void GetSetoutputTypeValue(bool writeValue, bool copytoAll, int chan)
        {
            //List for Do Output Type Comboboxes.
            List<ComboBox> outputType = new List<ComboBox>() { cbxDO1Type, cbxDO2Type, cbxDO3Type, cbxDO4Type };

            //List for Do Pulse Times
            List<NumericUpDown> pulseTime = new List<NumericUpDown>() { nudPulseOffTimeDO1, nudPulseOffTimeDO2,    nudPulseOffTimeDO3,   nudPulseOffTimeDO4,
                                                                        nudPulseOnTimeDO1,  nudPulseOnTimeDO2,      nudPulseOnTimeDO3,    nudPulseOnTimeDO4};

            //List for labels for Do Pulse times.
            List<Label> lblPulseTime = new List<Label>() { lblPulseOffTimeDO1,  lblPulseOffTimeDO2,     lblPulseOffTimeDO3,     lblPulseOffTimeDO4,
                                                            lblPulseOnTimeDO1,  lblPulseOnTimeDO2,      lblPulseOnTimeDO3,      lblPulseOnTimeDO4};

            #region Copy All

            // Same copy step as GetSetDOoutputTypeValue: DO1's type and pulse times are copied
            // onto channel chan.
            if (copytoAll)
            {
                outputType[chan].SelectedIndex = cbxDO1Type.SelectedIndex;
                pulseTime[chan].Value = nudPulseOffTimeDO1.Value;
                pulseTime[chan + 4].Value = nudPulseOnTimeDO1.Value;
            }
            #endregion

            #region Set Properties - Write to Device Class or Read from Class

            // The write branch stores the selection and the truncated pulse times in
            // DOChannel[chan].
            if (writeValue)
            {
                coms40C4.DOChannel[chan].OutputType = outputType[chan].SelectedIndex;
                coms40C4.DOChannel[chan].PulseOFFTime = (int)pulseTime[chan].Value;
                coms40C4.DOChannel[chan].PulseONTime = (int)pulseTime[chan + 4].Value;
            }
            else
            {
                // The read branch loads type and pulse times from DOChannel[chan]. Each pulse time
                // must lie within its control's limits.
                outputType[chan].SelectedIndex = coms40C4.DOChannel[chan].OutputType;
                pulseTime[chan].Value = (Decimal)coms40C4.DOChannel[chan].PulseOFFTime;
                pulseTime[chan + 4].Value = (Decimal)coms40C4.DOChannel[chan].PulseONTime;
            }

            #endregion

            #region Enable Disable Controls

            // Same enable rule as GetSetDOoutputTypeValue: 0 disables both pulse times, 1 enables
            // the on time only, and 2 enables both.
            switch (outputType[chan].SelectedIndex)
            {
                case 0:
                    {
                        pulseTime[chan].Enabled = false;
                        lblPulseTime[chan].Enabled = false;
                        pulseTime[chan + 4].Enabled = false;
                        lblPulseTime[chan + 4].Enabled = false;
                    }
                    break;

                case 1:
                    {
                        pulseTime[chan].Enabled = false;
                        lblPulseTime[chan].Enabled = false;
                        pulseTime[chan + 4].Enabled = true;
                        lblPulseTime[chan + 4].Enabled = true;
                    }
                    break;

                case 2:
                    {
                        pulseTime[chan].Enabled = true;
                        lblPulseTime[chan].Enabled = true;
                        pulseTime[chan + 4].Enabled = true;
                        lblPulseTime[chan + 4].Enabled = true;
                    }
                    break;
            }
            #endregion
        }
        #endregion
        #endregion

        #endregion
      
        #region Check Device Communication Status

        /// <summary>
        /// Check Communication State or Device status.
        /// </summary>
        /// <returns></returns>
        private bool CheckDeviceCommStatus()
        {
            // Returning true while the operation is still in progress makes tmrPeriodic_Tick
            // return early and keeps the timer running.
            if (coms40C4.DeviceCommState == Devices.COMS.CommunicationState.InProgress)
                return true;

            // When the operation has ended but the progress circle is still open, the circle is
            // closed and the interval is set to 10 ms. The result is then handled on the next
            // tick. The interval check makes this step run only once per operation.
            if(!FormProgressCircle.IsClosed && tmrPeriodic.Interval != 10)
            {
                FormProgressCircle.CloseProgressCircle();
                tmrPeriodic.Interval = 10;
                return true;
            }

            // The timer is stopped before any message box, so that no tick runs this check again
            // while the box is open.
            tmrPeriodic.Interval = 1000;
            tmrPeriodic.Stop();

            // Failure wording depends on the operation flag, and the cause text on whether the
            // device reports a communication error.
            if (coms40C4.DeviceCommState == Devices.COMS.CommunicationState.Failed)
            {
                StringBuilder errorMsg = new StringBuilder();
                if (readOperationInProgress)
                {
                    errorMsg.AppendLine("Failed to Read Parameter Values from Device.");
                }
                else
                {
                    errorMsg.AppendLine("Failed to Write Parameter Values to Device.");
                }
                // DeviceInCommError selects the list of settings and link causes. Otherwise the
                // failure is put down to a noisy or loose link.
                if (coms40C4.DeviceInCommError)
                {
                    errorMsg.AppendLine("The possible causes are:");
                    errorMsg.AppendLine("1. One or more Communiction Parameter settings for");
                    errorMsg.AppendLine("    PC and Device mismatch.");
                    errorMsg.AppendLine("2. Device not connected or Communication-Link broken.");
                }
                else
                {
                    errorMsg.AppendLine("Noisy or Loose Communication Link");
                }

                MessageBox.Show(errorMsg.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                StringBuilder sucsessMsg = new StringBuilder();
                if (readOperationInProgress)
                {
                    // After a successful read, the controls are reloaded from the device object
                    // and the title shows that the values came from the device.
                    GetChannelParameters();     //Refresh Parmameters.
                    this.Text = parent.VersionName + " : Parameter Values from Device";
                    sucsessMsg.AppendLine("Parameter Values Sucessfully Read form Device");
                }
                else
                {
                    sucsessMsg.AppendLine("Parameter Values Sucessfully Written to Device");
                }
                MessageBox.Show(sucsessMsg.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Both flags are cleared, so the next tick will not call this method again.
            readOperationInProgress = false;
            writeOperationInProgress = false;
            gbxDeviceOperation.Enabled = true;

            // The timer is restarted, but tmrPeriodic_Tick stops it right after this returns
            // false.
            tmrPeriodic.Start();        //Re-Start Periodic Checks.
            // False tells the caller the operation has finished, whether it succeeded or failed.
            return false;               //Return False Device Communication Read IS Failed or Sucessful.

        }
        #endregion

        #endregion

        #endregion  // Parameater Controls related methods
    
        #region Application periodic checks and live Signal level

        /// <summary>
        /// Periodic actions: Check User Action Response, Check Communication Status.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmrPeriodic_Tick(object sender, EventArgs e)
        {
            //Check Device action in progess if any.
            if (readOperationInProgress || writeOperationInProgress)
            {
                // Returning here keeps the timer ticking while CheckDeviceCommStatus reports that
                // the operation is still in progress.
                if (CheckDeviceCommStatus())        //Read/Write still in Progress
                    return;          
            }
            // Reached when no operation is running or when one has just finished, so the timer
            // ends up stopped in both cases.
            tmrPeriodic.Stop();     //Stop Timer.
        }
        #endregion

        #region Response to all User Actions

        #region Process User Actions
        #region Analog Input Controls

        /// <summary>
        /// Input Type selection change.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While appStartFlag is set, selection changes made while the form loads are ignored.
            if (appStartFlag)   //Avoide unwanted response.
                return;

            // Controls are shown or hidden first. Then signal limits, range limits and alarm
            // limits are reset with defaults written, because a new input type changes all of
            // them.
            ShowHideInputBasedControls(chanIndex);
            ResetSignalLowHighProperties(chanIndex, true);
            ResetRangeLowHighProperties(chanIndex, true);
            // Passing true also writes default set points for all four alarms.
            ResetAlarmControlsProperties(chanIndex, true);
        }

        /// <summary>
        /// Unit selection change.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same start-up guard as the input type handler.
            if (appStartFlag)   //Avoide unwanted response.
                return;

            // Units affect only the temperature alarm limits, so the alarms are reset without
            // writing defaults.
            ResetAlarmControlsProperties(chanIndex, false);
        }

        /// <summary>
        /// Change in Reolution.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxRsln_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same start-up guard as the input type handler.
            if (appStartFlag)   //Avoide unwanted response.
                return;

            // Range defaults are rewritten. Alarm values are then rescaled to the new step size
            // instead of being reset.
            ResetRangeLowHighProperties(chanIndex, true);
            ResetAlarmControlsProperties(chanIndex, false);
        }
        #endregion

        #region Alarm Controls
        /// <summary>
        /// Reset Alarm-1 Set Point Values.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbx_Alarm_1_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No appStartFlag guard here, so this also runs when the alarm type selection is set
            // while the form loads.
            ResetAlarmSetPointValues(chanIndex, 0, false);
        }

        /// <summary>
        /// Reset Alarm-2 Set Point Values.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbx_Alarm_2_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Alarm index 1 is alarm 2.
            ResetAlarmSetPointValues(chanIndex, 1, false);
        }

        /// <summary>
        /// Reset Alarm-3 Set Point Values.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbx_Alarm_3_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Alarm index 2 is alarm 3.
            ResetAlarmSetPointValues(chanIndex, 2, false);
        }

        /// <summary>
        /// Reset Alarm-4 Set Point Values.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbx_Alarm_4_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Alarm index 3 is alarm 4.
            ResetAlarmSetPointValues(chanIndex, 3, false);
        }

 
        #endregion

        #region Discrete Output Controls

        /// <summary>
        /// Enable/Disable Pulse Time based on DO Mode Select Combo Box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxDOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //List for Do Pulse Times
            List<NumericUpDown> pulseTime = new List<NumericUpDown>() { nudPulseOffTimeDO1, nudPulseOffTimeDO2, nudPulseOffTimeDO3, nudPulseOffTimeDO4
                                                                ,nudPulseOnTimeDO1, nudPulseOnTimeDO2, nudPulseOnTimeDO3, nudPulseOnTimeDO4};

            //List for labels for Do Pulse times.
            List<Label> lblPulseTime = new List<Label>() { lblPulseOffTimeDO1, lblPulseOffTimeDO2, lblPulseOffTimeDO3, lblPulseOffTimeDO4,
                                                            lblPulseOnTimeDO1, lblPulseOnTimeDO2, lblPulseOnTimeDO3, lblPulseOnTimeDO4};

            // The sender must be one of the combos in listcbx. Its position there is the channel,
            // used as chan (off time) and chan + 4 (on time) below.
            int i = listcbx.IndexOf((PPIComboBox)sender);                 //Current Channnel Output Type ComboBox.           

            // The mapping matches GetSetDOoutputTypeValue: 0 disables both pulse times, 1 enables
            // the on time only, and 2 enables both.
            switch (((PPIComboBox)sender).SelectedIndex)
            {
                case 0:
                    {
                        pulseTime[i].Enabled = false;
                        lblPulseTime[i].Enabled = false;
                        pulseTime[i + 4].Enabled = false;
                        lblPulseTime[i + 4].Enabled = false;
                    }
                    break;

                case 1:
                    {
                        pulseTime[i].Enabled = false;
                        lblPulseTime[i].Enabled = false;
                        pulseTime[i + 4].Enabled = true;
                        lblPulseTime[i + 4].Enabled = true;
                    }
                    break;

                case 2:
                    {
                        pulseTime[i].Enabled = true;
                        lblPulseTime[i].Enabled = true;
                        pulseTime[i + 4].Enabled = true;
                        lblPulseTime[i + 4].Enabled = true;
                    }
                    break;
            }

        }

        #endregion

        #region FailSafe Cotrols
        /// <summary>
        /// LoClip Chekcbox change.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkLoClipIP1_CheckedChanged(object sender, EventArgs e)
        {
            // Reads chkLoClip itself rather than the sender.
            bool Checked = (chkLoClip.Checked) ? true : false;
            // The chained assignment enables or disables the label and the value control together.
            lblLowClipValue.Enabled = nudLowClipValue.Enabled = Checked;
        }

        /// <summary>
        /// HiClip Chekcbox change.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkHiClipIP1_CheckedChanged(object sender, EventArgs e)
        {
            // Reads chkHiClip itself rather than the sender.
            bool Checked = (chkHiClip.Checked) ? true : false;
            // The label and the value control follow the checkbox together.
            lblHighClipValue.Enabled = nudHighClipValue.Enabled = Checked;
        }


        /// <summary>
        /// Any fail-safe enable checkbox change refreshes the controls of all four channels, not
        /// only the one that changed.
        /// </summary>
        private void chkfailSafeEnableDO_CheckedChanged(object sender, EventArgs e)
        {
            int i = 0;
            for (i = 0; i < 4; i++)
            {
                // The loop passes channels 0 to 3 in turn.
                ResetFailSafeControls(i);
            }
        }
        #endregion

        #endregion

        #endregion       
    }
}
