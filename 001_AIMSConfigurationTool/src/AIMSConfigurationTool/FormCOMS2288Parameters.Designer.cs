namespace AIMSConfigurationTool
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FormCOMS2288Parameters : Form
    {     
        #region Private Methods

        ////PRQA S 3505 ++
        ////PRQA S 3505 ++
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrPeriodic = new System.Windows.Forms.Timer(this.components);
            this.tab_DO = new System.Windows.Forms.TabPage();
            this.gbxDO8 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO8 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO8 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo8 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO8 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO8 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO8 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO8 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO8 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO8 = new System.Windows.Forms.Label();
            this.cbxDO8Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO8Type = new System.Windows.Forms.Label();
            this.gbxDO4 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO4 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO4 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo4 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO4 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO4 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO4 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO4 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO4 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO4 = new System.Windows.Forms.Label();
            this.cbxDO4Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO4Type = new System.Windows.Forms.Label();
            this.gbxDO7 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO7 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO7 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo7 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO7 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO7 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO7 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO7 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO7 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO7 = new System.Windows.Forms.Label();
            this.cbxDO7Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO7Type = new System.Windows.Forms.Label();
            this.gbxDO6 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO6 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO6 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo6 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO6 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO6 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO6 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO6 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO6 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO6 = new System.Windows.Forms.Label();
            this.cbxDO6Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO6Type = new System.Windows.Forms.Label();
            this.gbxDO5 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO5 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO5 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo5 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO5 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO5 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO5 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO5 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO5 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO5 = new System.Windows.Forms.Label();
            this.cbxDO5Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO5Type = new System.Windows.Forms.Label();
            this.gbxDO3 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO3 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO3 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo3 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO3 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO3 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO3 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO3 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO3 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO3 = new System.Windows.Forms.Label();
            this.cbxDO3Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO3Type = new System.Windows.Forms.Label();
            this.gbxDO2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo2 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO2 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO2 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO2 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO2 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO2 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO2 = new System.Windows.Forms.Label();
            this.cbxDO2Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO2Type = new System.Windows.Forms.Label();
            this.gbxDO1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo1 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO1 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO1 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO1 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO1 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO1 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO1 = new System.Windows.Forms.Label();
            this.cbxDO1Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO1Type = new System.Windows.Forms.Label();
            this.tab_DI = new System.Windows.Forms.TabPage();
            this.gbxDIType = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDIType = new System.Windows.Forms.Label();
            this.cbxDIType = new PPIComboBoxLib.PPIComboBox();
            this.gbxDI5 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi5 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi5 = new System.Windows.Forms.Label();
            this.gbxDI8 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi8 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi8 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI4 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi4 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi4 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI7 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi7 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi7 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI3 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi3 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi3 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI6 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi6 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi6 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI2 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi2 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi1 = new System.Windows.Forms.Label();
            this.tab_AO = new System.Windows.Forms.TabPage();
            this.gbxAnalogOP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAO2FailSafeEnable = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO2FailSafeCounts = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkAO2FailSafeEnable = new System.Windows.Forms.CheckBox();
            this.lblAO2FaiSafeCounts = new System.Windows.Forms.Label();
            this.nudAO2High = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAO2Low = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbxAO2Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAO2Type = new System.Windows.Forms.Label();
            this.lblAO2Low = new System.Windows.Forms.Label();
            this.lblAO2High = new System.Windows.Forms.Label();
            this.gbxAnalogOP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAO1FailSafeEnable = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO1FailSafeCounts = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkAO1FailSafeEnable = new System.Windows.Forms.CheckBox();
            this.lblAO1FaiSafeCounts = new System.Windows.Forms.Label();
            this.nudAO1High = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAO1Low = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbxAO1Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAO1Type = new System.Windows.Forms.Label();
            this.lblAO1Low = new System.Windows.Forms.Label();
            this.lblAO1High = new System.Windows.Forms.Label();
            this.tab_AI = new System.Windows.Forms.TabPage();
            this.gbxAnalogIP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAlarm_4_IP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_4_Hys_IP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_4_SP_IP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_4_Type_IP2 = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_4_SP_IP2 = new System.Windows.Forms.Label();
            this.lblAlarm_4_Type_IP2 = new System.Windows.Forms.Label();
            this.lblAlarm_4_Hyst_IP2 = new System.Windows.Forms.Label();
            this.chkAlarm_4_Inhibit_IP2 = new System.Windows.Forms.CheckBox();
            this.gbxClippingIP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudHighClipValueIP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudLowClipValueIP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkHiClipIP2 = new System.Windows.Forms.CheckBox();
            this.chkLoClipIP2 = new System.Windows.Forms.CheckBox();
            this.lblLowClipValueIP2 = new System.Windows.Forms.Label();
            this.lblHighClipValueIP2 = new System.Windows.Forms.Label();
            this.gbxDCSignalIP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudSignalHighIP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudSignalLowIP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblSignalLowIP2 = new System.Windows.Forms.Label();
            this.lblSignalHighIP2 = new System.Windows.Forms.Label();
            this.gbxAlarm_3_IP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_3_Hys_IP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_3_SP_IP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_3_Type_IP2 = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_3_Type_IP2 = new System.Windows.Forms.Label();
            this.lblAlarm_3_SP_IP2 = new System.Windows.Forms.Label();
            this.lblAlarm_3_Hyst_IP2 = new System.Windows.Forms.Label();
            this.chkAlarm_3_Inhibit_IP2 = new System.Windows.Forms.CheckBox();
            this.nudZeroOffsetIP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxAlarm_2_IP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_2_Hys_IP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_2_SP_IP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_2_Type_IP2 = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_2_SP_IP2 = new System.Windows.Forms.Label();
            this.lblAlarm_2_Type_IP2 = new System.Windows.Forms.Label();
            this.lblAlarm_2_Hyst_IP2 = new System.Windows.Forms.Label();
            this.chkAlarm_2_Inhibit_IP2 = new System.Windows.Forms.CheckBox();
            this.cbxResolutionIP2 = new PPIComboBoxLib.PPIComboBox();
            this.cbxUnitsIP2 = new PPIComboBoxLib.PPIComboBox();
            this.gbxAlarm_1_IP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_1_Hys_IP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_1_SP_IP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_1_Type_IP2 = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_1_Type_IP2 = new System.Windows.Forms.Label();
            this.lblAlarm_1_SP_IP2 = new System.Windows.Forms.Label();
            this.chkAlarm_1_Inhibit_IP2 = new System.Windows.Forms.CheckBox();
            this.lblAlarm_1_Hyst_IP2 = new System.Windows.Forms.Label();
            this.cbxInputTypeIP2 = new PPIComboBoxLib.PPIComboBox();
            this.lblInputTypeIP2 = new System.Windows.Forms.Label();
            this.gbxDCRangeIP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudRangeHighIP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudRangeLowIP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblRangeLowIP2 = new System.Windows.Forms.Label();
            this.lblRangeHighIP2 = new System.Windows.Forms.Label();
            this.lblResolutionIP2 = new System.Windows.Forms.Label();
            this.lblZeroOffsetIP2 = new System.Windows.Forms.Label();
            this.lblUnitsIP2 = new System.Windows.Forms.Label();
            this.gbxAnalogIP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAlarm_4_IP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_4_Hys_IP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_4_SP_IP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_4_Type_IP1 = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_4_SP_IP1 = new System.Windows.Forms.Label();
            this.lblAlarm_4_Type_IP1 = new System.Windows.Forms.Label();
            this.lblAlarm_4_Hyst_IP1 = new System.Windows.Forms.Label();
            this.chkAlarm_4_Inhibit_IP1 = new System.Windows.Forms.CheckBox();
            this.gbxClippingIP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudHighClipValueIP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudLowClipValueIP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkHiClipIP1 = new System.Windows.Forms.CheckBox();
            this.chkLoClipIP1 = new System.Windows.Forms.CheckBox();
            this.lblLowClipValueIP1 = new System.Windows.Forms.Label();
            this.lblHighClipValueIP1 = new System.Windows.Forms.Label();
            this.gbxDCSignalIP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudSignalHighIP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudSignalLowIP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblSignalLowIP1 = new System.Windows.Forms.Label();
            this.lblSignalHighIP1 = new System.Windows.Forms.Label();
            this.gbxAlarm_3_IP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_3_Hys_IP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_3_SP_IP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_3_Type_IP1 = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_3_Type_IP1 = new System.Windows.Forms.Label();
            this.lblAlarm_3_SP_IP1 = new System.Windows.Forms.Label();
            this.lblAlarm_3_Hyst_IP1 = new System.Windows.Forms.Label();
            this.chkAlarm_3_Inhibit_IP1 = new System.Windows.Forms.CheckBox();
            this.nudZeroOffsetIP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxAlarm_2_IP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_2_Hys_IP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_2_SP_IP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_2_Type_IP1 = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_2_SP_IP1 = new System.Windows.Forms.Label();
            this.lblAlarm_2_Type_IP1 = new System.Windows.Forms.Label();
            this.lblAlarm_2_Hyst_IP1 = new System.Windows.Forms.Label();
            this.chkAlarm_2_Inhibit_IP1 = new System.Windows.Forms.CheckBox();
            this.cbxResolutionIP1 = new PPIComboBoxLib.PPIComboBox();
            this.cbxUnitsIP1 = new PPIComboBoxLib.PPIComboBox();
            this.gbxAlarm_1_IP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_1_Hys_IP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_1_SP_IP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_1_Type_IP1 = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_1_Type_IP1 = new System.Windows.Forms.Label();
            this.lblAlarm_1_SP_IP1 = new System.Windows.Forms.Label();
            this.chkAlarm_1_Inhibit_IP1 = new System.Windows.Forms.CheckBox();
            this.lblAlarm_1_Hyst_IP1 = new System.Windows.Forms.Label();
            this.cbxInputTypeIP1 = new PPIComboBoxLib.PPIComboBox();
            this.lblInputTypeIP1 = new System.Windows.Forms.Label();
            this.gbxDCRangeIP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudRangeHighIP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudRangeLowIP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblRangeLowIP1 = new System.Windows.Forms.Label();
            this.lblRangeHighIP1 = new System.Windows.Forms.Label();
            this.lblResolutionIP1 = new System.Windows.Forms.Label();
            this.lblZeroOffsetIP1 = new System.Windows.Forms.Label();
            this.lblUnitsIP1 = new System.Windows.Forms.Label();
            this.tbc_COMS2288 = new System.Windows.Forms.TabControl();
            this.gbxDeviceOperation = new PPIGroupBoxLib.PPIGroupBox();
            this.btnReadFromDevice = new System.Windows.Forms.Button();
            this.btnWriteToDevice = new System.Windows.Forms.Button();
            this.gbxFileOperation = new PPIGroupBoxLib.PPIGroupBox();
            this.btnReadFromFile = new System.Windows.Forms.Button();
            this.btnWriteToFile = new System.Windows.Forms.Button();
            this.gbxFailSafeTime = new PPIGroupBoxLib.PPIGroupBox();
            this.nudFailSafeTime = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblFailSafeTime = new System.Windows.Forms.Label();
            this.tab_DO.SuspendLayout();
            this.gbxDO8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO8)).BeginInit();
            this.gbxfailSafeDo8.SuspendLayout();
            this.gbxDO4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO4)).BeginInit();
            this.gbxfailSafeDo4.SuspendLayout();
            this.gbxDO7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO7)).BeginInit();
            this.gbxfailSafeDo7.SuspendLayout();
            this.gbxDO6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO6)).BeginInit();
            this.gbxfailSafeDo6.SuspendLayout();
            this.gbxDO5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO5)).BeginInit();
            this.gbxfailSafeDo5.SuspendLayout();
            this.gbxDO3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO3)).BeginInit();
            this.gbxfailSafeDo3.SuspendLayout();
            this.gbxDO2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO2)).BeginInit();
            this.gbxfailSafeDo2.SuspendLayout();
            this.gbxDO1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO1)).BeginInit();
            this.gbxfailSafeDo1.SuspendLayout();
            this.tab_DI.SuspendLayout();
            this.gbxDIType.SuspendLayout();
            this.gbxDI5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi5)).BeginInit();
            this.gbxDI8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi8)).BeginInit();
            this.gbxDI4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi4)).BeginInit();
            this.gbxDI7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi7)).BeginInit();
            this.gbxDI3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi3)).BeginInit();
            this.gbxDI6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi6)).BeginInit();
            this.gbxDI2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi2)).BeginInit();
            this.gbxDI1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi1)).BeginInit();
            this.tab_AO.SuspendLayout();
            this.gbxAnalogOP2.SuspendLayout();
            this.gbxAO2FailSafeEnable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2FailSafeCounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2Low)).BeginInit();
            this.gbxAnalogOP1.SuspendLayout();
            this.gbxAO1FailSafeEnable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1FailSafeCounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1Low)).BeginInit();
            this.tab_AI.SuspendLayout();
            this.gbxAnalogIP2.SuspendLayout();
            this.gbxAlarm_4_IP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_Hys_IP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_SP_IP2)).BeginInit();
            this.gbxClippingIP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighClipValueIP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowClipValueIP2)).BeginInit();
            this.gbxDCSignalIP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHighIP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLowIP2)).BeginInit();
            this.gbxAlarm_3_IP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_Hys_IP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_SP_IP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroOffsetIP2)).BeginInit();
            this.gbxAlarm_2_IP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_Hys_IP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_SP_IP2)).BeginInit();
            this.gbxAlarm_1_IP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_Hys_IP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_SP_IP2)).BeginInit();
            this.gbxDCRangeIP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeHighIP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeLowIP2)).BeginInit();
            this.gbxAnalogIP1.SuspendLayout();
            this.gbxAlarm_4_IP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_Hys_IP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_SP_IP1)).BeginInit();
            this.gbxClippingIP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighClipValueIP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowClipValueIP1)).BeginInit();
            this.gbxDCSignalIP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHighIP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLowIP1)).BeginInit();
            this.gbxAlarm_3_IP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_Hys_IP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_SP_IP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroOffsetIP1)).BeginInit();
            this.gbxAlarm_2_IP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_Hys_IP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_SP_IP1)).BeginInit();
            this.gbxAlarm_1_IP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_Hys_IP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_SP_IP1)).BeginInit();
            this.gbxDCRangeIP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeHighIP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeLowIP1)).BeginInit();
            this.tbc_COMS2288.SuspendLayout();
            this.gbxDeviceOperation.SuspendLayout();
            this.gbxFileOperation.SuspendLayout();
            this.gbxFailSafeTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailSafeTime)).BeginInit();
            this.SuspendLayout();
            this.tmrPeriodic.Tick += new System.EventHandler(this.tmrPeriodic_Tick);
            // 
            // tab_DO
            // 
            this.tab_DO.BackColor = System.Drawing.SystemColors.Control;
            this.tab_DO.Controls.Add(this.gbxDO8);
            this.tab_DO.Controls.Add(this.gbxDO4);
            this.tab_DO.Controls.Add(this.gbxDO7);
            this.tab_DO.Controls.Add(this.gbxDO6);
            this.tab_DO.Controls.Add(this.gbxDO5);
            this.tab_DO.Controls.Add(this.gbxDO3);
            this.tab_DO.Controls.Add(this.gbxDO2);
            this.tab_DO.Controls.Add(this.gbxDO1);
            this.tab_DO.Location = new System.Drawing.Point(4, 22);
            this.tab_DO.Name = "tab_DO";
            this.tab_DO.Size = new System.Drawing.Size(1049, 584);
            this.tab_DO.TabIndex = 3;
            this.tab_DO.Text = "Digital Outputs";
            // 
            // gbxDO8
            this.gbxDO8.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO8.Controls.Add(this.nudPulseOffTimeDO8);
            this.gbxDO8.Controls.Add(this.nudPulseOnTimeDO8);
            this.gbxDO8.Controls.Add(this.gbxfailSafeDo8);
            this.gbxDO8.Controls.Add(this.lblPulseOffTimeDO8);
            this.gbxDO8.Controls.Add(this.lblPulseOnTimeDO8);
            this.gbxDO8.Controls.Add(this.cbxDO8Type);
            this.gbxDO8.Controls.Add(this.lblDO8Type);
            this.gbxDO8.Location = new System.Drawing.Point(783, 222);
            this.gbxDO8.Name = "gbxDO8";
            this.gbxDO8.Size = new System.Drawing.Size(254, 215);
            this.gbxDO8.TabIndex = 120;
            this.gbxDO8.TabStop = false;
            this.gbxDO8.Text = " DO -8";
            this.gbxDO8.TextColor = System.Drawing.Color.Blue;
            this.gbxDO8.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudPulseOffTimeDO8
            // 
            this.nudPulseOffTimeDO8.Location = new System.Drawing.Point(155, 83);
            this.nudPulseOffTimeDO8.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudPulseOffTimeDO8.Name = "nudPulseOffTimeDO8";
            this.nudPulseOffTimeDO8.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOffTimeDO8.TabIndex = 89;
            this.nudPulseOffTimeDO8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOffTimeDO8.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudPulseOnTimeDO8
            // 
            this.nudPulseOnTimeDO8.Location = new System.Drawing.Point(155, 51);
            this.nudPulseOnTimeDO8.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudPulseOnTimeDO8.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPulseOnTimeDO8.Name = "nudPulseOnTimeDO8";
            this.nudPulseOnTimeDO8.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOnTimeDO8.TabIndex = 88;
            this.nudPulseOnTimeDO8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOnTimeDO8.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxfailSafeDo8
            // 
            this.gbxfailSafeDo8.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxfailSafeDo8.Controls.Add(this.rdbFailsafeOffDO8);
            this.gbxfailSafeDo8.Controls.Add(this.rdbFailsafeOnDO8);
            this.gbxfailSafeDo8.Controls.Add(this.chkfailSafeEnableDO8);
            this.gbxfailSafeDo8.Controls.Add(this.lblFailsafeStsDO8);
            this.gbxfailSafeDo8.Location = new System.Drawing.Point(14, 118);
            this.gbxfailSafeDo8.Name = "gbxfailSafeDo8";
            this.gbxfailSafeDo8.Size = new System.Drawing.Size(227, 84);
            this.gbxfailSafeDo8.TabIndex = 87;
            this.gbxfailSafeDo8.TabStop = false;
            this.gbxfailSafeDo8.Text = " Fail Safe";
            this.gbxfailSafeDo8.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO8
            // 
            this.rdbFailsafeOffDO8.AutoSize = true;
            this.rdbFailsafeOffDO8.Location = new System.Drawing.Point(143, 57);
            this.rdbFailsafeOffDO8.Name = "rdbFailsafeOffDO8";
            this.rdbFailsafeOffDO8.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO8.TabIndex = 8;
            this.rdbFailsafeOffDO8.TabStop = true;
            this.rdbFailsafeOffDO8.Text = "OFF";
            this.rdbFailsafeOffDO8.UseVisualStyleBackColor = true;
            // 
            // rdbFailsafeOnDO8
            // 
            this.rdbFailsafeOnDO8.AutoSize = true;
            this.rdbFailsafeOnDO8.Location = new System.Drawing.Point(81, 57);
            this.rdbFailsafeOnDO8.Name = "rdbFailsafeOnDO8";
            this.rdbFailsafeOnDO8.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO8.TabIndex = 7;
            this.rdbFailsafeOnDO8.TabStop = true;
            this.rdbFailsafeOnDO8.Text = "ON";
            this.rdbFailsafeOnDO8.UseVisualStyleBackColor = true;
            // 
            // chkfailSafeEnableDO8
            // 
            this.chkfailSafeEnableDO8.AutoSize = true;
            this.chkfailSafeEnableDO8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO8.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO8.Name = "chkfailSafeEnableDO8";
            this.chkfailSafeEnableDO8.Size = new System.Drawing.Size(80, 17);
            this.chkfailSafeEnableDO8.TabIndex = 6;
            this.chkfailSafeEnableDO8.Text = "Enable       ";
            this.chkfailSafeEnableDO8.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO8.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);
            // 
            // lblFailsafeStsDO8
            // 
            this.lblFailsafeStsDO8.AutoSize = true;
            this.lblFailsafeStsDO8.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO8.Name = "lblFailsafeStsDO8";
            this.lblFailsafeStsDO8.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO8.TabIndex = 5;
            this.lblFailsafeStsDO8.Text = "Status";
            // 
            // lblPulseOffTimeDO8
            // 
            this.lblPulseOffTimeDO8.AutoSize = true;
            this.lblPulseOffTimeDO8.Location = new System.Drawing.Point(15, 94);
            this.lblPulseOffTimeDO8.Name = "lblPulseOffTimeDO8";
            this.lblPulseOffTimeDO8.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO8.TabIndex = 3;
            this.lblPulseOffTimeDO8.Text = "Pulse OFF Time ( x 10 mS )";
            // 
            // lblPulseOnTimeDO8
            // 
            this.lblPulseOnTimeDO8.AutoSize = true;
            this.lblPulseOnTimeDO8.Location = new System.Drawing.Point(15, 55);
            this.lblPulseOnTimeDO8.Name = "lblPulseOnTimeDO8";
            this.lblPulseOnTimeDO8.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO8.TabIndex = 2;
            this.lblPulseOnTimeDO8.Text = "Pulse ON Time ( x 10 mS )";
            // 
            // cbxDO8Type
            // 
            this.cbxDO8Type.FormattingEnabled = true;
            this.cbxDO8Type.Location = new System.Drawing.Point(155, 19);
            this.cbxDO8Type.Name = "cbxDO8Type";
            this.cbxDO8Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO8Type.TabIndex = 1;
            this.cbxDO8Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);
            // 
            // lblDO8Type
            // 
            this.lblDO8Type.AutoSize = true;
            this.lblDO8Type.Location = new System.Drawing.Point(15, 23);
            this.lblDO8Type.Name = "lblDO8Type";
            this.lblDO8Type.Size = new System.Drawing.Size(66, 13);
            this.lblDO8Type.TabIndex = 0;
            this.lblDO8Type.Text = "Output Type";
            // 
            // gbxDO4
            // 
            this.gbxDO4.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO4.Controls.Add(this.nudPulseOffTimeDO4);
            this.gbxDO4.Controls.Add(this.nudPulseOnTimeDO4);
            this.gbxDO4.Controls.Add(this.gbxfailSafeDo4);
            this.gbxDO4.Controls.Add(this.lblPulseOffTimeDO4);
            this.gbxDO4.Controls.Add(this.lblPulseOnTimeDO4);
            this.gbxDO4.Controls.Add(this.cbxDO4Type);
            this.gbxDO4.Controls.Add(this.lblDO4Type);
            this.gbxDO4.Location = new System.Drawing.Point(783, 5);
            this.gbxDO4.Name = "gbxDO4";
            this.gbxDO4.Size = new System.Drawing.Size(254, 215);
            this.gbxDO4.TabIndex = 119;
            this.gbxDO4.TabStop = false;
            this.gbxDO4.Text = " DO - 4";
            this.gbxDO4.TextColor = System.Drawing.Color.Blue;
            this.gbxDO4.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudPulseOffTimeDO4
            // 
            this.nudPulseOffTimeDO4.Location = new System.Drawing.Point(151, 83);
            this.nudPulseOffTimeDO4.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudPulseOffTimeDO4.Name = "nudPulseOffTimeDO4";
            this.nudPulseOffTimeDO4.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOffTimeDO4.TabIndex = 89;
            this.nudPulseOffTimeDO4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOffTimeDO4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudPulseOnTimeDO4
            // 
            this.nudPulseOnTimeDO4.Location = new System.Drawing.Point(151, 51);
            this.nudPulseOnTimeDO4.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudPulseOnTimeDO4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPulseOnTimeDO4.Name = "nudPulseOnTimeDO4";
            this.nudPulseOnTimeDO4.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOnTimeDO4.TabIndex = 88;
            this.nudPulseOnTimeDO4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOnTimeDO4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxfailSafeDo4
            // 
            this.gbxfailSafeDo4.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxfailSafeDo4.Controls.Add(this.rdbFailsafeOffDO4);
            this.gbxfailSafeDo4.Controls.Add(this.rdbFailsafeOnDO4);
            this.gbxfailSafeDo4.Controls.Add(this.chkfailSafeEnableDO4);
            this.gbxfailSafeDo4.Controls.Add(this.lblFailsafeStsDO4);
            this.gbxfailSafeDo4.Location = new System.Drawing.Point(14, 119);
            this.gbxfailSafeDo4.Name = "gbxfailSafeDo4";
            this.gbxfailSafeDo4.Size = new System.Drawing.Size(227, 84);
            this.gbxfailSafeDo4.TabIndex = 87;
            this.gbxfailSafeDo4.TabStop = false;
            this.gbxfailSafeDo4.Text = " Fail Safe ";
            this.gbxfailSafeDo4.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO4
            // 
            this.rdbFailsafeOffDO4.AutoSize = true;
            this.rdbFailsafeOffDO4.Location = new System.Drawing.Point(143, 57);
            this.rdbFailsafeOffDO4.Name = "rdbFailsafeOffDO4";
            this.rdbFailsafeOffDO4.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO4.TabIndex = 8;
            this.rdbFailsafeOffDO4.TabStop = true;
            this.rdbFailsafeOffDO4.Text = "OFF";
            this.rdbFailsafeOffDO4.UseVisualStyleBackColor = true;
            // 
            // rdbFailsafeOnDO4
            // 
            this.rdbFailsafeOnDO4.AutoSize = true;
            this.rdbFailsafeOnDO4.Location = new System.Drawing.Point(81, 57);
            this.rdbFailsafeOnDO4.Name = "rdbFailsafeOnDO4";
            this.rdbFailsafeOnDO4.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO4.TabIndex = 7;
            this.rdbFailsafeOnDO4.TabStop = true;
            this.rdbFailsafeOnDO4.Text = "ON";
            this.rdbFailsafeOnDO4.UseVisualStyleBackColor = true;
            // 
            // chkfailSafeEnableDO4
            // 
            this.chkfailSafeEnableDO4.AutoSize = true;
            this.chkfailSafeEnableDO4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO4.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO4.Name = "chkfailSafeEnableDO4";
            this.chkfailSafeEnableDO4.Size = new System.Drawing.Size(80, 17);
            this.chkfailSafeEnableDO4.TabIndex = 6;
            this.chkfailSafeEnableDO4.Text = "Enable       ";
            this.chkfailSafeEnableDO4.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO4.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);
            // 
            // lblFailsafeStsDO4
            // 
            this.lblFailsafeStsDO4.AutoSize = true;
            this.lblFailsafeStsDO4.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO4.Name = "lblFailsafeStsDO4";
            this.lblFailsafeStsDO4.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO4.TabIndex = 5;
            this.lblFailsafeStsDO4.Text = "Status";
            // 
            // lblPulseOffTimeDO4
            // 
            this.lblPulseOffTimeDO4.AutoSize = true;
            this.lblPulseOffTimeDO4.Location = new System.Drawing.Point(11, 87);
            this.lblPulseOffTimeDO4.Name = "lblPulseOffTimeDO4";
            this.lblPulseOffTimeDO4.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO4.TabIndex = 3;
            this.lblPulseOffTimeDO4.Text = "Pulse OFF Time ( x 10 mS )";
            // 
            // lblPulseOnTimeDO4
            // 
            this.lblPulseOnTimeDO4.AutoSize = true;
            this.lblPulseOnTimeDO4.Location = new System.Drawing.Point(11, 55);
            this.lblPulseOnTimeDO4.Name = "lblPulseOnTimeDO4";
            this.lblPulseOnTimeDO4.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO4.TabIndex = 2;
            this.lblPulseOnTimeDO4.Text = "Pulse ON Time ( x 10 mS )";
            // 
            // cbxDO4Type
            // 
            this.cbxDO4Type.FormattingEnabled = true;
            this.cbxDO4Type.Location = new System.Drawing.Point(151, 19);
            this.cbxDO4Type.Name = "cbxDO4Type";
            this.cbxDO4Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO4Type.TabIndex = 1;
            this.cbxDO4Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);
            // 
            // lblDO4Type
            // 
            this.lblDO4Type.AutoSize = true;
            this.lblDO4Type.Location = new System.Drawing.Point(11, 23);
            this.lblDO4Type.Name = "lblDO4Type";
            this.lblDO4Type.Size = new System.Drawing.Size(66, 13);
            this.lblDO4Type.TabIndex = 0;
            this.lblDO4Type.Text = "Output Type";
            // 
            // gbxDO7
            // 
            this.gbxDO7.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO7.Controls.Add(this.nudPulseOffTimeDO7);
            this.gbxDO7.Controls.Add(this.nudPulseOnTimeDO7);
            this.gbxDO7.Controls.Add(this.gbxfailSafeDo7);
            this.gbxDO7.Controls.Add(this.lblPulseOffTimeDO7);
            this.gbxDO7.Controls.Add(this.lblPulseOnTimeDO7);
            this.gbxDO7.Controls.Add(this.cbxDO7Type);
            this.gbxDO7.Controls.Add(this.lblDO7Type);
            this.gbxDO7.Location = new System.Drawing.Point(523, 222);
            this.gbxDO7.Name = "gbxDO7";
            this.gbxDO7.Size = new System.Drawing.Size(254, 215);
            this.gbxDO7.TabIndex = 119;
            this.gbxDO7.TabStop = false;
            this.gbxDO7.Text = " DO - 7";
            this.gbxDO7.TextColor = System.Drawing.Color.Blue;
            this.gbxDO7.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudPulseOffTimeDO7
            // 
            this.nudPulseOffTimeDO7.Location = new System.Drawing.Point(155, 83);
            this.nudPulseOffTimeDO7.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudPulseOffTimeDO7.Name = "nudPulseOffTimeDO7";
            this.nudPulseOffTimeDO7.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOffTimeDO7.TabIndex = 89;
            this.nudPulseOffTimeDO7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOffTimeDO7.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudPulseOnTimeDO7
            // 
            this.nudPulseOnTimeDO7.Location = new System.Drawing.Point(155, 51);
            this.nudPulseOnTimeDO7.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudPulseOnTimeDO7.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPulseOnTimeDO7.Name = "nudPulseOnTimeDO7";
            this.nudPulseOnTimeDO7.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOnTimeDO7.TabIndex = 88;
            this.nudPulseOnTimeDO7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOnTimeDO7.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxfailSafeDo7
            // 
            this.gbxfailSafeDo7.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxfailSafeDo7.Controls.Add(this.rdbFailsafeOffDO7);
            this.gbxfailSafeDo7.Controls.Add(this.rdbFailsafeOnDO7);
            this.gbxfailSafeDo7.Controls.Add(this.chkfailSafeEnableDO7);
            this.gbxfailSafeDo7.Controls.Add(this.lblFailsafeStsDO7);
            this.gbxfailSafeDo7.Location = new System.Drawing.Point(15, 118);
            this.gbxfailSafeDo7.Name = "gbxfailSafeDo7";
            this.gbxfailSafeDo7.Size = new System.Drawing.Size(227, 84);
            this.gbxfailSafeDo7.TabIndex = 87;
            this.gbxfailSafeDo7.TabStop = false;
            this.gbxfailSafeDo7.Text = " Fail Safe";
            this.gbxfailSafeDo7.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO7
            // 
            this.rdbFailsafeOffDO7.AutoSize = true;
            this.rdbFailsafeOffDO7.Location = new System.Drawing.Point(143, 57);
            this.rdbFailsafeOffDO7.Name = "rdbFailsafeOffDO7";
            this.rdbFailsafeOffDO7.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO7.TabIndex = 8;
            this.rdbFailsafeOffDO7.TabStop = true;
            this.rdbFailsafeOffDO7.Text = "OFF";
            this.rdbFailsafeOffDO7.UseVisualStyleBackColor = true;
            // 
            // rdbFailsafeOnDO7
            // 
            this.rdbFailsafeOnDO7.AutoSize = true;
            this.rdbFailsafeOnDO7.Location = new System.Drawing.Point(81, 57);
            this.rdbFailsafeOnDO7.Name = "rdbFailsafeOnDO7";
            this.rdbFailsafeOnDO7.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO7.TabIndex = 7;
            this.rdbFailsafeOnDO7.TabStop = true;
            this.rdbFailsafeOnDO7.Text = "ON";
            this.rdbFailsafeOnDO7.UseVisualStyleBackColor = true;
            // 
            // chkfailSafeEnableDO7
            // 
            this.chkfailSafeEnableDO7.AutoSize = true;
            this.chkfailSafeEnableDO7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO7.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO7.Name = "chkfailSafeEnableDO7";
            this.chkfailSafeEnableDO7.Size = new System.Drawing.Size(80, 17);
            this.chkfailSafeEnableDO7.TabIndex = 6;
            this.chkfailSafeEnableDO7.Text = "Enable       ";
            this.chkfailSafeEnableDO7.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO7.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);
            // 
            // lblFailsafeStsDO7
            // 
            this.lblFailsafeStsDO7.AutoSize = true;
            this.lblFailsafeStsDO7.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO7.Name = "lblFailsafeStsDO7";
            this.lblFailsafeStsDO7.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO7.TabIndex = 5;
            this.lblFailsafeStsDO7.Text = "Status";
            // 
            // lblPulseOffTimeDO7
            // 
            this.lblPulseOffTimeDO7.AutoSize = true;
            this.lblPulseOffTimeDO7.Location = new System.Drawing.Point(15, 94);
            this.lblPulseOffTimeDO7.Name = "lblPulseOffTimeDO7";
            this.lblPulseOffTimeDO7.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO7.TabIndex = 3;
            this.lblPulseOffTimeDO7.Text = "Pulse OFF Time ( x 10 mS )";
            // 
            // lblPulseOnTimeDO7
            // 
            this.lblPulseOnTimeDO7.AutoSize = true;
            this.lblPulseOnTimeDO7.Location = new System.Drawing.Point(15, 55);
            this.lblPulseOnTimeDO7.Name = "lblPulseOnTimeDO7";
            this.lblPulseOnTimeDO7.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO7.TabIndex = 2;
            this.lblPulseOnTimeDO7.Text = "Pulse ON Time ( x 10 mS )";
            // 
            // cbxDO7Type
            // 
            this.cbxDO7Type.FormattingEnabled = true;
            this.cbxDO7Type.Location = new System.Drawing.Point(155, 19);
            this.cbxDO7Type.Name = "cbxDO7Type";
            this.cbxDO7Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO7Type.TabIndex = 1;
            this.cbxDO7Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);
            // 
            // lblDO7Type
            // 
            this.lblDO7Type.AutoSize = true;
            this.lblDO7Type.Location = new System.Drawing.Point(15, 23);
            this.lblDO7Type.Name = "lblDO7Type";
            this.lblDO7Type.Size = new System.Drawing.Size(66, 13);
            this.lblDO7Type.TabIndex = 0;
            this.lblDO7Type.Text = "Output Type";
            // 
            // gbxDO6
            // 
            this.gbxDO6.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO6.Controls.Add(this.nudPulseOffTimeDO6);
            this.gbxDO6.Controls.Add(this.nudPulseOnTimeDO6);
            this.gbxDO6.Controls.Add(this.gbxfailSafeDo6);
            this.gbxDO6.Controls.Add(this.lblPulseOffTimeDO6);
            this.gbxDO6.Controls.Add(this.lblPulseOnTimeDO6);
            this.gbxDO6.Controls.Add(this.cbxDO6Type);
            this.gbxDO6.Controls.Add(this.lblDO6Type);
            this.gbxDO6.Location = new System.Drawing.Point(263, 222);
            this.gbxDO6.Name = "gbxDO6";
            this.gbxDO6.Size = new System.Drawing.Size(254, 215);
            this.gbxDO6.TabIndex = 118;
            this.gbxDO6.TabStop = false;
            this.gbxDO6.Text = " DO -6";
            this.gbxDO6.TextColor = System.Drawing.Color.Blue;
            this.gbxDO6.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudPulseOffTimeDO6
            // 
            this.nudPulseOffTimeDO6.Location = new System.Drawing.Point(155, 83);
            this.nudPulseOffTimeDO6.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudPulseOffTimeDO6.Name = "nudPulseOffTimeDO6";
            this.nudPulseOffTimeDO6.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOffTimeDO6.TabIndex = 89;
            this.nudPulseOffTimeDO6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOffTimeDO6.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudPulseOnTimeDO6
            // 
            this.nudPulseOnTimeDO6.Location = new System.Drawing.Point(155, 51);
            this.nudPulseOnTimeDO6.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudPulseOnTimeDO6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPulseOnTimeDO6.Name = "nudPulseOnTimeDO6";
            this.nudPulseOnTimeDO6.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOnTimeDO6.TabIndex = 88;
            this.nudPulseOnTimeDO6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOnTimeDO6.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxfailSafeDo6
            // 
            this.gbxfailSafeDo6.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxfailSafeDo6.Controls.Add(this.rdbFailsafeOffDO6);
            this.gbxfailSafeDo6.Controls.Add(this.rdbFailsafeOnDO6);
            this.gbxfailSafeDo6.Controls.Add(this.chkfailSafeEnableDO6);
            this.gbxfailSafeDo6.Controls.Add(this.lblFailsafeStsDO6);
            this.gbxfailSafeDo6.Location = new System.Drawing.Point(14, 118);
            this.gbxfailSafeDo6.Name = "gbxfailSafeDo6";
            this.gbxfailSafeDo6.Size = new System.Drawing.Size(227, 84);
            this.gbxfailSafeDo6.TabIndex = 87;
            this.gbxfailSafeDo6.TabStop = false;
            this.gbxfailSafeDo6.Text = " Fail Safe";
            this.gbxfailSafeDo6.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO6
            // 
            this.rdbFailsafeOffDO6.AutoSize = true;
            this.rdbFailsafeOffDO6.Location = new System.Drawing.Point(143, 57);
            this.rdbFailsafeOffDO6.Name = "rdbFailsafeOffDO6";
            this.rdbFailsafeOffDO6.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO6.TabIndex = 8;
            this.rdbFailsafeOffDO6.TabStop = true;
            this.rdbFailsafeOffDO6.Text = "OFF";
            this.rdbFailsafeOffDO6.UseVisualStyleBackColor = true;
            // 
            // rdbFailsafeOnDO6
            // 
            this.rdbFailsafeOnDO6.AutoSize = true;
            this.InitializeDOAndDIPages();
            this.InitializeAOPageAndAI2();
            this.InitializeAI1AndOperations();
            this.InitializeFailSafeTimeAndResumeLayout();
        }

        #endregion
    }
}
