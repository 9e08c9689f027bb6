/*
 * Reads one stored trip record or alarm record from a device over an SslStream and turns the reply
 * into a list of display strings. Each method first maps the record name to a fixed register start
 * and count. It then builds a Modbus TCP style "read input registers" (function 04) request from a
 * six-byte header, the caller's unit address and those two fields, writes it, and reads back
 * exactly the frame length that request implies. The reply is checked for exception code 0B and
 * for a matching function code and byte count. It is then decoded into yes/no flag lines at fixed
 * list positions, current, voltage and temperature readings, and a time stamp. The NetworkStream
 * argument is only polled for leftover bytes, which are drained after a bad or failed read so they
 * are not taken as the next reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Security;
using System.Net.Sockets;
using System.Windows.Forms;
using HslCommunication;

namespace CommunicateDLL
{
    public partial class Class_UEM5Z1_TCP
    {
        /// <summary>
        /// Returns the decoded record as text lines: on a good reply, entry 0 is the hex dump and
        /// the flags follow at fixed positions. On an exception reply with code 0B it returns just
        /// "Lost UEM5Z1". On a reply that fails the function/length check it returns null, so
        /// callers must test for null before using the list. function_type picks one of ten breaker
        /// records or ten 马保 records. address is spliced into the hex text as the unit byte.
        /// </summary>
        public List<string> ReadFaultRecord(string function_type, string address, SslStream sslStream, NetworkStream mystream)
        {
            // Decoding below writes flags by fixed list position, so the order of Add calls in
            // this method fixes what each position means.
            List<string> resultlist = new List<string>();
            // Header bytes: transaction id 00 00, protocol id 00 00, length 00 06. Six bytes
            // follow: unit, function, two-byte start and two-byte count. The address plus "04 xx
            // xx 00 nn" fills exactly those six.
            string waste = "00 00 00 00 00 06 ";
            string order = string.Empty;
            // One-byte scratch buffer used only when draining leftover bytes after an error.
            byte[] results = new byte[1];
            switch (function_type)
            {
                case "第10条故障记录":
                    // Example with address "01": "00 00 00 00 00 06 01 04 01 30 00 10" reads 0x10
                    // = 16 registers starting at 0x0130. Breaker records step by 0x10, from 0x00A0
                    // for record 1 to 0x0130 for record 10.
                    order = waste + address +" 04 01 30 00 10";
                    byte[] B10GZ = StrToHexByte(order);
                    sslStream.Write(B10GZ);
                    break;

                case "第1条故障记录":
                    order = waste + address +" 04 00 A0 00 10";
                    byte[] B1GZ = StrToHexByte(order);
                    // This is the only fault case that calls Dellay(300) before writing and calls
                    // Flush after the write.
                    Dellay(300);
                    sslStream.Write(B1GZ);
                    sslStream.Flush();
                    break;

                case "第2条故障记录":
                    order = waste + address +" 04 00 B0 00 10";
                    byte[] B2GZ = StrToHexByte(order);
                    sslStream.Write(B2GZ);
                    break;

                case "第3条故障记录":
                    order = waste + address +" 04 00 C0 00 10";
                    byte[] B3GZ = StrToHexByte(order);
                    sslStream.Write(B3GZ);
                    break;

                case "第4条故障记录":
                    order = waste + address +" 04 00 D0 00 10";
                    byte[] B4GZ = StrToHexByte(order);
                    sslStream.Write(B4GZ);
                    break;

                case "第5条故障记录":
                    order = waste + address +" 04 00 E0 00 10";
                    byte[] B5GZ = StrToHexByte(order);
                    sslStream.Write(B5GZ);
                    break;

                case "第6条故障记录":
                    order = waste + address +" 04 00 F0 00 10";
                    byte[] B6GZ = StrToHexByte(order);
                    sslStream.Write(B6GZ);
                    break;

                case "第7条故障记录":
                    order = waste + address +" 04 01 00 00 10";
                    byte[] B7GZ = StrToHexByte(order);
                    sslStream.Write(B7GZ);

                    break;

                case "第8条故障记录":
                    order = waste + address +" 04 01 10 00 10";
                    byte[] B8GZ = StrToHexByte(order);
                    sslStream.Write(B8GZ);
                    break;

                case "第9条故障记录":
                    order = waste + address +" 04 01 20 00 10";
                    byte[] B9GZ = StrToHexByte(order);
                    sslStream.Write(B9GZ);

                    break;

                case "马保第10条故障记录":
                    // 马保 records are 8 registers each, stepping by 8 from 0x02D4 for record 1 to
                    // 0x031C for record 10. Their replies are therefore shorter than breaker
                    // replies.
                    order = waste + address +" 04 03 1C 00 08";
                    byte[] M10GZ = StrToHexByte(order);
                    sslStream.Write(M10GZ);
                    break;

                case "马保第1条故障记录":
                    order = waste + address +" 04 02 D4 00 08";
                    byte[] M1GZ = StrToHexByte(order);
                    sslStream.Write(M1GZ);

                    break;

                case "马保第2条故障记录":
                    order = waste + address +"  04 02 DC 00 08";
                    byte[] M2GZ = StrToHexByte(order);
                    sslStream.Write(M2GZ);
                    break;

                case "马保第3条故障记录":
                    order = waste + address +" 04 02 E4 00 08";
                    byte[] M3GZ = StrToHexByte(order);
                    sslStream.Write(M3GZ);
                    break;

                case "马保第4条故障记录":
                    order = waste + address +" 04 02 EC 00 08";
                    byte[] M4GZ = StrToHexByte(order);
                    sslStream.Write(M4GZ);
                    break;

                case "马保第5条故障记录":
                    order = waste + address +"  04 02 F4 00 08";
                    byte[] M5GZ = StrToHexByte(order);
                    sslStream.Write(M5GZ);
                    break;

                case "马保第6条故障记录":
                    order = waste + address +"04 02 FC 00 08";
                    byte[] M6GZ = StrToHexByte(order);
                    sslStream.Write(M6GZ);
                    break;

                case "马保第7条故障记录":
                    order = waste + address +"  04 03 04 00 08";
                    byte[] M7GZ = StrToHexByte(order);
                    sslStream.Write(M7GZ);
                    break;

                case "马保第8条故障记录":
                    order = waste + address +" 04 03 0C 00 08";
                    byte[] M8GZ = StrToHexByte(order);
                    sslStream.Write(M8GZ);
                    break;

                case "马保第9条故障记录":
                    order = waste + address +" 04 03 14 00 08";
                    byte[] M9GZ = StrToHexByte(order);
                    sslStream.Write(M9GZ);
                    break;
                default:
                    // Nothing is sent for an unknown name and order stays empty. The Substring in
                    // the try then throws, so the catch appends "Error,retry!" and the exception
                    // message after this entry and returns that list.
                    resultlist.Add("无效指令");
                    break;
            }
            try
            {
                // Spaces are stripped so the count field can be located by character position from
                // the end of the string.
                string GZ_order = order.Replace(" ", "");
                int length = GZ_order.Length;
                // The last four hex characters are the register count, e.g. "...0010" gives 0x0010
                // = 16 and "...0008" gives 8. With an empty order, length is 0 and Substring
                // throws here.
                ushort GZ_read_address_len = Convert.ToUInt16(GZ_order.Substring(length - 4, 2) + GZ_order.Substring(length - 2, 2), 16);
                // Dellay(300) is called between writing the request and starting to read.
                Dellay(300);

                // The reply is 6 header bytes plus unit, function and byte count (3 more), plus 2
                // bytes per register: 9 + 16×2 = 41 bytes for breaker records and 9 + 8×2 = 25 for
                // 马保 records.
                byte[] RecCommand = new byte[9 + GZ_read_address_len * 2];

                int readTotal = 0;
                // A single Read may return only part of the frame, so reads repeat until the
                // buffer is full. They also stop once 6 + RecCommand[5] bytes have arrived, where
                // RecCommand[5] is the low byte of the header length field and is only valid after
                // 6 bytes. A three-byte exception reply therefore stops at 9 bytes instead of
                // blocking while waiting for 41.
                while (readTotal < RecCommand.Length && (readTotal < 6 || readTotal < 6 + RecCommand[5]))
                {
                    int readCount = sslStream.Read(RecCommand, readTotal, RecCommand.Length - readTotal);
                    // Read returns 0 when the peer has closed the stream. The loop stops and
                    // unfilled bytes stay zero, which makes the length check below fail.
                    if (readCount <= 0) break;
                    readTotal += readCount;
                }

              
                // rec starts at the unit byte: rec[0] is unit, rec[1] is function, rec[2] is byte
                // count, and rec[3] onward is register data, high byte first. Its length is 35 for
                // 16 registers and 19 for 8.
                byte[] rec = RecCommand.Skip(6).Take(RecCommand.Length).ToArray();
                // Shifted one byte earlier than rec: rec_Match[0] is the header length byte and
                // rec_Match[3] is the byte after the function code, which is the exception code in
                // a three-byte exception reply.
                byte[] rec_Match = RecCommand.Skip(5).Take(RecCommand.Length).ToArray();

                //马保接收出错处理:返回0B丢失马保
                if (rec_Match[0] == 0x03 && rec_Match[3] == 0x0B)
                {
                    // The list holds only this line (no hex dump), and it is returned as a normal
                    // result rather than null.
                    resultlist.Add("Lost UEM5Z1");
                    return resultlist;
                }

                // Builds a hex dump of everything from the unit byte on, e.g. "01 04 20 ..." with
                // a trailing space.
                string result = "";
                foreach (byte val in rec)
                {
                    result = result + val.ToString("X2") + " ";
                }
                // The dump becomes entry 0, which is why the flag positions written below start at
                // 1.
                resultlist.Add("Rx:" + result);

                //接收出错处理
                if ((rec[1] != 0x03 && rec[1] != 0x04) || RecCommand[5] != 3 + GZ_read_address_len * 2)
                {
                    // Reached when the function code is neither 03 nor 04, or when the length byte
                    // is not 3 + 2×count (35 for 16 registers, 19 for 8), for example after a
                    // short read. A modal message box is shown before draining.
                    CCWin.MessageBoxEx.Show("receive data incorrect,retry.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Discards leftover bytes one at a time while the underlying socket reports
                    // data, so a late or partial reply is not read as the answer to the next
                    // request.
                    while (mystream.DataAvailable)
                    {
                        sslStream.Read(results, 0, results.Length);
                    }
                    // Null rather than a list signals a rejected reply; the hex dump already added
                    // is discarded with it.
                    return null;
                }

                switch (function_type)
                {
                    case "第10条故障记录":
                    case "第1条故障记录":
                    case "第2条故障记录":
                    case "第3条故障记录":
                    case "第4条故障记录":
                    case "第5条故障记录":
                    case "第6条故障记录":
                    case "第7条故障记录":
                    case "第8条故障记录":
                    case "第9条故障记录":
                        // 24 flag lines go in at positions 1–24 in this exact order: overload
                        // A/B/C/N 1–4, short delay 5–8, instantaneous 9–12, overvoltage A/B/C
                        // 13–15, undervoltage 16–18, temperature A/B/C/N 19–22, phase loss 23,
                        // mechanism 24. The switch below overwrites by these positions.
                        resultlist.Add("A相过载保护脱扣：否");
                        resultlist.Add("B相过载保护脱扣：否");
                        resultlist.Add("C相过载保护脱扣：否");
                        resultlist.Add("N相过载保护脱扣：否");
                        resultlist.Add("A相短延时保护脱扣：否");
                        resultlist.Add("B相短延时保护脱扣：否");
                        resultlist.Add("C相短延时保护脱扣：否");
                        resultlist.Add("N相短延时保护脱扣：否");
                        resultlist.Add("A相瞬时保护脱扣：否");
                        resultlist.Add("B相瞬时保护脱扣：否");
                        resultlist.Add("C相瞬时保护脱扣：否");
                        resultlist.Add("N相瞬时保护脱扣：否");
                        resultlist.Add("A相过压保护脱扣：否");
                        resultlist.Add("B相过压保护脱扣：否");
                        resultlist.Add("C相过压保护脱扣：否");
                        resultlist.Add("A相欠压保护脱扣：否");
                        resultlist.Add("B相欠压保护脱扣：否");
                        resultlist.Add("C相欠压保护脱扣：否");
                        resultlist.Add("A相温度保护脱扣：否");
                        resultlist.Add("B相温度保护脱扣：否");
                        resultlist.Add("C相温度保护脱扣：否");
                        resultlist.Add("N相温度保护脱扣：否");
                        resultlist.Add("缺相保护：否");
                        resultlist.Add("机构失效：否");
                        // The first data register holds the trip type in its high byte (rec[3])
                        // and the phase in its low byte (rec[4]). Each is padded with a zero high
                        // byte, so ToUInt16 gives the byte's own value, e.g. rec[3] = 0x03 becomes
                        // "3".
                        byte[] TriTypeTr = { rec[3], 0 };
                        byte[] TriPara = { rec[4], 0 };
                        UInt16 TriType = BitConverter.ToUInt16(TriTypeTr, 0);
                        // Type 1–6 selects a flag group and phase 1–4 picks A, B, C or N within
                        // it. Type 7 is phase loss and type 8 is mechanism failure. A type or
                        // phase not listed leaves every flag at "否".
                        switch (TriType.ToString())
                        {
                            case "1":
                                ushort TrilocTr = BitConverter.ToUInt16(TriPara, 0);
                                switch (TrilocTr.ToString())
                                {
                                    case "1":
                                        // Example: type 1, phase 1 replaces position 1 (A-phase
                                        // overload).
                                        resultlist[1] = "A相过载脱扣：是";
                                        break;
                                    case "2":
                                        resultlist[2] = "B相过载脱扣：是";
                                        break;
                                    case "3":
                                        resultlist[3] = "C相过载脱扣：是";
                                        break;
                                    case "4":
                                        resultlist[4] = "N相过载脱扣：是";
                                        break;
                                }
                                break;
                            case "2":
                                ushort TrilocTr1 = BitConverter.ToUInt16(TriPara, 0);
                                switch (TrilocTr1.ToString())
                                {
                                    case "1":
                                        resultlist[5] = "A相短延时保护脱扣：是";
                                        break;
                                    case "2":
                                        resultlist[6] = "B相短延时保护脱扣：是";
                                        break;
                                    case "3":
                                        resultlist[7] = "C相短延时保护脱扣：是";
                                        break;
                                    case "4":
                                        resultlist[8] = "N相短延时保护脱扣：是";
                                        break;
                                }
                                break;
                            case "3":
                                ushort TrilocTr2 = BitConverter.ToUInt16(TriPara, 0);
                                switch (TrilocTr2.ToString())
                                {
                                    case "1":
                                        resultlist[9] = "A相瞬时保护脱扣：是";
                                        break;
                                    case "2":
                                        resultlist[10] = "B相瞬时保护脱扣：是";
                                        break;
                                    case "3":
                                        resultlist[11] = "C相瞬时保护脱扣：是";
                                        break;
                                    case "4":
                                        resultlist[12] = "N相瞬时保护脱扣：是";
                                        break;
                                }
                                break;
                            case "4":
                                ushort TrilocTr3 = BitConverter.ToUInt16(TriPara, 0);
                                switch (TrilocTr3.ToString())
                                {
                                    case "1":
                                        resultlist[13] = "A相过压保护脱扣：是";
                                        break;
                                    case "2":
                                        resultlist[14] = "B相过压保护脱扣：是";
                                        break;
                                    case "3":
                                        resultlist[15] = "C相过压保护脱扣：是";
                                        break;
                                }
                                break;
                            case "5":
                                ushort TrilocTr4 = BitConverter.ToUInt16(TriPara, 0);
                                switch (TrilocTr4.ToString())
                                {
                                    case "1":
                                        resultlist[16] = "A相欠压保护脱扣：是";
                                        break;
                                    case "2":
                                        resultlist[17] = "B相欠压保护脱扣：是";
                                        break;
                                    case "3":
                                        resultlist[18] = "C相欠压保护脱扣：是";
                                        break;
                                }
                                break;
                            case "6":
                                ushort TrilocTr5 = BitConverter.ToUInt16(TriPara, 0);
                                switch (TrilocTr5.ToString())
                                {
                                    case "1":
                                        resultlist[19] = "A相温度保护脱扣：是";
                                        break;
                                    case "2":
                                        resultlist[20] = "B相温度保护脱扣：是";
                                        break;
                                    case "3":
                                        resultlist[21] = "C相温度保护脱扣：是";
                                        break;
                                    case "4":
                                        resultlist[22] = "N相温度保护脱扣：是";
                                        break;
                                }
                                break;
                            case "7":
                                ushort TrilocTr6 = BitConverter.ToUInt16(TriPara, 0);
                                switch (TrilocTr6.ToString())
                                {
                                    case "1":
                                        // All three phases write the single phase-loss position
                                        // 23; the text itself names which phase.
                                        resultlist[23] = "A相缺相保护:是";
                                        break;
                                    case "2":
                                        resultlist[23] = "B相缺相保护:是";
                                        break;
                                    case "3":
                                        resultlist[23] = "C相缺相保护:是";
                                        break;
                                }
                                break;
                            case "8":
                                // Mechanism failure ignores the phase byte.
                                resultlist[24] = "机构失效：是";
                                break;
                        }
                        // Registers 2–5 are currents, sent high byte first. Swapping the bytes
                        // into the array makes ToUInt16 on a little-endian machine give rec[5]×256
                        // + rec[6], e.g. 0x01 0x2C becomes 300. The value is shown unscaled.
                        byte[] currtr = { rec[6], rec[5] };
                        resultlist.Add("A相脱扣时电流：" + BitConverter.ToUInt16(currtr, 0).ToString());
                        byte[] currtr1 = { rec[8], rec[7] };
                        resultlist.Add("B相脱扣时电流：" + BitConverter.ToUInt16(currtr1, 0).ToString());
                        byte[] currtr2 = { rec[10], rec[9] };
                        resultlist.Add("C相脱扣时电流：" + BitConverter.ToUInt16(currtr2, 0).ToString());
                        byte[] currtr3 = { rec[12], rec[11] };
                        resultlist.Add("N相脱扣时电流：" + BitConverter.ToUInt16(currtr3, 0).ToString());
                        byte[] volttr = { rec[14], rec[13] };
                        // Voltages are in tenths: bytes 0x08 0x98 = 2200 display as 220.
                        resultlist.Add("A相脱扣时电压：" + ((double)BitConverter.ToUInt16(volttr, 0) / 10).ToString());
                        byte[] volttr1 = { rec[16], rec[15] };
                        resultlist.Add("B相脱扣时电压：" + ((double)BitConverter.ToUInt16(volttr1, 0) / 10).ToString());
                        byte[] volttr2 = { rec[18], rec[17] };
                        resultlist.Add("C相脱扣时电压：" + ((double)BitConverter.ToUInt16(volttr2, 0) / 10).ToString());
                        byte[] temptr = { rec[20], rec[19] };
                        // Temperatures are signed tenths read with ToInt16, so bytes 0xFF 0xF6 =
                        // −10 display as −1.
                        resultlist.Add("A相脱扣时温度：" + ((double)BitConverter.ToInt16(temptr, 0) / 10).ToString());
                        byte[] temptr1 = { rec[22], rec[21] };
                        resultlist.Add("B相脱扣时温度：" + ((double)BitConverter.ToInt16(temptr1, 0) / 10).ToString());
                        byte[] temptr2 = { rec[24], rec[23] };
                        resultlist.Add("C相脱扣时温度：" + ((double)BitConverter.ToInt16(temptr2, 0) / 10).ToString());
                        byte[] temptr3 = { rec[26], rec[25] };
                        resultlist.Add("N相脱扣时温度：" + ((double)BitConverter.ToInt16(temptr3, 0) / 10).ToString());                   
                        // The six time bytes rec[27]..rec[32] are printed in reverse order as two
                        // hex digits each, so a byte 0x24 shows as "24". rec[32] is the last data
                        // byte used out of the 35-byte rec.
                        resultlist.Add("脱扣时间：" + rec[32].ToString("X2") + "/" + rec[31].ToString("X2") + "/" + rec[30].ToString("X2") + " " + rec[29].ToString("X2") + ":" + rec[28].ToString("X2") + ":" + rec[27].ToString("X2"));
                       
                        break;
                    case "马保第10条故障记录":
                    case "马保第1条故障记录":
                    case "马保第2条故障记录":
                    case "马保第3条故障记录":
                    case "马保第4条故障记录":
                    case "马保第5条故障记录":
                    case "马保第6条故障记录":
                    case "马保第7条故障记录":
                    case "马保第8条故障记录":
                    case "马保第9条故障记录":
                        // Six 马保 flags go in at positions 1–6, in the order the switch below
                        // addresses them.
                        resultlist.Add("起动超时保护：否");
                        resultlist.Add("马保过载保护：否");
                        resultlist.Add("相序保护：否");
                        resultlist.Add("过流堵转保护：否");
                        resultlist.Add("马保缺相保护：否");
                        resultlist.Add("马保接地保护：否");
                        // Unlike the breaker record, the whole first register is one big-endian
                        // value rec[3]×256 + rec[4]. For example, 00 04 gives 4 and marks position
                        // 4; values outside 1–6 leave all flags at "否".
                        ushort TrilocMTr = BitConverter.ToUInt16(new byte[] { rec[4], rec[3] }, 0);
                        switch (TrilocMTr.ToString())
                        {
                            case "1":
                                resultlist[1] = "起动超时保护:是";
                                break;
                            case "2":
                                resultlist[2] = "马保过载保护:是";
                                break;
                            case "3":
                                resultlist[3] = "相序保护:是";
                                break;
                            case "4":
                                resultlist[4] = "过流堵转保护:是";
                                break;
                            case "5":
                                resultlist[5] = "马保缺相保护:是";
                                break;
                            case "6":
                                resultlist[6] = "马保接地保护:是";
                                break;
                        }
                        // Three currents use the same high-byte-first layout as the breaker
                        // record; there are no N-phase, voltage or temperature values.
                        byte[] currtrM = { rec[6], rec[5] };
                        resultlist.Add("A相脱扣时电流:" + BitConverter.ToUInt16(currtrM, 0).ToString());
                        byte[] currtr1M = { rec[8], rec[7] };
                        resultlist.Add("B相脱扣时电流:" + BitConverter.ToUInt16(currtr1M, 0).ToString());
                        byte[] currtr2M = { rec[10], rec[9] };
                        resultlist.Add("C相脱扣时电流:" + BitConverter.ToUInt16(currtr2M, 0).ToString());
                        // The time bytes rec[11]..rec[16] are printed in forward order, unlike the
                        // reversed breaker layout, and all fit inside the 19-byte rec for 8
                        // registers.
                        resultlist.Add("脱扣时间：" + rec[11].ToString("X2") + "/" + rec[12].ToString("X2") + "/" + rec[13].ToString("X2") + " " + rec[14].ToString("X2") + ":" + rec[15].ToString("X2") + ":" + rec[16].ToString("X2"));
                        break;
                    default:
                        resultlist.Add("解析：无效指令");
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception in the read or decode lands here, including the Substring failure
                // for an unknown name. The list gets "Error,retry!", leftover bytes are drained,
                // the message is appended, and the list is returned rather than null.
                resultlist.Add("Error,retry!");
                while (mystream.DataAvailable)
                {
                    sslStream.Read(results, 0, results.Length);
                }

                resultlist.Add(ex.Message);
                return resultlist;
            }

            return resultlist;
        }

        /// <summary>
        /// Same request, read and check sequence as ReadFaultRecord, but only for ten breaker alarm
        /// records of 16 registers each. Their starts step by 0x10 from 0x0150 for record 1 to
        /// 0x01E0 for record 10. Every case flushes after writing, and no Dellay call precedes the
        /// write. It also returns null on a rejected reply and only "Lost UEM5Z1" on exception code
        /// 0B.
        /// </summary>
        public List<string> ReadAlarmRecord(string function_type, string address, SslStream sslStream, NetworkStream mystream)
        {
            OperateResult<byte[]> operateResult = new OperateResult<byte[]>();
            List<string> resultlist = new List<string>();
            string waste = "00 00 00 00 00 06 ";
            string order = string.Empty;

            switch (function_type)
            {
                case "第10条报警记录":
                    // Example with address "01": "00 00 00 00 00 06 01 04 01 E0 00 10" reads 16
                    // registers from 0x01E0.
                    order = waste + address +" 04 01 E0 00 10";
                    byte[] B10BJ = StrToHexByte(order);
                    sslStream.Write(B10BJ);
                    sslStream.Flush();
                    break;

                case "第1条报警记录":
                    order = waste + address +" 04 01 50 00 10";
                    byte[] B1BJ = StrToHexByte(order);
                    sslStream.Write(B1BJ);
                    sslStream.Flush();
                    break;

                case "第2条报警记录":
                    order = waste + address +" 04 01 60 00 10";
                    byte[] B2BJ = StrToHexByte(order);
                    sslStream.Write(B2BJ);
                    sslStream.Flush();
                    break;

                case "第3条报警记录":
                    order = waste + address +" 04 01 70 00 10";
                    byte[] B3BJ = StrToHexByte(order);

                    sslStream.Write(B3BJ);
                    sslStream.Flush();
                    break;

                case "第4条报警记录":
                    order = waste + address +" 04 01 80 00 10";
                    byte[] B4BJ = StrToHexByte(order);
                    sslStream.Write(B4BJ);
                    sslStream.Flush();
                    break;

                case "第5条报警记录":
                    order = waste + address +" 04 01 90 00 10";
                    byte[] B5BJ = StrToHexByte(order);

                    sslStream.Write(B5BJ);
                    sslStream.Flush();
                    break;

                case "第6条报警记录":
                    order = waste + address +" 04 01 A0 00 10";
                    byte[] B6BJ = StrToHexByte(order);
                    sslStream.Write(B6BJ);
                    sslStream.Flush();
                    break;

                case "第7条报警记录":
                    order = waste + address +" 04 01 B0 00 10";
                    byte[] B7BJ = StrToHexByte(order);

                    sslStream.Write(B7BJ);
                    sslStream.Flush();
                    break;

                case "第8条报警记录":
                    order = waste + address +" 04 01 C0 00 10";
                    byte[] B8BJ = StrToHexByte(order);
                    sslStream.Write(B8BJ);
                    sslStream.Flush();
                    break;

                case "第9条报警记录":
                    order = waste + address +" 04 01 D0 00 10";
                    byte[] B9BJ = StrToHexByte(order);

                    sslStream.Write(B9BJ);
                    sslStream.Flush();
                    break;
                default:
                    // As in ReadFaultRecord, order stays empty, so the count parsing throws and
                    // the catch adds its lines after this one.
                    resultlist.Add("无效指令");
                    break;
            }
            try
            {
                //获取指令中要读取到数据长度，用于读取数据--------------------------------**********
                string GZ_order = order.Replace(" ", "");
                int length = GZ_order.Length;
                // "0010" at the end gives 16 registers, so the buffer below is 9 + 32 = 41 bytes.
                ushort GZ_read_address_len = Convert.ToUInt16(GZ_order.Substring(length - 4, 2) + GZ_order.Substring(length - 2, 2), 16);
                Dellay(300);

                byte[] RecCommand = new byte[9 + GZ_read_address_len * 2];

                int readTotal = 0;
                // Stops after 6 + length-byte bytes or a full buffer, so an exception reply ends
                // the reading at 9 bytes.
                while (readTotal < RecCommand.Length && (readTotal < 6 || readTotal < 6 + RecCommand[5]))
                {
                    int readCount = sslStream.Read(RecCommand, readTotal, RecCommand.Length - readTotal);
                    if (readCount <= 0) break;
                    readTotal += readCount;
                }

                // Same offsets as in ReadFaultRecord: rec[1] is the function code and rec[3]
                // onward is data; rec_Match[3] is the exception code position.
                byte[] rec = RecCommand.Skip(6).Take(RecCommand.Length).ToArray();
                byte[] rec_Match = RecCommand.Skip(5).Take(RecCommand.Length).ToArray();
               
               
                //马保接收出错处理:返回0B丢失马保
                if (rec_Match[0] == 0x03 && rec_Match[3] == 0x0B)
                {
                    resultlist.Add("Lost UEM5Z1");
                    return resultlist;
                }

                string result = "";
                foreach (byte val in rec)
                {
                    result = result + val.ToString("X2") + " ";
                }
                resultlist.Add("Rx:" + result);

                // Requires function 03 or 04 and a length byte equal to 3 + 2×16 = 35.
                if ((rec[1] != 0x03 && rec[1] != 0x04) || RecCommand[5] != 3 + GZ_read_address_len * 2)
                {
                    CCWin.MessageBoxEx.Show("receive data incorrect,retry.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Drains in 200-byte chunks instead of one byte at a time.
                    byte[] rec_old = new byte[200];
                    while (mystream.DataAvailable)
                    {
                        sslStream.Read(rec_old, 0, rec_old.Length);
                    }

                    return null;
                }
                switch (function_type)
                {
                    case "第10条报警记录":
                    case "第1条报警记录":
                    case "第2条报警记录":
                    case "第3条报警记录":
                    case "第4条报警记录":
                    case "第5条报警记录":
                    case "第6条报警记录":
                    case "第7条报警记录":
                    case "第8条报警记录":
                    case "第9条报警记录":
                        // 23 flag lines at positions 1–23: overload A/B/C/N 1–4, short delay 5–8,
                        // a reserved line at 9 that nothing overwrites, overvoltage 10–12,
                        // undervoltage 13–15, temperature A/B/C/N 16–19, phase loss 20, VDS A/B/C
                        // 21–23.
                        resultlist.Add("A相过载报警：否");
                        resultlist.Add("B相过载报警：否");
                        resultlist.Add("C相过载报警：否");
                        resultlist.Add("N相过载报警：否");
                        resultlist.Add("A相短延时报警：否");
                        resultlist.Add("B相短延时报警：否");
                        resultlist.Add("C相短延时报警：否");
                        resultlist.Add("N相短延时报警：否");
                        resultlist.Add("报警：保留");
                        resultlist.Add("A相过压报警：否");
                        resultlist.Add("B相过压报警：否");
                        resultlist.Add("C相过压报警：否");
                        resultlist.Add("A相欠压报警：否");
                        resultlist.Add("B相欠压报警：否");
                        resultlist.Add("C相欠压报警：否");
                        resultlist.Add("A相温度报警：否");
                        resultlist.Add("B相温度报警：否");
                        resultlist.Add("C相温度报警：否");
                        resultlist.Add("N相温度报警：否");
                        resultlist.Add("缺相报警：否");
                        resultlist.Add("A相VDS报警：否");
                        resultlist.Add("B相VDS报警：否");
                        resultlist.Add("C相VDS报警：否");
                        // The high byte (rec[3]) is the alarm type and the low byte (rec[4]) is
                        // the phase. Types handled are 1, 2, 4, 5, 6, 7 and 9; types 3, 8 or any
                        // other value leave every flag at "否". Within a handled type, a phase
                        // outside its listed values writes "ERROR" into that group's positions.
                        byte[] TriType = { rec[3], 0 };
                        byte[] TriPara = { rec[4], 0 };
                        ushort TrilocType = BitConverter.ToUInt16(TriType, 0);
                        switch (TrilocType.ToString())
                        {
                            case "1":
                                ushort TrilocPara = BitConverter.ToUInt16(TriPara, 0);
                                switch (TrilocPara.ToString())
                                {
                                    // Phase 5 under type 1 leaves the overload flags unchanged
                                    // instead of marking them "ERROR".
                                    case "5":
                                        break;
                                    case "1":
                                        resultlist[1] = "A相过载报警：是";
                                        break;
                                    case "2":
                                        resultlist[2] = "B相过载报警：是";
                                        break;
                                    case "3":
                                        resultlist[3] = "C相过载报警：是";
                                        break;
                                    case "4":
                                        resultlist[4] = "N相过载报警：是";
                                        break;
                                    default:
                                        // Example: type 1 with phase 6 sets positions 1–4 all to
                                        // "ERROR".
                                        resultlist[1] = resultlist[2] = resultlist[3] = resultlist[4] = "ERROR";
                                        break;
                                }
                                break;
                            case "2":
                                ushort TrilocPara1 = BitConverter.ToUInt16(TriPara, 0);
                                switch (TrilocPara1.ToString())
                                {
                                    case "1":
                                        resultlist[5] = "A相短延时报警：是";
                                        break;
                                    case "2":
                                        resultlist[6] = "B相短延时报警：是";
                                        break;
                                    case "3":
                                        resultlist[7] = "C相短延时报警：是";
                                        break;
                                    case "4":
                                        resultlist[8] = "N相短延时报警：是";
                                        break;
                                    default:
                                        resultlist[5] = resultlist[6] = resultlist[7] = resultlist[8] = "ERROR";
                                        break;
                                }
                                break;
                           
                            case "4":
                                ushort TrilocPara3 = BitConverter.ToUInt16(TriPara, 0);
                                switch (TrilocPara3.ToString())
                                {
                                    // Phase 4 under type 4 leaves the overvoltage flags unchanged,
                                    // while 1–3 map to positions 10–12.
                                    case "4":
                                        break;
                                    case "1":
                                        resultlist[10] = "A相过压报警：是";
                                        break;
                                    case "2":
                                        resultlist[11] = "B相过压报警：是";
                                        break;
                                    case "3":
                                        resultlist[12] = "C相过压报警：是";
                                        break;
                                    default:
                                        resultlist[10] = resultlist[11] = resultlist[12] = "ERROR";
                                        break;
                                }
                                break;
                            case "5":
                                ushort TrilocPara4 = BitConverter.ToUInt16(TriPara, 0);
                                switch (TrilocPara4.ToString())
                                {
                                    case "1":
                                        resultlist[13] = "A相欠压报警：是";
                                        break;
                                    case "2":
                                        resultlist[14] = "B相欠压报警：是";
                                        break;
                                    case "3":
                                        resultlist[15] = "C相欠压报警：是";
                                        break;
                                    default:
                                        resultlist[13] = resultlist[14] = resultlist[15] = "ERROR";
                                        break;
                                }
                                break;
                            case "6":
                                ushort TrilocPara5 = BitConverter.ToUInt16(TriPara, 0);
                                switch (TrilocPara5.ToString())
                                {
                                    case "1":
                                        resultlist[16] = "A相温度报警：是";
                                        break;
                                    case "2":
                                        resultlist[17] = "B相温度报警：是";
                                        break;
                                    case "3":
                                        resultlist[18] = "C相温度报警：是";
                                        break;
                                    case "4":
                                        resultlist[19] = "N相温度报警：是";
                                        break;
                                    default:
                                        resultlist[16] = resultlist[17] = resultlist[18] = resultlist[19] = "ERROR";
                                        break;
                                }
                                break;
                            case "7":
                                ushort TrilocPara6 = BitConverter.ToUInt16(TriPara, 0);
                                switch (TrilocPara6.ToString())
                                {
                                    case "1":
                                        // All three phases write the single phase-loss position
                                        // 20, and the text names the phase.
                                        resultlist[20] = "A相缺相报警:是";
                                        break;
                                    case "2":
                                        resultlist[20] = "B相缺相报警:是";
                                        break;
                                    case "3":
                                        resultlist[20] = "C相缺相报警:是";
                                        break;
                                    default:
                                        resultlist[20] = resultlist[17] = resultlist[18] = resultlist[19] = "ERROR";
                                        break;
                                }
                                break;
                            case "9":
                                ushort TrilocPara9 = BitConverter.ToUInt16(TriPara, 0);
                                switch (TrilocPara9.ToString())
                                {
                                    case "1":
                                        // Type 9 phases 1–3 map to the VDS positions 21–23.
                                        resultlist[21] = "A相VDS报警：是";
                                        break;
                                    case "2":
                                        resultlist[22] = "B相VDS报警：是";
                                        break;
                                    case "3":
                                        resultlist[23] = "C相VDS报警：是";
                                        break;
                                    default:
                                        resultlist[21] = resultlist[22] = resultlist[23] = "ERROR;";
                                        break;
                                }
                                break;
                        }
                        
                        // Currents, voltages, temperatures and time use the same byte positions,
                        // byte order and tenths scaling as the breaker trip record. For example,
                        // voltage bytes 0x08 0x98 display as 220.
                        byte[] currtr = { rec[6], rec[5] };
                        resultlist.Add("A相报警时电流：" + BitConverter.ToUInt16(currtr, 0).ToString());
                        byte[] currtr1 = { rec[8], rec[7] };
                        resultlist.Add("B相报警时电流：" + BitConverter.ToUInt16(currtr1, 0).ToString());
                        byte[] currtr2 = { rec[10], rec[9] };
                        resultlist.Add("C相报警时电流：" + BitConverter.ToUInt16(currtr2, 0).ToString());
                        byte[] currtr3 = { rec[12], rec[11] };
                        resultlist.Add("N相报警时电流：" + BitConverter.ToUInt16(currtr3, 0).ToString());
                        byte[] volttr = { rec[14], rec[13] };
                        resultlist.Add("A相报警时电压：" + ((double)BitConverter.ToUInt16(volttr, 0) / 10).ToString());
                        byte[] volttr1 = { rec[16], rec[15] };
                        resultlist.Add("B相报警时电压：" + ((double)BitConverter.ToUInt16(volttr1, 0) / 10).ToString());
                        byte[] volttr2 = { rec[18], rec[17] };
                        resultlist.Add("C相报警时电压：" + ((double)BitConverter.ToUInt16(volttr2, 0) / 10).ToString());
                        byte[] temptr = { rec[20], rec[19] };
                        resultlist.Add("A相报警时温度：" + ((double)BitConverter.ToInt16(temptr, 0) / 10).ToString());
                        byte[] temptr1 = { rec[22], rec[21] };
                        resultlist.Add("B相报警时温度：" + ((double)BitConverter.ToInt16(temptr1, 0) / 10).ToString());
                        byte[] temptr2 = { rec[24], rec[23] };
                        resultlist.Add("C相报警时温度：" + ((double)BitConverter.ToInt16(temptr2, 0) / 10).ToString());
                        byte[] temptr3 = { rec[26], rec[25] };
                        resultlist.Add("N相报警时温度：" + ((double)BitConverter.ToInt16(temptr3, 0) / 10).ToString());
                        // Time bytes are printed from rec[32] down to rec[27] as two hex digits
                        // each.
                        resultlist.Add("报警时间：" + rec[32].ToString("X2") + "/" + rec[31].ToString("X2") + "/" + rec[30].ToString("X2") + " " + rec[29].ToString("X2") + ":" + rec[28].ToString("X2") + ":" + rec[27].ToString("X2"));
                       
                        break;
                    default:
                        resultlist.Add("解析：无效指令");
                        break;
                }
            }
            catch (Exception ex)
            {
                // Unlike ReadFaultRecord, the catch does not return early; the list with
                // "Error,retry!" and the message still reaches the final return.
                resultlist.Add("Error,retry!");
                byte[] rec_old = new byte[200];
                while (mystream.DataAvailable)
                {
                    sslStream.Read(rec_old, 0, rec_old.Length);
                }
                resultlist.Add(ex.Message);
            }
            // The list is returned for both decoded replies and caught errors. Null comes only
            // from the rejected-reply branch, and "Lost UEM5Z1" alone comes only from exception
            // code 0B.
            return resultlist;
        }
    }
}
