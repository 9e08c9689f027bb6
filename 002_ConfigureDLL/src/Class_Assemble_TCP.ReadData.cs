/*
 * Reads one named group of values from a Modbus TCP device and turns the reply into display
 * strings. ReadData first maps the command text in function_type to a register address and
 * register count and issues one Read on the caller's ModbusTcpNet client. It then decodes the
 * bytes only if the result message equals "成功", adding a hex dump of the raw bytes followed by
 * "label_value" or plain-text entries chosen by a second switch on the same command text.
 * Addresses fall into four per-line blocks starting at 20024, 20163, 20249 and 20335, plus a set
 * of individual device registers. Exceptions raised while decoding are caught and returned as list
 * entries.
 */
using HslCommunication;
using HslCommunication.ModBus;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.Sockets;

namespace CommunicateDLL
{
    public partial class Class_Assemble_TCP
    {
        /// <summary>
        /// Returns an ordered list of strings and does not throw for decoding problems. On a
        /// successful read, the hex dump of the reply comes first and the decoded entries follow
        /// it. On a failed read, the list holds the result's message. An unrecognised command adds
        /// "无效指令" before the success check runs. The same function_type string drives both
        /// switches, so a new command needs a matching case in each: one to choose the registers
        /// and one to interpret the bytes.
        /// </summary>
        public List<string> ReadData(string function_type, ModbusTcpNet busTcpClient)
        {
            // Starts as a fresh result so that commands which issue no Read still leave a non-null
            // object for the Message check below.
            OperateResult<byte[]> read = new OperateResult<byte[]>();
            // Collects every output entry in the order it is produced; the list is the method's
            // only output.
            List<string> list_read_data = new List<string>();

            // In HslCommunication's address syntax the "x=3;" or "x=4;" prefix selects Modbus
            // function code 3 or 4, and the number after the semicolon is the start register. The
            // second Read argument counts 16-bit registers, so a count of 2 returns 4 bytes.
            switch (function_type)
            {
                case "线路0读电压": read = busTcpClient.Read("x=3;20024", 2); break;
                case "线路0读电流": read = busTcpClient.Read("x=3;20026", 2); break;
                case "线路0读剩余电流": read = busTcpClient.Read("x=3;20028", 2); break;
                case "线路0读有功功率": read = busTcpClient.Read("x=3;20030", 2); break;
                case "线路0读无功功率": read = busTcpClient.Read("x=3;20032", 2); break;
                case "线路0读功率因素": read = busTcpClient.Read("x=3;20034", 2); break;
                case "线路0读当前电量": read = busTcpClient.Read("x=3;20036", 2); break;
                case "线路0读前日电量": read = busTcpClient.Read("x=3;20038", 2); break;
                case "线路0读本次冻结时间": read = busTcpClient.Read("x=3;20070", 2); break;
                case "线路0读本次冻结电量": read = busTcpClient.Read("x=3;20072", 2); break;
                case "线路0读上次冻结时间": read = busTcpClient.Read("x=3;20074", 2); break;
                case "线路0读上次冻结电量": read = busTcpClient.Read("x=3;20076", 2); break;
                // Reads 54 registers, which is 108 bytes covering 20024 through 20077. The
                // block-read decoder skips the bytes between offset 32 and offset 92, which
                // correspond to registers 20040–20069.
                case "线路0读所有": read = busTcpClient.Read("x=3;20024", 54); break;

                case "线路1读电压": read = busTcpClient.Read("x=3;20167", 1); break;
                case "线路1读电流": read = busTcpClient.Read("x=3;20168", 2); break;
                case "线路1读剩余电流": read = busTcpClient.Read("x=3;20170", 1); break;
                case "线路1读有功功率": read = busTcpClient.Read("x=3;20171", 2); break;
                case "线路1读无功功率": read = busTcpClient.Read("x=3;20173", 2); break;
                case "线路1读功率因素": read = busTcpClient.Read("x=3;20175", 2); break;
                case "线路1读当前电量": read = busTcpClient.Read("x=3;20177", 2); break;
                case "线路1读本次冻结时间": read = busTcpClient.Read("x=3;20181", 2); break;
                case "线路1读本次冻结电量": read = busTcpClient.Read("x=3;20183", 2); break;
                case "线路1读上次冻结时间": read = busTcpClient.Read("x=3;20185", 2); break;
                case "线路1读上次冻结电量": read = busTcpClient.Read("x=3;20187", 2); break;
                case "线路1读空开类型": read = busTcpClient.Read("x=3;20163", 1); break;
                case "线路1读空开状态": read = busTcpClient.Read("x=3;20165", 1); break;
                case "线路1读模块温度": read = busTcpClient.Read("x=3;20166", 1); break;
                case "线路1读额定电流": read = busTcpClient.Read("x=3;20164", 1); break;
                // Reads 26 registers (52 bytes) from 20163 through 20188. This spans type at
                // offset 0 up to the last freeze energy at byte offset 48–51.
                case "线路1读所有": read = busTcpClient.Read("x=3;20163", 26); break;

                case "线路2读电压": read = busTcpClient.Read("x=3;20253", 1); break;
                case "线路2读电流": read = busTcpClient.Read("x=3;20254", 2); break;
                case "线路2读剩余电流": read = busTcpClient.Read("x=3;20256", 1); break;
                case "线路2读有功功率": read = busTcpClient.Read("x=3;20257", 2); break;
                case "线路2读无功功率": read = busTcpClient.Read("x=3;20259", 2); break;
                case "线路2读功率因素": read = busTcpClient.Read("x=3;20261", 2); break;
                case "线路2读当前电量": read = busTcpClient.Read("x=3;20263", 2); break;
                case "线路2读本次冻结时间": read = busTcpClient.Read("x=3;20267", 2); break;
                case "线路2读本次冻结电量": read = busTcpClient.Read("x=3;20269", 2); break;
                case "线路2读上次冻结时间": read = busTcpClient.Read("x=3;20271", 2); break;
                case "线路2读上次冻结电量": read = busTcpClient.Read("x=3;20273", 2); break;
                case "线路2读空开类型": read = busTcpClient.Read("x=3;20249", 1); break;
                case "线路2读空开状态": read = busTcpClient.Read("x=3;20251", 1); break;
                case "线路2读模块温度": read = busTcpClient.Read("x=3;20252", 1); break;
                case "线路2读额定电流": read = busTcpClient.Read("x=3;20250", 1); break;
                case "线路2读所有": read = busTcpClient.Read("x=3;20249", 26); break;

                case "线路3读电压": read = busTcpClient.Read("x=3;20339", 1); break;
                case "线路3读电流": read = busTcpClient.Read("x=3;20340", 2); break;
                case "线路3读剩余电流": read = busTcpClient.Read("x=3;20342", 1); break;
                case "线路3读有功功率": read = busTcpClient.Read("x=3;20343", 2); break;
                case "线路3读无功功率": read = busTcpClient.Read("x=3;20345", 2); break;
                case "线路3读功率因素": read = busTcpClient.Read("x=3;20347", 2); break;
                case "线路3读当前电量": read = busTcpClient.Read("x=3;20349", 2); break;
                case "线路3读本次冻结时间": read = busTcpClient.Read("x=3;20353", 2); break;
                case "线路3读本次冻结电量": read = busTcpClient.Read("x=3;20355", 2); break;
                case "线路3读上次冻结时间": read = busTcpClient.Read("x=3;20357", 2); break;
                case "线路3读上次冻结电量": read = busTcpClient.Read("x=3;20359", 2); break;
                case "线路3读空开类型": read = busTcpClient.Read("x=3;20335", 1); break;
                case "线路3读空开状态": read = busTcpClient.Read("x=3;20337", 1); break;
                case "线路3读模块温度": read = busTcpClient.Read("x=3;20338", 1); break;
                case "线路3读额定电流": read = busTcpClient.Read("x=3;20336", 1); break;
                case "线路3读所有": read = busTcpClient.Read("x=3;20335", 26); break;

                // One register whose low 8 bits are decoded as on/off positions for breakers 1 to
                // 8.
                case "空开状态": read = busTcpClient.Read("x=3;20001", 1); break;
                // Each breaker's alarm word is two registers, spaced 2 apart from 20002 to 20012.
                // The decoder only examines the first 16 bits (bytes 0 and 1) of each reply.
                case "空开1告警": read = busTcpClient.Read("x=3;20002", 2); break;
                case "空开2告警": read = busTcpClient.Read("x=3;20004", 2); break;
                case "空开3告警": read = busTcpClient.Read("x=3;20006", 2); break;
                case "空开4告警": read = busTcpClient.Read("x=3;20008", 2); break;
                case "空开5告警": read = busTcpClient.Read("x=3;20010", 2); break;
                case "空开6告警": read = busTcpClient.Read("x=3;20012", 2); break;
                // Six registers are read, and the decoder turns each one into year, month, day,
                // hour, minute and second in that order.
                case "读时间": read = busTcpClient.Read("x=3;41008", 6); break;
                // From here the commands address low register numbers through function code 4 or
                // 3. Several of them are also covered by the combined reads below, which use the
                // same register positions.
                case "读电流": read = busTcpClient.Read("x=4;16", 2); break;
                case "读L极电流": read = busTcpClient.Read("x=4;34", 2); break;
                case "读电压": read = busTcpClient.Read("x=4;19", 2); break;
                case "读功率": read = busTcpClient.Read("x=4;22", 2); break;
                case "读电量": read = busTcpClient.Read("x=4;24", 2); break;
                case "读温度": read = busTcpClient.Read("x=4;21", 1); break;
                case "L端子温度": read = busTcpClient.Read("x=4;36", 1); break;
                case "N端子温度": read = busTcpClient.Read("x=4;37", 1); break;
                case "读温度标志位": read = busTcpClient.Read("x=3;489", 1); break;
                case "读漏电电流": read = busTcpClient.Read("x=4;18", 1); break;
                case "读整定漏电电流": read = busTcpClient.Read("x=3;340", 1); break;
                case "读频率": read = busTcpClient.Read("x=4;26", 1); break;
                case "读总脱扣次数": read = busTcpClient.Read("x=4;48", 1); break;
                case "读过压脱扣次数": read = busTcpClient.Read("x=4;53", 1); break;
                case "读欠压脱扣次数": read = busTcpClient.Read("x=4;52", 1); break;
                case "读过载脱扣次数": read = busTcpClient.Read("x=4;49", 1); break;
                case "读瞬时脱扣次数": read = busTcpClient.Read("x=4;50", 1); break;
                case "读漏电脱扣次数": read = busTcpClient.Read("x=4;51", 1); break;
                case "读温度脱扣次数": read = busTcpClient.Read("x=4;54", 1); break;
                case "读远程脱扣次数": read = busTcpClient.Read("x=4;55", 1); break;
                case "读自检脱扣次数": read = busTcpClient.Read("x=4;56", 1); break;
                case "总报警次数": read = busTcpClient.Read("x=4;57", 1); break;
                case "分合闸次数": read = busTcpClient.Read("x=4;58", 1); break;
                case "读整定电流": read = busTcpClient.Read("x=3;339", 1); break;
                case "读额定电压": read = busTcpClient.Read("x=3;341", 1); break;
                case "读开关状态": read = busTcpClient.Read("x=4;29", 1); break;
                // Eleven registers from 48 to 58 cover the same counters that the single reads
                // fetch at 48–58 one register at a time.
                case "读所有统计参数": read = busTcpClient.Read("x=4;48", 11); break;
                case "读故障类型": read = busTcpClient.Read("x=4;27", 1); break;
                case "读脱扣标志": read = busTcpClient.Read("x=4;3", 1); break;
                // Twelve registers from 16 to 27 cover current (16–17), leakage (18), voltage
                // (19–20), temperature (21), power (22–23), energy (24–25), frequency (26) and
                // fault type (27). These match the single-value reads above.
                case "读电量参数": read = busTcpClient.Read("x=4;16", 12); break;
                // Each protection-parameter read fetches a small contiguous group whose register
                // order matches the byte offsets used in the decoder for that command.
                case "读过载保护参数": read = busTcpClient.Read("x=3;368", 5); break;
                case "读瞬时保护参数": read = busTcpClient.Read("x=3;389", 2); break;
                case "读欠压保护参数": read = busTcpClient.Read("x=3;373", 4); break;
                case "读过压保护参数": read = busTcpClient.Read("x=3;377", 4); break;
                case "读温度检测标志位0027": read = busTcpClient.Read("x=4;39", 1); break;
                case "读温度检测标志位01EA": read = busTcpClient.Read("x=3;490", 1); break;
                case "读漏电保护参数": read = busTcpClient.Read("x=3;382", 3); break;
                case "读温度保护参数": read = busTcpClient.Read("x=3;385", 4); break;
                case "读端子温度保护参数": read = busTcpClient.Read("x=3;397", 4); break;
                case "读过功率保护参数": read = busTcpClient.Read("x=3;391", 4); break;
                // The two timer groups are adjacent three-register blocks, 401–403 and 404–406,
                // and share one decoder.
                case "读定时功能1": read = busTcpClient.Read("x=3;401", 3); break;
                case "读定时功能2": read = busTcpClient.Read("x=3;404", 3); break;
                case "读剩余电量": read = busTcpClient.Read("x=3;409", 2); break;
                case "读剩余电能": read = busTcpClient.Read("x=4;40", 2); break;
                case "读保护状态": read = busTcpClient.Read("x=4;0", 1); break;
                case "读报警状态": read = busTcpClient.Read("x=4;1", 1); break;
                case "读预脱扣标志": read = busTcpClient.Read("x=4;2", 1); break;
                case "读通讯参数": read = busTcpClient.Read("x=3;344", 4); break;
                case "读出厂时间": read = busTcpClient.Read("x=3;474", 3); break;
                case "读断路器时间": read = busTcpClient.Read("x=3;336", 3); break;
                case "读软件版本号": read = busTcpClient.Read("x=3;465", 1); break;
                case "上电合闸开关": read = busTcpClient.Read("x=3;528", 1); break;
                case "重合功能开关": read = busTcpClient.Read("x=3;529", 1); break;
                case "重合时间": read = busTcpClient.Read("x=3;530", 1); break;
                case "读设备ID": read = busTcpClient.Read("x=3;485", 4); break;
                case "读额定电流": read = busTcpClient.Read("x=3;480", 1); break;
                case "读壳架电流": read = busTcpClient.Read("x=3;481", 1); break;
                case "读温度系数": read = busTcpClient.Read("x=3;491", 2); break;
                // These commands are recognised but issue no Read, so they do not receive the
                // "无效指令" marker. The untouched result still goes through the success check below.
                case "线路0读空开类型":break;
                case "线路0读空开状态": break;
                case "线路0读模块温度": break;
                case "线路0读额定电流": break;
                case "线路1读前日电量":break;
                case "线路2读前日电量":break;
                case "线路3读前日电量":break;

                // An unknown command issues no Read and only records "无效指令". The method then
                // continues to the success check with the unchanged result.
                default:
                    list_read_data.Add("无效指令"); break;
            }

            // Only decoding is inside this try block. Exceptions thrown by the Read calls in the
            // switch above are not caught here and reach the caller.
            try
            {
                // Success is recognised only by the exact message text "成功". Any other message is
                // appended unchanged in the else branch, and nothing is decoded.
                if (read.Message == "成功")
                {
                    // Every decoder below indexes into this array. A reply shorter than the
                    // offsets a command expects raises an exception that the catch block turns
                    // into error entries.
                    byte[] Source_Data = read.Content;
                    string receive_data = "";
                    // Builds the hex dump byte by byte, with each byte as two uppercase hex digits
                    // followed by a space. For example, bytes 0x43 and 0x5C give "43 5C " with a
                    // trailing space.
                    foreach (byte element in Source_Data)
                    {
                        receive_data += (element.ToString("X2") + " ");
                    }
                    // On the success path the raw hex dump is the first entry, and every decoded
                    // entry comes after it.
                    list_read_data.Add(receive_data);

                    // Chooses how to interpret the bytes for the same command text used to choose
                    // the registers. ByteTransform applies the client's own byte and word order
                    // settings for multi-register values.
                    switch (function_type)
                    {
                        // Substring(4) removes the four-character prefix "线路" plus the digit and
                        // "读". For example, "线路0读电压" becomes the label "电压", and the float follows
                        // an underscore.
                        case "线路0读电压": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路0读电流": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路0读剩余电流": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路0读有功功率": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路0读无功功率": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路0读功率因素": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路0读当前电量": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路0读前日电量": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路0读本次冻结电量": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路0读上次冻结电量": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        // The freeze time is an unsigned 32-bit count that
                        // Class_Assemble.ConvertTimeSpanToDateTime turns into a DateTime. The
                        // "{0:D}{0:T}" format puts the long date and long time side by side with
                        // no separator, using the current culture.
                        case "线路0读本次冻结时间": list_read_data.Add(function_type.Substring(4) + "_" + string.Format("{0:D}{0:T}", Class_Assemble.ConvertTimeSpanToDateTime(busTcpClient.ByteTransform.TransUInt32(Source_Data, 0)))); break;
                        case "线路0读上次冻结时间": list_read_data.Add(function_type.Substring(4) + "_" + string.Format("{0:D}{0:T}", Class_Assemble.ConvertTimeSpanToDateTime(busTcpClient.ByteTransform.TransUInt32(Source_Data, 0)))); break;
                        case "线路0读空开类型": break;
                        case "线路0读空开状态": break;
                        case "线路0读额定电流": break;
                        case "线路0读模块温度": break;

                        // Type codes 0, 1 and 2 become "_1P", "_2P" and "_3/4P". Any other value
                        // adds no decoded entry. The register is decoded again for each
                        // comparison.
                        case "线路1读空开类型": if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString() == "0") list_read_data.Add(function_type.Substring(4) + "_1P");
                                               else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString() == "1") list_read_data.Add(function_type.Substring(4) + "_2P");
                                               else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString() == "2") list_read_data.Add(function_type.Substring(4) + "_3/4P");break;
                        case "线路2读空开类型": if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString() == "0") list_read_data.Add(function_type.Substring(4) + "_1P");
                                               else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString() == "1") list_read_data.Add(function_type.Substring(4) + "_2P");
                                               else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString() == "2") list_read_data.Add(function_type.Substring(4) + "_3/4P");break;
                        case "线路3读空开类型": if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString() == "0") list_read_data.Add(function_type.Substring(4) + "_1P");
                                               else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString() == "1") list_read_data.Add(function_type.Substring(4) + "_2P");
                                               else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString() == "2") list_read_data.Add(function_type.Substring(4) + "_3/4P"); break;
                        // Code 1 maps to "_合闸" and code 2 maps to "_跳闸". Any other value adds no
                        // decoded entry after the hex dump.
                        case "线路1读空开状态": if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString() == "1") list_read_data.Add(function_type.Substring(4) + "_合闸");
                                               else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString() == "2") list_read_data.Add(function_type.Substring(4) + "_跳闸");break;
                        case "线路2读空开状态": if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString() == "1") list_read_data.Add(function_type.Substring(4) + "_合闸");
                                               else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString() == "2") list_read_data.Add(function_type.Substring(4) + "_跳闸"); break;
                        case "线路3读空开状态": if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString() == "1") list_read_data.Add(function_type.Substring(4) + "_合闸");
                                               else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString() == "2") list_read_data.Add(function_type.Substring(4) + "_跳闸"); break;
                        // Rated current and module temperature are shown as raw unsigned 16-bit
                        // numbers with no scaling.
                        case "线路1读额定电流": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString()); break;
                        case "线路1读模块温度": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString()); break;
                        case "线路2读额定电流": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString()); break;
                        case "线路2读模块温度": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString()); break;
                        case "线路3读额定电流": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString()); break;
                        case "线路3读模块温度": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString()); break;
                        // Voltage is one register scaled by 10 as a float. A raw 2205 becomes
                        // 220.5.
                        case "线路1读电压": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) / 10f); break;
                        case "线路2读电压": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) / 10f); break;
                        case "线路3读电压": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) / 10f); break;
                        // Residual current is also one register divided by 10. A raw 35 becomes
                        // 3.5.
                        case "线路1读剩余电流": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) / 10f); break;
                        case "线路2读剩余电流": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) / 10f); break;
                        case "线路3读剩余电流": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) / 10f); break;
                        // Current spans two registers as an unsigned 32-bit value divided by 100.
                        // A raw 1234 becomes 12.34.
                        case "线路1读电流": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt32(Source_Data, 0) / 100f); break;
                        case "线路2读电流": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt32(Source_Data, 0) / 100f); break;
                        case "线路3读电流": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt32(Source_Data, 0) / 100f); break;
                        // The power factor's 32-bit value is divided by 1000. A raw 985 becomes
                        // 0.985.
                        case "线路1读功率因素": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt32(Source_Data, 0) / 1000f); break;
                        case "线路2读功率因素": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt32(Source_Data, 0) / 1000f); break;
                        case "线路3读功率因素": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt32(Source_Data, 0) / 1000f); break;
                        case "线路1读有功功率": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt32(Source_Data, 0)); break;
                        case "线路1读无功功率": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt32(Source_Data, 0)); break;
                        case "线路1读本次冻结时间": list_read_data.Add(function_type.Substring(4) + "_" + string.Format("{0:D}{0:T}", Class_Assemble.ConvertTimeSpanToDateTime(busTcpClient.ByteTransform.TransUInt32(Source_Data, 0)))); break;
                        case "线路1读上次冻结时间": list_read_data.Add(function_type.Substring(4) + "_" + string.Format("{0:D}{0:T}", Class_Assemble.ConvertTimeSpanToDateTime(busTcpClient.ByteTransform.TransUInt32(Source_Data, 0)))); break;
                        case "线路2读有功功率": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt32(Source_Data, 0)); break;
                        case "线路2读无功功率": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt32(Source_Data, 0)); break;
                        case "线路2读本次冻结时间": list_read_data.Add(function_type.Substring(4) + "_" + string.Format("{0:D}{0:T}", Class_Assemble.ConvertTimeSpanToDateTime(busTcpClient.ByteTransform.TransUInt32(Source_Data, 0)))); break;
                        case "线路2读上次冻结时间": list_read_data.Add(function_type.Substring(4) + "_" + string.Format("{0:D}{0:T}", Class_Assemble.ConvertTimeSpanToDateTime(busTcpClient.ByteTransform.TransUInt32(Source_Data, 0)))); break;
                        case "线路3读有功功率": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt32(Source_Data, 0)); break;
                        case "线路3读无功功率": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransUInt32(Source_Data, 0)); break;
                        case "线路3读本次冻结时间": list_read_data.Add(function_type.Substring(4) + "_" + string.Format("{0:D}{0:T}", Class_Assemble.ConvertTimeSpanToDateTime(busTcpClient.ByteTransform.TransUInt32(Source_Data, 0)))); break;
                        case "线路3读上次冻结时间": list_read_data.Add(function_type.Substring(4) + "_" + string.Format("{0:D}{0:T}", Class_Assemble.ConvertTimeSpanToDateTime(busTcpClient.ByteTransform.TransUInt32(Source_Data, 0)))); break;
                        case "线路1读当前电量": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路1读本次冻结电量": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路1读上次冻结电量": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路2读当前电量": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路2读本次冻结电量": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路2读上次冻结电量": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路3读当前电量": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路3读本次冻结电量": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路3读上次冻结电量": list_read_data.Add(function_type.Substring(4) + "_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "线路1读前日电量": break;
                        case "线路2读前日电量": break;
                        case "线路3读前日电量": break;
                        // The layout is eight floats at byte offsets 0–28, for registers
                        // 20024–20039, followed by the freeze values from offset 92. Labels are
                        // written out in full here instead of being cut from function_type.
                        case "线路0读所有":
                            list_read_data.Add("电压_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString());
                            list_read_data.Add("电流_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 4).ToString());
                            list_read_data.Add("剩余电流_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 8).ToString());
                            list_read_data.Add("有功功率_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 12).ToString());
                            list_read_data.Add("无功功率_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 16).ToString());
                            list_read_data.Add("功率因数_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 20).ToString());
                            list_read_data.Add("当前电量_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 24).ToString());
                            list_read_data.Add("前日电量_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 28).ToString());
                            // Byte offset 92 is register 20024 + 92/2 = 20070, which is the
                            // register that "线路0读本次冻结时间" reads on its own. Offsets 96, 100 and 104
                            // map to 20072, 20074 and 20076 in the same way.
                            list_read_data.Add("本次冻结时间_" + string.Format("{0:D}{0:T}", Class_Assemble.ConvertTimeSpanToDateTime(busTcpClient.ByteTransform.TransUInt32(Source_Data, 92))));
                            list_read_data.Add("本次冻结电量_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 96).ToString());
                            list_read_data.Add("上次冻结时间_" + string.Format("{0:D}{0:T}", Class_Assemble.ConvertTimeSpanToDateTime(busTcpClient.ByteTransform.TransUInt32(Source_Data, 100))));
                            list_read_data.Add("上次冻结电量_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 104).ToString());
                            break;
                        // All three lines share this decoder because each block keeps the same
                        // relative layout and differs only by its 86-register start shift.
                        case "线路1读所有":
                        case "线路2读所有":
                        case "线路3读所有":
                            // Offset 0 is the type register at the block start, mapped 0/1/2 to
                            // 1P/2P/3/4P as in the single-value cases. Other codes add no entry.
                            if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) == 0) list_read_data.Add("空开类型_1P");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) == 1) list_read_data.Add("空开类型_2P");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) == 2) list_read_data.Add("空开类型_3/4P");
                            // Offset 2 is the rated-current register, which is the block start +
                            // 1.
                            list_read_data.Add("额定电流_" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 2).ToString());
                            // Offset 4 is the state register at the block start + 2. Codes 1 and 2
                            // produce an entry; other values produce none, so the list length can
                            // vary.
                            if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 4) == 1) list_read_data.Add("合闸状态_合闸");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 4) == 2) list_read_data.Add("合闸状态_跳闸");
                            list_read_data.Add("模块温度_" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 6).ToString());
                            // Offset 8 is the voltage register at the block start + 4, with the
                            // same divide-by-10 scaling as the single read.
                            list_read_data.Add("电压_" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 8) / 10f);
                            list_read_data.Add("电流_" + busTcpClient.ByteTransform.TransUInt32(Source_Data, 10) / 100f);
                            list_read_data.Add("剩余电流_" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 14) / 10f);
                            list_read_data.Add("有功功率_" + busTcpClient.ByteTransform.TransUInt32(Source_Data, 16));
                            list_read_data.Add("无功功率_" + busTcpClient.ByteTransform.TransUInt32(Source_Data, 20));
                            list_read_data.Add("功率因素_" + busTcpClient.ByteTransform.TransUInt32(Source_Data, 24) / 1000f);
                            list_read_data.Add("当前电量_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 28).ToString());
                            list_read_data.Add("本次冻结时间_" + string.Format("{0:D}{0:T}", Class_Assemble.ConvertTimeSpanToDateTime(busTcpClient.ByteTransform.TransUInt32(Source_Data, 36))));
                            list_read_data.Add("本次冻结电量_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 40).ToString());
                            list_read_data.Add("上次冻结时间_" + string.Format("{0:D}{0:T}", Class_Assemble.ConvertTimeSpanToDateTime(busTcpClient.ByteTransform.TransUInt32(Source_Data, 44))));
                            list_read_data.Add("上次冻结电量_" + busTcpClient.ByteTransform.TransSingle(Source_Data, 48).ToString());
                            break;


                        // The two bytes are swapped before BitConverter.ToUInt16, so
                        // Source_Data[0] becomes the high byte on a little-endian host. This fixes
                        // the order independently of the ByteTransform settings.
                        case "空开状态":
                            // For example, the bytes 0x00 0x05 become {0x05, 0x00}, which reads as
                            // 5 and gives breakers 1 and 3 closed and breaker 2 open.
                            byte[] temp_1_add = new byte[2] { Source_Data[1], Source_Data[0] };
                            // Each test takes (value >> n) % 2 to isolate bit n. Bits 0 to 7 map
                            // to breakers 1 to 8, and bits 8 to 15 are ignored.
                            if (BitConverter.ToUInt16(temp_1_add, 0) % 2 == 1) list_read_data.Add("空开1合位");
                            else list_read_data.Add("空开1分位");
                            if (((BitConverter.ToUInt16(temp_1_add, 0) >> 1) % 2) == 1) list_read_data.Add("空开2合位");
                            else list_read_data.Add("空开2分位");
                            if (((BitConverter.ToUInt16(temp_1_add, 0) >> 2) % 2) == 1) list_read_data.Add("空开3合位");
                            else list_read_data.Add("空开3分位");
                            if (((BitConverter.ToUInt16(temp_1_add, 0) >> 3) % 2) == 1) list_read_data.Add("空开4合位");
                            else list_read_data.Add("空开4分位");
                            if (((BitConverter.ToUInt16(temp_1_add, 0) >> 4) % 2) == 1) list_read_data.Add("空开5合位");
                            else list_read_data.Add("空开5分位");
                            if (((BitConverter.ToUInt16(temp_1_add, 0) >> 5) % 2) == 1) list_read_data.Add("空开6合位");
                            else list_read_data.Add("空开6分位");
                            // Bits 6 and 7 are reported as breakers 7 and 8 even though alarm
                            // commands exist only for breakers 1 to 6.
                            if (((BitConverter.ToUInt16(temp_1_add, 0) >> 6) % 2) == 1) list_read_data.Add("空开7合位");
                            else list_read_data.Add("空开7分位");
                            if (((BitConverter.ToUInt16(temp_1_add, 0) >> 7) % 2) == 1) list_read_data.Add("空开8合位");
                            else list_read_data.Add("空开8分位");
                            break;
                        // The six alarm commands share one decoder. Substring(0, 3) takes the
                        // breaker name, for example "空开3" from "空开3告警", as the prefix for all
                        // sixteen flag entries.
                        case "空开1告警":
                        case "空开2告警":
                        case "空开3告警":
                        case "空开4告警":
                        case "空开5告警":
                        case "空开6告警":
                            // The same byte swap as the status case is used, giving one 16-bit
                            // word whose bits 0 to 15 each produce a yes/no entry.
                            byte[] temp_2_add = new byte[2] { Source_Data[1], Source_Data[0] };
                            // Bit 0 is tested first, and each following test shifts one more
                            // position, so every reply produces exactly sixteen entries after the
                            // hex dump.
                            if (BitConverter.ToUInt16(temp_2_add, 0) % 2 == 1) list_read_data.Add(function_type.Substring(0, 3) + ":短路报警_是");
                            else list_read_data.Add(function_type.Substring(0, 3) + ":短路报警_否");
                            if (((BitConverter.ToUInt16(temp_2_add, 0) >> 1) % 2) == 1) list_read_data.Add(function_type.Substring(0, 3) + ":浪涌报警_是");
                            else list_read_data.Add(function_type.Substring(0, 3) + ":浪涌报警_否");
                            if (((BitConverter.ToUInt16(temp_2_add, 0) >> 2) % 2) == 1) list_read_data.Add(function_type.Substring(0, 3) + ":过载报警_是");
                            else list_read_data.Add(function_type.Substring(0, 3) + ":过载报警_否");
                            if (((BitConverter.ToUInt16(temp_2_add, 0) >> 3) % 2) == 1) list_read_data.Add(function_type.Substring(0, 3) + ":温度报警_是");
                            else list_read_data.Add(function_type.Substring(0, 3) + ":温度报警_否");
                            if (((BitConverter.ToUInt16(temp_2_add, 0) >> 4) % 2) == 1) list_read_data.Add(function_type.Substring(0, 3) + ":漏电报警_是");
                            else list_read_data.Add(function_type.Substring(0, 3) + ":漏电报警_否");
                            if (((BitConverter.ToUInt16(temp_2_add, 0) >> 5) % 2) == 1) list_read_data.Add(function_type.Substring(0, 3) + ":过流报警_是");
                            else list_read_data.Add(function_type.Substring(0, 3) + ":过流报警_否");
                            if (((BitConverter.ToUInt16(temp_2_add, 0) >> 6) % 2) == 1) list_read_data.Add(function_type.Substring(0, 3) + ":过压报警_是");
                            else list_read_data.Add(function_type.Substring(0, 3) + ":过压报警_否");
                            // This bit has the opposite polarity to its neighbours: 1 reports "正常"
                            // and 0 reports "异常".
                            if (((BitConverter.ToUInt16(temp_2_add, 0) >> 7) % 2) == 1) list_read_data.Add(function_type.Substring(0, 3) + ":漏电保护_正常");
                            else list_read_data.Add(function_type.Substring(0, 3) + ":漏电保护_异常");
                            // Bits 8 to 15 continue the same pattern into the high byte, which is
                            // Source_Data[0] before the swap.
                            if (((BitConverter.ToUInt16(temp_2_add, 0) >> 8) % 2) == 1) list_read_data.Add(function_type.Substring(0, 3) + ":漏电保护自检未完成_是");
                            else list_read_data.Add(function_type.Substring(0, 3) + ":漏电保护自检未完成_否");
                            if (((BitConverter.ToUInt16(temp_2_add, 0) >> 9) % 2) == 1) list_read_data.Add(function_type.Substring(0, 3) + ":输入缺相报警_是");
                            else list_read_data.Add(function_type.Substring(0, 3) + ":输入缺相报警_否");
                            if (((BitConverter.ToUInt16(temp_2_add, 0) >> 10) % 2) == 1) list_read_data.Add(function_type.Substring(0, 3) + ":打火报警_是");
                            else list_read_data.Add(function_type.Substring(0, 3) + ":打火报警_否");
                            if (((BitConverter.ToUInt16(temp_2_add, 0) >> 11) % 2) == 1) list_read_data.Add(function_type.Substring(0, 3) + ":欠压报 警_是");
                            else list_read_data.Add(function_type.Substring(0, 3) + ":欠压报 警_否");
                            if (((BitConverter.ToUInt16(temp_2_add, 0) >> 12) % 2) == 1) list_read_data.Add(function_type.Substring(0, 3) + ":过压预警_是");
                            else list_read_data.Add(function_type.Substring(0, 3) + ":过压预警_否");
                            if (((BitConverter.ToUInt16(temp_2_add, 0) >> 13) % 2) == 1) list_read_data.Add(function_type.Substring(0, 3) + ":欠压预警_是");
                            else list_read_data.Add(function_type.Substring(0, 3) + ":欠压预警_否");
                            if (((BitConverter.ToUInt16(temp_2_add, 0) >> 14) % 2) == 1) list_read_data.Add(function_type.Substring(0, 3) + ":漏电预警_是");
                            else list_read_data.Add(function_type.Substring(0, 3) + ":漏电预警_否");
                            // Bit 15 is the highest bit of the word, so a value of 0x8000 sets
                            // only this entry to "是".
                            if (((BitConverter.ToUInt16(temp_2_add, 0) >> 15) % 2) == 1) list_read_data.Add(function_type.Substring(0, 3) + ":电流预警_是");
                            else list_read_data.Add(function_type.Substring(0, 3) + ":电流预警_否");
                            break;
                        // The six registers are read in order as year, month, day, hour, minute
                        // and second, each as a decimal unsigned number. For example, 2024, 5, 6,
                        // 14, 30, 0 becomes "2024年5月6日 14时30分0秒".
                        case "读时间": list_read_data.Add(busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) + "年" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 2) + "月" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 4) + "日 "
                                                        + busTcpClient.ByteTransform.TransUInt16(Source_Data, 6) + "时" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 8) + "分" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 10) + "秒"); break;
                        // Temperatures are decoded as signed 16-bit values, so a raw 0xFFF6 shows
                        // as -10.
                        case "读温度":
                        case "L端子温度":
                        case "N端子温度": list_read_data.Add(busTcpClient.ByteTransform.TransInt16(Source_Data, 0).ToString()); break;
                        // Adds two entries, the signed values of the first and second registers,
                        // with no labels.
                        case "读温度系数": list_read_data.Add(busTcpClient.ByteTransform.TransInt16(Source_Data, 0).ToString());list_read_data.Add(busTcpClient.ByteTransform.TransInt16(Source_Data, 2).ToString());break;
                        case "读漏电电流":
                        case "读整定漏电电流":
                        // These three values are divided by 100.0 and keep their fraction. A raw
                        // 5012 becomes 50.12.
                        case "读频率": list_read_data.Add((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) / 100.0).ToString()); break;
                        case "读总脱扣次数":
                        case "读过压脱扣次数":
                        case "读欠压脱扣次数":
                        case "读过载脱扣次数":
                        case "读瞬时脱扣次数":
                        case "读漏电脱扣次数":
                        case "读温度脱扣次数":
                        case "读远程脱扣次数":
                        case "读自检脱扣次数":
                        case "总报警次数":
                        case "分合闸次数":
                        case "读整定电流":
                        case "读额定电压":
                        case "读额定电流":
                        // Counters and ratings are shown as raw unsigned 16-bit numbers with no
                        // scaling or units.
                        case "读壳架电流": list_read_data.Add(busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString()); break;

                        // Only 0 and 1 are mapped. Any other value adds no decoded entry.
                        case "读温度标志位": string temp_3_add = (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0)).ToString();
                            if (temp_3_add == "0") list_read_data.Add("0-旧版");
                            else if (temp_3_add == "1") list_read_data.Add("1-新版");
                            break;
                        // The suffixes 0027 and 01EA are the hex forms of the registers read, 39
                        // and 490. Both flags use the same 0/1 mapping.
                        case "读温度检测标志位0027": string temp_4_add = (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0)).ToString();
                            if (temp_4_add == "0") list_read_data.Add("0-不配置");
                            else if (temp_4_add == "1") list_read_data.Add("1-配置");
                            break;
                        case "读温度检测标志位01EA": string temp_5_add =  (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0)).ToString();
                            if (temp_5_add == "0") list_read_data.Add("0-不配置");
                            else if(temp_5_add =="1") list_read_data.Add("1-配置");
                            break;
                        // Only the value 1 counts as closed. Every other value, including
                        // unexpected codes, is shown as "断开".
                        case "读开关状态": if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) == 1) list_read_data.Add("闭合");
                            else list_read_data.Add("断开");
                            break;

                        // Each counter is one register, at byte offsets 0 to 20 in steps of 2,
                        // matching registers 48 to 58. The order here lists overload (49) before
                        // undervoltage (52), following register order rather than the order of the
                        // single-read cases.
                        case "读所有统计参数":
                            list_read_data.Add("总脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString());
                            list_read_data.Add("过载脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 2).ToString());
                            list_read_data.Add("瞬时脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 4).ToString());
                            list_read_data.Add("漏电脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 6).ToString());
                            list_read_data.Add("欠压脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 8).ToString());
                            list_read_data.Add("过压脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 10).ToString());
                            list_read_data.Add("温度脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 12).ToString());
                            // Offset 14 is register 55, the same register that "读远程脱扣次数" reads on
                            // its own, although here it is labelled "外部脱扣次数".
                            list_read_data.Add("外部脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 14).ToString());
                            list_read_data.Add("自检脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 16).ToString());
                            list_read_data.Add("总报警次数：" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 18).ToString());
                            list_read_data.Add("分合闸次数：" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 20).ToString());
                            break;
                        // The fault type (register 27) and trip flag (register 3) share this
                        // decoder. Bits 0 to 10 each produce one yes/no entry, and bits 11 to 15
                        // are ignored.
                        case "读故障类型":
                        case "读脱扣标志":
                            if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) % 2 == 1) list_read_data.Add("过载脱扣：是");
                            else list_read_data.Add("过载脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 1) % 2 == 1) list_read_data.Add("瞬时脱扣：是");
                            else list_read_data.Add("瞬时脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 2) % 2 == 1) list_read_data.Add("漏电脱扣：是");
                            else list_read_data.Add("漏电脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 3) % 2 == 1) list_read_data.Add("欠压脱扣：是");
                            else list_read_data.Add("欠压脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 4) % 2 == 1) list_read_data.Add("过压脱扣：是");
                            else list_read_data.Add("过压脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 5) % 2 == 1) list_read_data.Add("高过压脱扣：是");
                            else list_read_data.Add("高过压脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 6) % 2 == 1) list_read_data.Add("温度脱扣：是");
                            else list_read_data.Add("温度脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 7) % 2 == 1) list_read_data.Add("外部脱扣：是");
                            else list_read_data.Add("外部脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 8) % 2 == 1) list_read_data.Add("本地自检脱扣：是");
                            else list_read_data.Add("本地自检脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 9) % 2 == 1) list_read_data.Add("远程自检脱扣：是");
                            else list_read_data.Add("远程自检脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 10) % 2 == 1) list_read_data.Add("过功率脱扣：是");
                            else list_read_data.Add("过功率脱扣：否");
                            break;
                        // These single measurements occupy two registers and are decoded as 32-bit
                        // floats through ByteTransform.
                        case "读电流": list_read_data.Add(busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "读L极电流": list_read_data.Add(busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "读电压": list_read_data.Add(busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "读功率": list_read_data.Add(busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "读电量": list_read_data.Add(busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        case "读剩余电能": list_read_data.Add(busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString()); break;
                        // The combined read decodes floats at offsets 0, 6, 12 and 16, and 16-bit
                        // values at 4, 10, 20 and 22. These match registers 16, 19, 22, 24, 18,
                        // 21, 26 and 27.
                        case "读电量参数": list_read_data.Add("电流：" + busTcpClient.ByteTransform.TransSingle(Source_Data, 0).ToString());
                            // The (int) cast drops the fraction, so a raw leakage of 5012 shows as
                            // 50 here but as 50.12 in the single "读漏电电流" read. Frequency on the
                            // line below behaves the same way.
                            list_read_data.Add("漏电：" + (int)(busTcpClient.ByteTransform.TransUInt16(Source_Data, 4) / 100.0));
                            list_read_data.Add("电压：" + busTcpClient.ByteTransform.TransSingle(Source_Data, 6).ToString());
                            list_read_data.Add("温度：" + busTcpClient.ByteTransform.TransInt16(Source_Data, 10).ToString());
                            list_read_data.Add("功率：" + busTcpClient.ByteTransform.TransSingle(Source_Data, 12).ToString());
                            list_read_data.Add("电量：" + busTcpClient.ByteTransform.TransSingle(Source_Data, 16).ToString());
                            list_read_data.Add("频率：" + (int)(busTcpClient.ByteTransform.TransUInt16(Source_Data, 20) / 100.0));
                            // Offset 22 is register 27. Its bits are decoded with the same eleven
                            // labels as "读故障类型".
                            if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 22) % 2 == 1) list_read_data.Add("过载脱扣：是");
                            else list_read_data.Add("过载脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 22) >> 1) % 2 == 1) list_read_data.Add("瞬时脱扣：是");
                            else list_read_data.Add("瞬时脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 22) >> 2) % 2 == 1) list_read_data.Add("漏电脱扣：是");
                            else list_read_data.Add("漏电脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 22) >> 3) % 2 == 1) list_read_data.Add("欠压脱扣：是");
                            else list_read_data.Add("欠压脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 22) >> 4) % 2 == 1) list_read_data.Add("过压脱扣：是");
                            else list_read_data.Add("过压脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 22) >> 5) % 2 == 1) list_read_data.Add("高过压脱扣：是");
                            else list_read_data.Add("高过压脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 22) >> 6) % 2 == 1) list_read_data.Add("温度脱扣：是");
                            else list_read_data.Add("温度脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 22) >> 7) % 2 == 1) list_read_data.Add("外部脱扣：是");
                            else list_read_data.Add("外部脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 22) >> 8) % 2 == 1) list_read_data.Add("本地自检脱扣：是");
                            else list_read_data.Add("本地自检脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 22) >> 9) % 2 == 1) list_read_data.Add("远程自检脱扣：是");
                            else list_read_data.Add("远程自检脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 22) >> 10) % 2 == 1) list_read_data.Add("过功率脱扣：是");
                            else list_read_data.Add("过功率脱扣：否"); break;

                        // The time values are multiplied by 0.3 to give seconds, so a raw 10 is
                        // shown as 3s. The percentage values are shown raw with the "%In" suffix.
                        case "读过载保护参数": list_read_data.Add("冷却时间：" + ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0)) * 0.3).ToString() + "s");
                            list_read_data.Add("动作值：" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 2).ToString() + "%In");
                            list_read_data.Add("报警值：" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 4).ToString()+ "%In");
                            list_read_data.Add("过载时间整定值：" + ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 6)) * 0.3).ToString()+ "s");
                            // Handling modes 0 to 3 map to none, alarm, trip, and alarm plus trip.
                            // Any other value adds no entry. The same mapping appears in every
                            // protection-parameter case.
                            if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 8) == 0) list_read_data.Add("处理方式：不处理");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 8) == 1) list_read_data.Add("处理方式：报警");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 8) == 2) list_read_data.Add("处理方式：脱扣");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 8) == 3) list_read_data.Add("处理方式：报警+脱扣"); break;
                        // Two registers are read, but only the first is decoded as the action
                        // value in %In.
                        case "读瞬时保护参数": list_read_data.Add("动作值:" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString() + "%In"); break;
                        case "读欠压保护参数":
                        // Undervoltage and overvoltage share this four-register layout: action
                        // volts, alarm volts, trip time (×0.3 s) and handling mode.
                        case "读过压保护参数": list_read_data.Add("动作值:" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString() + "V");
                            list_read_data.Add("报警值:" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 2).ToString() + "V");
                            list_read_data.Add("脱扣时间:" + ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 4)) * 0.3).ToString() + "s");
                            if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 6) == 0) list_read_data.Add("处理方式：不处理");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 6) == 1) list_read_data.Add("处理方式：报警");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 6) == 2) list_read_data.Add("处理方式：脱扣");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 6) == 3) list_read_data.Add("处理方式：报警+脱扣"); break;
                        // The alarm value comes from the first register and the handling mode from
                        // the third (offset 4). The second register is not decoded.
                        case "读漏电保护参数": list_read_data.Add("报警值:" + busTcpClient.ByteTransform.TransUInt16(Source_Data, 0).ToString());
                            if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 4) == 0) list_read_data.Add("处理方式：不处理");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 4) == 1) list_read_data.Add("处理方式：报警");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 4) == 2) list_read_data.Add("处理方式：脱扣");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 4) == 3) list_read_data.Add("处理方式：报警+脱扣"); break;
                        case "读温度保护参数":
                        // Both temperature groups decode their first three registers as signed
                        // values, so settings below zero display correctly. The mode is read
                        // unsigned.
                        case "读端子温度保护参数": list_read_data.Add("动作值:" + busTcpClient.ByteTransform.TransInt16(Source_Data, 0).ToString() + "℃");
                            list_read_data.Add("报警值:" + busTcpClient.ByteTransform.TransInt16(Source_Data, 2).ToString() + "℃");
                            list_read_data.Add("脱扣时间:" + ((busTcpClient.ByteTransform.TransInt16(Source_Data, 4)) * 0.3).ToString() + "s");
                            if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 6) == 0) list_read_data.Add("处理方式：不处理");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 6) == 1) list_read_data.Add("处理方式：报警");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 6) == 2) list_read_data.Add("处理方式：脱扣");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 6) == 3) list_read_data.Add("处理方式：报警+脱扣"); break;
                        // Over-power settings use the same four-register layout as the temperature
                        // groups, with a "%" suffix.
                        case "读过功率保护参数": list_read_data.Add("动作值:" + busTcpClient.ByteTransform.TransInt16(Source_Data, 0).ToString() + "%");
                            list_read_data.Add("报警值:" + busTcpClient.ByteTransform.TransInt16(Source_Data, 2).ToString() + "%");
                            list_read_data.Add("脱扣时间:" + ((busTcpClient.ByteTransform.TransInt16(Source_Data, 4)) * 0.3).ToString() + "s");
                            if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 6) == 0) list_read_data.Add("处理方式：不处理");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 6) == 1) list_read_data.Add("处理方式：报警");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 6) == 2) list_read_data.Add("处理方式：脱扣");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 6) == 3) list_read_data.Add("处理方式：报警+脱扣"); break;
                        // Both timer groups decode three registers. The first becomes two separate
                        // hex bytes, the second a repeat mode and the third an action.
                        case "读定时功能1":
                        case "读定时功能2":
                            // Only element 0 of each temporary array is used. Source_Data[1] is
                            // output before Source_Data[0], so the low byte appears first.
                            byte[] temp_6_add = new byte[2] { Source_Data[1], 0 };
                            list_read_data.Add(temp_6_add[0].ToString("X2"));
                            temp_6_add = new byte[2] { Source_Data[0], 0 };
                            list_read_data.Add(temp_6_add[0].ToString("X2"));
                            // The second register is read high byte first. 0 means single, 1 means
                            // cycle, and any other value adds an error text instead of being
                            // skipped.
                            temp_6_add = new byte[2] { Source_Data[3], Source_Data[2] };
                            if (BitConverter.ToUInt16(temp_6_add, 0).ToString() == "0") list_read_data.Add("单次");
                            else if (BitConverter.ToUInt16(temp_6_add, 0).ToString() == "1") list_read_data.Add("循环");
                            else list_read_data.Add("循环模式读取错误");
                            // The third register is read high byte first. Codes 0, 1 and 2 map to
                            // off, open and close, and any other value adds an error text.
                            temp_6_add = new byte[2] { Source_Data[5], Source_Data[4] };
                            if (BitConverter.ToUInt16(temp_6_add, 0).ToString() == "0") list_read_data.Add("off");
                            else if (BitConverter.ToUInt16(temp_6_add, 0).ToString() == "1") list_read_data.Add("分闸");
                            else if (BitConverter.ToUInt16(temp_6_add, 0).ToString() == "2") list_read_data.Add("合闸");
                            else list_read_data.Add("处理方式读取错误");
                            break;

                        // The first register is shown as an unsigned number. The second register
                        // selects the action, decoded with the same byte swap as the timer groups.
                        case "读剩余电量":
                            byte[] temp_7_add = new byte[2] { Source_Data[1], Source_Data[0] };
                            list_read_data.Add(BitConverter.ToUInt16(temp_7_add, 0).ToString());
                            temp_7_add = new byte[2] { Source_Data[3], Source_Data[2] };
                            // The switch compares the decimal string of the swapped value, so code
                            // 2 matches "2". Any other value falls to the error text.
                            switch (BitConverter.ToUInt16(temp_7_add, 0).ToString())
                            {
                                case "0": list_read_data.Add("off"); break;
                                case "1": list_read_data.Add("分闸"); break;
                                case "2": list_read_data.Add("合闸"); break;
                                default: list_read_data.Add("处理方式错误"); break;
                            }
                            break;
                        // Only bits 0 to 3 are decoded, each as a yes/no entry.
                        case "读保护状态":
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) % 2) == 1) list_read_data.Add("报警指示：是");
                            else list_read_data.Add("报警指示：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 1) % 2 == 1) list_read_data.Add("预脱扣指示：是");
                            else list_read_data.Add("预脱扣指示：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 2) % 2 == 1) list_read_data.Add("脱扣指示：是");
                            else list_read_data.Add("脱扣指示：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 3) % 2 == 1) list_read_data.Add("通讯状态指示：是");
                            else list_read_data.Add("通讯状态指示：否");
                            break;
                        // Bits 0 to 7 are decoded as alarm flags, one entry per bit.
                        case "读报警状态":
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) % 2) == 1) list_read_data.Add("过载报警：是");
                            else list_read_data.Add("过载报警：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 1) % 2 == 1) list_read_data.Add("瞬时报警：是");
                            else list_read_data.Add("瞬时报警：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 2) % 2 == 1) list_read_data.Add("漏电报警：是");
                            else list_read_data.Add("漏电报警：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 3) % 2 == 1) list_read_data.Add("欠压报警：是");
                            else list_read_data.Add("欠压报警：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 4) % 2 == 1) list_read_data.Add("过压报警：是");
                            else list_read_data.Add("过压报警：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 5) % 2 == 1) list_read_data.Add("温度报警：是");
                            else list_read_data.Add("温度报警：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 6) % 2 == 1) list_read_data.Add("外部报警：是");
                            else list_read_data.Add("外部报警：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 7) % 2 == 1) list_read_data.Add("过功率报警：是");
                            else list_read_data.Add("过功率报警：否"); break;
                        // Bits 0 to 7 are decoded as pre-trip flags, following the same label
                        // order as the alarm flags.
                        case "读预脱扣标志":
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) % 2) == 1) list_read_data.Add("过载预脱扣：是");
                            else list_read_data.Add("过载预脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 1) % 2 == 1) list_read_data.Add("瞬时预脱扣：是");
                            else list_read_data.Add("瞬时预脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 2) % 2 == 1) list_read_data.Add("漏电预脱扣：是");
                            else list_read_data.Add("漏电预脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 3) % 2 == 1) list_read_data.Add("欠压预脱扣：是");
                            else list_read_data.Add("欠压预脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 4) % 2 == 1) list_read_data.Add("过压预脱扣：是");
                            else list_read_data.Add("过压预脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 5) % 2 == 1) list_read_data.Add("温度预脱扣：是");
                            else list_read_data.Add("温度预脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 6) % 2 == 1) list_read_data.Add("外部预脱扣：是");
                            else list_read_data.Add("外部预脱扣：否");
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) >> 7) % 2 == 1) list_read_data.Add("过功率预脱扣：是");
                            else list_read_data.Add("过功率预脱扣：否");
                            break;
                        // Four registers are read, giving baud rate, stop bits and parity, serial
                        // enable, and type. Each is reduced with % so every reply matches one
                        // branch.
                        case "读通讯参数":
                            // Only the low two bits choose the baud rate. For example, a raw 5
                            // gives 5 % 4 = 1, which shows "9600".
                            if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) % 4 == 0) list_read_data.Add("波特率：4800");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) % 4 == 1) list_read_data.Add("波特率：9600");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) % 4 == 2) list_read_data.Add("波特率：14400");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) % 4 == 3) list_read_data.Add("波特率：19200");
                            // In the second register, bit 0 selects stop bits: 1 gives two stop
                            // bits and 0 gives one.
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 2) % 2) == 1) list_read_data.Add("停止位：2");
                            else list_read_data.Add("停止位：1");
                            // Bits 1 and 2 of the same register choose the parity. For example, a
                            // raw 5 gives (5 >> 1) % 4 = 2, which shows "偶校验".
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 2) >> 1) % 4 == 0) list_read_data.Add("无校验");
                            else if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 2) >> 1) % 4 == 1) list_read_data.Add("奇校验");
                            else if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 2) >> 1) % 4 == 2) list_read_data.Add("偶校验");
                            else if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 2) >> 1) % 4 == 3) list_read_data.Add("校验读取错误");
                            // In the third register, bit 0 alone switches the serial port on or
                            // off.
                            if ((busTcpClient.ByteTransform.TransUInt16(Source_Data, 4) % 2 == 1)) list_read_data.Add("串口位使能");
                            else list_read_data.Add("串口位关闭");
                            // The low two bits of the fourth register choose the type. A value of
                            // 0 is reported as a read error rather than a type.
                            if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 6) % 4 == 0) list_read_data.Add("类型读取错误");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 6) % 4 == 1) list_read_data.Add("1P");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 6) % 4 == 2) list_read_data.Add("1PN");
                            else if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 6) % 4 == 3) list_read_data.Add("1PNL"); break;
                        // The six bytes are printed in reverse order, from Source_Data[5] down to
                        // Source_Data[0], each as two hex digits. A byte 0x21 appears as "21".
                        case "读出厂时间": list_read_data.Add(Source_Data[5].ToString("X2") + "年" + Source_Data[4].ToString("X2") + "月" + Source_Data[3].ToString("X2") + "日 "
                                                        + Source_Data[2].ToString("X2") + ":" + Source_Data[1].ToString("X2") + ":" + Source_Data[0].ToString("X2")); break;
                        // The breaker clock uses the same reversed byte layout and hex printing as
                        // the factory time.
                        case "读断路器时间": list_read_data.Add(Source_Data[5].ToString("X2") + "年" + Source_Data[4].ToString("X2") + "月" + Source_Data[3].ToString("X2") + "日 "
                                                        + Source_Data[2].ToString("X2") + ":" + Source_Data[1].ToString("X2") + ":" + Source_Data[0].ToString("X2")); break;
                        case "读软件版本号":
                            // The version register is converted to its decimal string before the
                            // digits are split.
                            string temp_8_add = (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0)).ToString();
                            // The first three decimal digits become "a.b.c", so 123 shows as
                            // "1.2.3". A value with fewer than three digits makes Substring throw,
                            // and the catch block reports it.
                            list_read_data.Add(temp_8_add.Substring(0, 1) + "." + temp_8_add.Substring(1, 1) + "." + temp_8_add.Substring(2, 1)); break;
                        // Both switch settings treat only 1 as on. Any other value shows as off.
                        case "上电合闸开关": if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) == 1) list_read_data.Add("开");
                            else list_read_data.Add("关");
                            break;
                        case "重合功能开关": if (busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) == 1) list_read_data.Add("开");
                            else list_read_data.Add("关");
                            break;
                        // The raw count is multiplied by 0.02, so a raw 50 shows as 1.
                        case "重合时间": list_read_data.Add((busTcpClient.ByteTransform.TransUInt16(Source_Data, 0) * 0.02).ToString()); break;
                        // The eight bytes of the four registers are joined in received order as
                        // sixteen hex digits, with no separators.
                        case "读设备ID": list_read_data.Add(Source_Data[0].ToString("X2") + Source_Data[1].ToString("X2") + Source_Data[2].ToString("X2")
                                                            + Source_Data[3].ToString("X2") + Source_Data[4].ToString("X2") + Source_Data[5].ToString("X2")
                                                            + Source_Data[6].ToString("X2") + Source_Data[7].ToString("X2")); break;

                        // Any command that reads successfully but has no decoding case gets this
                        // marker after the hex dump.
                        default: list_read_data.Add("无对应指令"); break;
                    }


                }
                else
                    list_read_data.Add(read.Message);
            }
            catch (Exception ex)
            {
                // Errors such as a reply shorter than the expected offsets are returned as two
                // entries, a retry message and the exception text, appended after any entries
                // already added.
                list_read_data.Add("接收数据出错，请重试！");
                list_read_data.Add(ex.Message);
            }

            // The list may hold entries from several stages together, for example the hex dump
            // plus the decoded entries added before an exception.
            return list_read_data;
        }
    }
}
