using HslCommunication;
using HslCommunication.ModBus;
using System;
using System.Collections.Generic;

namespace CommunicateDLL
{
    /// <summary>
    /// Modbus TCP front end for the 1P/1PN breaker, built on HslCommunication's ModbusTcpNet. The
    /// caller owns the connected client and passes it into every call, and this class keeps no
    /// state of its own. Address strings use the library's "x=N;" prefix to choose the Modbus
    /// function. For example, "x=4;36" reads input register 36 with function 04, and "x=3;340"
    /// reads holding register 340 with function 03.
    /// </summary>
    public class Class_1PN_TCP
    {
        #region 智能断路器控制
        /// <summary>
        /// 1P/1PN智能断路器控制
        /// </summary>
        /// <param name="function_type"></param>
        public void SmartCircuitBreakerControl(string function_type, ModbusTcpNet busTcpClient)
        {
            // Sends one control word to the command register. An unrecognised function_type
            // matches no case, so nothing is written, result stays null and no message box
            // appears. The values 0x0001, 0x0004, 0x0003 and 0x0011 are the same control words
            // Class_3PN writes to register 0x0250 over the serial link.
            OperateResult result = null;
            switch (function_type)
            {
                case "合闸":
                    // One single-register write per command. The breaker acts on the value
                    // written, so sending the same command twice repeats the action.
                    result = busTcpClient.Write("464", (ushort)0x0001);
                    break;
                case "分闸":
                    result = busTcpClient.Write("464", (ushort)0x0004);
                    break;
                case "强制分闸":
                    result = busTcpClient.Write("464", (ushort)0x0003);
                    break;
                case "自检":
                    result = busTcpClient.Write("464", (ushort)0x0011);
                    break;
                default:
                    break;
            }
            // Only a failed write is reported, through a modal box that blocks the calling thread
            // until dismissed. A successful write is silent.
            if (result != null && !result.IsSuccess)
            {
                System.Windows.Forms.MessageBox.Show("fail:" + result.Message);
            }
        }
        #endregion

        #region 对智能断路器数据的读取
        /// <summary>
        /// 对智能断路器数据的读取
        /// </summary>
        /// <param name="function_type"></param>
        public List<string> ReadData(string function_type, ModbusTcpNet busTcpClient)
        {
            // Created up front so that after the switch there is always a non-null result to test,
            // even when the default branch chose no read.
            OperateResult<byte[]> read = new OperateResult<byte[]>();
            List<string> message = new List<string>();

            // Register counts follow the value width: one register for a 16-bit value, two for a
            // float, more for parameter blocks. The decode switch below reads fixed byte offsets,
            // so a count here must not shrink unless the matching decode case shrinks with it.
            switch (function_type)
            {
                case "L端子温度":
                    read = busTcpClient.Read("x=4;36", 1);
                    break;
                case "N端子温度":
                    read = busTcpClient.Read("x=4;37", 1);
                    break;
                case "读温度":
                    read = busTcpClient.Read("x=4;21", 1);
                    break;
                case "读L极电流":
                    read = busTcpClient.Read("x=4;34", 2);
                    break;
                case "读功率":
                    read = busTcpClient.Read("x=4;22", 2);
                    break;
                case "读电量":
                    read = busTcpClient.Read("x=4;24", 2);
                    break;
                case "读电压":
                    read = busTcpClient.Read("x=4;19", 2);
                    break;
                case "读电流":
                    read = busTcpClient.Read("x=4;16", 2);
                    break;
                case "读频率":
                    read = busTcpClient.Read("x=4;26", 1);
                    break;
                case "读漏电电流":
                    read = busTcpClient.Read("x=4;18", 1);
                    break;
                case "读整定漏电电流":
                    read = busTcpClient.Read("x=3;340", 1);
                    break;
                case "读开关状态":
                    read = busTcpClient.Read("x=4;29", 1);
                    break;
                case "读电量参数":
                    // Reads input registers 16 to 27 in one request. A register's byte offset in
                    // the reply is (register - 16) * 2. That puts current (16) at 0, leakage (18)
                    // at 4, voltage (19) at 6, temperature (21) at 10, power (22) at 12, energy
                    // (24) at 16, frequency (26) at 20 and the trip word (27) at 22. These are the
                    // same registers the single reads above use.
                    read = busTcpClient.Read("x=4;16", 12);
                    break;
                case "读出厂时间":
                    read = busTcpClient.Read("x=3;474", 3);
                    break;
                case "读断路器时间":
                    read = busTcpClient.Read("x=3;336", 3);
                    break;
                case "读壳架电流":
                    read = busTcpClient.Read("x=3;481", 1);
                    break;
                case "读整定电流":
                    read = busTcpClient.Read("x=3;339", 1);
                    break;
                case "读额定电压":
                    read = busTcpClient.Read("x=3;341", 1);
                    break;
                case "读额定电流":
                    read = busTcpClient.Read("x=4;8", 1);
                    break;
                case "读设备ID":
                    read = busTcpClient.Read("x=4;30", 4);
                    break;
                case "读软件版本号":
                    read = busTcpClient.Read("x=3;465", 1);
                    break;
                case "读剩余电量":
                    read = busTcpClient.Read("x=3;409", 2);
                    break;
                case "读定时功能1":
                    read = busTcpClient.Read("x=3;401", 3);
                    break;
                case "读定时功能2":
                    read = busTcpClient.Read("x=3;404", 3);
                    break;
                case "读欠压保护参数":
                    read = busTcpClient.Read("x=3;373", 4);
                    break;
                case "读过压保护参数":
                    read = busTcpClient.Read("x=3;377", 4);
                    break;
                case "读温度保护参数":
                    read = busTcpClient.Read("x=3;385", 4);
                    break;
                case "读端子温度保护参数":
                    read = busTcpClient.Read("x=3;397", 4);
                    break;
                case "读漏电保护参数":
                    read = busTcpClient.Read("x=3;381", 4);
                    break;
                case "读直流欠压保护":
                    read = busTcpClient.Read("x=3;412", 4);
                    break;
                case "读直流过压保护":
                    read = busTcpClient.Read("x=3;416", 4);
                    break;
                case "读瞬时保护参数":
                    read = busTcpClient.Read("x=3;389", 2);
                    break;
                case "读过功率保护参数":
                    read = busTcpClient.Read("x=3;391", 4);
                    break;
                case "读过载保护参数":
                    read = busTcpClient.Read("x=3;368", 5);
                    break;
                case "读所有统计参数":
                    // Eleven counters in registers 48 to 58. They are decoded in the order of the
                    // label array in the matching case below.
                    read = busTcpClient.Read("x=4;48", 11);
                    break;
                case "读保护状态":
                    read = busTcpClient.Read("x=4;0", 1);
                    break;
                case "读报警状态":
                    read = busTcpClient.Read("x=4;1", 1);
                    break;
                case "读预脱扣标志":
                    read = busTcpClient.Read("x=4;2", 1);
                    break;
                case "读脱扣标志":
                    read = busTcpClient.Read("x=4;3", 1);
                    break;
                default:
                    message.Add("无效指令");
                    break;
            }
            // Decoding runs inside the try. A reply shorter than a case expects throws from
            // ByteTransform or from an array index and ends in the two error lines of the catch.
            try
            {
                // Success is judged by the message text rather than IsSuccess. The decode only
                // runs when the library's message is exactly "成功"; any other text takes the fail
                // branch.
                if (read.Message == "成功")
                {
                    var m = read.Content;

                    string hexString = "";
                    foreach (var item in m)
                    {
                        // The first entry is always the raw reply as space-separated hex after
                        // "success:", so the caller can display the frame ahead of the decoded
                        // values.
                        hexString += item.ToString("X2") + " ";
                    }
                    message.Add("success:" + hexString);

                    // First register, unsigned. Every request above asks for at least one
                    // register, so m holds at least two bytes and this read is valid in every
                    // case.
                    ushort word = busTcpClient.ByteTransform.TransUInt16(m, 0);
                    // Indexed by a processing-mode code 0 to 3. Every use below checks that the
                    // code is below 4 before indexing.
                    string[] mode = { "处理方式：不处理", "处理方式：报警", "处理方式：脱扣", "处理方式：报警+脱扣" };
                    switch (function_type)
                    {
                        case "L端子温度":
                        case "N端子温度":
                        case "读温度":
                            // Read signed so that temperatures below zero come out negative rather
                            // than close to 65535.
                            message.Add(busTcpClient.ByteTransform.TransInt16(m, 0).ToString());
                            break;
                        case "读壳架电流":
                        case "读整定电流":
                        case "读额定电压":
                        case "读额定电流":
                            message.Add(word.ToString());
                            break;
                        case "读L极电流":
                        case "读功率":
                        case "读电量":
                        case "读电压":
                        case "读电流":
                            // Two registers combined into an IEEE float. ByteTransform applies the
                            // client's configured byte and word order, so no manual swapping is
                            // done here, unlike in Class_3PN.
                            message.Add(busTcpClient.ByteTransform.TransSingle(m, 0).ToString());
                            break;
                        case "读整定漏电电流":
                        case "读漏电电流":
                        case "读频率":
                            // Scaled by 100: a raw 5000 shows as 50 and a raw 2500 as 25.
                            message.Add((word / 100.0).ToString());
                            break;
                        case "读开关状态":
                            // Only the exact value 1 counts as closed. Zero and every other value
                            // show as open.
                            message.Add(word == 1 ? "闭合" : "断开");
                            break;
                        case "读出厂时间":
                        case "读断路器时间":
                            // Each byte carries two BCD digits, so hex formatting prints them
                            // unchanged; a byte 0x24 prints "24". The three registers hold
                            // seconds, minutes, hours, day, month and year from m[0] to m[5], and
                            // the text is assembled in reverse of that order.
                            message.Add(m[5].ToString("X2") + "年" + m[4].ToString("X2") + "月" + m[3].ToString("X2") + "日 " + m[2].ToString("X2") + ":" + m[1].ToString("X2") + ":" + m[0].ToString("X2"));
                            break;
                        case "读设备ID":
                            // The eight bytes of four registers are printed in wire order with no
                            // separator, giving a 16-character ID.
                            message.Add(m[0].ToString("X2") + m[1].ToString("X2") + m[2].ToString("X2") + m[3].ToString("X2") + m[4].ToString("X2") + m[5].ToString("X2") + m[6].ToString("X2") + m[7].ToString("X2"));
                            break;
                        case "读软件版本号":
                            // The value's decimal digits become a dotted version padded to three
                            // digits: 123 gives "1.2.3" and 5 gives "0.0.5". A value of 1000 or
                            // more shows only its first three digits.
                            string version = word.ToString().PadLeft(3, '0');
                            message.Add(version.Substring(0, 1) + "." + version.Substring(1, 1) + "." + version.Substring(2, 1));
                            break;
                        case "读剩余电量":
                            message.Add(word.ToString());
                            // The second register is the processing mode for the remaining-energy
                            // check. Codes outside 0 to 3 produce an error line instead of
                            // throwing.
                            switch (busTcpClient.ByteTransform.TransUInt16(m, 2))
                            {
                                case 0: message.Add("不处理"); break;
                                case 1: message.Add("报警"); break;
                                case 2: message.Add("脱扣"); break;
                                case 3: message.Add("报警+脱扣"); break;
                                default: message.Add("处理方式错误"); break;
                            }
                            break;
                        case "读定时功能1":
                        case "读定时功能2":
                            // The low byte is printed before the high byte of the first register.
                            // The next two registers carry the cycle mode and the timer action.
                            message.Add(m[1].ToString("X2"));
                            message.Add(m[0].ToString("X2"));
                            switch (busTcpClient.ByteTransform.TransUInt16(m, 2))
                            {
                                case 0: message.Add("单次"); break;
                                case 1: message.Add("循环"); break;
                                default: message.Add("循环模式读取错误"); break;
                            }
                            switch (busTcpClient.ByteTransform.TransUInt16(m, 4))
                            {
                                case 0: message.Add("off"); break;
                                case 1: message.Add("分闸"); break;
                                case 2: message.Add("合闸"); break;
                                default: message.Add("处理方式读取错误"); break;
                            }
                            break;
                        case "读欠压保护参数":
                        case "读过压保护参数":
                            message.Add("动作值：" + word + "V");
                            message.Add("报警值：" + busTcpClient.ByteTransform.TransUInt16(m, 2) + "V");
                            // Trip time counts in 0.3 s steps, so a raw 10 shows as 3 s.
                            message.Add("脱扣时间：" + (busTcpClient.ByteTransform.TransUInt16(m, 4) * 0.3).ToString() + "s");
                            // A mode code above 3 prints an error line instead of indexing past
                            // the array.
                            message.Add(busTcpClient.ByteTransform.TransUInt16(m, 6) < 4 ? mode[busTcpClient.ByteTransform.TransUInt16(m, 6)] : "处理方式：Error");
                            break;
                        case "读直流欠压保护":
                        case "读直流过压保护":
                            message.Add("动作值：" + word + "%");
                            message.Add("报警值：" + busTcpClient.ByteTransform.TransUInt16(m, 2) + "%");
                            message.Add("脱扣时间：" + (busTcpClient.ByteTransform.TransUInt16(m, 4) * 0.3).ToString() + "s");
                            message.Add(busTcpClient.ByteTransform.TransUInt16(m, 6) < 4 ? mode[busTcpClient.ByteTransform.TransUInt16(m, 6)] : "处理方式：Error");
                            break;
                        case "读温度保护参数":
                        case "读端子温度保护参数":
                            // Temperature thresholds are read signed so that limits below zero are
                            // kept.
                            message.Add("动作值：" + busTcpClient.ByteTransform.TransInt16(m, 0) + "℃");
                            message.Add("报警值：" + busTcpClient.ByteTransform.TransInt16(m, 2) + "℃");
                            message.Add("脱扣时间：" + (busTcpClient.ByteTransform.TransUInt16(m, 4) * 0.3).ToString() + "s");
                            // Here an out-of-range mode adds no line at all, so this case can
                            // return one entry fewer than usual. The later cases that use the same
                            // guard behave the same way.
                            if (busTcpClient.ByteTransform.TransUInt16(m, 6) < 4) message.Add(mode[busTcpClient.ByteTransform.TransUInt16(m, 6)]);
                            break;
                        case "读过功率保护参数":
                            // These percentages are read signed, unlike the unsigned voltage
                            // limits above.
                            message.Add("动作值：" + busTcpClient.ByteTransform.TransInt16(m, 0) + "%");
                            message.Add("报警值：" + busTcpClient.ByteTransform.TransInt16(m, 2) + "%");
                            message.Add("脱扣时间：" + (busTcpClient.ByteTransform.TransUInt16(m, 4) * 0.3).ToString() + "s");
                            if (busTcpClient.ByteTransform.TransUInt16(m, 6) < 4) message.Add(mode[busTcpClient.ByteTransform.TransUInt16(m, 6)]);
                            break;
                        case "读漏电保护参数":
                            // Action and alarm values are printed raw, with no unit and no
                            // scaling.
                            message.Add("动作值:" + word);
                            message.Add("报警值：" + busTcpClient.ByteTransform.TransUInt16(m, 2));
                            // Leakage type is 0 to 2. Any other value adds no line, which shortens
                            // the list by one.
                            switch (busTcpClient.ByteTransform.TransUInt16(m, 4))
                            {
                                case 0: message.Add("漏电类型：AC型"); break;
                                case 1: message.Add("漏电类型：S型"); break;
                                case 2: message.Add("漏电类型：A型"); break;
                            }
                            if (busTcpClient.ByteTransform.TransUInt16(m, 6) < 4) message.Add(mode[busTcpClient.ByteTransform.TransUInt16(m, 6)]);
                            break;
                        case "读瞬时保护参数":
                            message.Add("动作值：" + word + "%In");
                            // The instantaneous block is only two registers long, so its mode code
                            // is the second register rather than the fourth.
                            if (busTcpClient.ByteTransform.TransUInt16(m, 2) < 4) message.Add(mode[busTcpClient.ByteTransform.TransUInt16(m, 2)]);
                            break;
                        case "读过载保护参数":
                            // The overload block begins with cooling time. That moves action,
                            // alarm, trip time and mode one register later than in the other
                            // protection blocks. Both times use 0.3 s steps.
                            message.Add("冷却时间：" + (word * 0.3).ToString() + "s");
                            message.Add("动作值：" + busTcpClient.ByteTransform.TransUInt16(m, 2) + "%In");
                            message.Add("报警值：" + busTcpClient.ByteTransform.TransUInt16(m, 4) + "%In");
                            message.Add("脱扣时间：" + (busTcpClient.ByteTransform.TransUInt16(m, 6) * 0.3).ToString() + "s");
                            if (busTcpClient.ByteTransform.TransUInt16(m, 8) < 4) message.Add(mode[busTcpClient.ByteTransform.TransUInt16(m, 8)]);
                            break;
                        case "读所有统计参数":
                            string[] statistic = { "总脱扣次数：", "过载脱扣次数：", "瞬时脱扣次数：", "漏电脱扣次数：", "欠压脱扣次数：", "过压脱扣次数：", "温度脱扣次数：", "外部脱扣次数：", "自检脱扣次数：", "总报警次数：", "分合闸次数：" };
                            // Counter i sits at byte i * 2, so the label order must match register
                            // order 48 to 58.
                            for (int i = 0; i < statistic.Length; i++)
                            {
                                message.Add(statistic[i] + busTcpClient.ByteTransform.TransUInt16(m, i * 2));
                            }
                            break;
                        case "读电量参数":
                            // Offsets follow the register layout given at the read request: a
                            // float takes four bytes and a 16-bit value two.
                            message.Add("电流：" + busTcpClient.ByteTransform.TransSingle(m, 0));
                            message.Add("漏电：" + (busTcpClient.ByteTransform.TransUInt16(m, 4) / 100.0).ToString());
                            message.Add("电压：" + busTcpClient.ByteTransform.TransSingle(m, 6));
                            message.Add("温度：" + busTcpClient.ByteTransform.TransInt16(m, 10));
                            message.Add("功率：" + busTcpClient.ByteTransform.TransSingle(m, 12));
                            message.Add("电量：" + busTcpClient.ByteTransform.TransSingle(m, 16));
                            message.Add("频率：" + (busTcpClient.ByteTransform.TransUInt16(m, 20) / 100.0).ToString());
                            // Register 27 has one bit per trip cause, starting with overload in
                            // bit 0.
                            ushort trip = busTcpClient.ByteTransform.TransUInt16(m, 22);
                            // (trip >> n) % 2 tests bit n. The same idiom decodes every flag word
                            // below.
                            message.Add("过载脱扣：" + (trip % 2 == 1 ? "是" : "否"));
                            message.Add("瞬时脱扣：" + ((trip >> 1) % 2 == 1 ? "是" : "否"));
                            message.Add("漏电脱扣：" + ((trip >> 2) % 2 == 1 ? "是" : "否"));
                            message.Add("欠压脱扣：" + ((trip >> 3) % 2 == 1 ? "是" : "否"));
                            message.Add("过压脱扣：" + ((trip >> 4) % 2 == 1 ? "是" : "否"));
                            message.Add("高过压脱扣：" + ((trip >> 5) % 2 == 1 ? "是" : "否"));
                            message.Add("温度脱扣：" + ((trip >> 6) % 2 == 1 ? "是" : "否"));
                            message.Add("外部脱扣：" + ((trip >> 7) % 2 == 1 ? "是" : "否"));
                            message.Add("本地自检脱扣：" + ((trip >> 8) % 2 == 1 ? "是" : "否"));
                            message.Add("远程自检脱扣：" + ((trip >> 9) % 2 == 1 ? "是" : "否"));
                            message.Add("过功率脱扣：" + ((trip >> 10) % 2 == 1 ? "是" : "否"));
                            break;
                        case "读保护状态":
                            // Only bits 0 to 3 of the protection state are shown.
                            message.Add("报警指示：" + (word % 2 == 1 ? "是" : "否"));
                            message.Add("预脱扣指示：" + ((word >> 1) % 2 == 1 ? "是" : "否"));
                            message.Add("脱扣指示：" + ((word >> 2) % 2 == 1 ? "是" : "否"));
                            message.Add("通讯状态指示：" + ((word >> 3) % 2 == 1 ? "是" : "否"));
                            break;
                        case "读报警状态":
                            message.Add("过载报警：" + (word % 2 == 1 ? "是" : "否"));
                            message.Add("漏电报警：" + ((word >> 2) % 2 == 1 ? "是" : "否"));
                            message.Add("欠压报警：" + ((word >> 3) % 2 == 1 ? "是" : "否"));
                            message.Add("过压报警：" + ((word >> 4) % 2 == 1 ? "是" : "否"));
                            message.Add("温度报警：" + ((word >> 5) % 2 == 1 ? "是" : "否"));
                            message.Add("外部报警：" + ((word >> 6) % 2 == 1 ? "是" : "否"));
                            message.Add("过功率报警：" + ((word >> 7) % 2 == 1 ? "是" : "否"));
                            message.Add("L端子温度报警：" + ((word >> 8) % 2 == 1 ? "是" : "否"));
                            message.Add("N端子温度报警：" + ((word >> 9) % 2 == 1 ? "是" : "否"));
                            message.Add("剩余电量报警：" + ((word >> 10) % 2 == 1 ? "是" : "否"));
                            message.Add("失压报警：" + ((word >> 11) % 2 == 1 ? "是" : "否"));
                            message.Add("停电报警：" + ((word >> 12) % 2 == 1 ? "是" : "否"));
                            message.Add("高过压报警：" + ((word >> 13) % 2 == 1 ? "是" : "否"));
                            break;
                        case "读预脱扣标志":
                            message.Add("过载预脱扣：" + (word % 2 == 1 ? "是" : "否"));
                            message.Add("欠压预脱扣：" + ((word >> 3) % 2 == 1 ? "是" : "否"));
                            message.Add("过压预脱扣：" + ((word >> 4) % 2 == 1 ? "是" : "否"));
                            message.Add("温度预脱扣：" + ((word >> 5) % 2 == 1 ? "是" : "否"));
                            message.Add("外部预脱扣：" + ((word >> 6) % 2 == 1 ? "是" : "否"));
                            message.Add("过功率预脱扣：" + ((word >> 7) % 2 == 1 ? "是" : "否"));
                            message.Add("L端子温度预脱扣：" + ((word >> 8) % 2 == 1 ? "是" : "否"));
                            message.Add("N端子温度预脱扣：" + ((word >> 9) % 2 == 1 ? "是" : "否"));
                            break;
                        case "读脱扣标志":
                            message.Add("过载脱扣：" + (word % 2 == 1 ? "是" : "否"));
                            message.Add("瞬时脱扣：" + ((word >> 1) % 2 == 1 ? "是" : "否"));
                            message.Add("漏电脱扣：" + ((word >> 2) % 2 == 1 ? "是" : "否"));
                            message.Add("欠压脱扣：" + ((word >> 3) % 2 == 1 ? "是" : "否"));
                            message.Add("过压脱扣：" + ((word >> 4) % 2 == 1 ? "是" : "否"));
                            message.Add("高过压脱扣：" + ((word >> 5) % 2 == 1 ? "是" : "否"));
                            message.Add("温度脱扣：" + ((word >> 6) % 2 == 1 ? "是" : "否"));
                            message.Add("外部脱扣：" + ((word >> 7) % 2 == 1 ? "是" : "否"));
                            // Bits 8 and 9 are read as a pair. Both clear means no self-test and
                            // both set means remote self-test. A mixed pair adds no line, so the
                            // list length varies by one.
                            if ((word >> 8) % 2 == 0 && (word >> 9) % 2 == 0)
                            {
                                message.Add("自检保护：无自检");
                            }
                            else if ((word >> 8) % 2 == 1 && (word >> 9) % 2 == 1)
                            {
                                message.Add("自检保护：远程自检");
                            }
                            message.Add("过功率脱扣：" + ((word >> 10) % 2 == 1 ? "是" : "否"));
                            message.Add("L端子温度脱扣：" + ((word >> 11) % 2 == 1 ? "是" : "否"));
                            message.Add("N端子温度脱扣：" + ((word >> 12) % 2 == 1 ? "是" : "否"));
                            message.Add("剩余电量脱扣：" + ((word >> 13) % 2 == 1 ? "是" : "否"));
                            break;
                        default:
                            message.Add("无对应指令");
                            break;
                    }
                }
                else
                {
                    // The library's message is passed through after "fail:" so the caller can show
                    // why the request failed.
                    message.Add("fail:" + read.Message);
                }
            }
            catch (Exception error)
            {
                // The fixed retry line comes first and the exception text second. Both follow
                // whatever lines the case had already added.
                message.Add("接收数据出错，请重试！");
                message.Add(error.Message);
            }
            return message;
        }
        #endregion
    }
}
