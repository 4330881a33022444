/*
 * Edits the parameters of a single-channel ISOSIG signal conditioner and moves them between the
 * on-screen controls, an in-memory Devices.ISOSIG model, a binary parameter file and, when online,
 * a device on a Modbus serial link. Load picks the version from the parent form, builds the model,
 * fills the combo boxes and shows the model's defaults through GetChannelParameters.
 * SetChannelParameters copies the controls back into the model before any file or device write.
 * Range and signal limits follow the selected input and output types, and count-based inputs are
 * held in the model as 0..30000 counts but shown in engineering units. The device buttons only
 * start a read or write; the periodic timer finishes it, reports the result or refreshes the
 * monitored values, while appStartFlag and resetNotRequired keep the combo handlers from resetting
 * values during startup and while loaded values are displayed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace AIMSConfigurationTool
{
    public partial class FormISOSIGParameters : Form
    {
        /// <summary>
        /// Created in Load only when online, started there and stopped in FormClosed; offline it
        /// stays null and the model is built without it.
        /// </summary>
        Modbus.CommunicationHandler commHandler;
        /// <summary>
        /// Port handed in by the caller, possibly null when offline; closed on form close if it is
        /// still open.
        /// </summary>
        System.IO.Ports.SerialPort sp;
        /// <summary>
        /// Model holding the channel parameters, the monitored values and the communication state;
        /// every control reads from it or writes into it.
        /// </summary>
        Devices.ISOSIG isoSIG;
        /// <summary>
        /// Owner form: supplies model and version indices, names and the device ID, and is shown
        /// again when this form closes.
        /// </summary>
        FormMain parent;

        /// <summary>
        /// online decides whether the device and monitoring groups are enabled and whether the
        /// timer runs from the start. appStartFlag stays true until the first Paint, and while it
        /// is true the combo handlers return at once.
        /// </summary>
        bool online, appStartFlag = true;

        /// <summary>
        /// chanIndex is never assigned in this class, so it stays 0, the channel the edit methods
        /// address; chanCounts becomes 1 for the SIG model and sizes the model and the file loops.
        /// </summary>
        int chanIndex, chanCounts = 1;

        /// <summary>
        /// Chosen in GetChannelsAndVersion from the parent's version index; drives the input
        /// mapping, the limits and which controls are enabled.
        /// </summary>
        Devices.ISOSIG.ISOSIGVersion version;

        /// <summary>
        /// Set when focus enters a parameter group box. SetChannelParameters does nothing unless it
        /// is set, and leaves it set when validation refuses the values, which both write buttons
        /// check.
        /// </summary>
        bool paraValueChanged = false;
        /// <summary>
        /// readOperationInProgress and writeOperationInProgress tell CheckDeviceCommStatus which
        /// device operation it is waiting on; it picks its message from them and clears both once
        /// the operation has ended.
        /// </summary>
        bool readOperationInProgress = false;
        bool writeOperationInProgress = false;
        /// <summary>
        /// While true, the combo handlers keep the stored range and signal values instead of
        /// resetting them to full span; set only around GetChannelParameters calls that display
        /// values read from a device or a file.
        /// </summary>
        bool resetNotRequired = false;

        /// <summary>
        /// Only stores the arguments and builds the controls; the model and the communication
        /// handler are created in Load, so nothing here touches the device.
        /// </summary>
        public FormISOSIGParameters(FormMain parent, bool online, System.IO.Ports.SerialPort sp = null)
        {
            this.parent = parent;
            this.online = online;
            this.sp = sp;
            InitializeComponent();

            this.Size = new System.Drawing.Size(950, 560);

            // Entering any control in one of these groups counts as an edit, even if no value is
            // then changed; this is the mark SetChannelParameters checks.
            gbxAnalogInputParas.Enter += (e, g) =>
            {
                paraValueChanged = true;
            };
            gbxOutput_1.Enter += (e, g) =>
            {
                paraValueChanged = true;
            };
            gbxOutput_2.Enter += (e, g) =>
            {
                paraValueChanged = true;
            };
        }

        /// <summary>
        /// Only the SIG model is handled: VersionIndex 0 selects SIG_221D through 4 for SIG_352T,
        /// and an index outside 0..4 throws IndexOutOfRangeException. For any other model,
        /// chanCounts and version keep their current values.
        /// </summary>
        void GetChannelsAndVersion()
        {
            if (parent.ModelName == Models.SIG)
            {
                chanCounts = 1;
                Devices.ISOSIG.ISOSIGVersion[] versions =
                    {
                        Devices.ISOSIG.ISOSIGVersion.SIG_221D, Devices.ISOSIG.ISOSIGVersion.SIG_351D, Devices.ISOSIG.ISOSIGVersion.SIG_352D,
                        Devices.ISOSIG.ISOSIGVersion.SIG_351T, Devices.ISOSIG.ISOSIGVersion.SIG_352T
                    };
                version = versions[parent.VersionIndex];
            }
        }

        private void FormISOSIGParameters_Load(object sender, EventArgs e)
        {
            // Runs first because chanCounts and version are passed to the ISOSIG constructor and
            // tested below.
            GetChannelsAndVersion();

            if (online)
            {
                // The model talks through a handler built on the given port and addresses the
                // device with the parent's device ID.
                commHandler = new Modbus.CommunicationHandler(sp);
                isoSIG = new Devices.ISOSIG(chanCounts, version, Devices.ISOSIG.Application.Configuration, commHandler, (byte)(parent.DeviceID));
                commHandler.Start();

                gbxDeviceOperation.Enabled = true;
                gbxMonitoring.Enabled = true;
            }
            else
            {
                // Without a link the model gets no handler and address 1, and the device and
                // monitoring groups are disabled.
                isoSIG = new Devices.ISOSIG(chanCounts, version, Devices.ISOSIG.Application.Configuration, null, 1);
                gbxDeviceOperation.Enabled = false;

                gbxMonitoring.Enabled = false;
            }

            // The second output group is disabled for SIG_221D, SIG_351D and SIG_351T.
            if (version == Devices.ISOSIG.ISOSIGVersion.SIG_221D || version == Devices.ISOSIG.ISOSIGVersion.SIG_351D ||
                version == Devices.ISOSIG.ISOSIGVersion.SIG_351T)
            {
                gbxOutput_2.Enabled = false;
            }

            // Zero offset starts disabled for the three D versions; ShowHideInputBasedControls
            // sets the same state again from the selected input.
            if (version == Devices.ISOSIG.ISOSIGVersion.SIG_221D || version == Devices.ISOSIG.ISOSIGVersion.SIG_351D ||
                version == Devices.ISOSIG.ISOSIGVersion.SIG_352D)
            {
                nudZeroOffset.Enabled = false;
                lblZeroOffset.Enabled = false;
            }

            // Setting SelectedIndex here raises the SelectedIndexChanged handlers, but
            // appStartFlag is still true until the first Paint, so they return without touching
            // the model.
            cbxInput.Items.AddRange(isoSIG.InputTypes);
            cbxInput.SelectedIndex = 0;

            cbxOutPutType_OP1.Items.AddRange(isoSIG.OutputTypes);
            cbxOutPutType_OP1.SelectedIndex = 0;

            cbxOutPutType_OP2.Items.AddRange(isoSIG.OutputTypes);
            cbxOutPutType_OP2.SelectedIndex = 0;

            cbxOpScaling_OP1.Items.AddRange(isoSIG.OpScaling);
            cbxOpScaling_OP1.SelectedIndex = 0;

            cbxOpScaling_OP2.Items.AddRange(isoSIG.OpScaling);
            cbxOpScaling_OP2.SelectedIndex = 0;

            resetNotRequired = false;

            // loadFlag true makes the range and signal values reset to the full limits of the
            // default types before they are shown.
            GetChannelParameters(chanIndex, true);

            this.Text = parent.VersionName + " : Default Parameter Values";

            if (online)
            {
                lblPV.Enabled = tbxPV.Enabled = true;
                lblAmbient.Enabled = tbxAmbient.Enabled = true;
                // With no read or write pending, each tick refreshes the process value and ambient
                // display. The designer sets no Interval, so the Timer default applies until
                // CheckDeviceCommStatus sets 1000 ms.
                tmrPeriodic.Start();
                isoSIG.EnablePeriodicMonitoring(1);
            }
            else
            {
                lblPV.Enabled = tbxPV.Enabled = false;
                lblAmbient.Enabled = tbxAmbient.Enabled = false;
                tmrPeriodic.Stop();
            }
        }

        //--------------------------------------------------------------------

        void ShowHideInputBasedControls()
        {
            // visible true means a temperature-style input: zero offset enabled and
            // DCInputBased-tagged controls disabled; false gives the reverse.
            bool visible = true;

            switch (version)
            {
                case Devices.ISOSIG.ISOSIGVersion.SIG_221D:
                case Devices.ISOSIG.ISOSIGVersion.SIG_351D:
                case Devices.ISOSIG.ISOSIGVersion.SIG_352D:
                    visible = false;
                    break;

                case Devices.ISOSIG.ISOSIGVersion.SIG_351T:
                case Devices.ISOSIG.ISOSIGVersion.SIG_352T:
                    // For T versions, combo index 9 is treated like a DC input, matching its
                    // mapping to InputType 11 in cbxInput_SelectedIndexChanged.
                    if (cbxInput.SelectedIndex == 9)
                    {
                        visible = false;
                    }
                    break;
            }


            nudZeroOffset.Enabled = lblZeroOffset.Enabled = visible;

            // Only the form's own Controls collection is walked; controls nested inside the group
            // boxes are not visited by this loop.
            foreach (Control control in this.Controls)
            {
                if (control.Tag != null && control.Tag.ToString() == "DCInputBased")
                {
                    control.Enabled = !visible;
                }
            }
        }

        //---------------------------------------------------------------------

        double GetTemperatureHighLimit(int input, int units)
        {
            // C = 0, F = 1

            double limit = 960;
            // Celsius and Fahrenheit upper limits per input index, defaulting to 960 and 1760 for
            // index 0 and any index not listed; units 1 returns the Fahrenheit value, any other
            // units the Celsius one. For example, input 3 gives 1771 with units 0 and 3219 with
            // units 1.
            double limitF = 1760;

            switch (input)
            {
                case 1:
                    limit = 1376;
                    limitF = 2508;
                    break;
                case 2:
                    limit = 387;
                    limitF = 728;
                    break;
                case 3:
                    limit = 1771;
                    limitF = 3219;
                    break;
                case 4:
                    limit = 1768;
                    limitF = 3214;
                    break;
                case 5:
                    limit = 1826;
                    limitF = 3218;
                    break;
                case 6:
                    limit = 1314;
                    limitF = 2397;
                    break;
                case 7:
                    limit = 1000;
                    limitF = 1925;
                    break;
                case 8:
                    limit = 850;
                    limitF = 1112;
                    break;
                case 9:
                    limit = 80;
                    limitF = 80;
                    break;
            }

            if (units == 1)
            {
                limit = limitF;
            }

            return limit;
        }

        double GetTemperatureLowLimit(int input, int units)
        {
            // C = 0, F = 1

            double limit = 0;
            // Lower limits default to 0 and 32, are -200 and -328 for inputs 1, 2, 7 and 8, and 0
            // in both units for input 9. ResetRangeLowHighProperties always asks for units 0.
            double limitF = 32;

            switch (input)
            {
                case 1:
                case 2:
                case 7:
                case 8:
                    limit = -200;
                    limitF = -328;
                    break;
                case 9:
                    limit = 0;
                    limitF = 0;
                    break;
            }

            if (units == 1)
            {
                limit = limitF;
            }

            return limit;
        }

        double GetDCInputRangeHighLimit(int input)
        {
            // Upper limit of a DC input by combo index: 1.25 for 2, 5 for 3 and 5, 10 for 4,
            // otherwise 20. It is also the full-scale value that 30000 counts map to when counts
            // are converted.
            double maxLimit = 20;

            switch (input)
            {
                case 2:
                    maxLimit = 1.25;
                    break;
                case 3:
                case 5:
                    maxLimit = 5;
                    break;
                case 4:
                    maxLimit = 10;
                    break;
            }

            return maxLimit;
        }

        double GetDCInputRangeLowLimit(int input)
        {
            // Lower limit by combo index: 4 for 1, 1 for 5, otherwise 0. Count conversion never
            // uses it; scaling always starts at 0.
            double minLimit = 0;

            if (input == 1)
            {
                minLimit = 4;
            }
            else if (input == 5)
            {
                minLimit = 1;
            }

            return minLimit;
        }

        /// <summary>
        /// Reset Low/High properties for Range Low & Range High
        /// </summary>
        /// <param name="resetValues"> Flag to signify reset values</param>
        void ResetRangeLowHighProperties(bool resetValues)
        {
            // Index n gives a step of 10^-n in incr and the matching divisor in mult, so both
            // arrays are indexed by the number of decimal places.
            double[] incr = { 1, 0.1, 0.01, 0.001, 0.0001 };
            double[] mult = { 1, 10, 100, 1000, 10000 };

            double min = 0, max = 0;
            double lowLimit = 0, highLimit = 0;

            // The combo index, not the model's InputType, selects the limits; for D versions the
            // two differ by 9, or by 11 from index 2 upward.
            int input = cbxInput.SelectedIndex;
            int indx = 0;

            Parameters.DecimalPoint decPoint = Parameters.DecimalPoint.None;
            decimal value;

            //============================================================================

            switch (version)
            {
                case Devices.ISOSIG.ISOSIGVersion.SIG_221D:
                case Devices.ISOSIG.ISOSIGVersion.SIG_351D:
                case Devices.ISOSIG.ISOSIGVersion.SIG_352D:

                    // D versions take DC limits, and the zero offset gets three decimal places.
                    max = GetDCInputRangeHighLimit(input);
                    min = GetDCInputRangeLowLimit(input);
                    indx = 3;
                    decPoint = Parameters.DecimalPoint.ThreePlaces;
                    break;



                case Devices.ISOSIG.ISOSIGVersion.SIG_351T:
                case Devices.ISOSIG.ISOSIGVersion.SIG_352T:

                    // T versions take Celsius limits and one decimal place, or two for input 9.
                    indx = 1;
                    min = GetTemperatureLowLimit(input, 0);
                    max = GetTemperatureHighLimit(input, 0);

                    if (input == 9)
                    {
                        indx = 2;
                    }
                    break;
            }

            //===============================================================================

            value = nudZeroOffset.Value / nudZeroOffset.Increment;
            // value holds the offset as a count of old steps before the step changes, e.g. 2.5 at
            // step 0.1 is 25 steps. The new range is ±10000 steps: ±1000.0 with one place, ±100.00
            // with two, ±10.000 with three.
            nudZeroOffset.DecimalPlaces = indx;
            nudZeroOffset.Increment = (decimal)(incr[indx]);
            nudZeroOffset.Minimum = (decimal)(-10000 / mult[indx]);
            nudZeroOffset.Maximum = (decimal)(10000 / mult[indx]);

            if (resetValues)
            {
                // On reset the step count is kept and re-applied at the new step, so 25 steps
                // become 2.5 with one place or 0.025 with three.
                nudZeroOffset.Value = value * (decimal)(incr[indx]);
            }

            //=======================================================================

            decPoint = Parameters.DecimalPoint.ThreePlaces;

            // The range controls use three decimal places except for T versions: one for
            // temperatures and two for input 9.
            if (version == Devices.ISOSIG.ISOSIGVersion.SIG_351T ||
                version == Devices.ISOSIG.ISOSIGVersion.SIG_352T)
            {
                decPoint = Parameters.DecimalPoint.OnePlace;
                if (input == 9)
                {
                    decPoint = Parameters.DecimalPoint.TwoPlaces;
                }
            }

            // (int)decPoint serves both as the decimal place count and as the index into incr.
            nudRangeLow.DecimalPlaces = nudRangeHigh.DecimalPlaces = (int)decPoint;
            nudRangeLow.Increment = nudRangeHigh.Increment = (decimal)(incr[(int)decPoint]);
            nudRangeLow.Minimum = nudRangeHigh.Minimum = (decimal)min;
            nudRangeLow.Maximum = nudRangeHigh.Maximum = (decimal)max;

            // For InputType above 8 the model stores the range ends as counts, so clamping and
            // reset use 0..30000 counts instead of the engineering limits.
            highLimit = max;
            lowLimit = min;
            if (isoSIG.Channel[0].InputType > 8)
            {
                highLimit = 30000;
                lowLimit = 0;
            }

            // Stored values outside the bounds are clamped in the model before display, even when
            // resetValues is false.
            if (isoSIG.Channel[0].RangeHigh > highLimit)
            {
                isoSIG.Channel[0].RangeHigh = highLimit;
            }
            if (isoSIG.Channel[0].RangelLow < lowLimit)
            {
                isoSIG.Channel[0].RangelLow = lowLimit;
            }

            // A reset sets the full span, e.g. 0 and 30000 counts for a count-based input.
            if (resetValues)
            {
                isoSIG.Channel[0].RangeHigh = highLimit;
                isoSIG.Channel[0].RangelLow = lowLimit;
            }

            // Counts are shown as counts × full scale / 30000, with full scale 80 for InputType 11
            // and 12 and the DC table limit otherwise. Example: InputType 9 at index 0 has full
            // scale 20, so 6000 counts show 4.000 and 30000 show 20.000.
            if (isoSIG.Channel[0].InputType > 8)
            {
                max = 80;
                if (isoSIG.Channel[0].InputType != 11 && isoSIG.Channel[0].InputType != 12)
                {
                    max = GetDCInputRangeHighLimit(input);
                }

                // A stored zero low end shows the lower limit min rather than a scaled zero, and a
                // zero high end shows the full scale.
                if(isoSIG.Channel[0].RangelLow != 0)
                    nudRangeLow.Value = (decimal)((isoSIG.Channel[0].RangelLow) * (max - 0) / 30000.0);
                else
                    nudRangeLow.Value = (decimal)min;

                if (isoSIG.Channel[0].RangeHigh != 0)
                    nudRangeHigh.Value = (decimal)((isoSIG.Channel[0].RangeHigh) * (max - 0) / 30000.0);
                else
                    nudRangeHigh.Value = (decimal)(max);

            }
            else
            {
                // Temperature inputs are stored in engineering units and shown unchanged.
                nudRangeLow.Value = (decimal)(isoSIG.Channel[0].RangelLow);
                nudRangeHigh.Value = (decimal)(isoSIG.Channel[0].RangeHigh);
            }
        }

        //------------------------------------------------------------------

        double GetMaxValueForSignalLowHigh(int output)
        {
            // Upper signal limit by output index: 10 for 0 and 5, 5 for 1 and 2, otherwise 20.
            double limit = 20;

            if (output == 0)
            {
                limit = 10;
            }
            else if (output == 1 || output == 2)
            {
                limit = 5;
            }
            else if (output == 5)
            {
                limit = 10;
            }

            return limit;
        }
        double GetMinValueForSignalLowHigh(int output)
        {
            // Lower signal limit by output index: 4 for 4, 1 for 1, otherwise 0, so index 4 spans
            // 4..20 and index 1 spans 1..5.
            double limit = 0;

            if (output == 4)
            {
                limit = 4;
            }
            else if (output == 1)
            {
                limit = 1;
            }


            return limit;
        }

        /// <summary>
        /// Reset Low/High properties for Signal Low & Signal High
        /// </summary>
        /// <param name="resetValues"> Flag to signify reset values</param>
        void ResetSignalLowHighProperties(bool resetValues, int chan)
        {
            // Both outputs use three decimal places and a 0.001 step whatever their type; chan 1
            // selects output 1, and any other value selects output 2.
            double incr = 0.001;
            double max, min;

            if (chan == 1)
            {
                nudSignalLow_OP1.DecimalPlaces = nudSignalHigh_OP1.DecimalPlaces = 3;

                min = GetMinValueForSignalLowHigh(cbxOutPutType_OP1.SelectedIndex);
                max = GetMaxValueForSignalLowHigh(cbxOutPutType_OP1.SelectedIndex);
                nudSignalLow_OP1.Increment = nudSignalHigh_OP1.Increment = (decimal)(incr);
                nudSignalLow_OP1.Minimum = nudSignalHigh_OP1.Minimum = (decimal)min;
                nudSignalLow_OP1.Maximum = nudSignalHigh_OP1.Maximum = (decimal)max;

                // Model values beyond the new limits are clamped here even when resetValues is
                // false.
                if (isoSIG.Channel[0].SignalHigh_C1 > max)
                {
                    isoSIG.Channel[0].SignalHigh_C1 = max;
                }
                if (isoSIG.Channel[0].SignalLow_C1 < min)
                {
                    isoSIG.Channel[0].SignalLow_C1 = min;
                }
            }
            else
            {
                nudSignalLow_OP2.DecimalPlaces = nudSignalHigh_OP2.DecimalPlaces = 3;

                min = GetMinValueForSignalLowHigh(cbxOutPutType_OP2.SelectedIndex);
                max = GetMaxValueForSignalLowHigh(cbxOutPutType_OP2.SelectedIndex);
                nudSignalLow_OP2.Increment = nudSignalHigh_OP2.Increment = (decimal)(incr);
                nudSignalLow_OP2.Minimum = nudSignalHigh_OP2.Minimum = (decimal)min;
                nudSignalLow_OP2.Maximum = nudSignalHigh_OP2.Maximum = (decimal)max;

                if (isoSIG.Channel[0].SignalHigh_C2 > max)
                {
                    isoSIG.Channel[0].SignalHigh_C2 = max;
                }
                if (isoSIG.Channel[0].SignalLow_C2 < min)
                {
                    isoSIG.Channel[0].SignalLow_C2 = min;
                }
            }

            // A reset puts both the model and the controls at the full span of the selected output
            // type.
            if (resetValues)
            {
                if (chan == 1)
                {
                    isoSIG.Channel[0].SignalHigh_C1 = max;
                    isoSIG.Channel[0].SignalLow_C1 = min;
                    nudSignalLow_OP1.Value = nudSignalLow_OP1.Minimum;
                    nudSignalHigh_OP1.Value = nudSignalHigh_OP1.Maximum;
                }
                else
                {
                    isoSIG.Channel[0].SignalHigh_C2 = max;
                    isoSIG.Channel[0].SignalLow_C2 = min;
                    nudSignalLow_OP2.Value = nudSignalLow_OP2.Minimum;
                    nudSignalHigh_OP2.Value = nudSignalHigh_OP2.Maximum;
                }
            }
        }

        //----------------------------------------------------------------------

        double DCLinearise(double counts)
        {
            // Converts counts to engineering units as counts × (high − low) / 30000, with low
            // fixed at 0. high is 80 when the model's version is NONE, otherwise the DC table
            // limit for the selected combo index; e.g. 15000 counts with high 20 give 10.
            double high = 80, low = 0;

            if (isoSIG.Version != Devices.ISOSIG.ISOSIGVersion.NONE)
            {
                high = GetDCInputRangeHighLimit(cbxInput.SelectedIndex);
            }

            counts = (counts) * (high - low) / 30000.0;

            return counts;
        }

        //---------------------------------------------------------------------

        bool CheckDeviceCommStatus()
        {

            // Returning true makes the tick do nothing more and wait for the next tick while the
            // operation runs.
            if (isoSIG.DeviceCommState == Devices.ISOSIG.CommunicationState.InProgress)
            {
                return true;
            }

            if (readOperationInProgress || writeOperationInProgress)
            {
                // On the first tick after a read or write ends, the progress circle is closed and
                // the interval cut to 10 ms, so the result is handled on the next tick. The
                // interval check lets this happen at most once per operation.
                if (!FormProgressCircle.IsClosed && tmrPeriodic.Interval != 10)
                {
                    FormProgressCircle.CloseProgressCircle();

                    tmrPeriodic.Interval = 10;
                    return true;
                }
            }


            // The timer is stopped while message boxes are open so no tick runs inside this
            // method, and restarted at 1000 ms at the end.
            tmrPeriodic.Interval = 1000;
            tmrPeriodic.Stop();

            if (isoSIG.DeviceCommState == Devices.ISOSIG.CommunicationState.Failed)
            {
                StringBuilder strMessage = new StringBuilder();

                if (readOperationInProgress)
                {
                    strMessage.AppendLine("Failed to Read Parameter Values from Device.");
                }
                else
                {
                    strMessage.AppendLine("Failed to Write Parameter Values to Device.");
                }

                // DeviceInCommError selects between the settings-or-link causes and the noisy-link
                // message.
                if (isoSIG.DeviceInCommError)
                {
                    strMessage.AppendLine("The possible causes are:");
                    strMessage.AppendLine("1. One or more Communiction Parameter settings for");
                    strMessage.AppendLine("    PC and Device mismatch.");
                    strMessage.AppendLine("2. Device not connected or Communication-Link broken.");
                }
                else
                {
                    strMessage.AppendLine("Noisy or Loose Communication Link");
                }

                MessageBox.Show(strMessage.ToString(), "Device Operation", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                StringBuilder strMessage = new StringBuilder();

                if (readOperationInProgress)
                {
                    // resetNotRequired stops the combo handlers fired inside GetChannelParameters
                    // from overwriting the values just read.
                    resetNotRequired = true;
                    GetChannelParameters(chanIndex, false);
                    resetNotRequired = false;

                    this.Text = parent.VersionName + " : Parameter Values from Device";
                    strMessage.AppendLine("Parameter Values Sucessfully Read form Device");

                    MessageBox.Show(strMessage.ToString(), "Device Operation", 
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (writeOperationInProgress)
                {
                    strMessage.AppendLine("Parameter Values Sucessfully Written to Device");

                    MessageBox.Show(strMessage.ToString(), "Device Operation", 
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // No read or write was pending, so this is a monitoring tick and the latest
                    // values are shown.
                    string[] formats = { "0", "0.0", "0.00", "0.000", "0.0000" };
                    string[] errorCodes = { "None", "Under Range", "Over Range", "Sensor Open" };
                    
                    if (isoSIG.Version == Devices.ISOSIG.ISOSIGVersion.NONE)
                    {                        
                        // ParaError 0 means the value is valid; any other value is used as an
                        // index into errorCodes.
                        if (isoSIG.Channel[0].pv.ParaError == 0)
                        {
                            // A combo index above 8 shows a DC value: 15000 counts with high 20
                            // give 10, × 100 is shown as "1000.00".
                            if (cbxInput.SelectedIndex > 8)
                            {
                                tbxPV.Text = (DCLinearise(isoSIG.Channel[0].PV) * 100).ToString(formats[2]);
                            }
                            else
                            {
                                tbxPV.Text = isoSIG.Channel[0].PV.ToString(formats[1]);
                            }
                        }
                        else
                        {
                            tbxPV.Text = errorCodes[isoSIG.Channel[0].pv.ParaError];
                        }

                        tbxAmbient.Visible = true;
                        lblAmbient.Visible = true;
                        tbxAmbient.Text = isoSIG.Ambient.ToString("0.0");
                    }
                    else
                    {
                        // For every version except NONE the scaled value is multiplied by 1000,
                        // shown with three decimals, and the ambient field is hidden.
                        tbxPV.Text = (DCLinearise(isoSIG.Channel[0].PV) * 1000).ToString(formats[3]);
                        tbxAmbient.Visible = false;
                        lblAmbient.Visible = false;
                    }

                }
            }

            // Every path past the in-progress checks, success or failure, clears both flags,
            // re-enables the device buttons and restarts the timer.
            readOperationInProgress = false;
            writeOperationInProgress = false;

            gbxDeviceOperation.Enabled = true;

            tmrPeriodic.Start();

            return false;
        }

        private void tmrPeriodic_Tick(object sender, EventArgs e)
        {
            // CheckDeviceCommStatus does the work; true means an operation is still running or its
            // result is due on the next tick.
            if (CheckDeviceCommStatus())
                return;
            

            // Offline, the timer is only started by the device buttons, so it is stopped again
            // once the operation has been handled.
            if (!online)
            {
                tmrPeriodic.Stop();
            }
        }

        //-----------------------------------------------------------------

        private void cbxInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored until the first Paint, so filling the combo during Load leaves the model
            // alone.
            if (appStartFlag) return;

            // mA labels are the default and are replaced below for V, mV or °C inputs.
            lblRangeHigh.Text = "Range High (mA)";
            lblRangeLow.Text = "Range Low (mA)";

            switch (version)
            {
                case Devices.ISOSIG.ISOSIGVersion.SIG_221D:
                case Devices.ISOSIG.ISOSIGVersion.SIG_351D:
                case Devices.ISOSIG.ISOSIGVersion.SIG_352D:
                    // D versions map index 0 and 1 to InputType 9 and 10, and index 2 upward skips
                    // two codes: 2 becomes 13, 3 becomes 14. GetChannelParameters reverses this.
                    isoSIG.Channel[0].InputType = cbxInput.SelectedIndex + 9;
                    if (cbxInput.SelectedIndex >= 2)
                    {
                        isoSIG.Channel[0].InputType += 2;
                        lblRangeHigh.Text = "Range High (V)";
                        lblRangeLow.Text = "Range Low (V)";
                    }
                    break;

                case Devices.ISOSIG.ISOSIGVersion.SIG_351T:
                case Devices.ISOSIG.ISOSIGVersion.SIG_352T:
                    // T versions map index 9 to InputType 11 and store any other index as the
                    // InputType itself.
                    if (cbxInput.SelectedIndex == 9)
                    {
                        isoSIG.Channel[0].InputType = 11;
                        lblRangeHigh.Text = "Range High (mV)";
                        lblRangeLow.Text = "Range Low (mV)";
                    }
                    else
                    {
                        isoSIG.Channel[0].InputType = cbxInput.SelectedIndex;
                        lblRangeHigh.Text = "Range High (°C)";
                        lblRangeLow.Text = "Range Low (°C)";
                    }
                    break;
            }

            ShowHideInputBasedControls();

            // During a device or file load resetNotRequired is true and the loaded range is kept;
            // any other change resets the range to the new input's full span.
            if (resetNotRequired)
            {
                ResetRangeLowHighProperties(false);
            }
            else
            {
                ResetRangeLowHighProperties(true);
            }
        }

        private void cbxUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same range handling as the input handler, without the InputType mapping or label
            // changes.
            if (appStartFlag) return;

            ShowHideInputBasedControls();

            if (resetNotRequired)
            {
                ResetRangeLowHighProperties(false);
            }
            else
            {
                ResetRangeLowHighProperties(true);
            }
        }

        private void CbxOutPutType_OP1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (appStartFlag) return;

            // The type goes into channel 0 first; the limits themselves are recomputed from the
            // combo index.
            isoSIG.Channel[0].OutputType_C1 = cbxOutPutType_OP1.SelectedIndex;
            if (resetNotRequired)
            {
                ResetSignalLowHighProperties(false, 1);
            }
            else
            {
                ResetSignalLowHighProperties(true, 1);
            }
        }

        private void CbxOutPutType_OP2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (appStartFlag) return;

            // Same as for output 1, with the second output's fields and controls.
            isoSIG.Channel[0].OutputType_C2 = cbxOutPutType_OP2.SelectedIndex;
            if (resetNotRequired)
            {
                ResetSignalLowHighProperties(false, 2);
            }
            else
            {
                ResetSignalLowHighProperties(true, 2);
            }
        }

        private void SetChannelParameters(int chan)
        {
            int ipIndex = 0;

            // Without a marked edit the model already matches the controls, so nothing is copied
            // or validated.
            if (!paraValueChanged)
                return;

            switch (version)
            {
                case Devices.ISOSIG.ISOSIGVersion.SIG_221D:
                case Devices.ISOSIG.ISOSIGVersion.SIG_351D:
                case Devices.ISOSIG.ISOSIGVersion.SIG_352D:
                    // ipIndex is set only for D versions; for T versions it stays 0, and the one
                    // count-based T input, InputType 11, takes full scale 80 without reading it.
                    ipIndex = cbxInput.SelectedIndex;
                    isoSIG.Channel[chan].InputType = cbxInput.SelectedIndex + 9;
                    if (cbxInput.SelectedIndex >= 2)
                    {
                        isoSIG.Channel[chan].InputType += 2;
                    }
                    break;

                case Devices.ISOSIG.ISOSIGVersion.SIG_351T:
                case Devices.ISOSIG.ISOSIGVersion.SIG_352T:
                    if (cbxInput.SelectedIndex == 9)
                    {
                        isoSIG.Channel[chan].InputType = 11;
                    }
                    else
                    {
                        isoSIG.Channel[chan].InputType = cbxInput.SelectedIndex;
                    }
                    break;
            }

            isoSIG.Channel[chan].ZeroOffset = (double)(nudZeroOffset.Value);
            isoSIG.Channel[chan].Filter = (double)(nudFilter.Value);
            // Inverse of the display scaling: value × 30000 / full scale. For example, 4.000 with
            // full scale 20 stores 6000 counts, and 80.00 with full scale 80 stores 30000.
            if (isoSIG.Channel[chan].InputType > 8)
            {
                double max = 80;
                if (isoSIG.Channel[chan].InputType != 11 && isoSIG.Channel[chan].InputType != 12)
                {
                    max = GetDCInputRangeHighLimit(ipIndex);
                }
                isoSIG.Channel[chan].RangelLow = (double)(nudRangeLow.Value) * 30000.0 / (max - 0);
                isoSIG.Channel[chan].RangeHigh = (double)(nudRangeHigh.Value) * 30000.0 / (max - 0);
            }
            else
            {
                isoSIG.Channel[chan].RangelLow = (double)(nudRangeLow.Value);
                isoSIG.Channel[chan].RangeHigh = (double)(nudRangeHigh.Value);
            }


            //=================================================================

            isoSIG.Channel[chan].OutputType_C1 = cbxOutPutType_OP1.SelectedIndex;
            // Scaling combo index 1 is stored as true and every other index as false.
            isoSIG.Channel[chan].OpScaling_C1 = (cbxOpScaling_OP1.SelectedIndex == 1) ? true : false;
            isoSIG.Channel[chan].SignalLow_C1 = (double)(nudSignalLow_OP1.Value);
            isoSIG.Channel[chan].SignalHigh_C1 = (double)(nudSignalHigh_OP1.Value);

            isoSIG.Channel[chan].OutputType_C2 = cbxOutPutType_OP2.SelectedIndex;
            isoSIG.Channel[chan].OpScaling_C2 = (cbxOpScaling_OP2.SelectedIndex == 1) ? true : false;
            isoSIG.Channel[chan].SignalLow_C2 = (double)(nudSignalLow_OP2.Value);
            isoSIG.Channel[chan].SignalHigh_C2 = (double)(nudSignalHigh_OP2.Value);

            // Validation runs after all values are in the model. Any non-null list counts as a
            // refusal whatever its length; each message is shown in turn and paraValueChanged
            // stays set.
            List<string> errors = isoSIG.GetParaValueErrors();
            if (errors != null)
            {
                foreach (string error in errors)
                {
                    MessageBox.Show(error, "Parameter Value Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }

            paraValueChanged = false;
        }
        private void GetChannelParameters(int chan, bool loadFlag)
        {
            // Reverses the InputType mapping for D versions: 9 and 10 give index 0 and 1, 13 and
            // above subtract 11 (14 gives 3), and a type below 9 is used as the index directly.
            int indx = 0;

            switch (version)
            {
                case Devices.ISOSIG.ISOSIGVersion.SIG_221D:
                case Devices.ISOSIG.ISOSIGVersion.SIG_351D:
                case Devices.ISOSIG.ISOSIGVersion.SIG_352D:
                    if (isoSIG.Channel[chan].InputType >= 9)
                    {
                        indx = isoSIG.Channel[chan].InputType - 9;
                        if (isoSIG.Channel[chan].InputType >= 13)
                        {
                            indx -= 2;
                        }
                        // A changed SelectedIndex raises cbxInput_SelectedIndexChanged, which also
                        // recomputes the range unless appStartFlag is still set.
                        cbxInput.SelectedIndex = indx;
                    }
                    else
                    {
                        cbxInput.SelectedIndex = isoSIG.Channel[chan].InputType;
                    }
                    break;

                case Devices.ISOSIG.ISOSIGVersion.SIG_351T:
                case Devices.ISOSIG.ISOSIGVersion.SIG_352T:
                    if (isoSIG.Channel[chan].InputType == 11)
                    {
                        cbxInput.SelectedIndex = 9;
                    }
                    else
                    {
                        cbxInput.SelectedIndex = isoSIG.Channel[chan].InputType;
                    }
                    break;
            }

            // Range limits for the selected input are set before values are shown; loadFlag true
            // resets the range to its full span.
            ResetRangeLowHighProperties(loadFlag);

            nudFilter.Value = (decimal)(isoSIG.Channel[chan].Filter);

            //===========================================================

            cbxOutPutType_OP1.SelectedIndex = isoSIG.Channel[chan].OutputType_C1;
            // Changing these selections can raise the output handlers, which recompute the signal
            // limits.
            cbxOutPutType_OP2.SelectedIndex = isoSIG.Channel[chan].OutputType_C2;

            cbxOpScaling_OP1.SelectedIndex = (isoSIG.Channel[chan].OpScaling_C1) ? 1 : 0;
            cbxOpScaling_OP2.SelectedIndex = (isoSIG.Channel[chan].OpScaling_C2) ? 1 : 0;

            ShowHideInputBasedControls();

            // Signal limits are set before the stored values are written below, so the values are
            // compared against the limits of the selected types.
            ResetSignalLowHighProperties(loadFlag, 1);
            ResetSignalLowHighProperties(loadFlag, 2);

            // The zero offset is taken straight from the model, replacing the step-preserving
            // value set in ResetRangeLowHighProperties.
            nudZeroOffset.Value = (decimal)(isoSIG.Channel[chan].ZeroOffset);

            nudSignalLow_OP1.Value = (decimal)(isoSIG.Channel[chan].SignalLow_C1);
            nudSignalHigh_OP1.Value = (decimal)(isoSIG.Channel[chan].SignalHigh_C1);

            nudSignalLow_OP2.Value = (decimal)(isoSIG.Channel[chan].SignalLow_C2);
            nudSignalHigh_OP2.Value = (decimal)(isoSIG.Channel[chan].SignalHigh_C2);
        }



        string GetSaveFileName()
        {
            // Returns an empty string when the dialog is cancelled. The extension check is
            // case-sensitive, so "a.DAT" becomes "a.DAT.dat"; the notice is shown only when the
            // extension was added.
            bool autoAppendFlag = false;
            string FileName = "";

            SaveFileDialog openFile = new SaveFileDialog();

            openFile.Title = "Save Parameters to File";
            openFile.InitialDirectory = @"C:\";
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                FileName = openFile.FileName;
                if (!FileName.EndsWith(".dat"))
                {
                    FileName += ".dat";
                    autoAppendFlag = true;
                }
            }

            if (autoAppendFlag)
            {
                MessageBox.Show("The Filename is auto-appended with extension \".dat\"",
                    "File Extension",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return FileName;
        }

        private void btnWriteToFile_Click(object sender, EventArgs e)
        {
            string FileName = GetSaveFileName();
            if (string.IsNullOrEmpty(FileName))
            {
                MessageBox.Show("You Must Select File to Save.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Copies the current edits into the channels so the file holds what is on screen.
            // Values the check refused keep paraValueChanged set, and are not saved.
            SetChannelParameters(chanIndex);
            if (paraValueChanged)
                return;

            // Channel count, model index and version index go into the file, and btnReadFromFile
            // compares all three before taking any values.
            ISOSIGChannels channelsObj = new ISOSIGChannels();
            channelsObj.ChannelCounts = chanCounts;
            channelsObj.VersionIndex = parent.VersionIndex;
            channelsObj.ModelIndex = parent.ModelIndex;

            for (int indx = 0; indx < chanCounts; indx++)
            {
                Isolator isoParas = new Isolator();

                isoParas.InputType = isoSIG.Channel[indx].InputType;
                // Units and SensorFaultDetection are not edited on this form; they are saved as
                // the model holds them, so a file round-trip keeps them.
                isoParas.Units = isoSIG.Channel[indx].Units;
                isoParas.SensorFaultDetection = isoSIG.Channel[indx].SensorFaultDetection;

                isoParas.ZeroOffset = isoSIG.Channel[indx].ZeroOffset;
                isoParas.Filter = isoSIG.Channel[indx].Filter;
                isoParas.RangelLow = isoSIG.Channel[indx].RangelLow;
                isoParas.RangeHigh = isoSIG.Channel[indx].RangeHigh;

                isoParas.OutputType_C1 = isoSIG.Channel[indx].OutputType_C1;
                isoParas.OpScaling_C1 = isoSIG.Channel[indx].OpScaling_C1;
                isoParas.SignalLow_C1 = isoSIG.Channel[indx].SignalLow_C1;
                isoParas.SignalHigh_C1 = isoSIG.Channel[indx].SignalHigh_C1;

                isoParas.OutputType_C2 = isoSIG.Channel[indx].OutputType_C2;
                isoParas.OpScaling_C2 = isoSIG.Channel[indx].OpScaling_C2;
                isoParas.SignalLow_C2 = isoSIG.Channel[indx].SignalLow_C2;
                isoParas.SignalHigh_C2 = isoSIG.Channel[indx].SignalHigh_C2;

                channelsObj.AddChannel(isoParas);

            }

            // File.Create replaces an existing file of that name. The whole object graph is
            // written, and the reader resolves its types through ParameterFileBinder.
            using (Stream FileStream = File.Create(FileName))
            {
                BinaryFormatter BinaryFormatterObj = new BinaryFormatter();
                BinaryFormatterObj.Serialize(FileStream, channelsObj);
            }

            StringBuilder strMessage = new StringBuilder();
            strMessage.AppendLine("Parameters Successfully Written to File:");
            strMessage.AppendLine(FileName);
            MessageBox.Show(strMessage.ToString(), "File Write", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        string GetLoadFileName()
        {
            // An empty string means the dialog was cancelled, and the caller reports that no file
            // was chosen.
            string FileName = "";

            OpenFileDialog openFile = new OpenFileDialog();

            openFile.Title = "Load Parameters from File";
            openFile.InitialDirectory = @"C:\";
            openFile.Filter = "data files (*.dat) |*.dat| All Files (*.*) |*.*";
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                FileName = openFile.FileName;
            }

            return FileName;
        }

        /// <summary>
        /// Restricts parameter file contents to the program's own types and plain collections
        /// </summary>
        internal sealed class ParameterFileBinder : SerializationBinder
        {
            /// <summary>
            /// Generic types are listed by name with their arity suffix and no arguments;
            /// IsAllowedType checks the arguments separately.
            /// </summary>
            static readonly string[] allowedTypes =
                {
                    "System.Collections.Generic.List`1",
                    "System.Collections.Generic.Queue`1",
                    "System.Collections.Generic.Stack`1",
                    "System.Collections.Generic.Dictionary`2",
                    "System.Collections.Generic.KeyValuePair`2",
                    "System.Collections.Generic.GenericEqualityComparer`1",
                    "System.Collections.Generic.ObjectEqualityComparer`1",
                    "System.Collections.ArrayList"
                };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // The first check uses names only: the assembly must be this program's own, or the
                // name before any '[' must be listed.
                // "System.Collections.Generic.List`1[[System.Int32, ...]]" is tested as
                // "System.Collections.Generic.List`1".
                string ownAssembly = typeof(FormISOSIGParameters).Assembly.GetName().Name;
                string baseName = typeName.Split('[')[0];

                if (new AssemblyName(assemblyName).Name != ownAssembly && Array.IndexOf(allowedTypes, baseName) < 0)
                {
                    throw new SerializationException("Unexpected type in parameter file: " + typeName);
                }

                // throwOnError true makes an unknown name throw instead of returning null; the
                // resolved type is then checked in full, generic arguments included.
                Type type = Type.GetType(typeName + ", " + assemblyName, true);
                if (!IsAllowedType(type))
                {
                    throw new SerializationException("Unexpected type in parameter file: " + typeName);
                }

                return type;
            }

            static bool IsAllowedType(Type type)
            {
                // An array passes when its element type does, so int[] passes as an array of a
                // primitive.
                if (type.IsArray)
                {
                    return IsAllowedType(type.GetElementType());
                }

                // A constructed generic passes only if every argument passes and its definition
                // passes: Dictionary<string, int> passes, while a List of a type from another
                // assembly that is not listed fails.
                if (type.IsGenericType && !type.IsGenericTypeDefinition)
                {
                    foreach (Type argument in type.GetGenericArguments())
                    {
                        if (!IsAllowedType(argument))
                        {
                            return false;
                        }
                    }
                    type = type.GetGenericTypeDefinition();
                }

                if (type.Assembly == typeof(FormISOSIGParameters).Assembly)
                {
                    return true;
                }

                // Primitives, string and decimal are the only types from outside this assembly
                // that pass without being listed.
                if (type.IsPrimitive || type == typeof(string) || type == typeof(decimal))
                {
                    return true;
                }

                return Array.IndexOf(allowedTypes, type.FullName) >= 0;
            }
        }

        private void btnReadFromFile_Click(object sender, EventArgs e)
        {
            string FileName = GetLoadFileName();
            if (string.IsNullOrEmpty(FileName))
            {
                MessageBox.Show("You Must Select A File to Read Parameters.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ISOSIGChannels channelsObj;

            using (Stream FileStream = File.OpenRead(FileName))
            {
                BinaryFormatter BinaryFormatterObj = new BinaryFormatter();
                // With the binder set, every type name in the stream goes through
                // ParameterFileBinder; a refused type throws SerializationException, which the
                // catch below reports like any other read error.
                BinaryFormatterObj.Binder = new ParameterFileBinder();
                try
                {
                    // Any exception, whether from the format, the binder or the cast, gives the
                    // same message and leaves the model unchanged.
                    channelsObj = (ISOSIGChannels)BinaryFormatterObj.Deserialize(FileStream);
                }
                catch
                {
                    MessageBox.Show("The File is not a Parameter File.", "File Type Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Channel count, model and version must all match the current selection; otherwise
                // nothing is copied into the model.
                if (channelsObj.ChannelCounts != this.chanCounts ||
                    channelsObj.ModelIndex != parent.ModelIndex || channelsObj.VersionIndex != parent.VersionIndex)
                {
                    StringBuilder strMismatchMessage = new StringBuilder();
                    strMismatchMessage.AppendLine("The File Device is Incompatible with the Selected Device.");

                    strMismatchMessage.AppendLine("File Device     :  " + parent.GetVersionName(channelsObj.ModelIndex, channelsObj.VersionIndex));
                    strMismatchMessage.AppendLine("Selected Device :  " + parent.VersionName);

                    MessageBox.Show(strMismatchMessage.ToString(), "Versions Mismatch",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                for (int indx = 0; indx < chanCounts; indx++)
                {
                    // GetChannel is called once per channel in index order, the order in which
                    // btnWriteToFile added them.
                    Isolator isoParas = channelsObj.GetChannel();

                    isoSIG.Channel[indx].InputType = isoParas.InputType;
                    isoSIG.Channel[indx].Units = isoParas.Units;
                    isoSIG.Channel[indx].SensorFaultDetection = isoParas.SensorFaultDetection;

                    isoSIG.Channel[indx].Filter = isoParas.Filter;
                    isoSIG.Channel[indx].ZeroOffset = isoParas.ZeroOffset;

                    isoSIG.Channel[indx].RangelLow = isoParas.RangelLow;
                    isoSIG.Channel[indx].RangeHigh = isoParas.RangeHigh;


                    isoSIG.Channel[indx].OutputType_C1 = isoParas.OutputType_C1;
                    isoSIG.Channel[indx].OpScaling_C1 = isoParas.OpScaling_C1;
                    isoSIG.Channel[indx].SignalLow_C1 = isoParas.SignalLow_C1;
                    isoSIG.Channel[indx].SignalHigh_C1 = isoParas.SignalHigh_C1;

                    isoSIG.Channel[indx].OutputType_C2 = isoParas.OutputType_C2;
                    isoSIG.Channel[indx].OpScaling_C2 = isoParas.OpScaling_C2;
                    isoSIG.Channel[indx].SignalLow_C2 = isoParas.SignalLow_C2;
                    isoSIG.Channel[indx].SignalHigh_C2 = isoParas.SignalHigh_C2;
                }

                // resetNotRequired is held true so the combo handlers keep the file's values while
                // the controls are updated.
                resetNotRequired = true;
                GetChannelParameters(chanIndex, false);
                resetNotRequired = false;

                StringBuilder strMessage = new StringBuilder();
                strMessage.AppendLine("Parameters Successfully Read from File:");
                strMessage.AppendLine(FileName);
                MessageBox.Show(strMessage.ToString(), "File Read", MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.Text = parent.VersionName + " : Parameter Values from File " + FileName;
            }
        }

        private void FormISOSIGParameters_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Online, the handler is stopped and the port closed if still open; offline there is
            // nothing to release.
            if (online)
            {
                commHandler.Stop();
                commHandler = null;
                isoSIG = null;

                if (sp != null && sp.IsOpen)
                {
                    sp.Close();
                }
            }

            // The parent is shown again whether or not the form was online.
            parent.Show();
        }

        private void btnReadFromDevice_Click(object sender, EventArgs e)
        {
            // ReadFromDevice only starts the read; the timer picks up the result through
            // CheckDeviceCommStatus, which uses readOperationInProgress to know which operation
            // ended.
            isoSIG.ReadFromDevice();

            readOperationInProgress = true;

            // Disabled so no second operation starts; CheckDeviceCommStatus enables it again once
            // the operation has ended.
            gbxDeviceOperation.Enabled = false;


            // Online the timer already runs from Load; offline it must be started to observe the
            // outcome.
            if (!online)
            {

                tmrPeriodic.Start();
            }
            // The progress circle is closed by CheckDeviceCommStatus on the first tick after the
            // operation stops being in progress.
            FormProgressCircle.ShowProgressCircle("Reading Parameters From Device", "Device Operation");
        }

        private void btnWriteToDevice_Click(object sender, EventArgs e)
        {
            // Copies the on-screen values into the channels before the write starts. Values the
            // check refused keep paraValueChanged set, and are not written.
            SetChannelParameters(chanIndex);
            if (paraValueChanged)
                return;

            // The write only starts here; its outcome follows the same timer path as a read, keyed
            // on writeOperationInProgress.
            isoSIG.WriteToDevice();

            writeOperationInProgress = true;

            gbxDeviceOperation.Enabled = false;


            if (!online)
            {
                tmrPeriodic.Start();
            }

            FormProgressCircle.ShowProgressCircle("Writing Parameters To Device", "Device Operation");
        }

        private void FormISOSIGParameters_Paint(object sender, PaintEventArgs e)
        {
            // The first paint clears appStartFlag, which lets the combo handlers act, and shows
            // the default-values notice once; later paints do nothing.
            if(appStartFlag)
            {
                appStartFlag = false;

                MessageBox.Show("The current parameter values are application default values." + Environment.NewLine +
                    "You may want to update values from File or Device prior to editing.", "Default Parameter Values",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
