/*
 * Drives a breaker module over a caller-owned SerialPort using Modbus RTU style frames. Each
 * public method clears the port buffers, builds a frame from a command name and appends the CRC-16
 * from CRC16, either through ComTx or a direct Write. It then waits in Dellay while UI messages
 * keep running and reads whatever bytes have arrived. The reply comes back as a hex dump in a
 * List<string>, and the read methods add decoded fields taken from byte 3 onward: big-endian
 * integers rebuilt via BitConverter, and floats via HexToFloat. The class holds no state, and
 * calls on one port must not overlap, because each call starts by discarding pending bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CommunicateDLL
{
    /// <summary>
    /// Has no fields, so each call stands alone apart from what it leaves in the port. Results are
    /// lists of display strings, usually the raw hex dump first and decoded fields after it. Error
    /// paths add '接收数据出错，请重试！' plus the exception message, or '发送失败' when no frame was sent. The
    /// caller supplies moduleAddress as hex text, for example "01", and it is spliced into the
    /// frame text.
    /// </summary>
    public class Class_Assemble
    {
        #region 一、控制类
        
        /// <summary>
        /// 智能塑壳线路操作功能
        /// </summary>
        /// <param name="function_type">控制接口</param>
        /// <param name="com">串口</param>
        /// <returns></returns>
        public List<string> SmartCircuitBreakerControl(string function_type, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            // Sends one function 05 frame for the chosen line. The 合闸 names carry the value FF 00
            // and the 分闸 names carry 00 00, which is the on/off coding of a Modbus single-coil
            // write. The returned list holds the hex reply, or the error lines, and ends with the
            // 'Tx:' text of the frame without its CRC. For an unknown name it holds '发送失败'
            // followed by an empty string, because req stays empty.
            List<string> list = new List<string>();
            bool flag = false;
            // Clearing both buffers first drops stale bytes from an earlier exchange, so that the
            // BytesToRead count taken after the delay covers only this command's reply.
            com.DiscardOutBuffer();
            com.DiscardInBuffer();

            string req = string.Empty;
            switch (function_type)
            {
                case "线路1合闸":
                    // ComTx converts the text to bytes and appends the two CRC bytes before
                    // writing. req keeps the readable text without the CRC, for display in the
                    // result list.
                    ComTx(moduleAddress + " 05 75 31 FF 00", com);
                    req = "Tx:" + moduleAddress + " 05 75 31 FF 00";
                    flag = true;
                    break;
                case "线路2合闸":
                    ComTx(moduleAddress + " 05 75 33 FF 00", com);//控制线路2合闸
                    req = "Tx:" + moduleAddress + " 05 75 33 FF 00";
                    flag = true;
                    break;
                case "线路3合闸":
                    ComTx(moduleAddress + " 05 75 35 FF 00", com);//控制线路3合闸
                    req = "Tx:" + moduleAddress + " 05 75 35 FF 00";
                    flag = true;
                    break;
                case "线路1分闸":
                    ComTx(moduleAddress + " 05 75 32 00 00", com);//控制线路1分闸
                    req = "Tx:" + moduleAddress + " 05 75 32 00 00";
                    flag = true;
                    break;
                case "线路2分闸":
                    ComTx(moduleAddress + " 05 75 34 00 00", com);//控制线路2分闸
                    req = "Tx:" + moduleAddress + " 05 75 34 00 00";
                    flag = true;
                    break;
                case "线路3分闸":
                    ComTx(moduleAddress + " 05 75 36 00 00", com);//控制线路3分闸
                    req = "Tx:" + moduleAddress + " 05 75 36 00 00";
                    flag = true;
                    break;
            }
            // flag is set in every matching case, so the read below runs for any recognised name.
            // An unrecognised name skips the read and gets '发送失败' instead.
            if (flag)
            {
                try
                {
                    // The reply is not awaited by length. The method waits a fixed 200 ms and
                    // takes whatever has arrived, so a slow device produces a short or empty dump
                    // rather than an exception.
                    Dellay(200);
                    int n = com.BytesToRead;
                    byte[] buf = new byte[n];
                    com.Read(buf, 0, n);
                    string round = "";
                    foreach (byte b in buf)
                    {
                        // Each byte becomes two uppercase hex digits and a space, so bytes 0x01
                        // 0x05 give "01 05 ". The trailing space stays in the returned text.
                        round += b.ToString("X2") + " ";
                    }
                    list.Add("Rx:" + round);
                }
                catch (Exception e)
                {
                    // Only the read and the formatting sit inside the try. A closed port or a read
                    // failure lands here, and the list gets a retry hint plus the exception
                    // message.
                    list.Add("接收数据出错，请重试！");
                    list.Add(e.Message);
                }
            }
            else
            {
                list.Add("发送失败");
            }


            // The sent frame is added after the reply or error lines, so callers that read the
            // list by position find it last.
            list.Add(req);
            return list;
        }
        #endregion

        #region 1、数据读取
        /// <summary>
        /// 读取所有数据
        /// </summary>
        /// <param name="function_type">读取指令</param>
        /// <param name="com">串口</param>
        /// <returns></returns>
        public List<string> ReadData(string function_type, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            // Works in two phases. The first switch maps a command name to a function 03 read
            // frame (start register and register count). The second switch, run after the reply
            // arrives, decodes the data for the same name. flag holds ComTx's result, so a failed
            // write adds '发送失败'. Names that have no frame add '无此数据' or '无效指令' and leave flag
            // false, so the list ends with that line and then '发送失败'.
            bool flag = false;
            List<string> list = new List<string>();

            com.DiscardOutBuffer();
            com.DiscardInBuffer();

            // Each frame text is the address, the function byte, a two-byte start register and a
            // two-byte register count. For example, "01 03 4E 21 00 01" asks for one register from
            // 0x4E21, and ComTx appends two CRC bytes to make an 8-byte frame.
            switch (function_type)
            {
                #region 线路空开1参数
                case "空开状态":
                    flag = ComTx(moduleAddress + " 03 4E 21 00 01", com);
                    break;
                case "空开1告警":
                    flag = ComTx(moduleAddress + " 03 4E 22 00 02", com);
                    break;
                case "线路0读当前电量":
                    flag = ComTx(moduleAddress + " 03 4E 44 00 02", com);
                    break;
                case "线路0读前日电量":
                    flag = ComTx(moduleAddress + " 03 4E 46 00 02", com);
                    break;
                case "线路0读剩余电流":
                    flag = ComTx(moduleAddress + " 03 4E 3C 00 02", com);
                    break;
                case "线路0读功率因素":
                    flag = ComTx(moduleAddress + " 03 4E 42 00 02", com);
                    break;
                case "线路0读本次冻结时间":
                    flag = ComTx(moduleAddress + " 03 4E 66 00 02", com);
                    break;
                case "线路0读本次冻结电量":
                    flag = ComTx(moduleAddress + " 03 4E 68 00 02", com);
                    break;
                case "线路0读上次冻结时间":
                    flag = ComTx(moduleAddress + " 03 4E 6A 00 02", com);
                    break;
                case "线路0读上次冻结电量":
                    flag = ComTx(moduleAddress + " 03 4E 6C 00 02", com);
                    break;
                case "线路0读模块温度":
                    list.Add(function_type + ":无此数据");
                    break;
                case "线路0读无功功率":
                    flag = ComTx(moduleAddress + " 03 4E 40 00 02", com);
                    break;
                case "线路0读有功功率":
                    flag = ComTx(moduleAddress + " 03 4E 3E 00 02", com);
                    break;
                case "线路0读电压":
                    flag = ComTx(moduleAddress + " 03 4E 38 00 02", com);
                    break;
                case "线路0读电流":
                    flag = ComTx(moduleAddress + " 03 4E 3A 00 02", com);
                    break;
                case "线路0读所有":
                    // 0x36 asks for 54 registers from 0x4E38, which is 108 data bytes. The reply
                    // is 3 header bytes plus 108 plus 2 CRC bytes, 113 in all, and the 线路0读所有
                    // decoder indexes up to buf[110], the last data byte.
                    flag = ComTx(moduleAddress + " 03 4E 38 00 36", com);
                    break;
                case "线路0读空开状态":
                    list.Add(function_type + ":无此数据");
                    break;
                case "线路0读空开类型":
                    list.Add(function_type + ":无此数据");
                    break;
                case "线路0读额定电流":
                    list.Add(function_type + ":无此数据");
                    break;
                #endregion
                #region 线路空开2参数
                case "空开2告警":
                    flag = ComTx(moduleAddress + " 03 4E 24 00 02", com);
                    break;
                case "线路1读当前电量":
                    flag = ComTx(moduleAddress + " 03 4E D1 00 02", com);
                    break;
                case "线路1读前日电量":
                    list.Add(function_type + ":无此数据");
                    break;
                case "线路1读剩余电流":
                    flag = ComTx(moduleAddress + " 03 4E CA 00 01", com);
                    break;
                case "线路1读功率因素":
                    flag = ComTx(moduleAddress + " 03 4E CF 00 02", com);
                    break;
                case "线路1读本次冻结时间":
                    flag = ComTx(moduleAddress + " 03 4E D5 00 02", com);
                    break;
                case "线路1读本次冻结电量":
                    flag = ComTx(moduleAddress + " 03 4E D7 00 02", com);
                    break;
                case "线路1读上次冻结时间":
                    flag = ComTx(moduleAddress + " 03 4E D9 00 02", com);
                    break;
                case "线路1读上次冻结电量":
                    flag = ComTx(moduleAddress + " 03 4E DB 00 02", com);
                    break;
                case "线路1读模块温度":
                    flag = ComTx(moduleAddress + " 03 4E C6 00 01", com);
                    break;
                case "线路1读无功功率":
                    flag = ComTx(moduleAddress + " 03 4E CD 00 02", com);
                    break;
                case "线路1读有功功率":
                    flag = ComTx(moduleAddress + " 03 4E CB 00 02", com);
                    break;
                case "线路1读电压":
                    // Voltage is read as one register (count 00 01) and current as two (00 02).
                    // The decoders further down use 16-bit values for the first and 32-bit values
                    // for the second, so a count and its decoder must change together.
                    flag = ComTx(moduleAddress + " 03 4E C7 00 01", com);
                    break;
                case "线路1读电流":
                    flag = ComTx(moduleAddress + " 03 4E C8 00 02", com);
                    break;
                case "线路1读所有":
                    flag = ComTx(moduleAddress + " 03 4E C3 00 1A", com);
                    break;
                case "线路1读空开状态":
                    flag = ComTx(moduleAddress + " 03 4E C5 00 01", com);
                    break;
                case "线路1读空开类型":
                    flag = ComTx(moduleAddress + " 03 4E C3 00 01", com);
                    break;
                case "线路1读额定电流":
                    flag = ComTx(moduleAddress + " 03 4E C4 00 01", com);
                    break;
                #endregion
                #region 线路空开3参数
                case "空开3告警":
                    flag = ComTx(moduleAddress + " 03 4E 26 00 02", com);
                    break;
                case "线路2读当前电量":
                    flag = ComTx(moduleAddress + " 03 4F 27 00 02", com);
                    break;
                case "线路2读前日电量":
                    list.Add(function_type + ":无此数据");
                    break;
                case "线路2读剩余电流":
                    flag = ComTx(moduleAddress + " 03 4F 20 00 01", com);
                    break;
                case "线路2读功率因素":
                    flag = ComTx(moduleAddress + " 03 4F 25 00 02", com);
                    break;
                case "线路2读本次冻结时间":
                    flag = ComTx(moduleAddress + " 03 4F 2B 00 02", com);
                    break;
                case "线路2读本次冻结电量":
                    flag = ComTx(moduleAddress + " 03 4F 2D 00 02", com);
                    break;
                case "线路2读上次冻结时间":
                    flag = ComTx(moduleAddress + " 03 4F 2F 00 02", com);
                    break;
                case "线路2读上次冻结电量":
                    flag = ComTx(moduleAddress + " 03 4F 31 00 02", com);
                    break;
                case "线路2读模块温度":
                    flag = ComTx(moduleAddress + " 03 4F 1C 00 01", com);
                    break;
                case "线路2读无功功率":
                    flag = ComTx(moduleAddress + " 03 4F 23 00 02", com);
                    break;
                case "线路2读有功功率":
                    flag = ComTx(moduleAddress + " 03 4F 21 00 02", com);
                    break;
                case "线路2读电压":
                    flag = ComTx(moduleAddress + " 03 4F 1D 00 01", com);
                    break;
                case "线路2读电流":
                    flag = ComTx(moduleAddress + " 03 4F 1E 00 02", com);
                    break;
                case "线路2读所有":
                    flag = ComTx(moduleAddress + " 03 4F 19 00 1A", com);
                    break;
                case "线路2读空开状态":
                    flag = ComTx(moduleAddress + " 03 4F 1B 00 01", com);
                    break;
                case "线路2读空开类型":
                    flag = ComTx(moduleAddress + " 03 4F 19 00 01", com);
                    break;
                case "线路2读额定电流":
                    flag = ComTx(moduleAddress + " 03 4F 1A 00 01", com);
                    break;
                #endregion
                #region 线路空开4参数
                case "空开4告警":
                    flag = ComTx(moduleAddress + " 03 4E 28 00 02", com);
                    break;
                case "线路3读当前电量":
                    flag = ComTx(moduleAddress + " 03 4F 7D 00 02", com);
                    break;
                case "线路3读前日电量":
                    list.Add(function_type + ":无此数据");
                    break;
                case "线路3读剩余电流":
                    flag = ComTx(moduleAddress + " 03 4F 76 00 01", com);
                    break;
                case "线路3读功率因素":
                    flag = ComTx(moduleAddress + " 03 4F 7B 00 02", com);
                    break;
                case "线路3读本次冻结时间":
                    flag = ComTx(moduleAddress + " 03 4F 81 00 02", com);
                    break;
                case "线路3读本次冻结电量":
                    flag = ComTx(moduleAddress + " 03 4F 83 00 02", com);
                    break;
                case "线路3读上次冻结时间":
                    flag = ComTx(moduleAddress + " 03 4F 85 00 02", com);
                    break;
                case "线路3读上次冻结电量":
                    flag = ComTx(moduleAddress + " 03 4F 87 00 02", com);
                    break;
                case "线路3读模块温度":
                    flag = ComTx(moduleAddress + " 03 4F 72 00 01", com);
                    break;
                case "线路3读无功功率":
                    flag = ComTx(moduleAddress + " 03 4F 79 00 02", com);
                    break;
                case "线路3读有功功率":
                    flag = ComTx(moduleAddress + " 03 4F 77 00 02", com);
                    break;
                case "线路3读电压":
                    flag = ComTx(moduleAddress + " 03 4F 73 00 01", com);
                    break;
                case "线路3读电流":
                    flag = ComTx(moduleAddress + " 03 4F 74 00 02", com);
                    break;
                case "线路3读所有":
                    flag = ComTx(moduleAddress + " 03 4F 6F 00 1A", com);
                    break;
                case "线路3读空开状态":
                    flag = ComTx(moduleAddress + " 03 4F 71 00 01", com);
                    break;
                case "线路3读空开类型":
                    flag = ComTx(moduleAddress + " 03 4F 6F 00 01", com);
                    break;
                case "线路3读额定电流":
                    flag = ComTx(moduleAddress + " 03 4F 70 00 01", com);
                    break;
                #endregion
                case "空开5告警":
                    flag = ComTx(moduleAddress + " 03 4E 2A 00 02", com);
                    break;
                case "空开6告警":
                    flag = ComTx(moduleAddress + " 03 4E 2C 00 02", com);
                    break;
                case "读时间":
                    // Reads six registers from 0xA030, the block that SetTime writes for '设置时间'.
                    // The '读时间' decoder splits them into year, month, day, hour, minute and
                    // second.
                    flag = ComTx(moduleAddress + " 03 A0 30 00 06", com);
                    break;
                // An unknown name adds '无效指令', and because flag stays false it also gets '发送失败'.
                default:
                    list.Add("无效指令");
                    break;
            }
            if (flag)
            {
                try
                {
                    // The wait here is 400 ms, against 200 ms elsewhere in the class. Long
                    // replies, such as the 113-byte line-0 block, must arrive in full within it;
                    // otherwise the decoder indexes past the end of buf and ends up in the catch.
                    Dellay(400);
                    int n = com.BytesToRead;
                    byte[] buf = new byte[n];
                    com.Read(buf, 0, n);
                    string round = "";
                    foreach (byte b in buf)
                    {
                        round += b.ToString("X2") + " ";
                    }
                    // On this path the first entry is the name followed by the hex dump, and the
                    // decoded values follow it.
                    list.Add(function_type + ":" + round);

                    #region 2、解析数据
                    // Decoding assumes the usual register reply layout: buf[0] is the address,
                    // buf[1] the function, buf[2] the byte count, and data starts at buf[3].
                    // Two-byte values are built as {buf[k+1], buf[k]}, so BitConverter on a
                    // little-endian host takes buf[k] as the high byte; bytes 01 F4 give 500. A
                    // reply shorter than the indexes used throws IndexOutOfRangeException, which
                    // the catch turns into the retry message.
                    switch (function_type)
                    {
                        case "L端子温度":
                        case "N端子温度":
                        case "读温度":
                        case "读温度系数":
                            {
                                // ToInt16 keeps the sign, so bytes FF F6 give -10. Two consecutive
                                // registers are decoded, buf[3..4] and buf[5..6].
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                list.Add(BitConverter.ToInt16(buffer, 0).ToString());
                                byte[] buffer2 = new byte[] { buf[6], buf[5] };
                                list.Add(BitConverter.ToInt16(buffer2, 0).ToString());
                            }
                            break;
                        case "分合闸次数":
                        case "总报警次数":
                        case "读壳架电流":
                        case "读总脱扣次数":
                        case "读整定电流":
                        case "读欠压脱扣次数":
                        case "读温度脱扣次数":
                        case "读漏电脱扣次数":
                        case "读瞬时脱扣次数":
                        case "读自检脱扣次数":
                        case "读过压脱扣次数":
                        case "读过载脱扣次数":
                        case "读远程脱扣次数":
                        case "读额定电压":
                        case "读额定电流":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                // These are unsigned 16-bit counts or ratings, so bytes FF FF give
                                // 65535, not -1.
                                list.Add(BitConverter.ToUInt16(buffer, 0).ToString());
                            }
                            break;
                        case "自动重合闸":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                if (BitConverter.ToInt16(buffer, 0).ToString() == "0") list.Add("关");
                                else if (BitConverter.ToInt16(buffer, 0).ToString() == "1") list.Add("开");
                                else list.Add("Error");
                            }
                            break;
                        case "读保护状态":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                // Bit i is tested by shifting right by i and taking % 2. With the
                                // value 0x0005, bits 0 and 2 report 是 and bits 1 and 3 report 否.
                                // Every flag adds one line whether it is set or not, so the entry
                                // count is fixed.
                                if (BitConverter.ToUInt16(buffer, 0) % 2 == 1) list.Add("报警指示：是");
                                else list.Add("报警指示：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 1) % 2 == 1) list.Add("预脱扣指示：是");
                                else list.Add("预脱扣指示：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 2) % 2 == 1) list.Add("脱扣指示：是");
                                else list.Add("脱扣指示：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 3) % 2 == 1) list.Add("通讯状态指示：是");
                                else list.Add("通讯状态指示：否");
                            }
                            break;
                        case "读L极电流":
                        case "读剩余电能":
                        case "读功率":
                        case "读电压":
                        case "读电流":
                            // HexToFloat reads buf[3..6] as one big-endian IEEE single; bytes 41
                            // 20 00 00 give 10.
                            list.Add(HexToFloat(buf[3].ToString("X2") + buf[4].ToString("X2") + buf[5].ToString("X2") + buf[6].ToString("X2")).ToString());
                            break;
                        case "读电量":
                            list.Add(HexToFloat(buf[3].ToString("X2") + buf[4].ToString("X2") + buf[5].ToString("X2") + buf[6].ToString("X2")).ToString());
                            break;
                        case "读出厂时间":
                            // The bytes are printed as hex digits rather than converted, so 0x24
                            // shows as 24. The order runs from buf[8] for the year down to buf[3]
                            // for the seconds.
                            list.Add(buf[8].ToString("X2") + "年" + buf[7].ToString("X2") + "月" + buf[6].ToString("X2") + "日 " + buf[5].ToString("X2") + ":" + buf[4].ToString("X2") + ":" + buf[3].ToString("X2"));
                            break;
                        case "读剩余电量":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                list.Add(BitConverter.ToUInt16(buffer, 0).ToString());
                                buffer = new byte[] { buf[6], buf[5] };
                                switch (BitConverter.ToUInt16(buffer, 0).ToString())
                                {
                                    case "0":
                                        list.Add("off");
                                        break;
                                    case "1":
                                        list.Add("分闸");
                                        break;
                                    case "2":
                                        list.Add("合闸");
                                        break;
                                    default:
                                        list.Add("处理方式错误");
                                        break;
                                }
                            }
                            break;
                        case "读定时功能1":
                        case "读定时功能2":
                            {
                                // buf[4] and buf[3] are shown as raw hex. In the frame that
                                // SettingProtectParameter builds for the timers, command[7]
                                // carries the alarm-value digits and command[8] the action-value
                                // digits. Data starting at buf[3] follows that order, so the first
                                // entry here, buf[4], is the action-value byte.
                                byte[] bufKind = new byte[] { buf[4], 0x00 };
                                list.Add(bufKind[0].ToString("X2"));
                                byte[] bufCount = new byte[] { buf[3], 0x00 };
                                list.Add(bufCount[0].ToString("X2"));
                                byte[] bufMode = new byte[2] { buf[6], buf[5] };
                                if (BitConverter.ToUInt16(bufMode, 0).ToString() == "0")
                                {
                                    list.Add("单次");
                                }
                                else if (BitConverter.ToUInt16(bufMode, 0).ToString() == "1")
                                {
                                    list.Add("循环");
                                }
                                else
                                {
                                    list.Add("循环模式读取错误");
                                }
                                byte[] bufHandle = new byte[2] { buf[8], buf[7] };
                                if (BitConverter.ToUInt16(bufHandle, 0).ToString() == "0") list.Add("off");
                                else if (BitConverter.ToUInt16(bufHandle, 0).ToString() == "1") list.Add("分闸");
                                else if (BitConverter.ToUInt16(bufHandle, 0).ToString() == "2") list.Add("合闸");
                                else list.Add("处理方式读取错误");
                            }
                            break;
                        case "读开关状态":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                if (BitConverter.ToUInt16(buffer, 0) == 1) list.Add("闭合");
                                else list.Add("断开");
                            }
                            break;
                        case "读所有统计参数":
                            {
                                byte[] buffer1 = new byte[] { buf[4], buf[3] };
                                // Eleven consecutive big-endian unsigned counters from buf[3] to
                                // buf[24], in the fixed order of the labels. A reply must carry at
                                // least 25 bytes before its CRC for this case to finish.
                                list.Add("总脱扣次数：" + BitConverter.ToUInt16(buffer1, 0).ToString());
                                byte[] buffer2 = new byte[] { buf[6], buf[5] };
                                list.Add("过载脱扣次数：" + BitConverter.ToUInt16(buffer2, 0).ToString());
                                byte[] buffer3 = new byte[] { buf[8], buf[7] };
                                list.Add("瞬时脱扣次数：" + BitConverter.ToUInt16(buffer3, 0).ToString());
                                byte[] buffer4 = new byte[] { buf[10], buf[9] };
                                list.Add("漏电脱扣次数：" + BitConverter.ToUInt16(buffer4, 0).ToString());
                                byte[] buffer5 = new byte[] { buf[12], buf[11] };
                                list.Add("欠压脱扣次数：" + BitConverter.ToUInt16(buffer5, 0).ToString());
                                byte[] buffer6 = new byte[] { buf[14], buf[13] };
                                list.Add("过压脱扣次数：" + BitConverter.ToUInt16(buffer6, 0).ToString());
                                byte[] buffer7 = new byte[] { buf[16], buf[15] };
                                list.Add("温度脱扣次数：" + BitConverter.ToUInt16(buffer7, 0).ToString());
                                byte[] buffer8 = new byte[] { buf[18], buf[17] };
                                list.Add("外部脱扣次数：" + BitConverter.ToUInt16(buffer8, 0).ToString());
                                byte[] buffer9 = new byte[] { buf[20], buf[19] };
                                list.Add("自检脱扣次数：" + BitConverter.ToUInt16(buffer9, 0).ToString());
                                byte[] buffer10 = new byte[] { buf[22], buf[21] };
                                list.Add("总报警次数：" + BitConverter.ToUInt16(buffer10, 0).ToString());
                                byte[] buffer11 = new byte[] { buf[24], buf[23] };
                                list.Add("分合闸次数：" + BitConverter.ToUInt16(buffer11, 0).ToString());
                            }
                            break;
                        case "读报警状态":
                            {
                                byte[] buffer1 = new byte[] { buf[4], buf[3] };
                                // Eleven alarm flags, bits 0 to 10, each reported as 是 or 否 using
                                // the same shift-and-%2 test.
                                if (BitConverter.ToUInt16(buffer1, 0) % 2 == 1) list.Add("过载报警：是");
                                else list.Add("过载报警：否");
                                if ((BitConverter.ToUInt16(buffer1, 0) >> 1) % 2 == 1) list.Add("瞬时报警：是");
                                else list.Add("瞬时报警：否");
                                if ((BitConverter.ToUInt16(buffer1, 0) >> 2) % 2 == 1) list.Add("漏电报警：是");
                                else list.Add("漏电报警：否");
                                if ((BitConverter.ToUInt16(buffer1, 0) >> 3) % 2 == 1) list.Add("欠压报警：是");
                                else list.Add("欠压报警：否");
                                if ((BitConverter.ToUInt16(buffer1, 0) >> 4) % 2 == 1) list.Add("过压报警：是");
                                else list.Add("过压报警：否");
                                if ((BitConverter.ToUInt16(buffer1, 0) >> 5) % 2 == 1) list.Add("温度报警：是");
                                else list.Add("温度报警：否");
                                if ((BitConverter.ToUInt16(buffer1, 0) >> 6) % 2 == 1) list.Add("外部报警：是");
                                else list.Add("外部报警：否");
                                if ((BitConverter.ToUInt16(buffer1, 0) >> 7) % 2 == 1) list.Add("过功率报警：是");
                                else list.Add("过功率报警：否");
                                if ((BitConverter.ToUInt16(buffer1, 0) >> 8) % 2 == 1) list.Add("L端子温度报警：是");
                                else list.Add("L端子温度报警：否");
                                if ((BitConverter.ToUInt16(buffer1, 0) >> 9) % 2 == 1) list.Add("N端子温度报警：是");
                                else list.Add("N端子温度报警：否");
                                if ((BitConverter.ToUInt16(buffer1, 0) >> 10) % 2 == 1) list.Add("剩余电量报警：是");
                                else list.Add("剩余电量报警：否");
                            }
                            break;
                        case "读故障类型":
                        case "读脱扣标志":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                // Fourteen trip flags, bits 0 to 13. ReadFaultRecord decodes the
                                // same bit order from its stored records.
                                if (BitConverter.ToUInt16(buffer, 0) % 2 == 1) list.Add("过载脱扣：是");
                                else list.Add("过载脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 1) % 2 == 1) list.Add("瞬时脱扣：是");
                                else list.Add("瞬时脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 2) % 2 == 1) list.Add("漏电脱扣：是");
                                else list.Add("漏电脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 3) % 2 == 1) list.Add("欠压脱扣：是");
                                else list.Add("欠压脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 4) % 2 == 1) list.Add("过压脱扣：是");
                                else list.Add("过压脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 5) % 2 == 1) list.Add("高过压脱扣：是");
                                else list.Add("高过压脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 6) % 2 == 1) list.Add("温度脱扣：是");
                                else list.Add("温度脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 7) % 2 == 1) list.Add("外部脱扣：是");
                                else list.Add("外部脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 8) % 2 == 1) list.Add("本地自检脱扣：是");
                                else list.Add("本地自检脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 9) % 2 == 1) list.Add("远程自检脱扣：是");
                                else list.Add("远程自检脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 10) % 2 == 1) list.Add("过功率脱扣：是");
                                else list.Add("过功率脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 11) % 2 == 1) list.Add("L端子温度脱扣：是");
                                else list.Add("L端子温度脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 12) % 2 == 1) list.Add("N端子温度脱扣：是");
                                else list.Add("N端子温度脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 13) % 2 == 1) list.Add("剩余电量脱扣：是");
                                else list.Add("剩余电量脱扣：否");
                            }
                            break;
                        case "读整定漏电":
                        case "读漏电电流":
                        case "读频率":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                // The raw value is in hundredths, so 5000 shows as 50.
                                list.Add((BitConverter.ToUInt16(buffer, 0) / 100d).ToString());
                            }
                            break;
                        case "读时间":
                            {
                                // Six big-endian registers in the layout SetTime writes. Bytes 07
                                // D0 00 05 00 03 00 09 00 05 00 07 print as 2000年5月3日 9时5分7秒, with
                                // no zero padding.
                                string year = BitConverter.ToUInt16(new byte[] { buf[4], buf[3] }, 0).ToString();
                                string month = BitConverter.ToUInt16(new byte[] { buf[6], buf[5] }, 0).ToString();
                                string day = BitConverter.ToUInt16(new byte[] { buf[8], buf[7] }, 0).ToString();
                                string hour = BitConverter.ToUInt16(new byte[] { buf[10], buf[9] }, 0).ToString();
                                string minute = BitConverter.ToUInt16(new byte[] { buf[12], buf[11] }, 0).ToString();
                                string second = BitConverter.ToUInt16(new byte[] { buf[14], buf[13] }, 0).ToString();
                                list.Add(year + "年" + month + "月" + day + "日 " + hour + "时" + minute + "分" + second + "秒");
                            }
                            break;
                        case "读欠压保护参数":
                        case "读过压保护参数":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                list.Add("动作值：" + BitConverter.ToUInt16(buffer, 0).ToString() + "V");
                                byte[] buffer2 = new byte[] { buf[6], buf[5] };
                                list.Add("报警值：" + BitConverter.ToUInt16(buffer2, 0).ToString() + "V");
                                byte[] buffer3 = new byte[] { buf[8], buf[7] };
                                // The trip time counts 0.3 s steps, the inverse of the
                                // round(seconds / 0.3) the setting methods send. A raw 20 shows as
                                // 6s.
                                list.Add("脱扣时间：" + ((double)(BitConverter.ToUInt16(buffer3, 0) * 0.3)).ToString() + "s");
                                byte[] buffer4 = new byte[] { buf[10], buf[9] };
                                // Mode values 0 to 3 map to the four handling texts. Any other
                                // value adds no line, so the list is one entry shorter.
                                if (BitConverter.ToUInt16(buffer4, 0) == 0) list.Add("处理方式：不处理");
                                else if (BitConverter.ToUInt16(buffer4, 0) == 1) list.Add("处理方式：报警");
                                else if (BitConverter.ToUInt16(buffer4, 0) == 2) list.Add("处理方式：脱扣");
                                else if (BitConverter.ToUInt16(buffer4, 0) == 3) list.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读温度保护参数":
                        case "读端子温度保护参数":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                list.Add("动作值：" + BitConverter.ToInt16(buffer, 0).ToString() + "℃");
                                byte[] buffer2 = new byte[] { buf[6], buf[5] };
                                list.Add("报警值：" + BitConverter.ToInt16(buffer2, 0).ToString() + "℃");
                                byte[] buffer3 = new byte[] { buf[8], buf[7] };
                                list.Add("脱扣时间：" + ((double)(BitConverter.ToUInt16(buffer3, 0) * 0.3)).ToString() + "s");
                                byte[] buffer4 = new byte[] { buf[10], buf[9] };
                                if (BitConverter.ToUInt16(buffer4, 0) == 0) list.Add("处理方式：不处理");
                                else if (BitConverter.ToUInt16(buffer4, 0) == 1) list.Add("处理方式：报警");
                                else if (BitConverter.ToUInt16(buffer4, 0) == 2) list.Add("处理方式：脱扣");
                                else if (BitConverter.ToUInt16(buffer4, 0) == 3) list.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读温度标志位":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                // Only 0 and 1 produce a line; any other value adds nothing after
                                // the hex dump.
                                int value = BitConverter.ToUInt16(buffer, 0);
                                string b = value.ToString();
                                switch (b)
                                {
                                    case "0":
                                        list.Add("0-旧版");
                                        break;
                                    case "1":
                                        list.Add("1-新版");
                                        break;
                                }
                            }
                            break;
                        case "读温度检测标志位0027":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                int value = BitConverter.ToUInt16(buffer, 0);
                                string b = value.ToString();
                                switch (b)
                                {
                                    case "0":
                                        list.Add("0-不配置");
                                        break;
                                    case "1":
                                        list.Add("1-配置");
                                        break;
                                }
                            }
                            break;
                        case "读温度检测标志位01EA":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                int value = BitConverter.ToUInt16(buffer, 0);
                                string b = value.ToString();
                                switch (b)
                                {
                                    case "0":
                                        list.Add("0-不配置");
                                        break;
                                    case "1":
                                        list.Add("1-配置");
                                        break;
                                }
                            }
                            break;
                        case "读漏电保护参数":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                byte[] buffer2 = new byte[] { buf[6], buf[5] };
                                list.Add("报警值：" + BitConverter.ToUInt16(buffer2, 0).ToString());
                                byte[] buffer3 = new byte[] { buf[8], buf[7] };
                                byte[] buffer4 = new byte[] { buf[10], buf[9] };
                                if (BitConverter.ToUInt16(buffer4, 0) == 0) list.Add("处理方式：不处理");
                                else if (BitConverter.ToUInt16(buffer4, 0) == 1) list.Add("处理方式：报警");
                                else if (BitConverter.ToUInt16(buffer4, 0) == 2) list.Add("处理方式：脱扣");
                                else if (BitConverter.ToUInt16(buffer4, 0) == 3) list.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读电量参数":
                            {

                                // A mixed layout of floats and scaled integers: current as a float
                                // in buf[3..6], leakage in hundredths in buf[7..8], voltage as a
                                // float in buf[9..12], signed temperature in buf[13..14], power
                                // and energy as floats, frequency in hundredths in buf[23..24],
                                // and trip flags in buf[25..26]. Adding a field shifts every later
                                // offset.
                                list.Add("电流：" + HexToFloat(buf[3].ToString("X2") + buf[4].ToString("X2") + buf[5].ToString("X2") + buf[6].ToString("X2")).ToString());
                                byte[] buffer2 = new byte[] { buf[8], buf[7] };
                                list.Add("漏电：" + (BitConverter.ToUInt16(buffer2, 0) / 100d).ToString());
                                list.Add("电压：" + HexToFloat(buf[9].ToString("X2") + buf[10].ToString("X2") + buf[11].ToString("X2") + buf[12].ToString("X2")).ToString());
                                byte[] buffer3 = new byte[] { buf[14], buf[13] };
                                list.Add("温度：" + (BitConverter.ToInt16(buffer3, 0)).ToString());
                                list.Add("功率：" + HexToFloat(buf[15].ToString("X2") + buf[16].ToString("X2") + buf[17].ToString("X2") + buf[18].ToString("X2")).ToString());
                                list.Add("电量：" + HexToFloat(buf[19].ToString("X2") + buf[20].ToString("X2") + buf[21].ToString("X2") + buf[22].ToString("X2")).ToString());
                                byte[] buffer4 = new byte[] { buf[24], buf[23] };
                                list.Add("频率：" + (BitConverter.ToUInt16(buffer4, 0) / 100d).ToString());
                                byte[] buffer5 = new byte[] { buf[26], buf[25] };
                                if (BitConverter.ToUInt16(buffer5, 0) % 2 == 1) list.Add("过载脱扣：是");
                                else list.Add("过载脱扣：否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 1) % 2 == 1) list.Add("瞬时脱扣：是");
                                else list.Add("瞬时脱扣：否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 2) % 2 == 1) list.Add("漏电脱扣：是");
                                else list.Add("漏电脱扣：否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 3) % 2 == 1) list.Add("欠压脱扣：是");
                                else list.Add("欠压脱扣：否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 4) % 2 == 1) list.Add("过压脱扣：是");
                                else list.Add("过压脱扣：否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 5) % 2 == 1) list.Add("高过压脱扣：是");
                                else list.Add("高过压脱扣：否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 6) % 2 == 1) list.Add("温度脱扣：是");
                                else list.Add("温度脱扣：否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 7) % 2 == 1) list.Add("外部脱扣：是");
                                else list.Add("外部脱扣：否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 8) % 2 == 1) list.Add("本地自检脱扣：是");
                                else list.Add("本地自检脱扣：否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 9) % 2 == 1) list.Add("远程自检脱扣：是");
                                else list.Add("远程自检脱扣：否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 10) % 2 == 1) list.Add("过功率脱扣：是");
                                else list.Add("过功率脱扣：否");
                            }

                            break;
                        case "读瞬时保护参数":
                            {
                                byte[] buffer1 = new byte[] { buf[4], buf[3] };
                                // The action value is a plain unsigned register labelled as a
                                // percentage of In, with no scaling applied.
                                list.Add("动作值：" + BitConverter.ToUInt16(buffer1, 0) + "%In");
                                byte[] buffer2 = new byte[] { buf[6], buf[5] };
                                if (BitConverter.ToUInt16(buffer2, 0) == 0) list.Add("处理方式：不处理");
                                else if (BitConverter.ToUInt16(buffer2, 0) == 1) list.Add("处理方式：报警");
                                else if (BitConverter.ToUInt16(buffer2, 0) == 2) list.Add("处理方式：脱扣");
                                else if (BitConverter.ToUInt16(buffer2, 0) == 3) list.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读装置地址":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                list.Add(BitConverter.ToInt16(buffer, 0).ToString());
                            }
                            break;
                        case "读设备ID":
                            // Eight bytes, buf[3..10], joined as sixteen hex digits without
                            // spaces.
                            list.Add(buf[3].ToString("X2") + buf[4].ToString("X2") + buf[5].ToString("X2") + buf[6].ToString("X2")
                                + buf[7].ToString("X2") + buf[8].ToString("X2") + buf[9].ToString("X2") + buf[10].ToString("X2"));
                            break;
                        case "读软件版本号":
                            {
                                // The decimal digits of the value become a dotted version, so 123
                                // gives 1.2.3. A value below 100 has fewer than three digits,
                                // Substring throws, and the catch adds the retry message.
                                string str = BitConverter.ToUInt16(new byte[] { buf[4], buf[3] }, 0).ToString();
                                list.Add(str.Substring(0, 1) + "." + str.Substring(1, 1) + "." + str.Substring(2, 1));
                            }
                            break;
                        case "读过功率保护参数":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };//动作值
                                list.Add("动作值：" + BitConverter.ToInt16(buffer, 0).ToString() + "%");
                                byte[] buffer1 = new byte[] { buf[6], buf[5] };
                                list.Add("报警值：" + BitConverter.ToInt16(buffer1, 0).ToString() + "%");
                                byte[] buffer2 = new byte[] { buf[8], buf[7] };
                                list.Add("脱扣时间：" + ((double)(BitConverter.ToUInt16(buffer2, 0) * 0.3)).ToString() + "s");
                                byte[] buffer3 = new byte[] { buf[10], buf[9] };
                                if (BitConverter.ToUInt16(buffer3, 0) == 0) list.Add("处理方式：不处理");
                                else if (BitConverter.ToUInt16(buffer3, 0) == 1) list.Add("处理方式：报警");
                                else if (BitConverter.ToUInt16(buffer3, 0) == 2) list.Add("处理方式：脱扣");
                                else if (BitConverter.ToUInt16(buffer3, 0) == 3) list.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读过载保护参数":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                list.Add("冷却时间：" + ((double)(BitConverter.ToUInt16(buffer, 0) * 0.3)).ToString() + "s");
                                byte[] buffer1 = new byte[] { buf[6], buf[5] };
                                list.Add("动作值：" + BitConverter.ToUInt16(buffer1, 0).ToString() + "%In");
                                byte[] buffer2 = new byte[] { buf[8], buf[7] };
                                list.Add("报警值：" + BitConverter.ToUInt16(buffer2, 0).ToString() + "%In");
                                byte[] buffer3 = new byte[] { buf[10], buf[9] };
                                list.Add("脱扣时间：" + ((double)(BitConverter.ToUInt16(buffer3, 0) * 0.3)).ToString() + "s");
                                byte[] buffer4 = new byte[] { buf[12], buf[11] };
                                if (BitConverter.ToUInt16(buffer4, 0) == 0) list.Add("处理方式：不处理");
                                else if (BitConverter.ToUInt16(buffer4, 0) == 1) list.Add("处理方式：报警");
                                else if (BitConverter.ToUInt16(buffer4, 0) == 2) list.Add("处理方式：脱扣");
                                else if (BitConverter.ToUInt16(buffer4, 0) == 3) list.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读通讯参数":
                            {
                                byte[] buffer1 = new byte[] { buf[4], buf[3] };
                                // The baud index is taken % 4, so values above 3 wrap around; 5
                                // reports 9600.
                                if (BitConverter.ToUInt16(buffer1, 0) % 4 == 0) list.Add("波特率：4800");
                                else if (BitConverter.ToUInt16(buffer1, 0) % 4 == 1) list.Add("波特率：9600");
                                else if (BitConverter.ToUInt16(buffer1, 0) % 4 == 2) list.Add("波特率：14400");
                                else if (BitConverter.ToUInt16(buffer1, 0) % 4 == 3) list.Add("波特率：19200");
                                byte[] buffer2 = new byte[] { buf[6], buf[5] };
                                // Bit 0 gives the stop bits, and bits 1 and 2 give the parity. The
                                // value 0x0005 gives stop bits 2 and (5 >> 1) % 4 = 2, 偶校验.
                                if (BitConverter.ToUInt16(buffer2, 0) % 2 == 1) list.Add("停止位：2");
                                else list.Add("停止位：1");
                                if ((BitConverter.ToUInt16(buffer2, 0) >> 1) % 4 == 0) list.Add("无校验");
                                else if ((BitConverter.ToUInt16(buffer2, 0) >> 1) % 4 == 1) list.Add("奇校验");
                                else if ((BitConverter.ToUInt16(buffer2, 0) >> 1) % 4 == 2) list.Add("偶校验");
                                else if ((BitConverter.ToUInt16(buffer2, 0) >> 1) % 4 == 3) list.Add("校验读取错误");
                                byte[] buffer3 = new byte[] { buf[8], buf[7] };
                                if (BitConverter.ToUInt16(buffer3, 0) % 2 == 1) list.Add("串口位使能");
                                else list.Add("串口位关闭");
                                byte[] buffer4 = new byte[] { buf[10], buf[9] };
                                // 12 is tested ahead of the % 4 results: 12 gives 2P, 13 gives 1P,
                                // and 4 or 8 give the read-error text.
                                if (BitConverter.ToUInt16(buffer4, 0) % 4 == 0 && BitConverter.ToUInt16(buffer4, 0) != 12) list.Add("类型读取错误");
                                else if (BitConverter.ToUInt16(buffer4, 0) % 4 == 1) list.Add("1P");
                                else if (BitConverter.ToUInt16(buffer4, 0) % 4 == 2) list.Add("1PN");
                                else if (BitConverter.ToUInt16(buffer4, 0) % 4 == 3) list.Add("1PNL");
                                else if (BitConverter.ToUInt16(buffer4, 0) == 12) list.Add("2P");

                            }
                            break;
                        case "读预脱扣标志":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                if (BitConverter.ToUInt16(buffer, 0) % 2 == 1) list.Add("过载预脱扣：是");
                                else list.Add("过载预脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 1) % 2 == 1) list.Add("瞬时预脱扣：是");
                                else list.Add("瞬时预脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 2) % 2 == 1) list.Add("漏电预脱扣：是");
                                else list.Add("漏电预脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 3) % 2 == 1) list.Add("欠压预脱扣：是");
                                else list.Add("欠压预脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 4) % 2 == 1) list.Add("过压预脱扣：是");
                                else list.Add("过压预脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 5) % 2 == 1) list.Add("温度预脱扣：是");
                                else list.Add("温度预脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 6) % 2 == 1) list.Add("外部预脱扣：是");
                                else list.Add("外部预脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 7) % 2 == 1) list.Add("过功率预脱扣：是");
                                else list.Add("过功率预脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 8) % 2 == 1) list.Add("L端子温度预脱扣：是");
                                else list.Add("L端子温度预脱扣：否");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 9) % 2 == 1) list.Add("N端子温度预脱扣：是");
                                else list.Add("N端子温度预脱扣：否");
                            }
                            break;
                        case "空开状态":
                            {
                                byte[] buffer = new byte[] { buf[4], buf[3] };
                                // Bits 1 to 7 map to 空开1 to 空开7, and bit 0 is not reported. The
                                // value 0x0006 gives 空开1合位 and 空开2合位, and the rest report 分位.
                                if ((BitConverter.ToUInt16(buffer, 0) >> 1) % 2 == 1) list.Add("空开1合位");
                                else list.Add("空开1分位");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 2) % 2 == 1) list.Add("空开2合位");
                                else list.Add("空开2分位");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 3) % 2 == 1) list.Add("空开3合位");
                                else list.Add("空开3分位");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 4) % 2 == 1) list.Add("空开4合位");
                                else list.Add("空开4分位");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 5) % 2 == 1) list.Add("空开5合位");
                                else list.Add("空开5分位");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 6) % 2 == 1) list.Add("空开6合位");
                                else list.Add("空开6分位");
                                if ((BitConverter.ToUInt16(buffer, 0) >> 7) % 2 == 1) list.Add("空开7合位");
                                else list.Add("空开7分位");
                            }
                            break;
                        case "空开1告警":
                        case "空开2告警":
                        case "空开3告警":
                        case "空开4告警":
                        case "空开5告警":
                        case "空开6告警":
                            {
                                // The 4-byte array holds the reply data reversed, but ToUInt16
                                // reads only its first two bytes, buf[6] and buf[5]. The flags
                                // therefore come from the second register, with buf[5] high and
                                // buf[6] low, and buf[3..4] are not decoded. Substring(0, 3) turns
                                // '空开1告警' into '空开1' as the prefix of all 16 lines.
                                byte[] buffer5 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                                if (BitConverter.ToUInt16(buffer5, 0) % 2 == 1) list.Add(function_type.Substring(0, 3) + ":短路报警_是");
                                else list.Add(function_type.Substring(0, 3) + ":短路报警_否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 1) % 2 == 1) list.Add(function_type.Substring(0, 3) + ":浪涌报警_是");
                                else list.Add(function_type.Substring(0, 3) + ":浪涌报警_否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 2) % 2 == 1) list.Add(function_type.Substring(0, 3) + ":过载报警_是");
                                else list.Add(function_type.Substring(0, 3) + ":过载报警_否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 3) % 2 == 1) list.Add(function_type.Substring(0, 3) + ":温度报警_是");
                                else list.Add(function_type.Substring(0, 3) + ":温度报警_否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 4) % 2 == 1) list.Add(function_type.Substring(0, 3) + ":漏电报警_是");
                                else list.Add(function_type.Substring(0, 3) + ":漏电报警_否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 5) % 2 == 1) list.Add(function_type.Substring(0, 3) + ":过流报警_是");
                                else list.Add(function_type.Substring(0, 3) + ":过流报警_否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 6) % 2 == 1) list.Add(function_type.Substring(0, 3) + ":过压报警_是");
                                else list.Add(function_type.Substring(0, 3) + ":过压报警_否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 7) % 2 == 1) list.Add(function_type.Substring(0, 3) + ":漏电保护_异常");
                                else list.Add(function_type.Substring(0, 3) + ":漏电保护_正常");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 8) % 2 == 1) list.Add(function_type.Substring(0, 3) + ":漏电保护自检未完成_是");
                                else list.Add(function_type.Substring(0, 3) + ":漏电保护自检未完成_否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 9) % 2 == 1) list.Add(function_type.Substring(0, 3) + ":输入缺相报警_是");
                                else list.Add(function_type.Substring(0, 3) + ":输入缺相报警_否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 10) % 2 == 1) list.Add(function_type.Substring(0, 3) + ":打火报警_是");
                                else list.Add(function_type.Substring(0, 3) + ":打火报警_否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 11) % 2 == 1) list.Add(function_type.Substring(0, 3) + ":欠压报 警_是");
                                else list.Add(function_type.Substring(0, 3) + ":欠压报 警_否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 12) % 2 == 1) list.Add(function_type.Substring(0, 3) + ":过压预警_是");
                                else list.Add(function_type.Substring(0, 3) + ":过压预警_否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 13) % 2 == 1) list.Add(function_type.Substring(0, 3) + ":欠压预警_是");
                                else list.Add(function_type.Substring(0, 3) + ":欠压预警_否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 14) % 2 == 1) list.Add(function_type.Substring(0, 3) + ":漏电预警_是");
                                else list.Add(function_type.Substring(0, 3) + ":漏电预警_否");
                                if ((BitConverter.ToUInt16(buffer5, 0) >> 15) % 2 == 1) list.Add(function_type.Substring(0, 3) + ":过流预警_是");
                                else list.Add(function_type.Substring(0, 3) + ":过流预警_否");

                            }

                            break;
                        case "线路0读上次冻结时间":
                        case "线路0读本次冻结时间":
                        case "线路1读上次冻结时间":
                        case "线路1读本次冻结时间":
                        case "线路2读上次冻结时间":
                        case "线路2读本次冻结时间":
                        case "线路3读上次冻结时间":
                        case "线路3读本次冻结时间":
                            {
                                // buf[3..6] form a big-endian unsigned count of seconds since the
                                // Unix epoch, converted by ConvertTimeSpanToDateTime with no
                                // time-zone shift. Substring(4) drops the '线路N读' prefix, so
                                // '线路1读本次冻结时间' is labelled '本次冻结时间'. The long date and time
                                // strings follow the current culture and are joined with no
                                // separator.
                                DateTime dt = ConvertTimeSpanToDateTime(BitConverter.ToUInt32(new byte[] { buf[6], buf[5], buf[4], buf[3] }, 0));
                                list.Add(function_type.Substring(4) + "_" + dt.ToLongDateString() + dt.ToLongTimeString());
                            }
                            break;
                        case "线路0读上次冻结电量":
                        case "线路0读当前电量":
                        case "线路0读前日电量":
                        case "线路0读剩余电流":
                        case "线路0读功率因素":
                        case "线路0读无功功率":
                        case "线路0读有功功率":
                        case "线路0读电压":
                        case "线路0读电流":
                        case "线路0读本次冻结电量":

                        case "线路1读上次冻结电量":
                        case "线路1读当前电量":
                        case "线路1读本次冻结电量":
                        case "线路2读上次冻结电量":
                        case "线路2读当前电量":
                        case "线路2读本次冻结电量":
                        case "线路3读上次冻结电量":
                        case "线路3读当前电量":
                        case "线路3读本次冻结电量":
                            list.Add(function_type.Substring(4) + "_" + HexToFloat(buf[3].ToString("X2") + buf[4].ToString("X2") + buf[5].ToString("X2") + buf[6].ToString("X2")).ToString());
                            break;
                        case "线路0读模块温度":
                        case "线路0读空开状态":
                        case "线路0读空开类型":
                        case "线路0读额定电流":
                            list.Add(function_type + "_无此数据");
                            break;
                        case "线路0读所有":
                            {
                                // The offsets follow from the start register: data byte k belongs
                                // to register 0x4E38 + (k - 3) / 2. buf[3] is voltage at 0x4E38,
                                // buf[7] is current at 0x4E3A, and so on, two registers per float.
                                list.Add("电压_" + HexToFloat(buf[3].ToString("X2") + buf[4].ToString("X2") + buf[5].ToString("X2") + buf[6].ToString("X2")).ToString());
                                list.Add("电流_" + HexToFloat(buf[7].ToString("X2") + buf[8].ToString("X2") + buf[9].ToString("X2") + buf[10].ToString("X2")).ToString());
                                list.Add("剩余电流_" + HexToFloat(buf[11].ToString("X2") + buf[12].ToString("X2") + buf[13].ToString("X2") + buf[14].ToString("X2")).ToString());
                                list.Add("有功功率_" + HexToFloat(buf[15].ToString("X2") + buf[16].ToString("X2") + buf[17].ToString("X2") + buf[18].ToString("X2")).ToString());
                                list.Add("无功功率_" + HexToFloat(buf[19].ToString("X2") + buf[20].ToString("X2") + buf[21].ToString("X2") + buf[22].ToString("X2")).ToString());
                                list.Add("功率因数_" + HexToFloat(buf[23].ToString("X2") + buf[24].ToString("X2") + buf[25].ToString("X2") + buf[26].ToString("X2")).ToString());
                                list.Add("当前电量_" + HexToFloat(buf[27].ToString("X2") + buf[28].ToString("X2") + buf[29].ToString("X2") + buf[30].ToString("X2")).ToString());
                                list.Add("前日电量_" + HexToFloat(buf[31].ToString("X2") + buf[32].ToString("X2") + buf[33].ToString("X2") + buf[34].ToString("X2")).ToString());
                                // buf[95] maps to 0x4E38 + 46 = 0x4E66, the register that
                                // 线路0读本次冻结时间 reads on its own, and buf[103] maps to 0x4E6A. Bytes
                                // 35 to 94 are not decoded.
                                DateTime dt = ConvertTimeSpanToDateTime(BitConverter.ToUInt32(new byte[] { buf[98], buf[97], buf[96], buf[95] }, 0));
                                list.Add("本次冻结时间_" + dt.ToLongDateString() + dt.ToLongTimeString());
                                list.Add("本次冻结电量_" + HexToFloat(buf[99].ToString("X2") + buf[100].ToString("X2") + buf[101].ToString("X2") + buf[102].ToString("X2")).ToString());
                                dt = ConvertTimeSpanToDateTime(BitConverter.ToUInt32(new byte[] { buf[106], buf[105], buf[104], buf[103] }, 0));
                                list.Add("上次冻结时间_" + dt.ToLongDateString() + dt.ToLongTimeString());
                                list.Add("上次冻结电量_" + HexToFloat(buf[107].ToString("X2") + buf[108].ToString("X2") + buf[109].ToString("X2") + buf[110].ToString("X2")).ToString());
                            }
                            break;
                        case "线路1读前日电量":
                        case "线路2读前日电量":
                        case "线路3读前日电量":
                            list.Add(function_type + "_无此数据");
                            break;
                        case "线路1读剩余电流":
                        case "线路1读电压":
                        case "线路2读剩余电流":
                        case "线路2读电压":
                        case "线路3读剩余电流":
                        case "线路3读电压":
                            {
                                // Voltage and residual current come as one unsigned register in
                                // tenths, so a raw 2205 shows as 220.5.
                                float num1 = BitConverter.ToUInt16(new byte[] { buf[4], buf[3] }, 0);
                                list.Add(function_type.Substring(4) + "_" + (num1 / 10).ToString());
                            }
                            break;
                        case "线路1读功率因素":
                        case "线路2读功率因素":
                        case "线路3读功率因素":
                            {
                                // The power factor is a 32-bit unsigned value in thousandths, so a
                                // raw 985 shows as 0.985.
                                float num1 = BitConverter.ToUInt32(new byte[] { buf[6], buf[5], buf[4], buf[3] }, 0);
                                list.Add(function_type.Substring(4) + "_" + (num1 / 1000).ToString());
                            }
                            break;
                        case "线路1读所有":
                        case "线路2读所有":
                        case "线路3读所有":
                            {
                                // Offsets mirror the single reads relative to the block start.
                                // Type is at buf[3], rated current buf[5], state buf[7],
                                // temperature buf[9], voltage buf[11], current (32-bit)
                                // buf[13..16], residual current buf[17], the two powers
                                // buf[19..26], power factor buf[27..30] and energy (float)
                                // buf[31..34]. buf[35..38] are skipped, and the freeze pairs start
                                // at buf[39].
                                byte[] type = new byte[] { buf[4], buf[3] };
                                if (BitConverter.ToUInt16(type, 0).ToString() == "0") list.Add("空开类型_1P");
                                else if (BitConverter.ToUInt16(type, 0).ToString() == "1") list.Add("空开类型_2P");
                                else if (BitConverter.ToUInt16(type, 0).ToString() == "2") list.Add("空开类型_3/4P");
                                byte[] current_Value = new byte[] { buf[6], buf[5] };
                                list.Add("额定电流_" + BitConverter.ToUInt16(current_Value, 0).ToString());
                                byte[] state = new byte[] { buf[8], buf[7] };
                                if (BitConverter.ToUInt16(state, 0).ToString() == "1") list.Add("合闸状态_合闸");
                                else if (BitConverter.ToUInt16(state, 0).ToString() == "2") list.Add("合闸状态_跳闸");
                                byte[] temp = new byte[] { buf[10], buf[9] };
                                list.Add("模块温度_" + BitConverter.ToUInt16(temp, 0).ToString());
                                float num1 = BitConverter.ToUInt16(new byte[] { buf[12], buf[11] }, 0);
                                list.Add("电压_" + (num1 / 10).ToString());
                                num1 = BitConverter.ToUInt32(new byte[] { buf[16], buf[15], buf[14], buf[13] }, 0);
                                // Current is 32-bit in hundredths, so a raw 1234 shows as 12.34.
                                list.Add("电流_" + (num1 / 100).ToString());
                                num1 = BitConverter.ToUInt16(new byte[] { buf[18], buf[17] }, 0);
                                list.Add("剩余电流_" + (num1 / 10).ToString());
                                byte[] value1 = new byte[] { buf[22], buf[21], buf[20], buf[19] };
                                // Active and reactive power are 32-bit unsigned and printed
                                // without scaling, unlike voltage, current and power factor in the
                                // same block.
                                list.Add("有功功率_" + BitConverter.ToUInt32(value1, 0).ToString());
                                byte[] value2 = new byte[] { buf[26], buf[25], buf[24], buf[23] };
                                list.Add("无功功率_" + BitConverter.ToUInt32(value2, 0).ToString());
                                num1 = BitConverter.ToUInt32(new byte[] { buf[30], buf[29], buf[28], buf[27] }, 0);
                                list.Add("功率因素_" + (num1 / 1000).ToString());
                                list.Add("当前电量_" + HexToFloat(buf[31].ToString("X2") + buf[32].ToString("X2") + buf[33].ToString("X2") + buf[34].ToString("X2")).ToString());
                                DateTime dt = ConvertTimeSpanToDateTime(BitConverter.ToUInt32(new byte[] { buf[42], buf[41], buf[40], buf[39] }, 0));
                                list.Add("本次冻结时间_" + dt.ToLongDateString() + dt.ToLongTimeString());
                                list.Add("本次冻结电量_" + HexToFloat(buf[43].ToString("X2") + buf[44].ToString("X2") + buf[45].ToString("X2") + buf[46].ToString("X2")).ToString());
                                dt = ConvertTimeSpanToDateTime(BitConverter.ToUInt32(new byte[] { buf[50], buf[49], buf[48], buf[47] }, 0));
                                list.Add("上次冻结时间_" + dt.ToLongDateString() + dt.ToLongTimeString());
                                list.Add("上次冻结电量_" + HexToFloat(buf[51].ToString("X2") + buf[52].ToString("X2") + buf[53].ToString("X2") + buf[54].ToString("X2")).ToString());
                            }
                            break;
                        case "线路1读无功功率":
                        case "线路1读有功功率":
                        case "线路2读无功功率":
                        case "线路2读有功功率":
                        case "线路3读无功功率":
                        case "线路3读有功功率":
                            {
                                byte[] value = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                                list.Add(function_type.Substring(4) + "_" + BitConverter.ToUInt32(value, 0).ToString());
                            }
                            break;
                        case "线路1读模块温度":
                        case "线路1读额定电流":
                        case "线路2读模块温度":
                        case "线路2读额定电流":
                        case "线路3读模块温度":
                        case "线路3读额定电流":
                            {
                                byte[] value = new byte[] { buf[4], buf[3] };
                                list.Add(function_type.Substring(4) + "_" + BitConverter.ToUInt16(value, 0).ToString());
                            }
                            break;
                        case "线路1读电流":
                        case "线路2读电流":
                        case "线路3读电流":
                            {
                                float num = (float)BitConverter.ToUInt32(new byte[] { buf[6], buf[5], buf[4], buf[3] }, 0);
                                list.Add(function_type.Substring(4) + "_" + (num / 100).ToString());
                            }
                            break;
                        case "线路1读空开状态":
                        case "线路2读空开状态":
                        case "线路3读空开状态":
                            {
                                byte[] value = new byte[] { buf[4], buf[3] };
                                // 1 shows 合闸 and 2 shows 跳闸; any other value adds no line.
                                if (BitConverter.ToUInt16(value, 0).ToString() == "1") list.Add(function_type.Substring(4) + "_合闸");
                                else if (BitConverter.ToUInt16(value, 0).ToString() == "2") list.Add(function_type.Substring(4) + "_跳闸");
                            }
                            break;
                        case "线路1读空开类型":
                        case "线路2读空开类型":
                        case "线路3读空开类型":
                            {
                                byte[] value = new byte[] { buf[4], buf[3] };
                                // Type coding: 0 is 1P, 1 is 2P and 2 is 3/4P, the same coding the
                                // block decoder uses. Other values add nothing.
                                if (BitConverter.ToUInt16(value, 0).ToString() == "0") list.Add(function_type.Substring(4) + "_1P");
                                else if (BitConverter.ToUInt16(value, 0).ToString() == "1") list.Add(function_type.Substring(4) + "_2P");
                                else if (BitConverter.ToUInt16(value, 0).ToString() == "2") list.Add(function_type.Substring(4) + "_3/4P");
                            }
                            break;
                        default:
                            list.Add("无对应指令");
                            break;
                    }
                    #endregion
                }
                catch (Exception e)
                {
                    list.Add("接收数据出错，请重试！");
                    list.Add(e.Message);
                }
            }
            else
            {
                list.Add("发送失败");
            }
            return list;
        }
        /// <summary>
        /// 读取故障指令
        /// </summary>
        /// <param name="function_type">读取指令</param>
        /// <param name="com">串口</param>
        /// <returns></returns>
        public List<string> ReadFaultRecord(string function_type, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            // Reads one of ten stored fault records with function 04, nine registers each. Record
            // k starts at 0x40 + 9·(k - 1), so record 4 is at 0x5B and record 10 at 0x91. The nine
            // registers give 18 data bytes in buf[3..20]: trip flags, the readings at trip time, a
            // timestamp and a record count.
            List<string> list = new List<string>();
            bool flag = false;
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (function_type)
            {
                case "第1条故障记录":
                    flag = ComTx(moduleAddress + " 04 00 40 00 09", com);
                    break;
                case "第2条故障记录":
                    flag = ComTx(moduleAddress + " 04 00 49 00 09", com);
                    break;
                case "第3条故障记录":
                    flag = ComTx(moduleAddress + " 04 00 52 00 09", com);
                    break;
                case "第4条故障记录":
                    // Lower-case hex digits are fine here, because Convert.ToByte with base 16
                    // accepts either case.
                    flag = ComTx(moduleAddress + " 04 00 5b 00 09", com);
                    break;
                case "第5条故障记录":
                    flag = ComTx(moduleAddress + " 04 00 64 00 09", com);
                    break;
                case "第6条故障记录":
                    flag = ComTx(moduleAddress + " 04 00 6d 00 09", com);
                    break;
                case "第7条故障记录":
                    flag = ComTx(moduleAddress + " 04 00 76 00 09", com);
                    break;
                case "第8条故障记录":
                    flag = ComTx(moduleAddress + " 04 00 7f 00 09", com);
                    break;
                case "第9条故障记录":
                    flag = ComTx(moduleAddress + " 04 00 88 00 09", com);
                    break;
                case "第10条故障记录":
                    flag = ComTx(moduleAddress + " 04 00 91 00 09", com);
                    break;
                default:
                    list.Add("无效指令");
                    break;
            }
            if (flag)
            {
                try
                {
                    Dellay(200);
                    int n = com.BytesToRead;
                    byte[] buf = new byte[n];
                    com.Read(buf, 0, n);
                    string round = "";
                    foreach (byte b in buf)
                    {
                        round += b.ToString("X2") + " ";
                    }
                    list.Add(function_type + ":" + round);

                    #region 2、解析数据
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
                                // The same fourteen trip flags, bits 0 to 13, as ReadData's
                                // '读脱扣标志', taken from the record's first register.
                                byte[] type = new byte[] { buf[4], buf[3] };
                                if (BitConverter.ToUInt16(type, 0) % 2 == 1) list.Add("过载脱扣：是");
                                else list.Add("过载脱扣：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 1) % 2 == 1) list.Add("瞬时脱扣：是");
                                else list.Add("瞬时脱扣：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 2) % 2 == 1) list.Add("漏电脱扣：是");
                                else list.Add("漏电脱扣：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 3) % 2 == 1) list.Add("欠压脱扣：是");
                                else list.Add("欠压脱扣：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 4) % 2 == 1) list.Add("过压脱扣：是");
                                else list.Add("过压脱扣：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 5) % 2 == 1) list.Add("高过压脱扣：是");
                                else list.Add("高过压脱扣：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 6) % 2 == 1) list.Add("温度脱扣：是");
                                else list.Add("温度脱扣：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 7) % 2 == 1) list.Add("外部脱扣：是");
                                else list.Add("外部脱扣：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 8) % 2 == 1) list.Add("本地自检脱扣：是");
                                else list.Add("本地自检脱扣：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 9) % 2 == 1) list.Add("远程自检脱扣：是");
                                else list.Add("远程自检脱扣：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 10) % 2 == 1) list.Add("过功率脱扣：是");
                                else list.Add("过功率脱扣：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 11) % 2 == 1) list.Add("L端温度脱扣：是");
                                else list.Add("L端温度脱扣：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 12) % 2 == 1) list.Add("N端温度脱扣：是");
                                else list.Add("N端温度脱扣：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 13) % 2 == 1) list.Add("剩余电量脱扣：是");
                                else list.Add("剩余电量脱扣：否");
                                byte[] current_Value = new byte[] { buf[6], buf[5] };
                                // Current, voltage and temperature are shown as raw unsigned
                                // registers; only the leakage current is scaled, by 1/100. A raw
                                // 350 leakage shows as 3.5.
                                list.Add("脱扣时电流：" + BitConverter.ToUInt16(current_Value, 0).ToString());
                                byte[] leakage_Current = new byte[] { buf[8], buf[7] };
                                list.Add("脱扣时漏电电流：" + (BitConverter.ToUInt16(leakage_Current, 0) / 100d).ToString());
                                byte[] voltage = new byte[] { buf[10], buf[9] };
                                list.Add("脱扣时电压：" + BitConverter.ToUInt16(voltage, 0).ToString());
                                byte[] temperature = new byte[] { buf[12], buf[11] };
                                list.Add("脱扣时温度：" + BitConverter.ToUInt16(temperature, 0).ToString());
                                // Six bytes printed as hex digits, buf[18] for the year first and
                                // buf[13] for the seconds last, so a byte 0x12 shows as 12.
                                list.Add("脱扣时间：" + buf[18].ToString("X2") + "年" + buf[17].ToString("X2") + "月" + buf[16].ToString("X2") + "日 " + buf[15].ToString("X2") + ":" + buf[14].ToString("X2") + ":" + buf[13].ToString("X2"));
                                byte[] number = new byte[] { buf[20], buf[19] };
                                list.Add("记录次数：" + BitConverter.ToUInt16(number, 0).ToString());
                            }
                            break;
                        default:
                            list.Add("解析：无效指令");
                            break;
                    }
                    #endregion
                }
                catch (Exception e)
                {
                    list.Add("接收数据出错，请重试！");
                    list.Add(e.Message);
                }
            }
            else
            {
                list.Add("发送失败");
            }
            return list;
        }

        /// <summary>
        /// 读取报警指令
        /// </summary>
        /// <param name="function_type">读取指令</param>
        /// <param name="com">串口</param>
        /// <returns></returns>
        public List<string> ReadAlarmRecord(string function_type, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            // Has the same shape as ReadFaultRecord, for ten alarm records starting at 0xF0 + 9·(k
            // - 1). Record 3 therefore crosses into 0x0102, and record 10 is at 0x0141. Unlike the
            // fault path, the hex dump is added without a name prefix, and current and voltage are
            // scaled by 1/10.
            List<string> list = new List<string>();
            bool flag = false;
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (function_type)
            {
                case "第1条报警记录":
                    flag = ComTx(moduleAddress + " 04 00 F0 00 09", com);
                    break;
                case "第2条报警记录":
                    flag = ComTx(moduleAddress + " 04 00 F9 00 09", com);
                    break;
                case "第3条报警记录":
                    flag = ComTx(moduleAddress + " 04 01 02 00 09", com);
                    break;
                case "第4条报警记录":
                    flag = ComTx(moduleAddress + " 04 01 0b 00 09", com);
                    break;
                case "第5条报警记录":
                    flag = ComTx(moduleAddress + " 04 01 14 00 09", com);
                    break;
                case "第6条报警记录":
                    flag = ComTx(moduleAddress + " 04 01 1d 00 09", com);
                    break;
                case "第7条报警记录":
                    flag = ComTx(moduleAddress + " 04 01 26 00 09", com);
                    break;
                case "第8条报警记录":
                    flag = ComTx(moduleAddress + " 04 01 2f 00 09", com);
                    break;
                case "第9条报警记录":
                    flag = ComTx(moduleAddress + " 04 01 38 00 09", com);
                    break;
                case "第10条报警记录":
                    flag = ComTx(moduleAddress + " 04 01 41 00 09", com);
                    break;
                default:
                    list.Add("无效指令");
                    break;
            }
            if (flag)
            {
                try
                {
                    Dellay(200);
                    int n = com.BytesToRead;
                    byte[] buf = new byte[n];
                    com.Read(buf, 0, n);
                    string round = "";
                    foreach (byte b in buf)
                    {
                        round += b.ToString("X2") + " ";
                    }
                    // The dump is added without the command name, unlike ReadFaultRecord, so
                    // callers must not look for a 'name:' prefix here.
                    list.Add(round);

                    #region 2、解析数据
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
                                byte[] type = new byte[] { buf[4], buf[3] };
                                if (BitConverter.ToUInt16(type, 0) % 2 == 1) list.Add("过载报警：是");
                                else list.Add("过载报警：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 1) % 2 == 1) list.Add("瞬时报警：是");
                                else list.Add("瞬时报警：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 2) % 2 == 1) list.Add("漏电报警：是");
                                else list.Add("漏电报警：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 3) % 2 == 1) list.Add("欠压报警：是");
                                else list.Add("欠压报警：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 4) % 2 == 1) list.Add("过压报警：是");
                                else list.Add("过压报警：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 5) % 2 == 1) list.Add("温度报警：是");
                                else list.Add("温度报警：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 6) % 2 == 1) list.Add("外部报警：是");
                                else list.Add("外部报警：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 7) % 2 == 1) list.Add("过功率报警：是");
                                else list.Add("过功率报警：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 8) % 2 == 1) list.Add("L端温度报警：是");
                                else list.Add("L端温度报警：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 9) % 2 == 1) list.Add("N端温度报警：是");
                                else list.Add("N端温度报警：否");
                                if ((BitConverter.ToUInt16(type, 0) >> 10) % 2 == 1) list.Add("剩余电量报警：是");
                                else list.Add("剩余电量报警：否");
                                byte[] current_Value = new byte[] { buf[6], buf[5] };
                                // A raw 125 shows as 12.5. Voltage below uses the same tenths, and
                                // leakage uses hundredths.
                                list.Add("报警时电流：" + (BitConverter.ToUInt16(current_Value, 0) / 10d).ToString());
                                byte[] leakage_Current = new byte[] { buf[8], buf[7] };
                                list.Add("报警时漏电电流：" + (BitConverter.ToUInt16(leakage_Current, 0) / 100d).ToString());
                                byte[] voltage = new byte[] { buf[10], buf[9] };
                                list.Add("报警时电压：" + (BitConverter.ToUInt16(voltage, 0) / 10d).ToString());
                                byte[] temperature = new byte[] { buf[12], buf[11] };
                                list.Add("报警时温度：" + BitConverter.ToUInt16(temperature, 0).ToString());
                                // The timestamp is printed as hex digits in the same byte order as
                                // in fault records.
                                list.Add("报警时间：" + buf[18].ToString("X2") + "年" + buf[17].ToString("X2") + "月" + buf[16].ToString("X2") + "日 " + buf[15].ToString("X2") + ":" + buf[14].ToString("X2") + ":" + buf[13].ToString("X2"));
                                byte[] number = new byte[] { buf[20], buf[19] };
                                list.Add("记录次数：" + BitConverter.ToUInt16(number, 0).ToString());
                            }
                            break;
                        default:
                            list.Add("解析：无效指令");
                            break;
                    }
                    #endregion
                }
                catch (Exception e)
                {
                    list.Add("接收数据出错，请重试！");
                    list.Add(e.Message);
                }
            }
            else
            {
                list.Add("发送失败");
            }
            return list;
        }
        #endregion

        #region 2、参数设置
        /// <summary>
        /// 参数配置通用配置
        /// </summary>
        /// <param name="function_type">参数类型</param>
        /// <param name="data">参数内容</param>
        /// <param name="com">串口</param>
        /// <returns></returns>
        public List<string> SettingSystemParameter(string function_type, string data, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            // Writes one parameter chosen by name: '剩余电能' as a float over two registers with
            // function 0x10, and the others as one unsigned register with function 06. Frames are
            // built here and written with com.Write, outside the try. A conversion or write
            // failure therefore throws out of the method, and '发送失败' appears only for names that
            // no case matches.
            bool flag = false;
            string req = string.Empty;
            List<string> list = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (function_type)
            {
                case "剩余电能":
                    {
                        // Data "10" gives the float bytes 00 00 20 41 on a little-endian host.
                        // After Array.Reverse they are 41 20 00 00, the same big-endian order that
                        // HexToFloat decodes on the read side.
                        byte[] data_arr = FloatToByte(data);//将“剩余电量”换为浮点型数组
                        // The header is the address, 0x10, start register 0x0028, count 2 and byte
                        // count 4. StrToHexByte strips the trailing space.
                        byte[] command_arr = StrToHexByte(moduleAddress + " 10 00 28 00 02 04 ");//获取命令数组
                        Array.Reverse(data_arr);//将“data_arr”翻转后变为真正的命令数组
                        byte[] txop = command_arr.Concat(data_arr).ToArray<byte>();//将data_arr添加到命令数组后
                        // CRC16 covers the header plus the data, and its two bytes are appended
                        // low byte first.
                        byte[] crc = CRC16(txop);
                        byte[] b = txop.Concat(crc).ToArray<byte>();
                        b.ToString();
                        com.Write(b, 0, b.Length);//发送b数组
                        flag = true;
                    }
                    break;
                case "壳架电流":
                    {
                        // UshortToByte parses decimal text: "500" gives F4 01, which is reversed
                        // to 01 F4. Text outside 0 to 65535, or non-numeric text, throws
                        // OverflowException or FormatException here, before anything is sent.
                        byte[] data_arr = UshortToByte(data);//将参数换为ushort字节数组
                        // A function 06 frame: the address, 06, register 0x01E1, two value bytes
                        // and two CRC bytes, 8 bytes in all.
                        byte[] command_arr = StrToHexByte(moduleAddress + " 06 01 E1");//获取命令数组
                        Array.Reverse(data_arr);//将“data_arr”翻转后变为真正的命令数组
                        byte[] txop = command_arr.Concat(data_arr).ToArray<byte>();//将data_arr添加到命令数组后
                        byte[] crc = CRC16(txop);
                        byte[] b = txop.Concat(crc).ToArray<byte>();
                        b.ToString();
                        com.Write(b, 0, b.Length);//发送b数组
                        flag = true;
                    }
                    break;
                case "整定电流":
                    {
                        byte[] data_arr = UshortToByte(data);//将参数换为ushort字节数组
                        byte[] command_arr = StrToHexByte(moduleAddress + " 06 01 53");//获取命令数组
                        Array.Reverse(data_arr);//将“data_arr”翻转后变为真正的命令数组
                        byte[] txop = command_arr.Concat(data_arr).ToArray<byte>();//将data_arr添加到命令数组后
                        byte[] crc = CRC16(txop);
                        byte[] b = txop.Concat(crc).ToArray<byte>();
                        b.ToString();
                        com.Write(b, 0, b.Length);//发送b数组
                        flag = true;
                    }
                    break;
                case "自动重合闸":
                    {
                        byte[] data_arr = UshortToByte(data);//将参数换为ushort字节数组
                        byte[] command_arr = StrToHexByte(moduleAddress + " 06 01 9B");//获取命令数组
                        Array.Reverse(data_arr);//将“data_arr”翻转后变为真正的命令数组
                        byte[] txop = command_arr.Concat(data_arr).ToArray<byte>();//将data_arr添加到命令数组后
                        byte[] crc = CRC16(txop);
                        byte[] b = txop.Concat(crc).ToArray<byte>();
                        b.ToString();
                        com.Write(b, 0, b.Length);//发送b数组
                        flag = true;
                    }
                    break;
                case "额定漏电电流":
                    {
                        byte[] data_arr = UshortToByte(data);//将参数换为ushort字节数组
                        byte[] command_arr = StrToHexByte(moduleAddress + " 06 01 54");//获取命令数组
                        Array.Reverse(data_arr);//将“data_arr”翻转后变为真正的命令数组
                        byte[] txop = command_arr.Concat(data_arr).ToArray<byte>();//将data_arr添加到命令数组后
                        byte[] crc = CRC16(txop);
                        byte[] b = txop.Concat(crc).ToArray<byte>();
                        b.ToString();
                        com.Write(b, 0, b.Length);//发送b数组
                        flag = true;
                    }
                    break;
                case "额定电压":
                    {
                        byte[] data_arr = UshortToByte(data);//将参数换为ushort字节数组
                        byte[] command_arr = StrToHexByte(moduleAddress + " 06 01 55");//获取命令数组
                        Array.Reverse(data_arr);//将“data_arr”翻转后变为真正的命令数组
                        byte[] txop = command_arr.Concat(data_arr).ToArray<byte>();//将data_arr添加到命令数组后
                        byte[] crc = CRC16(txop);
                        byte[] b = txop.Concat(crc).ToArray<byte>();
                        b.ToString();
                        com.Write(b, 0, b.Length);//发送b数组
                        flag = true;
                    }
                    break;
                case "额定电流":
                    {
                        byte[] data_arr = UshortToByte(data);//将参数换为ushort字节数组
                        byte[] command_arr = StrToHexByte(moduleAddress + " 06 01 E0");//获取命令数组
                        Array.Reverse(data_arr);//将“data_arr”翻转后变为真正的命令数组
                        byte[] txop = command_arr.Concat(data_arr).ToArray<byte>();//将data_arr添加到命令数组后
                        byte[] crc = CRC16(txop);
                        byte[] b = txop.Concat(crc).ToArray<byte>();
                        b.ToString();
                        com.Write(b, 0, b.Length);//发送b数组
                        flag = true;
                    }
                    break;
            }
            if (flag)
            {
                try
                {
                    Dellay(200);
                    int n = com.BytesToRead;
                    byte[] buf = new byte[n];
                    com.Read(buf, 0, n);
                    string round = "";
                    foreach (byte b in buf)
                    {
                        round += b.ToString("X2") + " ";
                    }
                    // The reply is usually the device's answer to the write. It is only dumped,
                    // not checked, so an error reply still appears here as plain hex.
                    list.Add("Rx:" + function_type + ":" + round);
                }
                catch (Exception e)
                {
                    list.Add("接收数据出错，请重试！");
                    list.Add(e.Message);
                }
            }
            else
            {
                list.Add("发送失败");
            }

            return list;
        }

        /// <summary>
        /// Writes a protection block in a single function 0x10 frame. The first switch sets the
        /// start register and the second fills the payload. The frame is 11 bytes for '剩余电量' (two
        /// registers), 13 bytes for '漏电保护' and the two timers (three registers), and 15 bytes
        /// otherwise (action value, alarm value, trip time and handling mode). No reply is read, so
        /// '设置成功' only means that Write returned.
        /// </summary>
        public List<string> SettingProtectParameter(string function_type, ushort action_Value, ushort alarm_Value, float action_Time, string processing_Mode, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            List<string> list = new List<string>();
            // The size is fixed before the switches. Each payload branch must stay within the
            // indexes its size allows, because writing index 13 or 14 of an 11- or 13-byte array
            // would throw.
            byte[] command = new byte[15];
            if (function_type == "漏电保护" || function_type == "定时功能1" || function_type == "定时功能2")
            {
                command = new byte[13];
            }
            else if (function_type == "剩余电量")
            {
                command = new byte[11];
            }
            // moduleAddress must be one hex byte here, for example "0A" for 10; the other methods
            // splice the same string into frame text instead.
            command[0] = Convert.ToByte(moduleAddress, 16);
            // 0x10 is the multi-register write. Bytes 2 and 3 hold the start register, set below.
            command[1] = Convert.ToByte("10", 16);

            #region 添加命令
            switch (function_type)
            {
                case "剩余电量":
                    command[2] = Convert.ToByte("01", 16);
                    command[3] = Convert.ToByte("99", 16);
                    break;
                case "欠压保护":
                    command[2] = Convert.ToByte("01", 16);
                    command[3] = Convert.ToByte("75", 16);
                    break;
                case "温度保护":
                    command[2] = Convert.ToByte("01", 16);
                    command[3] = Convert.ToByte("81", 16);
                    break;
                case "漏电保护":
                    command[2] = Convert.ToByte("01", 16);
                    command[3] = Convert.ToByte("7E", 16);
                    break;
                case "过压保护":
                    command[2] = Convert.ToByte("01", 16);
                    command[3] = Convert.ToByte("79", 16);
                    break;
                case "过载保护":
                    command[2] = Convert.ToByte("01", 16);
                    command[3] = Convert.ToByte("71", 16);
                    break;
                case "定时功能1":
                    command[2] = Convert.ToByte("01", 16);
                    command[3] = Convert.ToByte("91", 16);
                    break;
                case "定时功能2":
                    command[2] = Convert.ToByte("01", 16);
                    command[3] = Convert.ToByte("94", 16);
                    break;
                case "过功率保护":
                    command[2] = Convert.ToByte("01", 16);
                    command[3] = Convert.ToByte("87", 16);
                    break;
                case "端子温度保护":
                    // The range checks run before the register is set: the action value must lie
                    // in 30 to 125, the alarm value in 30 to 100 and the time in 6 to 60 s. Each
                    // failure beeps and shows a message box. The alarm and time failures return
                    // the list with '输入超范围', and no frame is sent.
                    if (action_Value < 30 || action_Value > 125)
                    {
                        System.Console.Beep();
                        MessageBox.Show("动作值超范围，请验证动作值是否修改成功");
                        list.Add("输入超范围");
                    }
                    if (alarm_Value < 30 || alarm_Value > 100)
                    {
                        System.Console.Beep();
                        MessageBox.Show("报警值超范围，请验证报警值是否修改成功");
                        list.Add("输入超范围");
                        return list;
                    }
                    if (action_Time < 6 || action_Time > 60)
                    {
                        System.Console.Beep();
                        MessageBox.Show("跳闸时间超范围,请验证跳闸时间是否修改成功");
                        list.Add("输入超范围");
                        return list;
                    }
                    command[2] = Convert.ToByte("01", 16);
                    command[3] = Convert.ToByte("8D", 16);
                    break;
                // Any name not listed, including unknown ones, targets 0x0171, the same start
                // register as '过载保护', and gets the four-register payload.
                default:
                    command[2] = Convert.ToByte("01", 16);
                    command[3] = Convert.ToByte("71", 16);
                    break;
            }
            #endregion

            #region 设置参数
            switch (function_type)
            {
                case "漏电保护":
                    command[4] = Convert.ToByte("00", 16);
                    command[5] = Convert.ToByte("03", 16);
                    command[6] = Convert.ToByte("06", 16);
                    // Three registers: the alarm value, the trip time in 0.3 s steps and the
                    // handling mode. action_Value is not part of this block. For example,
                    // action_Time 0.9 rounds to 3 steps and is sent as 00 03.
                    byte[] bu = BitConverter.GetBytes(alarm_Value);
                    command[7] = bu[1];
                    command[8] = bu[0];
                    // GetBytes(int) returns four little-endian bytes. Only the low two are sent,
                    // high byte first, so step counts above 65535 lose their upper bits.
                    byte[] bt = BitConverter.GetBytes((int)Math.Round(action_Time / 0.3));
                    command[9] = bt[1];
                    command[10] = bt[0];
                    switch (processing_Mode)
                    {
                        case "不处理":
                            command[11] = 0x00;
                            command[12] = 0x00;
                            break;
                        case "报警":
                            command[11] = 0x00;
                            command[12] = 0x01;
                            break;
                        case "脱扣":
                            command[11] = 0x00;
                            command[12] = 0x02;
                            break;
                        case "报警+脱扣":
                            command[11] = 0x00;
                            command[12] = 0x03;
                            break;
                        case "任意值":
                            command[11] = 0x00;
                            // Random(6) has a fixed seed, so every call produces the same value in
                            // 3 to 99. That value goes out as the mode byte, outside the 0 to 3
                            // range of the named modes, and a warning box is shown.
                            Random r = new Random(6);
                            command[12] = byte.Parse(r.Next(3, 100).ToString());
                            MessageBox.Show("输入的<处理方式>超范围，请确认<处理方式>是否修改成功");
                            break;
                        default:
                            command[11] = 0x00;
                            command[12] = 0x00;
                            break;
                    }
                    break;
                case "剩余电量":
                    command[4] = Convert.ToByte("00", 16);
                    command[5] = Convert.ToByte("02", 16);
                    command[6] = Convert.ToByte("04", 16);
                    // Two registers: alarm_Value and a handling mode coded 0 off, 1 分闸 and 2 合闸,
                    // the same coding ReadData shows for '读剩余电量'. An unlisted mode leaves bytes 9
                    // and 10 at zero, the same as off.
                    byte[] p = BitConverter.GetBytes(alarm_Value);
                    command[7] = p[1];
                    command[8] = p[0];
                    switch (processing_Mode)
                    {
                        case "off":
                            command[9] = 0x00;
                            command[10] = 0x00;
                            break;
                        case "分闸":
                            command[9] = 0x00;
                            command[10] = 0x01;
                            break;
                        case "合闸":
                            command[9] = 0x00;
                            command[10] = 0x02;
                            break;
                        case "任意值":
                            command[9] = 0x00;
                            Random r = new Random(6);
                            command[10] = byte.Parse(r.Next(3, 100).ToString());
                            break;
                    }
                    break;

                default:
                    // Both timer names give 1. Every other name, including unknown ones, takes the
                    // four-register protection path.
                    int flag = function_type == "定时功能1" ? 1 : (function_type == "定时功能2" ? 1 : 0);
                    if (flag == 1)
                    {
                        command[4] = Convert.ToByte("00", 16);
                        command[5] = Convert.ToByte("03", 16);
                        command[6] = Convert.ToByte("06", 16);
                        // Each value is printed as two decimal digits and the digits are read as
                        // hex, so 8 and 30 give "0830", which becomes bytes 08 30. command[7]
                        // takes the alarm byte 30 and command[8] the action byte 08.
                        byte[] a = StrToHexByte(action_Value.ToString("D2") + alarm_Value.ToString("D2"));
                        command[7] = a[1];
                        command[8] = a[0];
                        // The third register is (int)action_Time without the 0.3 s scaling; the
                        // fraction is dropped, so 5.9 is sent as 5.
                        byte[] b = BitConverter.GetBytes((int)action_Time);
                        command[9] = b[1];
                        command[10] = b[0];
                        switch (processing_Mode)
                        {
                            case "off":
                                command[11] = 0x00;
                                command[12] = 0x00;
                                break;
                            case "分闸":
                                command[11] = 0x00;
                                command[12] = 0x01;
                                break;
                            case "合闸":
                                command[11] = 0x00;
                                command[12] = 0x02;
                                break;
                            case "任意值":
                                command[11] = 0x00;
                                Random r = new Random(6);
                                command[12] = byte.Parse(r.Next(3, 100).ToString());
                                MessageBox.Show("输入的<处理方式>超范围，请确认<处理方式>是否修改成功");
                                break;
                        }
                    }
                    else
                    {
                        command[4] = Convert.ToByte("00", 16);
                        command[5] = Convert.ToByte("04", 16);
                        command[6] = Convert.ToByte("08", 16);
                        // The action and alarm values are sent big-endian, so 125 becomes 00 7D.
                        byte[] a = BitConverter.GetBytes(action_Value);
                        command[7] = a[1];
                        command[8] = a[0];
                        byte[] b = BitConverter.GetBytes(alarm_Value);
                        command[9] = b[1];
                        command[10] = b[0];
                        // The time is round(seconds / 0.3): 6 s gives 20, sent as 00 14, which the
                        // ReadData protection decoders turn back into 6s.
                        byte[] d = BitConverter.GetBytes((int)Math.Round(action_Time / 0.3));
                        command[11] = d[1];
                        command[12] = d[0];
                        switch (processing_Mode)
                        {
                            case "不处理":
                                command[13] = 0x00;
                                command[14] = 0x00;
                                break;
                            case "报警":
                                command[13] = 0x00;
                                command[14] = 0x01;
                                break;
                            case "脱扣":
                                command[13] = 0x00;
                                command[14] = 0x02;
                                break;
                            case "报警+脱扣":
                                command[13] = 0x00;
                                command[14] = 0x03;
                                break;
                            case "任意值":
                                command[13] = 0x00;
                                Random r = new Random(6);
                                command[14] = byte.Parse(r.Next(3, 100).ToString());
                                MessageBox.Show("输入的<处理方式>超范围，请确认<处理方式>是否修改成功");
                                break;
                            default:
                                command[13] = 0x00;
                                command[14] = 0x00;
                                break;
                        }
                    }
                    break;

            }
            #endregion

            // The CRC covers the whole command array, whatever its length was set to, and is
            // appended low byte first.
            byte[] crc = CRC16(command);
            byte[] frame = command.Concat(crc).ToArray<byte>();
            com.Write(frame, 0, frame.Length);
            // This success line is added after any range-warning line, so a list can hold both
            // '输入超范围' and '设置成功'.
            list.Add(function_type + "设置成功！");

            return list;
        }

        /// <summary>
        /// Writes one register of a protection block with function 06, in an 8-byte frame. The
        /// first switch picks the register from the block and field names. The second encodes
        /// fun_data: a plain unsigned 16-bit value for 动作值 and 报警值, round(seconds / 0.3) for 脱扣时间,
        /// and 0 to 3 for 处理方式. As in SettingProtectParameter, no reply is read.
        /// </summary>
        public List<string> SettingSingleProtectParameter(string function, string fun_type, string fun_data, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            List<string> list = new List<string>();
            // Bytes 2 to 5 start at zero and stay zero when no case sets them.
            byte[] command = new byte[] { Convert.ToByte(moduleAddress, 16), Convert.ToByte("06", 16), 0x00, 0x00, 0x00, 0x00 };

            #region 添加命令
            switch (function)
            {
                case "欠压保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("75", 16);
                            break;
                        case "报警值":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("76", 16);
                            break;
                        case "脱扣时间":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("77", 16);
                            break;
                        case "处理方式":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("78", 16);
                            break;
                    }
                    break;
                case "温度保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("81", 16);
                            break;
                        case "报警值":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("82", 16);
                            break;
                        case "脱扣时间":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("83", 16);
                            break;
                        case "处理方式":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("84", 16);
                            break;
                    }
                    break;
                case "漏电保护":
                    // '漏电保护' targets 0x017D whatever fun_type holds.
                    command[2] = Convert.ToByte("01", 16);
                    command[3] = Convert.ToByte("7d", 16);
                    break;
                case "端子温度保护":
                    if (fun_type == "动作值")
                    {
                        // Convert.ToUInt16 and float.Parse run outside any try, so negative or
                        // non-numeric text throws out of the method. The failing alarm and time
                        // checks return before a frame is built.
                        if (Convert.ToUInt16(fun_data) < 30 || Convert.ToUInt16(fun_data) > 125)
                        {
                            System.Console.Beep();
                            MessageBox.Show("动作值超范围，请验证动作值是否修改成功");
                            list.Add("输入超范围");
                        }

                    }
                    if (fun_type == "报警值")
                    {
                        if (Convert.ToUInt16(fun_data) < 30 || Convert.ToUInt16(fun_data) > 100)
                        {
                            System.Console.Beep();
                            MessageBox.Show("报警值超范围，请验证报警值是否修改成功");
                            list.Add("输入超范围");
                            return list;
                        }
                    }
                    if (fun_type == "脱扣时间")
                    {
                        if (float.Parse(fun_data) < 6 || float.Parse(fun_data) > 60)
                        {
                            System.Console.Beep();
                            MessageBox.Show("跳闸时间超范围,请验证跳闸时间是否修改成功");
                            list.Add("输入超范围");
                            return list;
                        }
                    }
                    switch (fun_type)
                    {
                        case "动作值":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("8D", 16);
                            break;
                        case "报警值":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("8E", 16);
                            break;
                        case "脱扣时间":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("8F", 16);
                            break;
                        case "处理方式":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("90", 16);
                            break;
                    }
                    break;
                case "过功率保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("87", 16);
                            break;
                        case "报警值":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("88", 16);
                            break;
                        case "脱扣时间":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("89", 16);
                            break;
                        case "处理方式":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("8A", 16);
                            break;
                    }
                    break;
                case "过压保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("79", 16);
                            break;
                        case "报警值":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("7A", 16);
                            break;
                        case "脱扣时间":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("7B", 16);
                            break;
                        case "处理方式":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("7C", 16);
                            break;
                    }
                    break;
                case "过载保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("71", 16);
                            break;
                        case "报警值":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("72", 16);
                            break;
                        case "脱扣时间":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("73", 16);
                            break;
                        case "处理方式":
                            command[2] = Convert.ToByte("01", 16);
                            command[3] = Convert.ToByte("74", 16);
                            break;
                    }
                    break;
                // Unknown block names fall back to register 0x0171, the 过载保护 动作值 register.
                default:
                    command[2] = Convert.ToByte("01", 16);
                    command[3] = Convert.ToByte("71", 16);
                    break;
            }
            #endregion
            #region 设置参数
            switch (fun_type)
            {
                case "动作值":
                    // Big-endian: "125" becomes 0x007D and is sent as 00 7D.
                    command[4] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[1];
                    command[5] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[0];
                    break;
                case "报警值":
                    command[4] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[1];
                    command[5] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[0];
                    break;
                case "脱扣时间":
                    // "6" gives 6 / 0.3 = 20, sent as 00 14. Math.Round keeps float arithmetic
                    // from dropping a step, so 0.9 s still gives 3.
                    command[4] = BitConverter.GetBytes((int)Math.Round(float.Parse(fun_data) / 0.3))[1];
                    command[5] = BitConverter.GetBytes((int)Math.Round(float.Parse(fun_data) / 0.3))[0];
                    break;
                case "处理方式":
                    // An unlisted mode text is sent as 00 00, the same as 不处理.
                    switch (fun_data)
                    {
                        case "不处理":
                            command[4] = 0x00;
                            command[5] = 0x00;
                            break;
                        case "报警":
                            command[4] = 0x00;
                            command[5] = 0x01;
                            break;
                        case "脱扣":
                            command[4] = 0x00;
                            command[5] = 0x02;
                            break;
                        case "报警+脱扣":
                            command[4] = 0x00;
                            command[5] = 0x03;
                            break;
                        default:
                            command[4] = 0x00;
                            command[5] = 0x00;
                            break;
                    }
                    break;
            }
            #endregion
            byte[] crc = CRC16(command);
            byte[] b = command.Concat(crc).ToArray<byte>();
            com.Write(b, 0, b.Length);
            list.Add(function + "的" + fun_type + "设置成功！");
            return list;
        }

        /// <summary>
        /// Writes two registers at 0x0185 with function 0x10: the action value big-endian, then the
        /// handling mode. The frame is 11 bytes plus the CRC. No reply is read and the method
        /// returns nothing. Unknown modes are sent as 0, the same as 不处理.
        /// </summary>
        public void SettingInstantaneousProtectParameter(ushort action_Value, string processing_Mode, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            byte[] command = new byte[] { Convert.ToByte(moduleAddress, 16), Convert.ToByte("10", 16),
                Convert.ToByte("01", 16), Convert.ToByte("85", 16), Convert.ToByte("00", 16), Convert.ToByte("02", 16), Convert.ToByte("04", 16),
                0x00, 0x00, 0x00, 0x00 };
            // GetBytes(ushort) is little-endian, so index 1 holds the high byte; 300 (0x012C) is
            // sent as 01 2C.
            byte[] buffer1 = BitConverter.GetBytes(action_Value);
            command[7] = buffer1[1];
            command[8] = buffer1[0];
            switch (processing_Mode)
            {
                case "不处理":
                    command[9] = 0x00;
                    command[10] = 0x00;
                    break;
                case "报警":
                    command[9] = 0x00;
                    command[10] = 0x01;
                    break;
                case "脱扣":
                    command[9] = 0x00;
                    command[10] = 0x02;
                    break;
                case "报警+脱扣":
                    command[9] = 0x00;
                    command[10] = 0x03;
                    break;
                default:
                    command[9] = 0x00;
                    command[10] = 0x00;
                    break;
            }
            byte[] crc = CRC16(command);
            byte[] b = command.Concat(crc).ToArray<byte>();
            com.Write(b, 0, b.Length);
        }

        #region 通讯参数
        /// <summary>
        /// 读取通讯参数
        /// </summary>
        /// <param name="com">串口</param>
        /// <returns></returns>
        public List<string> ReadComParameter(System.IO.Ports.SerialPort com, string moduleAddress)
        {
            // Reads three registers from 0xA028: the module address, a baud-rate index and a
            // parity index. This is the block SettingComParameter writes with '写所有'. The list
            // holds the dump, then the address, the baud rate and the parity.
            List<string> list = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            if (ComTx(moduleAddress + " 03 A0 28 00 03", com))
            {
                try
                {
                    Dellay(200);
                    int n = com.BytesToRead;
                    byte[] buf = new byte[n];
                    com.Read(buf, 0, n);
                    string round = "";
                    foreach (byte b in buf)
                    {
                        round += b.ToString("X2") + " ";
                    }
                    list.Add("通讯参数:" + round);

                    byte[] type = new byte[] { buf[4], buf[3] };
                    // The address is shown in decimal, so bytes 00 0A give 10.
                    list.Add(BitConverter.ToUInt16(type, 0).ToString());

                    byte[] bufBaudrate = new byte[] { buf[6], buf[5] };
                    // Baud indexes 0 to 3 map to 1200, 2400, 4800 and 9600, the same coding
                    // SettingComParameter sends. Other values add a read-error line.
                    if (BitConverter.ToUInt16(bufBaudrate, 0) == 0) list.Add("1200");
                    else if (BitConverter.ToUInt16(bufBaudrate, 0) == 1) list.Add("2400");
                    else if (BitConverter.ToUInt16(bufBaudrate, 0) == 2) list.Add("4800");
                    else if (BitConverter.ToUInt16(bufBaudrate, 0) == 3) list.Add("9600");
                    else list.Add("波特率读取错误");

                    byte[] bufParity = new byte[] { buf[8], buf[7] };
                    // Parity indexes 0 to 2 map to none, odd and even; other values add a
                    // read-error line.
                    if (BitConverter.ToUInt16(bufParity, 0) == 0) list.Add("无校验");
                    else if (BitConverter.ToUInt16(bufParity, 0) == 1) list.Add("奇校验");
                    else if (BitConverter.ToUInt16(bufParity, 0) == 2) list.Add("偶校验");
                    else list.Add("校验方式读取错误");
                }
                catch (Exception ex)
                {
                    list.Add("接收数据出错，请重试！");
                    list.Add(ex.Message);
                }
            }
            else
            {
                list.Add("发送失败");
            }
            return list;
        }

        /// <summary>
        /// 设置通讯参数
        /// </summary>
        /// <param name="fun_type">类型（地址、波特率、奇偶校验）</param>
        /// <param name="Address">地址</param>
        /// <param name="Baudrate">波特率</param>
        /// <param name="Parity">奇偶校验</param>
        /// <param name="com">串口</param>
        /// <returns></returns>
        public List<string> SettingComParameter(string fun_type, string Address, string Baudrate, string Parity, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            // Builds a function 0x10 frame for the communication block at 0xA028. '写所有' writes the
            // address, baud index and parity index as three registers, and the other names write
            // one register each at 0xA028, 0xA029 or 0xA02A. The send and the read run outside any
            // try, so a read failure throws out of the method. The caller's port settings and
            // moduleAddress are not changed here.
            List<string> list = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            string req = "";
            string Address_ = "00 00"; //地址
            string Baudrate_ = string.Empty; //波特率
            string Parity_ = string.Empty; //奇偶校验
            switch (fun_type)
            {
                case "写所有":
                    ushort uAddress = ushort.Parse(Address);
                    // X2 pads to at least two hex digits, and the branches make four digits as two
                    // bytes. 500 gives "1F4" and then "01F4", 10 gives "0A" and then "00 0A", and
                    // 4660 gives "1234" and then "12 34". Missing spaces do not matter, because
                    // StrToHexByte removes them all.
                    string str_Address = string.Format("{0:X2}", uAddress);
                    if (str_Address.Length.ToString() == "3")
                    {
                        Address_ = "0" + string.Format("{0:X2}", uAddress).Substring(0, 1) +
                           string.Format("{0:X2}", uAddress).Substring(1, 2);
                    }
                    else if (str_Address.Length.ToString() == "2")
                    {
                        Address_ = "00 " + string.Format("{0:X2}", uAddress);
                    }
                    else if (str_Address.Length.ToString() == "1")
                    {
                        Address_ = "00 0" + string.Format("{0:X2}", uAddress);
                    }
                    else
                    {
                        Address_ = string.Format("{0:X2}", uAddress).Substring(0, 2) + " " +
                            string.Format("{0:X2}", uAddress).Substring(2, 2);
                    }
                    // Baud text maps to index 0 to 3. An unlisted rate is sent as 03, the 9600
                    // index.
                    switch (Baudrate)
                    {
                        case "1200":
                            Baudrate_ = "00 00";
                            break;
                        case "2400":
                            Baudrate_ = "00 01 ";
                            break;
                        case "4800":
                            Baudrate_ = "00 02";
                            break;
                        case "9600":
                            Baudrate_ = "00 03";
                            break;
                        default:
                            Baudrate_ = "00 03";
                            break;
                    }
                    switch (Parity)
                    {
                        case "无校验":
                            Parity_ = "00 00";
                            break;
                        case "奇校验":
                            Parity_ = "00 01";
                            break;
                        case "偶校验":
                            Parity_ = "00 02";
                            break;
                        default:
                            Parity_ = "00 00";
                            break;
                    }
                    // The parts are joined without separators, for example "01F4" + "00 03" + "00
                    // 00". That works because StrToHexByte strips spaces before pairing digits. In
                    // the header, 00 03 06 means three registers and six bytes.
                    req = moduleAddress + " 10 A0 28 00 03 06 " + Address_ + Baudrate_ + Parity_;
                    break;
                case "写地址":
                    ushort uModuleAddress = ushort.Parse(Address);
                    string str_ModuleAddress = string.Format("{0:X2}", uModuleAddress);
                    if (str_ModuleAddress.Length.ToString() == "3")
                    {
                        Address_ = "0" + string.Format("{0:X2}", uModuleAddress).Substring(0, 1) +
                           string.Format("{0:X2}", uModuleAddress).Substring(1, 2);
                    }
                    else if (str_ModuleAddress.Length.ToString() == "2")
                    {
                        Address_ = "00 " + string.Format("{0:X2}", uModuleAddress);
                    }
                    else if (str_ModuleAddress.Length.ToString() == "1")
                    {
                        Address_ = "00 0" + string.Format("{0:X2}", uModuleAddress);
                    }
                    else
                    {
                        Address_ = string.Format("{0:X2}", uModuleAddress).Substring(0, 2) + " " +
                            string.Format("{0:X2}", uModuleAddress).Substring(2, 2);
                    }

                    // A single register at 0xA028: count 00 01 and byte count 02, followed by the
                    // two address bytes.
                    req = moduleAddress + " 10 A0 28 00 01 02 " + Address_;
                    break;
                case "写波特率":
                    switch (Baudrate)
                    {
                        case "1200":
                            Baudrate_ = "00 00";
                            break;
                        case "2400":
                            Baudrate_ = "00 01";
                            break;
                        case "4800":
                            Baudrate_ = "00 02";
                            break;
                        case "9600":
                            Baudrate_ = "00 03";
                            break;
                    }
                    req = moduleAddress + " 10 A0 29 00 01 02 " + Baudrate_;
                    break;
                case "写校验":
                    switch (Parity)
                    {
                        case "无校验":
                            Parity_ = "00 00";
                            break;
                        case "奇校验":
                            Parity_ = "00 01";
                            break;
                        case "偶校验":
                            Parity_ = "00 02";
                            break;
                    }
                    req = moduleAddress + " 10 A0 2A 00 01 02 " + Parity_;
                    break;
            }
            // The delay and read below run whatever ComTx returns, so a failed write shows up only
            // as an empty or stale dump.
            ComTx(req, com);
            Dellay(200);
            int n = com.BytesToRead;
            byte[] buf = new byte[n];
            com.Read(buf, 0, n);
            string round = "";
            foreach (byte b in buf)
            {
                round += b.ToString("X2") + " ";
            }
            list.Add(fun_type + ":" + round);
            return list;

        }
        #endregion

        #region 时间
        /// <summary>
        /// 设置时间
        /// </summary>
        /// <param name="function_type">时间类型（设置时间、设置出厂时间）</param>
        /// <param name="Year">年</param>
        /// <param name="Month">月</param>
        /// <param name="Day">日</param>
        /// <param name="Hour">时</param>
        /// <param name="Minute">分</param>
        /// <param name="Second">秒</param>
        /// <param name="com">串口</param>
        /// <returns></returns>
        public List<string> SetTime(string function_type, ushort Year, ushort Month, ushort Day, ushort Hour, ushort Minute, ushort Second, System.IO.Ports.SerialPort com, string moduleAddres)
        {
            // Only this method checks com for null. It builds a function 0x10 frame that writes
            // six registers (0x0C, 12 bytes) in the order year, month, day, hour, minute and
            // second. The target is 0xA030, which ReadData's '读时间' reads back, or 0x01DA for the
            // factory time. The reply is dumped without parsing.
            if (com == null)
            {
                throw new ArgumentNullException("com");
            }
            List<string> list = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            string tx = string.Empty;
            switch (function_type)
            {
                case "设置时间":
                    tx = moduleAddres + " 10 A0 30 00 06 0C";
                    break;
                case "设置出厂时间":
                    tx = moduleAddres + " 10 01 DA 00 06 0C";
                    break;
            }
            // A year of 2000 gives "7D0", which PadLeft turns into "07D0" and then bytes 07 D0.
            // StrToHexByte removes every space, so only the digit sequence matters, not the
            // spacing in the branches.
            string str_Year = string.Format("{0:X2}", Year);
            string str_Year_;
            if (str_Year.Length.ToString() == "1")
            {
                str_Year_ = " 00 0 " + str_Year;
            }
            else
            {
                str_Year_ = " " + str_Year.PadLeft(4, '0');
            }
            string year = tx + str_Year_;

            string str_Month = string.Format("{0:X2}", Month);
            string str_Month_;
            if (str_Month.Length.ToString() == "1")
            {
                str_Month_ = " 00 0 " + str_Month;
            }
            else
            {
                // Month 5 gives "05" and then " 00 05". Each field is one register whose high byte
                // is zero for values up to 255.
                str_Month_ = " 00 " + str_Month;
            }
            string month = year + str_Month_;

            string str_Day = string.Format("{0:X2}", Day);
            string str_Day_;
            if (str_Day.Length.ToString() == "1")
            {
                str_Day_ = " 00 0 " + str_Day;
            }
            else
            {
                str_Day_ = " 00 " + str_Day;
            }
            string day = month + str_Day_;

            string str_Hour = string.Format("{0:X2}", Hour);
            string str_Hour_;
            if (str_Hour.Length.ToString() == "1")
            {
                str_Hour_ = " 00 0 " + str_Hour;
            }
            else
            {
                str_Hour_ = " 00 " + str_Hour;
            }
            string hour = day + str_Hour_;

            string str_Minute = string.Format("{0:X2}", Minute);
            string str_Minute_;
            if (str_Minute.Length.ToString() == "1")
            {
                str_Minute_ = " 00 0 " + str_Minute;
            }
            else
            {
                str_Minute_ = " 00 " + str_Minute;
            }
            string minute = hour + str_Minute_;

            string str_Second = string.Format("{0:X2}", Second);
            string str_Second_;
            if (str_Second.Length.ToString() == "1")
            {
                str_Second_ = " 00 0" + str_Second;
            }
            else
            {
                str_Second_ = " 00 " + str_Second;
            }
            // The final text is the 7-byte header plus six four-digit fields; ComTx converts it
            // and appends the CRC.
            ComTx(minute + str_Second_, com);
            Dellay(200);
            int n = com.BytesToRead;
            byte[] buf = new byte[n];
            com.Read(buf, 0, n);
            string round = "";
            foreach (byte b in buf)
            {
                round += b.ToString("X2") + " ";
            }
            list.Add(round);
            return list;
        }
        #endregion

        /// <summary>
        /// 设置设备通讯
        /// </summary>
        /// <param name="fun_type">指令选择</param>
        /// <param name="NewmoduleAddress">新设备地址</param>
        /// <param name="com">串口</param>
        /// <param name="moduleAddress">旧设备地址</param>
        /// <returns></returns>
        public List<string> SetModuleComm(string fun_type, string NewmoduleAddress, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            // Sends one function 06 register write whose value bytes come straight from
            // NewmoduleAddress, so that argument must be hex text for two bytes, such as "00 05".
            // The register is 0x0156 for '写入所有' and 0xA028, 0xA029 or 0xA02A for address, baud and
            // parity. Unknown names send nothing and return '发送失败'.
            bool flag = false;
            List<string> list = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (fun_type)
            {
                case "写入所有":
                    flag = ComTx(moduleAddress + " 06 01 56 " + NewmoduleAddress, com);
                    break;
                case "写地址":
                    flag = ComTx(moduleAddress + " 06 A0 28 " + NewmoduleAddress, com);
                    break;
                case "写波特率":
                    flag = ComTx(moduleAddress + " 06 A0 29 " + NewmoduleAddress, com);
                    break;
                case "写校验":
                    flag = ComTx(moduleAddress + " 06 A0 2A " + NewmoduleAddress, com);
                    break;
                default: break;
            }
            if (flag)
            {
                try
                {
                    Dellay(200);
                    int n = com.BytesToRead;
                    byte[] buf = new byte[n];
                    com.Read(buf, 0, n);
                    string round = "";
                    foreach (byte b in buf)
                    {
                        round += b.ToString("X2") + " ";
                    }
                    list.Add(round);
                }
                catch (Exception e)
                {
                    list.Add("接收数据出错，请重试！");
                    list.Add(e.Message);
                }
            }
            else
            {
                list.Add("发送失败");
            }


            return list;
        }

        /// <summary>
        /// 设置温度系数
        /// </summary>
        /// <param name="fun_type">指令选择</param>
        /// <param name="fun_data">待修改的温度系数或标志位</param>
        /// <param name="com">串口</param>
        /// <returns></returns>
        public List<string> SetTemperatureparmeter(string fun_type, string fun_data, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            // Writes one temperature register with function 06: the L and N coefficients at 0x01EB
            // and 0x01EC as signed 16-bit values, the flag at 0x01E9, and the detection flag at
            // 0x01EA. Empty coefficient text sends nothing and returns a '系数不变' line. Otherwise
            // the list holds the reply dump or the error lines, then the 'Tx:' frame text.
            List<string> list = new List<string>();
            string req = "";
            bool flag = false;
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (fun_type)
            {
                case "写温度系数L":
                    if (fun_data == "")
                    {
                        list.Add("L端系数不变");
                        return list;
                    }
                    else
                    {
                        short Alarm_Value_ = short.Parse(fun_data);
                        // short.Parse throws outside any try for text outside -32768 to 32767. X2
                        // on a short formats its two's-complement bits, so -5 gives "FFFB", sent
                        // as FF FB, and 300 gives "12C", padded to "012C".
                        string str = string.Format("{0:X2}", Alarm_Value_);
                        string Alarm_Value;
                        if (str.Length.ToString() == "3")
                        {
                            Alarm_Value = "0" + string.Format("{0:X2}", Alarm_Value_).Substring(0, 1) + string.Format("{0:X2}", Alarm_Value_).Substring(1, 2);
                        }
                        else if (str.Length.ToString() == "2")
                        {
                            Alarm_Value = "00 " + string.Format("{0:X2}", Alarm_Value_);
                        }
                        else if (str.Length.ToString() == "1")
                        {
                            Alarm_Value = "00 0" + string.Format("{0:X2}", Alarm_Value_);
                        }
                        else
                        {
                            Alarm_Value = string.Format("{0:X2}", Alarm_Value_).Substring(0, 2) +
                                " " + string.Format("{0:X2}", Alarm_Value_).Substring(2, 2);
                        }
                        flag = ComTx(moduleAddress + " 06 01 EB " + Alarm_Value, com);
                        req = moduleAddress + " 06 01 EB " + Alarm_Value;
                    }
                    break;
                case "写温度系数N":
                    if (fun_data == "")
                    {
                        list.Add("N端系数不变");
                        return list;
                    }
                    else
                    {
                        short Alarm_Value_ = short.Parse(fun_data);
                        string str = string.Format("{0:X2}", Alarm_Value_);
                        string Alarm_Value;
                        if (str.Length.ToString() == "3")
                        {
                            Alarm_Value = "0" + string.Format("{0:X2}", Alarm_Value_).Substring(0, 1) + string.Format("{0:X2}", Alarm_Value_).Substring(1, 2);
                        }
                        else if (str.Length.ToString() == "2")
                        {
                            Alarm_Value = "00 " + string.Format("{0:X2}", Alarm_Value_);
                        }
                        else if (str.Length.ToString() == "1")
                        {
                            Alarm_Value = "00 0" + string.Format("{0:X2}", Alarm_Value_);
                        }
                        else
                        {
                            Alarm_Value = string.Format("{0:X2}", Alarm_Value_).Substring(0, 2) +
                                " " + string.Format("{0:X2}", Alarm_Value_).Substring(2, 2);
                        }
                        flag = ComTx(moduleAddress + " 06 01 EC " + Alarm_Value, com);
                        req = moduleAddress + " 06 01 EC " + Alarm_Value;
                    }
                    break;
                case "写温度标志位":
                    string Action_Value;
                    switch (fun_data)
                    {
                        case "0-旧版":
                            Action_Value = "00 00";
                            break;
                        case "1-新版":
                            Action_Value = "00 01";
                            break;
                        default:
                            // An unlisted choice writes a value from Random with the fixed seed 6,
                            // the same value on every call, and warns the user.
                            Random rand = new Random(6);
                            Action_Value = rand.Next(2, 100).ToString("X2");
                            MessageBox.Show("输入不在范围，请确定<温度标志位>是否修改成功!");
                            break;
                    }
                    flag = ComTx(moduleAddress + " 06 01 E9 " + Action_Value, com);
                    req = moduleAddress + " 06 01 E9 " + Action_Value;
                    break;
                case "写温度检测标志位":
                    string Action_Value_2;
                    switch (fun_data)
                    {
                        case "0-不配置":
                            Action_Value_2 = "00 00";
                            break;
                        case "1-配置":
                            Action_Value_2 = "00 01";
                            break;
                        default:
                            string str1 = "00 ";
                            // Seeded from a new Guid, so the value 2 to 99 differs between calls.
                            // It follows a 00 high byte and lies outside the two listed choices.
                            Random rand = new Random(Guid.NewGuid().GetHashCode());
                            Action_Value_2 = str1 + rand.Next(2, 100).ToString("X2");
                            MessageBox.Show("输入不在范围，请确定<温度标志位>是否修改成功!");
                            break;
                    }
                    flag = ComTx(moduleAddress + " 06 01 EA " + Action_Value_2, com);
                    req = moduleAddress + " 06 01 EA " + Action_Value_2;
                    break;
            }
            if (flag)
            {
                try
                {
                    Dellay(200);
                    int n = com.BytesToRead;
                    byte[] buf = new byte[n];
                    com.Read(buf, 0, n);
                    string round = "";
                    foreach (byte b in buf)
                    {
                        round += b.ToString("X2") + " ";
                    }
                    list.Add("Rx:" + fun_type + ":" + round);
                }
                catch (Exception e)
                {
                    list.Add("接收数据出错，请重试！");
                    list.Add(e.Message);
                }
            }
            else
            {
                list.Add("发送失败");
            }
            // The frame text is added after the reply or error lines, without its CRC.
            list.Add("Tx:" + fun_type + ":" + req);
            return list;

        }
        /// <summary>
        /// 发送指令
        /// </summary>
        /// <param name="txCode">字符串形式指令内容</param>
        /// <param name="com">串口</param>
        /// <returns></returns>
        private bool ComTx(string txCode, System.IO.Ports.SerialPort com)
        {
            // The shared send path: it parses the frame text, appends the CRC low byte first and
            // writes the result. Any exception from parsing or writing, such as a bad hex digit or
            // a closed port, is swallowed and reported as false, which callers turn into '发送失败'.
            // For example, "01 03 00 00 00 01" goes out as 01 03 00 00 00 01 84 0A.
            try
            {
                byte[] bytes = StrToHexByte(txCode);
                byte[] crc = CRC16(bytes);
                byte[] byteAll = bytes.Concat(crc).ToArray<byte>();
                com.Write(byteAll, 0, byteAll.Length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// 字符串转换为字节(不改协议，直接发送)
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        private byte[] StrToHexByte(string hexString)
        {
            // Removing every space makes "01 03", "0103" and "0 103" give the same bytes, 01 03.
            // Each pair of characters is then parsed as one hex byte, and any non-hex character
            // makes Convert.ToByte throw.
            hexString = hexString.Replace(" ", "");
            // Without this padding the halving below would silently drop an odd final digit. With
            // it, that digit is parsed together with the added space.
            if ((hexString.Length % 2) != 0)
                hexString += " ";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }

        /// <summary>
        /// A regex extracts every two-hex-digit run, so spaces and other separators in the input
        /// are ignored. The bytes are reversed and read by BitConverter.ToSingle, which turns
        /// big-endian text into a float on a little-endian host. For example, "41200000" gives 41
        /// 20 00 00, reversed to 00 00 20 41, which is 10.
        /// </summary>
        private float HexToFloat(string hexString)
        {
            MatchCollection matches = Regex.Matches(hexString, "[0-9A-Fa-f]{2}");
            byte[] ba = new byte[matches.Count];
            for (int i = 0; i < ba.Length; i++)
            {
                ba[i] = byte.Parse(matches[i].Value, System.Globalization.NumberStyles.AllowHexSpecifier);

            }
            // ToSingle reads only the first four bytes of the reversed array, that is, the last
            // four pairs of the input. Fewer than four pairs make it throw.
            return BitConverter.ToSingle(ba.Reverse().ToArray(), 0);
        }

        /// <summary>
        /// 毫秒延时函数
        /// </summary>
        /// <param name="milliSecond"></param>
        private void Dellay(int milliSecond)
        {
            // Busy-waits for the given number of milliseconds, calling Application.DoEvents on
            // each pass so that the window keeps painting. Other UI handlers can run inside the
            // wait. A handler that uses the same port mid-exchange would discard or read the reply
            // this call is waiting for.
            int start = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - start) < milliSecond)     //毫秒定时
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 循环冗余校验
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private byte[] CRC16(byte[] data)
        {
            // Computes the Modbus CRC-16. The register starts at 0xFFFF, each byte is XORed into
            // the low bits, and each bit step shifts right and XORs in 0xA001 when the bit shifted
            // out was 1. Empty input returns two zero bytes. For example, 01 03 00 00 00 01 gives
            // 0x0A84.
            int length = data.Length;
            if (length <= 0)
            {
                return new byte[2];
            }
            ushort reg = 0xFFFF;
            byte num3;
            for (int index = 0; index < length; index++)
            {
                reg = (ushort)(reg ^ data[index]);
                int num4 = 0;
                while (num4 < 8)
                {
                    // The low bit is tested before the shift, so num5 reflects the bit that the
                    // shift removes.
                    ushort num5 = (reg & 1) != 0 ? ((ushort)0xA001) : ((ushort)0);
                    reg = (ushort)(reg >> 1);
                    reg = (ushort)(reg >> 0);
                    reg = (ushort)(reg ^ num5);
                    num4++;
                }
            }
            num3 = (byte)((reg & 0xFFFF) >> 8);
            // The bytes are returned low first: 0x0A84 becomes {0x84, 0x0A}, the order in which
            // ComTx and the setting methods append them.
            return new byte[] { (byte)((reg & 0xFFFF) & 0xFF), (byte)num3 };
        }

        /// <summary>
        /// 读一个寄存器
        /// </summary>
        /// <param name="command"></param>
        /// <param name="com"></param>
        /// <returns></returns>
        private byte[] ReadOneReg(string command, System.IO.Ports.SerialPort com)
        {
            // Sends exactly the bytes in the text and, unlike ComTx, adds no CRC. It waits 200 ms
            // and returns buf[3] and buf[4] in reply order. A reply shorter than five bytes throws
            // inside the try and returns two zero bytes, so a zero value and a missing reply look
            // the same to the caller.
            com.Write(StrToHexByte(command), 0, StrToHexByte(command).Length);     //发送数据
            Dellay(200);                        //停顿一段时间，响应设备端传来的数据
            int RxNum = com.BytesToRead;            //读取返回指令的字节数
            byte[] buf = new byte[RxNum];         //声明字节数组存储返回指令
            com.Read(buf, 0, RxNum);                    //读取返回指令
            byte[] data = new byte[2];
            try
            {
                data[0] = buf[3];
                data[1] = buf[4];
                return data;
            }
            catch (Exception)
            {
                return new byte[2];
            }

        }

        /// <summary>
        /// 连续读取几个寄存器
        /// </summary>
        /// <param name="commond">协议内容</param>
        /// <param name="com"></param>
        /// <param name="cntReg">要读几个寄存器</param>
        /// <returns></returns>
        private byte[] ReadManyReg(string commond, System.IO.Ports.SerialPort com, int cntReg)
        {
            // Makes the same exchange as ReadOneReg but copies 2·cntReg data bytes from buf[3] on;
            // cntReg 3 copies buf[3..8]. A short reply returns a fresh all-zero array of the
            // requested size, not the partly filled one.
            com.Write(StrToHexByte(commond), 0, StrToHexByte(commond).Length);     //发送数据
            Dellay(200);                        //停顿一段时间，响应设备端传来的数据
            int RxNum = com.BytesToRead;            //读取返回指令的字节数
            byte[] buf = new byte[RxNum];         //声明字节数组存储返回指令
            com.Read(buf, 0, RxNum);                    //读取返回指令
            // The size follows cntReg alone, not the byte count in buf[2], so a reply carrying
            // fewer registers than requested falls into the catch.
            byte[] data = new byte[2 * cntReg];
            try
            {
                for (int i = 0; i < 2 * cntReg; i++)
                {
                    data[i] = buf[i + 3];
                }
                return data;
            }
            catch (Exception)
            {
                return new byte[2 * cntReg];
            }
        }

        /// <summary>
        /// 读取电压值
        /// </summary>
        /// <param name="com"></param>
        /// <returns></returns>
        private float ReadVolt(System.IO.Ports.SerialPort com)
        {
            byte[] data = new byte[2];
            byte[] buf = ReadOneReg("01 04 05 06", com);
            string volt = "";
            // Each returned byte becomes two hex digits, so 43 5C becomes "435C" before it is
            // passed to HexToFloat.
            foreach (byte i in buf)
            {
                volt += i.ToString("X2");
            }
            return HexToFloat(volt);
        }

        /// <summary>
        /// 将ushort数值转换为字节
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private byte[] UshortToByte(string s)
        {
            // Spaces are stripped before parsing, so "5 00" reads as 500. The result is
            // little-endian, and callers reverse it for the wire.
            s = s.Replace(" ", "");
            return BitConverter.GetBytes(Convert.ToUInt16(s));
        }

        /// <summary>
        /// 将浮点类型转换为字节
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private byte[] FloatToByte(string s)
        {
            // Convert.ToSingle uses the current culture, so the decimal separator is read
            // according to the machine's settings. The four bytes are little-endian, and callers
            // reverse them.
            s = s.Replace(" ", "");
            return BitConverter.GetBytes(Convert.ToSingle(s));
        }

        ///时间戳转本地时间  DateTime
        public static DateTime GetDateTime(long timeStamp)
        {
            // Takes milliseconds since the Unix epoch. The epoch is first converted to local time,
            // then timeStamp × 10 000 ticks (one tick is 100 ns) is added. So 3 600 000 gives one
            // hour after the local epoch, and the result carries the local offset.
            var dtOrigin = TimeZoneInfo.ConvertTime(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc), TimeZoneInfo.Local);
            var lTime = timeStamp * 10000;
            var toNow = new TimeSpan(lTime);
            return dtOrigin.Add(toNow);
        }
        /// <summary>
        /// 时间戳变本地时间函数
        /// </summary>
        /// <param name="timeSpan"></param>
        /// <returns></returns>
        public static DateTime ConvertTimeSpanToDateTime(long timeSpan)
        {
            // Treats the argument as seconds since the Unix epoch (× 10 000 000 ticks) and returns
            // a DateTime of Kind Unspecified, with no time-zone conversion, unlike GetDateTime. 86
            // 400 gives midnight one day after the epoch. The ReadData decoders pass unsigned
            // 32-bit values, so the largest result is about 136 years after the epoch.
            DateTime dtStart = new DateTime(1970, 1, 1);
            long lTime = timeSpan * 10000000 + dtStart.Ticks; //在时间戳基础上加时间偏移量; 
            return new DateTime(lTime);//转换为自己时间格式
        }
        #endregion
    }
}
