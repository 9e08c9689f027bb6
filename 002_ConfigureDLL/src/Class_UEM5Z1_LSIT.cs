/*
 * Sends one configuration write to a device over a serial port and collects the raw reply.
 * SettingComParameter turns the requested setting into a hex command string starting with the
 * module address. ComTx converts that string to bytes with StrToHexByte and appends a Modbus-RTU
 * CRC from CRC16 before writing. The caller then waits 200 ms with Dellay and reads whatever bytes
 * have arrived. The returned list holds two entries: the sent command and the received bytes as
 * hex text.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CommunicateDLL
{
    public partial class Class_UEM5Z1_LSIT
    {
        /// <summary>
        /// fun_type selects how fun_data is encoded; moduleAddress must already be hex text,
        /// because it is parsed together with the rest of the command.
        /// </summary>
        public List<string> SettingComParameter(string fun_type, string fun_data, SerialPort com, string moduleAddress)//设置通讯参数
        {
            List<string> SuccOrFail = new List<string>();

            string tx = string.Empty;
            string str = string.Empty;

            // Both buffers are cleared first, so the bytes read after the wait come only from this
            // exchange.
            com.DiscardOutBuffer();//清发送缓冲区
            com.DiscardInBuffer();//清接受缓存区

            switch (fun_type)
            {

                case "写设备地址":
                    {
                        // Function code 06 writes register 00 1A. The doubled space this leaves is
                        // harmless, because StrToHexByte strips all spaces.
                        string str_command = moduleAddress + " 06 00 1A ";
                        // fun_data must be decimal text, or int.Parse throws before anything is
                        // sent.
                        int addr_val_type = int.Parse(fun_data);
                        string addr = string.Format("{0:X2}", addr_val_type);
                        string addr_val;
                        // Pads the hex value to four digits. For example, 26 becomes "1A" and then
                        // "00 1A", 300 becomes "12C" and then "012C", and 4660 becomes "12 34".
                        if (addr.Length.ToString() == "3")
                        {
                            addr_val = "0" + string.Format("{0:X2}", addr_val_type).Substring(0, 1) + string.Format("{0:X2}", addr_val_type).Substring(1, 2);
                        }
                        else if (addr.Length.ToString() == "2")
                        {
                            addr_val = "00 " + string.Format("{0:X2}", addr_val_type);
                        }
                        else if (addr.Length.ToString() == "1")
                        {
                            addr_val = "00 0" + string.Format("{0:X2}", addr_val_type);
                        }
                        else
                        {
                            addr_val = string.Format("{0:X2}", addr_val_type).Substring(0, 2) + " " + string.Format("{0:X2}", addr_val_type).Substring(2, 2);
                        }

                        tx = str_command + " " + addr_val;
                    }
                    break;
                case "写设备类型":
                    {
                        string str_md_comm = moduleAddress + " 70 02 06 00 01 02";
                        // Any value other than "3P" or "4P" sends the code 00 02.
                        switch (fun_data)
                        {
                            case "3P":
                                tx = str_md_comm + " 00 0d";
                                break;
                            case "4P":
                                tx = str_md_comm + " 00 0e";
                                break;
                            default:
                                tx = str_md_comm + " 00 02";
                                break;
                        }
                    }
                    break;
                case "写波特率":
                    {
                        string str_COM = moduleAddress + " 10 02 04 00 01 02";
                        // Any unlisted rate falls back to 00 03, the code also used for 9600.
                        tx = fun_data == "1200" ? str_COM + " 00 00" :
                            fun_data == "2400" ? str_COM + " 00 01" :
                            fun_data == "4800" ? str_COM + " 00 02" :
                            fun_data == "9600" ? str_COM + " 00 03" :
                            fun_data == "14400" ? str_COM + " 00 04" :
                            fun_data == "19200" ? str_COM + " 00 05" :
                            fun_data == "38400" ? str_COM + " 00 06" : str_COM + " 00 03";
                    }
                    break;
                case "写停止位":
                    {
                        tx = moduleAddress + " 10 02 05 00 01 02 ";
                        StringBuilder data = new StringBuilder();
                        // fun_data must contain '+', or indexing [1] throws. For example, "1位+奇校验"
                        // joins into "1位奇校验", which selects 00 02.
                        string parityBIt = fun_data.Split('+')[0];
                        string stopBit = fun_data.Split('+')[1];
                        data.Append(parityBIt + stopBit);
                        // With no match, tx keeps only the header and its trailing space, so no
                        // data word is added.
                        switch (data.ToString())
                        {
                            case "1位无校验": tx = tx + "00 00"; break;
                            case "1位奇校验": tx = tx + "00 02"; break;
                            case "1位偶校验": tx = tx + "00 04"; break;
                            case "2位无校验": tx = tx + "00 01"; break;
                            case "2位奇校验": tx = tx + "00 03"; break;
                            case "2位偶校验": tx = tx + "00 05"; break;
                        }
                    }
                    break;
                case "写所有通讯参数":
                    {
                        // fun_data is appended unchanged, so it must already be the six data bytes
                        // in hex that the byte count 06 announces.
                        tx = moduleAddress + " 10 02 03 00 03 06 " + fun_data;
                    }
                    break;
                case "写类型和电流":
                    {
                        str = string.Empty;
                        // For example, "3P+250A" yields "00 0d 00 FA". An unknown part adds
                        // nothing, which leaves str shorter than the four bytes announced.
                        switch (fun_data.Split('+')[0])
                        {
                            case "3P": str = "00 0d"; break;
                            case "4P": str = "00 0e"; break;
                        }
                        switch (fun_data.Split('+')[1])
                        {
                            case "100A": str += " 00 64"; break;
                            case "250A": str += " 00 FA"; break;
                            case "400A": str += " 01 90"; break;
                        }
                        tx = moduleAddress + " 70 02 06 00 02 04 " + str;
                    }
                    break;
                default:
                    break;
            }
            // The logged command is the hex text without the CRC, which ComTx adds.
            SuccOrFail.Add("Tx:" + fun_type + ":" + tx);
            ComTx(tx, com);//实际写入的命令仅此一行代码
            // Only bytes that arrive within this fixed wait are read. Any later reply stays in the
            // input buffer until the next call discards it.
            Dellay(200);
            // The buffer is sized to the bytes available at this moment, so the read takes exactly
            // what is already buffered.
            int num = com.BytesToRead;
            byte[] buff = new byte[num];
            com.Read(buff, 0, num);
            string hex = "";
            foreach (var item in buff)
            {
                hex += item.ToString("X2") + " ";
            }
            SuccOrFail.Add("Rx:" + fun_type + ":" + hex);

            return SuccOrFail;
        }

        /// <summary>
        /// 向串口发送数据
        /// </summary>
        /// <param name="txCode">发送的命令</param>
        private bool ComTx(string txCode, SerialPort com)
        {
            // Conversion and write errors are caught and reported as false instead of being
            // thrown.
            try
            {
                byte[] temps = StrToHexByte(txCode); //把表示HEX的字符串转为对应的字节
                byte[] crcTemp = CRC16(temps); //求CRC校验码
                // The two CRC bytes go after the payload, low byte first.
                byte[] temps_TX = temps.Concat(crcTemp).ToArray(); //添加校验码
                com.Write(temps_TX, 0, temps_TX.Length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 字符串转16进制字节数组
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        private byte[] StrToHexByte(string hexString)
        {
            // Spaces are removed and each remaining pair of hex digits becomes one byte, so "01
            // 06" gives {0x01, 0x06}.
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0) hexString += " ";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }

        /// <summary>
        /// 延时函数，以毫秒为单位，延时期间继续处理界面消息
        /// </summary>
        /// <param name="milliSecond">延时时间，单位为毫秒</param>
        private void Dellay(int milliSecond)
        {
            // Math.Abs keeps the elapsed time positive if TickCount wraps from positive to
            // negative. DoEvents keeps processing window messages during the busy wait.
            int start = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - start) < milliSecond)   //毫秒
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// CRC校验，使用的是MODBUS-RTU的CRC校验方法
        /// </summary>
        /// <param name="data">读取或写入的命令</param>
        /// <returns>
        ///CRC校验码，低8位在前，高8位在后
        /// </returns>
        private byte[] CRC16(byte[] data)
        {
            // For empty input this returns two zero bytes instead of computing a CRC.
            int len = data.Length;
            if (len > 0)
            {
                // This is the Modbus CRC-16: start at 0xFFFF, XOR each byte in, then shift right
                // eight times, XORing with the reflected polynomial 0xA001 whenever the dropped
                // bit was 1. For 01 03 00 00 00 01 the result is 0x0A84, which is sent as 84 0A.
                ushort crc = 0xFFFF;
                byte crc_High;//高8位
                for (int i = 0; i < len; i++)
                {
                    crc = (ushort)(crc ^ (data[i]));
                    for (int j = 0; j < 8; j++)
                    {
                        crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                    }
                }
                crc_High = (byte)((crc & 0xFFFF) >> 8);
                byte[] buffer = new byte[2];
                buffer[0] = (byte)(crc & 0xFF);//低8位
                buffer[1] = crc_High;
                //返回低8位，高8位
                return buffer;
            }
            else
            {
                return new byte[2];
            }
        }
    }
}
