/*
 * Sets up the COMS40C4 configuration form: its state fields, the designer controls, and the
 * helpers that reshape the AI tab when the input type, resolution or alarm type changes. Load
 * builds the COMS model, online over a CommunicationHandler on the given serial port or offline
 * without one. It then fills every combo box from the model's item arrays and shows channel 1. The
 * helpers work on the single set of AI controls that shows one channel at a time. They change the
 * decimal places, increments and limits of the numeric boxes and, when asked, rewrite their values
 * so that they fit the encoding COMS.AIParameters uses for its registers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Devices;
using Modbus;

namespace AIMSConfigurationTool
{
    public partial class FormCOMS40C4Parameters : Form
    {
        /// <summary>
        /// Stays null when the form is offline; it is then passed to COMS as null.
        /// </summary>
        private CommunicationHandler commHandler;
        private SerialPort sp;
        private COMS coms40C4;
        private FormMain parent;
        private bool online;
        /// <summary>The analog input shown in the single set of AI controls (0–3).</summary>
        private int chanIndex;
        private int chanCounts;
        private COMS.COMSVersion version;
        /// <summary>
        /// Set when the user enters a hooked group box; the constructor comment gives the groups it
        /// covers.
        /// </summary>
        private bool paraValueChanged;
        private bool readOperationInProgress;
        private bool writeOperationInProgress;
        private bool appStartFlag = true;
        /// <summary>The DO type combo boxes in channel order.</summary>
        private List<PPIComboBoxLib.PPIComboBox> listcbx = new List<PPIComboBoxLib.PPIComboBox>();

        private IContainer components;
        private System.Windows.Forms.Timer tmrPeriodic;
        private System.Windows.Forms.TabPage tab_DO;
        private PPINumericUpDownLib.PPINumericUpDown nudFailSafeTime;
        private PPIGroupBoxLib.PPIGroupBox gbxDO4;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOffTimeDO4;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOnTimeDO4;
        private PPIGroupBoxLib.PPIGroupBox gbxfailSafeDo4;
        private System.Windows.Forms.RadioButton rdbFailsafeOffDO4;
        private System.Windows.Forms.RadioButton rdbFailsafeOnDO4;
        private System.Windows.Forms.CheckBox chkfailSafeEnableDO4;
        private System.Windows.Forms.Label lblFailsafeStsDO4;
        private System.Windows.Forms.Label lblPulseOffTimeDO4;
        private System.Windows.Forms.Label lblPulseOnTimeDO4;
        private PPIComboBoxLib.PPIComboBox cbxDO4Type;
        private System.Windows.Forms.Label lblDO4Type;
        private System.Windows.Forms.Label lblFailSafeTime;
        private PPIGroupBoxLib.PPIGroupBox gbxDO3;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOffTimeDO3;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOnTimeDO3;
        private PPIGroupBoxLib.PPIGroupBox gbxfailSafeDo3;
        private System.Windows.Forms.RadioButton rdbFailsafeOffDO3;
        private System.Windows.Forms.RadioButton rdbFailsafeOnDO3;
        private System.Windows.Forms.CheckBox chkfailSafeEnableDO3;
        private System.Windows.Forms.Label lblFailsafeStsDO3;
        private System.Windows.Forms.Label lblPulseOffTimeDO3;
        private System.Windows.Forms.Label lblPulseOnTimeDO3;
        private PPIComboBoxLib.PPIComboBox cbxDO3Type;
        private System.Windows.Forms.Label lblDO3Type;
        private PPIGroupBoxLib.PPIGroupBox gbxDO2;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOffTimeDO2;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOnTimeDO2;
        private PPIGroupBoxLib.PPIGroupBox gbxfailSafeDo2;
        private System.Windows.Forms.RadioButton rdbFailsafeOffDO2;
        private System.Windows.Forms.RadioButton rdbFailsafeOnDO2;
        private System.Windows.Forms.CheckBox chkfailSafeEnableDO2;
        private System.Windows.Forms.Label lblFailsafeStsDO2;
        private System.Windows.Forms.Label lblPulseOffTimeDO2;
        private System.Windows.Forms.Label lblPulseOnTimeDO2;
        private PPIComboBoxLib.PPIComboBox cbxDO2Type;
        private System.Windows.Forms.Label lblDO2Type;
        private PPIGroupBoxLib.PPIGroupBox gbxDO1;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOffTimeDO1;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOnTimeDO1;
        private PPIGroupBoxLib.PPIGroupBox gbxfailSafeDo1;
        private System.Windows.Forms.RadioButton rdbFailsafeOffDO1;
        private System.Windows.Forms.RadioButton rdbFailsafeOnDO1;
        private System.Windows.Forms.CheckBox chkfailSafeEnableDO1;
        private System.Windows.Forms.Label lblFailsafeStsDO1;
        private System.Windows.Forms.Label lblPulseOffTimeDO1;
        private System.Windows.Forms.Label lblPulseOnTimeDO1;
        private PPIComboBoxLib.PPIComboBox cbxDO1Type;
        private System.Windows.Forms.Label lblDO1Type;
        private System.Windows.Forms.TabPage tab_DI;
        private PPIGroupBoxLib.PPIGroupBox gbxDI9;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi9;
        private System.Windows.Forms.Label lblDebounicingTimedi9;
        private PPIGroupBoxLib.PPIGroupBox gbxDIType;
        private System.Windows.Forms.Label lblDIType;
        private PPIComboBoxLib.PPIComboBox cbxDIType;
        private PPIGroupBoxLib.PPIGroupBox gbxDI12;
        private System.Windows.Forms.Label lblDebounicingTimedi12;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi12;
        private PPIGroupBoxLib.PPIGroupBox gbxDI5;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi5;
        private System.Windows.Forms.Label lblDebounicingTimedi5;
        private PPIGroupBoxLib.PPIGroupBox gbxDI11;
        private System.Windows.Forms.Label lblDebounicingTimedi11;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi11;
        private PPIGroupBoxLib.PPIGroupBox gbxDI10;
        private System.Windows.Forms.Label lblDebounicingTimedi10;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi10;
        private PPIGroupBoxLib.PPIGroupBox gbxDI8;
        private System.Windows.Forms.Label lblDebounicingTimedi8;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi8;
        private PPIGroupBoxLib.PPIGroupBox gbxDI4;
        private System.Windows.Forms.Label lblDebounicingTimedi4;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi4;
        private PPIGroupBoxLib.PPIGroupBox gbxDI7;
        private System.Windows.Forms.Label lblDebounicingTimedi7;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi7;
        private PPIGroupBoxLib.PPIGroupBox gbxDI3;
        private System.Windows.Forms.Label lblDebounicingTimedi3;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi3;
        private PPIGroupBoxLib.PPIGroupBox gbxDI6;
        private System.Windows.Forms.Label lblDebounicingTimedi6;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi6;
        private PPIGroupBoxLib.PPIGroupBox gbxDI2;
        private System.Windows.Forms.Label lblDebounicingTimedi2;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi2;
        private PPIGroupBoxLib.PPIGroupBox gbxDI1;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi1;
        private System.Windows.Forms.Label lblDebounicingTimedi1;
        private System.Windows.Forms.TabPage tab_AI;
        private System.Windows.Forms.Label lblSelChan;
        private System.Windows.Forms.TextBox tbxChannel;
        private System.Windows.Forms.Button btnUP;
        private PPIGroupBoxLib.PPIGroupBox gbxAI;
        private PPIGroupBoxLib.PPIGroupBox gbxAlarm_4;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_4_Hys;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_4_SP;
        private PPIComboBoxLib.PPIComboBox cbx_Alarm_4_Type;
        private System.Windows.Forms.Label lblAlarm_4_SP;
        private System.Windows.Forms.Label lblAlarm_4_Type;
        private System.Windows.Forms.Label lblAlarm_4_Hyst;
        private System.Windows.Forms.CheckBox chkAlarm_4_Inhibit;
        private PPIGroupBoxLib.PPIGroupBox gbxClippingIP;
        private PPINumericUpDownLib.PPINumericUpDown nudHighClipValue;
        private PPINumericUpDownLib.PPINumericUpDown nudLowClipValue;
        private System.Windows.Forms.CheckBox chkHiClip;
        private System.Windows.Forms.CheckBox chkLoClip;
        private System.Windows.Forms.Label lblLowClipValue;
        private System.Windows.Forms.Label lblHighClipValue;
        private PPIGroupBoxLib.PPIGroupBox gbxAlarm_3;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_3_Hys;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_3_SP;
        private PPIComboBoxLib.PPIComboBox cbx_Alarm_3_Type;
        private System.Windows.Forms.Label lblAlarm_3_Type;
        private System.Windows.Forms.Label lblAlarm_3_SP;
        private System.Windows.Forms.Label lblAlarm_3_Hyst;
        private System.Windows.Forms.CheckBox chkAlarm_3_Inhibit;
        private PPINumericUpDownLib.PPINumericUpDown nudZeroOffset;
        private PPIGroupBoxLib.PPIGroupBox gbxAlarm_2;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_2_Hys;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_2_SP;
        private PPIComboBoxLib.PPIComboBox cbx_Alarm_2_Type;
        private System.Windows.Forms.Label lblAlarm_2_SP;
        private System.Windows.Forms.Label lblAlarm_2_Type;
        private System.Windows.Forms.Label lblAlarm_2_Hyst;
        private System.Windows.Forms.CheckBox chkAlarm_2_Inhibit;
        private PPIGroupBoxLib.PPIGroupBox gbxDCRange;
        private PPINumericUpDownLib.PPINumericUpDown nudRangeHigh;
        private PPINumericUpDownLib.PPINumericUpDown nudRangeLow;
        private System.Windows.Forms.Label lblRangeLow;
        private System.Windows.Forms.Label lblRangeHigh;
        private PPIComboBoxLib.PPIComboBox cbxRsln;
        private PPIComboBoxLib.PPIComboBox cbxUnits;
        private PPIGroupBoxLib.PPIGroupBox gbxAlarm_1;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_1_Hys;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_1_SP;
        private PPIComboBoxLib.PPIComboBox cbx_Alarm_1_Type;
        private System.Windows.Forms.Label lblAlarm_1_Type;
        private System.Windows.Forms.Label lblAlarm_1_SP;
        private System.Windows.Forms.CheckBox chkAlarm_1_Inhibit;
        private System.Windows.Forms.Label lblAlarm_1_Hyst;
        private PPIComboBoxLib.PPIComboBox cbxInputType;
        private System.Windows.Forms.Label lblInputType;
        private System.Windows.Forms.Label lblRsln;
        private PPIGroupBoxLib.PPIGroupBox gbxDCSignal;
        private PPINumericUpDownLib.PPINumericUpDown nudSignalHigh;
        private PPINumericUpDownLib.PPINumericUpDown nudSignalLow;
        private System.Windows.Forms.Label lblSignalLowIP;
        private System.Windows.Forms.Label lblSignalHighIP;
        private System.Windows.Forms.Label lblZeroOffset;
        private System.Windows.Forms.Label lblUnits;
        private System.Windows.Forms.Button btnDN;
        private System.Windows.Forms.TabControl tbc_COMS40C4;
        private PPIGroupBoxLib.PPIGroupBox gbxDeviceOperation;
        private System.Windows.Forms.Button btnReadFromDevice;
        private System.Windows.Forms.Button btnWriteToDevice;
        private PPIGroupBoxLib.PPIGroupBox gbxFileOperation;
        private System.Windows.Forms.Button btnReadFromFile;
        private System.Windows.Forms.Button btnWriteToFile;

        public FormCOMS40C4Parameters(FormMain parent, bool online, SerialPort sp = null)
        {
            this.parent = parent;
            this.online = online;
            this.sp = sp;
            InitializeComponent();
            // The designer hooks only DI1–DI8: entering the AI, DO and other DI groups, or the fail-safe
            // time on the DO tab, marks the parameters as changed too, so their edits are not skipped
            // by SetChannelParameters.
            foreach (GroupBox group in new GroupBox[] { gbxAI, gbxDO1, gbxDO2, gbxDO3, gbxDO4, gbxDI9, gbxDI10, gbxDI11, gbxDI12, gbxDIType })
            {
                group.Enter += gbx_Enter;
            }
            nudFailSafeTime.Enter += gbx_Enter;
        }

        /// <summary>One set of channels, of a COMS40C4.</summary>
        private void GetChannelsAndVersion()
        {
            // A COMS40C4 has one set of channels; Load needs this version before it builds the
            // model.
            chanCounts = 1;
            version = COMS.COMSVersion.COMS40C4;
        }

        private void FormCOMS40C4Parameters_Load(object sender, EventArgs e)
        {
            // Must come first: the version chosen here decides how many channels the COMS object
            // creates.
            GetChannelsAndVersion();
            if (online)
            {
                // The COMS object is built before the handler starts, with the slave ID taken from
                // the main form.
                commHandler = new CommunicationHandler(sp);
                coms40C4 = new COMS((int)version, COMS.Application.Configuration, commHandler, (byte)parent.DeviceID);
                commHandler.Start();
                gbxDeviceOperation.Enabled = true;
            }
            else
            {
                // Offline the model gets no handler and slave ID 1. The device buttons are
                // disabled, and Device would mark any read or write as Failed at once.
                coms40C4 = new COMS((int)version, COMS.Application.Configuration, null, 1);
                gbxDeviceOperation.Enabled = false;
            }
            tbc_COMS40C4.SelectedTab = tab_AI;
            tbc_COMS40C4.Height = 407;

            // Each combo box lists a COMS array in order, so a SelectedIndex equals the integer
            // the model stores, e.g. DCResolution 2 selects "0.01".
            cbxRsln.Items.AddRange(coms40C4.Resolutions);
            cbxUnits.Items.AddRange(coms40C4.Units);
            cbxInputType.Items.AddRange(coms40C4.InputTypes);
            cbx_Alarm_1_Type.Items.AddRange(coms40C4.AlarmTypes);
            cbx_Alarm_2_Type.Items.AddRange(coms40C4.AlarmTypes);
            cbx_Alarm_3_Type.Items.AddRange(coms40C4.AlarmTypes);
            cbx_Alarm_4_Type.Items.AddRange(coms40C4.AlarmTypes);
            cbxDIType.Items.AddRange(coms40C4.DIType);
            cbxDO1Type.Items.AddRange(coms40C4.outputType);
            cbxDO2Type.Items.AddRange(coms40C4.outputType);
            cbxDO3Type.Items.AddRange(coms40C4.outputType);
            cbxDO4Type.Items.AddRange(coms40C4.outputType);
            listcbx.Add(cbxDO1Type);
            listcbx.Add(cbxDO2Type);
            listcbx.Add(cbxDO3Type);
            listcbx.Add(cbxDO4Type);

            // The channel box shows numbers from 1, while chanIndex counts from 0.
            chanIndex = 0;
            tbxChannel.Text = "1";
            GetChannelParameters();
            this.Text = parent.VersionName + " : Default Parameter Values";
        }

        /* Temperature inputs (0–8) take units and a fixed 0.1 resolution; DC inputs take the DC controls */
        private void ShowHideInputBasedControls(int chan)
        {
            // Types 0–8 are the temperature entries of COMS.InputTypes; 9 and above are DC
            // signals.
            bool isAnalogInput = cbxInputType.SelectedIndex <= 8;
            if (isAnalogInput)
            {
                // Temperature inputs always show resolution "0.1" (index 1), the same precision
                // OffsetDecimals gives them.
                cbxRsln.SelectedIndex = 1;
            }
            cbxUnits.Enabled = lblUnits.Enabled = isAnalogInput;
            // Only controls tagged "DCInputBased" inside gbxAI change; untagged controls keep
            // their state.
            foreach (Control c in gbxAI.Controls)
            {
                if (c.Tag != null && c.Tag.ToString() == "DCInputBased")
                {
                    c.Enabled = !isAnalogInput;
                }
            }
            cbxRsln.Enabled = lblRsln.Enabled = !isAnalogInput;
        }

        /* Range and clip controls follow the DC resolution; the zero offset too, at 0.1 for temperature inputs */
        private void ResetRangeLowHighProperties(int chan, bool resetValues)
        {
            // Index i of both tables belongs to Resolutions[i]: resolution 10^-i and multiplier
            // 10^i.
            double[] Resolution = { 1, 0.1, 0.01, 0.001, 0.0001 };
            double[] Multiplier = { 1, 10, 100, 1000, 10000 };
            int resolutionIndex = cbxRsln.SelectedIndex;
            int inputType = cbxInputType.SelectedIndex;
            // The offset keeps 0.1 for temperature inputs and follows the chosen resolution for
            // DC, as OffsetDecimals does.
            int offsetIndex = inputType <= 8 ? 1 : resolutionIndex;

            // The value is turned into counts with the old increment before the increment changes.
            // A reset keeps the count, not the value: 12.5 at 0.1 is 125 counts, which becomes
            // 1.25 at 0.01.
            decimal offsetCounts = nudZeroOffset.Value / nudZeroOffset.Increment;
            nudZeroOffset.DecimalPlaces = offsetIndex;
            nudZeroOffset.Increment = (decimal)Resolution[offsetIndex];
            // The limits are ±30000 counts at every resolution, e.g. ±300 at 0.01, so a count kept
            // by a reset stays in range.
            nudZeroOffset.Minimum = (decimal)-30000 / (decimal)Multiplier[offsetIndex];
            nudZeroOffset.Maximum = (decimal)30000 / (decimal)Multiplier[offsetIndex];
            if (resetValues)
            {
                nudZeroOffset.Value = offsetCounts * (decimal)Resolution[offsetIndex];
            }

            // Temperature inputs show range and clip values in whole units, matching
            // RangeDecimals.
            if (inputType <= 8)
            {
                resolutionIndex = 0;
            }
            NumericUpDown[] controls = { nudRangeLow, nudRangeHigh, nudLowClipValue, nudHighClipValue };
            decimal[] counts = new decimal[controls.Length];
            for (int i = 0; i < controls.Length; i++)
            {
                // All four boxes share one increment, so nudRangeLow's increment converts each of
                // them. The counts must be taken before the loop below changes it.
                counts[i] = controls[i].Value / nudRangeLow.Increment;
            }
            foreach (NumericUpDown nud in controls)
            {
                nud.DecimalPlaces = resolutionIndex;
                nud.Increment = (decimal)Resolution[resolutionIndex];
                nud.Minimum = (decimal)-30000 / (decimal)Multiplier[resolutionIndex];
                nud.Maximum = (decimal)30000 / (decimal)Multiplier[resolutionIndex];
            }
            // Without a reset, the boxes keep their numbers; only the limits and precision change,
            // and NumericUpDown clamps values that fall outside.
            if (resetValues)
            {
                for (int i = 0; i < controls.Length; i++)
                {
                    controls[i].Value = counts[i] * (decimal)Resolution[resolutionIndex];
                }
            }
        }

        /* Signal span limits and precision by input type; a reset sets the full span */
        private void ResetSignalLowHighProperties(int chan, bool resetValues)
        {
            int inputType = cbxInputType.SelectedIndex;
            // These are the same types to which COMS.AIParameters.SignalDecimals gives two places;
            // a mismatch would round values when written.
            bool twoPlaces = inputType == 9 || inputType == 10 || inputType == 11 || inputType == 12 || inputType == 15;
            // The default span is 0 to 20. For example, type 15 gives -10 to 10, types 14 and 16
            // give an upper limit of 5, type 13 gives 1.25, and types 11 and 12 give 80.
            // Temperature types fall through to 0 to 20 with three places.
            decimal max = 20;
            if (inputType == 15)
                max = 10;
            else if (inputType == 14 || inputType == 16)
                max = 5;
            else if (inputType == 13)
                max = 1.25m;
            else if (inputType == 11 || inputType == 12)
                max = 80;
            // Type 10 starts at 4, type 16 at 1, type 15 at -10 and all others at 0, e.g. type 16
            // gives 1 to 5 with three places.
            decimal min = inputType == 10 ? 4 : inputType == 16 ? 1 : inputType == 15 ? -10 : 0;

            nudSignalLow.DecimalPlaces = nudSignalHigh.DecimalPlaces = twoPlaces ? 2 : 3;
            nudSignalLow.Increment = nudSignalHigh.Increment = twoPlaces ? 0.01m : 0.001m;
            nudSignalLow.Minimum = nudSignalHigh.Minimum = min;
            nudSignalLow.Maximum = nudSignalHigh.Maximum = max;
            // A reset opens the full span, e.g. type 10 gets Signal Low 4 and Signal High 20.
            if (resetValues)
            {
                nudSignalLow.Value = min;
                nudSignalHigh.Value = max;
            }
        }

        /* An alarm of type None (0) is disabled with its setpoint at 0 (32 in °F for types 0 to 8); Low (1) and High (2) start at the limit */
        private void ResetAlarmSetPointValues(int chan, int index, bool forceTypeNone)
        {
            ComboBox[] types = { cbx_Alarm_1_Type, cbx_Alarm_2_Type, cbx_Alarm_3_Type, cbx_Alarm_4_Type };
            NumericUpDown[] setpoints = { nudAlarm_1_SP, nudAlarm_2_SP, nudAlarm_3_SP, nudAlarm_4_SP };
            Control[][] alarmControls =
            {
                new Control[] { nudAlarm_1_SP, lblAlarm_1_SP, lblAlarm_1_Hyst, nudAlarm_1_Hys, chkAlarm_1_Inhibit },
                new Control[] { nudAlarm_2_SP, lblAlarm_2_SP, lblAlarm_2_Hyst, nudAlarm_2_Hys, chkAlarm_2_Inhibit },
                new Control[] { nudAlarm_3_SP, lblAlarm_3_SP, lblAlarm_3_Hyst, nudAlarm_3_Hys, chkAlarm_3_Inhibit },
                new Control[] { nudAlarm_4_SP, lblAlarm_4_SP, lblAlarm_4_Hyst, nudAlarm_4_Hys, chkAlarm_4_Inhibit }
            };
            // This resets all four alarm types to None, but only the alarm at index gets its
            // setpoint and control state set below.
            if (forceTypeNone)
            {
                foreach (ComboBox type in types)
                {
                    type.SelectedIndex = 0;
                }
            }
            // Indexes 0–3 pick alarms 1–4 in all three arrays.
            NumericUpDown alarmSp = setpoints[index];
            int alarmType = types[index].SelectedIndex;
            if (alarmType == 0)
            {
                // 32 is used only when the units combo shows °F (index 1) and the input is a
                // temperature type; otherwise the setpoint is 0.
                alarmSp.Value = cbxUnits.SelectedIndex == 1 && cbxInputType.SelectedIndex <= 8 ? 32 : 0;
            }
            else
            {
                // A Low alarm starts at the box's Minimum and a High alarm at its Maximum, so the
                // setpoint depends on the limits already set.
                alarmSp.Value = alarmType == 1 ? alarmSp.Minimum : alarmSp.Maximum;
            }
            // The type combo is not in the list and stays enabled, so the user can pick a type
            // again.
            foreach (Control control in alarmControls[index])
            {
                control.Enabled = alarmType != 0;
            }
        }
    }
}
