/*
 * Drives a Windows Forms editor for the default parameters of a two-channel COMS2288 device. On
 * load it creates the device object and fills the combo lists, then keeps each channel's dependent
 * controls in step as input type, units, resolution or alarm type change. The input-type index
 * picks the path: indices 0 to 8 are treated as TC/RTD/slide-wire inputs with a fixed 0.1
 * resolution and temperature limits, and higher indices as DC inputs that use the chosen
 * resolution. Most helpers take a channel index, 0 or 1, and pick that channel's control out of
 * two-element arrays. Read and write operations are tracked by flags and by the COMS object's
 * communication state, which a periodic timer polls to report the outcome and reload the controls
 * after a successful read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AIMSConfigurationTool
{
    public partial class FormCOMS2288Parameters : Form
    {
        /*********************************************************************************************************
         * COMS2288D Default Parameters Update Application
         * 
         * Version Supported: COMS2288D V4.4 and above
         * 
         * Device Communication Parameter:   As Configured
        **********************************************************************************************************/
        
        /* Form Load Event */
        private void FormCOMS2288Parameters_Load(object sender, EventArgs e)
        {
            // Runs first because the version it sets is passed to the COMS constructor below.
            GetChannelsAndVersion();

            // Open device communication port
            if (online)
            {
                // Online mode builds a Modbus handler on the serial port and starts it only after
                // the COMS object holds it, so device traffic is possible from here on.
                commHandler = new Modbus.CommunicationHandler(sp);
                // The parent's DeviceID is cast to byte, so only its low eight bits reach the
                // device object as the address.
                coms2288 = new Devices.COMS((int)version, Devices.COMS.Application.Configuration, commHandler, (byte)parent.DeviceID);
                commHandler.Start();
                gbxDeviceOperation.Enabled = true;
            }
            else
            {
                // Offline, the COMS object gets no handler and a fixed address of 1, and the
                // device read/write group stays disabled, so only defaults can be edited.
                coms2288 = new Devices.COMS((int)version, Devices.COMS.Application.Configuration, null, 1);
                gbxDeviceOperation.Enabled = false;
            }
            
            // Fixed size and position for the tab control and fail-safe group, and the first tab
            // is shown on opening.
            tbc_COMS2288.Height = 610;
            tbc_COMS2288.Width = 895;
            gbxFailSafeTime.Location = new System.Drawing.Point(755, 12);
            tbc_COMS2288.SelectedIndex = 0;

            // Every item list comes from the COMS object built above, so the choices offered
            // follow the device version.
            cbxResolutionIP1.Items.AddRange(coms2288.Resolutions);
            cbxResolutionIP2.Items.AddRange(coms2288.Resolutions);
            
            cbxUnitsIP1.Items.AddRange(coms2288.Units);
            cbxUnitsIP2.Items.AddRange(coms2288.Units);

            cbxInputTypeIP1.Items.AddRange(coms2288.InputTypes);
            cbxInputTypeIP2.Items.AddRange(coms2288.InputTypes);
                        
            cbx_Alarm_1_Type_IP1.Items.AddRange(coms2288.AlarmTypes);
            cbx_Alarm_2_Type_IP1.Items.AddRange(coms2288.AlarmTypes);
            cbx_Alarm_3_Type_IP1.Items.AddRange(coms2288.AlarmTypes);
            cbx_Alarm_4_Type_IP1.Items.AddRange(coms2288.AlarmTypes);

            cbx_Alarm_1_Type_IP2.Items.AddRange(coms2288.AlarmTypes);
            cbx_Alarm_2_Type_IP2.Items.AddRange(coms2288.AlarmTypes);
            cbx_Alarm_3_Type_IP2.Items.AddRange(coms2288.AlarmTypes);
            cbx_Alarm_4_Type_IP2.Items.AddRange(coms2288.AlarmTypes);

            cbxAO1Type.Items.AddRange(coms2288.AOType);
            cbxAO2Type.Items.AddRange(coms2288.AOType);
            cbxDIType.Items.AddRange(coms2288.DIType);
            cbxDO1Type.Items.AddRange(coms2288.outputType);
            cbxDO2Type.Items.AddRange(coms2288.outputType);
            cbxDO3Type.Items.AddRange(coms2288.outputType);
            cbxDO4Type.Items.AddRange(coms2288.outputType);
            cbxDO5Type.Items.AddRange(coms2288.outputType);
            cbxDO6Type.Items.AddRange(coms2288.outputType);
            cbxDO7Type.Items.AddRange(coms2288.outputType);
            cbxDO8Type.Items.AddRange(coms2288.outputType);

            // listcbx holds the eight digital-output type combos in order, so position 0 is DO1
            // and position 7 is DO8.
            listcbx.Add(cbxDO1Type);
            listcbx.Add(cbxDO2Type);
            listcbx.Add(cbxDO3Type);
            listcbx.Add(cbxDO4Type);
            listcbx.Add(cbxDO5Type);
            listcbx.Add(cbxDO6Type);
            listcbx.Add(cbxDO7Type);
            listcbx.Add(cbxDO8Type);

            // Called only after all combo lists are filled, then the title marks the values as
            // defaults, not device values.
            GetChannelParameters();
            this.Text = parent.VersionName + " : Default Parameter Values";

        }
        /* Helper function to manage Analog/DC input specific controls */
        private void ShowHideInputBasedControls(int chan)
        {
            
            // Indices 0 to 8 count as analog (TC/RTD/slide wire) and anything above 8 as DC; the
            // flag starts true and is cleared only for DC.
            bool isAnalogInput = true;
            ComboBox[] cbxInputType = new ComboBox[] { cbxInputTypeIP1, cbxInputTypeIP2 };
            ComboBox[] cbxUnits = new ComboBox[] { cbxUnitsIP1, cbxUnitsIP2 };
            Label[] lblUnits = new Label[] { lblUnitsIP1, lblUnitsIP2 };
            ComboBox[] cbxResolution = new ComboBox[] { cbxResolutionIP1, cbxResolutionIP2 };
            Label[] lblResolution = new Label[] { lblResolutionIP1, lblResolutionIP2 };
            GroupBox[] gbxAnalog = new GroupBox[] { gbxAnalogIP1, gbxAnalogIP2 };
            
            /* DC input, reset Input Units, Resolution and the indicator properties */
            if (cbxInputType[chan].SelectedIndex > 8)
            {
                isAnalogInput = false;
            }

            /* Set default Resolution to 0.1 and update the 
               controls for TC,RTD, Slide Wire Linearization for Analog Input only */
            if (isAnalogInput)
            {
                // Analog inputs are forced to resolution index 1, which is 0.1. Setting
                // SelectedIndex raises the resolution combo's change handler if the index really
                // changes.
                cbxResolution[chan].SelectedIndex = 1;
            }

            // Units matter only for analog inputs, so the units combo and its label are enabled
            // only for them.
            cbxUnits[chan].Enabled = lblUnits[chan].Enabled = isAnalogInput;

            /* Display/hide controls to accept input based in Analog/DC Input */
            foreach (Control c in gbxAnalog[chan].Controls)
            {
                // Only controls in the channel's analog group box whose Tag is "DCInputBased" are
                // toggled; untagged controls keep their state.
                if (c.Tag != null && (c.Tag.ToString() == "DCInputBased"))
                {
                    c.Enabled = !isAnalogInput;
                }
            }

            // Resolution is user-selectable only for DC inputs, because analog inputs were pinned
            // to 0.1 above.
            cbxResolution[chan].Enabled = lblResolution[chan].Enabled = !isAnalogInput;

        }
        /* Common helper to get TC/RTD input high limit based on unit */
        internal static double GetTemperatureHighLimit(int input,int units)
        {
            // Defaults 960 °C / 1760 °F apply to any index without its own case, such as 0, 7 or
            // anything above 8.
            const double MAX_DEGREE_C = 960;
            const double MAX_DEGREE_F = 1760;

            double highLimit = MAX_DEGREE_C;
            double highLimitDegreeF = MAX_DEGREE_F;

            // Each case sets both the Celsius and Fahrenheit figure; the units argument picks one
            // afterwards. Example: input 2, units 1 returns 728.
            switch (input)
            {
                case 1: // J Type TC            
                    highLimit = 1376;
                    highLimitDegreeF = 2508;
                    break;

                case 2: // K Type TC
                    highLimit = 387;
                    highLimitDegreeF = 728;
                    break;

                case 3: // R Type TC
                    highLimit = 1771;
                    highLimitDegreeF = 3219;
                    break;

                case 4: // S Type TC
                    highLimit = 1768;
                    highLimitDegreeF = 3214;
                    break;

                case 5: // T Type TC
                    highLimit = 1826;
                    highLimitDegreeF = 3218;
                    break;

                case 6: // E Type TC
                    highLimit = 1314;
                    highLimitDegreeF = 2397;
                    break;

                case 8: // Pt100 RTD
                    highLimit = 600;
                    highLimitDegreeF = 1112;
                    break;

                default: /* For Slide wires set to default value to 960 and break */
                    break;
            }
            /* Retrun the high limit based on units */
            if (units == 1) 
            {
                // Units index 1 is Fahrenheit; any other value, including 0 or -1 when nothing is
                // selected, returns the Celsius figure.
                highLimit = highLimitDegreeF;
            }
            return highLimit;
        }
        /* Common helper to get TC/RTD input low limit based on unit */
        internal static double GetTemperatureLowLimit(int input, int units)
        {
            // Defaults are 0 °C and 32 °F for inputs without their own case.
            const double MAX_DEGREE_C = 0;
            const double MAX_DEGREE_F = 32;
            double lowLimit = MAX_DEGREE_C;
            double lowLimitDegreeF = MAX_DEGREE_F;

            // J and K share one low limit pair; Pt100 has its own, and all other indices fall to
            // the default.
            switch (input)
            {
                case 1: // J Type TC
                case 2: // K Type TC
                    lowLimit = -200;
                    lowLimitDegreeF = -328;
                    break;

                case 8: // Pt100 RTD
                    lowLimit = -199;
                    lowLimitDegreeF = -328;
                    break;

                default: /* For Slide wires and other inputs set default limit */ 
                    break;
            }
            /* Retrun the low limit based on units */
            if (units == 1)
            {
                // Example: input 8 with units 1 returns -328, with units 0 it returns -199.
                lowLimit = lowLimitDegreeF;
            }
            return lowLimit;
        }
        /* Range Low and Range High controls properties is set here */
        private void ResetRangeLowHighProperties(int chan, bool resetValues)
        {
            // Both tables are indexed by resolution index: Resolution gives the step and
            // Multiplier its reciprocal. Limits are always ±30000 steps, so index 2 gives -300.00
            // to 300.00.
            double[] Resolution = { 1, 0.1, 0.01, 0.001, 0.0001 }; /* Resolution Factor Based on Index 0,1,2,3 and 4 */
            double[] Multiplier = { 1, 10, 100, 1000, 10000 };

            ComboBox[] cbxInputType = new ComboBox[] { cbxInputTypeIP1, cbxInputTypeIP2 };
            ComboBox[] cbxResolution = new ComboBox[] { cbxResolutionIP1, cbxResolutionIP2 };

            NumericUpDown[] nudZeroOffset = new NumericUpDown[] { nudZeroOffsetIP1, nudZeroOffsetIP2 };
            NumericUpDown[] nudRangeLow = new NumericUpDown[] { nudRangeLowIP1, nudRangeLowIP2 };
            NumericUpDown[] nudRangeHigh = new NumericUpDown[] { nudRangeHighIP1, nudRangeHighIP2 };
            NumericUpDown[] nudLowClipValue = new NumericUpDown[] { nudLowClipValueIP1, nudLowClipValueIP2 };
            NumericUpDown[] nudHighClipValue = new NumericUpDown[] { nudHighClipValueIP1, nudHighClipValueIP2 };
            
            // If nothing is selected, SelectedIndex is -1, and any array lookup with it below
            // throws.
            int resolutionIndex = cbxResolution[chan].SelectedIndex;
            int inputType = cbxInputType[chan].SelectedIndex;

            /* Offset is based on resolution independent of unit */
            int ResolutionIndexForSignalType = resolutionIndex;
            // For TC/RTD/slide-wire inputs the zero offset always uses one decimal place, whatever
            // the resolution combo shows.
            if (inputType <= 8)
            {
                /* TC/RTD/SlideWire: Resolution = 0.1/C. So multiply by 10 for standard high limit/low limit */
                ResolutionIndexForSignalType = 1;
            }

            // The current value is turned into a step count before the increment changes, so the
            // count is kept while the decimal point moves.
            decimal currOffsetValue = nudZeroOffset[chan].Value / nudZeroOffset[chan].Increment;
            nudZeroOffset[chan].DecimalPlaces = ResolutionIndexForSignalType;
            nudZeroOffset[chan].Increment = (decimal)Resolution[ResolutionIndexForSignalType];
            // Example: offset index 1 gives -3000.0 to 3000.0 in steps of 0.1.
            nudZeroOffset[chan].Minimum = (decimal)-30000 / (decimal)Multiplier[ResolutionIndexForSignalType];
            nudZeroOffset[chan].Maximum = (decimal)30000 / (decimal)Multiplier[ResolutionIndexForSignalType];
            if (resetValues)
            {
                // Restored after the new limits are in place. Example: 12.5 with step 0.1 is count
                // 125, and with new step 0.01 it becomes 1.25.
                nudZeroOffset[chan].Value = currOffsetValue * (decimal)Resolution[ResolutionIndexForSignalType];
            }

            /* Range Low and Range High are based on resoltiuon and signal type */
            if (inputType <= 8) /* TC/RTD/SlideWire: Resolution = 0.1/C. So multiply by 10 for standard high limit/low limit */
            {
                // Range and clip values of TC/RTD/slide-wire inputs are whole numbers, so index 0
                // gives steps of 1 and ±30000.
                resolutionIndex = 0;
            }

            // Step counts are captured before DecimalPlaces and Increment are changed below;
            // reading them afterwards would divide by the new step.
            decimal currValueRangeLow = nudRangeLow[chan].Value / nudRangeLow[chan].Increment;
            decimal currValueRangeHigh = nudRangeHigh[chan].Value / nudRangeHigh[chan].Increment;
            decimal currValueLow = nudLowClipValue[chan].Value / nudRangeLow[chan].Increment;
            decimal currValueHigh = nudHighClipValue[chan].Value / nudRangeLow[chan].Increment;

            nudRangeLow[chan].DecimalPlaces = nudRangeHigh[chan].DecimalPlaces = resolutionIndex;
            nudLowClipValue[chan].DecimalPlaces = nudHighClipValue[chan].DecimalPlaces = resolutionIndex;
            nudRangeLow[chan].Increment = nudRangeHigh[chan].Increment = (decimal)Resolution[resolutionIndex];
            nudLowClipValue[chan].Increment = nudHighClipValue[chan].Increment = (decimal)Resolution[resolutionIndex];

            // The same ±30000-step window is given to range low/high and both clip values.
            decimal minValue = (decimal)-30000 / (decimal)Multiplier[resolutionIndex];
            decimal maxValue = (decimal)30000 / (decimal)Multiplier[resolutionIndex];
            nudRangeLow[chan].Minimum = nudRangeHigh[chan].Minimum = minValue;
            nudRangeLow[chan].Maximum = nudRangeHigh[chan].Maximum = maxValue;
            nudLowClipValue[chan].Minimum = nudHighClipValue[chan].Minimum = minValue;
            nudLowClipValue[chan].Maximum = nudHighClipValue[chan].Maximum = maxValue;

            if (resetValues)
            {
                // The counts came from the old ±30000-step limits, so multiplying by the new step
                // keeps them inside the limits just set. Example: 100.0 at step 0.1 is 1000
                // counts, which becomes 10.00 at step 0.01.
                nudRangeLow[chan].Value = currValueRangeLow * (decimal)Resolution[resolutionIndex];
                nudRangeHigh[chan].Value = currValueRangeHigh * (decimal)Resolution[resolutionIndex];
                nudLowClipValue[chan].Value = currValueLow * (decimal)Resolution[resolutionIndex];
                nudHighClipValue[chan].Value = currValueHigh * (decimal)Resolution[resolutionIndex];
            }
        }
        /* Helper to get the maximum value for Low Signal and High Signal */
        private double GetMaxValueForSignalLowHigh(int chan)
        {
            ComboBox[] cbxInputType = new ComboBox[] { cbxInputTypeIP1, cbxInputTypeIP2 };
            // Default upper signal limit is 20, used for every input type not named below,
            // including the TC/RTD indices.
            double maxValue = 20;
            int inputType = cbxInputType[chan].SelectedIndex;
            if (inputType == 15)
            {   /* -10 to 10 V */
                maxValue = 10;
            }
            else if ((inputType == 16) || (inputType == 14))
            {   /* 1 to 5V or 1-5 VDC */
                maxValue = 5;
            }
            else if (inputType == 13)
            {   /* 0.25 to 1.25 VDC */
                maxValue = 1.25;
            }
            else if ((inputType == 11) || (inputType == 12))
            {   /* R/Pot Input */
                maxValue = 80;
            }

            return maxValue;
        }
        /* Helper to get the minimum value for Low Signal and High Signal */
        private double GetMinValueForSignalLowHigh(int chan)
        {
            // Lower signal limit per input type.
            ComboBox[] cbxInputType = new ComboBox[] { cbxInputTypeIP1, cbxInputTypeIP2 };
            // Types 10 and 16 have a raised signal floor and type 15 a negative one. All others
            // start at 0.
            double minValue = 0;
            int inputType = cbxInputType[chan].SelectedIndex;
            if (inputType == 10)
            {   /* 4 to 20 mA */
                minValue = 4;
            }
            else if (inputType == 16)
            {   /* 1 to 5V */
                minValue = 1;
            }
            else if (inputType == 15)
            {   /* -10 to 10 V */
                minValue = -10;
            }
            return minValue;
        }
        /* Helper to get the resolution for Low Signal and High Signal */
        private int GetResolutionForSignalLowHigh(int chan, out double increment)
        {
            ComboBox[] cbxInputType = new ComboBox[] { cbxInputTypeIP1, cbxInputTypeIP2 };
            // Three decimals (step 0.001) by default; the types listed below get two decimals
            // (step 0.01).
            int resolution = 3;
            increment = 0.001;

            int inputType = cbxInputType[chan].SelectedIndex;
            // Indices 9, 10, 11, 12 and 15 are the two-decimal types.
            if ((inputType == 15) || (inputType ==  9) || (inputType == 10) ||
                (inputType == 11) || (inputType == 12))
            {   /* (-10 to 10 V) or 0 to 20 mA / 4 to 20 mA or R/Pot Input: 45KOhm or R/Pot Input : 240 Ohm */
                resolution = 2;
                increment = 0.01;
            }
           
            return resolution;
        }
        /* Controls for Low Signal and High Signal Properties to be Reset Here */
        private void ResetSignalLowHighProperties(int chan, bool resetValues)
        {
            double increment = 0.001;
            NumericUpDown[] nudSignalLow = new NumericUpDown[] { nudSignalLowIP1, nudSignalLowIP2 };
            NumericUpDown[] nudSignalHigh = new NumericUpDown[] { nudSignalHighIP1, nudSignalHighIP2 };
            
            // The helper returns the decimal places and sets increment through its out parameter,
            // so the value set above is always replaced.
            nudSignalLow[chan].DecimalPlaces = nudSignalHigh[chan].DecimalPlaces = GetResolutionForSignalLowHigh(chan, out increment);
            nudSignalLow[chan].Increment = nudSignalHigh[chan].Increment= (decimal)increment;
            nudSignalLow[chan].Minimum = nudSignalHigh[chan].Minimum = (decimal)GetMinValueForSignalLowHigh(chan);
            nudSignalLow[chan].Maximum = nudSignalHigh[chan].Maximum = (decimal)GetMaxValueForSignalLowHigh(chan);

            if (resetValues)
            {
                // With resetValues the span is opened to its full width: for input type 10 this
                // gives low 4.00 and high 20.00.
                nudSignalLow[chan].Value = nudSignalLow[chan].Minimum;
                nudSignalHigh[chan].Value = nudSignalHigh[chan].Maximum;
            }
        }
        /* Helper to reset Alarm Set point values based on the alarm type */
        private void ResetAlarmSetPointValues(int chan, int index, bool forceTypeNone)
        {
            /* Channel1 Ind00 to Ind03, Channel2 Ind00 to Ind03*/
            List<Control> alarmSetpoints = new List<Control>() {nudAlarm_1_SP_IP1,lblAlarm_1_SP_IP1,lblAlarm_1_Hyst_IP1,nudAlarm_1_Hys_IP1,chkAlarm_1_Inhibit_IP1,
                                                          nudAlarm_2_SP_IP1,lblAlarm_2_SP_IP1,lblAlarm_2_Hyst_IP1,nudAlarm_2_Hys_IP1,chkAlarm_2_Inhibit_IP1,
                                                          nudAlarm_3_SP_IP1,lblAlarm_3_SP_IP1,lblAlarm_3_Hyst_IP1,nudAlarm_3_Hys_IP1,chkAlarm_3_Inhibit_IP1,
                                                          nudAlarm_4_SP_IP1,lblAlarm_4_SP_IP1,lblAlarm_4_Hyst_IP1,nudAlarm_4_Hys_IP1,chkAlarm_4_Inhibit_IP1,
                                                          nudAlarm_1_SP_IP2,lblAlarm_1_SP_IP2,lblAlarm_1_Hyst_IP2,nudAlarm_1_Hys_IP2,chkAlarm_1_Inhibit_IP2,
                                                          nudAlarm_2_SP_IP2,lblAlarm_2_SP_IP2,lblAlarm_2_Hyst_IP2,nudAlarm_2_Hys_IP2,chkAlarm_2_Inhibit_IP2,
                                                          nudAlarm_3_SP_IP2,lblAlarm_3_SP_IP2,lblAlarm_3_Hyst_IP2,nudAlarm_3_Hys_IP2,chkAlarm_3_Inhibit_IP2,
                                                          nudAlarm_4_SP_IP2,lblAlarm_4_SP_IP2,lblAlarm_4_Hyst_IP2,nudAlarm_4_Hys_IP2,chkAlarm_4_Inhibit_IP2};

            // Type combos are ordered channel 1 alarms 1 to 4, then channel 2, so alarm index +
            // chan * 4 picks one; each channel's combos carry Tag "1" or "2".
            List<ComboBox> alarmSetpointType = new List<ComboBox>() { cbx_Alarm_1_Type_IP1, cbx_Alarm_2_Type_IP1, cbx_Alarm_3_Type_IP1, cbx_Alarm_4_Type_IP1, 
                                                                      cbx_Alarm_1_Type_IP2, cbx_Alarm_2_Type_IP2, cbx_Alarm_3_Type_IP2, cbx_Alarm_4_Type_IP2  };
            ComboBox[] cbxUnits = new ComboBox[] { cbxUnitsIP1, cbxUnitsIP2 };
            ComboBox[] cbxInputType = new ComboBox[] { cbxInputTypeIP1, cbxInputTypeIP2 };
            // Forcing None sets every type combo of this channel to index 0. Any combo whose index
            // really changes raises its own change handler, which re-enters this method for that
            // alarm.
            if (forceTypeNone)
            {
                foreach (ComboBox type in alarmSetpointType)
                {
                    // Tag is read with ToString, so a type combo without a Tag throws here.
                    if ((chan == 0) && (type.Tag.ToString() == "1"))
                    {
                        type.SelectedIndex = 0;
                    }
                    else if ((chan == 1) && (type.Tag.ToString() == "2"))
                    {
                        type.SelectedIndex = 0;
                    }
                }
            }
            
            // Each alarm owns five consecutive controls (setpoint, two labels, hysteresis,
            // inhibit), and channel 2 starts at 20. Example: chan 1, index 2 gives 30,
            // nudAlarm_3_SP_IP2.
            PPINumericUpDownLib.PPINumericUpDown alarmSp = alarmSetpoints[index * 5 + chan * 20] as PPINumericUpDownLib.PPINumericUpDown;
            /* None = 0, lower = 1, upper  = 2 */

            if (alarmSetpointType[index + (chan * 4)].SelectedIndex == 0)
            {
                /* Low limit based on units and Signal type */
                if (cbxUnits[chan].SelectedIndex == 1 && cbxInputType[chan].SelectedIndex <= 8)
                {   
                    // Type index 0 disables all five controls of this alarm and parks the setpoint
                    // at 32 for °F on TC/RTD/slide wire inputs or 0 otherwise.
                    alarmSp.Value = 32; /* For F */
                }
                else
                {
                    alarmSp.Value = 0; /* For C */
                }
                
                for (int i = 0; i < 5; i++)
                {
                    alarmSetpoints[index * 5 + (chan * 20) + i].Enabled = false;
                }

            }
            else if (alarmSetpointType[index + (chan * 4)].SelectedIndex == 1)
            {
                // Type index 1 starts the setpoint at its lowest allowed value and enables the
                // alarm's five controls.
                alarmSp.Value = alarmSp.Minimum;
                for (int i = 0; i < 5; i++)
                {
                    alarmSetpoints[index * 5 + (chan * 20) + i].Enabled = true;
                }
            }
            else
            {
                // Any other type index, including 2, starts the setpoint at its highest allowed
                // value.
                alarmSp.Value = alarmSp.Maximum;
                for (int i = 0; i < 5; i++)
                {
                    alarmSetpoints[index * 5 + (chan * 20) + i].Enabled = true;
                }
            }
        }
        /* Function to reset the Alarm Controls */
        private void ResetAlarmControlsProperties(int chan, bool resetValues)
        {
            /* Channel1 Ind00 to Ind03, Channel2 Ind00 to Ind03*/
            List<NumericUpDown> alarmSetpoints = new List<NumericUpDown>() {nudAlarm_1_SP_IP1,nudAlarm_2_SP_IP1,nudAlarm_3_SP_IP1,nudAlarm_4_SP_IP1,
                                                          nudAlarm_1_Hys_IP1,nudAlarm_2_Hys_IP1,nudAlarm_3_Hys_IP1,nudAlarm_4_Hys_IP1,
                                                          nudAlarm_1_SP_IP2,nudAlarm_2_SP_IP2,nudAlarm_3_SP_IP2,nudAlarm_4_SP_IP2,
                                                          nudAlarm_1_Hys_IP2,nudAlarm_2_Hys_IP2,nudAlarm_3_Hys_IP2,nudAlarm_4_Hys_IP2};
            // Shares the step tables used for range limits. The list above holds each channel's
            // four setpoints and then its four hysteresis controls, so channel 2 starts at 8.
            double[] Resolution = { 1, 0.1, 0.01, 0.001, 0.0001 }; /* Resolution Factor Based on Index 0,1,2,3 and 4 */

            ComboBox[] cbxResolution = new ComboBox[] { cbxResolutionIP1, cbxResolutionIP2 };
            ComboBox[] cbxInputType = new ComboBox[] { cbxInputTypeIP1, cbxInputTypeIP2 };
            ComboBox[] cbxUnits = new ComboBox[] { cbxUnitsIP1, cbxUnitsIP2 };

            int resolutionIndex = cbxResolution[chan].SelectedIndex;

            int inputType = cbxInputType[chan].SelectedIndex;
            int unitType = cbxUnits[chan].SelectedIndex;

            double[] Multiplier = { 1, 10, 100, 1000, 10000 };
            // DC setpoint limits are ±30000 steps at the chosen resolution; for example, index 3
            // gives -30.000 to 30.000.
            double minInputSetPointValue = -30000 / Multiplier[resolutionIndex];
            double maxInputSetPointValue = 30000 / Multiplier[resolutionIndex];
            bool isInputModeAnalog = true;
            /*  Not a Analog Input then, Resolution set to 0.1 with below limits */
            if (inputType <= 8)
            {
                resolutionIndex = 1;
                minInputSetPointValue = GetTemperatureLowLimit(inputType, unitType);
                maxInputSetPointValue = GetTemperatureHighLimit(inputType, unitType);
                isInputModeAnalog = false;
            }

            // Hysteresis runs from one step to 30000 steps. Example: index 1 gives 0.1 to 3000.0.
            double minHysValue = 1 / Multiplier[resolutionIndex];
            double maxHysValue = 30000 / Multiplier[resolutionIndex];
            
            /* Only the setpoints and hysteresis of the selected channel are updated */
            for (int i = 0; i < 8; i++)
            {
                // i 0 to 3 are setpoints and i 4 to 7 are hysteresis of the same channel.
                NumericUpDown nud = alarmSetpoints[i + chan * 8];
                decimal prevValue;
                decimal prevIncrementFactor;
                
                // Value and step are taken before the increment changes, because the rescaling
                // below needs the old step.
                prevValue = nud.Value;
                prevIncrementFactor = nud.Increment;

                /* Set new decimal places and increment factor and minimum and maximum limits */
                nud.DecimalPlaces = resolutionIndex;
                // New limits are set after the increment and before the value is rescaled.
                nud.Increment = (decimal)Resolution[resolutionIndex];
                if (i <= 3)
                {
                    /* Setpoints has the new increment minimum and maximum value */
                    nud.Minimum = (decimal)minInputSetPointValue;
                    nud.Maximum = (decimal)maxInputSetPointValue;
                }
                else
                {
                    /* Hysteresis has the new increment minimum and maximum value */
                    nud.Minimum = (decimal)minHysValue;
                    nud.Maximum = (decimal)maxHysValue;
                }

                /* For inputs other than TC/RTD, the previous value need to be refreshed */
                if (isInputModeAnalog)
                {
                    /* Adjust the value based on the new increment value, kept within the new limits */
                    nud.Value = Math.Max(nud.Minimum, Math.Min(nud.Maximum, prevValue * (decimal)Resolution[resolutionIndex]/prevIncrementFactor));
                }
                
            }
          
            // A full reset forces all four alarm types to None, which puts the setpoints back at 0
            // or 32 and disables their controls.
            if (resetValues)
            {   /* Reset Alarm Setpoint values based on the new limits */
                for (int index = 0; index < 4; index++)
                {
                    ResetAlarmSetPointValues(chan, index, true);
                }
            }
        }
        /* Function to Reset the  controls status */
        private void ResetAOFailSafeControlProperties(object sender)
        {
            // The sender must be a CheckBox; the cast throws for any other control.
            string name = ((CheckBox)sender).Name;
            bool in_use = ((CheckBox)sender).Checked;

            // Only the two analog-output fail-safe check boxes are handled, matched by control
            // name; any other name leaves everything unchanged.
            switch (name)
            {
                case "chkAO1FailSafeEnable":
                    {
                        lblAO1FaiSafeCounts.Enabled = in_use;
                        nudAO1FailSafeCounts.Enabled = in_use;
                        break;
                    }

                case "chkAO2FailSafeEnable":
                    {
                        lblAO2FaiSafeCounts.Enabled = in_use;
                        nudAO2FailSafeCounts.Enabled = in_use;
                        break;
                    }
            }
        }
       
       
        /* Function to check if device communication is still in progress */
        private bool CheckDeviceCommStatus()
        {
            // True means "keep polling": the tick handler returns at once and the timer keeps
            // running.
            if (coms2288.DeviceCommState == Devices.COMS.CommunicationState.InProgress)
            {
                return true;
            }
            // When communication has ended but the progress circle is still up, it is closed and
            // one more tick is scheduled 10 ms later, so the result is shown only after the circle
            // is gone.
            if (FormProgressCircle.IsClosed == false && tmrPeriodic.Interval != 10)
            {
                FormProgressCircle.CloseProgressCircle();
                tmrPeriodic.Interval = 10;
                return true;
            }
            // The timer is stopped before the modal message box, so no tick re-enters this method
            // while the box is open.
            tmrPeriodic.Interval = 1000;
            tmrPeriodic.Stop();
            if (coms2288.DeviceCommState == Devices.COMS.CommunicationState.Failed)
            {
                System.Text.StringBuilder stringMsg = new System.Text.StringBuilder();
                if (readOperationInProgress)
                {
                    stringMsg.AppendLine("Failed to Read Parameter Values from Device.");
                }
                else
                {
                    stringMsg.AppendLine("Failed to Write Parameter Values to Device.");
                }

                // DeviceInCommError picks the message: a settings or link failure, or otherwise an
                // unreliable link.
                if(coms2288.DeviceInCommError)
                {
                    stringMsg.AppendLine("The possible causes are:");
                    stringMsg.AppendLine("1. One or more Communiction Parameter settings for");
                    stringMsg.AppendLine("    PC and Device mismatch.");
                    stringMsg.AppendLine("2. Device not connected or Communication-Link broken.");
                }
                else
                {
                    stringMsg.AppendLine("Noisy or Loose Communication Link");
                }
               
                MessageBox.Show(stringMsg.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                System.Text.StringBuilder stringMsg = new System.Text.StringBuilder();
                if (readOperationInProgress)
                {
                    // After a successful read, the controls are reloaded from the COMS object and
                    // the title marks the values as coming from the device.
                    GetChannelParameters();
                    this.Text = parent.VersionName + " : Parameter Values from Device";
                    stringMsg.AppendLine("Parameter Values Sucessfully Read form Device");
                }
                else
                {
                    stringMsg.AppendLine("Parameter Values Sucessfully Written to Device");
                }
                MessageBox.Show(stringMsg.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Both flags are cleared and device operations re-enabled only after the user has
            // closed the message box.
            readOperationInProgress = false;
            writeOperationInProgress = false;
            gbxDeviceOperation.Enabled = true;
            tmrPeriodic.Start();
            return false;
        }
        /* Function to check if device communication is still in progress */
        void tmrPeriodic_Tick(object sender, EventArgs e)
        {
            // Polling matters only while a read or write flag is set.
            if (readOperationInProgress || writeOperationInProgress)
            {
                if (CheckDeviceCommStatus())
                {
                    return;
                }
            }
            // Reached when no operation is pending or the status check has finished, so the timer
            // stays stopped until it is started again.
            tmrPeriodic.Stop();
            return;
        }
        /* On change of 1st/2nd channel input, update Units COMS.Indication, Low Limit/High limit */
        private void cbxInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Channel defaults to 0 (first input); a sender with Tag "2" selects channel 1.
            int chan = 0;
            if (appStartFlag)
            {
                return;
            }
            
            if (((ComboBox)sender).Tag.ToString() == "2")
            {
                chan = 1;
            }
            // The order matters: the input type fixes the resolution first, and the signal, range
            // and alarm limits are then built from it. Each reset also restores that channel's
            // default values.
            ShowHideInputBasedControls(chan);
            ResetSignalLowHighProperties(chan, true);
            ResetRangeLowHighProperties(chan, true);
            ResetAlarmControlsProperties(chan, true);
            
        }
        /// <summary>
        /// Changing units only recomputes alarm limits and does not reset values, so °C/°F switches
        /// change temperature setpoint bounds without converting existing values.
        /// </summary>
        private void cbxUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            int chan = 0;
            if (appStartFlag)
            {
                return;
            }
            if (((ComboBox)sender).Tag.ToString() == "2")
            {
                chan = 1;
            }
            
            // Setpoints of TC/RTD inputs are not rescaled here, so they are only kept within the
            // new limits.
            ResetAlarmControlsProperties(chan, false);
        }
        /* Update COMS.Indication limit/ units etc. on change of Resolution */
        private void cbxResolutionIP1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (appStartFlag)
            {
                return;
            }
            
            // A resolution change rescales range and clip values by step count and refreshes alarm
            // limits, but keeps alarm types.
            ResetRangeLowHighProperties(0, true);
            ResetAlarmControlsProperties(0, false);
        }
        private void cbxResolutionIP2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (appStartFlag)
            {
                return;
            }
            ResetRangeLowHighProperties(1, true);
            ResetAlarmControlsProperties(1, false);
        }
        /* Enable/Disable Set Point value based on Alarm Type */
        private void cbx_Alarm_1_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The alarm-type handlers have no appStartFlag check, so they also run when types are
            // set during loading or by a forced reset.
            int chan = 0;
            if (((ComboBox)sender).Tag.ToString() == "2")
            {
                chan = 1;
            }
            // Alarm index 0 is alarm 1; the other three handlers pass 1, 2 and 3.
            ResetAlarmSetPointValues(chan,0, false);
        }
        private void cbx_Alarm_2_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            int chan = 0;
            if (((ComboBox)sender).Tag.ToString() == "2")
            {
                chan = 1;
            }
            ResetAlarmSetPointValues(chan, 1, false);
        }
        private void cbx_Alarm_3_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            int chan = 0;
            if (((ComboBox)sender).Tag.ToString() == "2")
            {
                chan = 1;
            }
            ResetAlarmSetPointValues(chan, 2, false);
        }
        private void cbx_Alarm_4_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            int chan = 0;
            if (((ComboBox)sender).Tag.ToString() == "2")
            {
                chan = 1;
            }
            ResetAlarmSetPointValues(chan, 3, false);
        }
    }
}
