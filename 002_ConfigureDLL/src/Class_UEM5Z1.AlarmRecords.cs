/*
 * Reads alarm and trip data from a device over a serial port and sets two of its parameters,
 * turning each reply into a list of display strings. Every method first clears the port's buffers
 * and then sends one fixed request frame built from moduleAddress. It waits, then takes all bytes
 * that have arrived in a single read, so the reply must be complete by the end of the wait. Fields
 * come from fixed offsets in that byte array, and two-byte values are assembled high byte first on
 * a little-endian host. The three read methods catch parsing errors and return them as list
 * entries, while SettingSystemParameter has no catch.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace CommunicateDLL
{
    public partial class Class_UEM5Z1
    {
        /// <summary>
        /// Requests one value and reports at most one temperature trip source. The list holds the
        /// raw reply as hex text first, then one verdict line, or instead the send or receive error
        /// lines.
        /// </summary>
        public List<string> readtemFault(SerialPort com, string moduleAddress)
        {
            List<string> rxbuffer = new List<string>();
            // Clearing both buffers before sending keeps leftover bytes from an earlier exchange
            // from being read as this reply.
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            // A read happens only when ComTx returns true; otherwise the list holds just the
            // send-failed entry.
            if (ComTx(moduleAddress + " 04 00 AE 00 01", com) == true)
            {
                try
                {
                    // The reply is not awaited byte by byte, so this fixed pause has to cover the
                    // device's response time.
                    Dellay(200);
                    // Takes whatever has arrived after the wait in one read. A reply still
                    // arriving is cut short, and an empty buffer gives a zero-length array.
                    int n = com.BytesToRead;
                    byte[] buf = new byte[n];
                    com.Read(buf, 0, n);
                    string a = "";
                    foreach (byte s in buf)
                    {
                        // Each byte becomes two upper-case hex digits and a space, so bytes 1 and
                        // 4 become "01 04 ".
                        a = a + s.ToString("X2") + " ";
                    }
                    // The hex dump is added before parsing, so it stays in the list even when
                    // parsing then fails.
                    rxbuffer.Add(a);
                    // Bytes 3 and 4 are stored low byte first, so BitConverter on a little-endian
                    // host yields buf[3]*256+buf[4]. A reply shorter than five bytes throws here
                    // and lands in the catch.
                    byte[] faultTemp = { buf[4], buf[3] };
                    // The else-if chain stops at the lowest set bit among bits 0 to 4, so only one
                    // source is ever reported. For example, a value of 6 (bits 1 and 2) gives only
                    // the B-phase line. Bits above 4 are ignored and fall through to the no-trip
                    // line.
                    if (BitConverter.ToUInt16(faultTemp, 0) % 2 == 1)
                    {
                        rxbuffer.Add("A相端子过温脱扣：是");
                    }
                    else if ((BitConverter.ToUInt16(faultTemp, 0) >> 1) % 2 == 1)
                    {
                        rxbuffer.Add("B相端子过温脱扣：是");
                    }
                    else if ((BitConverter.ToUInt16(faultTemp, 0) >> 2) % 2 == 1)
                    {
                        rxbuffer.Add("C相端子过温脱扣：是");
                    }
                    else if ((BitConverter.ToUInt16(faultTemp, 0) >> 3) % 2 == 1)
                    {
                        rxbuffer.Add("N相端子过温脱扣：是");
                    }
                    else if ((BitConverter.ToUInt16(faultTemp, 0) >> 4) % 2 == 1)
                    {
                        rxbuffer.Add("芯片温度过温脱扣：是");
                    }
                    else//没有温度脱扣
                    {
                        rxbuffer.Add("无温度脱扣");
                    }
                }
                catch (Exception ex)
                {
                    // The error text is followed by the exception message, both after the hex dump
                    // if that was already added.
                    rxbuffer.Add("接收数据出错，请重试！");
                    rxbuffer.Add(ex.Message);
                }
            }
            else
            {
                rxbuffer.Add("发送失败");
            }
            return rxbuffer;
        }

        /// <summary>
        /// Fetches one of ten stored alarm records selected by function_type and decodes it into a
        /// fixed layout. Index 0 holds the received hex and indices 1 to 23 hold one flag line per
        /// alarm kind and phase. Measurement lines and the alarm time follow, and the sent frame
        /// text comes last.
        /// </summary>
        public List<string> ReadAlarmRecord(string function_type, SerialPort com, string moduleAddress)
        {
            List<string> rxbuffer = new List<string>();
            // flage stays false for an unknown record name, so that path adds both the
            // invalid-command line and the send-failed line, and TxMsg stays empty.
            bool flage = false;
            string TxMsg = string.Empty;
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            // Records 1 to 9 start at 01 50 and step by 10 hex per record, so record 3 is at 01
            // 70, and record 10 continues at 01 E0. Every request ends in the same 00 0F.
            switch (function_type)
            {
                case ("第10条报警记录"):
                    flage = ComTx(moduleAddress + " 04 01 E0 00 0F ", com);
                    TxMsg = moduleAddress + " 04 01 E0 00 0F ";
                    break;
                case ("第1条报警记录"):
                    flage = ComTx(moduleAddress + " 04 01 50 00 0F ", com);
                    TxMsg = moduleAddress + " 04 01 50 00 0F ";
                    break;
                case ("第2条报警记录"):
                    flage = ComTx(moduleAddress + " 04 01 60 00 0F ", com);
                    TxMsg = moduleAddress + " 04 01 60 00 0F ";
                    break;
                case ("第3条报警记录"):
                    flage = ComTx(moduleAddress + " 04 01 70 00 0F ", com);
                    TxMsg = moduleAddress + " 04 01 70 00 0F ";
                    break;
                case ("第4条报警记录"):
                    flage = ComTx(moduleAddress + " 04 01 80 00 0F ", com);
                    TxMsg = moduleAddress + " 04 01 80 00 0F ";
                    break;
                case ("第5条报警记录"):
                    flage = ComTx(moduleAddress + " 04 01 90 00 0F ", com);
                    TxMsg = moduleAddress + " 04 01 90 00 0F ";
                    break;
                case ("第6条报警记录"):
                    flage = ComTx(moduleAddress + " 04 01 A0 00 0F ", com);
                    TxMsg = moduleAddress + " 04 01 A0 00 0F ";
                    break;
                case ("第7条报警记录"):
                    flage = ComTx(moduleAddress + " 04 01 B0 00 0F ", com);
                    TxMsg = moduleAddress + " 04 01 B0 00 0F ";
                    break;
                case ("第8条报警记录"):
                    flage = ComTx(moduleAddress + " 04 01 C0 00 0F ", com);
                    TxMsg = moduleAddress + " 04 01 C0 00 0F ";
                    break;
                case ("第9条报警记录"):
                    flage = ComTx(moduleAddress + " 04 01 D0 00 0F ", com);
                    TxMsg = moduleAddress + " 04 01 D0 00 0F ";
                    break;
                default:
                    rxbuffer.Add("无效指令");
                    break;
            }
            if (flage == true)
            {
                try
                {
                    // This wait is longer than in the other reads, and this reply must hold at
                    // least 33 bytes because buf[32] is read below.
                    Dellay(1000);
                    int n = com.BytesToRead;
                    byte[] buf = new byte[n];
                    com.Read(buf, 0, n);
                    string a = "";
                    foreach (byte s in buf)
                    {
                        a = a + s.ToString("X2") + " ";
                    }
                    // The hex here carries an "Rx:" prefix, while readtemFault and
                    // ReadtemAlarmRecord add it without one.
                    rxbuffer.Add("Rx:" + a);
                    // Only the same ten names that produced a send reach decoding.
                    switch (function_type)
                    {
                        case ("第10条报警记录"):
                        case ("第1条报警记录"):
                        case ("第2条报警记录"):
                        case ("第3条报警记录"):
                        case ("第4条报警记录"):
                        case ("第5条报警记录"):
                        case ("第6条报警记录"):
                        case ("第7条报警记录"):
                        case ("第8条报警记录"):
                        case ("第9条报警记录"):
                            // These 23 defaults must be added before the decoding below, which
                            // overwrites them by index. Index 0 is the Rx line, so the defaults
                            // sit at 1 to 23 and index 9 is the reserved slot. Adding or removing
                            // a line here shifts every index used below.
                            rxbuffer.Add("A相过载报警：否");
                            rxbuffer.Add("B相过载报警：否");
                            rxbuffer.Add("C相过载报警：否");
                            rxbuffer.Add("N相过载报警：否");
                            rxbuffer.Add("A相短延时报警：否");
                            rxbuffer.Add("B相短延时报警：否");
                            rxbuffer.Add("C相短延时报警：否");
                            rxbuffer.Add("N相短延时报警：否");
                            rxbuffer.Add("报警：保留");
                            rxbuffer.Add("A相过压报警：否");
                            rxbuffer.Add("B相过压报警：否");
                            rxbuffer.Add("C相过压报警：否");
                            rxbuffer.Add("A相欠压报警：否");
                            rxbuffer.Add("B相欠压报警：否");
                            rxbuffer.Add("C相欠压报警：否");
                            rxbuffer.Add("A相温度报警：否");
                            rxbuffer.Add("B相温度报警：否");
                            rxbuffer.Add("C相温度报警：否");
                            rxbuffer.Add("N相温度报警：否");
                            rxbuffer.Add("缺相报警：否");
                            rxbuffer.Add("A相VDS报警：否");
                            rxbuffer.Add("B相VDS报警：否");
                            rxbuffer.Add("C相VDS报警：否");

                            {
                                // buf[3] selects the alarm kind and buf[4] the phase. Pairing each
                                // with a zero high byte makes the UInt16 equal the byte itself on
                                // a little-endian host, and ToString then gives its decimal text
                                // for the string cases.
                                byte[] alarmTemp1 = { buf[3], 0x00 };
                                byte[] alarmTemp2 = { buf[4], 0x00 };
                                // Kinds 1, 2 and 6 map phases 1 to 4 to A, B, C and N, and kinds
                                // 4, 5 and 9 map phases 1 to 3. For example, kind 2 with phase 3
                                // sets index 7 to the C-phase short-delay alarm. Kinds with no
                                // case, such as 3 or 8, leave all defaults unchanged.
                                switch (BitConverter.ToUInt16(alarmTemp1, 0).ToString())
                                {
                                    case ("1"):
                                        switch (BitConverter.ToUInt16(alarmTemp2, 0).ToString())
                                        {
                                            // Phase 5 under kind 1 changes nothing, and any other
                                            // unlisted phase sets all four overload lines to
                                            // ERROR.
                                            case ("5"):
                                                break;
                                            case ("1"):
                                                rxbuffer[1] = "A相过载报警：是";
                                                break;
                                            case ("2"):
                                                rxbuffer[2] = "B相过载报警：是";
                                                break;
                                            case ("3"):
                                                rxbuffer[3] = "C相过载报警：是";
                                                break;
                                            case ("4"):
                                                rxbuffer[4] = "N相过载报警：是";
                                                break;
                                            default:
                                                rxbuffer[1] = (rxbuffer[2] = (rxbuffer[3] = (rxbuffer[4] = "ERROR")));
                                                break;
                                        }
                                        break;
                                    case ("2"):
                                        switch (BitConverter.ToUInt16(alarmTemp2, 0).ToString())
                                        {
                                            case ("1"):
                                                rxbuffer[5] = "A相短延时报警：是";
                                                break;
                                            case ("2"):
                                                rxbuffer[6] = "B相短延时报警：是";
                                                break;
                                            case ("3"):
                                                rxbuffer[7] = "C相短延时报警：是";
                                                break;
                                            case ("4"):
                                                rxbuffer[8] = "N相短延时报警：是";
                                                break;
                                            default:
                                                rxbuffer[5] = (rxbuffer[6] = (rxbuffer[7] = (rxbuffer[8] = "ERROR")));
                                                break;
                                        }
                                        break;
                                    case ("4"):
                                        switch (BitConverter.ToUInt16(alarmTemp2, 0).ToString())
                                        {
                                            case ("1"):
                                                rxbuffer[10] = "A相过压报警：是";
                                                break;
                                            case ("2"):
                                                rxbuffer[11] = "B相过压报警：是";
                                                break;
                                            case ("3"):
                                                rxbuffer[12] = "C相过压报警：是";
                                                break;
                                            // Phase 4 under kind 4 leaves the three overvoltage
                                            // lines as they are.
                                            case ("4"):
                                                break;
                                            default:
                                                rxbuffer[10] = (rxbuffer[11] = (rxbuffer[12] = "ERROR"));
                                                break;
                                        }
                                        break;
                                    case ("5"):
                                        switch (BitConverter.ToUInt16(alarmTemp2, 0).ToString())
                                        {
                                            case ("1"):
                                                rxbuffer[13] = "A相欠压报警：是";
                                                break;
                                            case ("2"):
                                                rxbuffer[14] = "B相欠压报警：是";
                                                break;
                                            case ("3"):
                                                rxbuffer[15] = "C相欠压报警：是";
                                                break;
                                            default:
                                                rxbuffer[13] = (rxbuffer[14] = (rxbuffer[15] = "ERROR"));
                                                break;
                                        }
                                        break;
                                    case ("6"):
                                        switch (BitConverter.ToUInt16(alarmTemp2, 0).ToString())
                                        {
                                            case ("1"):
                                                rxbuffer[16] = "A相温度报警：是";
                                                break;
                                            case ("2"):
                                                rxbuffer[17] = "B相温度报警：是";
                                                break;
                                            case ("3"):
                                                rxbuffer[18] = "C相温度报警：是";
                                                break;
                                            case ("4"):
                                                rxbuffer[19] = "N相温度报警：是";
                                                break;
                                            default:
                                                rxbuffer[16] = (rxbuffer[17] = (rxbuffer[18] = (rxbuffer[19] = "ERROR")));
                                                break;
                                        }
                                        break;
                                    // Phases 1 to 3 all write index 20, with the phase named in
                                    // the text instead of in the slot.
                                    case ("7"):
                                        switch (BitConverter.ToUInt16(alarmTemp2, 0).ToString())
                                        {
                                            case ("1"):
                                                rxbuffer[20] = "A相缺相报警:是";
                                                break;
                                            case ("2"):
                                                rxbuffer[20] = "B相缺相报警:是";
                                                break;
                                            case ("3"):
                                                rxbuffer[20] = "C相缺相报警:是";
                                                break;
                                            default:
                                                rxbuffer[20] = (rxbuffer[17] = (rxbuffer[18] = (rxbuffer[19] = "ERROR")));
                                                break;
                                        }
                                        break;
                                    case ("9"):
                                        switch (BitConverter.ToUInt16(alarmTemp2, 0).ToString())
                                        {
                                            case ("1"):
                                                rxbuffer[21] = "A相VDS报警：是";
                                                break;
                                            case ("2"):
                                                rxbuffer[22] = "B相VDS报警：是";
                                                break;
                                            case ("3"):
                                                rxbuffer[23] = "C相VDS报警：是";
                                                break;
                                            default:
                                                rxbuffer[21] = (rxbuffer[22] = (rxbuffer[23] = "ERROR;"));
                                                break;
                                        }
                                        break;
                                }
                            }
                            {
                                // Measurements follow at bytes 5 to 26 as two-byte values, high
                                // byte first. The four currents are shown raw, and the three
                                // voltages and four temperatures are divided by 10.
                                byte[] alarmTemp = { buf[6], buf[5] };
                                rxbuffer.Add("A相报警时电流：" + (BitConverter.ToUInt16(alarmTemp, 0).ToString()));
                                byte[] alarmTemp1 = { buf[8], buf[7] };
                                rxbuffer.Add("B相报警时电流：" + (BitConverter.ToUInt16(alarmTemp1, 0).ToString()));
                                byte[] alarmTemp2 = { buf[10], buf[9] };
                                rxbuffer.Add("C相报警时电流：" + (BitConverter.ToUInt16(alarmTemp2, 0).ToString()));
                                byte[] alarmTemp3 = { buf[12], buf[11] };
                                rxbuffer.Add("N相报警时电流：" + (BitConverter.ToUInt16(alarmTemp3, 0).ToString()));
                                byte[] alarmTemp4 = { buf[14], buf[13] };
                                // Voltage is unsigned tenths, so bytes 08 98 give 2200, shown as
                                // 220.
                                rxbuffer.Add("A相报警时电压：" + ((BitConverter.ToUInt16(alarmTemp4, 0) / 10.0).ToString()));
                                byte[] alarmTemp5 = { buf[16], buf[15] };
                                rxbuffer.Add("B相报警时电压：" + ((BitConverter.ToUInt16(alarmTemp5, 0) / 10.0).ToString()));
                                byte[] alarmTemp6 = { buf[18], buf[17] };
                                rxbuffer.Add("C相报警时电压：" + ((BitConverter.ToUInt16(alarmTemp6, 0) / 10.0).ToString()));
                                byte[] alarmTemp7 = { buf[20], buf[19] };
                                // Temperatures are read as signed Int16 so negative values
                                // survive: bytes FF F6 give -10, shown as -1.
                                rxbuffer.Add("A相报警时温度：" + ((BitConverter.ToInt16(alarmTemp7, 0) / 10.0).ToString()));
                                byte[] alarmTemp8 = { buf[22], buf[21] };
                                rxbuffer.Add("B相报警时温度：" + ((BitConverter.ToInt16(alarmTemp8, 0) / 10.0).ToString()));
                                byte[] alarmTemp9 = { buf[24], buf[23] };
                                rxbuffer.Add("C相报警时温度：" + ((BitConverter.ToInt16(alarmTemp9, 0) / 10.0).ToString()));
                                byte[] alarmTemp10 = { buf[26], buf[25] };
                                rxbuffer.Add("N相报警时温度：" + ((BitConverter.ToInt16(alarmTemp10, 0) / 10.0).ToString()));
                                // The time uses bytes 32 down to 27, each printed as two hex
                                // digits, so byte 0x25 shows as 25. A reply under 33 bytes throws
                                // here, after the earlier lines were already added.
                                rxbuffer.Add("报警时间：" + buf[32].ToString("X2") + "/" + buf[31].ToString("X2") + "/" + buf[30].ToString("X2") + " " + buf[29].ToString("X2") + ":" + buf[28].ToString("X2") + ":" + buf[27].ToString("X2"));
                            }
                            break;
                        default:
                            rxbuffer.Add("解析：无效指令");
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Entries added before the failure remain, so the list can hold a partial
                    // decode followed by these two lines.
                    rxbuffer.Add("接收数据出错，请重试！");
                    rxbuffer.Add(ex.Message);
                }
            }
            else
            {
                rxbuffer.Add("发送失败");
            }
            // This line is added on every path that returns, so the last entry is always the TX
            // line, empty for an unknown record name.
            rxbuffer.Add("TX:" + TxMsg);
            return rxbuffer;
        }

        /// <summary>
        /// Reads temperature alarm flags and, unlike readtemFault, reports each of bits 0 to 4 with
        /// its own yes or no line, followed by a summary line.
        /// </summary>
        public List<string> ReadtemAlarmRecord(SerialPort com, string moduleAddress)
        {
            List<string> rxbuffer = new List<string>();
            // a records whether any checked bit was set and decides the summary line at the end.
            string a = "";
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            if (ComTx(moduleAddress + " 04 01 5E 00 0E", com) == true)
            {
                try
                {
                    // Same fixed pause and single read as readtemFault, so a slow reply arrives
                    // truncated or empty.
                    Dellay(200);
                    int n = com.BytesToRead;
                    byte[] buf = new byte[n];
                    com.Read(buf, 0, n);
                    string b = "";
                    foreach (byte s in buf)
                    {
                        b = b + s.ToString("X2") + " ";
                    }
                    rxbuffer.Add(b);
                    // Uses the same high-byte-first word from bytes 3 and 4 as readtemFault, and
                    // fewer than five bytes throws into the catch.
                    byte[] alarmTemp = { buf[4], buf[3] };
                    // Each bit is tested on its own. A value of 0x11 marks A-phase terminal and
                    // chip temperature as yes, the other three as no, and the summary reports an
                    // alarm.
                    if (BitConverter.ToUInt16(alarmTemp, 0) % 2 == 1)
                    {
                        rxbuffer.Add("A相端子过温报警：是");
                        a = "是";
                    }
                    else rxbuffer.Add("A相端子过温报警：否");
                    if ((BitConverter.ToUInt16(alarmTemp, 0) >> 1) % 2 == 1)
                    {
                        rxbuffer.Add("B相端子过温报警：是");
                        a = "是";
                    }
                    else rxbuffer.Add("B相端子过温报警：否");
                    if ((BitConverter.ToUInt16(alarmTemp, 0) >> 2) % 2 == 1)
                    {
                        rxbuffer.Add("C相端子过温报警：是");
                        a = "是";
                    }
                    else rxbuffer.Add("C相端子过温报警：否");
                    if ((BitConverter.ToUInt16(alarmTemp, 0) >> 3) % 2 == 1)
                    {
                        rxbuffer.Add("N相端子过温报警：是");
                        a = "是";
                    }
                    else rxbuffer.Add("N相端子过温报警：否");
                    if ((BitConverter.ToUInt16(alarmTemp, 0) >> 4) % 2 == 1)
                    {
                        a = "是";
                        rxbuffer.Add("芯片温度过温报警：是");
                    }
                    else rxbuffer.Add("芯片温度过温报警：否");
                    // Bits above 4 do not affect the summary.
                    if (a == "是") rxbuffer.Add("温度报警");
                    else rxbuffer.Add("无温度报警");
                }
                catch (Exception ex)
                {
                    rxbuffer.Add("接收数据出错，请重试！");
                    rxbuffer.Add(ex.Message);
                }
            }
            else
            {
                rxbuffer.Add("发送失败");
            }
            return rxbuffer;
        }

        /// <summary>
        /// Writes one two-byte setting chosen by function_type and returns the Tx text and the raw
        /// Rx hex. It builds the frame itself with CRC16 and writes with com.Write rather than
        /// ComTx. It has no try/catch, so exceptions from the port or helper calls reach the
        /// caller.
        /// </summary>
        public List<string> SettingSystemParameter(string function_type, string data, SerialPort com, string moduleAddress)
        {
            List<string> rxbuffer = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            string a = "";
            byte[] temp = new byte[2];
            byte[] temp1 = new byte[8];
            byte[] temp2 = new byte[2];
            // Each case supplies the header bytes and a display string that lists the value bytes
            // as temp[1] then temp[0].
            switch (function_type)
            {
                case ("额定电压"):
                    temp = UshortToByte(data);
                    temp1 = StrToHexByte(moduleAddress + " 70 02 04 00 01 02");
                    a = moduleAddress + " 70 02 04 00 01 02 " + temp[1].ToString("X2") + " " + temp[0].ToString("X2");
                    break;
                case ("额定电流"):
                    temp = UshortToByte(data);
                    temp1 = StrToHexByte(moduleAddress + " 70 02 07 00 01 02");
                    a = moduleAddress + " 70 02 07 00 01 02 " + temp[1].ToString("X2") + " " + temp[0].ToString("X2");
                    break;
            }
            // For a two-byte temp, reversing puts temp[1] first, so the frame carries the value
            // bytes in the same order as the display string a.
            Array.Reverse(temp);
            byte[] temp4 = temp1.Concat(temp).ToArray(); //合并两个数组
            // The CRC is computed over header plus value and appended last, so any change to the
            // bytes before it must happen before this call.
            byte[] temp3 = CRC16(temp4);
            temp2 = temp4.Concat(temp3).ToArray();//发送数据包，Concat()合并两个数组
            rxbuffer.Add("Tx:" + function_type + ":" + a);
            // Writes the full frame and then reads once after the wait. The reply is not checked
            // and is only returned as hex.
            com.Write(temp2, 0, temp2.Length);
            Dellay(200);
            int n = com.BytesToRead;
            byte[] buf = new byte[n];
            com.Read(buf, 0, n);
            string b = "";
            foreach (byte s in buf)
            {
                b = b + s.ToString("X2") + " ";
            }
            rxbuffer.Add("Rx:" + function_type + ":" + b);


            return rxbuffer;
        }
    }
}
