/*
 * Sends a read request for four stored fault or alarm records to a module over a serial port,
 * waits, and turns the raw reply into a flat list of display lines. The caller picks the request
 * with a command string, which also picks the parser. The module address is put in front of a
 * fixed hex frame and passed to ComTx. The reply is echoed as a hex "Rx:" line. Each of four
 * 32-byte records then becomes a block of default "否" flag lines, which the record's type and
 * phase codes overwrite in place, followed by its measured values and time. Every path ends with a
 * "Tx:" line holding the frame that was sent.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
namespace CommunicateDLL
{
    public partial class Class_UEM5Z1
    {
        /// <summary>
        /// function_type must match one of the two case strings exactly. Any other value produces
        /// ["无效指令", "发送失败", "Tx:"] and never touches the port beyond discarding its buffers.
        /// moduleAddress is put at the front of the frame text unchanged, so its spacing must fit
        /// the " 04 ..." that follows.
        /// </summary>
        public List<string> ReadFourRecord(string function_type, SerialPort com, string moduleAddress)
        {
            // Result list in output order. When sending succeeds, ret is still empty when the
            // "Rx:" line is added, so that line always sits at index 0. The flag-overwrite
            // arithmetic below depends on this.
            List<string> ret=new List<string>();
            // Stays false for an unknown command, so control goes straight to the "发送失败" branch.
            bool flag=false;
            // Kept only to echo the sent frame in the final "Tx:" line. It stays empty for an
            // unknown command.
            string mxTx = "";
            // Both buffers are cleared before sending. BytesToRead after the wait then counts only
            // bytes that arrived for this request, and the fixed byte offsets used later line up
            // with the reply.
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            // The two requests differ only in their start field ("00 A0" for fault records, "01
            // 50" for alarm records). Both ask for the same "00 40" count, so the parsers below
            // read the same 32-byte record layout.
            switch (function_type)
            {
                case "读4条故障记录":
                    // The frame text is built twice, once for ComTx and once for mxTx. If you edit
                    // one, the other must change to match or the "Tx:" echo will misreport what
                    // was sent.
                    flag=ComTx(moduleAddress + " 04 00 A0 00 40 ", com);
                    mxTx = moduleAddress + " 04 00 A0 00 40 ";
                    break;
                case "读4条报警记录":
                    flag = ComTx(moduleAddress + " 04 01 50 00 40 ", com);
                    mxTx = moduleAddress + " 04 01 50 00 40 ";
                    break;
                default:
                    ret.Add("无效指令");
                    break;
            }
            // Parsing runs only when ComTx reported success. A failed or unknown send skips the
            // read and adds "发送失败" instead.
            if (flag)
            {
                try
                {
                    // The read does not loop. Whatever has arrived after Dellay(1000) returns is
                    // all that gets parsed. If the reply is slower, later indexing throws and the
                    // catch block reports it.
                    Dellay(1000);
                    // The buffer is sized to exactly what is waiting. An empty reply gives a
                    // zero-length array, "Rx:" with nothing after it, and then an
                    // IndexOutOfRangeException at the first record.
                    int bytesToRead = com.BytesToRead;
                    byte[] bytes = new byte[bytesToRead];
                    com.Read(bytes, 0, bytesToRead);
                    string rx = "";
                    // Each byte becomes two upper-case hex digits plus a space, so bytes 0x01 and
                    // 0xA0 give "01 A0 ".
                    foreach (byte item in bytes) { rx += item.ToString("X2") + " "; }
                    ret.Add("Rx:" + rx);
                    // indexPos is the byte offset of the current record in the reply: 0, 32, 64,
                    // 96. indexBase is the list index just before the current record's flag block.
                    // The flag assignments add a 1-based slot number to it.
                    int indexPos;
                    int indexBase = 0;
                    switch (function_type)
                    {
                        case "读4条故障记录":
                            // Four records at 32-byte steps. The last record reads up to bytes[32
                            // + 96] = bytes[128], so at least 129 bytes must arrive. Otherwise the
                            // exception lands in the catch after the earlier records have already
                            // been added.
                            for (indexPos=0; indexPos < 4 * 32; indexPos+=32)
                            {
                                // 24 default flag lines, slots 1 to 24 relative to indexBase. At
                                // most one of them is replaced below, according to the record's
                                // type and phase codes.
                                ret.Add("A相过载保护脱扣：否");
                                ret.Add("B相过载保护脱扣：否");
                                ret.Add("C相过载保护脱扣：否");
                                ret.Add("N相过载保护脱扣：否");
                                ret.Add("A相短延时保护脱扣：否");
                                ret.Add("B相短延时保护脱扣：否");
                                ret.Add("C相短延时保护脱扣：否");
                                ret.Add("N相短延时保护脱扣：否");
                                ret.Add("A相瞬时保护脱扣：否");
                                ret.Add("B相瞬时保护脱扣：否");
                                ret.Add("C相瞬时保护脱扣：否");
                                ret.Add("N相瞬时保护脱扣：否");
                                ret.Add("A相过压保护脱扣：否");
                                ret.Add("B相过压保护脱扣：否");
                                ret.Add("C相过压保护脱扣：否");
                                ret.Add("A相欠压保护脱扣：否");
                                ret.Add("B相欠压保护脱扣：否");
                                ret.Add("C相欠压保护脱扣：否");
                                ret.Add("A相温度保护脱扣：否");
                                ret.Add("B相温度保护脱扣：否");
                                ret.Add("C相温度保护脱扣：否");
                                ret.Add("N相温度保护脱扣：否");
                                // Slot 23 is one shared phase-loss line. Type 7 writes the phase
                                // letter into it instead of using a slot per phase.
                                ret.Add("缺相保护：否");
                                ret.Add("机构失效：否");
                                ushort typyA;
                                // Byte 3 of a record is the type code and byte 4 the phase or
                                // sub-code. Putting each single byte with 0x00 and reading it with
                                // BitConverter.ToUInt16 gives the byte's own value on
                                // little-endian platforms, for example 0x02 becomes 2 and then "2"
                                // for the string switch.
                                byte[] decimalBytesA = { bytes[3 + indexPos], 0x00 };
                                byte[] decimalBytesB = { bytes[4 + indexPos], 0x00 };
                                //类型代码
                                typyA = BitConverter.ToUInt16(decimalBytesA, 0);
                                // Type codes with no case, and phase codes with no case under a
                                // type, leave every flag at "否". Only type 8 uses no phase code.
                                switch (typyA.ToString())
                                {
                                    case "1":
                                        typyA = BitConverter.ToUInt16(decimalBytesB, 0);
                                        switch (typyA.ToString())
                                        {
                                            case "1":
                                                // Slot arithmetic: for the first record indexBase is
                                                // 0, so slot 1 is ret[1], the first flag line
                                                // directly after "Rx:" at ret[0]. Type 1, phase 3
                                                // would set ret[3].
                                                ret[1 + indexBase] = "A相过载脱扣：是";
                                                break;
                                            case "2":
                                                ret[2 + indexBase] = "B相过载脱扣：是";
                                                break;
                                            case "3":
                                                ret[3 + indexBase] = "C相过载脱扣：是";
                                                break;
                                            case "4":
                                                ret[4 + indexBase] = "N相过载脱扣：是";
                                                break;
                                        }
                                        break;
                                    case "2":
                                        typyA = BitConverter.ToUInt16(decimalBytesB, 0);
                                        switch (typyA.ToString())
                                        {
                                            case "1":
                                                ret[5 + indexBase] = "A相短延时保护脱扣：是";
                                                break;
                                            case "2":
                                                ret[6 + indexBase] = "B相短延时保护脱扣：是";
                                                break;
                                            case "3":
                                                ret[7 + indexBase] = "C相短延时保护脱扣：是";
                                                break;
                                            case "4":
                                                ret[8 + indexBase] = "N相短延时保护脱扣：是";
                                                break;
                                        }
                                        break;
                                    case "3":
                                        typyA = BitConverter.ToUInt16(decimalBytesB, 0);
                                        switch (typyA.ToString())
                                        {
                                            case "1":
                                                ret[9 + indexBase] = "A相瞬时保护脱扣：是";
                                                break;
                                            case "2":
                                                ret[10 + indexBase] = "B相瞬时保护脱扣：是";
                                                break;
                                            case "3":
                                                ret[11 + indexBase] = "C相瞬时保护脱扣：是";
                                                break;
                                            case "4":
                                                ret[12 + indexBase] = "N相瞬时保护脱扣：是";
                                                break;
                                        }
                                        break;
                                    case "4":
                                        typyA = BitConverter.ToUInt16(decimalBytesB, 0);
                                        switch (typyA.ToString())
                                        {
                                            case "1":
                                                // Overvoltage has only phases A to C, using slots 13
                                                // to 15. Phase code 4 under type 4 matches nothing
                                                // and changes no line.
                                                ret[13 + indexBase] = "A相过压保护脱扣：是";
                                                break;
                                            case "2":
                                                ret[14 + indexBase] = "B相过压保护脱扣：是";
                                                break;
                                            case "3":
                                                ret[15 + indexBase] = "C相过压保护脱扣：是";
                                                break;
                                        }
                                        break;
                                    case "5":
                                        typyA = BitConverter.ToUInt16(decimalBytesB, 0);
                                        switch (typyA.ToString())
                                        {
                                            case "1":
                                                ret[16 + indexBase] = "A相欠压保护脱扣：是";
                                                break;
                                            case "2":
                                                ret[17 + indexBase] = "B相欠压保护脱扣：是";
                                                break;
                                            case "3":
                                                ret[18 + indexBase] = "C相欠压保护脱扣：是";
                                                break;
                                        }
                                        break;
                                    case "6":
                                        typyA = BitConverter.ToUInt16(decimalBytesB, 0);
                                        switch (typyA.ToString())
                                        {
                                            case "1":
                                                ret[19 + indexBase] = "A相温度保护脱扣：是";
                                                break;
                                            case "2":
                                                ret[20 + indexBase] = "B相温度保护脱扣：是";
                                                break;
                                            case "3":
                                                ret[21 + indexBase] = "C相温度保护脱扣：是";
                                                break;
                                            case "4":
                                                ret[22 + indexBase] = "N相温度保护脱扣：是";
                                                break;
                                        }
                                        break;
                                    case "7":
                                        typyA = BitConverter.ToUInt16(decimalBytesB, 0);
                                        switch (typyA.ToString())
                                        {
                                            case "1":
                                                // All three phase-loss cases write the same slot 23
                                                // and only change the phase letter in the text.
                                                ret[23 + indexBase] = "A相缺相保护:是";
                                                break;
                                            case "2":
                                                ret[23 + indexBase] = "B相缺相保护:是";
                                                break;
                                            case "3":
                                                ret[23 + indexBase] = "C相缺相保护:是";
                                                break;
                                        }
                                        break;
                                    case "8":
                                        // Type 8 sets slot 24 without reading byte 4.
                                        ret[24 + indexBase] = "机构失效：是";
                                        break;
                                }
                                //A脱扣时电流值
                                byte[] a0Byte = { bytes[6 + indexPos], bytes[5 + indexPos] };
                                // Record layout after the flags: bytes 5 to 12 hold four currents
                                // and bytes 13 to 18 three voltages, as unsigned 16-bit values.
                                // Bytes 19 to 26 hold four signed temperatures. Bytes 27 to 32
                                // hold the time. Each pair is stored high byte first. Swapping it
                                // into the array makes ToUInt16 on a little-endian host read 0x01
                                // 0x2C as 0x012C = 300. Currents are printed unscaled.
                                ret.Add("A相脱扣时电流：" + BitConverter.ToUInt16(a0Byte, 0));
                                //B脱扣时电流值
                                byte[] a1Byte = { bytes[8 + indexPos], bytes[7 + indexPos] };
                                ret.Add("B相脱扣时电流：" + BitConverter.ToUInt16(a1Byte, 0));
                                //C脱扣时电流值
                                byte[] a2Byte = { bytes[10 + indexPos], bytes[9 + indexPos] };
                                ret.Add("C相脱扣时电流：" + BitConverter.ToUInt16(a2Byte, 0));
                                //N脱扣时电流值
                                byte[] a3Byte = { bytes[12 + indexPos], bytes[11 + indexPos] };
                                ret.Add("N相脱扣时电流：" + BitConverter.ToUInt16(a3Byte, 0));
                                //A脱扣时电压值
                                byte[] apByte = { bytes[14 + indexPos], bytes[13 + indexPos] };
                                // Voltages are in tenths: a raw 0x08FC = 2300 is shown as 230.
                                ret.Add("A相脱扣时电压：" + BitConverter.ToUInt16(apByte, 0) / 10.0);
                                //B脱扣时电压值
                                byte[] aqByte = { bytes[16 + indexPos], bytes[15 + indexPos] };
                                ret.Add("B相脱扣时电压：" + BitConverter.ToUInt16(aqByte, 0) / 10.0);
                                //C脱扣时电压值
                                byte[] arByte = { bytes[18 + indexPos], bytes[17 + indexPos] };
                                ret.Add("C相脱扣时电压：" + BitConverter.ToUInt16(arByte, 0) / 10.0);
                                //A脱扣时温度值
                                byte[] atByte = { bytes[20 + indexPos], bytes[19 + indexPos] };
                                // Temperatures use ToInt16, so they can be negative. A raw 0xFF9C
                                // is -100 and is shown as -10.
                                ret.Add("A相脱扣时温度：" + BitConverter.ToInt16(atByte, 0) / 10.0);
                                //B脱扣时温度值
                                byte[] auByte = { bytes[22 + indexPos], bytes[21 + indexPos] };
                                ret.Add("B相脱扣时温度：" + BitConverter.ToInt16(auByte, 0) / 10.0);
                                //C脱扣时温度值
                                byte[] avByte = { bytes[24 + indexPos], bytes[23 + indexPos] };
                                ret.Add("C相脱扣时温度：" + BitConverter.ToInt16(avByte, 0) / 10.0);
                                //N脱扣时温度值
                                byte[] axByte = { bytes[26 + indexPos], bytes[25 + indexPos] };
                                ret.Add("N相脱扣时温度：" + BitConverter.ToInt16(axByte, 0) / 10.0);
                                //脱扣时间
                                ret.Add("脱扣时间：" + bytes[32 + indexPos].ToString("X2") + '/' + bytes[31 + indexPos].ToString("X2") + '/' + bytes[30 + indexPos].ToString("X2") + " " +
                                    bytes[29 + indexPos].ToString("X2") + ':' + bytes[28 + indexPos].ToString("X2") + ':' + bytes[27 + indexPos].ToString("X2"));
                                // This moves the base to the last line of the record just written.
                                // After record one, ret holds 1 + 24 + 12 = 37 lines, so indexBase
                                // = 36 and the next record's slot 1 lands on ret[37], its first
                                // new flag line. The time line written just before takes bytes 32,
                                // 31, 30 joined by '/' and then 29, 28, 27 joined by ':', each
                                // shown as two hex digits with no numeric conversion.
                                indexBase = ret.Count - 1;
                            }
                            break;
                        case "读4条报警记录":
                            // The alarm parser uses the same 32-byte stride and value layout as
                            // the fault parser but a 23-line flag block. That gives 1 + 4 × (23 +
                            // 12) = 141 lines before the "Tx:" line.
                            for (indexPos = 0; indexPos < 4 * 32; indexPos += 32)
                            {
                                // Alarm slots: 1 to 4 overload, 5 to 8 short-delay, 9 a
                                // placeholder line that no code overwrites, 10 to 12 overvoltage,
                                // 13 to 15 undervoltage, 16 to 19 temperature, 20 phase loss, 21
                                // to 23 VDS.
                                ret.Add("A相过载报警：否");
                                ret.Add("B相过载报警：否");
                                ret.Add("C相过载报警：否");
                                ret.Add("N相过载报警：否");
                                ret.Add("A相短延时报警：否");
                                ret.Add("B相短延时报警：否");
                                ret.Add("C相短延时报警：否");
                                ret.Add("N相短延时报警：否");
                                ret.Add("报警：保留");
                                ret.Add("A相过压报警：否");
                                ret.Add("B相过压报警：否");
                                ret.Add("C相过压报警：否");
                                ret.Add("A相欠压报警：否");
                                ret.Add("B相欠压报警：否");
                                ret.Add("C相欠压报警：否");
                                ret.Add("A相温度报警：否");
                                ret.Add("B相温度报警：否");
                                ret.Add("C相温度报警：否");
                                ret.Add("N相温度报警：否");
                                ret.Add("缺相报警：否");
                                ret.Add("A相VDS报警：否");
                                ret.Add("B相VDS报警：否");
                                ret.Add("C相VDS报警：否");
                                ushort typyA;
                                // Same type and phase byte positions as in fault records.
                                byte[] decimalBytesA = { bytes[3 + indexPos], 0x00 };
                                byte[] decimalBytesB = { bytes[4 + indexPos], 0x00 };
                                //类型代码
                                typyA = BitConverter.ToUInt16(decimalBytesA, 0);
                                // The alarm switch has no type 3 or type 8 case. Those codes, like
                                // any code without a case, reach the empty default at the end and
                                // leave every flag at "否".
                                switch (typyA.ToString())
                                {
                                    case "1":
                                        typyA = BitConverter.ToUInt16(decimalBytesB, 0);
                                        switch (typyA.ToString())
                                        {
                                            case "1":
                                                ret[1 + indexBase] = "A相过载报警：是";
                                                break;
                                            case "2":
                                                ret[2 + indexBase] = "B相过载报警：是";
                                                break;
                                            case "3":
                                                ret[3 + indexBase] = "C相过载报警：是";
                                                break;
                                            case "4":
                                                ret[4 + indexBase] = "N相过载报警：是";
                                                break;
                                            // Phase code 5 under overload is accepted and changes
                                            // no line. Any other code without a case sets all four
                                            // overload slots to "ERROR".
                                            case "5":
                                                break;
                                            default:
                                                // Chained assignment: all four slots end up holding
                                                // the same "ERROR" string.
                                                ret[3 + indexBase] = ret[4 + indexBase] = ret[1 + indexBase] = ret[2 + indexBase] = "ERROR";
                                                break;
                                        }
                                        break;
                                    case "2":
                                        typyA = BitConverter.ToUInt16(decimalBytesB, 0);
                                        switch (typyA.ToString())
                                        {
                                            case "1":
                                                ret[5 + indexBase] = "A相短延时报警：是";
                                                break;
                                            case "2":
                                                ret[6 + indexBase] = "B相短延时报警：是";
                                                break;
                                            case "3":
                                                ret[7 + indexBase] = "C相短延时报警：是";
                                                break;
                                            case "4":
                                                ret[8 + indexBase] = "N相短延时报警：是";
                                                break;
                                            default:
                                                ret[7 + indexBase] = ret[8 + indexBase] = ret[5 + indexBase] = ret[6 + indexBase] = "ERROR";
                                                break;
                                        }
                                        break;
                                    // Overvoltage codes 1 to 3 map to slots 10 to 12. Code 4 is
                                    // accepted and changes no line. Anything else marks all three
                                    // slots "ERROR".
                                    case "4":
                                        typyA = BitConverter.ToUInt16(decimalBytesB, 0);
                                        switch (typyA.ToString())
                                        {
                                            case "4":
                                                break;
                                            case "1":
                                                ret[10 + indexBase] = "A相过压报警：是";
                                                break;
                                            case "2":
                                                ret[11 + indexBase] = "B相过压报警：是";
                                                break;
                                            case "3":
                                                ret[12 + indexBase] = "C相过压报警：是";
                                                break;
                                            default:
                                                ret[12 + indexBase] = ret[11 + indexBase] = ret[10 + indexBase] = "ERROR";
                                                break;
                                        }
                                        break;
                                    // Undervoltage uses slots 13 to 15. Codes other than 1 to 3
                                    // mark all three "ERROR".
                                    case "5":
                                        typyA = BitConverter.ToUInt16(decimalBytesB, 0);
                                        switch (typyA.ToString())
                                        {
                                            case "1":
                                                ret[13 + indexBase] = "A相欠压报警：是";
                                                break;
                                            case "2":
                                                ret[14 + indexBase] = "B相欠压报警：是";
                                                break;
                                            case "3":
                                                ret[15 + indexBase] = "C相欠压报警：是";
                                                break;
                                            default:
                                                ret[15 + indexBase] = ret[14 + indexBase] = ret[13 + indexBase] = "ERROR";
                                                break;
                                        }
                                        break;
                                    // Temperature has four phases in slots 16 to 19.
                                    case "6":
                                        typyA = BitConverter.ToUInt16(decimalBytesB, 0);
                                        switch (typyA.ToString())
                                        {
                                            case "1":
                                                ret[16 + indexBase] = "A相温度报警：是";
                                                break;
                                            case "2":
                                                ret[17 + indexBase] = "B相温度报警：是";
                                                break;
                                            case "3":
                                                ret[18 + indexBase] = "C相温度报警：是";
                                                break;
                                            case "4":
                                                ret[19 + indexBase] = "N相温度报警：是";
                                                break;
                                            default:
                                                ret[18 + indexBase] = ret[19 + indexBase] = ret[16 + indexBase] = ret[17 + indexBase] = "ERROR";
                                                break;
                                        }
                                        break;
                                    // As in the fault parser, slot 20 is one shared phase-loss
                                    // line and codes 1 to 3 only change the phase letter.
                                    case "7":
                                        typyA = BitConverter.ToUInt16(decimalBytesB, 0);
                                        switch (typyA.ToString())
                                        {
                                            case "1":
                                                ret[20 + indexBase] = "A相缺相报警:是";
                                                break;
                                            case "2":
                                                ret[20 + indexBase] = "B相缺相报警:是";
                                                break;
                                            case "3":
                                                ret[20 + indexBase] = "C相缺相报警:是";
                                                break;
                                            default:
                                                ret[18 + indexBase] = ret[19 + indexBase] = ret[20 + indexBase] = ret[17 + indexBase] = "ERROR";
                                                break;
                                        }
                                        break;
                                    // Type 9 covers slots 21 to 23, the last three lines of the
                                    // flag block. Codes other than 1 to 3 write the text "ERROR;"
                                    // with a semicolon into all three.
                                    case "9":
                                        //VDS
                                        typyA = BitConverter.ToUInt16(decimalBytesB, 0);
                                        switch (typyA.ToString())
                                        {
                                            case "1":
                                                ret[21 + indexBase] = "A相VDS报警：是";
                                                break;
                                            case "2":
                                                ret[22 + indexBase] = "B相VDS报警：是";
                                                break;
                                            case "3":
                                                ret[23 + indexBase] = "C相VDS报警：是";
                                                break;
                                            default:
                                                ret[21 + indexBase] = ret[22 + indexBase] = ret[23 + indexBase] = "ERROR;";
                                                break;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                                //A报警时电流值
                                byte[] a0Byte = { bytes[6 + indexPos], bytes[5 + indexPos] };
                                // Same conversions as the fault parser. Currents are unscaled
                                // big-endian unsigned values, voltages unsigned tenths, and
                                // temperatures signed tenths.
                                ret.Add("A相报警时电流：" + BitConverter.ToUInt16(a0Byte, 0));
                                //B报警时电流值
                                byte[] a1Byte = { bytes[8 + indexPos], bytes[7 + indexPos] };
                                ret.Add("B相报警时电流：" + BitConverter.ToUInt16(a1Byte, 0));
                                //C报警时电流值
                                byte[] a2Byte = { bytes[10 + indexPos], bytes[9 + indexPos] };
                                ret.Add("C相报警时电流：" + BitConverter.ToUInt16(a2Byte, 0));
                                //N报警时电流值
                                byte[] a3Byte = { bytes[12 + indexPos], bytes[11 + indexPos] };
                                ret.Add("N相报警时电流：" + BitConverter.ToUInt16(a3Byte, 0));
                                //A报警时电压值
                                byte[] apByte = { bytes[14 + indexPos], bytes[13 + indexPos] };
                                ret.Add("A相报警时电压：" + BitConverter.ToUInt16(apByte, 0) / 10.0);
                                //B报警时电压值
                                byte[] aqByte = { bytes[16 + indexPos], bytes[15 + indexPos] };
                                ret.Add("B相报警时电压：" + BitConverter.ToUInt16(aqByte, 0) / 10.0);
                                //C报警时电压值
                                byte[] arByte = { bytes[18 + indexPos], bytes[17 + indexPos] };
                                ret.Add("C相报警时电压：" + BitConverter.ToUInt16(arByte, 0) / 10.0);
                                //A报警时温度值
                                byte[] atByte = { bytes[20 + indexPos], bytes[19 + indexPos] };
                                ret.Add("A相报警时温度：" + BitConverter.ToInt16(atByte, 0) / 10.0);
                                //B报警时温度值
                                byte[] auByte = { bytes[22 + indexPos], bytes[21 + indexPos] };
                                ret.Add("B相报警时温度：" + BitConverter.ToInt16(auByte, 0) / 10.0);
                                //C报警时温度值
                                byte[] avByte = { bytes[24 + indexPos], bytes[23 + indexPos] };
                                ret.Add("C相报警时温度：" + BitConverter.ToInt16(avByte, 0) / 10.0);
                                //N报警时温度值
                                byte[] axByte = { bytes[26 + indexPos], bytes[25 + indexPos] };
                                ret.Add("N相报警时温度：" + BitConverter.ToInt16(axByte, 0) / 10.0);
                                //报警时间
                                ret.Add("报警时间：" + bytes[32 + indexPos].ToString("X2") + '/' + bytes[31 + indexPos].ToString("X2") + '/' + bytes[30 + indexPos].ToString("X2") + " " +
                                    bytes[29 + indexPos].ToString("X2") + ':' + bytes[28 + indexPos].ToString("X2") + ':' + bytes[27 + indexPos].ToString("X2"));
                                // Same rebasing as in the fault parser, using the 23-line block.
                                // After the first alarm record, ret.Count = 1 + 23 + 12 = 36, so
                                // indexBase = 35 and the next slot 1 is ret[36].
                                indexBase = ret.Count - 1;
                            }
                            break;
                        default:
                            ret.Add("解析：无效指令");
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // An exception during reading or indexing is not rethrown. Lines added before
                    // it stay in ret, followed by this retry notice and the exception message. A
                    // short reply can therefore give full earlier records and then a partial one.
                    ret.Add("接收数据出错，请重试！");
                    ret.Add(ex.Message);
                }
            }
            else
            {
                // Reached when ComTx returns false or the command was unknown. No read is
                // attempted.
                ret.Add("发送失败");
            }
            // Appended on every path, so the last element of the result is always the "Tx:" line.
            // After an unknown command it is just "Tx:" with nothing after it.
            ret.Add("Tx:" + mxTx);
            return ret;
        }
    }
}
