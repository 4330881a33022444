/*
 * Models an SIG/ISOSIG isolator's configuration and its live readings. The constructor decides
 * whether the version has a temperature input; that choice sets the input type list, the default
 * input type and range, and the scales that RegisterMap and Poll apply. RegisterMap gives Device
 * fifteen holding registers per channel in order. EnablePeriodicMonitoring starts a thread-pool
 * timer whose Poll queues one read of input registers at a time and, when the reply succeeds,
 * stores PV, its error and Ambient. Poll also moves DeviceCommState to Success, so the monitoring
 * and Device's read and write operations share that state.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Modbus;

namespace Devices
{
    /// <summary>
    /// A SIG/ISOSIG isolator: one input, two outputs, the item lists the form indexes into,
    /// factory defaults, value checks and the monitoring of the process value and ambient
    /// temperature from input registers.
    /// </summary>
    public class ISOSIG : Device
    {
        /// <summary>NONE is the version of the temperature (T) isolators, which report PV in degrees and the ambient.</summary>
        public enum ISOSIGVersion
        {
            NONE,
            SIG_221D,
            SIG_351D,
            SIG_352D,
            SIG_351T,
            SIG_352T
        }

        /// <summary>A monitored value and its error: 0 none, 1 under range, 2 over range, 3 sensor open.</summary>
        public class ProcessValue
        {
            public int ParaError;
        }

        public class Channels
        {
            public int InputType;
            public int Units;
            public bool SensorFaultDetection;
            public double ZeroOffset;
            /// <summary>
            /// The defaults are in engineering units; RegisterMap scales them, e.g. a Filter of 5
            /// is sent as 50.
            /// </summary>
            public double Filter = 5;
            public double RangelLow;
            public double RangeHigh = 30000;
            public int OutputType_C1 = 4;
            public bool OpScaling_C1;
            public double SignalLow_C1 = 4;
            public double SignalHigh_C1 = 20;
            public int OutputType_C2 = 4;
            public bool OpScaling_C2;
            public double SignalLow_C2 = 4;
            public double SignalHigh_C2 = 20;
            /// <summary>
            /// Written only by Poll and only for Channel[0]; it is not part of the register map.
            /// </summary>
            public double PV;
            public ProcessValue pv = new ProcessValue();
        }

        /// <summary>
        /// Chosen in the constructor: ten temperature-input entries or six DC ones.
        /// </summary>
        public string[] InputTypes;
        public string[] OutputTypes = { "0 to 10 V", "1 to 5 V", "0 to 5 V", "0 to 20 mA", "4 to 20 mA", "0 to 10 mA" };
        public string[] OpScaling = { "Direct", "Reverse" };

        public readonly ISOSIGVersion Version;
        public Channels[] Channel;
        public double Ambient;

        /// <summary>
        /// Kept apart from Version, because the constructor stores NONE for both T versions.
        /// </summary>
        private readonly bool temperatureInput;
        private Timer monitoring;
        /// <summary>
        /// 1 while a poll request is queued and not yet answered, else 0; changed atomically
        /// because timer callbacks can overlap.
        /// </summary>
        private int monitoringBusy;

        public ISOSIG(int chanCounts, ISOSIGVersion version, Application application, CommunicationHandler commHandler, byte deviceID)
            : base(commHandler, deviceID)
        {
            // Only SIG_351T and SIG_352T count as temperature versions.
            temperatureInput = version == ISOSIGVersion.SIG_351T || version == ISOSIGVersion.SIG_352T;
            Version = temperatureInput ? ISOSIGVersion.NONE : version;
            Channel = new Channels[chanCounts];
            for (int i = 0; i < chanCounts; i++)
            {
                Channel[i] = new Channels();
                // Temperature channels start at input type 1 with RangeHigh 1376; the others start
                // at 10 with RangeHigh 30000.
                Channel[i].InputType = temperatureInput ? 1 : 10;
                if (temperatureInput)
                    Channel[i].RangeHigh = 1376;
            }
            if (temperatureInput)
                InputTypes = new[] { "Slide Wire", "J Type TC", "K Type TC", "R Type TC", "S Type TC", "T Type TC", "E Type TC", "N Type TC", "Pt100 RTD", "0 to 80 mV" };
            else
                InputTypes = new[] { "0 to 20 mA", "4 to 20 mA", "0.25 to 1.25 V", "0 to 5 V", "0 to 10 V", "1 to 5 V" };
        }

        /// <summary>Null when every value is consistent, else one message per fault.</summary>
        public List<string> GetParaValueErrors()
        {
            List<string> errors = new List<string>();
            foreach (Channels c in Channel)
            {
                // Messages carry no channel number, so with two channels the same text can appear
                // twice.
                if (c.RangelLow >= c.RangeHigh)
                    errors.Add("Range Low must be less than Range High.");
                if (c.SignalLow_C1 >= c.SignalHigh_C1)
                    errors.Add("Output 1: Signal Low must be less than Signal High.");
                if (c.SignalLow_C2 >= c.SignalHigh_C2)
                    errors.Add("Output 2: Signal Low must be less than Signal High.");
            }
            return errors.Count == 0 ? null : errors;
        }

        /// <summary>
        /// Reads PV, its error and the ambient from input registers 0–2 every period seconds. A poll
        /// leaves DeviceCommState alone while an operation runs or its failure is not yet reported;
        /// otherwise it sets Success, so the form shows the fresh values.
        /// </summary>
        public void EnablePeriodicMonitoring(int period)
        {
            if (commHandler == null)
                return;
            // A due time of 0 runs the first poll at once, then one poll every period seconds,
            // e.g. 2 gives 2000 ms. Offline devices never start polling.
            monitoring = new Timer(state => Poll(), null, 0, period * 1000);
        }

        private void Poll()
        {
            // If the previous poll's reply has not come back yet, this tick is skipped, so at most
            // one poll request is queued at a time.
            if (Interlocked.Exchange(ref monitoringBusy, 1) == 1)
                return;
            commHandler.Enqueue(new Request
            {
                SlaveID = deviceID,
                Function = Request.ReadInputRegisters,
                Address = 0,
                Count = 3,
                Done = r =>
                {
                    if (r.Result == RequestResult.Success)
                    {
                        // The cast to short keeps negative readings: a raw 65526 becomes -10.
                        // Temperature inputs of type 0–8 report tenths, so a raw 253 shows as
                        // 25.3.
                        Channel[0].PV = (short)r.Values[0] / (temperatureInput && Channel[0].InputType <= 8 ? 10.0 : 1.0);
                        Channel[0].pv.ParaError = r.Values[1];
                        // Ambient always comes in tenths, e.g. raw 312 gives 31.2.
                        Ambient = (short)r.Values[2] / 10.0;
                    }
                    // The state becomes Success after any poll, failed or not, unless a read or
                    // write is running or a failure is still unreported.
                    if (DeviceCommState != CommunicationState.InProgress && (DeviceCommState != CommunicationState.Failed || failureReported))
                        DeviceCommState = CommunicationState.Success;
                    // Cleared only in the reply callback, which lets the next timer tick send a
                    // new request.
                    monitoringBusy = 0;
                }
            });
        }

        protected override List<Register> RegisterMap()
        {
            List<Register> map = new List<Register>();
            foreach (Channels channel in Channel)
            {
                Channels c = channel;
                map.Add(Register.Number(() => c.InputType, v => c.InputType = v));
                map.Add(Register.Number(() => c.Units, v => c.Units = v));
                map.Add(Register.Flag(() => c.SensorFaultDetection, v => c.SensorFaultDetection = v));
                // InputType comes two registers earlier, so a read stores it before this scale is
                // worked out.
                map.Add(new Register(() => c.ZeroOffset, v => c.ZeroOffset = v, () => Power10(OffsetDecimals(c))));
                map.Add(new Register(() => c.Filter, v => c.Filter = v, () => 10));
                // DC types (above 8) travel as whole units; the others in tenths, e.g. 1376 is
                // sent as 13760.
                map.Add(new Register(() => c.RangelLow, v => c.RangelLow = v, () => c.InputType > 8 ? 1 : 10));
                map.Add(new Register(() => c.RangeHigh, v => c.RangeHigh = v, () => c.InputType > 8 ? 1 : 10));
                map.Add(Register.Number(() => c.OutputType_C1, v => c.OutputType_C1 = v));
                map.Add(Register.Flag(() => c.OpScaling_C1, v => c.OpScaling_C1 = v));
                // Signal values travel in thousandths: 20 is sent as 20000, still within the
                // signed 16-bit range.
                map.Add(new Register(() => c.SignalLow_C1, v => c.SignalLow_C1 = v, () => 1000));
                map.Add(new Register(() => c.SignalHigh_C1, v => c.SignalHigh_C1 = v, () => 1000));
                map.Add(Register.Number(() => c.OutputType_C2, v => c.OutputType_C2 = v));
                map.Add(Register.Flag(() => c.OpScaling_C2, v => c.OpScaling_C2 = v));
                map.Add(new Register(() => c.SignalLow_C2, v => c.SignalLow_C2 = v, () => 1000));
                map.Add(new Register(() => c.SignalHigh_C2, v => c.SignalHigh_C2 = v, () => 1000));
            }
            return map;
        }

        /// <summary>Decimal places of the zero offset: 0.001 for DC inputs, 0.01 for mV, 0.1 for temperature.</summary>
        private int OffsetDecimals(Channels c)
        {
            // DC versions use 3 decimals (2.5 is sent as 2500). Temperature versions use 2 for
            // type 11 (1.5 as 150) and 1 for the others (1.5 as 15).
            if (!temperatureInput)
                return 3;
            return c.InputType == 11 ? 2 : 1;
        }
    }
}
