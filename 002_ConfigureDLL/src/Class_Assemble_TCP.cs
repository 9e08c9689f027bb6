using System.Collections.Generic;

using HslCommunication;
using HslCommunication.ModBus;

namespace CommunicateDLL
{
    public partial class Class_Assemble_TCP
    {
        /// <summary>
        /// Closing writes 0xFF00 to the odd registers 30001/30003/30005, and opening writes 0x0000
        /// to the even registers 30002/30004/30006. An unrecognised command writes nothing.
        /// </summary>
        public List<string> SmartCircuitBreakerControl(string function_type, ModbusTcpNet busTcpClient)
        {
            List<string> result = new List<string>();

            switch (function_type)
            {
                case "线路1合闸":
                    {
                        result.Add(busTcpClient.Write("30001", (ushort)0xff00).Message);
                        break;
                    }
                case "线路2合闸":
                    {
                        result.Add(busTcpClient.Write("30003", (ushort)0xff00).Message);
                        break;
                    }
                case "线路3合闸":
                    {
                        result.Add(busTcpClient.Write("30005", (ushort)0xff00).Message);
                        break;
                    }
                case "线路1分闸":
                    {
                        result.Add(busTcpClient.Write("30002", (ushort)0x0000).Message);
                        break;
                    }
                case "线路2分闸":
                    {
                        result.Add(busTcpClient.Write("30004", (ushort)0x0000).Message);
                        break;
                    }
                case "线路3分闸":
                    {
                        result.Add(busTcpClient.Write("30006", (ushort)0x0000).Message);
                        break;
                    }
                default:break;
            }
            // This is added on every path. A known command gives [write message, command];
            // anything else gives only [command].
            result.Add(function_type);
            return result;
        }

        /// <summary>
        /// Reads three holding registers from 41000: address, baud code and parity code. Success is
        /// recognised only by the message text "成功". On success the list is [hex dump, address,
        /// baud, parity]; otherwise it holds only the library message.
        /// </summary>
        public List<string> ReadComParameter(ModbusTcpNet busTcpClient)
        {
            List<string> result = new List<string>();
            OperateResult<byte[]> read = busTcpClient.Read("x=3;41000", 3);
            if (read.Message == "成功")
            {
                string receive_data = "";
                foreach (byte element in read.Content)
                {
                    // Two hex digits per byte with a trailing space, for example "00 01 00 03 00
                    // 00 ".
                    receive_data += (element.ToString("X2") + " ");
                }
                result.Add("通讯参数:" + receive_data);
                result.Add(busTcpClient.ByteTransform.TransUInt16(read.Content, 0).ToString());
                switch (busTcpClient.ByteTransform.TransUInt16(read.Content, 2))
                {
                    case 0: result.Add("1200"); break;
                    case 1: result.Add("2400"); break;
                    case 2: result.Add("4800"); break;
                    case 3: result.Add("9600"); break;
                    default: result.Add("波特率读取错误"); break;
                }
                switch (busTcpClient.ByteTransform.TransUInt16(read.Content, 4))
                {
                    case 0: result.Add("无校验"); break;
                    case 1: result.Add("奇校验"); break;
                    case 2: result.Add("偶校验"); break;
                    default: result.Add("校验方式读取错误"); break;
                }
            }
            else
                result.Add(read.Message);
            return result;
        }

        /// <summary>
        /// Unmatched baud strings, including "9600", keep code 3, and unmatched parity keeps 0; the
        /// codes follow the table in ReadComParameter. ushort.Parse runs only for the two commands
        /// that write the address, and it throws on non-numeric or out-of-range text. An unknown
        /// command writes nothing and returns an empty list.
        /// </summary>
        public List<string> SettingComParameter(string fun_type, string Address, string Baudrate, string Parity, ModbusTcpNet busTcpClient)
        {
            List<string> result = new List<string>();
            ushort baudrate = 3;
            switch (Baudrate)
            {
                case "1200": baudrate = 0; break;
                case "2400": baudrate = 1; break;
                case "4800": baudrate = 2; break;
            }
            ushort parity = 0;
            switch (Parity)
            {
                case "奇校验": parity = 1; break;
                case "偶校验": parity = 2; break;
            }
            switch (fun_type)
            {
                case "写所有": result.Add(fun_type + ":" + busTcpClient.Write("41000", new ushort[] { ushort.Parse(Address), baudrate, parity }).Message); break;
                case "写地址": result.Add(fun_type + ":" + busTcpClient.Write("41000", new ushort[] { ushort.Parse(Address) }).Message); break;
                case "写波特率": result.Add(fun_type + ":" + busTcpClient.Write("41001", new ushort[] { baudrate }).Message); break;
                case "写校验": result.Add(fun_type + ":" + busTcpClient.Write("41002", new ushort[] { parity }).Message); break;
            }
            return result;
        }

        /// <summary>
        /// Writes six consecutive registers from 41008 as plain binary numbers, in year, month,
        /// day, hour, minute, second order. Any other command writes nothing and returns an empty
        /// list.
        /// </summary>
        public List<string> SetTime(string function_type, ushort Year, ushort Month, ushort Day, ushort Hour, ushort Minute, ushort Second, ModbusTcpNet busTcpClient)
        {
            List<string> result = new List<string>();
            switch (function_type)
            {
                case "设置时间": result.Add(busTcpClient.Write("41008", new ushort[] { Year, Month, Day, Hour, Minute, Second }).Message); break;
            }
            return result;
        }
    }



}
