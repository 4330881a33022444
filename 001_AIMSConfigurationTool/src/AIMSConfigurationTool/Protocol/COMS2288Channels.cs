using System;
using System.Collections.Generic;

namespace AIMSConfigurationTool.Protocol
{
    /// <summary>A COMS2288 parameter file: the device it was saved for and its channel sets, read back in the order they were added.</summary>
    [Serializable]
    public class COMS2288Channels
    {
        public int ChannelCounts;
        public int VersionIndex;
        public int ModelIndex;
        /// <summary>
        /// A Queue keeps the add order. Private fields are serialized too, so the queued sets are
        /// saved with the file.
        /// </summary>
        private Queue<COMS2288> channels = new Queue<COMS2288>();

        public void AddChannel(COMS2288 channel)
        {
            channels.Enqueue(channel);
        }

        /// <summary>
        /// Each call removes the set it returns, so a loaded file can be read only once. An empty
        /// queue throws InvalidOperationException.
        /// </summary>
        public COMS2288 GetChannel()
        {
            return channels.Dequeue();
        }
    }

    [Serializable]
    public class COMS2288
    {
        /// <summary>
        /// Each set has 2 AI, 2 AO, 8 DI and 8 DO entries, all null until filled. Field names are
        /// stored in the saved file.
        /// </summary>
        public COMS2288AI[] aiChannels = new COMS2288AI[2];
        public COMS2288AO[] aoChannels = new COMS2288AO[2];
        public COMS2288DI[] diChannels = new COMS2288DI[8];
        public COMS2288DO[] doChannels = new COMS2288DO[8];
        public int ResponseTime;
        public int FailSafeTime;
        public int DIType;
    }

    [Serializable]
    public class COMS2288AI
    {
        public int InputType;
        public int Units;
        public int DCResolution;
        public double ZeroOffset;
        public double DCSignalLow;
        public double DCSignalHigh;
        public double DCRangelLow;
        public double DCRangeHigh;
        public bool LoClipEnable;
        public double LoClipValue;
        public bool HiClipEnable;
        public double HiClipValue;
        public int AL1Type, AL2Type, AL3Type, AL4Type;
        public bool AL1Inhibit, AL2Inhibit, AL3Inhibit, AL4Inhibit;
        public double AL1SP, AL2SP, AL3SP, AL4SP;
        public double AL1HYST, AL2HYST, AL3HYST, AL4HYST;
    }

    [Serializable]
    public class COMS2288AO
    {
        public int AOType;
        public double AORangeLow;
        public double AORangeHigh;
        public bool AOFailSafeEnable;
        public double AOFailSafeCounts;
    }

    [Serializable]
    public class COMS2288DI
    {
        public int FilterTime;
    }

    [Serializable]
    public class COMS2288DO
    {
        public bool OutputStatus;
        public int OutputType;
        public int PulseOFFTime;
        public int PulseONTime;
        public bool FailSafeEnable;
        public bool FailSafeStatus;
    }
}
