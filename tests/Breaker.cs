using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UEM5Z1GALRIVANTestTool.Tests
{
    /// <summary>
    /// The breaker stand-in, started by stubs/breaker.sh for the whole test run: a UEM5Z1 at 1, a 3PN at 2, a 1PN at 3,
    /// a UEM5Z1_001 at 4, an AssembleBreaker at 5, a 1P and a 3P RYC at 6 and 7, a gateway at 8, a UEQ5 at 11 and a UEM5Z1 LSIT at 12 (none at 9)
    /// on /dev/ttyUSB0, Modbus TCP 127.0.0.1:5020 and TLS 127.0.0.1:802
    /// (BREAKER_TTY, BREAKER_TCP, BREAKER_TLS move them).
    /// </summary>
    public sealed class Breaker : IDisposable
    {
        /// <summary>
        /// Each environment variable overrides its default. A port value that is not a number makes
        /// int.Parse throw, and the fixture fails.
        /// </summary>
        public static readonly string Port = Environment.GetEnvironmentVariable("BREAKER_TTY") ?? "/dev/ttyUSB0";
        public static readonly int TcpPort = int.Parse(Environment.GetEnvironmentVariable("BREAKER_TCP") ?? "5020");
        public static readonly int TlsPort = int.Parse(Environment.GetEnvironmentVariable("BREAKER_TLS") ?? "802");

        private readonly Process process;

        public Breaker()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "UEM5Z1GALRIVANTestTool.sln")))
            {
                // BaseDirectory ends in '/'. GetDirectoryName("/a/b/") is "/a/b", so without the
                // trim the walk would never go up.
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            ProcessStartInfo start = new ProcessStartInfo("bash", "stubs/breaker.sh --device uem5z1:1:type=13,in=400 --device 3pn:2 --device 1pn:3 --device uem5z1_001:4 --device assemble:5 --device 1p_ryc:6 --device 3p_ryc:7 --device gateway:8 --device ueq5:11 --device uem5z1_lsit:12")
            {
                WorkingDirectory = root,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            // The child is started without the LD_PRELOAD of the test process.
            start.EnvironmentVariables.Remove("LD_PRELOAD");
            process = Process.Start(start);
            string line;
            while ((line = process.StandardOutput.ReadLine()) != "ready")
            {
                if (line == null)
                {
                    throw new InvalidOperationException("the breaker stand-in did not start");
                }
            }
        }

        /// <summary>One control line to the stand-in ("set 1 i 0x60 1", "get 1 h 0x250 1"), its answer line back.</summary>
        public string Control(string line)
        {
            // This works in lockstep, one answer line per control line. Two callers at once would
            // take each other's answers.
            process.StandardInput.WriteLine(line);
            return process.StandardOutput.ReadLine();
        }

        public static SerialPort OpenSerial()
        {
            // 9600 baud, even parity, 8 data bits, 1 stop bit, the parity Form1 ends up with for
            // the UEM5Z1 at 1.
            SerialPort port = new SerialPort(Port, 9600, Parity.Even, 8, StopBits.One);
            port.Open();
            return port;
        }

        /// <summary>The TLS connection as Form1.RunClient makes it, with its certificate check.</summary>
        public static SslStream OpenTls(out NetworkStream stream)
        {
            TcpClient client = new TcpClient("127.0.0.1", TlsPort);
            stream = client.GetStream();
            // The check accepts a certificate only with no policy errors. true leaves the
            // NetworkStream open when the SslStream is disposed.
            SslStream ssl = new SslStream(stream, true, (sender, certificate, chain, errors) => errors == SslPolicyErrors.None, null);
            // "MyServer" is the name the certificate must match. TLS 1.2 only, with no revocation
            // check.
            ssl.AuthenticateAsClient("MyServer", null, SslProtocols.Tls12, false);
            // A reply that never comes fails the read after 5 s instead of hanging the test.
            ssl.ReadTimeout = 5000;
            return ssl;
        }

        public void Dispose()
        {
            process.StandardInput.WriteLine("quit");
            if (!process.WaitForExit(10000))
            {
                process.Kill();
            }
        }
    }

    [CollectionDefinition("breaker")]
    public class BreakerCollection : ICollectionFixture<Breaker>
    {
    }
}
