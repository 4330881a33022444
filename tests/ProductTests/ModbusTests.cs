using System;
using System.IO.Ports;
using System.Threading;
using Modbus;
using Xunit;

namespace ProductTests
{
    /// <summary>The Modbus RTU master's outcomes against the device stand-in.</summary>
    public class ModbusTests
    {
        private static Request Run(CommunicationHandler handler, Request request)
        {
            ManualResetEvent done = new ManualResetEvent(false);
            // Set before Enqueue, so the callback is in place before the handler can end the
            // request.
            request.Done = r => done.Set();
            handler.Enqueue(request);
            // Fails the test after five seconds instead of hanging.
            Assert.True(done.WaitOne(5000));
            return request;
        }

        [Fact]
        public void RepliesAndExceptionsEndRequestsAsTheyShould()
        {
            using (DeviceStandIn device = new DeviceStandIn("sig-t.txt", 3))
            using (SerialPort port = new SerialPort(device.ToolEnd, 9600, Parity.None, 8, StopBits.One))
            {
                port.Open();
                CommunicationHandler handler = new CommunicationHandler(port);
                handler.Start();
                Request read = Run(handler, new Request { SlaveID = 3, Function = Request.ReadHoldingRegisters, Address = 5, Count = 2 });
                Assert.Equal(RequestResult.Success, read.Result);
                // Casting through short reads the first register as signed, so a raw 63536
                // compares as -2000.
                Assert.Equal(new[] { -2000, 13760 }, new[] { (int)(short)read.Values[0], (int)read.Values[1] });

                Request write = Run(handler, new Request { SlaveID = 3, Function = Request.WriteMultipleRegisters, Address = 1990, Count = 2, Values = new ushort[] { 7, 8 } });
                Assert.Equal(RequestResult.Success, write.Result);
                // Reading the same registers back shows the write reached the device.
                Assert.Equal(new ushort[] { 7, 8 }, Run(handler, new Request { SlaveID = 3, Function = Request.ReadHoldingRegisters, Address = 1990, Count = 2 }).Values);

                Assert.Equal(RequestResult.BadReply, Run(handler, new Request { SlaveID = 3, Function = Request.ReadInputRegisters, Address = 1999, Count = 2 }).Result);
                // A successful read after the BadReply shows the handler still serves requests.
                Assert.Equal(RequestResult.Success, Run(handler, new Request { SlaveID = 3, Function = Request.ReadInputRegisters, Address = 0, Count = 3 }).Result);
                handler.Stop();
            }
        }
    }
}
