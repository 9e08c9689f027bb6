/*
 * Configures a module on a serial port by building Modbus RTU style frames as hex text and
 * checking its replies. Each public method turns a setting label and a UI value into register
 * bytes. ComTx converts that text to bytes, appends CRC16 and writes it. The method then waits
 * with Dellay while polling BytesToRead, reads the reply as spaced hex, recomputes the CRC and
 * checks the function byte. The caller's SerialPort is shared by every method, and each exchange
 * first clears both of its buffers, so exchanges are expected to run one at a time.
 * SettingGateConfigmode sends a fixed raw frame, learns the address through ReadData, then reads
 * back the register that the 485通信模式 setting writes.
 */
using HslCommunication.ModBus;
using HslCommunication;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection.Emit;
using System.Text;
using System.Windows.Forms;
using System.Data;
namespace CommunicateDLL
{
    public partial class Class_Gateway
    {
        /// <summary>
        /// 无线模块配网参数配置函数
        /// </summary>
        /// <param name="fun_type">功能</param>
        /// <param name="fun_data">数据</param>
        /// <param name="com">串口</param>
        public List<String> SettingsinglecomParameter(string fun_type, string fun_data,  SerialPort com, string moduleAddress)
        {
            // The list ends up holding one status entry: an input error,
            // "function_type:success:Rx:" or "fail:Rx:" followed by the received bytes as spaced
            // hex, or an exception text.
            var datalist = new List<String>();
            string str = fun_type + ":TxData:";
            //输入数据检查
            if (fun_data == "")
            {
                MessageBox.Show("请在<" + fun_type + ">输入框中输入内容！");
                datalist.Add("输入数据为空");
                return datalist;
            }
            // fun_type chooses the register and the value encoding. StrToHexByte strips every
            // space, so only the digit order of the joined fragments matters. An unmatched
            // fun_type sends nothing but still goes through the reply wait below.
            switch (fun_type)
            {
                case "485通信模式":
                    // Both buffers are cleared before writing so that bytes left over from an
                    // earlier exchange are not counted by the polling loop as part of this reply.
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                    string comMode = "";
                    // Register 0x023F takes 0 for 正常模式 and 1 for 配置模式; any other text also writes
                    // 1.
                    switch (fun_data)
                    {
                        case "正常模式":
                            comMode = " 00 00";
                            break;
                        case "配置模式":
                            comMode = " 00 01";
                            break;
                        default:
                            comMode = " 00 01";
                            break;
                    }
                    // Function 0x10 (Write Multiple Registers), start 0x023F, one register, two
                    // data bytes; ComTx appends the CRC.
                    ComTx(moduleAddress + " 10 02 3F 00 01 02" + comMode, com);
                    break;
                case "DNS地址":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                    // Only the presence of a dot is checked. The split must yield at least four
                    // parts, or the indexing below throws outside the try block and the exception
                    // reaches the caller.
                    if (!fun_data.Contains("."))
                    {
                        MessageBox.Show("输入" + fun_type + "格式有误！");
                        datalist.Add("输入格式有误！");
                        return datalist;
                    }
                    else
                    {
                        string[] address = fun_data.Split('.');
                        string address1 = int.Parse(address[0].ToString()).ToString("X2");
                        string address2 = int.Parse(address[1].ToString()).ToString("X2");
                        string address3 = int.Parse(address[2].ToString()).ToString("X2");
                        string address4 = int.Parse(address[3].ToString()).ToString("X2");
                        string finallAddress = address1 + " " + address2 + " " + address3 + " " + address4;
                        // Two registers (four bytes) starting at 0x023B.
                        ComTx(moduleAddress + " 10 02 3B 00 02 04 " + finallAddress, com);
                    }

                    break;
                case "IP分配方式":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                    string ifAuto = "";
                    // Register 0x0230: 手动 writes 0, while 自动 or any other text writes 1.
                    switch (fun_data)
                    {
                        case "手动":
                            ifAuto = " 00 00";
                            break;
                        case "自动":
                            ifAuto = " 00 01";
                            break;
                        default:
                            ifAuto = " 00 01";
                            break;
                    }
                    ComTx(moduleAddress + " 10 02 30 00 01 02" + ifAuto, com);
                    break;
                case "IP地址":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                    if (!fun_data.Contains("."))
                    {
                        MessageBox.Show("输入" + fun_type + "格式有误！");
                        datalist.Add("输入格式有误！");
                        return datalist;
                    }
                    else
                    {
                        string[] address = fun_data.Split('.');
                        string address1 = int.Parse(address[0].ToString()).ToString("X2");
                        string address2 = int.Parse(address[1].ToString()).ToString("X2");
                        string address3 = int.Parse(address[2].ToString()).ToString("X2");
                        string address4 = int.Parse(address[3].ToString()).ToString("X2");
                        string finallAddress = address1 + " " + address2 + " " + address3 + " " + address4;
                        // Same four-byte layout as the DNS case, written at 0x0234.
                        ComTx(moduleAddress + " 10 02 34 00 02 04 " + finallAddress, com);
                    }
                    break;
                case "TCP通信模式":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                    string TcpMode = "";
                    // Register 0x023D: 云模式(MQTT) writes 0, while 普通模式 or any other text writes 1.
                    switch (fun_data)
                    {
                        case "云模式(MQTT)":
                            TcpMode = " 00 00";
                            break;
                        case "普通模式":
                            TcpMode = " 00 01";
                            break;
                        default:
                            TcpMode = " 00 01";
                            break;
                    }
                    ComTx(moduleAddress + " 10 02 3D 00 01 02" + TcpMode, com);
                    break;
                //字符串命令下发
                case "上行停止位":
                case "上行校验方式":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                    // The value must contain '+', or the [1] index throws here, outside the try
                    // block.
                    string fun_parameter = fun_data.Split('+')[0];
                    string fun_data1 = fun_data.Split('+')[1];
                    string result = "0";
                    // Matching uses the whole "stopbits+parity" text, and only combinations with
                    // stop bit 1 are mapped. Any other text leaves result at "0".
                    switch (fun_data)
                    {
                        case "1+无校验":
                            result = "00 00";
                            break;
                        case "1+奇校验":
                            result = "00 01";
                            break;
                        case "1+偶校验":
                            result = "00 02";
                            break;
                        default:
                            break;
                    }
                    string send = string.Empty;
                    // Function 0x06 (Write Single Register) to 0x0163. Unlike the 0x10 frames, it
                    // carries no register count or byte count.
                    ComTx(moduleAddress + " 06 01 63 " + result, com);
                    break;
                case "上行波特率":
                case "波特率":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                    string fun2_data1 = string.Empty;
                    // The two labels share this code but write to different registers. 波特率 sends
                    // an index 0–4 for 4800…38400; unknown text falls back to index 1 (9600), so
                    // "19200" gives " 00 03". 上行波特率 sends the entered digit as is.
                    if (fun_type == "波特率")
                    {
                        switch (fun_data)
                        {
                            case "4800":
                                fun2_data1 = " 00 00";
                                break;
                            case "9600":
                                fun2_data1 = " 00 01";
                                break;
                            case "14400":
                                fun2_data1 = " 00 02";
                                break;
                            case "19200":
                                fun2_data1 = " 00 03";
                                break;
                            case "38400":
                                fun2_data1 = " 00 04";
                                break;
                            default:
                                fun2_data1 = " 00 01";
                                break;
                        }
                    }
                    else
                    {
                        // Only "1" through "6" are mapped. Any other input leaves the value empty,
                        // so the frame ends at the register address.
                        switch (fun_data)
                        {
                            case "1":
                                fun2_data1 = " 00 01";
                                break;
                            case "2":
                                fun2_data1 = " 00 02";
                                break;
                            case "3":
                                fun2_data1 = " 00 03";
                                break;
                            case "4":
                                fun2_data1 = " 00 04";
                                break;
                            case "5":
                                fun2_data1 = " 00 05";
                                break;
                            case "6":
                                fun2_data1 = " 00 06";
                                break;
                            default:
                                break;
                        }
                    }

                    // 波特率 goes through function 0x10 to register 0x0158; 上行波特率 goes through
                    // function 0x06 to register 0x0162.
                    string commd1 = string.Empty;
                    if (fun_type == "波特率")
                    {
                        commd1 = moduleAddress + " 10 01 58 00 01 02" + fun2_data1;

                    }
                    else if (fun_type == "上行波特率")
                    {
                        commd1 = moduleAddress + " 06 01 62 " + fun2_data1;
                    }
                    string.Concat(str, commd1);
                    ComTx(commd1, com);
                    break;
                case "停止位":
                case "校验":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                    string fun3_parameter = fun_data.Split('+')[0];
                    string fun3_data1 = fun_data.Split('+')[1];
                    string checkResult = "0";
                    // The code equals 2 × parity index (none 0, odd 1, even 2) + (stop bits − 1);
                    // for example, "2+偶校验" gives 2×2+1 = 5, sent as "00 05". Unmatched text leaves
                    // "0".
                    switch (fun_data)
                    {
                        case "1+无校验":
                            checkResult = "00 00";
                            break;
                        case "1+奇校验":
                            checkResult = "00 02";
                            break;
                        case "1+偶校验":
                            checkResult = "00 04";
                            break;
                        case "2+无校验":
                            checkResult = "00 01";
                            break;
                        case "2+奇校验":
                            checkResult = "00 03";
                            break;
                        case "2+偶校验":
                            checkResult = "00 05";
                            break;
                        default:
                            break;
                    }
                    // Written with function 0x10 to register 0x0159.
                    ComTx(moduleAddress + " 10 01 59 00 01 02" + checkResult, com);
                    break;
                case "通信端口号":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                    // The port number is parsed as decimal and printed as four hex digits, so 502
                    // gives "01F6", which fills the single register at 0x0236.
                    string com_data1 = string.Format("{0:X4}", Int32.Parse(fun_data));
                    ComTx(moduleAddress + " 10 02 36 00 01 02" + com_data1, com);
                    break;
                case "通讯地址":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                    int num = int.Parse(fun_data);
                    // The number becomes four hex digits split into two bytes. 5 formats as "05"
                    // and becomes "00 05"; 300 formats as "12C" and becomes "012C"; 4660 formats
                    // as "1234" and becomes "12 34".
                    string hexStr = string.Format("{0:X2}", num);
                    string bytes;
                    if (hexStr.Length.ToString() == "3")
                    {
                        bytes = "0" + string.Format("{0:X2}", num).Substring(0, 1) + string.Format("{0:X2}", num).Substring(1, 2);
                    }
                    else if (hexStr.Length.ToString() == "2")
                    {
                        bytes = "00" + " " + string.Format("{0:X2}", num);
                    }
                    else if (hexStr.Length.ToString() == "1")
                    {
                        bytes = "00" + " " + "0" + string.Format("{0:X2}", num);
                    }
                    else
                    {
                        bytes = string.Format("{0:X2}", num).Substring(0, 2) + " " + string.Format("{0:X2}", num).Substring(2, 2);
                    }
                    // The frame carries the function byte 0x76 and register 0x0156, followed by
                    // the two address bytes.
                    string commd2 = moduleAddress + " 76 01 56 " + bytes;
                    string.Concat(str, commd2);
                    ComTx(commd2, com);
                    break;
                case "子网掩码":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                    if (!fun_data.Contains("."))
                    {
                        MessageBox.Show("输入" + fun_type + "格式有误！");
                        datalist.Add("输入格式有误！");
                        return datalist;
                    }
                    else
                    {
                        string[] address = fun_data.Split('.');
                        string address1 = int.Parse(address[0].ToString()).ToString("X2");
                        string address2 = int.Parse(address[1].ToString()).ToString("X2");
                        string address3 = int.Parse(address[2].ToString()).ToString("X2");
                        string address4 = int.Parse(address[3].ToString()).ToString("X2");
                        string finallAddress = address1 + " " + address2 + " " + address3 + " " + address4;
                        // The subnet mask fills two registers starting at 0x0237.
                        ComTx(moduleAddress + " 10 02 37 00 02 04 " + finallAddress, com);
                    }
                    break;
                case "网关地址":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                    if (!fun_data.Contains("."))
                    {
                        MessageBox.Show("输入" + fun_type + "格式有误！");
                        datalist.Add("输入格式有误！");
                        return datalist;
                    }
                    else
                    {
                        string[] address = fun_data.Split('.');
                        string address1 = int.Parse(address[0].ToString()).ToString("X2");
                        string address2 = int.Parse(address[1].ToString()).ToString("X2");
                        string address3 = int.Parse(address[2].ToString()).ToString("X2");
                        string address4 = int.Parse(address[3].ToString()).ToString("X2");
                        string finallAddress = address1 + " " + address2 + " " + address3 + " " + address4;
                        // The gateway address fills two registers starting at 0x0239.
                        ComTx(moduleAddress + " 10 02 39 00 02 04 " + finallAddress, com);
                    }
                    break;
                case "网关类型":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                    string gateType = "";
                    // The gateway type is written to 0x015B. Unknown text writes the same value as
                    // WiFi版本网关.
                    switch (fun_data)
                    {
                        case "WiFi版本网关":
                            gateType = " 00 15";
                            break;
                        case "RJ45网关":
                            gateType = " 00 16";
                            break;
                        case "4G网关":
                            gateType = " 00 17";
                            break;
                        default:
                            gateType = " 00 15";
                            break;
                    }
                    ComTx(moduleAddress + " 10 01 5B 00 01 02" + gateType, com);
                    break;
                default:
                    break;

            }
            // Polls up to 20 times with 100 ms pauses (about two seconds) until at least six bytes
            // are buffered. After a timeout, totalByte holds whatever arrived, possibly zero, and
            // handling continues with that count.
            int totalByte = 0;
            for (int i = 0; i < 20; i++)
            {
                totalByte = com.BytesToRead;
                if (totalByte >= 6)
                {
                    break;
                }
                Dellay(100);
            }
            try
            {
                //接收返回数据
                byte[] data = new byte[totalByte];
                // If fewer than two bytes arrived, this array size is negative and the constructor
                // throws. The catch then returns the exception text instead of a fail entry.
                byte[] data2 = new byte[totalByte - 2];
                // Reads exactly the counted bytes. Anything arriving later stays buffered until
                // the next exchange's DiscardInBuffer drops it.
                com.Read(data, 0, totalByte);
                // The CRC covers every byte except the last two, which hold the received CRC.
                byte[] data_CRC = data.Skip(0).Take(totalByte - 2).ToArray();
                string DataS = "";
                foreach (var s in data)
                {
                    DataS += s.ToString("X2") + " ";
                }
                //获取实际crc16
                string crc_Real = DataS.Replace(" ", "").Substring(DataS.Replace(" ", "").Length - 4, 4);
                //获取返回功能码
                string fun_type1 = DataS.Replace(" ", "").Substring(2, 2);
                //获取计算crc16
                byte[] CRCByte = CRC16(data_CRC);
                // CRC16 returns {low, high}. Reversing gives {high, low}, which BitConverter on a
                // little-endian host reads as low<<8|high, so X4 prints the bytes in wire order.
                // Example: CRC 0x0A84 travels as "84 0A"; CRC16 gives {84,0A}, reversed {0A,84},
                // read as 0x840A, printed "840A", matching the last four received digits.
                string finCrc = (BitConverter.ToInt16(CRCByte.Reverse().ToArray(), 0)).ToString("X4");
                if (crc_Real == finCrc)
                {
                    // Function bytes 0x90, 0x86 and 0x83 are the exception forms (high bit set) of
                    // functions 0x10, 0x06 and 0x03. A reply with a valid CRC but one of these
                    // bytes is therefore reported as fail.
                    if (fun_type1 != "90" && fun_type1 != "86" && fun_type1 != "83" && fun_type1 != "83")
                    {
                        // Success does not return here; control falls through to the final return
                        // with the same list.
                        datalist.Add("function_type:success:Rx:" + DataS);
                    }
                    else
                    {
                        datalist.Add("fail:Rx:" + DataS);
                        return datalist;
                    }
                }
                else
                {
                    datalist.Add("fail:Rx:" + DataS);
                    return datalist;
                }

            }
            catch (Exception ex)
            {
                // Any exception during the read and check, such as one caused by a short reply, is
                // reported as its text rather than thrown.
                datalist.Add(ex.ToString());
                return datalist;
            }
            return datalist;
        }


        /// <summary>
        /// Sends one decimal value, encoded as two bytes as in the 通讯地址 case, with function 0x06 to
        /// register 0x015C. The reply is checked like SettingsinglecomParameter's but without a try
        /// block, so parse and port exceptions reach the caller. fun_type appears only in the
        /// empty-input message.
        /// </summary>
        public List<String> Settingsubdeviceconfigure(string fun_type, string fun_data, SerialPort com, string moduleAddress)
        {
            var datalist = new List<String>();
            //输入数据检查
            if (fun_data == "")
            {
                MessageBox.Show("请在<" + fun_type + ">输入框中输入内容！");
                datalist.Add("输入数据为空");
                return datalist;
            }
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            // Non-numeric text throws here, before anything is sent.
            int num = int.Parse(fun_data);
            string hexStr = string.Format("{0:X2}", num);
            string bytes;
            if (hexStr.Length.ToString() == "3")
            {
                bytes = "0" + string.Format("{0:X2}", num).Substring(0, 1) + string.Format("{0:X2}", num).Substring(1, 2);
            }
            else if (hexStr.Length.ToString() == "2")
            {
                bytes = "00" + " " + string.Format("{0:X2}", num);
            }
            else if (hexStr.Length.ToString() == "1")
            {
                bytes = "00" + " " + "0" + string.Format("{0:X2}", num);
            }
            else
            {
                bytes = string.Format("{0:X2}", num).Substring(0, 2) + " " + string.Format("{0:X2}", num).Substring(2, 2);
            }
            ComTx(moduleAddress + " 06 01 5C " + bytes, com);
            int totalByte = 0;
            // Stops early only when exactly six bytes are buffered; any other count waits out all
            // 20 rounds before reading.
            for (int i = 0; i < 20; i++)
            {
                totalByte = com.BytesToRead;
                if (totalByte == 6)
                {
                    break;
                }
                Dellay(100);
            }

            //接收返回数据
            if (totalByte < 2)
            {
                datalist.Add("fail:Rx:");
                return datalist;
            }
            byte[] data = new byte[totalByte];
            byte[] data2 = new byte[totalByte - 2];
            com.Read(data, 0, totalByte);
            byte[] data_CRC = data.Skip(0).Take(totalByte - 2).ToArray();
            string DataS = "";
            foreach (byte s in data)
            {
                DataS += s.ToString("X2") + " ";
            }
            //获取实际crc16
            string crc_Real = DataS.Replace(" ", "").Substring(DataS.Replace(" ", "").Length - 4, 4);
            //获取返回功能码
            string fun_type1 = DataS.Replace(" ", "").Substring(2, 2);
            //获取计算crc16
            byte[] CRCByte = CRC16(data_CRC);
            // Same byte-order reasoning as the CRC comparison in SettingsinglecomParameter.
            string finCrc = (BitConverter.ToInt16(CRCByte.Reverse().ToArray(), 0)).ToString("X4");
            if (crc_Real == finCrc)
            {
                if (fun_type1 != "90" && fun_type1 != "86" && fun_type1 != "83" && fun_type1 != "83")
                {
                    datalist.Add("function_type:success:Rx:" + DataS);
                    return datalist;
                }
                else
                {
                    datalist.Add("fail:Rx:" + DataS);
                    return datalist;
                }
            }
            else
            {
                datalist.Add("fail:Rx:" + DataS);
                return datalist;
            }
        }

        /// <summary>
        /// Writes a TLS setting with function 0x10, to register 0x02D1 for 写TLS开关 or 0x02D2 for
        /// 写TLS标志位. It returns the raw reply as spaced hex, with no CRC or function-byte check, and
        /// fun_data is not checked for emptiness.
        /// </summary>
        public List<String> SettingGALRIVANPara(string fun_type, string fun_data, SerialPort com, string moduleAddress)
        {
            var datalist = new List<String>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            string txCmd = string.Empty;
            string cmd = string.Empty;
            switch (fun_type)
            {
                case "写TLS开关":
                    // The first byte is 01 for 开启 and 00 for 关闭; the second is 02 for 双向 and 00
                    // for 单向. Unknown text falls back to " 01 02".
                    switch (fun_data)
                    {
                        case "TLS开启双向认证":
                            cmd = " 01 02";
                            break;
                        case "TLS关闭双向认证":
                            cmd = " 00 02";
                            break;
                        case "TLS开启单向认证":
                            cmd = " 01 00";
                            break;
                        case "TLS关闭单向认证":
                            cmd = " 00 00";
                            break;
                        default:
                            cmd = " 01 02";
                            break;
                    }
                    txCmd = moduleAddress + " 10 02 D1 00 01 02" + cmd;
                    break;
                case "写TLS标志位":
                    switch (fun_data)
                    {
                        case "TLS开启双向认证":
                            cmd = " 01 02";
                            break;
                        case "TLS关闭双向认证":
                            cmd = " 00 02";
                            break;
                        case "TLS开启单向认证":
                            cmd = " 01 00";
                            break;
                        case "TLS关闭单向认证":
                            cmd = " 00 00";
                            break;
                        default:
                            cmd = " 01 02";
                            break;
                    }
                    txCmd = moduleAddress + " 10 02 D2 00 01 02" + cmd;
                    break;
                default:
                    break;
            }
            // For an unknown fun_type, txCmd stays empty. StrToHexByte then gives an empty array,
            // CRC16 returns {0,0}, and two zero bytes are written.
            ComTx(txCmd, com);
            // A fixed 200 ms wait replaces polling. Bytes arriving later are not read here and are
            // dropped by the next DiscardInBuffer.
            Dellay(200);
            int totalbyte = com.BytesToRead;
            byte[] data = new byte[totalbyte];
            com.Read(data, 0, totalbyte);
            string Rwdate = "";
            foreach (var item in data)
            {
                Rwdate += item.ToString("X2") + " ";
            }
            // The list holds a single entry, which is empty when nothing arrived.
            datalist.Add(Rwdate);
            return datalist;
        }

        /// <summary>
        /// Switches the module into configuration mode, learns its address, then reads its 485 mode
        /// register. The moduleAddress argument is overwritten before it is used.
        /// </summary>
        public List<String> SettingGateConfigmode(SerialPort com, string moduleAddress)
        {
            var datalist = new List<String>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            try
            {
                //进入配置模式
                byte[] txd = StrToHexByte("AA AA AA 09 01 80 AA 08 00 01 E3 D5");
                com.Write(txd, 0, txd.Length);
            }
            catch (Exception ex)
            {

                throw ex;
            }
            // A three-second wait lets the module switch before it is queried.
            // Application.DoEvents keeps running during the wait.
            Dellay(3000);
            //获取通讯地址
            moduleAddress = BitConverter.GetBytes(Convert.ToUInt16(ReadData("通讯地址", com, "00")[1]))[0].ToString("X2");
            //获取工作模式
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            // Function 0x03 (Read Holding Registers), register 0x023F, count 1, the same register
            // that 485通信模式 writes. If ComTx fails, the method returns an empty list.
            if (ComTx(moduleAddress + " 03 02 3F 00 01", com))
            {
                try
                {
                    int totalByte = 0;
                    for (int i = 0; i < 20; i++)
                    {
                        totalByte = com.BytesToRead;
                        // A seven-byte reply is address, function, byte count, two data bytes and
                        // two CRC bytes.
                        if (totalByte == 7)
                        {
                            break;
                        }
                        Dellay(100);
                    }
                    //接收返回数据
                    byte[] data = new byte[totalByte];
                    // No CRC check is made on this reply.
                    com.Read(data, 0, totalByte);
                    //解析串口接收数据
                    string DataS = "";
                    foreach (byte s in data)
                    {
                        DataS += s.ToString("X2") + " ";
                    }
                    datalist.Add(DataS);
                    // data[3] and data[4] are the register's high and low bytes. Swapping them
                    // lets BitConverter on a little-endian host read the big-endian value, so 00
                    // 01 gives 1 and 配置模式. With fewer than five bytes this indexing throws, and
                    // the catch rethrows it.
                    byte[] Daa = new byte[] { data[4], data[3] };
                    if (BitConverter.ToInt16(Daa, 0) == 0)
                    {
                        datalist.Add("正常模式");
                    }
                    else if (BitConverter.ToInt16(Daa, 0) == 1)
                    {
                        datalist.Add("配置模式");
                    }
                    else
                    {
                        datalist.Add("模式获取错误！");
                    }
                    // The list ends as: the hex reply, the mode text, then the hex reply again
                    // with CRLF.
                    datalist.Add(DataS + "\r\n");

                }
                catch (Exception ex)
                {

                    throw ex;
                }
            }
            return datalist;
        }

        /// <summary>
        /// Converts the hex text to bytes, appends the CRC16 low byte first, and writes everything
        /// in one call. Any failure, including bad hex digits, shows a message box and returns
        /// false instead of throwing. In this file, only SettingGateConfigmode checks that result.
        /// </summary>
        private bool ComTx(string txCode, SerialPort com)
        {
            try
            {
                byte[] txCode1 = StrToHexByte(txCode);
                byte[] crc16 = CRC16(txCode1);
                byte[] finalCmd = txCode1.Concat(crc16).ToArray();
                com.Write(finalCmd, 0, finalCmd.Length);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("下发指令失败!");
                return false;
            }

        }
        /// <summary>
        /// 字符转字节
        /// </summary>
        /// <param name="hexString">16进制字符串</param>
        /// <returns></returns>
        private byte[] StrToHexByte(string hexString)
        {
            // Spaces are removed first, so "01 03 00" and "010300" give the same bytes. An odd
            // digit count gets a trailing space so the length divides by two, which leaves the
            // last pair as a digit and a space.
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
            {
                hexString += " ";
            }

            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                // Each pair is parsed in base 16. A non-hex character throws FormatException,
                // which ComTx catches.
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }

            return returnBytes;
        }

        /// <summary>
        /// 16进制转float
        /// </summary>
        /// <param name="hexString">16进制字符串</param>
        /// <returns></returns>
        private float HexToFloat(string hexString)
        {
            //匹配序列
            System.Text.RegularExpressions.MatchCollection mc = System.Text.RegularExpressions.Regex.Matches(hexString, "[0-9A-Fa-f]{2}");
            //转换字符串为字节数组
            byte[] hexBytes = new byte[mc.Count];
            // Collects every two-hex-digit pair in the text, reverses the array, and reads it as a
            // float on a little-endian host. Text written high byte first, such as "41 20 00 00",
            // therefore yields 10.0. Fewer than four pairs throws; with more, only the last four
            // pairs count after reversal.
            for (int i = 0; i < hexBytes.Length; i++)
            {
                hexBytes[i] = byte.Parse(mc[i].Value, System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            //翻转字节数组
            Array.Reverse(hexBytes);
            //转换byte[]to float，并返回
            return BitConverter.ToSingle(hexBytes, 0);
        }

        /// <summary>
        /// 软件延时函数
        /// </summary>
        /// <param name="milliSecond">毫秒</param>
        private void Dellay(int milliSecond)
        {
            // Busy-waits while calling Application.DoEvents, so the form keeps handling messages.
            // UI event handlers, including another send on the same port, can therefore run during
            // any wait in this file, and the CPU stays busy for the whole delay.
            int start = Environment.TickCount;

            while (Math.Abs(Environment.TickCount - start) < milliSecond)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// CRC16校验函数
        /// </summary>
        /// <param name="data">要加crc16的数组</param>
        /// <returns></returns>
        private byte[] CRC16(byte[] data)
        {
            // Modbus CRC-16: it starts at 0xFFFF, XORs in each byte, then shifts right eight
            // times, XORing 0xA001 whenever the dropped bit is 1. The result comes back low byte
            // first, as RTU frames carry it. For example, 01 03 00 00 00 01 gives 0x0A84, returned
            // as {84, 0A}. An empty array returns {0,0}.
            int len = data.Length;
            if (len > 0)
            {
                ushort crc = 0xFFFF;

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
                return new byte[] { lo, hi };
            }
            return new byte[] { 0, 0 };
        }

        /// <summary>
        /// ushort转byte
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private byte[] UshortToByte(string s)
        {
            // Spaces are removed and the rest is parsed as decimal, not hex. "1 2" gives 12, which
            // becomes bytes {0C,00} on a little-endian host. Non-digits or values over 65535
            // throw.
            s = s.Replace(" ", "");
            return BitConverter.GetBytes(Convert.ToUInt16(s));
        }

    }
}
