using System;
using System.Linq;
using System.Windows.Forms;
using AIMSConfigurationTool;
using Xunit;

namespace ProductTests
{
    /// <summary>The AIMS Configuration Tool online through FormMain, with the device stand-in on a pty pair.</summary>
    public class AimsOnlineTests : IDisposable
    {
        public void Dispose()
        {
            Ui.Reset();
        }

        internal static T OpenOnline<T>(DeviceStandIn device, int model, int version, int deviceID = 1) where T : Form
        {
            FormMain main = AimsOfflineTests.StartMain(model, version);
            // The device ID defaults to 1. The failure tests pass other IDs, 7 and 9.
            Ui.Get<ComboBox>(main, "cbxPort").Text = device.ToolEnd;
            Ui.Get<NumericUpDown>(main, "nudDeviceID").Value = deviceID;
            bool noticed = false;
            // noticed only records that the default-values message came; unlike OpenOffline, its
            // text is not kept.
            Ui.AnswerMessageBox("application default values", DialogResult.OK, text => noticed = true);
            Ui.Get<Button>(main, "btnOnline").PerformClick();
            T form = Application.OpenForms.OfType<T>().Single();
            Assert.True(Ui.WaitFor(() => noticed));
            return form;
        }

        /// <summary>Clicks a device button and returns the message that reports the outcome.</summary>
        internal static string DeviceOperation(Form form, string button)
        {
            string seen = null;
            // "Device" matches both the success messages ("Parameter Values Sucessfully Read" or
            // "Written") and "Failed to Read Parameter Values from Device.", so callers check
            // which one came.
            Ui.AnswerMessageBox("Device", DialogResult.OK, text => seen = text);
            Ui.Get<Button>(form, button).PerformClick();
            Assert.True(Ui.WaitFor(() => seen != null));
            return seen;
        }

        private static T Control<T>(Form form, string name) where T : Control
        {
            return Ui.Get<T>(form, name);
        }

        [Fact]
        public void Coms2288ReadsAndWritesTheDevice()
        {
            using (DeviceStandIn device = new DeviceStandIn("coms2288.txt"))
            {
                FormCOMS2288Parameters form = OpenOnline<FormCOMS2288Parameters>(device, 0, 0);
                Assert.StartsWith("Parameter Values Sucessfully Read", DeviceOperation(form, "btnReadFromDevice"));
                Assert.Equal("COMS2288 : Parameter Values from Device", form.Text);
                Assert.Equal(50m, Control<NumericUpDown>(form, "nudRangeHighIP1").Value);
                Assert.Equal(2, Control<ComboBox>(form, "cbxDO1Type").SelectedIndex);
                Assert.Equal(30m, Control<NumericUpDown>(form, "nudPulseOffTimeDO1").Value);
                Assert.Equal(20m, Control<NumericUpDown>(form, "nudFailSafeTime").Value);

                Control<NumericUpDown>(form, "nudRangeHighIP2").Focus();
                Control<NumericUpDown>(form, "nudRangeHighIP2").Value = 75.25m;
                Assert.StartsWith("Parameter Values Sucessfully Written", DeviceOperation(form, "btnWriteToDevice"));
                Control<NumericUpDown>(form, "nudRangeHighIP2").Value = 10m;
                DeviceOperation(form, "btnReadFromDevice");
                Assert.Equal(75.25m, Control<NumericUpDown>(form, "nudRangeHighIP2").Value);
            }
        }

        [Fact]
        public void ReadWithNothingAnsweringNamesTheSettingsAndLink()
        {
            using (DeviceStandIn device = new DeviceStandIn("coms2288.txt", 1))
            {
                FormCOMS2288Parameters form = OpenOnline<FormCOMS2288Parameters>(device, 0, 0, 7);
                string message = DeviceOperation(form, "btnReadFromDevice");
                Assert.StartsWith("Failed to Read Parameter Values from Device.", message);
                Assert.Contains("The possible causes are:", message);
                Assert.True(Control<GroupBox>(form, "gbxDeviceOperation").Enabled);
            }
        }

        [Fact]
        public void PortThatWontOpenIsReported()
        {
            FormMain main = AimsOfflineTests.StartMain(0, 0);
            // A path that doesn't exist is given as the port. The message is answered, and
            // FormMain stays the only open form.
            Ui.Get<ComboBox>(main, "cbxPort").Text = "/tmp/no-such-port";
            string seen = null;
            Ui.AnswerMessageBox("could not be opened", DialogResult.OK, text => seen = text);
            Ui.Get<Button>(main, "btnOnline").PerformClick();
            Assert.True(Ui.WaitFor(() => seen != null));
            Assert.Equal(new[] { main }, Application.OpenForms.Cast<Form>().ToArray());
        }

        [Fact]
        public void SigTemperatureIsolatorIsReadWrittenAndMonitored()
        {
            using (DeviceStandIn device = new DeviceStandIn("sig-t.txt"))
            {
                FormISOSIGParameters form = OpenOnline<FormISOSIGParameters>(device, 1, 4);
                TextBox pv = Control<TextBox>(form, "tbxPV");
                TextBox ambient = Control<TextBox>(form, "tbxAmbient");
                // PV and ambient update without any click. After SetInputs(301, 0, 230) they show
                // 30.1 and 23.0; with 3 as the second value the PV box shows "Sensor Open".
                Assert.True(Ui.WaitFor(() => pv.Text == "25.3" && ambient.Text == "21.5"));
                device.SetInputs(301, 0, 230);
                Assert.True(Ui.WaitFor(() => pv.Text == "30.1" && ambient.Text == "23.0"));
                device.SetInputs(301, 3, 230);
                Assert.True(Ui.WaitFor(() => pv.Text == "Sensor Open"));

                // The read fills the form with input index 1, range -200 to 1376 and output 2 type
                // 3, and the title names SIG-352T.
                Assert.StartsWith("Parameter Values Sucessfully Read", DeviceOperation(form, "btnReadFromDevice"));
                Assert.Equal("SIG-352T : Parameter Values from Device", form.Text);
                Assert.Equal(1, Control<ComboBox>(form, "cbxInput").SelectedIndex);
                Assert.Equal(new[] { -200m, 1376m }, new[] { Control<NumericUpDown>(form, "nudRangeLow").Value, Control<NumericUpDown>(form, "nudRangeHigh").Value });
                Assert.Equal(3, Control<ComboBox>(form, "cbxOutPutType_OP2").SelectedIndex);

                // Filter 7.5 and range high 500.5 are written. The filter is then changed to 20 on
                // screen, and a read brings both written values back.
                Control<NumericUpDown>(form, "nudFilter").Focus();
                Control<NumericUpDown>(form, "nudFilter").Value = 7.5m;
                Control<NumericUpDown>(form, "nudRangeHigh").Value = 500.5m;
                Assert.StartsWith("Parameter Values Sucessfully Written", DeviceOperation(form, "btnWriteToDevice"));
                Control<NumericUpDown>(form, "nudFilter").Value = 20m;
                DeviceOperation(form, "btnReadFromDevice");
                Assert.Equal(7.5m, Control<NumericUpDown>(form, "nudFilter").Value);
                Assert.Equal(500.5m, Control<NumericUpDown>(form, "nudRangeHigh").Value);

                // Range low 600 is above the stored range high of 500.5. The refusal is read right
                // after the click, with no WaitFor, and the following read gives back -200, so
                // nothing was written.
                Control<NumericUpDown>(form, "nudSignalLow_OP1").Focus();
                Control<NumericUpDown>(form, "nudRangeLow").Focus();
                Control<NumericUpDown>(form, "nudRangeLow").Value = 600m;
                string error = null;
                Ui.AnswerMessageBox("must be less than", DialogResult.OK, text => error = text);
                Ui.Get<Button>(form, "btnWriteToDevice").PerformClick();
                Assert.Equal("Range Low must be less than Range High.", error);
                DeviceOperation(form, "btnReadFromDevice");
                Assert.Equal(-200m, Control<NumericUpDown>(form, "nudRangeLow").Value);
            }
        }

        [Fact]
        public void SigFailureIsReportedOnceWhileMonitoringGoesOn()
        {
            using (DeviceStandIn device = new DeviceStandIn("sig-d.txt"))
            {
                FormISOSIGParameters form = OpenOnline<FormISOSIGParameters>(device, 1, 2, 9);
                int failures = 0;
                // With device ID 9 the read fails once. For three seconds after that, any further
                // message containing "Failed" would be counted, and WaitFor with 3000 must time
                // out while monitoring keeps running.
                Ui.AnswerMessageBox("Failed to Read", DialogResult.OK, text => failures++);
                Ui.Get<Button>(form, "btnReadFromDevice").PerformClick();
                Assert.True(Ui.WaitFor(() => failures == 1));
                Ui.AnswerMessageBox("Failed", DialogResult.OK, text => failures++);
                Assert.False(Ui.WaitFor(() => failures > 1, 3000));
                Assert.True(Control<GroupBox>(form, "gbxDeviceOperation").Enabled);
            }
        }

        [Fact]
        public void SigDcIsolatorShowsPvInSignalUnits()
        {
            using (DeviceStandIn device = new DeviceStandIn("sig-d.txt"))
            {
                FormISOSIGParameters form = OpenOnline<FormISOSIGParameters>(device, 1, 2);
                // On SIG-352D the PV is shown with three decimals, as 10000.000, and the ambient
                // box is hidden.
                Assert.True(Ui.WaitFor(() => Control<TextBox>(form, "tbxPV").Text == "10000.000"));
                Assert.False(Control<TextBox>(form, "tbxAmbient").Visible);
            }
        }
    }
}
