/*
 * Reads one stored fault record from a device over a serial port and turns the reply into a list
 * of display strings. ReadFaultRecord picks a Modbus function 04 (read input registers) request
 * for the named record and hands it to ComTx. It then waits through Dellay, reads whatever bytes
 * have arrived and decodes them by fixed byte offsets. Two record families exist: ten breaker
 * records of 15 registers each and ten 马保 records of 8 registers each. Every returned list ends
 * with the Tx line. After a successful send, the Rx line comes first, then yes/no trip flags, then
 * measured values, unless reading the reply throws.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using HslCommunication;
using HslCommunication.ModBus;


namespace CommunicateDLL
{
    public partial class Class_UEM5Z1
    {
        /// <summary>
        /// 读取故障记录
        /// </summary>
        /// <param name="function_type">指令类型</param>
        /// <returns></returns>
        public List<string> ReadFaultRecord(string function_type, SerialPort com, string moduleAddress)
        {
            // re is both the output and a fixed-slot table. The Rx line lands at index 0 and the
            // flag lines fill the indices from 1 onward. The decoding below overwrites those slots
            // by index, so nothing may be added to the list before them.
            List<string> re = new List<string>();
            // Stays false for an unrecognised function_type, which routes the call to the 发送失败
            // branch without reading the port.
            bool bres = false;
            // Kept separately so the request can be echoed as the last list entry; it stays empty
            // when no case matched.
            string tx_str = "";
            // Both buffers are cleared before sending because the reply is later collected by
            // taking every byte waiting in the input buffer. Stale bytes would shift all the fixed
            // offsets used in decoding.
            com.DiscardOutBuffer();			// 清空缓存
            com.DiscardInBuffer();

            // function_type is matched twice: here to pick the request, and again after the read
            // to pick the decoding layout. A new record name needs a case in both switches.
            switch (function_type)
            {
                // Each request is the module address, function code 04, a two-byte start register
                // and a two-byte register count, written as hex text for ComTx. Breaker records
                // read 0x0F = 15 registers and start 0x10 apart. Record n starts at 0x00A0 +
                // 0x10*(n-1), so record 10 starts at 0x00A0 + 0x90 = 0x0130.
                case "第10条故障记录":
                    bres = ComTx(moduleAddress + " 04 01 30 00 0F ", com);
                    tx_str = moduleAddress + " 04 01 30 00 0F ";
                    break;
                case "第1条故障记录":
                    bres = ComTx(moduleAddress + " 04 00 A0 00 0F ", com);
                    tx_str = moduleAddress + " 04 00 A0 00 0F ";
                    break;
                case "第2条故障记录":
                    bres = ComTx(moduleAddress + " 04 00 B0 00 0F ", com);
                    tx_str = moduleAddress + " 04 00 B0 00 0F ";
                    break;
                case "第3条故障记录":
                    bres = ComTx(moduleAddress + " 04 00 C0 00 0F ", com);
                    tx_str = moduleAddress + " 04 00 C0 00 0F ";
                    break;
                case "第4条故障记录":
                    bres = ComTx(moduleAddress + " 04 00 D0 00 0F ", com);
                    tx_str = moduleAddress + " 04 00 D0 00 0F ";
                    break;
                case "第5条故障记录":
                    bres = ComTx(moduleAddress + " 04 00 E0 00 0F ", com);
                    tx_str = moduleAddress + " 04 00 E0 00 0F ";
                    break;
                case "第6条故障记录":
                    bres = ComTx(moduleAddress + " 04 00 F0 00 0F ", com);
                    tx_str = moduleAddress + " 04 00 F0 00 0F ";
                    break;
                case "第7条故障记录":
                    bres = ComTx(moduleAddress + " 04 01 00 00 0F ", com);
                    tx_str = moduleAddress + " 04 01 00 00 0F ";
                    break;
                case "第8条故障记录":
                    bres = ComTx(moduleAddress + " 04 01 10 00 0F ", com);
                    tx_str = moduleAddress + " 04 01 10 00 0F ";
                    break;
                case "第9条故障记录":
                    bres = ComTx(moduleAddress + " 04 01 20 00 0F ", com);
                    tx_str = moduleAddress + " 04 01 20 00 0F ";
                    break;
                // 马保 records read 8 registers and start 8 apart. Record n starts at 0x02D4 +
                // 8*(n-1), so record 10 starts at 0x02D4 + 0x48 = 0x031C.
                case "马保第10条故障记录":
                    bres = ComTx(moduleAddress + " 04 03 1C 00 08 ", com);
                    tx_str = moduleAddress + " 04 03 1C 00 08 ";
                    break;

                case "马保第1条故障记录":
                    bres = ComTx(moduleAddress + " 04 02 D4 00 08 ", com);
                    tx_str = moduleAddress + " 04 02 D4 00 08 ";
                    break;
                case "马保第2条故障记录":
                    bres = ComTx(moduleAddress + " 04 02 DC 00 08 ", com);
                    tx_str = moduleAddress + " 04 02 DC 00 08 ";
                    break;
                case "马保第3条故障记录":
                    bres = ComTx(moduleAddress + " 04 02 E4 00 08 ", com);
                    tx_str = moduleAddress + " 04 02 E4 00 08 ";
                    break;
                case "马保第4条故障记录":
                    bres = ComTx(moduleAddress + " 04 02 EC 00 08 ", com);
                    tx_str = moduleAddress + " 04 02 EC 00 08 ";
                    break;
                case "马保第5条故障记录":
                    bres = ComTx(moduleAddress + " 04 02 F4 00 08 ", com);
                    tx_str = moduleAddress + " 04 02 F4 00 08 ";
                    break;
                case "马保第6条故障记录":
                    bres = ComTx(moduleAddress + " 04 02 FC 00 08 ", com);
                    tx_str = moduleAddress + " 04 02 FC 00 08 ";
                    break;
                case "马保第7条故障记录":
                    bres = ComTx(moduleAddress + " 04 03 04 00 08 ", com);
                    tx_str = moduleAddress + " 04 03 04 00 08 ";
                    break;
                case "马保第8条故障记录":
                    bres = ComTx(moduleAddress + " 04 03 0C 00 08 ", com);
                    tx_str = moduleAddress + " 04 03 0C 00 08 ";
                    break;
                case "马保第9条故障记录":
                    bres = ComTx(moduleAddress + " 04 03 14 00 08 ", com);
                    tx_str = moduleAddress + " 04 03 14 00 08 ";
                    break;

                // An unknown function_type leaves bres false, so the result becomes 无效指令, then
                // 发送失败, then an empty Tx: line.
                default:
                    re.Add("无效指令");
                    break;
            }
            if (bres)
            {
                try
                {
                    // Dellay gives the device time to answer. The read below takes only what has
                    // arrived by then and does not wait for a complete frame.
                    Dellay(1000);
                    // If nothing arrived, num is 0 and rev is empty, so the first access to rev[3]
                    // throws and the catch reports the error.
                    int num = com.BytesToRead;
                    byte[] rev = new byte[num];
                    com.Read(rev, 0, num);
                    string rx_str = "";
                    // Builds the raw reply as space-separated two-digit hex; for example, bytes
                    // 0x01 0x04 become "01 04 ".
                    foreach (byte b in rev)
                    {
                        rx_str = rx_str + b.ToString("X2") + " ";
                    }
                    // This must be the first entry so that re[1] onward lines up with the flag
                    // slots added next.
                    re.Add("Rx:" + rx_str);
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
                            // Adds 24 flag lines, all set to 否, at re[1] through re[24]. The order
                            // is overload, short-delay and instantaneous for A, B, C and N;
                            // over-voltage and under-voltage for A, B and C; temperature for A, B,
                            // C and N; then phase loss at re[23] and mechanism failure at re[24].
                            // The switch below changes at most one of them.
                            re.Add("A相过载保护脱扣：否");
                            re.Add("B相过载保护脱扣：否");
                            re.Add("C相过载保护脱扣：否");
                            re.Add("N相过载保护脱扣：否");
                            re.Add("A相短延时保护脱扣：否");
                            re.Add("B相短延时保护脱扣：否");
                            re.Add("C相短延时保护脱扣：否");
                            re.Add("N相短延时保护脱扣：否");
                            re.Add("A相瞬时保护脱扣：否");
                            re.Add("B相瞬时保护脱扣：否");
                            re.Add("C相瞬时保护脱扣：否");
                            re.Add("N相瞬时保护脱扣：否");
                            re.Add("A相过压保护脱扣：否");
                            re.Add("B相过压保护脱扣：否");
                            re.Add("C相过压保护脱扣：否");
                            re.Add("A相欠压保护脱扣：否");
                            re.Add("B相欠压保护脱扣：否");
                            re.Add("C相欠压保护脱扣：否");
                            re.Add("A相温度保护脱扣：否");
                            re.Add("B相温度保护脱扣：否");
                            re.Add("C相温度保护脱扣：否");
                            re.Add("N相温度保护脱扣：否");
                            re.Add("缺相保护：否");
                            re.Add("机构失效：否");
                            // In a function 04 reply, rev[0], rev[1] and rev[2] are the address,
                            // function code and byte count, so rev[3] and rev[4] are the high and
                            // low byte of the first register. Each byte is padded with a zero high
                            // byte, so on a little-endian host the UInt16 equals that single byte:
                            // rev[3] is the fault type and rev[4] the phase.
                            byte[] type=new byte[]{ rev[3],0x00};
                            byte[] index=new byte[]{ rev[4],0x00};
                            string rx_str1 = BitConverter.ToUInt16(type, 0).ToString();
                            // The type selects the protection group and the phase index 1 to 4 (A,
                            // B, C, N) selects the slot. For example, rev[3]=0x02 and rev[4]=0x03
                            // set re[7], C-phase short delay. Values outside the listed cases
                            // leave every flag at 否.
                            switch (rx_str1)
                            {
                                case "1":
                                    switch (BitConverter.ToUInt16(index, 0).ToString())
                                    {
                                        case "1":
                                            // Replacing by index keeps the list order fixed; only
                                            // the text in that slot changes.
                                            re[1] = "A相过载脱扣：是";
                                            break;
                                        case "2":
                                            re[2] = "B相过载脱扣：是";
                                            break;
                                        case "3":
                                            re[3] = "C相过载脱扣：是";
                                            break;
                                        case "4":
                                            re[4] = "N相过载脱扣：是";
                                            break;
                                    }
                                    break;
                                case "2":
                                    switch (BitConverter.ToUInt16(index, 0).ToString())
                                    {
                                        case "1":
                                            re[5] = "A相短延时保护脱扣：是";
                                            break;
                                        case "2":
                                            re[6] = "B相短延时保护脱扣：是";
                                            break;
                                        case "3":
                                            re[7] = "C相短延时保护脱扣：是";
                                            break;
                                        case "4":
                                            re[8] = "N相短延时保护脱扣：是";
                                            break;
                                    }
                                    break;
                                case "3":
                                    switch (BitConverter.ToUInt16(index, 0).ToString())
                                    {
                                        case "1":
                                            re[9] = "A相瞬时保护脱扣：是";
                                            break;
                                        case "2":
                                            re[10] = "B相瞬时保护脱扣：是";
                                            break;
                                        case "3":
                                            re[11] = "C相瞬时保护脱扣：是";
                                            break;
                                        case "4":
                                            re[12] = "N相瞬时保护脱扣：是";
                                            break;
                                    }
                                    break;
                                // Types 4, 5 and 7 list only phases 1 to 3, so a phase index of 4
                                // changes nothing for them.
                                case "4":
                                    switch (BitConverter.ToUInt16(index, 0).ToString())
                                    {
                                        case "1":
                                            re[13] = "A相过压保护脱扣：是";
                                            break;
                                        case "2":
                                            re[14] = "B相过压保护脱扣：是";
                                            break;
                                        case "3":
                                            re[15] = "C相过压保护脱扣：是";
                                            break;
                                    }
                                    break;
                                case "5":
                                    switch (BitConverter.ToUInt16(index, 0).ToString())
                                    {
                                        case "1":
                                            re[16] = "A相欠压保护脱扣：是";
                                            break;
                                        case "2":
                                            re[17] = "B相欠压保护脱扣：是";
                                            break;
                                        case "3":
                                            re[18] = "C相欠压保护脱扣：是";
                                            break;
                                    }
                                    break;
                                case "6":
                                    switch (BitConverter.ToUInt16(index, 0).ToString())
                                    {
                                        case "1":
                                            re[19] = "A相温度保护脱扣：是";
                                            break;
                                        case "2":
                                            re[20] = "B相温度保护脱扣：是";
                                            break;
                                        case "3":
                                            re[21] = "C相温度保护脱扣：是";
                                            break;
                                        case "4":
                                            re[22] = "N相温度保护脱扣：是";
                                            break;
                                    }
                                    break;
                                case "7":
                                    switch (BitConverter.ToUInt16(index, 0).ToString())
                                    {
                                        case "1":
                                            // All three phases write the same slot, re[23]; the
                                            // phase letter is carried in the text instead.
                                            re[23] = "A相缺相保护:是";
                                            break;
                                        case "2":
                                            re[23] = "B相缺相保护:是";
                                            break;
                                        case "3":
                                            re[23] = "C相缺相保护:是";
                                            break;
                                    }
                                    break;
                                // Type 8 ignores the phase byte.
                                case "8":
                                    re[24] = "机构失效：是";
                                    break;
                            }
                            // Each measurement is a big-endian register. The bytes are swapped
                            // before BitConverter, so on a little-endian host {rev[6], rev[5]}
                            // gives rev[5]*256 + rev[6]; for example, 0x01 0x2C reads as 300.
                            // Currents are shown unscaled.
                            re.Add("A相脱扣时电流：" + BitConverter.ToUInt16(new byte[] { rev[6], rev[5] }, 0).ToString());
                            re.Add("B相脱扣时电流：" + BitConverter.ToUInt16(new byte[] { rev[8], rev[7] }, 0).ToString());
                            re.Add("C相脱扣时电流：" + BitConverter.ToUInt16(new byte[] { rev[10], rev[9] }, 0).ToString());
                            re.Add("N相脱扣时电流：" + BitConverter.ToUInt16(new byte[] { rev[12], rev[11] }, 0).ToString());
                            // Voltages are divided by 10.0; for example, 0x08 0x98 = 2200 is shown
                            // as 220.
                            re.Add("A相脱扣时电压：" + (BitConverter.ToUInt16(new byte[] { rev[14], rev[13] }, 0) / 10.0).ToString());
                            re.Add("B相脱扣时电压：" + (BitConverter.ToUInt16(new byte[] { rev[16], rev[15] }, 0) / 10.0).ToString());
                            re.Add("C相脱扣时电压：" + (BitConverter.ToUInt16(new byte[] { rev[18], rev[17] }, 0) / 10.0).ToString());
                            // Temperatures use a signed Int16 so they can be negative: 0xFF 0x9C
                            // is -100, shown as -10.
                            re.Add("A相脱扣时温度：" + (BitConverter.ToInt16(new byte[] { rev[20], rev[19] }, 0) / 10.0).ToString());
                            re.Add("B相脱扣时温度：" + (BitConverter.ToInt16(new byte[] { rev[22], rev[21] }, 0) / 10.0).ToString());
                            re.Add("C相脱扣时温度：" + (BitConverter.ToInt16(new byte[] { rev[24], rev[23] }, 0) / 10.0).ToString());
                            re.Add("N相脱扣时温度：" + (BitConverter.ToInt16(new byte[] { rev[26], rev[25] }, 0) / 10.0).ToString());
                            // The time comes from rev[27] through rev[32], printed in reverse byte
                            // order with each byte as two hex digits, so 0x23 shows as "23".
                            // rev[32] is the last of the 30 data bytes that 15 registers yield
                            // after the 3-byte header. A shorter reply throws here or earlier,
                            // after some lines have already been added.
                            re.Add("脱扣时间：" + rev[32].ToString("X2") + "/" + rev[31].ToString("X2") + "/" + rev[30].ToString("X2") + " " + rev[29].ToString("X2") + ":" + rev[28].ToString("X2") + ":" + rev[27].ToString("X2"));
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
                            // Six flag lines at re[1] through re[6], in the same order as codes 1
                            // to 6 below.
                            re.Add("起动超时保护：否");
                            re.Add("马保过载保护：否");
                            re.Add("相序保护：否");
                            re.Add("过流堵转保护：否");
                            re.Add("马保缺相保护：否");
                            re.Add("马保接地保护：否");
                            // Unlike the breaker branch, the fault code is the whole first
                            // register read big-endian, rev[3]*256 + rev[4] on a little-endian
                            // host, so a nonzero high byte matches no case. Codes 1 to 6 map
                            // directly to re[1] through re[6].
                            switch (BitConverter.ToUInt16(new byte[] { rev[4], rev[3] }, 0).ToString())
                            {
                                case "1":
                                    re[1] = "起动超时保护:是";
                                    break;
                                case "2":
                                    re[2] = "马保过载保护:是";
                                    break;
                                case "3":
                                    re[3] = "相序保护:是";
                                    break;
                                case "4":
                                    re[4] = "过流堵转保护:是";
                                    break;
                                case "5":
                                    re[5] = "马保缺相保护:是";
                                    break;
                                case "6":
                                    re[6] = "马保接地保护:是";
                                    break;
                            }
                            // Three currents, decoded big-endian as in the breaker branch and
                            // shown unscaled.
                            re.Add("A相脱扣时电流:" + BitConverter.ToUInt16(new byte[] { rev[6], rev[5]}, 0).ToString());
                            re.Add("B相脱扣时电流:"  + BitConverter.ToUInt16(new byte[] { rev[8], rev[7]}, 0).ToString());
                            re.Add("C相脱扣时电流:"  + BitConverter.ToUInt16(new byte[] { rev[10], rev[9]}, 0).ToString());
                            
                            // The 马保 time bytes rev[11] through rev[16] are printed in ascending
                            // order, the opposite of the breaker layout. Eight registers give 16
                            // data bytes, rev[3] through rev[18], so rev[16] lies inside a full
                            // reply.
                            re.Add("脱扣时间：" + rev[11].ToString("X2") + "/" + rev[12].ToString("X2") + "/" + rev[13].ToString("X2") + " " + rev[14].ToString("X2") + ":" + rev[15].ToString("X2") + ":" + rev[16].ToString("X2"));
                            break;
                        default:
                            re.Add("解析：无效指令");
                            break;
                    }
                }
                catch (Exception err)
                {
                    // Entries added before the exception stay in the list, so these error lines
                    // can follow a partial set of flags and values.
                    re.Add("接收数据出错，请重试！");
                    re.Add(err.Message);
                }
            }
            else
            {
                // Reached when ComTx returns false or when no case matched the function_type.
                re.Add("发送失败");
            }
            // Appended on every path that returns, so the request is the last entry; it is empty
            // for an unknown function_type.
            re.Add("Tx:" + tx_str);
            return re;
        }
    }
}
