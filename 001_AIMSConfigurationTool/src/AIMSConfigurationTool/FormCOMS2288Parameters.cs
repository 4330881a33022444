/*
 * Editing form for one COMS device's parameters, built with a FormMain owner, an online flag and
 * an optional SerialPort, and holding tab pages of analog input, analog output, digital input and
 * digital output controls plus device and file read/write buttons. The constructor stores its
 * arguments, builds the controls, fixes the window at 950 by 560, then wires event handlers.
 * Moving focus into any of the sixteen group boxes of the two analog inputs sets the form-wide
 * paraValueChanged flag. Toggling either analog output fail-safe checkbox hands that checkbox to
 * ResetAOFailSafeControlProperties. GetChannelsAndVersion overwrites the channel count and version
 * fields with fixed values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Devices;
using Modbus;
using System.Windows.Forms.VisualStyles;

namespace AIMSConfigurationTool
{
    public partial class FormCOMS2288Parameters : Form
    {
        private CommunicationHandler commHandler;
        /// <summary>
        /// Port passed to the constructor, where it defaults to null, so code that uses it must
        /// allow for a form built without a port.
        /// </summary>
        private SerialPort sp;
        private COMS coms2288;
        /// <summary>
        /// parent and online are copied from the constructor arguments, and the code here never
        /// changes them afterwards.
        /// </summary>
        private FormMain parent;
        private bool online;
        private int chanIndex;
        /// <summary>
        /// Holds the enum's zero value until GetChannelsAndVersion sets it to
        /// COMS.COMSVersion.COMS2288.
        /// </summary>
        private COMS.COMSVersion version;
        /// <summary>
        /// Starts false as a bool default and is set true by the Enter handlers on the analog input
        /// group boxes; nothing here sets it back to false, so once set it stays set.
        /// </summary>
        private bool paraValueChanged;
        bool readOperationInProgress;
        bool writeOperationInProgress;


        /// <summary>
        /// Starts true, unlike the other bool flags, which start false by default.
        /// </summary>
        private bool appStartFlag=true;
       
        /// <summary>
        /// Starts at 4, but GetChannelsAndVersion replaces it with 1. Code that reads it before
        /// that call sees 4; code that reads it after sees 1.
        /// </summary>
        private int chanCounts=4;
       /// <summary>
       /// Per-channel analog output control lists: values, range low and high, fail-safe counts,
       /// type boxes and fail-safe enable boxes. They have no initializer, so they stay null until
       /// assigned and must be filled before any indexing by channel.
       /// </summary>
       private List<NumericUpDown> nudListAOs;
       private List<NumericUpDown> nudListAOsRangeLow;
       private List<NumericUpDown> nudListAOsRangeHigh;
       private List<NumericUpDown> nudListAOsFailsafecounts;
       private List<ComboBox> cbxAOsType;
       private List<CheckBox> chxAOsFailsafeEnable;
       /// <summary>
       /// The only list created at construction, so it starts empty rather than null.
       /// </summary>
       private List<PPIComboBoxLib.PPIComboBox> listcbx = new List<PPIComboBoxLib.PPIComboBox>();

        private IContainer components;
        private System.Windows.Forms.Timer tmrPeriodic;
        /// <summary>
        /// Digital output tab with eight groups, DO1 to DO8. Each group has pulse on and off time
        /// spinners, a type combo, and a fail-safe sub-group holding an enable checkbox, a status
        /// label and On/Off radio buttons. The mixed declaration order (DO8, DO4, DO7, ...) has no
        /// effect in C#.
        /// </summary>
        private TabPage tab_DO;
        private PPIGroupBoxLib.PPIGroupBox gbxDO8;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOffTimeDO8;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOnTimeDO8;
        private PPIGroupBoxLib.PPIGroupBox gbxfailSafeDo8;
        private RadioButton rdbFailsafeOffDO8;
        private RadioButton rdbFailsafeOnDO8;
        private CheckBox chkfailSafeEnableDO8;
        private Label lblFailsafeStsDO8;
        private Label lblPulseOffTimeDO8;
        private Label lblPulseOnTimeDO8;
        private PPIComboBoxLib.PPIComboBox cbxDO8Type;
        private Label lblDO8Type;
        private PPIGroupBoxLib.PPIGroupBox gbxDO4;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOffTimeDO4;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOnTimeDO4;
        private PPIGroupBoxLib.PPIGroupBox gbxfailSafeDo4;
        private RadioButton rdbFailsafeOffDO4;
        private RadioButton rdbFailsafeOnDO4;
        private CheckBox chkfailSafeEnableDO4;
        private Label lblFailsafeStsDO4;
        private Label lblPulseOffTimeDO4;
        private Label lblPulseOnTimeDO4;
        private PPIComboBoxLib.PPIComboBox cbxDO4Type;
        private Label lblDO4Type;
        private PPIGroupBoxLib.PPIGroupBox gbxDO7;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOffTimeDO7;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOnTimeDO7;
        private PPIGroupBoxLib.PPIGroupBox gbxfailSafeDo7;
        private RadioButton rdbFailsafeOffDO7;
        private RadioButton rdbFailsafeOnDO7;
        private CheckBox chkfailSafeEnableDO7;
        private Label lblFailsafeStsDO7;
        private Label lblPulseOffTimeDO7;
        private Label lblPulseOnTimeDO7;
        private PPIComboBoxLib.PPIComboBox cbxDO7Type;
        private Label lblDO7Type;
        private PPIGroupBoxLib.PPIGroupBox gbxDO6;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOffTimeDO6;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOnTimeDO6;
        private PPIGroupBoxLib.PPIGroupBox gbxfailSafeDo6;
        private RadioButton rdbFailsafeOffDO6;
        private RadioButton rdbFailsafeOnDO6;
        private CheckBox chkfailSafeEnableDO6;
        private Label lblFailsafeStsDO6;
        private Label lblPulseOffTimeDO6;
        private Label lblPulseOnTimeDO6;
        private PPIComboBoxLib.PPIComboBox cbxDO6Type;
        private Label lblDO6Type;
        private PPIGroupBoxLib.PPIGroupBox gbxDO5;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOffTimeDO5;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOnTimeDO5;
        private PPIGroupBoxLib.PPIGroupBox gbxfailSafeDo5;
        private RadioButton rdbFailsafeOffDO5;
        private RadioButton rdbFailsafeOnDO5;
        private CheckBox chkfailSafeEnableDO5;
        private Label lblFailsafeStsDO5;
        private Label lblPulseOffTimeDO5;
        private Label lblPulseOnTimeDO5;
        private PPIComboBoxLib.PPIComboBox cbxDO5Type;
        private Label lblDO5Type;
        private PPIGroupBoxLib.PPIGroupBox gbxDO3;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOffTimeDO3;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOnTimeDO3;
        private PPIGroupBoxLib.PPIGroupBox gbxfailSafeDo3;
        private RadioButton rdbFailsafeOffDO3;
        private RadioButton rdbFailsafeOnDO3;
        private CheckBox chkfailSafeEnableDO3;
        private Label lblFailsafeStsDO3;
        private Label lblPulseOffTimeDO3;
        private Label lblPulseOnTimeDO3;
        private PPIComboBoxLib.PPIComboBox cbxDO3Type;
        private Label lblDO3Type;
        private PPIGroupBoxLib.PPIGroupBox gbxDO2;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOffTimeDO2;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOnTimeDO2;
        private PPIGroupBoxLib.PPIGroupBox gbxfailSafeDo2;
        private RadioButton rdbFailsafeOffDO2;
        private RadioButton rdbFailsafeOnDO2;
        private CheckBox chkfailSafeEnableDO2;
        private Label lblFailsafeStsDO2;
        private Label lblPulseOffTimeDO2;
        private Label lblPulseOnTimeDO2;
        private PPIComboBoxLib.PPIComboBox cbxDO2Type;
        private Label lblDO2Type;
        private PPIGroupBoxLib.PPIGroupBox gbxDO1;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOffTimeDO1;
        private PPINumericUpDownLib.PPINumericUpDown nudPulseOnTimeDO1;
        private PPIGroupBoxLib.PPIGroupBox gbxfailSafeDo1;
        private RadioButton rdbFailsafeOffDO1;
        private RadioButton rdbFailsafeOnDO1;
        private CheckBox chkfailSafeEnableDO1;
        private Label lblFailsafeStsDO1;
        private Label lblPulseOffTimeDO1;
        private Label lblPulseOnTimeDO1;
        private PPIComboBoxLib.PPIComboBox cbxDO1Type;
        private Label lblDO1Type;
        /// <summary>
        /// Digital input tab with eight groups, DI1 to DI8, each holding one debouncing time
        /// spinner and its label.
        /// </summary>
        private TabPage tab_DI;
        private PPIGroupBoxLib.PPIGroupBox gbxDI5;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi5;
        private Label lblDebounicingTimedi5;
        private PPIGroupBoxLib.PPIGroupBox gbxDI8;
        private Label lblDebounicingTimedi8;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi8;
        private PPIGroupBoxLib.PPIGroupBox gbxDI4;
        private Label lblDebounicingTimedi4;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi4;
        private PPIGroupBoxLib.PPIGroupBox gbxDI7;
        private Label lblDebounicingTimedi7;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi7;
        private PPIGroupBoxLib.PPIGroupBox gbxDI3;
        private Label lblDebounicingTimedi3;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi3;
        private PPIGroupBoxLib.PPIGroupBox gbxDI6;
        private Label lblDebounicingTimedi6;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi6;
        private PPIGroupBoxLib.PPIGroupBox gbxDI2;
        private Label lblDebounicingTimedi2;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi2;
        private PPIGroupBoxLib.PPIGroupBox gbxDI1;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi1;
        private Label lblDebounicingTimedi1;
        /// <summary>
        /// Analog output tab with two groups. Each has a type combo, low and high spinners, and a
        /// fail-safe sub-group of an enable checkbox and a counts spinner; the constructor ties
        /// those checkboxes to ResetAOFailSafeControlProperties.
        /// </summary>
        private TabPage tab_AO;
        private PPIGroupBoxLib.PPIGroupBox gbxAnalogOP2;
        private PPIGroupBoxLib.PPIGroupBox gbxAO2FailSafeEnable;
        private PPINumericUpDownLib.PPINumericUpDown nudAO2FailSafeCounts;
        private CheckBox chkAO2FailSafeEnable;
        private Label lblAO2FaiSafeCounts;
        private PPINumericUpDownLib.PPINumericUpDown nudAO2High;
        private PPINumericUpDownLib.PPINumericUpDown nudAO2Low;
        private PPIComboBoxLib.PPIComboBox cbxAO2Type;
        private Label lblAO2Type;
        private Label lblAO2Low;
        private Label lblAO2High;
        private PPIGroupBoxLib.PPIGroupBox gbxAnalogOP1;
        private PPIGroupBoxLib.PPIGroupBox gbxAO1FailSafeEnable;
        private PPINumericUpDownLib.PPINumericUpDown nudAO1FailSafeCounts;
        private CheckBox chkAO1FailSafeEnable;
        private Label lblAO1FaiSafeCounts;
        private PPINumericUpDownLib.PPINumericUpDown nudAO1High;
        private PPINumericUpDownLib.PPINumericUpDown nudAO1Low;
        private PPIComboBoxLib.PPIComboBox cbxAO1Type;
        private Label lblAO1Type;
        private Label lblAO1Low;
        private Label lblAO1High;
        private TabPage tab_AI;
        private TabControl tbc_COMS2288;
        /// <summary>
        /// Analog input 1 controls: four alarm groups (type combo, set point, hysteresis, inhibit
        /// checkbox), DC signal low and high, DC range low and high, input type, units, resolution,
        /// zero offset, and low and high clipping values with their checkboxes. Each group box in
        /// this set gets an Enter handler in the constructor.
        /// </summary>
        private PPIGroupBoxLib.PPIGroupBox gbxAlarm_2_IP1;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_2_Hys_IP1;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_2_SP_IP1;
        private PPIComboBoxLib.PPIComboBox cbx_Alarm_2_Type_IP1;
        private Label lblAlarm_2_SP_IP1;
        private Label lblAlarm_2_Type_IP1;
        private Label lblAlarm_2_Hyst_IP1;
        private CheckBox chkAlarm_2_Inhibit_IP1;
        private PPIGroupBoxLib.PPIGroupBox gbxAlarm_1_IP1;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_1_Hys_IP1;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_1_SP_IP1;
        private PPIComboBoxLib.PPIComboBox cbx_Alarm_1_Type_IP1;
        private Label lblAlarm_1_Type_IP1;
        private Label lblAlarm_1_SP_IP1;
        private CheckBox chkAlarm_1_Inhibit_IP1;
        private Label lblAlarm_1_Hyst_IP1;
        private PPIGroupBoxLib.PPIGroupBox gbxDCRangeIP1;
        private PPINumericUpDownLib.PPINumericUpDown nudRangeHighIP1;
        private PPINumericUpDownLib.PPINumericUpDown nudRangeLowIP1;
        private Label lblRangeLowIP1;
        private Label lblRangeHighIP1;
        private PPIGroupBoxLib.PPIGroupBox gbxDCSignalIP1;
        private PPINumericUpDownLib.PPINumericUpDown nudSignalHighIP1;
        private PPINumericUpDownLib.PPINumericUpDown nudSignalLowIP1;
        private Label lblSignalLowIP1;
        private Label lblSignalHighIP1;
        private PPIGroupBoxLib.PPIGroupBox gbxAnalogIP1;
        private PPINumericUpDownLib.PPINumericUpDown nudZeroOffsetIP1;
        private PPIComboBoxLib.PPIComboBox cbxResolutionIP1;
        private PPIComboBoxLib.PPIComboBox cbxUnitsIP1;
        private PPIComboBoxLib.PPIComboBox cbxInputTypeIP1;
        private Label lblInputTypeIP1;
        private Label lblResolutionIP1;
        private Label lblZeroOffsetIP1;
        private Label lblUnitsIP1;
        private PPIGroupBoxLib.PPIGroupBox gbxAlarm_4_IP1;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_4_Hys_IP1;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_4_SP_IP1;
        private PPIComboBoxLib.PPIComboBox cbx_Alarm_4_Type_IP1;
        private Label lblAlarm_4_SP_IP1;
        private Label lblAlarm_4_Type_IP1;
        private Label lblAlarm_4_Hyst_IP1;
        private CheckBox chkAlarm_4_Inhibit_IP1;
        private PPIGroupBoxLib.PPIGroupBox gbxAlarm_3_IP1;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_3_Hys_IP1;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_3_SP_IP1;
        private PPIComboBoxLib.PPIComboBox cbx_Alarm_3_Type_IP1;
        private Label lblAlarm_3_Type_IP1;
        private Label lblAlarm_3_SP_IP1;
        private Label lblAlarm_3_Hyst_IP1;
        private CheckBox chkAlarm_3_Inhibit_IP1;
        private PPIGroupBoxLib.PPIGroupBox gbxClippingIP1;
        private PPINumericUpDownLib.PPINumericUpDown nudHighClipValueIP1;
        private PPINumericUpDownLib.PPINumericUpDown nudLowClipValueIP1;
        private CheckBox chkHiClipIP1;
        private CheckBox chkLoClipIP1;
        private Label lblLowClipValueIP1;
        private Label lblHighClipValueIP1;
        private PPIGroupBoxLib.PPIGroupBox gbxDeviceOperation;
        private Button btnReadFromDevice;
        private Button btnWriteToDevice;
        private PPIGroupBoxLib.PPIGroupBox gbxFileOperation;
        private Button btnReadFromFile;
        private Button btnWriteToFile;
        /// <summary>
        /// One form-wide fail-safe time spinner, separate from the per-output fail-safe settings on
        /// the analog and digital output tabs.
        /// </summary>
        private PPIGroupBoxLib.PPIGroupBox gbxFailSafeTime;
        private PPINumericUpDownLib.PPINumericUpDown nudFailSafeTime;
        private Label lblFailSafeTime;
        /// <summary>
        /// Analog input 2 has the same kinds of controls as input 1, declared in a different order,
        /// and its eight group boxes get the same Enter handlers.
        /// </summary>
        private PPIGroupBoxLib.PPIGroupBox gbxAnalogIP2;
        private PPIGroupBoxLib.PPIGroupBox gbxAlarm_4_IP2;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_4_Hys_IP2;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_4_SP_IP2;
        private PPIComboBoxLib.PPIComboBox cbx_Alarm_4_Type_IP2;
        private Label lblAlarm_4_SP_IP2;
        private Label lblAlarm_4_Type_IP2;
        private Label lblAlarm_4_Hyst_IP2;
        private CheckBox chkAlarm_4_Inhibit_IP2;
        private PPIGroupBoxLib.PPIGroupBox gbxClippingIP2;
        private PPINumericUpDownLib.PPINumericUpDown nudHighClipValueIP2;
        private PPINumericUpDownLib.PPINumericUpDown nudLowClipValueIP2;
        private CheckBox chkHiClipIP2;
        private CheckBox chkLoClipIP2;
        private Label lblLowClipValueIP2;
        private Label lblHighClipValueIP2;
        private PPIGroupBoxLib.PPIGroupBox gbxAlarm_3_IP2;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_3_Hys_IP2;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_3_SP_IP2;
        private PPIComboBoxLib.PPIComboBox cbx_Alarm_3_Type_IP2;
        private Label lblAlarm_3_Type_IP2;
        private Label lblAlarm_3_SP_IP2;
        private Label lblAlarm_3_Hyst_IP2;
        private CheckBox chkAlarm_3_Inhibit_IP2;
        private PPINumericUpDownLib.PPINumericUpDown nudZeroOffsetIP2;
        private PPIGroupBoxLib.PPIGroupBox gbxAlarm_2_IP2;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_2_Hys_IP2;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_2_SP_IP2;
        private PPIComboBoxLib.PPIComboBox cbx_Alarm_2_Type_IP2;
        private Label lblAlarm_2_SP_IP2;
        private Label lblAlarm_2_Type_IP2;
        private Label lblAlarm_2_Hyst_IP2;
        private CheckBox chkAlarm_2_Inhibit_IP2;
        private PPIComboBoxLib.PPIComboBox cbxResolutionIP2;
        private PPIComboBoxLib.PPIComboBox cbxUnitsIP2;
        private PPIGroupBoxLib.PPIGroupBox gbxAlarm_1_IP2;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_1_Hys_IP2;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_1_SP_IP2;
        private PPIComboBoxLib.PPIComboBox cbx_Alarm_1_Type_IP2;
        private Label lblAlarm_1_Type_IP2;
        private Label lblAlarm_1_SP_IP2;
        private CheckBox chkAlarm_1_Inhibit_IP2;
        private Label lblAlarm_1_Hyst_IP2;
        private PPIComboBoxLib.PPIComboBox cbxInputTypeIP2;
        private Label lblInputTypeIP2;
        private PPIGroupBoxLib.PPIGroupBox gbxDCRangeIP2;
        private PPINumericUpDownLib.PPINumericUpDown nudRangeHighIP2;
        private PPINumericUpDownLib.PPINumericUpDown nudRangeLowIP2;
        private Label lblRangeLowIP2;
        private Label lblRangeHighIP2;
        private Label lblResolutionIP2;
        private PPIGroupBoxLib.PPIGroupBox gbxDCSignalIP2;
        private PPINumericUpDownLib.PPINumericUpDown nudSignalHighIP2;
        private PPINumericUpDownLib.PPINumericUpDown nudSignalLowIP2;
        private Label lblSignalLowIP2;
        private Label lblSignalHighIP2;
        private Label lblZeroOffsetIP2;
        private Label lblUnitsIP2;
        /// <summary>
        /// A single digital input type combo that covers all eight inputs, rather than one combo
        /// per channel.
        /// </summary>
        private PPIGroupBoxLib.PPIGroupBox gbxDIType;
        private Label lblDIType;
        private PPIComboBoxLib.PPIComboBox cbxDIType;

        /// <summary>
        /// sp is optional, so callers may leave out the port; every argument is stored exactly as
        /// given, before any control is built.
        /// </summary>
        public FormCOMS2288Parameters(FormMain parent, bool online, SerialPort sp = null)
        {
            this.parent = parent;
            this.online = online;
            this.sp = sp;
            // Control fields are null until InitializeComponent assigns them, so it must run
            // before the Size change and the event hookups below. Subscribing to an event on a
            // null control field would throw NullReferenceException.
            InitializeComponent();
            // Set after InitializeComponent so that this fixed 950 by 560 size replaces any size
            // applied during control setup.
            this.Size = new Size(950, 560);

            // Control.Enter fires when focus moves into the group box or into any control inside
            // it. Tabbing or clicking into a group therefore marks the parameters as changed even
            // if no value is edited. Each handler only assigns true, so entering a group again
            // changes nothing further.
            this.gbxAnalogIP1.Enter += delegate (object e, EventArgs g) { 
            paraValueChanged = true;};
            this.gbxDCSignalIP1.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true; };
            
            this.gbxDCRangeIP1.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true; };    
            this.gbxAlarm_1_IP1.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true; };
            this.gbxAlarm_2_IP1.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true; };
            this.gbxAlarm_3_IP1.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true; };   
            this.gbxAlarm_4_IP1.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true; };
            this.gbxClippingIP1.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true; };
            // Input 2 gets the same eight hookups as input 1. This constructor hooks no digital
            // input, digital output or analog output group, so moving focus into those leaves
            // paraValueChanged as it was.
            this.gbxAnalogIP2.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true;
            };

            this.gbxDCSignalIP2.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true;
            };

            this.gbxDCRangeIP2.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true;
            };
            this.gbxAlarm_1_IP2.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true;
            };
            this.gbxAlarm_2_IP2.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true;
            };
            this.gbxAlarm_3_IP2.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true;
            };
            this.gbxAlarm_4_IP2.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true;
            };
            this.gbxClippingIP2.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true;
            };
            // Ticking an analog output's fail-safe box enables or disables its fail-safe counts.
            this.chkAO1FailSafeEnable.CheckedChanged += delegate (object e, EventArgs g) {
                // The anonymous method's first parameter, named e here, is the sender, so the
                // checkbox that changed is passed on. One helper can serve both outputs because
                // each call carries its own checkbox.
                ResetAOFailSafeControlProperties(e);
            };
            this.chkAO2FailSafeEnable.CheckedChanged += delegate (object e, EventArgs g) {
                ResetAOFailSafeControlProperties(e);
            };
        }


        /// <summary>
        /// Sets fixed values without any port or handler traffic. chanCounts goes from its initial
        /// 4 to 1, and version becomes COMS2288. Calling it again gives the same result, so
        /// repeated calls are harmless.
        /// </summary>
        private void GetChannelsAndVersion()
        {
            chanCounts = 1;
            version = COMS.COMSVersion.COMS2288;
        }
    }
}
