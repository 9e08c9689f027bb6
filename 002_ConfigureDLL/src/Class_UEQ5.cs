/*
 * Builds Modbus-style frames that set parameters on a meter over a serial port, sends them and
 * reports what came back. SettingComParameter picks a hex text frame from the command name and its
 * data, and ComTx turns that text into bytes with StrToHexByte. ComTx then appends the CRC16
 * checksum and writes the frame. Dellay waits 200 ms while pumping UI events, and the bytes that
 * arrived in that time become the reply. The caller gets two log strings: the sent text, then the
 * received bytes in hex.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CommunicateDLL
{
    public partial class Class_UEQ5
    {
        #region 串口通讯参数设置方式1
        /// <summary>
        /// 串口设置【串口助手】【modbus协议】
        /// </summary>
        /// <param name="fun_type">功能类型（设备类型，设备地址，通讯参数等）</param>
        /// <param name="fun_data">功能数据（波特率 ---下拉菜单读入）</param>
        /// <param name="com">通讯串口</param>
        /// <param name="moduleAddress">仪表地址</param>
        /// <returns>返回要传入仪表的数据</returns>
        public List<string> SettingComParameter(string fun_type,string fun_data, SerialPort com, string moduleAddress)
        {
            // The result always holds two entries, "Tx:" followed by "Rx:", each prefixed with
            // fun_type.
            List<string> list = new List<string>();
            string TxBuffer = string.Empty;
            string RxBuffer = string.Empty;

            // Both buffers are cleared before sending, so the later read returns only bytes that
            // arrive after this frame goes out.
            com.DiscardOutBuffer();
            //清空接收缓存区
            com.DiscardInBuffer();
            switch (fun_type)
            {
                case "写设备地址":
                    // The address is a decimal string turned into a four-digit hex register value.
                    // For example, "200" becomes "C8", then "00 C8", so TxBuffer is address + " 06
                    // 00 C8  00 C8". That is a single-register write to register 0x00C8.
                    int PC_COM = (int.Parse(fun_data));
                    string sTemp = String.Format("{0:X2}", PC_COM);
                    int m = sTemp.Length;
                    string value3;
                    if (m.ToString() == "2")
                    {
                        value3 = "00 " + String.Format("{0:X2}", PC_COM);
                    }
                    else if (m.ToString() == "3")
                    {
                        // A three-digit result is zero-padded without a space; "300" gives "12C"
                        // and then "012C". The spaces do not matter because StrToHexByte strips
                        // them.
                        value3 = "0" + String.Format("{0:X2}", PC_COM).Substring(0, 1) + String.Format("{0:X2}", PC_COM).Substring(1, 2);
                    }
                    else if (m.ToString() == "1")
                    {
                        value3 = "00 0" + String.Format("{0:X2}", PC_COM);
                    }
                    else
                    {
                        // Four hex digits are split into two bytes; "4660" gives "1234" and then
                        // "12 34".
                        value3 = String.Format("{0:X2}", PC_COM).Substring(0, 2) + " " + String.Format("{0:X2}", PC_COM).Substring(2, 2);
                    }
                    TxBuffer = moduleAddress + " 06 00 C8 " + " " + value3;
                    break;
                case "写设备类型":
                    // The header carries a one-register, two-byte payload. The type code depends
                    // on the data: "3P" maps to 00 0d, "4P" to 00 0e, and any other value to 00
                    // 02.
                    string header = moduleAddress + " 70 02 06 00 01 02";
                    switch (fun_data)
                    {
                        case "3P":
                            TxBuffer = header + " 00 0d";
                            break;
                        case "4P":
                            TxBuffer = header + " 00 0e";
                            break;
                        default:
                            TxBuffer = header + " 00 02";
                            break;
                    }
                    break;
                case "写波特率":
                    // Function 0x10 writes one register (0x0204) with a two-byte value. The value
                    // is the index of the baud rate in the list 1200 to 38400. An unlisted rate
                    // falls back to 00 03, the same as 9600.
                    string header1 = moduleAddress + " 10 02 04 00 01 02";
                    string TxBuffer1;
                    switch (fun_data)
                    {
                        case "1200":
                            TxBuffer1 = header1 + " 00 00";
                            break;
                        case "2400":
                            TxBuffer1 = header1 + " 00 01";
                            break;
                        case "4800":
                            TxBuffer1 = header1 + " 00 02";
                            break;
                        case "9600":
                            TxBuffer1 = header1 + " 00 03";
                            break;
                        case "14400":
                            TxBuffer1 = header1 + " 00 04";
                            break;
                        case "19200":
                            TxBuffer1 = header1 + " 00 05";
                            break;
                        case "38400":
                            TxBuffer1 = header1 + " 00 06";
                            break;
                        default:
                            TxBuffer1 = header1 + " 00 03";
                            break;
                    }
                    TxBuffer = TxBuffer1;
                    break;
                case "写停止位":
                    // This header targets register 0x0205 and already ends in a space, so the two
                    // data bytes appended below follow directly.
                    TxBuffer = moduleAddress + " 10 02 05 00 01 02 ";
                    {
                        StringBuilder ss = new StringBuilder();
                        // fun_data must contain a '+', for example "1位+偶校验". Its two parts are
                        // joined back into "1位偶校验", which selects 00 04.
                        string[] strArray = fun_data.Split('+');
                        string dataBits = strArray[0];
                        string VerifyBits = strArray[1];
                        ss.Append(dataBits + VerifyBits);
                        switch (ss.ToString())
                        {
                            case "1位无校验":
                                TxBuffer += "00 00";
                                break;
                            case "1位奇校验":
                                TxBuffer += "00 02";
                                break;
                            case "1位偶校验":
                                TxBuffer += "00 04";
                                break;
                            case "2位无校验":
                                TxBuffer += "00 01";
                                break;
                            case "2位奇校验":
                                TxBuffer += "00 03";
                                break;
                            case "2位偶校验":
                                TxBuffer += "00 05";
                                break;
                        }
                        break;
                    }
                case "写所有通讯参数":
                    // fun_data is appended unchanged. The header declares 3 registers and 6 bytes,
                    // so it must hold six bytes of hex text.
                    TxBuffer = moduleAddress + " 10 02 03 00 03 06 " +
                        fun_data;
                    break;
                case "写类型和电流":
                    {
                        string SET_MODULE_TYPE = string.Empty;
                        string[] strArray1 = fun_data.Split('+');

                        switch (strArray1[0])
                        {
                            case "3P":
                                SET_MODULE_TYPE = "00 0d";
                                break;
                            case "4P":
                                SET_MODULE_TYPE = "00 0e";
                                break;
                        }

                        strArray1 = fun_data.Split('+');
                        switch (strArray1[1])
                        {
                            case "100A":
                                SET_MODULE_TYPE += " 00 64";
                                break;
                            case "250A":
                                SET_MODULE_TYPE += " 00 FA";
                                break;
                            case "400A":
                                // 400 is 0x0190.
                                SET_MODULE_TYPE += " 01 90";
                                break;
                        }
                        TxBuffer = moduleAddress + " 70 02 06 00 02 04 " + SET_MODULE_TYPE;
                        break;
                    }
            }
            list.Add(@"Tx:" + fun_type + ":" + TxBuffer);   //tx
            ComTx(TxBuffer, com);                         //报文打码

            // The reply is not parsed for length. Whatever bytes have arrived after 200 ms are
            // taken as the full response.
            Dellay(200);//delay         

            //读取串口值         
            int length = com.BytesToRead;
            byte[] buff = new byte[length];
            com.Read(buff, 0, length);
            string str = "";
            foreach (byte b in buff)
            {
                str += b.ToString("X2") + " ";    //Rx
            }
            list.Add(@"Rx:" + fun_type + ":" + str);
            return list;
        }
        /// <summary>
        /// 发送接收参数
        /// </summary>
        /// <param name="txCode">仪表地址+命令</param>
        /// <param name="com">串口</param>
        /// <returns></returns>
        bool ComTx(string txCode, SerialPort com)
        {
            try
            {
                // The text frame becomes bytes, and the checksum is computed over exactly those
                // bytes.
                byte[] data = StrToHexByte(txCode);

                //获取CRC16校验值，返回字节数组(CRC低位+CRC高位)
                byte[] c = CRC16(data);

                //合并两字节数组
                byte[] TxCode = data.Concat(c).ToArray();

                // The caller ignores the bool result. A write or parse exception is swallowed
                // here, and the method still goes on to read a reply.
                com.Write(TxCode, 0, TxCode.Length);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 字符串转16进制
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        private byte[] StrToHexByte(string hexString)
        {
            // Spaces are removed first, so "01 06 00 C8" becomes "010600C8" and then the bytes
            // 0x01, 0x06, 0x00, 0xC8. The input may mix spaced and unspaced bytes.
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
            {
                hexString += " ";
            }
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }
            return returnBytes;
        }
        /// <summary>
        /// 延时函数
        /// </summary>
        /// <param name="milliSecond"></param>
        private void Dellay(int milliSecond)
        {
            int start = System.Environment.TickCount;
            // This loop busy-waits on the tick count. Application.DoEvents keeps the window
            // processing messages, so other UI handlers can run during the wait.
            while (Math.Abs(System.Environment.TickCount - start) < milliSecond)//毫秒
            {
                Application.DoEvents();
            }
        }
        /// <summary>
        /// CRC计算
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private byte[] CRC16(byte[] data)
        {
            int len = data.Length;
            if (len > 0)
            {
                // This is the standard Modbus CRC-16: start at 0xFFFF, then shift right bit by bit
                // and XOR with the reflected polynomial 0xA001 whenever the dropped bit is 1.
                ushort crc = 0xffff;

                for (int i = 0; i < len; i++)
                {
                    crc = (ushort)(crc ^ (data[i]));
                    for (int j = 0; j < 8; j++)
                    {
                        crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                    }
                }
                byte hi = (byte)((crc & 0xFF00) >> 8);  //高位置
                byte lo = (byte)(crc & 0x00FF);         //低位置
                // Modbus sends the CRC low byte first. For example, the frame 01 03 00 00 00 01
                // gets the CRC bytes 84 0A.
                return new byte[] { lo, hi };  //低位在前
            }
            // Empty input gives two zero bytes instead of the 0xFFFF starting value.
            return new byte[] { 0, 0 };
        }
        #endregion
    }
}
