// Stand-in for HslCommunication (a Modbus/PLC client library that no registry here serves).
// A small working Modbus TCP client with only the members that CommunicateDLL and the test tool call.
// Success is reported as Message == "成功", the way the callers test it.
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace HslCommunication
{
    public class OperateResult
    {
        public const string SuccessText = "成功";

        public bool IsSuccess { get; set; }

        public string Message { get; set; } = "未执行";

        public static OperateResult<T> Success<T>(T content)
        {
            return new OperateResult<T> { IsSuccess = true, Message = SuccessText, Content = content };
        }

        public static OperateResult<T> Fail<T>(string message)
        {
            return new OperateResult<T> { IsSuccess = false, Message = message };
        }
    }

    public class OperateResult<T> : OperateResult
    {
        public T Content { get; set; }
    }
}

namespace HslCommunication.Core
{
    /// <summary>Big-endian (Modbus) conversions of register bytes.</summary>
    public class RegisterByteTransform
    {
        public ushort TransUInt16(byte[] buffer, int index) => (ushort)(buffer[index] << 8 | buffer[index + 1]);

        public short TransInt16(byte[] buffer, int index) => (short)TransUInt16(buffer, index);

        public uint TransUInt32(byte[] buffer, int index) => (uint)TransUInt16(buffer, index) << 16 | TransUInt16(buffer, index + 2);

        public int TransInt32(byte[] buffer, int index) => (int)TransUInt32(buffer, index);

        public float TransSingle(byte[] buffer, int index) => BitConverter.ToSingle(BitConverter.GetBytes(TransUInt32(buffer, index)), 0);
    }
}


namespace HslCommunication.ModBus
{
    using HslCommunication.Core;

    /// <summary>Only named as a parameter type by the callers.</summary>
    public class ModbusRtu { }

    public class ModbusTcpNet
    {
        private readonly object sync = new object();
        private TcpClient longClient;
        private ushort transactionId;

        public ModbusTcpNet() : this("127.0.0.1") { }

        public ModbusTcpNet(string ipAddress, int port = 502, byte station = 1)
        {
            IpAddress = ipAddress;
            Port = port;
            Station = station;
        }

        public string IpAddress { get; set; }

        public int Port { get; set; }

        public byte Station { get; set; }

        public int ReceiveTimeOut { get; set; } = 5000;

        public int ConnectTimeOut { get; set; } = 5000;

        public RegisterByteTransform ByteTransform { get; } = new RegisterByteTransform();

        /// <summary>Opens the long connection that later requests reuse.</summary>
        public OperateResult ConnectServer()
        {
            lock (sync)
            {
                longClient?.Close();
                longClient = null;
                try
                {
                    longClient = Open();
                    return new OperateResult { IsSuccess = true, Message = OperateResult.SuccessText };
                }
                catch (Exception ex)
                {
                    return new OperateResult { Message = "连接失败：" + ex.Message };
                }
            }
        }

        public OperateResult ConnectClose()
        {
            lock (sync)
            {
                longClient?.Close();
                longClient = null;
            }
            return new OperateResult { IsSuccess = true, Message = OperateResult.SuccessText };
        }

        /// <summary>address: "N" or "x=3;N" (holding registers), "x=4;N" (input registers).</summary>
        public OperateResult<byte[]> Read(string address, ushort length)
        {
            ushort start;
            byte function = ParseAddress(address, 3, out start);
            OperateResult<byte[]> reply = Request(new byte[] { function, (byte)(start >> 8), (byte)start, (byte)(length >> 8), (byte)length });
            if (!reply.IsSuccess)
            {
                return reply;
            }
            byte[] pdu = reply.Content;
            if (pdu.Length < 2 || pdu[1] != pdu.Length - 2)
            {
                return OperateResult.Fail<byte[]>("数据长度错误");
            }
            byte[] data = new byte[pdu[1]];
            Array.Copy(pdu, 2, data, 0, data.Length);
            return OperateResult.Success(data);
        }

        /// <summary>One register with FC06, unless the address asks for another function ("x=16;N").</summary>
        public OperateResult Write(string address, ushort value)
        {
            ushort start;
            byte function = ParseAddress(address, 6, out start);
            if (function != 6)
            {
                return Write(address, new[] { value });
            }
            return Request(new byte[] { 6, (byte)(start >> 8), (byte)start, (byte)(value >> 8), (byte)value });
        }

        public OperateResult Write(string address, ushort[] values)
        {
            byte[] data = new byte[values.Length * 2];
            for (int i = 0; i < values.Length; i++)
            {
                data[2 * i] = (byte)(values[i] >> 8);
                data[2 * i + 1] = (byte)values[i];
            }
            return Write(address, data);
        }

        public OperateResult Write(string address, int value)
        {
            return Write(address, new[] { (ushort)(value >> 16), (ushort)value });
        }

        /// <summary>Registers with FC16 (or the function the address names), the bytes as given.</summary>
        public OperateResult Write(string address, byte[] data)
        {
            ushort start;
            byte function = ParseAddress(address, 16, out start);
            if (function == 6)
            {
                function = 16;
            }
            int count = (data.Length + 1) / 2;
            List<byte> pdu = new List<byte> { function, (byte)(start >> 8), (byte)start, (byte)(count >> 8), (byte)count, (byte)(count * 2) };
            pdu.AddRange(data);
            if (data.Length % 2 == 1)
            {
                pdu.Add(0);
            }
            return Request(pdu.ToArray());
        }

        private static byte ParseAddress(string address, byte function, out ushort start)
        {
            foreach (string part in address.Split(';'))
            {
                if (part.StartsWith("x="))
                {
                    function = byte.Parse(part.Substring(2));
                }
                else if (!part.Contains("="))
                {
                    start = ushort.Parse(part);
                    return function;
                }
            }
            throw new FormatException("地址格式错误：" + address);
        }

        private TcpClient Open()
        {
            TcpClient client = new TcpClient();
            if (!client.ConnectAsync(IpAddress, Port).Wait(ConnectTimeOut))
            {
                client.Close();
                throw new TimeoutException("连接超时");
            }
            client.ReceiveTimeout = ReceiveTimeOut;
            return client;
        }

        /// <summary>Sends one PDU in an MBAP frame and returns the reply PDU (function code first).</summary>
        private OperateResult<byte[]> Request(byte[] pdu)
        {
            lock (sync)
            {
                TcpClient client = longClient;
                try
                {
                    if (client == null)
                    {
                        client = Open();
                    }
                    client.ReceiveTimeout = ReceiveTimeOut;
                    NetworkStream stream = client.GetStream();
                    ushort id = ++transactionId;
                    byte[] frame = new byte[7 + pdu.Length];
                    frame[0] = (byte)(id >> 8);
                    frame[1] = (byte)id;
                    frame[4] = (byte)((pdu.Length + 1) >> 8);
                    frame[5] = (byte)(pdu.Length + 1);
                    frame[6] = Station;
                    pdu.CopyTo(frame, 7);
                    stream.Write(frame, 0, frame.Length);

                    byte[] head = ReadExactly(stream, 6);
                    byte[] body = ReadExactly(stream, head[4] << 8 | head[5]);
                    if ((head[0] << 8 | head[1]) != id || body.Length < 2)
                    {
                        return OperateResult.Fail<byte[]>("报文头不匹配");
                    }
                    byte[] reply = new byte[body.Length - 1];
                    Array.Copy(body, 1, reply, 0, reply.Length);
                    if (reply[0] == (pdu[0] | 0x80))
                    {
                        return OperateResult.Fail<byte[]>("Modbus异常码：" + reply[1]);
                    }
                    return OperateResult.Success(reply);
                }
                catch (Exception ex)
                {
                    if (client == longClient)
                    {
                        longClient?.Close();
                        longClient = null;
                    }
                    return OperateResult.Fail<byte[]>("通讯失败：" + ex.Message);
                }
                finally
                {
                    if (client != null && client != longClient)
                    {
                        client.Close();
                    }
                }
            }
        }

        private static byte[] ReadExactly(NetworkStream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count;)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                {
                    throw new SocketException((int)SocketError.ConnectionReset);
                }
                read += n;
            }
            return buffer;
        }
    }
}
