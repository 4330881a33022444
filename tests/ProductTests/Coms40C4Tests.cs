/*
 * Exercises the COMS40C4 parameter form opened from FormMain through the AimsOfflineTests and
 * AimsOnlineTests helpers. It covers browsing channels, controls that enable, disable or re-range
 * each other, parameter files written and read back, and reads and writes against the ModbusDevice
 * process that DeviceStandIn starts. Each test instance gets its own temp folder for files, and
 * Dispose clears the Ui registrations.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AIMSConfigurationTool;
using Xunit;

namespace ProductTests
{
    /// <summary>The COMS40C4 screen through FormMain: offline, with parameter files, and online against the device stand-in.</summary>
    public class Coms40C4Tests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "c4-" + Guid.NewGuid().ToString("N"));

        public Coms40C4Tests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Ui.Reset();
        }

        private static T Control<T>(Form form, string name) where T : Control
        {
            return Ui.Get<T>(form, name);
        }

        private static void Click(Form form, string button)
        {
            Control<Button>(form, button).PerformClick();
        }

        [Fact]
        public void ChannelsAreBrowsedAndKeepTheirOwnValues()
        {
            FormCOMS40C4Parameters form = AimsOfflineTests.OpenOffline<FormCOMS40C4Parameters>(AimsOfflineTests.StartMain(0, 1));
            Assert.Equal("COMS40C4 : Default Parameter Values", form.Text);
            NumericUpDown rangeHigh = Control<NumericUpDown>(form, "nudRangeHigh");
            Assert.Equal(100m, rangeHigh.Value);
            // Values are kept per channel. The 42 set on channel 1 does not show on channel 2,
            // which keeps 100, and input type 1 set on channel 2 does not reach channel 1, which
            // stays at index 10.
            rangeHigh.Value = 42m;
            Click(form, "btnUP");
            Assert.Equal("2", Control<TextBox>(form, "tbxChannel").Text);
            Assert.Equal(" AI - 2", Control<GroupBox>(form, "gbxAI").Text);
            Assert.Equal(100m, rangeHigh.Value);
            Control<ComboBox>(form, "cbxInputType").SelectedIndex = 1;
            Click(form, "btnDN");
            Assert.Equal(42m, rangeHigh.Value);
            Assert.Equal(10, Control<ComboBox>(form, "cbxInputType").SelectedIndex);
            // From channel 1, DN wraps to channel 4, and two more DN clicks reach channel 2, which
            // still holds input type 1.
            Click(form, "btnDN");
            Assert.Equal("4", Control<TextBox>(form, "tbxChannel").Text);
            Click(form, "btnDN");
            Click(form, "btnDN");
            Assert.Equal(1, Control<ComboBox>(form, "cbxInputType").SelectedIndex);
        }

        [Fact]
        public void ChangesUpdateTheDependentControls()
        {
            FormCOMS40C4Parameters form = AimsOfflineTests.OpenOffline<FormCOMS40C4Parameters>(AimsOfflineTests.StartMain(0, 1));
            ComboBox input = Control<ComboBox>(form, "cbxInputType");
            NumericUpDown alarmSp = Control<NumericUpDown>(form, "nudAlarm_2_SP");
            // Input type 8 enables units and disables resolution and the DC signal group. It also
            // gives the alarm 2 setpoint the range -199 to 600 and keeps it disabled until an
            // alarm type is chosen; units index 1 moves the range to -328 to 1112.
            input.SelectedIndex = 8;
            Assert.True(Control<ComboBox>(form, "cbxUnits").Enabled);
            Assert.False(Control<ComboBox>(form, "cbxRsln").Enabled);
            Assert.False(Control<GroupBox>(form, "gbxDCSignal").Enabled);
            Assert.Equal(new[] { -199m, 600m }, new[] { alarmSp.Minimum, alarmSp.Maximum });
            Assert.False(alarmSp.Enabled);
            Control<ComboBox>(form, "cbxUnits").SelectedIndex = 1;
            Assert.Equal(new[] { -328m, 1112m }, new[] { alarmSp.Minimum, alarmSp.Maximum });
            // Alarm type 1 enables the setpoint at the range's minimum, -328. After input type 3,
            // alarm type 2 puts it at 3219.
            Control<ComboBox>(form, "cbx_Alarm_2_Type").SelectedIndex = 1;
            Assert.True(alarmSp.Enabled);
            Assert.Equal(-328m, alarmSp.Value);
            input.SelectedIndex = 3;
            Control<ComboBox>(form, "cbx_Alarm_2_Type").SelectedIndex = 2;
            Assert.Equal(3219m, alarmSp.Value);

            // Input type 16 sets signal low's minimum and value to 1 and signal high to 5, and
            // resets the alarm 2 type to 0.
            input.SelectedIndex = 16;
            NumericUpDown signalLow = Control<NumericUpDown>(form, "nudSignalLow");
            Assert.Equal(new[] { 1m, 1m, 5m }, new[] { signalLow.Minimum, signalLow.Value, Control<NumericUpDown>(form, "nudSignalHigh").Value });
            Assert.Equal(0, Control<ComboBox>(form, "cbx_Alarm_2_Type").SelectedIndex);
            // Resolution 0 gives range high no decimals and a maximum of 30000. Switching the
            // alarm type to 2 and back to 0 must leave the setpoint at 0.
            Control<ComboBox>(form, "cbxRsln").SelectedIndex = 0;
            Assert.Equal(0, Control<NumericUpDown>(form, "nudRangeHigh").DecimalPlaces);
            Assert.Equal(30000m, Control<NumericUpDown>(form, "nudRangeHigh").Maximum);
            Control<ComboBox>(form, "cbxRsln").SelectedIndex = 3;
            Control<ComboBox>(form, "cbx_Alarm_2_Type").SelectedIndex = 2;
            Control<ComboBox>(form, "cbx_Alarm_2_Type").SelectedIndex = 0;
            Assert.Equal(0m, alarmSp.Value);
            input.SelectedIndex = 15;
            Assert.Equal(-10m, signalLow.Value);

            Control<CheckBox>(form, "chkHiClip").Checked = true;
            Assert.True(Control<NumericUpDown>(form, "nudHighClipValue").Enabled);

            // For DO4, type 2 enables the pulse off time and type 0 disables the pulse on time.
            // The fail-safe radio buttons follow the fail-safe checkbox.
            Control<ComboBox>(form, "cbxDO4Type").SelectedIndex = 2;
            Assert.True(Control<NumericUpDown>(form, "nudPulseOffTimeDO4").Enabled);
            Control<ComboBox>(form, "cbxDO4Type").SelectedIndex = 0;
            Assert.False(Control<NumericUpDown>(form, "nudPulseOnTimeDO4").Enabled);
            Control<CheckBox>(form, "chkfailSafeEnableDO4").Checked = true;
            Assert.True(Control<RadioButton>(form, "rdbFailsafeOnDO4").Enabled);
            Control<CheckBox>(form, "chkfailSafeEnableDO4").Checked = false;
            Assert.False(Control<RadioButton>(form, "rdbFailsafeOnDO4").Enabled);
        }

        [Fact]
        public void ParameterFileRoundTripShowsTheSelectedChannel()
        {
            // Three files are used: one from this form, one holding a fail-safe time change, and
            // one written by the COMS2288 form.
            string path = Path.Combine(folder, "c4.dat");
            string other = Path.Combine(folder, "coms2288.dat");
            string timeOnly = Path.Combine(folder, "failsafe.dat");
            FormMain main = AimsOfflineTests.StartMain(0, 1);
            FormCOMS40C4Parameters form = AimsOfflineTests.OpenOffline<FormCOMS40C4Parameters>(main);
            // Two UP clicks select channel 3, and the file is written while channel 3 is shown.
            // Each control is focused before its value is set.
            Click(form, "btnUP");
            Click(form, "btnUP");
            Control<NumericUpDown>(form, "nudRangeHigh").Focus();
            Control<NumericUpDown>(form, "nudRangeHigh").Value = 12.5m;
            Control<ComboBox>(form, "cbxDO3Type").Focus();
            Control<ComboBox>(form, "cbxDO3Type").SelectedIndex = 1;
            AimsOfflineTests.WriteFile(form, path);
            form.Close();

            // A new form starts from defaults, with 100 on channel 3. Reading the file must bring
            // back both values and the selected channel, 3.
            form = AimsOfflineTests.OpenOffline<FormCOMS40C4Parameters>(main);
            Click(form, "btnUP");
            Click(form, "btnUP");
            Assert.Equal(100m, Control<NumericUpDown>(form, "nudRangeHigh").Value);
            AimsOfflineTests.ReadFile(form, path, "Successfully Read");
            Assert.Equal("3", Control<TextBox>(form, "tbxChannel").Text);
            Assert.Equal(12.5m, Control<NumericUpDown>(form, "nudRangeHigh").Value);
            Assert.Equal(1, Control<ComboBox>(form, "cbxDO3Type").SelectedIndex);
            // Three UP clicks from channel 3 go to 4, wrap to 1 and stop on 2, which still has the
            // default 100, so the file changed channel 3 only.
            Click(form, "btnUP");
            Click(form, "btnUP");
            Click(form, "btnUP");
            Assert.Equal(100m, Control<NumericUpDown>(form, "nudRangeHigh").Value);
            Control<TabControl>(form, "tbc_COMS40C4").SelectedTab = Control<TabPage>(form, "tab_DO");
            Control<NumericUpDown>(form, "nudFailSafeTime").Focus();
            Control<NumericUpDown>(form, "nudFailSafeTime").Value = 150;
            AimsOfflineTests.WriteFile(form, timeOnly);
            form.Close();
            form = AimsOfflineTests.OpenOffline<FormCOMS40C4Parameters>(main);
            AimsOfflineTests.ReadFile(form, timeOnly, "Successfully Read");
            Assert.Equal(150m, Control<NumericUpDown>(form, "nudFailSafeTime").Value);
            form.Close();

            // cbxVersion index 0 opens the COMS2288 form instead. Its file, and then a plain text
            // file, must both be refused by the COMS40C4 form.
            Ui.Get<ComboBox>(main, "cbxVersion").SelectedIndex = 0;
            FormCOMS2288Parameters coms2288 = AimsOfflineTests.OpenOffline<FormCOMS2288Parameters>(main);
            AimsOfflineTests.WriteFile(coms2288, other);
            coms2288.Close();
            Ui.Get<ComboBox>(main, "cbxVersion").SelectedIndex = 1;
            form = AimsOfflineTests.OpenOffline<FormCOMS40C4Parameters>(main);
            AimsOfflineTests.ReadFile(form, other, "not a Parameter File");
            File.WriteAllText(other, "text");
            AimsOfflineTests.ReadFile(form, other, "not a Parameter File");
        }

        [Fact]
        public void FileOfAnotherVersionIsRefused()
        {
            string path = Path.Combine(folder, "other.dat");
            // The file is built directly with BinaryFormatter from a COMS40C4Channels with
            // VersionIndex 0. The refusal must name the file's device, SIG-221D, and the selected
            // COMS40C4.
            COMS40C4Channels saved = new COMS40C4Channels { ChannelCounts = 1, ModelIndex = 1, VersionIndex = 0 };
            saved.AddChannel(new COMS40C4());
            using (Stream stream = File.Create(path))
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, saved);
            FormCOMS40C4Parameters form = AimsOfflineTests.OpenOffline<FormCOMS40C4Parameters>(AimsOfflineTests.StartMain(0, 1));
            string message = AimsOfflineTests.ReadFile(form, path, "Incompatible");
            Assert.Contains("File Device     :  SIG-221D", message);
            Assert.Contains("Selected Device :  COMS40C4", message);
        }

        [Fact]
        public void ReadsAndWritesTheDevice()
        {
            // DeviceStandIn works on its own copy of coms40c4.txt, so writes here leave the image
            // other tests start from unchanged.
            using (DeviceStandIn device = new DeviceStandIn("coms40c4.txt"))
            {
                FormCOMS40C4Parameters form = AimsOnlineTests.OpenOnline<FormCOMS40C4Parameters>(device, 0, 1);
                Assert.StartsWith("Parameter Values Sucessfully Read", AimsOnlineTests.DeviceOperation(form, "btnReadFromDevice"));
                Assert.Equal("COMS40C4 : Parameter Values from Device", form.Text);
                Assert.Equal(50m, Control<NumericUpDown>(form, "nudRangeHigh").Value);
                Assert.Equal(2, Control<ComboBox>(form, "cbxDO1Type").SelectedIndex);
                Assert.Equal(20m, Control<NumericUpDown>(form, "nudFailSafeTime").Value);

                // Values changed on channel 2 are written to the device and then overwritten on
                // the form. Reading again must restore 1.5 and 9 and keep channel 2 selected.
                Click(form, "btnUP");
                Control<NumericUpDown>(form, "nudZeroOffset").Focus();
                Control<NumericUpDown>(form, "nudZeroOffset").Value = 1.5m;
                Control<NumericUpDown>(form, "nudDebouncingTimedi12").Value = 9;
                Assert.StartsWith("Parameter Values Sucessfully Written", AimsOnlineTests.DeviceOperation(form, "btnWriteToDevice"));
                Control<NumericUpDown>(form, "nudZeroOffset").Value = 0;
                Control<NumericUpDown>(form, "nudDebouncingTimedi12").Value = 1;
                AimsOnlineTests.DeviceOperation(form, "btnReadFromDevice");
                Assert.Equal("2", Control<TextBox>(form, "tbxChannel").Text);
                Assert.Equal(1.5m, Control<NumericUpDown>(form, "nudZeroOffset").Value);
                Assert.Equal(9m, Control<NumericUpDown>(form, "nudDebouncingTimedi12").Value);
            }
        }
    }
}
