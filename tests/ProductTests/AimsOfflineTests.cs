/*
 * Drives the AIMS Configuration Tool's FormMain and its parameter forms with no device attached.
 * The tests check default values, how controls enable and limit one another, the range check that
 * blocks a write, and parameter files written and read back. Each instance of the class gets its
 * own folder under the temp path for the files it writes, and Dispose calls Ui.Reset after each
 * test. The static helpers are shared with AimsOnlineTests. StartMain shows FormMain with a model
 * and version index, and OpenOffline clicks Offline and waits for the default-values message.
 * WriteFile and ReadFile answer the file dialog and then await the message the button leads to.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AIMSConfigurationTool;
using Xunit;

namespace ProductTests
{
    /// <summary>The AIMS Configuration Tool offline: FormMain opens the parameter forms, which work on defaults and files.</summary>
    public class AimsOfflineTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test writes into a folder of its
        /// own. The "N" format gives the GUID as 32 hex digits with no hyphens, which keeps the
        /// folder name short and valid.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "aims-" + Guid.NewGuid().ToString("N"));

        public AimsOfflineTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // xUnit calls Dispose after each test, whether the test passed or failed, so Ui.Reset
            // runs every time.
            Ui.Reset();
        }

        internal static FormMain StartMain(int model, int version)
        {
            // The model is set before the version, and every test keeps this order. The pairs used
            // here open these forms: (0, 0) opens COMS2288 and (0, 1) opens
            // FormCOMS40C4Parameters. Model 1 opens the SIG form; versions 0, 1, 2, 3 and 4 are
            // named SIG-221D, SIG-351D, SIG-352D, SIG-351T and SIG-352T.
            FormMain main = new FormMain();
            main.Show();
            Ui.Get<ComboBox>(main, "cbxModel").SelectedIndex = model;
            Ui.Get<ComboBox>(main, "cbxVersion").SelectedIndex = version;
            return main;
        }

        /// <summary>Opens the parameter form offline and answers the default-values notice its first paint shows.</summary>
        internal static T OpenOffline<T>(FormMain main) where T : Form
        {
            // notice stays null until the default-values message has been answered. That lets the
            // WaitFor below tell whether the message has come yet.
            string notice = null;
            // The answer is registered before the click, because the message can appear as soon as
            // the new form paints, and that can happen before this method looks for it.
            Ui.AnswerMessageBox("application default values", DialogResult.OK, text => notice = text);
            Ui.Get<Button>(main, "btnOffline").PerformClick();
            // The form is already open once PerformClick returns. Single fails the test if the
            // click opened no form of type T, or if more than one form of that type is open.
            T form = Application.OpenForms.OfType<T>().Single();
            // WaitFor returns false if the message doesn't come in time, and the assertion then
            // fails. So the form is returned only after its notice has been shown and answered.
            Assert.True(Ui.WaitFor(() => notice != null));
            return form;
        }

        private static string ShownMessage(Action action, string match)
        {
            // The callback keeps the text of each message that matches, so the method returns the
            // full text of the message the action led to. The test fails if no such message
            // appears before WaitFor gives up.
            string seen = null;
            Ui.AnswerMessageBox(match, DialogResult.OK, text => seen = text);
            action();
            Assert.True(Ui.WaitFor(() => seen != null));
            return seen;
        }

        private static T Control<T>(Form form, string name) where T : Control
        {
            return Ui.Get<T>(form, name);
        }

        internal static void WriteFile(Form form, string path)
        {
            // The file dialog gets its path before the click. The write only counts once the
            // "Successfully Written to File" message appears, so a write the form refuses fails
            // the test here.
            Ui.AnswerFileDialog(path);
            ShownMessage(() => Control<Button>(form, "btnWriteToFile").PerformClick(), "Successfully Written to File");
        }

        internal static string ReadFile(Form form, string path, string answer)
        {
            // answer is part of the expected message text. Callers pass "Successfully Read from
            // File" to expect success, or "Incompatible" or "not a Parameter File" to expect a
            // refusal, and they get the whole message back.
            Ui.AnswerFileDialog(path);
            return ShownMessage(() => Control<Button>(form, "btnReadFromFile").PerformClick(), answer);
        }

        [Fact]
        public void MainOpensTheChosenFormOfflineAndShowsAgainWhenItCloses()
        {
            // FormMain hides itself while the parameter form is open and shows again once that
            // form has closed.
            FormMain main = StartMain(0, 0);
            Assert.Equal("COMS2288", main.VersionName);
            FormCOMS2288Parameters form = OpenOffline<FormCOMS2288Parameters>(main);
            Assert.Equal("COMS2288 : Default Parameter Values", form.Text);
            Assert.False(main.Visible);
            form.Close();
            Assert.True(main.Visible);

            // Model 1 with version 3 opens the SIG form titled SIG-351T. GetVersionName returns a
            // fallback text naming both indexes for a pair it doesn't know, here (1, 9).
            Ui.Get<ComboBox>(main, "cbxModel").SelectedIndex = 1;
            Ui.Get<ComboBox>(main, "cbxVersion").SelectedIndex = 3;
            FormISOSIGParameters sig = OpenOffline<FormISOSIGParameters>(main);
            Assert.Equal("SIG-351T : Default Parameter Values", sig.Text);
            Assert.Equal("Unknown Device (1, 9)", main.GetVersionName(1, 9));
        }

        [Fact]
        public void OnlineWithoutPortNameOpensNothing()
        {
            // No port has been entered, so Online stops at a message. FormMain stays the only open
            // form and is still visible.
            FormMain main = StartMain(0, 0);
            string message = ShownMessage(() => Ui.Get<Button>(main, "btnOnline").PerformClick(), "serial port");
            Assert.StartsWith("Select or enter the serial port", message);
            Assert.Equal(new[] { main }, Application.OpenForms.Cast<Form>().ToArray());
            Assert.True(main.Visible);
        }

        [Fact]
        public void Coms2288DefaultsAndDependentControls()
        {
            FormCOMS2288Parameters form = OpenOffline<FormCOMS2288Parameters>(StartMain(0, 0));
            // By default input 1 is "4 to 20 mA" with signal limits 4 and 20. For that input the
            // units list is disabled and the resolution list is enabled.
            ComboBox input = Control<ComboBox>(form, "cbxInputTypeIP1");
            Assert.Equal("4 to 20 mA", input.Text);
            Assert.Equal(4m, Control<NumericUpDown>(form, "nudSignalLowIP1").Value);
            Assert.Equal(20m, Control<NumericUpDown>(form, "nudSignalHighIP1").Value);
            Assert.False(Control<ComboBox>(form, "cbxUnitsIP1").Enabled);
            Assert.True(Control<ComboBox>(form, "cbxResolutionIP1").Enabled);

            // Input index 1 swaps which controls are enabled: units turns on, while resolution and
            // signal low turn off. The alarm 1 set point takes the range -200 to 1376 and stays
            // disabled while no alarm type is chosen.
            input.SelectedIndex = 1;
            NumericUpDown alarmSp = Control<NumericUpDown>(form, "nudAlarm_1_SP_IP1");
            Assert.True(Control<ComboBox>(form, "cbxUnitsIP1").Enabled);
            Assert.False(Control<ComboBox>(form, "cbxResolutionIP1").Enabled);
            Assert.False(Control<NumericUpDown>(form, "nudSignalLowIP1").Enabled);
            Assert.Equal(new[] { -200m, 1376m }, new[] { alarmSp.Minimum, alarmSp.Maximum });
            Assert.False(alarmSp.Enabled);

            // Units index 1 moves the set point's range to -328 to 2508. Alarm type index 2 then
            // enables the set point and puts its value at the top of that range, 2508.
            Control<ComboBox>(form, "cbxUnitsIP1").SelectedIndex = 1;
            Assert.Equal(new[] { -328m, 2508m }, new[] { alarmSp.Minimum, alarmSp.Maximum });
            Control<ComboBox>(form, "cbx_Alarm_1_Type_IP1").SelectedIndex = 2;
            Assert.True(alarmSp.Enabled);
            Assert.Equal(2508m, alarmSp.Value);
            // After input index 3, choosing alarm type 2 gives 3219. So the set point's value
            // follows the limits of the input and units currently selected.
            input.SelectedIndex = 3;
            Control<ComboBox>(form, "cbx_Alarm_1_Type_IP1").SelectedIndex = 2;
            Assert.Equal(3219m, alarmSp.Value);

            // Input index 10 with resolution index 3 gives range high 3 decimal places and a
            // maximum of 30. Turning alarm type 1 to index 2 and back to 0 leaves the set point at
            // 0.
            input.SelectedIndex = 10;
            Control<ComboBox>(form, "cbxResolutionIP1").SelectedIndex = 3;
            NumericUpDown rangeHigh = Control<NumericUpDown>(form, "nudRangeHighIP1");
            Assert.Equal(3, rangeHigh.DecimalPlaces);
            Assert.Equal(30m, rangeHigh.Maximum);
            Control<ComboBox>(form, "cbx_Alarm_1_Type_IP1").SelectedIndex = 2;
            Control<ComboBox>(form, "cbx_Alarm_1_Type_IP1").SelectedIndex = 0;
            Assert.Equal(0m, alarmSp.Value);
            // Input index 15 changes signal low to -10.
            input.SelectedIndex = 15;
            Assert.Equal(-10m, Control<NumericUpDown>(form, "nudSignalLowIP1").Value);

            // Each clip value is enabled only while its clip box is checked. The test checks this
            // for input 1's low clip and input 2's high clip.
            CheckBox loClip = Control<CheckBox>(form, "chkLoClipIP1");
            loClip.Checked = true;
            Assert.True(Control<NumericUpDown>(form, "nudLowClipValueIP1").Enabled);
            loClip.Checked = false;
            Assert.False(Control<NumericUpDown>(form, "nudLowClipValueIP1").Enabled);
            NumericUpDown hiClipValue2 = Control<NumericUpDown>(form, "nudHighClipValueIP2");
            Assert.False(hiClipValue2.Enabled);
            Control<CheckBox>(form, "chkHiClipIP2").Checked = true;
            Assert.True(hiClipValue2.Enabled);

            // AO1's fail-safe counts box is enabled only while AO1's fail-safe box is checked.
            NumericUpDown aoFailSafeCounts = Control<NumericUpDown>(form, "nudAO1FailSafeCounts");
            Assert.False(aoFailSafeCounts.Enabled);
            Control<CheckBox>(form, "chkAO1FailSafeEnable").Checked = true;
            Assert.True(aoFailSafeCounts.Enabled);

            // DO3 type 1 enables the on time but not the off time. Type 2 enables the off time as
            // well.
            ComboBox doType = Control<ComboBox>(form, "cbxDO3Type");
            doType.SelectedIndex = 1;
            Assert.False(Control<NumericUpDown>(form, "nudPulseOffTimeDO3").Enabled);
            Assert.True(Control<NumericUpDown>(form, "nudPulseOnTimeDO3").Enabled);
            doType.SelectedIndex = 2;
            Assert.True(Control<NumericUpDown>(form, "nudPulseOffTimeDO3").Enabled);

            // Unchecking fail-safe disables the On and Off buttons, and Off becomes checked even
            // though On had been checked before.
            CheckBox failSafe = Control<CheckBox>(form, "chkfailSafeEnableDO3");
            failSafe.Checked = true;
            Assert.True(Control<RadioButton>(form, "rdbFailsafeOnDO3").Enabled);
            Control<RadioButton>(form, "rdbFailsafeOnDO3").Checked = true;
            failSafe.Checked = false;
            Assert.False(Control<RadioButton>(form, "rdbFailsafeOnDO3").Enabled);
            Assert.True(Control<RadioButton>(form, "rdbFailsafeOffDO3").Checked);
        }

        [Fact]
        public void Coms2288ParameterFileRoundTripKeepsDigitalOutputEdits()
        {
            string path = Path.Combine(folder, "coms.dat");
            FormMain main = StartMain(0, 0);
            FormCOMS2288Parameters form = OpenOffline<FormCOMS2288Parameters>(main);
            TabControl tabs = Control<TabControl>(form, "tbc_COMS2288");
            // The DO tab is selected and the type list focused before the change, as with an edit
            // made on screen. The tests do this before each edit they expect to be kept.
            tabs.SelectedTab = Control<TabPage>(form, "tab_DO");
            Control<ComboBox>(form, "cbxDO2Type").Focus();
            Control<ComboBox>(form, "cbxDO2Type").SelectedIndex = 2;
            Control<NumericUpDown>(form, "nudPulseOffTimeDO2").Value = 250;
            Control<CheckBox>(form, "chkfailSafeEnableDO2").Checked = true;
            Control<RadioButton>(form, "rdbFailsafeOnDO2").Checked = true;
            WriteFile(form, path);
            form.Close();

            // A newly opened form starts on defaults, with DO2 type 0. So the values asserted
            // after ReadFile can only have come from the file.
            form = OpenOffline<FormCOMS2288Parameters>(main);
            Assert.Equal(0, Control<ComboBox>(form, "cbxDO2Type").SelectedIndex);
            ReadFile(form, path, "Successfully Read from File");
            Assert.Equal(2, Control<ComboBox>(form, "cbxDO2Type").SelectedIndex);
            Assert.Equal(250m, Control<NumericUpDown>(form, "nudPulseOffTimeDO2").Value);
            Assert.True(Control<CheckBox>(form, "chkfailSafeEnableDO2").Checked);
            Assert.True(Control<RadioButton>(form, "rdbFailsafeOnDO2").Checked);
            // Input 1 keeps its default signal low of 4, which the file held unchanged. The title
            // now names the path the values were read from.
            Assert.Equal(4m, Control<NumericUpDown>(form, "nudSignalLowIP1").Value);
            Assert.Equal("COMS2288 : Parameter Values from File " + path, form.Text);
        }

        [Fact]
        public void InconsistentValuesAreReportedAndNotSaved()
        {
            FormCOMS2288Parameters form = OpenOffline<FormCOMS2288Parameters>(StartMain(0, 0));
            // On COMS2288, range low 150 for input 2 is above its range high, so the write is
            // refused with a message naming AI-2. Each of the three forms is opened from a new
            // FormMain.
            Control<NumericUpDown>(form, "nudRangeLowIP2").Focus();
            Control<NumericUpDown>(form, "nudRangeLowIP2").Value = 150m;
            Assert.Equal("AI-2: Range Low must be less than Range High.", RefusedWrite(form));

            FormISOSIGParameters sig = OpenOffline<FormISOSIGParameters>(StartMain(1, 0));
            Control<NumericUpDown>(sig, "nudRangeLow").Focus();
            // On SIG-221D a range low equal to range high is refused too, so low must be strictly
            // less than high. SIG's message names no input.
            Control<NumericUpDown>(sig, "nudRangeLow").Value = Control<NumericUpDown>(sig, "nudRangeHigh").Value;
            Assert.Equal("Range Low must be less than Range High.", RefusedWrite(sig));

            FormCOMS40C4Parameters c4 = OpenOffline<FormCOMS40C4Parameters>(StartMain(0, 1));
            Control<NumericUpDown>(c4, "nudRangeLow").Focus();
            // COMS40C4 (model 0, version 1) names the input in its message, as AI-1, like COMS2288
            // does.
            Control<NumericUpDown>(c4, "nudRangeLow").Value = 100m;
            Assert.Equal("AI-1: Range Low must be less than Range High.", RefusedWrite(c4));
        }

        /// <summary>File Write with values that fail the check: returns the error shown; no file is written.</summary>
        private string RefusedWrite(Form form)
        {
            // The file name is new for each call, so File.Exists can only be true if this click
            // wrote the file.
            string path = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".dat");
            string error = null;
            // error is read as soon as the click returns, with no WaitFor, so the refusal has to
            // be shown during the click itself.
            Ui.AnswerMessageBox("must be less than", DialogResult.OK, text => error = text);
            // The success message gets an answer as well. If a write goes through, its message is
            // answered rather than left open, and File.Exists then fails the test.
            Ui.AnswerMessageBox("Successfully Written", DialogResult.OK);
            Ui.AnswerFileDialog(path);
            Control<Button>(form, "btnWriteToFile").PerformClick();
            Assert.False(File.Exists(path));
            return error;
        }

        [Fact]
        public void ParameterFilesOfAnotherDeviceOrKindAreRefused()
        {
            string sigFile = Path.Combine(folder, "sig.dat");
            string textFile = Path.Combine(folder, "notes.dat");
            // A plain text file with a .dat name, which must be refused as not a parameter file.
            File.WriteAllText(textFile, "not a parameter file");
            FormMain main = StartMain(1, 0);
            FormISOSIGParameters sig = OpenOffline<FormISOSIGParameters>(main);
            // The file is written by SIG-221D (model 1, version 0) and then read by SIG-351D
            // (version 1). The refusal names both the file's device and the selected one.
            WriteFile(sig, sigFile);
            sig.Close();

            Ui.Get<ComboBox>(main, "cbxVersion").SelectedIndex = 1;
            sig = OpenOffline<FormISOSIGParameters>(main);
            string mismatch = ReadFile(sig, sigFile, "Incompatible");
            Assert.Contains("File Device     :  SIG-221D", mismatch);
            Assert.Contains("Selected Device :  SIG-351D", mismatch);
            ReadFile(sig, textFile, "not a Parameter File");
            sig.Close();

            // The COMS2288 form refuses both the SIG file and the text file as not parameter
            // files. Its title still shows default values, so nothing was loaded.
            Ui.Get<ComboBox>(main, "cbxModel").SelectedIndex = 0;
            FormCOMS2288Parameters coms = OpenOffline<FormCOMS2288Parameters>(main);
            ReadFile(coms, sigFile, "not a Parameter File");
            ReadFile(coms, textFile, "not a Parameter File");
            Assert.Equal("COMS2288 : Default Parameter Values", coms.Text);
        }

        [Theory]
        [InlineData(0, "SIG-221D", false, false)]
        [InlineData(2, "SIG-352D", true, false)]
        [InlineData(3, "SIG-351T", false, true)]
        [InlineData(4, "SIG-352T", true, true)]
        public void SigDefaultsPerVersion(int version, string name, bool output2, bool zeroOffset)
        {
            // Per the data rows, output 2 is enabled only on versions 2 and 4 (the 352 models),
            // and the zero offset only on versions 3 and 4 (the T models). Range high starts at
            // 1376 on the T models and at 20 on the others.
            FormISOSIGParameters form = OpenOffline<FormISOSIGParameters>(StartMain(1, version));
            Assert.Equal(name + " : Default Parameter Values", form.Text);
            Assert.Equal(output2, Control<GroupBox>(form, "gbxOutput_2").Enabled);
            Assert.Equal(zeroOffset, Control<NumericUpDown>(form, "nudZeroOffset").Enabled);
            Assert.Equal(4m, Control<NumericUpDown>(form, "nudSignalLow_OP1").Value);
            Assert.Equal(20m, Control<NumericUpDown>(form, "nudSignalHigh_OP1").Value);
            NumericUpDown rangeHigh = Control<NumericUpDown>(form, "nudRangeHigh");
            Assert.Equal(zeroOffset ? 1376m : 20m, rangeHigh.Value);
        }

        [Fact]
        public void SigInputAndOutputChangesUpdateUnitsAndLimits()
        {
            FormISOSIGParameters form = OpenOffline<FormISOSIGParameters>(StartMain(1, 2));
            ComboBox input = Control<ComboBox>(form, "cbxInput");
            NumericUpDown rangeLow = Control<NumericUpDown>(form, "nudRangeLow");
            NumericUpDown rangeHigh = Control<NumericUpDown>(form, "nudRangeHigh");
            // On SIG-352D, input index 5 puts V in the label. Range low's minimum and range high's
            // maximum become 1 and 5, and both values are moved to those limits.
            input.SelectedIndex = 5;
            Assert.Equal("Range High (V)", Control<Label>(form, "lblRangeHigh").Text);
            Assert.Equal(new[] { 1m, 5m, 1m, 5m }, new[] { rangeLow.Minimum, rangeHigh.Maximum, rangeLow.Value, rangeHigh.Value });
            // Output 2 type index 0 sets its signal low and high to 0 and 10.
            Control<ComboBox>(form, "cbxOutPutType_OP2").SelectedIndex = 0;
            Assert.Equal(new[] { 0m, 10m }, new[] { Control<NumericUpDown>(form, "nudSignalLow_OP2").Value, Control<NumericUpDown>(form, "nudSignalHigh_OP2").Value });
            form.Dispose();

            // A new FormMain is opened for SIG-352T (version 4). Input index 8 gives °C with a
            // range high maximum of 850, and input index 9 gives mV with two decimals and disables
            // the zero offset.
            form = OpenOffline<FormISOSIGParameters>(StartMain(1, 4));
            input = Control<ComboBox>(form, "cbxInput");
            input.SelectedIndex = 8;
            rangeHigh = Control<NumericUpDown>(form, "nudRangeHigh");
            Assert.Equal("Range High (°C)", Control<Label>(form, "lblRangeHigh").Text);
            Assert.Equal(850m, rangeHigh.Maximum);
            input.SelectedIndex = 9;
            Assert.Equal("Range High (mV)", Control<Label>(form, "lblRangeHigh").Text);
            Assert.Equal(2, rangeHigh.DecimalPlaces);
            Assert.False(Control<NumericUpDown>(form, "nudZeroOffset").Enabled);
        }

        [Fact]
        public void SigParameterFileRoundTrip()
        {
            string path = Path.Combine(folder, "sig352t.dat");
            FormMain main = StartMain(1, 4);
            FormISOSIGParameters form = OpenOffline<FormISOSIGParameters>(main);
            Control<ComboBox>(form, "cbxInput").Focus();
            Control<ComboBox>(form, "cbxInput").SelectedIndex = 8;
            // Fractional values, 400.5 and 12.5, check that decimals survive the trip through the
            // file.
            Control<NumericUpDown>(form, "nudRangeHigh").Value = 400.5m;
            Control<NumericUpDown>(form, "nudFilter").Value = 12.5m;
            Control<ComboBox>(form, "cbxOutPutType_OP2").SelectedIndex = 3;
            WriteFile(form, path);
            form.Close();

            form = OpenOffline<FormISOSIGParameters>(main);
            // A newly opened form is read from the file. Input, range high, filter and output 2
            // type come back as written, and output 2's signal shows 0 and 20 for type 3.
            ReadFile(form, path, "Successfully Read from File");
            Assert.Equal(8, Control<ComboBox>(form, "cbxInput").SelectedIndex);
            Assert.Equal(400.5m, Control<NumericUpDown>(form, "nudRangeHigh").Value);
            Assert.Equal(12.5m, Control<NumericUpDown>(form, "nudFilter").Value);
            Assert.Equal(3, Control<ComboBox>(form, "cbxOutPutType_OP2").SelectedIndex);
            Assert.Equal(new[] { 0m, 20m }, new[] { Control<NumericUpDown>(form, "nudSignalLow_OP2").Value, Control<NumericUpDown>(form, "nudSignalHigh_OP2").Value });
        }
    }
}
