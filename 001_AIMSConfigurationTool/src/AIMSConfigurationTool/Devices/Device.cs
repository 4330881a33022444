using System;
using System.Collections.Generic;
using Modbus;

namespace Devices
{
    /// <summary>
    /// What the device models share: the parameter register map (one holding register per
    /// parameter, from address 0 in map order, each value scaled to a signed 16-bit integer) and
    /// the read and write operations over a Modbus communication handler.
    /// </summary>
    public abstract class Device
    {
        public enum Application
        {
            Configuration
        }

        public enum CommunicationState
        {
            Idle,
            InProgress,
            Success,
            Failed
        }

        /// <summary>One parameter register: its value, and the factor that turns it into an integer.</summary>
        protected class Register
        {
            public Func<double> Get;
            public Action<double> Set;
            public Func<double> Scale;

            public Register(Func<double> get, Action<double> set, Func<double> scale = null)
            {
                Get = get;
                Set = set;
                Scale = scale ?? (() => 1);
            }

            public static Register Flag(Func<bool> get, Action<bool> set)
            {
                return new Register(() => get() ? 1 : 0, v => set(v != 0));
            }

            public static Register Number(Func<int> get, Action<int> set)
            {
                return new Register(() => get(), v => set((int)v));
            }
        }

        private const int BlockSize = 100;

        protected readonly CommunicationHandler commHandler;
        protected readonly byte deviceID;
        private bool inCommError;
        protected bool failureReported = true;

        public CommunicationState DeviceCommState { get; protected set; }

        /// <summary>
        /// True when the last operation failed because the device did not answer. The forms read it
        /// only when they report a failure, so reading it marks the failure as reported: periodic
        /// monitoring may then leave the Failed state.
        /// </summary>
        public bool DeviceInCommError
        {
            get
            {
                failureReported = true;
                return inCommError;
            }
        }

        protected Device(CommunicationHandler commHandler, byte deviceID)
        {
            this.commHandler = commHandler;
            this.deviceID = deviceID;
        }

        /// <summary>The parameter registers in address order. Registers whose scale depends on others come after them.</summary>
        protected abstract List<Register> RegisterMap();

        /// <summary>Reads every parameter; DeviceCommState is InProgress until all values are stored.</summary>
        public void ReadFromDevice()
        {
            List<Register> map = RegisterMap();
            ushort[] values = new ushort[map.Count];
            Run(map.Count, (address, count) => new Request { Function = Request.ReadHoldingRegisters, Address = address, Count = count },
                (request) => Array.Copy(request.Values, 0, values, request.Address, request.Count),
                () =>
                {
                    for (int i = 0; i < map.Count; i++)
                        map[i].Set((short)values[i] / map[i].Scale());
                });
        }

        /// <summary>Writes every parameter; DeviceCommState is InProgress until the device has taken them all.</summary>
        public void WriteToDevice()
        {
            List<Register> map = RegisterMap();
            ushort[] values = new ushort[map.Count];
            for (int i = 0; i < map.Count; i++)
                values[i] = (ushort)(short)Math.Round(map[i].Get() * map[i].Scale());
            Run(map.Count, (address, count) =>
                {
                    ushort[] block = new ushort[count];
                    Array.Copy(values, address, block, 0, count);
                    return new Request { Function = Request.WriteMultipleRegisters, Address = address, Count = count, Values = block };
                }, null, null);
        }

        /// <summary>
        /// Queues the registers in blocks; the first failing block ends the operation as Failed,
        /// and when all have succeeded, finish runs before the state becomes Success.
        /// </summary>
        private void Run(int total, Func<ushort, ushort, Request> makeRequest, Action<Request> received, Action finish)
        {
            DeviceCommState = CommunicationState.InProgress;
            if (commHandler == null)
            {
                Fail(RequestResult.NoReply);
                return;
            }
            int pending = (total + BlockSize - 1) / BlockSize;
            bool failed = false;
            for (int address = 0; address < total; address += BlockSize)
            {
                Request request = makeRequest((ushort)address, (ushort)Math.Min(BlockSize, total - address));
                request.SlaveID = deviceID;
                request.Done = r =>
                {
                    if (failed)
                        return;
                    if (r.Result != RequestResult.Success)
                    {
                        failed = true;
                        Fail(r.Result);
                        return;
                    }
                    if (received != null)
                        received(r);
                    if (--pending == 0)
                    {
                        if (finish != null)
                            finish();
                        inCommError = false;
                        DeviceCommState = CommunicationState.Success;
                    }
                };
                commHandler.Enqueue(request);
            }
        }

        private void Fail(RequestResult result)
        {
            inCommError = result == RequestResult.NoReply;
            failureReported = false;
            DeviceCommState = CommunicationState.Failed;
        }

        protected static double Power10(int decimals)
        {
            return Math.Pow(10, decimals);
        }
    }
}
