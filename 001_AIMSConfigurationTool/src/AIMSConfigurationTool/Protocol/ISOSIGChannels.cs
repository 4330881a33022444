/*
 * Holds a SIG parameter file's device indices and a first-in, first-out queue of Isolator channel
 * settings. Each GetChannel call removes and returns the oldest channel, so channels come back in
 * the order AddChannel took them.
 */
using System;
using System.Collections.Generic;

namespace AIMSConfigurationTool
{
    /// <summary>A SIG parameter file: the device it was saved for and its channels, read back in the order they were added.</summary>
    [Serializable]
    public class ISOSIGChannels
    {
        public int ChannelCounts;
        public int VersionIndex;
        public int ModelIndex;
        private Queue<Isolator> channels = new Queue<Isolator>();

        public void AddChannel(Isolator channel)
        {
            channels.Enqueue(channel);
        }

        public Isolator GetChannel()
        {
            // Calling this more times than AddChannel was called throws InvalidOperationException,
            // as Queue.Dequeue does on an empty queue.
            return channels.Dequeue();
        }
    }

    [Serializable]
    public class Isolator
    {
        public int InputType;
        public int Units;
        public bool SensorFaultDetection;
        public double ZeroOffset;
        public double Filter;
        public double RangelLow;
        public double RangeHigh;
        public int OutputType_C1;
        public bool OpScaling_C1;
        public double SignalLow_C1;
        public double SignalHigh_C1;
        public int OutputType_C2;
        public bool OpScaling_C2;
        public double SignalLow_C2;
        public double SignalHigh_C2;
    }
}
