/*
 * Models one COMS device in memory and describes how its settings map to Modbus holding registers.
 * The constructor picks the channel counts from the version and creates every channel object with
 * factory defaults. The forms fill their combo boxes from the string arrays and keep each choice
 * as an index into them. GetParaValueErrors checks the cross-field rules before values go out.
 * RegisterMap lists every parameter in register order with a scale, and Device uses that list both
 * to read and to write, so the order of the entries fixes each parameter's address and the
 * AIParameters decimals properties decide how each analog value is encoded.
 */
using System.Collections.Generic;
using Modbus;

namespace Devices
{
    /// <summary>
    /// A COMS signal-conditioning device: its analog inputs and outputs, digital inputs and
    /// outputs, the item lists the parameter forms index into, factory defaults and value checks.
    /// </summary>
    public class COMS : Device
    {
        /// <summary>
        /// Only COMS40C4 is tested in the constructor; any other value, in range or not, gets the
        /// COMS2288 channel counts.
        /// </summary>
        public enum COMSVersion
        {
            COMS2288,
            COMS40C4
        }

        public class AIParameters
        {
            /// <summary>
            /// The factory defaults describe InputTypes[10], "4 to 20 mA", scaled 0 to 100 at
            /// Resolutions[2], "0.01", with the high clip at the range top.
            /// </summary>
            public int InputType = 10;
            public int Units;
            public int DCResolution = 2;
            public double ZeroOffset;
            public double DCSignalLow = 4;
            public double DCSignalHigh = 20;
            public double DCRangelLow;
            public double DCRangeHigh = 100;
            public bool LoClipEnable;
            public double LoClipValue;
            public bool HiClipEnable;
            public double HiClipValue = 100;
            /// <summary>
            /// Alarm types index AlarmTypes: 0 None, 1 Low, 2 High. Setpoints and hysteresis use
            /// OffsetDecimals.
            /// </summary>
            public int AL1Type, AL2Type, AL3Type, AL4Type;
            public bool AL1Inhibit, AL2Inhibit, AL3Inhibit, AL4Inhibit;
            public double AL1SP, AL2SP, AL3SP, AL4SP;
            public double AL1HYST = 1, AL2HYST = 1, AL3HYST = 1, AL4HYST = 1;

            /// <summary>Decimal places of range and clip values: whole units for temperature inputs (0–8).</summary>
            public int RangeDecimals
            {
                // InputType 3 gives 0 whatever DCResolution holds. InputType 10 with DCResolution
                // 2 gives 2, so a range high of 100 goes to the register as 10000.
                get { return InputType <= 8 ? 0 : DCResolution; }
            }

            /// <summary>Decimal places of zero offset, alarm setpoints and hysteresis: 0.1 for temperature inputs.</summary>
            public int OffsetDecimals
            {
                // InputType 5 gives 1, so a zero offset of 2.5 is written as 25. A DC input with
                // DCResolution 3 writes the same 2.5 as 2500.
                get { return InputType <= 8 ? 1 : DCResolution; }
            }

            /// <summary>Decimal places of the signal span: 0.01 for ±10 V, mA and R/Pot inputs, else 0.001.</summary>
            public int SignalDecimals
            {
                // InputType 10 gives 2, so 20 is written as 2000. InputType 13 gives 3, so 1.25 is
                // written as 1250. ResetSignalLowHighProperties in the form picks two places for
                // the same types 9–12 and 15, and the two must agree or written values get
                // rounded.
                get { return (InputType >= 9 && InputType <= 12) || InputType == 15 ? 2 : 3; }
            }
        }

        public class AOParameters
        {
            public int AOType;
            public double AORangeLow;
            /// <summary>
            /// AO values have no scale in RegisterMap, so they travel as raw counts; 30000 still
            /// fits the signed 16-bit register.
            /// </summary>
            public double AORangeHigh = 30000;
            public bool AOFailSafeEnable;
            public double AOFailSafeCounts;
        }

        public class DIParameters
        {
            public int FilterTime = 1;
        }

        /// <summary>The digital inputs, with the one input type they share.</summary>
        public class DIChannels
        {
            /// <summary>
            /// Created filled in the constructor, so the indexer never returns null for an index
            /// below the count.
            /// </summary>
            private readonly DIParameters[] channels;

            /// <summary>
            /// A single input type for all digital inputs; RegisterMap writes it once, ahead of the
            /// filter times.
            /// </summary>
            public int DiType;

            public DIChannels(int count)
            {
                channels = new DIParameters[count];
                for (int i = 0; i < count; i++)
                    channels[i] = new DIParameters();
            }

            public DIParameters this[int index]
            {
                get { return channels[index]; }
            }
        }

        public class DOParameters
        {
            public bool OutputStatus;
            public int OutputType;
            public int PulseOFFTime = 1;
            public int PulseONTime = 1;
            public bool FailSafeEnable;
            public bool FailSafeStatus;
        }

        /// <summary>
        /// Each parameter stores a position in one of these arrays, not the text, so the order of
        /// the entries must not change.
        /// </summary>
        public string[] Resolutions = { "1", "0.1", "0.01", "0.001", "0.0001" };
        public string[] Units = { "°C", "°F" };
        public string[] InputTypes =
        {
            "Slide Wire", "J Type TC", "K Type TC", "R Type TC", "S Type TC", "T Type TC", "E Type TC", "N Type TC", "Pt100 RTD",
            "0 to 20 mA", "4 to 20 mA", "R/Pot 45 KOhm", "R/Pot 240 Ohm", "0.25 to 1.25 VDC", "0 to 5 VDC", "-10 to 10 VDC", "1 to 5 VDC"
        };
        public string[] AlarmTypes = { "None", "Low", "High" };
        public string[] AOType = { "0 to 20 mA", "4 to 20 mA", "0 to 10 V" };
        public string[] DIType = { "NPN", "PNP" };
        public string[] outputType = { "Level", "One Shot Pulse", "Pulse Train" };

        /// <summary>
        /// Fixed at construction. For COMS40C4, AOChanCounts stays 0, so AOChannel is empty and
        /// adds no registers and no AO checks.
        /// </summary>
        public readonly int AIChanCounts, AOChanCounts, DIChanCounts, DOChanCounts;
        public AIParameters[] AIChannel;
        public AOParameters[] AOChannel;
        public DIChannels DIChannel;
        public DOParameters[] DOChannel;
        /// <summary>
        /// These two device-wide values are the last two registers in the map.
        /// </summary>
        public int FailSafeTime = 10;
        public int ResponseTime = 100;

        public COMS(int version, Application application, CommunicationHandler commHandler, byte deviceID)
            : base(commHandler, deviceID)
        {
            // COMS40C4 has 4 AI, 0 AO, 12 DI and 4 DO; every other version has 2 AI, 2 AO, 8 DI
            // and 8 DO.
            if ((COMSVersion)version == COMSVersion.COMS40C4)
            {
                AIChanCounts = 4;
                DIChanCounts = 12;
                DOChanCounts = 4;
            }
            else
            {
                AIChanCounts = 2;
                AOChanCounts = 2;
                DIChanCounts = 8;
                DOChanCounts = 8;
            }
            // Every element gets an object, so later code can index any channel below its count
            // without a null check.
            AIChannel = new AIParameters[AIChanCounts];
            for (int i = 0; i < AIChanCounts; i++)
                AIChannel[i] = new AIParameters();
            AOChannel = new AOParameters[AOChanCounts];
            for (int i = 0; i < AOChanCounts; i++)
                AOChannel[i] = new AOParameters();
            DIChannel = new DIChannels(DIChanCounts);
            DOChannel = new DOParameters[DOChanCounts];
            for (int i = 0; i < DOChanCounts; i++)
                DOChannel[i] = new DOParameters();
        }

        /// <summary>Percent of the AO span that a fail-safe count may lie below the range.</summary>
        public double GetMinPercCounts()
        {
            return 5;
        }

        /// <summary>Percent of the AO span that a fail-safe count may lie above the range.</summary>
        public double GetMaxPercCounts()
        {
            return 10;
        }

        /// <summary>Null when every value is consistent, else one message per fault.</summary>
        public List<string> GetParaValueErrors()
        {
            List<string> errors = new List<string>();
            for (int i = 0; i < AIChanCounts; i++)
            {
                AIParameters ai = AIChannel[i];
                string name = "AI-" + (i + 1) + ": ";
                // Signal and range spans apply only to DC inputs (types above 8); temperature
                // inputs skip them.
                if (ai.InputType > 8)
                {
                    if (ai.DCSignalLow >= ai.DCSignalHigh)
                        errors.Add(name + "Signal Low must be less than Signal High.");
                    if (ai.DCRangelLow >= ai.DCRangeHigh)
                        errors.Add(name + "Range Low must be less than Range High.");
                }
                // The clip order is checked only when both clips are on. With just one clip
                // enabled, any value passes.
                if (ai.LoClipEnable && ai.HiClipEnable && ai.LoClipValue >= ai.HiClipValue)
                    errors.Add(name + "Low Clip Value must be less than High Clip Value.");
            }
            for (int i = 0; i < AOChanCounts; i++)
            {
                // Messages number channels from 1, e.g. a second AO with range 500 to 100 gives
                // "AO-2: Range Low must be less than Range High."
                if (AOChannel[i].AORangeLow >= AOChannel[i].AORangeHigh)
                    errors.Add("AO-" + (i + 1) + ": Range Low must be less than Range High.");
            }
            // Callers test for null, not for an empty list, to know that all values passed.
            return errors.Count == 0 ? null : errors;
        }

        /// <summary>
        /// Each AI adds 28 registers, each AO 5, the DI block 1 plus one per input, each DO 6, and
        /// 2 more close the map. A COMS40C4 gives 4×28 + 13 + 4×6 + 2 = 151 registers, which Device
        /// sends as blocks of 100 and 51.
        /// </summary>
        protected override List<Register> RegisterMap()
        {
            List<Register> map = new List<Register>();
            foreach (AIParameters ai in AIChannel)
            {
                // InputType and DCResolution are added before the scaled values, so on a read they
                // are stored first and the scales of the later registers are worked out from the
                // values just read.
                AIParameters c = ai;
                map.Add(Register.Number(() => c.InputType, v => c.InputType = v));
                map.Add(Register.Number(() => c.Units, v => c.Units = v));
                map.Add(Register.Number(() => c.DCResolution, v => c.DCResolution = v));
                // Each scale is a lambda, not a number, so it reads the channel's current decimals
                // at the moment of the transfer.
                map.Add(new Register(() => c.ZeroOffset, v => c.ZeroOffset = v, () => Power10(c.OffsetDecimals)));
                map.Add(new Register(() => c.DCSignalLow, v => c.DCSignalLow = v, () => Power10(c.SignalDecimals)));
                map.Add(new Register(() => c.DCSignalHigh, v => c.DCSignalHigh = v, () => Power10(c.SignalDecimals)));
                map.Add(new Register(() => c.DCRangelLow, v => c.DCRangelLow = v, () => Power10(c.RangeDecimals)));
                map.Add(new Register(() => c.DCRangeHigh, v => c.DCRangeHigh = v, () => Power10(c.RangeDecimals)));
                map.Add(Register.Flag(() => c.LoClipEnable, v => c.LoClipEnable = v));
                map.Add(new Register(() => c.LoClipValue, v => c.LoClipValue = v, () => Power10(c.RangeDecimals)));
                map.Add(Register.Flag(() => c.HiClipEnable, v => c.HiClipEnable = v));
                map.Add(new Register(() => c.HiClipValue, v => c.HiClipValue = v, () => Power10(c.RangeDecimals)));
                map.Add(Register.Number(() => c.AL1Type, v => c.AL1Type = v));
                map.Add(Register.Number(() => c.AL2Type, v => c.AL2Type = v));
                map.Add(Register.Number(() => c.AL3Type, v => c.AL3Type = v));
                map.Add(Register.Number(() => c.AL4Type, v => c.AL4Type = v));
                map.Add(Register.Flag(() => c.AL1Inhibit, v => c.AL1Inhibit = v));
                map.Add(Register.Flag(() => c.AL2Inhibit, v => c.AL2Inhibit = v));
                map.Add(Register.Flag(() => c.AL3Inhibit, v => c.AL3Inhibit = v));
                map.Add(Register.Flag(() => c.AL4Inhibit, v => c.AL4Inhibit = v));
                map.Add(new Register(() => c.AL1SP, v => c.AL1SP = v, () => Power10(c.OffsetDecimals)));
                map.Add(new Register(() => c.AL2SP, v => c.AL2SP = v, () => Power10(c.OffsetDecimals)));
                map.Add(new Register(() => c.AL3SP, v => c.AL3SP = v, () => Power10(c.OffsetDecimals)));
                map.Add(new Register(() => c.AL4SP, v => c.AL4SP = v, () => Power10(c.OffsetDecimals)));
                map.Add(new Register(() => c.AL1HYST, v => c.AL1HYST = v, () => Power10(c.OffsetDecimals)));
                map.Add(new Register(() => c.AL2HYST, v => c.AL2HYST = v, () => Power10(c.OffsetDecimals)));
                map.Add(new Register(() => c.AL3HYST, v => c.AL3HYST = v, () => Power10(c.OffsetDecimals)));
                map.Add(new Register(() => c.AL4HYST, v => c.AL4HYST = v, () => Power10(c.OffsetDecimals)));
            }
            foreach (AOParameters ao in AOChannel)
            {
                AOParameters c = ao;
                map.Add(Register.Number(() => c.AOType, v => c.AOType = v));
                // No scale is given, so Register uses 1.
                map.Add(new Register(() => c.AORangeLow, v => c.AORangeLow = v));
                map.Add(new Register(() => c.AORangeHigh, v => c.AORangeHigh = v));
                map.Add(Register.Flag(() => c.AOFailSafeEnable, v => c.AOFailSafeEnable = v));
                map.Add(new Register(() => c.AOFailSafeCounts, v => c.AOFailSafeCounts = v));
            }
            map.Add(Register.Number(() => DIChannel.DiType, v => DIChannel.DiType = v));
            for (int i = 0; i < DIChanCounts; i++)
            {
                // Reading the channel into c makes each lambda hold that channel object. If the
                // lambdas used i instead, they would all see its final value, DIChanCounts, and
                // index past the end.
                DIParameters c = DIChannel[i];
                map.Add(Register.Number(() => c.FilterTime, v => c.FilterTime = v));
            }
            foreach (DOParameters dout in DOChannel)
            {
                DOParameters c = dout;
                map.Add(Register.Flag(() => c.OutputStatus, v => c.OutputStatus = v));
                map.Add(Register.Number(() => c.OutputType, v => c.OutputType = v));
                map.Add(Register.Number(() => c.PulseOFFTime, v => c.PulseOFFTime = v));
                map.Add(Register.Number(() => c.PulseONTime, v => c.PulseONTime = v));
                map.Add(Register.Flag(() => c.FailSafeEnable, v => c.FailSafeEnable = v));
                map.Add(Register.Flag(() => c.FailSafeStatus, v => c.FailSafeStatus = v));
            }
            // These capture this, so they read and write the live fields of the device object.
            map.Add(Register.Number(() => FailSafeTime, v => FailSafeTime = v));
            map.Add(Register.Number(() => ResponseTime, v => ResponseTime = v));
            return map;
        }
    }
}
