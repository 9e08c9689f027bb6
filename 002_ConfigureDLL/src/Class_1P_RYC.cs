/*
 * Sends commands to a field device over a serial port as Modbus RTU-style frames and turns the
 * replies into display strings. Each command starts as hex text: a module address byte, a function
 * code (03 reads registers, 06 writes one), a register and a count or value. ComTx or the setting
 * code turns that text into bytes and appends a CRC-16. The read and setting paths then wait 200
 * ms with Dellay, read whatever bytes have arrived and return a list of strings. That list holds
 * the raw reply in hex plus decoded lines, or error text.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CommunicateDLL
{
    /// <summary>
    /// Holds no state. Each public method takes the caller's SerialPort and a module address
    /// written as two hex digits such as "01", which becomes the first byte of the frame.
    /// </summary>
    public class Class_1P_RYC
    {
        /// <summary>
        /// Writes a control value to register 00 1C with function code 06: 01 for close, 04 for
        /// open, 03 for forced open, going by the Chinese labels. No reply is read and the result
        /// of ComTx is ignored. An unknown function_type sends nothing.
        /// </summary>
        public void SmartCircuitBreakerControl(string function_type, SerialPort com, string moduleAddress)
        {
            // Clearing both buffers drops stale bytes so that a later reply read starts at the
            // address byte.
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (function_type)
            {
                case ("合闸"):
                    ComTx(moduleAddress + " 06 00 1C 00 01", com);
                    break;
                case ("分闸"):
                    ComTx(moduleAddress + " 06 00 1C 00 04", com);
                    break;
                case ("强制分闸"):
                    ComTx(moduleAddress + " 06 00 1C 00 03", com);
                    break;
            }
        }
        /// <summary>
        /// Sends one read command chosen by function_type, reads the reply and decodes it with
        /// fixed offsets. The returned list starts with "Rx&lt;label&gt;:&lt;hex bytes&gt;" and is
        /// followed by the decoded lines. A reply holds address, function, byte count, then two
        /// bytes per register with the high byte first, so register k sits at buf[3+2k] and
        /// buf[4+2k].
        /// </summary>
        public List<string> ReadData(string function_type, SerialPort com, string moduleAddress)
        {
            bool sendOut = false;
            var res = new List<string>();
            com.DiscardOutBuffer();
            // Input must be empty before sending, because everything pending after the delay is
            // treated as this reply. A leftover byte would shift every offset used below.
            com.DiscardInBuffer();
            switch (function_type)
            {
                case ("上电合闸开关"):
                    // Each read case sends function 03 with a two-byte start register and a
                    // two-byte register count. For example "01 03 00 06 00 01" asks for one
                    // register at 0x0006.
                    sendOut = ComTx(moduleAddress + " 03 02 10 00 01", com);
                    break;
                case ("读保护状态"):
                    sendOut = ComTx(moduleAddress + " 03 00 00 00 01", com);
                    break;
                case ("读开关状态"):
                    sendOut = ComTx(moduleAddress + " 03 00 06 00 01", com);
                    break;
                case ("读手自动信息"):
                    sendOut = ComTx(moduleAddress + " 03 00 05 00 01", com);
                    break;
                case ("读欠压保护参数"):
                    // Four registers are requested here, so the reply carries eight data bytes in
                    // buf[3]..buf[10].
                    sendOut = ComTx(moduleAddress + " 03 00 13 00 04", com);
                    break;
                case ("读电压"):
                    sendOut = ComTx(moduleAddress + " 03 00 08 00 01", com);
                    break;
                case ("读脱扣标志"):
                    sendOut = ComTx(moduleAddress + " 03 00 03 00 01", com);
                    break;
                case ("读装置地址"):
                    // This frame always uses 00 as the address byte, whatever moduleAddress holds.
                    sendOut = ComTx("00 03 00 0C 00 01", com);
                    break;
                case ("读软件版本号"):
                    sendOut = ComTx(moduleAddress + " 03 00 1D 00 01", com);
                    break;
                case ("读过压保护参数"):
                    sendOut = ComTx(moduleAddress + " 03 00 17 00 04", com);
                    break;
                case ("读通讯参数"):
                    sendOut = ComTx(moduleAddress + " 03 00 0C 00 06", com);
                    break;
                case ("读预脱扣标志"):
                    sendOut = ComTx(moduleAddress + " 03 00 02 00 01", com);
                    break;
                case ("重合功能开关"):
                    sendOut = ComTx(moduleAddress + " 03 02 11 00 01", com);
                    break;
                case ("重合时间"):
                    sendOut = ComTx(moduleAddress + " 03 02 12 00 01", com);
                    break;
                // An unknown label leaves sendOut false. The list then gets this message and also
                // "发送失败" below.
                default:
                    res.Add("无效指令");
                    break;
            }
            // sendOut is false both for an unknown label and when ComTx caught an exception.
            if (sendOut == true)
            {
                try
                {
                    // Dellay pumps UI messages while it waits. If the reply is still incomplete
                    // after 200 ms, the indexing below throws and the catch reports it.
                    Dellay(200);
                    var n = com.BytesToRead;
                    var buf = new byte[n];
                    com.Read(buf, 0, n);
                    string Rx = "";
                    // Builds the hex echo one byte at a time, so buf {0x01, 0x03} becomes "01 03
                    // ".
                    foreach (var key in buf)
                    {
                        Rx += key.ToString("X2") + " ";
                    }
                    res.Add("Rx" + function_type + ":" + Rx);
                    switch (function_type)
                    {
                        case ("上电合闸开关"):
                            // The bytes are swapped because BitConverter on a little-endian
                            // machine takes the first byte as the low byte. With buf[3]=0x00 and
                            // buf[4]=0x01 the value is 1, which gives "开".
                            var byte1 = new byte[] { buf[4], buf[3] };
                            if (BitConverter.ToUInt16(byte1, 0) == 1)
                            {
                                res.Add("开");
                            }
                            else
                            {
                                res.Add("关");
                            }
                            break;
                        case ("读保护状态"):
                            var byte2 = new byte[] { buf[4], buf[3] };
                            // Bit 1 marks the pre-trip state and bit 2 the trip state. A value of
                            // 6 (binary 110) reports "是" for both.
                            if ((BitConverter.ToUInt16(byte2, 0) >> 1) % 2 == 1)
                            {
                                res.Add("预脱扣指示：是");
                            }
                            else
                            {
                                res.Add("预脱扣指示：否");

                            }
                            if ((BitConverter.ToUInt16(byte2, 0) >> 2) % 2 == 1)
                            {
                                res.Add("脱扣指示：是");
                            }
                            else
                            {
                                res.Add("脱扣指示：否");

                            }
                            break;
                        case ("读开关状态"):
                            var byte3 = new byte[] { buf[4], buf[3] };
                            if (BitConverter.ToUInt16(byte3, 0) == 1)
                            {
                                res.Add("闭合");
                            }
                            else
                            {
                                res.Add("断开");
                            }
                            break;
                        case ("读手自动信息"):
                            var byte4 = new byte[] { buf[4], buf[3] };
                            if (BitConverter.ToUInt16(byte4, 0) == 1)
                            {
                                res.Add("手动");
                            }
                            else
                            {
                                res.Add("自动");
                            }
                            break;
                        case ("读欠压保护参数"):
                        case ("读过压保护参数"):
                            // The same four-register layout is used for the undervoltage and
                            // overvoltage replies: action value in volts, trip time, alarm value
                            // in volts, then the handling mode.
                            var byte5_1 = new byte[] { buf[4], buf[3] };
                            res.Add("动作值:" + BitConverter.ToUInt16(byte5_1, 0) + "V");

                            var byte5_2 = new byte[] { buf[6], buf[5] };
                            // Trip time counts 0.02 s steps, so a raw value of 50 is shown as
                            // "1s".
                            res.Add("脱扣时间:" + (BitConverter.ToUInt16(byte5_2, 0) * 0.02) + "s");

                            var byte5_3 = new byte[] { buf[8], buf[7] };
                            res.Add("报警值:" + BitConverter.ToUInt16(byte5_3, 0) + "V");

                            var byte5_4 = new byte[] { buf[10], buf[9] };
                            // Only handling codes 0 to 3 have labels. Any other value adds no
                            // line, so the list is one entry shorter.
                            if (BitConverter.ToUInt16(byte5_4, 0) == 0)
                            {
                                res.Add("处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(byte5_4, 0) == 1)
                            {
                                res.Add("处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(byte5_4, 0) == 2)
                            {
                                res.Add("处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(byte5_4, 0) == 3)
                            {
                                res.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case ("读电压"):
                            var byte6 = new byte[] { buf[4], buf[3] };
                            // The voltage is kept in tenths of a volt, so raw 2305 becomes
                            // "230.5".
                            res.Add((BitConverter.ToUInt16(byte6, 0) / 10.0).ToString());
                            break;
                        case ("读脱扣标志"):
                            var byte7 = new byte[] { buf[4], buf[3] };
                            // Bit 7 flags an undervoltage trip and bit 10 an overvoltage trip. Raw
                            // 0x0480 sets both and reports "是" twice.
                            if ((BitConverter.ToUInt16(byte7, 0) >> 7) % 2 == 1)
                            {
                                res.Add("欠压脱扣：是");
                            }
                            else
                            {
                                res.Add("欠压脱扣：否");
                            }
                            if ((BitConverter.ToUInt16(byte7, 0) >> 10) % 2 == 1)
                            {
                                res.Add("过压脱扣：是");
                            }
                            else
                            {
                                res.Add("过压脱扣：否");
                            }
                            break;
                        case ("读装置地址"):
                            var byte8 = new byte[] { buf[4], buf[3] };
                            // The address is read as a signed 16-bit value, unlike the other
                            // fields.
                            res.Add(BitConverter.ToInt16(byte8, 0).ToString());
                            break;
                        case ("读软件版本号"):
                            var byte9 = new byte[] { buf[4], buf[3] };
                            res.Add((BitConverter.ToUInt16(byte9, 0) / 10.0).ToString());
                            break;
                        case ("读通讯参数"):
                            // The comm-parameter reply has six registers, in buf[3]..buf[14].
                            // Address, baud index, serial-format bits, an enable bit and a type
                            // code are decoded from them.
                            var byte10 = new byte[] { buf[4], buf[3] };//地址
                            res.Add(BitConverter.ToUInt16(byte10, 0).ToString());
                            var byte11 = new byte[] { buf[6], buf[5] };//数据位

                            var byte12 = new byte[] { buf[8], buf[7] };//波特率
                            // Baud indices 0 to 3 map to 4800, 9600, 14400 and 19200. Any other
                            // index adds no line.
                            if (BitConverter.ToUInt16(byte12, 0) == 0) { res.Add("波特率：4800"); }
                            else if (BitConverter.ToUInt16(byte12, 0) == 1) { res.Add("波特率：9600"); }
                            else if (BitConverter.ToUInt16(byte12, 0) == 2) { res.Add("波特率：14400"); }
                            else if (BitConverter.ToUInt16(byte12, 0) == 3) { res.Add("波特率：19200"); }

                            var byte13 = new byte[] { buf[10], buf[9] };//校验位数
                            // Bit 0 selects the stop bits and bits 1–2 select parity. Raw 5
                            // (binary 101) gives "停止位：2" and, since (5>>1)%4 = 2, "偶校验".
                            if (BitConverter.ToUInt16(byte13, 0) % 2 == 1) { res.Add("停止位：2"); }
                            else { res.Add("停止位：1"); }
                            if ((BitConverter.ToUInt16(byte13, 0) >> 1) % 4 == 0) { res.Add("无校验"); }
                            else if ((BitConverter.ToUInt16(byte13, 0) >> 1) % 4 == 1) { res.Add("奇校验"); }
                            else if ((BitConverter.ToUInt16(byte13, 0) >> 1) % 4 == 2) { res.Add("偶校验"); }
                            else if ((BitConverter.ToUInt16(byte13, 0) >> 1) % 4 == 3) { res.Add("校验读取错误"); }

                            var byte14 = new byte[] { buf[12], buf[11] };//限制地址位地址
                            // Only bit 0 of this register is tested.
                            if (BitConverter.ToUInt16(byte14, 0) % 2 == 1) { res.Add("串口位使能"); }
                            else { res.Add("串口位关闭"); }

                            var byte15 = new byte[] { buf[14], buf[13] };//产品类型
                            // Zero gives the error label. Otherwise only the low four bits count:
                            // 8 or 9 picks one of the two type names, so 0x18 (24 % 16 = 8)
                            // matches the first. Other values add nothing.
                            if (BitConverter.ToUInt16(byte15, 0) == 0) { res.Add("类型读取错误"); }
                            else if (BitConverter.ToUInt16(byte15, 0) % 16 == 8) { res.Add("RCY1P"); }
                            else if (BitConverter.ToUInt16(byte15, 0) % 16 == 9) { res.Add("RCY1PN"); }

                            break;
                        case ("读预脱扣标志"):
                            var byte16 = new byte[] { buf[4], buf[3] };
                            if ((BitConverter.ToUInt16(byte16, 0) >> 7) % 2 == 1)
                            {
                                res.Add("欠压预脱扣：是");

                            }
                            else
                            {
                                res.Add("欠压预脱扣：否");
                            }
                            if ((BitConverter.ToUInt16(byte16, 0) >> 10) % 2 == 1)
                            {
                                res.Add("过压预脱扣：是");
                            }
                            else
                            {
                                res.Add("过压预脱扣：否");
                            }
                            break;
                        case ("重合功能开关"):
                            var byte17 = new byte[] { buf[4], buf[3] };
                            if (BitConverter.ToUInt16(byte17, 0) == 1)
                            {
                                res.Add("开");
                            }
                            else
                            {
                                res.Add("关");
                            }
                            break;
                        case ("重合时间"):
                            var byte18 = new byte[] { buf[4], buf[3] };
                            // The retry time is stored in 0.02 s steps, the reverse of the ×50
                            // used when it is set. Raw 150 reads back as 3.
                            res.Add((BitConverter.ToUInt16(byte18, 0) * 0.02).ToString());
                            break;
                        default:
                            res.Add("无对应指令");
                            break;
                    }

                }
                catch (Exception e)
                {
                    // An index past the end of a short reply, or any read error, lands here. The
                    // list then holds a retry message and the exception text after the hex echo.
                    res.Add("接收数据出错，请重试！");
                    res.Add(e.Message.ToString());
                }

            }
            else
            {
                res.Add("发送失败");
            }
            return res;
        }

        /// <summary>
        /// Writes one 16-bit value, parsed from the decimal text in data, to a register chosen by
        /// function_type using function code 06. It returns only the raw hex echo of the reply,
        /// without decoding it. Unlike ComTx, this code builds and writes the frame outside any
        /// try, so a parse error or a failed Write reaches the caller.
        /// </summary>
        public List<string> SettingSystemParameter(string function_type, string data, SerialPort com, string moduleAddress)
        {
            bool sendOut = false;
            var res = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (function_type)
            {
                case ("上电合闸开关"):
                    // UshortToByte returns the bytes in machine order, and Array.Reverse puts them
                    // in the high-byte-first order the frame needs. Data "230" gives 0x00E6, then
                    // {E6, 00}, then {00, E6}.
                    var txCode1 = UshortToByte(data);
                    // The header is four bytes: address, 06 and the two-byte register number. The
                    // value goes after it and the CRC goes last.
                    var byteMA = StrToHexByte(moduleAddress + " 06 02 10");
                    Array.Reverse(txCode1);
                    var str1 = byteMA.Concat(txCode1).ToArray();
                    var crc1 = CRC16(str1);
                    // A frame from moduleAddress "01" for "230" reads 01 06 02 10 00 E6, followed
                    // by the CRC low byte and then the high byte.
                    var final1 = str1.Concat(crc1).ToArray();
                    com.Write(final1, 0, final1.Length);
                    sendOut = true;
                    break;
                case ("断路器地址"):
                    var txCode2 = UshortToByte(data);
                    var byteMA2 = StrToHexByte(moduleAddress + " 06 00 0C");
                    Array.Reverse(txCode2);
                    var str2 = byteMA2.Concat(txCode2).ToArray();
                    var crc2 = CRC16(str2);
                    var final2 = str2.Concat(crc2).ToArray();
                    com.Write(final2, 0, final2.Length);
                    sendOut = true;
                    break;
                case ("断路器类型"):
                    var txCode3 = UshortToByte(data);
                    var byteMA3 = StrToHexByte(moduleAddress + " 06 00 11");
                    Array.Reverse(txCode3);
                    var str3 = byteMA3.Concat(txCode3).ToArray();
                    var crc3 = CRC16(str3);
                    var final3 = str3.Concat(crc3).ToArray();
                    com.Write(final3, 0, final3.Length);
                    sendOut = true;
                    break;
                case ("欠压动作值"):
                    var txCode4 = UshortToByte(data);
                    var byteMA4 = StrToHexByte(moduleAddress + " 06 00 13");
                    Array.Reverse(txCode4);
                    var str4 = byteMA4.Concat(txCode4).ToArray();
                    var crc4 = CRC16(str4);
                    var final4 = str4.Concat(crc4).ToArray();
                    com.Write(final4, 0, final4.Length);
                    sendOut = true;
                    break;
                case ("欠压跳闸时间"):

                    var txCode5 = UshortToByte(data);
                    var byteMA5 = StrToHexByte(moduleAddress + " 06 00 14");
                    Array.Reverse(txCode5);
                    var str5 = byteMA5.Concat(txCode5).ToArray();
                    var crc5 = CRC16(str5);
                    var final5 = str5.Concat(crc5).ToArray();
                    com.Write(final5, 0, final5.Length);
                    sendOut = true;
                    break;
                case ("过压动作值"):
                    var txCode6 = UshortToByte(data);
                    var byteMA6 = StrToHexByte(moduleAddress + " 06 00 17");
                    Array.Reverse(txCode6);
                    var str6 = byteMA6.Concat(txCode6).ToArray();
                    var crc6 = CRC16(str6);
                    var final6 = str6.Concat(crc6).ToArray();
                    com.Write(final6, 0, final6.Length);
                    sendOut = true;
                    break;
                case ("过压跳闸时间"):

                    var txCode7 = UshortToByte(data);
                    var byteMA7 = StrToHexByte(moduleAddress + " 06 00 18");
                    Array.Reverse(txCode7);
                    var str7 = byteMA7.Concat(txCode7).ToArray();
                    var crc7 = CRC16(str7);
                    var final7 = str7.Concat(crc7).ToArray();
                    com.Write(final7, 0, final7.Length);
                    sendOut = true;
                    break;
                case ("重合功能开关"):
                    var txCode8 = UshortToByte(data);
                    var byteMA8 = StrToHexByte(moduleAddress + " 06 02 11");
                    Array.Reverse(txCode8);
                    var str8 = byteMA8.Concat(txCode8).ToArray();
                    var crc8 = CRC16(str8);
                    var final8 = str8.Concat(crc8).ToArray();
                    com.Write(final8, 0, final8.Length);
                    sendOut = true;
                    break;
                case ("重合时间"):
                    // Seconds are converted to 0.02 s steps before sending, so data "3" is sent as
                    // 150. A result above 65535 makes Convert.ToUInt16 throw.
                    var time = int.Parse(data) * 50;
                    data = time.ToString();
                    var txCode9 = UshortToByte(data);
                    var byteMA9 = StrToHexByte(moduleAddress + " 06 02 12");
                    Array.Reverse(txCode9);
                    var str9 = byteMA9.Concat(txCode9).ToArray();
                    var crc9 = CRC16(str9);
                    var final9 = str9.Concat(crc9).ToArray();
                    com.Write(final9, 0, final9.Length);
                    sendOut = true;
                    break;
            }

            // Only an unmatched function_type leaves sendOut false here.
            if (sendOut == true)
            {
                try
                {
                    // The device's reply is read with the same 200 ms wait as in ReadData, so the
                    // same stale-byte and short-reply concerns apply.
                    Dellay(200);
                    var n = com.BytesToRead;
                    var buf = new byte[n];
                    com.Read(buf, 0, n);
                    string Rx = "";
                    foreach (var key in buf)
                    {
                        Rx += key.ToString("X2") + " ";
                    }
                    // The label text has a colon after "Rx" here, unlike ReadData. Any code
                    // parsing these strings must allow for both forms.
                    res.Add("Rx:" + function_type + ":" + Rx);

                }
                catch (Exception e)
                {
                    res.Add("接收数据出错，请重试！");
                    res.Add(e.Message.ToString());
                }
            }
            else
            {
                res.Add("发送失败");
            }
            return res;
        }
        #region 1P规约
        /// <summary>
        /// 串口发送指令
        /// </summary>
        /// <param name="txCode">串口发送指令</param>
        /// <param name="com">串口</param>
        /// <returns></returns>
        private bool ComTx(string txCode, SerialPort com)
        {
            // Converts the hex text, appends the CRC and writes the frame. Any exception, from bad
            // hex text or a failed Write, turns into false, with no detail kept.
            try
            {
                var str = StrToHexByte(txCode);
                var crc = CRC16(str);
                var final = str.Concat(crc).ToArray();
                com.Write(final, 0, final.Length);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// 将字符串转为hex型Byte数组
        /// </summary>
        /// <param name="hexString">字符串</param>
        /// <returns>返回数组</returns>
        private byte[] StrToHexByte(string hexString)
        {
            // Spaces are only separators. "01 03 00 06 00 01" becomes twelve hex digits and then
            // six bytes.
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
            {
                hexString += " ";
            }

            // Each output byte comes from the next two characters read as base-16, so the length
            // is half the padded text length.
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }

            return returnBytes;
        }

        /// <summary>
        /// Hex型字符串转为float型浮点类型
        /// </summary>
        /// <param name="hexString">Hex字符串</param>
        /// <returns>返回float值</returns>
        private float HexToFloat(string hexString)
        {
            // Takes every two-digit hex pair, skipping other characters. The pairs are reversed
            // because the text is high byte first while BitConverter.ToSingle reads machine order.
            // "41200000" gives 10.0 on a little-endian machine.
            MatchCollection matches = Regex.Matches(hexString, "[0-9A-Fa-f]{2}");
            byte[] bytes = new byte[matches.Count];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = byte.Parse(matches[i].Value, System.Globalization.NumberStyles.AllowHexSpecifier);
            return BitConverter.ToSingle(bytes.Reverse().ToArray(), 0);
        }

        /// <summary>
        /// 毫秒级Dellay
        /// </summary>
        /// <param name="milliSecond">需要Dellay的毫秒数</param>
        private void Dellay(int milliSecond)
        {
            // Spins until TickCount shows milliSecond ms have passed. Application.DoEvents runs
            // queued UI events meanwhile, so handlers such as button clicks can run again before
            // the caller continues.
            int start = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - start) < milliSecond)//毫秒
                Application.DoEvents();
        }

        /// <summary>
        /// 计算CRC校验码
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private byte[] CRC16(byte[] data)
        {
            // An empty input returns two zero bytes without running the loop.
            int len = data.Length;
            if (len <= 0)
            {
                return new byte[2];
            }
            else
            {
                // This is the Modbus CRC-16: it starts at 0xFFFF and, for each input bit, shifts
                // right and XORs with the reflected polynomial 0xA001 when the dropped bit was 1.
                // For 01 03 00 00 00 01 the result is bytes 84 0A.
                UInt16 crc = 0xFFFF;
                for (int i = 0; i < len; i++)
                {
                    crc = (UInt16)(crc ^ (UInt16)(data[i]));
                    for (int j = 0; j < 8; j++)
                    {
                        crc = (crc & 1) != 0 ? (UInt16)((crc >> 1) ^ 0xA001) : (UInt16)(crc >> 1);
                    }
                }
                byte hi = (byte)((crc & 0xFF00) >> 8);  //高位置
                byte lo = (byte)(crc & 0x00FF);         //低位置
                // The low byte comes first, which is the order the CRC is appended to each frame.
                return new byte[] { lo, hi };
            }
        }

        /// <summary>
        /// 读取单个寄存器
        /// </summary>
        /// <param name="command">命令字符串</param>
        /// <returns>读取到的字节数组</returns>
        private byte[] ReadOneReg(string command, SerialPort com)
        {
            // Sends the parsed command bytes as given, with no CRC appended here, then waits and
            // takes everything pending. It returns buf[3] and buf[4] in received order, not
            // swapped. If fewer than five bytes arrived, it returns two zeros.
            com.Write(StrToHexByte(command), 0, StrToHexByte(command).Length);
            Dellay(200);
            var n = com.BytesToRead;
            var buf = new byte[n];
            com.Read(buf, 0, n);
            byte[] value = new byte[2];
            try
            {
                value[0] = buf[3];
                value[1] = buf[4];

                return value;
            }
            catch (Exception e)
            {
                byte[] v = new byte[2];
                return v;
            }
        }

        /// <summary>
        /// 读取多个寄存器
        /// </summary>
        /// <param name="commond">命令字符串</param>
        /// <param name="cntReg">寄存器数量</param>
        /// <returns>返回读取到的数组</returns>
        private byte[] ReadManyReg(string commond, SerialPort com, int cntReg)
        {
            // Works like ReadOneReg for cntReg registers: it copies 2*cntReg bytes starting at
            // buf[3]. With cntReg 2 it takes buf[3]..buf[6]. A short reply yields an all-zero
            // array of the same length.
            com.Write(StrToHexByte(commond), 0, StrToHexByte(commond).Length);
            Dellay(200);
            var n = com.BytesToRead;
            var buf = new byte[n];
            com.Read(buf, 0, n);
            byte[] value = new byte[2 * cntReg];
            try
            {
                for (int i = 0; i < 2 * cntReg; i++)
                {
                    value[i] = buf[i + 3];
                }
                return value;
            }
            catch (Exception e)
            {
                byte[] v = new byte[2 * cntReg];
                return v;
            }
        }
        /// <summary>
        /// Reads one register at address 01 with function 04, writes its two bytes as hex text in
        /// received order and converts that text to a float through HexToFloat.
        /// </summary>
        float ReadVolt(SerialPort com)
        {
            string hex = "";
            byte[] volt = new byte[2];
            volt = ReadOneReg("01 04 05 06", com);
            foreach (var key in volt)
            {
                hex += key.ToString("X2");
            }
            float value = HexToFloat(hex);
            return value;
        }
        #endregion

        #region 数据转换

        /// <summary>
        /// Spaces are removed and the rest is parsed as decimal, so text that is not a number or
        /// falls outside 0–65535 throws. The result is in machine byte order, and callers reverse
        /// it to put the high byte first.
        /// </summary>
        private byte[] UshortToByte(string s)
        {
            s = s.Replace(" ", "");
            ushort us = Convert.ToUInt16(s);
            return BitConverter.GetBytes(us);
        }
        #endregion
    }
}
