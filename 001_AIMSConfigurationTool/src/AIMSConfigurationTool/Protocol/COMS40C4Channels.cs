using System;
using System.Collections.Generic;

namespace AIMSConfigurationTool
{
    /// <summary>
    /// A COMS40C4 parameter file: the device it was saved for and its channel sets, read back in the
    /// order they were added. A List keeps to the core types the form's file binder accepts.
    /// </summary>
    [Serializable]
    public class COMS40C4Channels
    {
        public int ChannelCounts;
        public int VersionIndex;
        public int ModelIndex;
        private List<COMS40C4> channels = new List<COMS40C4>();

        public void AddChannel(COMS40C4 channel)
        {
            channels.Add(channel);
        }

        public COMS40C4 GetChannel()
        {
            COMS40C4 channel = channels[0];
            channels.RemoveAt(0);
            return channel;
        }
    }

    [Serializable]
    public class COMS40C4
    {
        public COMS40C4AI[] aiChannels = new COMS40C4AI[4];
        public COMS40C4AO[] aoChannels = new COMS40C4AO[0];
        public COMS40C4DI[] diChannels = new COMS40C4DI[12];
        public COMS40C4DO[] doChannels = new COMS40C4DO[4];
        public int ResponseTime;
        public int FailSafeTime;
        public int DIType;
    }

    /// <summary>The COMS40C4's channels hold the same parameters as the COMS2288's.</summary>
    [Serializable]
    public class COMS40C4AI : Protocol.COMS2288AI
    {
    }

    [Serializable]
    public class COMS40C4AO : Protocol.COMS2288AO
    {
    }

    [Serializable]
    public class COMS40C4DI : Protocol.COMS2288DI
    {
    }

    [Serializable]
    public class COMS40C4DO : Protocol.COMS2288DO
    {
    }
}
