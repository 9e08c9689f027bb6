using System;
using System.Net.Sockets;

namespace UEM5Z1GALRIVANTestTool
{
    /// <summary>
    /// 带超时的TCP连接：超时未连上则抛出异常
    /// </summary>
    public class TcpClientWithTimeout
    {
        private readonly string hostname;
        private readonly int port;
        private readonly int timeout_milliseconds;

        public TcpClientWithTimeout(string hostname, int port, int timeout_milliseconds)
        {
            this.hostname = hostname;
            this.port = port;
            this.timeout_milliseconds = timeout_milliseconds;
        }

        public TcpClient Connect()
        {
            TcpClient client = new TcpClient();
            try
            {
                if (!client.ConnectAsync(hostname, port).Wait(timeout_milliseconds))
                {
                    throw new TimeoutException("TcpClient connection to " + hostname + ":" + port + " timed out");
                }
            }
            catch (AggregateException ex)
            {
                client.Close();
                throw ex.InnerException;
            }
            catch (TimeoutException)
            {
                client.Close();
                throw;
            }
            return client;
        }
    }
}
