// Stand-in for the real test units (fan, RGB light, white LED, pump), which cannot be had here.
// Each unit listens on its own address at port 8087, keeps its duties and direction from the
// commands it gets, and answers the tag (0x01) and status (0x09) requests from that state.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DeviceStub
{
    /// <summary>
    /// One unit: TYPE 1 FAN, 2 RGB, 3 WLED, 4 PUMP, with the minimum duty it reports at link.
    /// </summary>
    public class Unit
    {
        private readonly IPAddress address;
        private readonly byte type;
        private readonly byte minDuty;
        private readonly TcpListener listener;
        private int duty1, duty2, duty3;    // fan, wled, pump or red; green; blue
        private bool reversed;

        public Unit(string address, byte type, byte minDuty)
        {
            this.address = IPAddress.Parse(address);
            this.type = type;
            this.minDuty = minDuty;
            listener = new TcpListener(this.address, 8087);
        }

        /// <summary>
        /// Starts listening and serves every connection on its own thread.
        /// </summary>
        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        Socket client = listener.AcceptSocket();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }     // the listener was stopped
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Serve(Socket client)
        {
            byte[] request = new byte[4];
            try
            {
                while (true)
                {
                    // every request is 4 bytes: [opcode, value, 0, 0]
                    int got = 0;
                    while (got < 4)
                    {
                        int n = client.Receive(request, got, 4 - got, SocketFlags.None);
                        if (n == 0) return;
                        got += n;
                    }
                    Console.WriteLine("{0}: opcode 0x{1:X2} value {2}", address, request[0], request[1]);
                    byte[] reply = Handle(request[0], request[1]);
                    if (reply != null) client.Send(reply);
                }
            }
            catch (SocketException) { }
            finally
            {
                client.Close();
            }
        }

        private byte[] Handle(byte opcode, byte value)
        {
            lock (this)
            {
                switch (opcode)
                {
                    case 0x01:      // tag
                        duty1 = duty2 = duty3 = 0;
                        reversed = false;
                        return new byte[] { type, minDuty, 0, 0, 0, 0 };
                    case 0x02:
                        duty1 = value;
                        break;
                    case 0x03:
                        if (type == 2) duty2 = value; else duty1 += value;
                        break;
                    case 0x04:
                        if (type == 2) duty3 = value; else duty1 -= value;
                        break;
                    case 0x05:      // reverse (FAN) or special
                        duty1 = duty2 = duty3 = minDuty;
                        if (type == 1) reversed = !reversed;
                        break;
                    case 0x00:      // stop
                        duty1 = duty2 = duty3 = 0;
                        break;
                    case 0x09:      // status
                        if (type == 2) return new byte[] { (byte)duty1, (byte)duty2, (byte)duty3, 0, 0, 0 };
                        int rpm = (type == 3) ? 0 : 30 * duty1;
                        int mA = 12 * duty1;
                        return new byte[] { (byte)(duty1 + (reversed ? 128 : 0)), (byte)(rpm >> 8), (byte)rpm, (byte)(mA >> 8), (byte)mA, 0 };
                }
                return null;
            }
        }
    }

    static class Program
    {
        /// <summary>
        /// ADDRESS TYPE MINDUTY, repeated: one unit per triple.
        /// </summary>
        static void Main(string[] args)
        {
            for (int i = 0; i + 2 < args.Length; i += 3)
            {
                new Unit(args[i], byte.Parse(args[i + 1]), byte.Parse(args[i + 2])).Start();
                Console.WriteLine("{0}: unit type {1}, minimum duty {2}, port 8087", args[i], args[i + 1], args[i + 2]);
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
