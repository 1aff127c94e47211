// Stand-in for the pH/EC/DO water-quality recorder (a device): a Modbus TCP server answering function 3 (read holding registers).
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace RecorderSim
{
    public class RecorderServer
    {
        private readonly Dictionary<ushort, ushort> _regs;
        private readonly int _port;
        private readonly List<Socket> _clients = new List<Socket>();
        private TcpListener _listener;
        private volatile bool _running;

        /// <summary>Registers 4 = value (hundredths), 5 = 0, 6 = temperature (tenths).</summary>
        public RecorderServer(int port, ushort value, ushort temp)
            : this(port, new Dictionary<ushort, ushort> { { 4, value }, { 5, 0 }, { 6, temp } }) { }

        public RecorderServer(int port, IDictionary<ushort, ushort> registers)
        { _port = port; _regs = new Dictionary<ushort, ushort>(registers); }

        /// <summary>Actual bound port (useful when constructed with port 0).</summary>
        public int Port { get; private set; }

        public void Start()
        {
            _listener = new TcpListener(IPAddress.Loopback, _port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            _running = true;
            new Thread(AcceptLoop) { IsBackground = true, Name = "RecorderSim accept" }.Start();
        }

        public void Stop()
        {
            _running = false;
            try { _listener?.Stop(); } catch { }
            lock (_clients) { foreach (var c in _clients) try { c.Close(); } catch { } _clients.Clear(); }
        }

        private void AcceptLoop()
        {
            while (_running)
            {
                Socket s;
                try { s = _listener.AcceptSocket(); } catch { return; }
                lock (_clients) _clients.Add(s);
                new Thread(() => Serve(s)) { IsBackground = true }.Start();
            }
        }

        private void Serve(Socket s)
        {
            try
            {
                var hdr = new byte[7];
                while (_running && ReadExact(s, hdr, 7))
                {
                    // The header's protocol identifier in bytes 2–3 is never checked, so a frame
                    // with a non-zero value is still answered; the Modbus TCP specification uses 0
                    // for Modbus. The reply always carries 0 there because those bytes keep their
                    // default.
                    int len = hdr[4] << 8 | hdr[5];
                    if (len < 2 || len > 260) break;
                    var pdu = new byte[len - 1];
                    if (!ReadExact(s, pdu, pdu.Length)) break;
                    byte[] rpdu = Answer(pdu);
                    var reply = new byte[7 + rpdu.Length];
                    reply[0] = hdr[0]; reply[1] = hdr[1];           // transaction id
                    reply[4] = (byte)((rpdu.Length + 1) >> 8); reply[5] = (byte)(rpdu.Length + 1);
                    reply[6] = hdr[6];                               // unit id
                    Buffer.BlockCopy(rpdu, 0, reply, 7, rpdu.Length);
                    s.Send(reply);                                   // one Send: whole frame
                }
            }
            catch (Exception) { }
            finally { lock (_clients) _clients.Remove(s); try { s.Close(); } catch { } }
        }

        private byte[] Answer(byte[] pdu)
        {
            byte f = pdu[0];
            if (f != 0x03) return new byte[] { (byte)(f | 0x80), 0x01 };
            if (pdu.Length < 5) return new byte[] { 0x83, 0x03 };
            int start = pdu[1] << 8 | pdu[2], count = pdu[3] << 8 | pdu[4];
            bool ok = count >= 1 && count <= 125;
            for (int i = 0; ok && i < count; i++) ok = start + i <= 0xFFFF && _regs.ContainsKey((ushort)(start + i));
            if (!ok) return new byte[] { 0x83, 0x02 };
            var r = new byte[2 + 2 * count];
            r[0] = 0x03; r[1] = (byte)(2 * count);
            for (int i = 0; i < count; i++)
            {
                ushort v = _regs[(ushort)(start + i)];
                r[2 + 2 * i] = (byte)(v >> 8); r[3 + 2 * i] = (byte)v;
            }
            return r;
        }

        private static bool ReadExact(Socket s, byte[] buf, int n)
        {
            for (int got = 0; got < n;)
            {
                int k = s.Receive(buf, got, n - got, SocketFlags.None);
                if (k <= 0) return false;
                got += k;
            }
            return true;
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            int port; ushort value, temp;
            if (args.Length != 3 || !int.TryParse(args[0], out port) || !ushort.TryParse(args[1], out value) || !ushort.TryParse(args[2], out temp))
            {
                Console.Error.WriteLine("usage: RecorderSim <port> <value, hundredths> <temp, tenths>   e.g. RecorderSim 5020 712 253");
                return 2;
            }
            var server = new RecorderServer(port, value, temp);
            server.Start();
            Console.WriteLine($"RecorderSim listening on 127.0.0.1:{server.Port}");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
