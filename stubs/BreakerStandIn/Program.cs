// Stand-in for the smart circuit breakers (and gateway) the test tool talks to: a Modbus slave on a pseudo serial
// port (RTU), on plain Modbus TCP and on Modbus/TCP Security (TLS 1.2), answering from per-address register banks.
//
// Command line (every transport optional):
//   BreakerStandIn.exe [--serial PATH] [--tcp PORT] [--tls PORT --cert FILE.pfx [--certpass PW]]
//                      --device KIND:ADDR[:type=N,in=N] [--device ...]
//   KIND: uem5z1 uem5z1_001 uem5z1_lsit ueq5 3pn 1pn 1p_ryc 3p_ryc assemble gateway; type = type register value, in = rated current.
//   Example: --serial /tmp/breaker-pty --tcp 5020 --tls 802 --cert server.pfx --device uem5z1:1:type=13,in=400 --device 3pn:2
// RTU: the first --device answers requests to the broadcast address 0 ("read address").
// TCP/TLS: 127.0.0.1 only; the MBAP unit id selects the device (0xFF the gateway), an absent one gets exception 0x0B.
// stdin (one answer line on stdout each; registers and values decimal or 0x hex; banks h holding, i input, c coils):
//   set ADDR h|i|c REG V1 [V2 ...]   -> ok          (plain store, no device reaction)
//   get ADDR h|i|c REG COUNT         -> V1 V2 ...   (decimal)
//   crc ADDR                         -> ok          (the next RTU reply from ADDR goes out with its CRC inverted)
//   quit
// "ready" is printed once every listener is up.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace BreakerStandIn
{
    public static class Program
    {
        static readonly List<Device> Devices = new List<Device>();
        static readonly HashSet<int> BadCrc = new HashSet<int>();   // addresses whose next RTU reply has a wrong CRC

        public static int Main(string[] args)
        {
            string serial = null, cert = null, certPass = "";
            int tcp = 0, tls = 0;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--serial": serial = args[i + 1]; break;
                    case "--tcp": tcp = int.Parse(args[i + 1]); break;
                    case "--tls": tls = int.Parse(args[i + 1]); break;
                    case "--cert": cert = args[i + 1]; break;
                    case "--certpass": certPass = args[i + 1]; break;
                    case "--device": Devices.Add(ParseDevice(args[i + 1])); break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            if (serial != null) StartRtu(serial);
            if (tcp > 0) Listen(tcp, null);
            if (tls > 0) Listen(tls, new X509Certificate2(cert, certPass));
            Console.WriteLine("ready");
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                if (line.Trim().Length > 0) Console.WriteLine(Control(line));
            }
            return 0;
        }

        static Device ParseDevice(string spec)
        {
            string[] parts = spec.Split(':');
            int type = 0, ratedCurrent = 0;
            if (parts.Length > 2)
            {
                foreach (string option in parts[2].Split(','))
                {
                    string[] kv = option.Split('=');
                    if (kv[0] == "type") type = Num(kv[1]);
                    else if (kv[0] == "in") ratedCurrent = Num(kv[1]);
                }
            }
            return new Device(parts[0].ToLowerInvariant(), Num(parts[1]), type, ratedCurrent);
        }

        static int Num(string s) => s.StartsWith("0x") ? Convert.ToInt32(s.Substring(2), 16) : int.Parse(s);

        static Device Find(int address)
        {
            lock (Modbus.Sync) return Devices.Find(d => d.Address == address);
        }

        static string Control(string line)
        {
            try
            {
                string[] t = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                Device d = Find(Num(t[1]));
                if (d == null) return "error no device at " + t[1];
                if (t[0] == "crc") { lock (Modbus.Sync) BadCrc.Add(d.Address); return "ok"; }
                ushort[] bank = t[2] == "h" ? d.H : t[2] == "i" ? d.I : null;
                int reg = Num(t[3]);
                lock (Modbus.Sync)
                {
                    if (t[0] == "set")
                    {
                        for (int i = 4; i < t.Length; i++)
                        {
                            if (bank == null) d.C[reg + i - 4] = Num(t[i]) != 0;
                            else bank[reg + i - 4] = (ushort)Num(t[i]);
                        }
                        return "ok";
                    }
                    var values = new List<string>();
                    for (int i = 0; i < Num(t[4]); i++) values.Add(bank == null ? (d.C[reg + i] ? "1" : "0") : bank[reg + i].ToString());
                    return string.Join(" ", values);
                }
            }
            catch (Exception ex)
            {
                return "error " + ex.Message;
            }
        }

        static void StartRtu(string path)
        {
            var input = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            var output = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            byte[] buf = new byte[1024];
            int count = 0;
            var clock = Stopwatch.StartNew();
            long last = 0;
            Start(() =>
            {
                byte[] chunk = new byte[256];
                while (true)
                {
                    int n = input.Read(chunk, 0, chunk.Length);
                    if (n <= 0) { Thread.Sleep(10); continue; }
                    lock (buf)
                    {
                        n = Math.Min(n, buf.Length - count);
                        Array.Copy(chunk, 0, buf, count, n);
                        count += n;
                        last = clock.ElapsedMilliseconds;
                    }
                }
            });
            Start(() =>
            {
                while (true)
                {
                    Thread.Sleep(2);
                    byte[] frame = null;
                    lock (buf)
                    {
                        // A frame ends at the length its function code gives, or after 20 ms of silence.
                        int length = Modbus.RtuLength(buf, count);
                        if (count > 0 && (length > 0 && count >= length || clock.ElapsedMilliseconds - last > 20))
                        {
                            if (length <= 0 || length > count) length = count;
                            frame = new byte[length];
                            Array.Copy(buf, frame, length);
                            Array.Copy(buf, length, buf, 0, count - length);
                            count -= length;
                        }
                    }
                    byte[] reply = frame == null ? null : Rtu(frame);
                    if (reply != null)
                    {
                        output.Write(reply, 0, reply.Length);
                        output.Flush();
                    }
                }
            });
        }

        static byte[] Rtu(byte[] frame)
        {
            int n = frame.Length;
            if (n < 4 || Modbus.Crc16(frame, n - 2) != (frame[n - 2] | frame[n - 1] << 8)) return null;   // bad CRC: silence
            Device d = frame[0] == 0 ? (Devices.Count > 0 ? Devices[0] : null) : Find(frame[0]);
            if (d == null) return null;
            byte address = frame[0] == 0 ? (byte)d.Address : frame[0];   // taken before a write moves the device
            byte[] pdu = new byte[n - 3];
            Array.Copy(frame, 1, pdu, 0, pdu.Length);
            byte[] answer = Modbus.Handle(d, pdu);
            byte[] reply = new byte[answer.Length + 3];
            reply[0] = address;
            Array.Copy(answer, 0, reply, 1, answer.Length);
            ushort crc = Modbus.Crc16(reply, reply.Length - 2);
            lock (Modbus.Sync) if (BadCrc.Remove(address)) crc ^= 0xFFFF;
            reply[reply.Length - 2] = (byte)crc;
            reply[reply.Length - 1] = (byte)(crc >> 8);
            return reply;
        }

        static void Listen(int port, X509Certificate2 cert)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Start(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Start(() => Serve(client, cert));
                }
            });
        }

        static void Serve(TcpClient client, X509Certificate2 cert)
        {
            try
            {
                using (client)
                {
                    Stream stream = client.GetStream();
                    if (cert != null)
                    {
                        var ssl = new SslStream(stream);
                        // No client certificate is requested here, while Modbus/TCP Security
                        // requires both sides to authenticate with X.509 certificates.
                        ssl.AuthenticateAsServer(cert, false, SslProtocols.Tls12, false);
                        stream = ssl;
                    }
                    byte[] buf = new byte[300];
                    while (true)
                    {
                        int n;
                        if (cert != null)
                        {
                            n = stream.Read(buf, 0, buf.Length);   // the tool writes each request at once: one TLS record
                        }
                        else
                        {
                            if (!ReadFull(stream, buf, 0, 6)) return;
                            n = 6 + (buf[4] << 8 | buf[5]);
                            if (n < 8 || n > buf.Length || !ReadFull(stream, buf, 6, n - 6)) return;
                        }
                        if (n <= 0) return;
                        if (n < 8) continue;
                        byte[] reply = Tcp(buf, n);
                        stream.Write(reply, 0, reply.Length);   // one Write: one TLS record, read by the tool at once
                    }
                }
            }
            catch (Exception ex)
            {
                if (!(ex is IOException)) Console.Error.WriteLine("client: " + ex.Message);
            }
        }

        static bool ReadFull(Stream stream, byte[] buf, int offset, int count)
        {
            while (count > 0)
            {
                int n = stream.Read(buf, offset, count);
                if (n <= 0) return false;
                offset += n;
                count -= n;
            }
            return true;
        }

        static byte[] Tcp(byte[] adu, int n)
        {
            Device d = adu[6] == 0xFF ? Devices.Find(g => g.Kind == "gateway") : Find(adu[6]);   // a gateway answers unit 0xFF itself
            byte[] pdu = new byte[n - 7];
            Array.Copy(adu, 7, pdu, 0, pdu.Length);
            // No device at that unit id: "gateway target device failed to respond", which the tool reads as "Lost UEM5Z1".
            byte[] answer = d == null ? new byte[] { (byte)(pdu[0] | 0x80), 0x0B } : Modbus.Handle(d, pdu);
            byte[] reply = new byte[7 + answer.Length];
            reply[0] = adu[0];
            reply[1] = adu[1];
            reply[4] = (byte)((answer.Length + 1) >> 8);
            reply[5] = (byte)(answer.Length + 1);
            reply[6] = adu[6];
            Array.Copy(answer, 0, reply, 7, answer.Length);
            return reply;
        }

        static void Start(ThreadStart body) => new Thread(body) { IsBackground = true }.Start();
    }
}
