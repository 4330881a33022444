using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace Modbus
{
    /// <summary>How a request ended: answered, not answered, or answered with a CRC error or a Modbus exception.</summary>
    public enum RequestResult
    {
        Success,
        NoReply,
        BadReply
    }

    /// <summary>
    /// One Modbus RTU request: read holding registers (3), read input registers (4) or write
    /// multiple registers (16). Done is called on the worker thread when it has ended.
    /// </summary>
    public class Request
    {
        public const byte ReadHoldingRegisters = 3;
        public const byte ReadInputRegisters = 4;
        public const byte WriteMultipleRegisters = 16;

        public byte SlaveID;
        public byte Function;
        public ushort Address;
        public ushort Count;
        public ushort[] Values;
        public RequestResult Result;
        public Action<Request> Done;
    }

    /// <summary>
    /// Modbus RTU master on a serial port: a worker thread runs the queued requests one after the
    /// other, each with CRC-16 and a reply timeout.
    /// </summary>
    public class CommunicationHandler
    {
        private readonly SerialPort port;
        private readonly Queue<Request> requests = new Queue<Request>();
        private Thread worker;
        private volatile bool running;

        private const int ReplyTimeout = 500;

        public CommunicationHandler(SerialPort port)
        {
            this.port = port;
        }

        public void Start()
        {
            running = true;
            worker = new Thread(Run) { IsBackground = true, Name = "Modbus" };
            worker.Start();
        }

        /// <summary>Stops the worker and waits for it, so the port can be closed right after.</summary>
        public void Stop()
        {
            lock (requests)
            {
                running = false;
                Monitor.PulseAll(requests);
            }
            if (worker != null)
                worker.Join();
        }

        public void Enqueue(Request request)
        {
            lock (requests)
            {
                requests.Enqueue(request);
                Monitor.PulseAll(requests);
            }
        }

        private void Run()
        {
            while (true)
            {
                Request request;
                lock (requests)
                {
                    while (running && requests.Count == 0)
                        Monitor.Wait(requests);
                    if (!running)
                        return;
                    request = requests.Dequeue();
                }
                request.Result = Transact(request);
                if (request.Done != null)
                    request.Done(request);
            }
        }

        private RequestResult Transact(Request request)
        {
            List<byte> frame = new List<byte> { request.SlaveID, request.Function };
            AddWord(frame, request.Address);
            AddWord(frame, request.Count);
            int replyLength = 8;
            if (request.Function == Request.WriteMultipleRegisters)
            {
                frame.Add((byte)(request.Count * 2));
                foreach (ushort value in request.Values)
                    AddWord(frame, value);
            }
            else
            {
                replyLength = 5 + request.Count * 2;
            }
            AddWord(frame, Crc16(frame, frame.Count), true);

            byte[] reply;
            try
            {
                port.DiscardInBuffer();
                port.Write(frame.ToArray(), 0, frame.Count);
                reply = ReadReply(replyLength);
            }
            catch (Exception)
            {
                return RequestResult.NoReply;
            }
            if (reply == null)
                return RequestResult.NoReply;
            if (Crc16(reply, reply.Length - 2) != (ushort)(reply[reply.Length - 2] | reply[reply.Length - 1] << 8)
                || reply[0] != request.SlaveID || reply[1] != request.Function)
                return RequestResult.BadReply;
            if (request.Function != Request.WriteMultipleRegisters)
            {
                request.Values = new ushort[request.Count];
                for (int i = 0; i < request.Count; i++)
                    request.Values[i] = (ushort)(reply[3 + i * 2] << 8 | reply[4 + i * 2]);
            }
            return RequestResult.Success;
        }

        /// <summary>
        /// Reads a reply of the expected length; an exception reply (function code with its high
        /// bit set) is 5 bytes long. Null when nothing complete arrives in time.
        /// </summary>
        private byte[] ReadReply(int length)
        {
            byte[] buffer = new byte[length];
            int received = 0;
            DateTime deadline = DateTime.Now.AddMilliseconds(ReplyTimeout);
            while (received < length)
            {
                if (received >= 2 && (buffer[1] & 0x80) != 0)
                    length = 5;
                if (received >= length)
                    break;
                if (DateTime.Now > deadline)
                    return null;
                if (port.BytesToRead == 0)
                {
                    Thread.Sleep(5);
                    continue;
                }
                received += port.Read(buffer, received, Math.Min(port.BytesToRead, length - received));
            }
            Array.Resize(ref buffer, length);
            return buffer;
        }

        private static void AddWord(List<byte> frame, ushort value, bool lowFirst = false)
        {
            byte high = (byte)(value >> 8), low = (byte)value;
            frame.Add(lowFirst ? low : high);
            frame.Add(lowFirst ? high : low);
        }

        /// <summary>The Modbus CRC-16 (polynomial 0xA001, start 0xFFFF) of the first count bytes.</summary>
        public static ushort Crc16(IList<byte> data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }
    }
}
