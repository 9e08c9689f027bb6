/*
 * Builds Modbus RTU-style frames for a breaker device and exchanges them over a SerialPort that
 * the caller supplies. Each public method takes a Chinese function name, picks a register and
 * value for it, and sends the frame through ComTx (or writes it directly), which parses the hex
 * text with StrToHexByte and appends the CRC16 checksum. ReadData then waits with Dellay, reads
 * whatever bytes have arrived and decodes the register fields into display strings. The control
 * and setting methods only write and never read a reply. The class holds no fields, so each call
 * depends only on its arguments and the port's buffers.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;


namespace CommunicateDLL
{
    public class Class_3P_RYC
    {

        /// <summary>
        /// Writes one register (function 06, register 00 1C), and the command name selects the
        /// value written. An unmatched name sends nothing. moduleAddress is spliced into the hex
        /// text, so it must itself be hex byte text such as "01". ComTx's success flag is dropped,
        /// so a failed send gives the caller no feedback.
        /// </summary>
        public void SmartCircuitBreakerControl(string function_type,// 功能类型
            SerialPort com, string moduleAddress)
        {
            // Clearing both buffers first keeps stale bytes from earlier exchanges out of the port
            // before a new command goes out.
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (function_type)
            {
                case "合闸":
                    ComTx(moduleAddress + " 06 00 1C 00 01", com);
                    break;
                case "分闸":
                    ComTx(moduleAddress + " 06 00 1C 00 04", com);
                    break;
                case "强制分闸":
                    ComTx(moduleAddress + " 06 00 1C 00 03", com);
                    break;
            }
        }

        /// <summary>
        /// Sends a read-holding-registers request (function 03) chosen by name, waits, and decodes
        /// the reply. The returned list starts with the raw reply as spaced hex, followed by
        /// decoded strings. On a failed send, a short reply or an unknown name it holds Chinese
        /// error text instead. Decoding reads the reply by fixed offsets: byte 0 is the address,
        /// byte 1 the function, byte 2 the byte count, and register data starts at index 3, high
        /// byte first.
        /// </summary>
        public List<string> ReadData(string function_type,// 功能类型
            SerialPort com, string moduleAddress)
        {
            var readResult = false;
            var result = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (function_type)
            {
                case "读上电合闸设置":
                    // The last two bytes of each request are the register count. The 04, 03 and 06
                    // counts here match the number of register pairs decoded below.
                    readResult = ComTx(moduleAddress + " 03 00 20 00 01", com);
                    break;
                case "读保护状态":
                    readResult = ComTx(moduleAddress + " 03 00 00 00 01", com);
                    break;
                case "读开关状态":
                    readResult = ComTx(moduleAddress + " 03 00 06 00 01", com);
                    break;
                case "读手自动信息":
                    readResult = ComTx(moduleAddress + " 03 00 05 00 01", com);
                    break;
                case "读欠压保护参数":
                    readResult = ComTx(moduleAddress + " 03 00 13 00 04", com);
                    break;
                case "读电压":
                    readResult = ComTx(moduleAddress + " 03 00 08 00 03", com);
                    break;
                case "读第一次重合时间设置":
                    readResult = ComTx(moduleAddress + " 03 00 22 00 01", com);
                    break;
                case "读脱扣标志":
                    readResult = ComTx(moduleAddress + " 03 00 03 00 01", com);
                    break;
                case "读装置地址":
                    // This request ignores moduleAddress and always targets address 00, so it can
                    // query a device whose address is not known.
                    readResult = ComTx("00 03 00 0C 00 01", com);
                    break;
                case "读软件版本号":
                    readResult = ComTx(moduleAddress + " 03 00 1D 00 01", com);
                    break;
                case "读过压保护参数":
                    readResult = ComTx(moduleAddress + " 03 00 17 00 04", com);
                    break;
                case "读通讯参数":
                    readResult = ComTx(moduleAddress + " 03 00 0C 00 06", com);
                    break;
                case "读重合功能使能":
                    readResult = ComTx(moduleAddress + " 03 00 21 00 01", com);
                    break;
                case "读预脱扣标志":
                    readResult = ComTx(moduleAddress + " 03 00 02 00 01", com);
                    break;
                default:
                    result.Add("无效指令");
                    break;
            }

            // readResult is only true when ComTx wrote the frame without throwing. It is not a
            // sign that the device answered.
            if (readResult)
            {
                try
                {
                    // This is a fixed 200 ms wait with no framing check. A reply that arrives
                    // later or in pieces is read short, and the resulting index errors land in the
                    // catch below.
                    Dellay(200);
                    // BytesToRead is taken once, so the buffer holds exactly the bytes present
                    // after the wait. Zero bytes gives an empty array.
                    var num = com.BytesToRead;
                    var data = new byte[num];
                    com.Read(data, 0, num);
                    var resultStr = "";
                    foreach (byte tmp in data)
                    {
                        // Builds the raw dump with a trailing space, for example "01 03 02 00 01 "
                        // followed by the two CRC bytes.
                        resultStr += tmp.ToString("X2") + " ";
                    }
                    result.Add(resultStr);
                    switch (function_type)
                    {
                        case "读上电合闸设置":
                            // Each register's bytes are swapped before BitConverter, which reads
                            // low byte first on little-endian hosts. For a reply 01 03 02 00 01 …,
                            // data[3]=00 and data[4]=01 give {01,00}, which is 1 and so takes the
                            // first branch.
                            if (BitConverter.ToUInt16(new[] { data[4], data[3] }, 0) == 1)
                                result.Add("开");
                            else
                                result.Add("关");
                            break;
                        case "读保护状态":
                            var h = new[] { data[4], data[3] };
                            // Shifting and then taking % 2 isolates one bit. A value of 6 (binary
                            // 110) has bit 1 set and bit 2 set, so both indicators read yes.
                            if (((BitConverter.ToUInt16(h, 0) >> 1) % 2) == 1)
                                result.Add("预脱扣指示：是");
                            else
                                result.Add("预脱扣指示：否");
                            if (((BitConverter.ToUInt16(h, 0) >> 2) % 2) == 1)
                                result.Add("脱扣指示：是");
                            else
                                result.Add("脱扣指示：否");
                            break;
                        case "读开关状态":
                            if (BitConverter.ToUInt16(new[] { data[4], data[3] }, 0) == 1)
                                result.Add("闭合");
                            else
                                result.Add("断开");
                            break;
                        case "读手自动信息":
                            if (BitConverter.ToUInt16(new[] { data[4], data[3] }, 0) == 1)
                                result.Add("手动");
                            else
                                result.Add("自动");
                            break;
                        case "读欠压保护参数":
                        case "读过压保护参数":
                            // These two reads cover four consecutive registers starting at 0x13 or
                            // 0x17. Each register is two bytes, so the fields sit at offsets 3–4,
                            // 5–6, 7–8 and 9–10.
                            var hh1 = new[] { data[4], data[3] };
                            result.Add("动作值:" + (BitConverter.ToUInt16(hh1, 0)) + "V");
                            var hh2 = new[] { data[6], data[5] };
                            // The second register counts 0.02 s steps, so a raw 50 shows as 1 s.
                            // This is the same scaling that the time settings in
                            // SettingSystemParameter write in raw counts.
                            result.Add("脱扣时间:" + (BitConverter.ToUInt16(hh2, 0) * 0.02) + "s");
                            var hh3 = new[] { data[8], data[7] };
                            result.Add("报警值:" + (BitConverter.ToUInt16(hh3, 0)) + "V");
                            var hh4 = new[] { data[10], data[9] };
                            // Only raw values 0 to 3 add a handling-mode line. Any other value
                            // adds nothing, so the list is one entry shorter.
                            if (BitConverter.ToUInt16(hh4, 0) == 0)
                                result.Add("处理方式：不处理");
                            else if (BitConverter.ToUInt16(hh4, 0) == 1)
                                result.Add("处理方式：报警");
                            else if (BitConverter.ToUInt16(hh4, 0) == 2)
                                result.Add("处理方式：脱扣");
                            else if (BitConverter.ToUInt16(hh4, 0) == 3)
                                result.Add("处理方式：报警+脱扣");
                            break;
                        case "读电压":
                            var i = new[] { data[4], data[3] };
                            // The three voltage registers are in tenths of a volt. Raw bytes 09 C4
                            // are 2500, which shows as 250.
                            result.Add((BitConverter.ToUInt16(i, 0) / 10.0) + "");
                            var j = new[] { data[6], data[5] };
                            result.Add((BitConverter.ToUInt16(j, 0) / 10.0) + "");
                            var k = new[] { data[8], data[7] };
                            result.Add((BitConverter.ToUInt16(k, 0) / 10.0) + "");
                            break;
                        case "读第一次重合时间设置":
                            var l = new[] { data[4], data[3] };
                            // Raw steps of 0.02 s, so 25 gives 0.5. The text may show binary
                            // floating-point noise from the multiplication.
                            result.Add((BitConverter.ToUInt16(l, 0) * 0.02) + "");
                            break;
                        case "读脱扣标志":
                            var m = new[] { data[4], data[3] };
                            // Bits 7 to 12 are tested one by one, and every bit produces a yes or
                            // no line, so this case always adds six entries. Bits 0 to 6 and 13 to
                            // 15 are not reported.
                            if (((BitConverter.ToUInt16(m, 0) >> 7) % 2) == 1)
                                result.Add("A相欠压脱扣：是");
                            else
                                result.Add("A相欠压脱扣：否");
                            if (((BitConverter.ToUInt16(m, 0) >> 8) % 2) == 1)
                                result.Add("B相欠压脱扣：是");
                            else
                                result.Add("B相欠压脱扣：否");
                            if (((BitConverter.ToUInt16(m, 0) >> 9) % 2) == 1)
                                result.Add("C相欠压脱扣：是");
                            else
                                result.Add("C相欠压脱扣：否");
                            if (((BitConverter.ToUInt16(m, 0) >> 10) % 2) == 1)
                                result.Add("A相过压脱扣：是");
                            else
                                result.Add("A相过压脱扣：否");
                            if (((BitConverter.ToUInt16(m, 0) >> 11) % 2) == 1)
                                result.Add("B相过压脱扣：是");
                            else
                                result.Add("B相过压脱扣：否");
                            if (((BitConverter.ToUInt16(m, 0) >> 12) % 2) == 1)
                                result.Add("C相过压脱扣：是");
                            else
                                result.Add("C相过压脱扣：否");
                            break;
                        case "读装置地址":
                            var n = new[] { data[4], data[3] };
                            // Unlike the other fields, this one uses ToInt16, so a raw value of
                            // 0x8000 or above prints as negative.
                            result.Add((BitConverter.ToInt16(n, 0) + ""));
                            break;
                        case "读软件版本号":
                            var o = new[] { data[4], data[3] };
                            result.Add((BitConverter.ToUInt16(o, 0) / 10.0) + "");
                            break;
                        case "读通讯参数":
                            var p1 = new[] { data[4], data[3] };
                            result.Add((BitConverter.ToUInt16(p1, 0) + ""));
                            // The register at offsets 5–6 is skipped, so the decoding moves on to
                            // offsets 7–8 for the baud-rate code.
                            var p2 = new[] { data[6], data[5] };//do nothing
                            var p3 = new[] { data[8], data[7] };
                            // Baud code 0 to 3 maps to a rate. Any other code adds no line, which
                            // shifts the positions of the later entries.
                            if (BitConverter.ToUInt16(p3, 0) == 0)
                                result.Add("波特率：4800");
                            else if (BitConverter.ToUInt16(p3, 0) == 1)
                                result.Add("波特率：9600");
                            else if (BitConverter.ToUInt16(p3, 0) == 2)
                                result.Add("波特率：14400");
                            else if (BitConverter.ToUInt16(p3, 0) == 3)
                                result.Add("波特率：19200");
                            var p4 = new[] { data[10], data[9] };
                            // In this register, bit 0 gives the stop bits and bits 1–2 give the
                            // parity. For example, 5 (binary 101) gives 2 stop bits, and (5>>1)%4
                            // = 2 gives even parity.
                            if ((BitConverter.ToUInt16(p4, 0) % 2) == 1) //奇偶
                                result.Add("停止位：2");
                            else
                                result.Add("停止位：1");
                            if (((BitConverter.ToUInt16(p4, 0) >> 1) % 4) == 0)
                                result.Add("无校验");
                            else if (((BitConverter.ToUInt16(p4, 0) >> 1) % 4) == 1)
                                result.Add("奇校验");
                            else if (((BitConverter.ToUInt16(p4, 0) >> 1) % 4) == 2)
                                result.Add("偶校验");
                            else if (((BitConverter.ToUInt16(p4, 0) >> 1) % 4) == 3)
                                result.Add("校验读取错误");
                            var p5 = new[] { data[12], data[11] };
                            if (BitConverter.ToUInt16(p5, 0) % 2 == 1) //串口位
                                result.Add("串口位使能");
                            else
                                result.Add("串口位关闭");
                            var p6 = new[] { data[14], data[13] };
                            // Only the low four bits of the type register are compared (% 16), so
                            // 0x1A and 0x0A both name the same type. A nonzero value whose low
                            // nibble is not A or B adds nothing.
                            if (BitConverter.ToUInt16(p6, 0) == 0)
                                result.Add("类型读取错误");
                            else if (BitConverter.ToUInt16(p6, 0) % 16 == (0xA))
                                result.Add("3PN-CP");
                            else if (BitConverter.ToUInt16(p6, 0) % 16 == (0xB))
                                result.Add("3PN-C");
                            break;
                        case "读重合功能使能":
                            var q = new[] { data[4], data[3] };
                            if (BitConverter.ToUInt16(q, 0) == 1)
                                result.Add("开");
                            else
                                result.Add("关");
                            break;
                        case "读预脱扣标志":
                            var r = new[] { data[4], data[3] };
                            // This uses the same bit layout as the trip-flag case, bits 7 to 12,
                            // with a separate register read as 00 02 instead of 00 03.
                            if (((BitConverter.ToUInt16(r, 0) >> 7) % 2) == 1)
                                result.Add("A相欠压预脱扣：是");
                            else
                                result.Add("A相欠压预脱扣：否");
                            if (((BitConverter.ToUInt16(r, 0) >> 8) % 2) == 1)
                                result.Add("B相欠压预脱扣：是");
                            else
                                result.Add("B相欠压预脱扣：否");
                            if (((BitConverter.ToUInt16(r, 0) >> 9) % 2) == 1)
                                result.Add("C相欠压预脱扣：是");
                            else
                                result.Add("C相欠压预脱扣：否");
                            if (((BitConverter.ToUInt16(r, 0) >> 10) % 2) == 1)
                                result.Add("A相过压预脱扣：是");
                            else
                                result.Add("A相过压预脱扣：否");
                            if (((BitConverter.ToUInt16(r, 0) >> 11) % 2) == 1)
                                result.Add("B相过压预脱扣：是");
                            else
                                result.Add("B相过压预脱扣：否");
                            if (((BitConverter.ToUInt16(r, 0) >> 12) % 2) == 1)
                                result.Add("C相过压预脱扣：是");
                            else
                                result.Add("C相过压预脱扣：否");
                            break;
                        default:
                            result.Add("无对应指令");
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Typically an IndexOutOfRangeException from a reply shorter than the offsets
                    // above. The message is appended after whatever entries were already added.
                    result.Add("接收数据出错，请重试！");
                    result.Add(e.Message);
                }
            }
            else
            {
                result.Add("发送失败");
            }
            return result;
        }

        /// <summary>
        /// Writes one register (function 06) whose number is chosen by name. The value is the
        /// decimal text in data, and the frame is sent directly rather than through ComTx. No reply
        /// is read. Exceptions from parsing or writing propagate to the caller, and an unknown name
        /// sends nothing.
        /// </summary>
        public void SettingSystemParameter(string function_type,//功能类型
            string data, SerialPort com, string moduleAddress)
        {
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (function_type)
            {

                case "断路器地址": // 设置断路器地址  01-7F
                    // UshortToByte parses decimal text into two bytes, low byte first. "230" gives
                    // E6 00.
                    var data1 = UshortToByte(data);
                    var code1 = StrToHexByte(moduleAddress + " 06 00 0C");
                    // The bytes are reversed to put the high byte first on the wire, so "230"
                    // becomes 00 E6. The frame becomes address 06 00 13 00 E6 plus the CRC.
                    Array.Reverse(data1);
                    code1 = code1.Concat(data1).ToArray();
                    // The CRC covers the address, function, register and value bytes, and so it
                    // must be computed after the value is appended.
                    var aa1 = CRC16(code1);
                    code1 = code1.Concat(aa1).ToArray();
                    com.Write(code1, 0, code1.Length);
                    break;
                case "断路器类型": // 设置断路器类型
                    var data2 = UshortToByte(data);
                    var code2 = StrToHexByte(moduleAddress + " 06 00 11");
                    Array.Reverse(data2);
                    code2 = code2.Concat(data2).ToArray();
                    var aa2 = CRC16(code2);
                    code2 = code2.Concat(aa2).ToArray();
                    com.Write(code2, 0, code2.Length);
                    break;
                case "欠压动作值": // 设置欠压保护动作值 190~230  定值型 1V [190,230]
                    var data3 = UshortToByte(data);
                    var code3 = StrToHexByte(moduleAddress + " 06 00 13");
                    Array.Reverse(data3);
                    code3 = code3.Concat(data3).ToArray();
                    var aa3 = CRC16(code3);
                    code3 = code3.Concat(aa3).ToArray();
                    com.Write(code3, 0, code3.Length);
                    break;
                // The value is written as a raw count of 0.02 s steps, matching how ReadData
                // scales this register. To get 1 s, pass "50".
                case "欠压跳闸时间": // 设置欠压跳闸时间  50倍调整型 0.02  [0.02,1]
                    var data4 = UshortToByte(data);
                    var code4 = StrToHexByte(moduleAddress + " 06 00 14");
                    Array.Reverse(data4);
                    code4 = code4.Concat(data4).ToArray();
                    var aa4 = CRC16(code4);
                    code4 = code4.Concat(aa4).ToArray();
                    com.Write(code4, 0, code4.Length);
                    break;
                case "过压动作值": // 设置过压保护动作值  230~270   定值型 1V
                    var data5 = UshortToByte(data);
                    var code5 = StrToHexByte(moduleAddress + " 06 00 17");
                    Array.Reverse(data5);
                    code5 = code5.Concat(data5).ToArray();
                    var aa5 = CRC16(code5);
                    code5 = code5.Concat(aa5).ToArray();
                    com.Write(code5, 0, code5.Length);
                    break;
                case "过压跳闸时间": // 设置过压跳闸时间  0.02*50倍调整型  0.02-1s
                    var data6 = UshortToByte(data);
                    var code6 = StrToHexByte(moduleAddress + " 06 00 18");
                    Array.Reverse(data6);
                    code6 = code6.Concat(data6).ToArray();
                    var aa6 = CRC16(code6);
                    code6 = code6.Concat(aa6).ToArray();
                    com.Write(code6, 0, code6.Length);
                    break;
                case "上电合闸设置": // 设置上电合闸状态
                    var data7 = UshortToByte(data);
                    var code7 = StrToHexByte(moduleAddress + " 06 00 20");
                    Array.Reverse(data7);
                    code7 = code7.Concat(data7).ToArray();
                    var aa7 = CRC16(code7);
                    code7 = code7.Concat(aa7).ToArray();
                    com.Write(code7, 0, code7.Length);
                    break;
                case "重合功能设置": // 重合功能 01 开 00关 调整型
                    var data8 = UshortToByte(data);
                    var code8 = StrToHexByte(moduleAddress + " 06 00 21");
                    Array.Reverse(data8);
                    code8 = code8.Concat(data8).ToArray();
                    var aa8 = CRC16(code8);
                    code8 = code8.Concat(aa8).ToArray();
                    com.Write(code8, 0, code8.Length);
                    break;
                case "第一次重合时间": // 设置第一次重合时间 50倍调整型 0.02 [0.02,1]
                    var data9 = UshortToByte(data);
                    var code9 = StrToHexByte(moduleAddress + " 06 00 22");
                    Array.Reverse(data9);
                    code9 = code9.Concat(data9).ToArray();
                    var aa9 = CRC16(code9);
                    code9 = code9.Concat(aa9).ToArray();
                    com.Write(code9, 0, code9.Length);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Parses the hex text, appends the CRC and writes the frame. It returns false if parsing
        /// or the write throws. True means only that the bytes were handed to the port.
        /// </summary>
        private bool ComTx(
            string txCode,
            SerialPort com
            )
        {
            try
            {
                //发送指令
                var data = StrToHexByte(txCode);
                var aa = CRC16(data);
                data = data.Concat(aa).ToArray();
                com.Write(data, 0, data.Length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        //将字符串转换为byte[]
        private byte[] StrToHexByte(string hexString)
        {
            // Spaces are only separators, so "01 06 00 1C" and "01061C00" parse the same way.
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
            {
                hexString += " ";
            }
            var returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                // Each pair of characters is read in base 16. "01 06 00 1C 00 01" becomes bytes
                // 01, 06, 00, 1C, 00, 01.
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }

            return returnBytes;
        }


        /// <summary>
        /// Pulls every two-digit hex pair out of the text, ignoring other characters, and treats
        /// the bytes as a big-endian IEEE 754 single. The reverse turns them into the
        /// low-byte-first order that BitConverter expects on little-endian hosts. For example, "43
        /// 66 00 00" gives 230.0f. BitConverter needs at least four bytes.
        /// </summary>
        private float HexToFloat(string hexString)
        {
            var MC = System.Text.RegularExpressions.Regex.Matches(hexString, @"[0-9A-Fa-f]{2}");
            var data = new byte[MC.Count];
            for (var i = 0; i < data.Length; i++)
            {
                data[i] = byte.Parse(MC[i].Value, System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            var flag = BitConverter.ToSingle(data.Reverse().ToArray(), 0);
            return flag;
        }

        /// <summary>
        /// Busy-waits until the requested milliseconds have passed on Environment.TickCount. It
        /// pumps the WinForms message queue with Application.DoEvents, so the UI keeps processing
        /// events during the wait, including ones that may re-enter this class.
        /// </summary>
        private void Dellay(int milliSecond)
        {
            int tickCount = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - tickCount) < milliSecond)
                Application.DoEvents();
        }

        /// <summary>
        /// Computes the Modbus CRC-16: initial value 0xFFFF and reflected polynomial 0xA001,
        /// processing each byte low bit first.
        /// </summary>
        private byte[] CRC16(byte[] data)
        {
            int len = data.Length;
            if (len > 0)
            {
                ushort crc = 0xFFFF;
                for (int i = 0; i < len; i++)
                {
                    crc = (ushort)(crc ^ (data[i]));
                    for (int j = 0; j < 8; j++)
                    {
                        // For each of the 8 bits, shift right, and XOR the polynomial in when the
                        // bit shifted out was 1.
                        crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                    }
                }
                byte hi = (byte)((crc & 0xFF00) >> 8);  //高位置
                byte lo = (byte)(crc & 0x00FF);         //低位置
                // The low byte comes first because Modbus RTU sends the CRC low byte first. An
                // empty input returns {0,0} without running the loop.
                return new byte[] { lo, hi };
            }
            return new byte[] { 0, 0 };
        }
        //读取一个寄存器的值
        private byte[] ReadOneReg(string command, SerialPort com)
        {
            com.Write(StrToHexByte(command), 0, StrToHexByte(command).Length);
            Dellay(200);
            int num = com.BytesToRead;
            var data = new byte[num];
            com.Read(data, 0, num);

            var dts = new byte[2];
            try
            {
                dts[0] = data[3];
                dts[1] = data[4];
                return dts;
            }
            catch (Exception)
            {
                return new byte[2];
            }
        }

        /// <summary>
        /// Does the same as ReadOneReg but for cntReg registers. It copies 2*cntReg bytes starting
        /// after the three header bytes. A reply too short for any of them yields an all-zero array
        /// of the full length instead of a partial copy.
        /// </summary>
        private byte[] ReadManyReg(string commond, SerialPort com, Int32 cntReg)
        {
            com.Write(StrToHexByte(commond), 0, StrToHexByte(commond).Length);
            Dellay(200);
            int num = com.BytesToRead;
            var data = new byte[num];
            com.Read(data, 0, num);

            var dts = new byte[2 * cntReg];
            try
            {
                for (int i = 0; i < 2 * cntReg; i++)
                {
                    dts[i] = data[i + 3];
                }
                return dts;
            }
            catch (Exception)
            {
                return new byte[2 * cntReg];
            }
        }

        /// <summary>
        /// Reads one register, converts its two bytes to hex text in wire order and passes that
        /// text to HexToFloat.
        /// </summary>
        private float ReadVolt(SerialPort com)
        {
            var result = new byte[2];
            var voltReading = ReadOneReg("01 04 05 06", com);
            string aaa = "";
            foreach (var b in voltReading)
            {
                aaa += b.ToString("X2");
            }
            float volts = HexToFloat(aaa);
            return volts;
        }

        /// <summary>
        /// Spaces are stripped and the rest is parsed as decimal. Text outside 0–65535 or
        /// non-numeric text throws from Convert.ToUInt16. BitConverter returns the bytes in host
        /// order, which is low byte first on little-endian machines.
        /// </summary>
        private byte[] UshortToByte(string s)
        {
            s = s.Replace(" ", "");
            return BitConverter.GetBytes(Convert.ToUInt16(s));
        }
    }
}
