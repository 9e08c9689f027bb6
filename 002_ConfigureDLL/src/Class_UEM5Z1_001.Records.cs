/*
 * Reads one stored fault or alarm record from a device over a serial port and turns the reply into
 * a list of readable strings. Each method maps the record name to a fixed request string, sends it
 * with ComTx, waits through Dellay(1000), then reads whatever bytes have arrived. The reply is
 * accepted only if its last two bytes match CRC16 of the bytes before them. After that, fixed byte
 * offsets are decoded into trip or alarm flags, phase currents, a time stamp and a ground current.
 * Both methods return the same list shape: a status entry first, then decoded lines, then the
 * request text last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommunicateDLL
{
    public partial class Class_UEM5Z1_001
    {
        /// <summary>
        /// Returns a list whose first entry is a status ("success:Rx:", "fail:Rx:" or an error
        /// text). On success, 13 trip-flag lines follow at indices 1 to 13, then four phase
        /// currents, the trip time and the ground current, and finally "Tx:" with the request. The
        /// In rating only chooses whether currents are divided by 10.
        /// </summary>
        public List<string> ReadFaultRecord(string function_type, string In, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            List<string> backstr = new List<string>();
            bool isSendOK = false;
            string Tx_Str = "";
            // Both buffers are cleared before sending, so BytesToRead after the wait counts only
            // bytes that arrived after this request, not leftovers from an earlier exchange.
            com.DiscardOutBuffer();
            com.DiscardInBuffer();

            // Each record name maps to a request that differs only in its fourth and fifth bytes,
            // stepping by 0x10 from 00 A0 for record 1 to 01 30 for record 10.
            switch (function_type)
            {
                case "第1条故障记录":
                    // Tx_Str keeps the exact text passed to ComTx, so the final "Tx:" entry shows
                    // what was sent.
                    isSendOK = ComTx(moduleAddress + " 04 00 A0 00 10 ", com); Tx_Str = moduleAddress + " 04 00 A0 00 10 "; break;
                case "第2条故障记录":
                    isSendOK = ComTx(moduleAddress + " 04 00 B0 00 10 ", com); Tx_Str = moduleAddress + " 04 00 B0 00 10 "; break;
                case "第3条故障记录":
                    isSendOK = ComTx(moduleAddress + " 04 00 C0 00 10 ", com); Tx_Str = moduleAddress + " 04 00 C0 00 10 "; break;
                case "第4条故障记录":
                    isSendOK = ComTx(moduleAddress + " 04 00 D0 00 10 ", com); Tx_Str = moduleAddress + " 04 00 D0 00 10 "; break;
                case "第5条故障记录":
                    isSendOK = ComTx(moduleAddress + " 04 00 E0 00 10 ", com); Tx_Str = moduleAddress + " 04 00 E0 00 10 "; break;
                case "第6条故障记录":
                    isSendOK = ComTx(moduleAddress + " 04 00 F0 00 10 ", com); Tx_Str = moduleAddress + " 04 00 F0 00 10 "; break;
                case "第7条故障记录":
                    isSendOK = ComTx(moduleAddress + " 04 01 00 00 10 ", com); Tx_Str = moduleAddress + " 04 01 00 00 10 "; break;
                case "第8条故障记录":
                    isSendOK = ComTx(moduleAddress + " 04 01 10 00 10 ", com); Tx_Str = moduleAddress + " 04 01 10 00 10 "; break;
                case "第9条故障记录":
                    isSendOK = ComTx(moduleAddress + " 04 01 20 00 10 ", com); Tx_Str = moduleAddress + " 04 01 20 00 10 "; break;
                case "第10条故障记录":
                    isSendOK = ComTx(moduleAddress + " 04 01 30 00 10 ", com); Tx_Str = moduleAddress + " 04 01 30 00 10 "; break;
                // For an unknown record name nothing is sent and isSendOK stays false, so the list
                // ends as "无效指令", "发送失败", "Tx:" with an empty request.
                default:
                    backstr.Add("无效指令");break;
                    
                
            }


            if (isSendOK)
            {
                try
                {
                    // The reply is not framed or awaited byte by byte. Only what has arrived by
                    // the end of this call is read, so a late or partial reply is cut short and
                    // then fails the CRC check or the indexing below.
                    Dellay(1000);
                    int n = com.BytesToRead;

                    byte[] buf = new byte[n];
                    // If fewer than two bytes arrived, n - 2 is negative and this allocation
                    // throws. The catch below reports the error.
                    byte[] buf1 = new byte[n-2];
                    com.Read(buf, 0, n);
                    // All bytes except the trailing two form the CRC input. For a 37-byte reply,
                    // bytes 0 to 34 are checked against bytes 35 and 36.
                    var temp = buf.Skip(0).Take(n - 2);
                    var Rx_Str_ForCheckCRC = temp.ToArray();
                    string Rx_Str = "";
                    // Each byte becomes two uppercase hex digits, so Rx_Str has 2n characters and
                    // its last four characters are the two trailing bytes in the order they were
                    // received.
                    foreach (byte num in buf)
                    {
                        Rx_Str += num.ToString("X2");
                    }

                    // The CRC16 result is reversed and read by BitConverter.ToInt16, then
                    // formatted as four hex digits. The reply passes only if this matches the last
                    // four characters of Rx_Str. A mismatch takes the fail path, which returns
                    // without a "Tx:" entry.
                    if (Rx_Str.Substring(Rx_Str.Length - 4, 4) == BitConverter.ToInt16((CRC16(Rx_Str_ForCheckCRC)).Reverse().ToArray(), 0).ToString("X4"))
                    {
                        // The status entry takes index 0, so the flag lines below sit at indices 1
                        // to 13 and the phase switches write to those fixed positions.
                        backstr.Add("success:Rx:" + Rx_Str);
                        switch (function_type)
                        {
                            case "第1条故障记录":
                            case "第2条故障记录":
                            case "第3条故障记录":
                            case "第4条故障记录":
                            case "第5条故障记录":
                            case "第6条故障记录":
                            case "第7条故障记录":
                            case "第8条故障记录":
                            case "第9条故障记录":
                            case "第10条故障记录":
                                {
                                    // All 13 flags start as "否". At most one is changed to "是",
                                    // chosen by the type byte buf[3] and the phase byte buf[4].
                                    backstr.Add("A相过载保护脱扣：否");
                                    backstr.Add("B相过载保护脱扣：否");
                                    backstr.Add("C相过载保护脱扣：否");
                                    backstr.Add("N相过载保护脱扣：否");
                                    backstr.Add("A相短延时保护脱扣：否");
                                    backstr.Add("B相短延时保护脱扣：否");
                                    backstr.Add("C相短延时保护脱扣：否");
                                    backstr.Add("N相短延时保护脱扣：否");
                                    backstr.Add("A相瞬时保护脱扣：否");
                                    backstr.Add("B相瞬时保护脱扣：否");
                                    backstr.Add("C相瞬时保护脱扣：否");
                                    backstr.Add("N相瞬时保护脱扣：否");
                                    backstr.Add("接地保护：否");
                                    // Pairing each byte with a zero second byte lets
                                    // BitConverter.ToUInt16 yield the byte's own value on a
                                    // little-endian machine. The values are then compared as
                                    // decimal strings.
                                    byte[] s1 = { buf[3], 0x00 };
                                    byte[] s2 = { buf[4], 0x00 };
                                    // Type 1 selects the overload flags at indices 1 to 4. For
                                    // example, buf[3] = 1 and buf[4] = 3 set backstr[3] for phase
                                    // C. A phase byte outside 1 to 4 leaves every flag at "否".
                                    if (BitConverter.ToUInt16(s1, 0).ToString() == "1")
                                    {
                                        switch (BitConverter.ToUInt16(s2, 0).ToString())
                                        {
                                            case "1":
                                                backstr[1] = "A相过载脱扣：是";
                                                break;
                                            case "2":
                                                backstr[2] = "B相过载脱扣：是";
                                                break;
                                            case "3":
                                                backstr[3] = "C相过载脱扣：是";
                                                break;
                                            case "4":
                                                backstr[4] = "N相过载脱扣：是";
                                                break;
                                        }
                                    }
                                    else if (BitConverter.ToUInt16(s1, 0).ToString() == "2")
                                    {
                                        switch (BitConverter.ToUInt16(s2, 0).ToString())
                                        {
                                            case "1":
                                                backstr[5] = "A相短延时保护脱扣：是";
                                                break;
                                            case "2":
                                                backstr[6] = "B相短延时保护脱扣：是";
                                                break;
                                            case "3":
                                                backstr[7] = "C相短延时保护脱扣：是";
                                                break;
                                            case "4":
                                                backstr[8] = "N相短延时保护脱扣：是";
                                                break;
                                        }
                                    }
                                    else if (BitConverter.ToUInt16(s1, 0).ToString() == "3")
                                    {
                                        switch (BitConverter.ToUInt16(s2, 0).ToString())
                                        {
                                            case "1":
                                                backstr[9] = "A相瞬时保护脱扣：是";
                                                break;
                                            case "2":
                                                backstr[10] = "B相瞬时保护脱扣：是";
                                                break;
                                            case "3":
                                                backstr[11] = "C相瞬时保护脱扣：是";
                                                break;
                                            case "4":
                                                backstr[12] = "N相瞬时保护脱扣：是";
                                                break;
                                        }
                                    }
                                    else if (BitConverter.ToUInt16(s1, 0).ToString() == "10")
                                    {
                                        backstr[13] = "接地保护：是";
                                    }
                                    // For the three listed ratings, each current is divided by 10
                                    // with integer division, so the fractional part is dropped.
                                    // For any other In value the raw register value is shown.
                                    if (In == "40A" || In == "100A" || In == "160A")
                                    {
                                        // Each current is two bytes with the high byte first in
                                        // the reply. Swapping them before ToUInt16 gives, on a
                                        // little-endian machine, buf[5] = 0x01 and buf[6] = 0x2C →
                                        // 300, shown as 30 for these ratings.
                                        byte[] s3 = { buf[6], buf[5] };
                                        byte[] s4 = { buf[8], buf[7] };
                                        byte[] s5 = { buf[10], buf[9] };
                                        byte[] s6 = { buf[12], buf[11] };
                                        backstr.Add("A相脱扣时电流：" + (BitConverter.ToUInt16(s3, 0) / 10).ToString());
                                        backstr.Add("B相脱扣时电流：" + (BitConverter.ToUInt16(s4, 0) / 10).ToString());
                                        backstr.Add("C相脱扣时电流：" + (BitConverter.ToUInt16(s5, 0) / 10).ToString());
                                        backstr.Add("N相脱扣时电流：" + (BitConverter.ToUInt16(s6, 0) / 10).ToString());
                                        // Bytes 32 down to 27 are each printed as two hex digits
                                        // in the pattern "32/31/30 29:28:27", so a byte 0x15 shows
                                        // as "15". A reply shorter than 35 bytes makes this
                                        // indexing throw, and the catch handles it.
                                        backstr.Add("脱扣时间：" + buf[32].ToString("X2") + "/" + buf[31].ToString("X2") + "/" + buf[30].ToString("X2") + " " + buf[29].ToString("X2") + ":" + buf[28].ToString("X2") + ":" + buf[27].ToString("X2"));
                                        // The ground current comes from bytes 33 and 34 with the
                                        // same byte swap and the same divide-by-10 rule as the
                                        // phase currents.
                                        byte[] s7 = { buf[34], buf[33] };
                                        backstr.Add("脱扣时接地电流：" + (BitConverter.ToUInt16(s7, 0) / 10).ToString());
                                    }
                                    else
                                    {
                                        // Same offsets as above, but values are shown unscaled.
                                        byte[] s3 = { buf[6], buf[5] };
                                        backstr.Add("A相脱扣时电流：" + BitConverter.ToUInt16(s3, 0).ToString());
                                        byte[] s4 = { buf[8], buf[7] };
                                        backstr.Add("B相脱扣时电流：" + BitConverter.ToUInt16(s4, 0).ToString());
                                        byte[] s5 = { buf[10], buf[9] };
                                        backstr.Add("C相脱扣时电流：" + BitConverter.ToUInt16(s5, 0).ToString());
                                        byte[] s6 = { buf[12], buf[11] };
                                        backstr.Add("N相脱扣时电流：" + BitConverter.ToUInt16(s6, 0).ToString());
                                        backstr.Add("脱扣时间：" + buf[32].ToString("X2") + "/" + buf[31].ToString("X2") + "/" + buf[30].ToString("X2") + " " + buf[29].ToString("X2") + ":" + buf[28].ToString("X2") + ":" + buf[27].ToString("X2"));
                                        byte[] s7 = { buf[34], buf[33] };
                                        backstr.Add("脱扣时接地电流：" + BitConverter.ToUInt16(s7, 0).ToString());
                                    }
                                    break;
                                }
                            default:backstr.Add("解析：无效指令");break;
                        }
                    
                    }
                    else
                    {
                        // Returning here skips the "Tx:" entry, so a CRC failure leaves only the
                        // status line.
                        backstr.Add("fail:Rx:" + Rx_Str);
                        return backstr;
                    }
                }
                catch (System.Exception err)
                {
                    // Errors from allocation, reading or indexing land here. Lines already added,
                    // such as "success:Rx:" and the default flags, stay in the list ahead of the
                    // error text and err.Message.
                    backstr.Add("接收数据出错，请重试！");
                    backstr.Add(err.Message);
                }
            }
            else
            {
                backstr.Add("发送失败");
            }
            // The request text is appended last on the success, exception and send-failure paths.
            backstr.Add("Tx:" + Tx_Str);
            return backstr;
        }

        /// <summary>
        /// Works like ReadFaultRecord but reads alarm records. The result has four overload-alarm
        /// flags at indices 1 to 4 instead of 13 trip flags, followed by the same current, time and
        /// ground-current lines, and ends with "TX:" in upper case.
        /// </summary>
        public List<string> ReadAlarmRecord(string function_type, string In, System.IO.Ports.SerialPort com, string moduleAddress)
        {

            List<string> backstr = new List<string>();
            bool isSendOK = false;
            string Tx_Str = String.Empty;
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (function_type)
            {
                // Alarm records use start bytes 01 50 for record 1 up to 01 E0 for record 10,
                // again stepping by 0x10.
                case "第1条报警记录":
                    isSendOK = ComTx(moduleAddress + " 04 01 50 00 10 ", com);
                    Tx_Str=moduleAddress + " 04 01 50 00 10 "; break;
                case "第2条报警记录":
                    isSendOK = ComTx(moduleAddress + " 04 01 60 00 10 ", com);
                    Tx_Str = moduleAddress + " 04 01 60 00 10 "; break;
                case "第3条报警记录":
                    isSendOK = ComTx(moduleAddress + " 04 01 70 00 10 ", com);
                    Tx_Str = moduleAddress + " 04 01 70 00 10 "; break;
                case "第4条报警记录":
                    isSendOK = ComTx(moduleAddress + " 04 01 80 00 10 ", com);
                    Tx_Str = moduleAddress + " 04 01 80 00 10 "; break;
                case "第5条报警记录":
                    isSendOK = ComTx(moduleAddress + " 04 01 90 00 10 ", com);
                    Tx_Str = moduleAddress + " 04 01 90 00 10 "; break;
                case "第6条报警记录":
                    isSendOK = ComTx(moduleAddress + " 04 01 A0 00 10 ", com);
                    Tx_Str = moduleAddress + " 04 01 A0 00 10 "; break;
                case "第7条报警记录":
                    isSendOK = ComTx(moduleAddress + " 04 01 B0 00 10 ", com);
                    Tx_Str = moduleAddress + " 04 01 B0 00 10 "; break;
                case "第8条报警记录":
                    isSendOK = ComTx(moduleAddress + " 04 01 C0 00 10 ", com);
                    Tx_Str = moduleAddress + " 04 01 C0 00 10 "; break;
                case "第9条报警记录":
                    isSendOK = ComTx(moduleAddress + " 04 01 D0 00 10 ", com);
                    Tx_Str = moduleAddress + " 04 01 D0 00 10 "; break;
                case "第10条报警记录":
                    isSendOK = ComTx(moduleAddress + " 04 01 E0 00 10 ", com);
                    Tx_Str = moduleAddress + " 04 01 E0 00 10 "; break;
                // As in the fault method, an unknown name sends nothing, so the list gets "无效指令"
                // and then "发送失败".
                default:
                    backstr.Add("无效指令");break;
                    
            }
            if (isSendOK)
            {
                try
                {
                    // Same timing rule as the fault read: only bytes present after this call are
                    // read.
                    Dellay(1000);
                   
                    int n = com.BytesToRead;

                    byte[] buf = new byte[n];
                    // A reply of fewer than two bytes throws here, and the catch reports it.
                    byte[] buf1 = new byte[n - 2];
                    com.Read(buf, 0, n);                     
                    var temp = buf.Skip(0).Take(n - 2);
                    var Rx_Str_ForCheckCRC = temp.ToArray();
                    string Rx_Str = "";
                    foreach (byte num in buf)
                    {
                        Rx_Str += num.ToString("X2");
                    }

                    // Same acceptance test as the fault read: CRC16 of all but the last two bytes
                    // must match the last four hex characters.
                    if (Rx_Str.Substring(Rx_Str.Length - 4, 4) == BitConverter.ToInt16((CRC16(Rx_Str_ForCheckCRC)).Reverse().ToArray(), 0).ToString("X4"))
                    {
                        backstr.Add("success:Rx:" + Rx_Str);
                    switch (function_type)
                    {
                        case "第1条报警记录":
                        case "第2条报警记录":
                        case "第3条报警记录":
                        case "第4条报警记录":
                        case "第5条报警记录":
                        case "第6条报警记录":
                        case "第7条报警记录":
                        case "第8条报警记录":
                        case "第9条报警记录":
                        case "第10条报警记录":
                            {
                                // With the status at index 0, these four flags occupy indices 1 to
                                // 4, which the phase switch overwrites.
                                backstr.Add("A相过载报警：否");
                                backstr.Add("B相过载报警：否");
                                backstr.Add("C相过载报警：否");
                                backstr.Add("N相过载报警：否");

                                byte[] s1 = { buf[3], 0x00 };
                                byte[] s2 = { buf[4], 0x00 };
                                // Only type code 1 is decoded. Any other buf[3] value leaves all
                                // four flags at "否".
                                if (BitConverter.ToUInt16(s1, 0).ToString() == "1")
                                {
                                    switch (BitConverter.ToUInt16(s2, 0).ToString())
                                    {
                                        // Phase code 5 leaves all four flags at "否".
                                        case "5":
                                            break;
                                        case "1":
                                            backstr[1] = "A相过载报警：是";
                                            break;
                                        case "2":
                                            backstr[2] = "B相过载报警：是";
                                            break;
                                        case "3":
                                            backstr[3] = "C相过载报警：是";
                                            break;
                                        case "4":
                                            backstr[4] = "N相过载报警：是";
                                            break;
                                        // Any phase code other than 1 to 5 overwrites all four
                                        // flags with "ERROR", so an unexpected byte is visible
                                        // rather than read as "no alarm".
                                        default:
                                            backstr[1] = backstr[2] = backstr[3] = backstr[4] = "ERROR"; break;
                                    }
                                }
                                // The same rating rule applies: for 40A, 100A and 160A currents
                                // are divided by 10 with integer division.
                                if (In == "40A" || In == "100A" || In == "160A")
                                {
                                    byte[] s3 = { buf[6], buf[5] };
                                    byte[] s4 = { buf[8], buf[7] };
                                    byte[] s5 = { buf[10], buf[9] };
                                    byte[] s6 = { buf[12], buf[11] };
                                    backstr.Add("A相报警时电流：" + (BitConverter.ToUInt16(s3, 0) / 10).ToString());
                                    backstr.Add("B相报警时电流：" + (BitConverter.ToUInt16(s4, 0) / 10).ToString());
                                    backstr.Add("C相报警时电流：" + (BitConverter.ToUInt16(s5, 0) / 10).ToString());
                                    backstr.Add("N相报警时电流：" + (BitConverter.ToUInt16(s6, 0) / 10).ToString());
                                    // The alarm time uses the same byte positions, 27 to 32, and
                                    // the same hex formatting as the trip time.
                                    backstr.Add("报警时间：" + buf[32].ToString("X2") + "/" + buf[31].ToString("X2") + "/" + buf[30].ToString("X2") + " " + buf[29].ToString("X2") + ":" + buf[28].ToString("X2") + ":" + buf[27].ToString("X2"));
                                    byte[] s7 = { buf[34], buf[33] };
                                    backstr.Add("报警时接地电流：" + (BitConverter.ToUInt16(s7, 0) / 10).ToString());
                                }
                                else
                                {
                                    byte[] s3 = { buf[6], buf[5] };
                                    backstr.Add("A相报警时电流：" + BitConverter.ToUInt16(s3, 0).ToString());
                                    byte[] s4 = { buf[8], buf[7] };
                                    backstr.Add("B相报警时电流：" + BitConverter.ToUInt16(s4, 0).ToString());
                                    byte[] s5 = { buf[10], buf[9] };
                                    backstr.Add("C相报警时电流：" + BitConverter.ToUInt16(s5, 0).ToString());
                                    byte[] s6 = { buf[12], buf[11] };
                                    backstr.Add("N相报警时电流：" + BitConverter.ToUInt16(s6, 0).ToString());
                                    backstr.Add("报警时间：" + buf[32].ToString("X2") + "/" + buf[31].ToString("X2") + "/" + buf[30].ToString("X2") + " " + buf[29].ToString("X2") + ":" + buf[28].ToString("X2") + ":" + buf[27].ToString("X2"));
                                    byte[] s7 = { buf[34], buf[33] };
                                    backstr.Add("报警时接地电流：" + BitConverter.ToUInt16(s7, 0).ToString());
                                }


                                break;
                            }
                        default:backstr.Add("解析：无效指令");break;
                    }
                    
                    }
                    else
                    {
                        // A CRC mismatch returns here without the "TX:" entry.
                        backstr.Add("fail:Rx:" + Rx_Str);
                        return backstr;
                    }
                }
                catch (System.Exception err)
                {
                    // Any exception during reading or decoding is reported after whatever lines
                    // were already added.
                    backstr.Add("接收数据出错，请重试！");
                    backstr.Add(err.Message);
                }
            }
            else
            {
                backstr.Add("发送失败");
            }
            // This suffix is "TX:" in upper case, unlike the fault method's "Tx:", so callers
            // matching on it must allow for both.
            backstr.Add("TX:"+Tx_Str);
            return backstr;


        }


    }
}
