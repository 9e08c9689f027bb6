using System.Collections.Generic;

using HslCommunication;
using HslCommunication.ModBus;

namespace CommunicateDLL
{
    public partial class Class_Assemble_TCP
    {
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
            return result;
        }
    }



}
