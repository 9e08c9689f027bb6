/*
 * Sends configuration and control commands to a device on a serial line as Modbus RTU style
 * frames, then reports whether the device echoed them. Each public method maps a text label and
 * its values to a spaced hex string: address, function code, start register, register count, byte
 * count and data. ComTx parses that string, appends a CRC-16 and writes it to the port. The method
 * then blocks in Dellay for 200 ms, reads whatever bytes have arrived, renders them as uppercase
 * hex and compares the first six bytes with the first six of the sent frame. Results come back as
 * a list of strings starting with "success:Rx:" or "fail:Rx:" followed by the raw reply, and these
 * methods keep no state besides the SerialPort the caller passes in.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Linq;
using System.Windows.Forms;

namespace CommunicateDLL
{
    public partial class Class_UEM5Z1_001
    {
        /// <summary>
        /// Writes one communication or identity setting chosen by fun_type, with fun_data as its
        /// text value. The returned list holds the sent frame as "Tx:..." and then a success or
        /// fail entry with the reply. Both buffers are cleared first so that the 200 ms read picks
        /// up only the reply to this frame.
        /// </summary>
        public List<string> SettingComParameter(string fun_type, string fun_data, SerialPort com, string moduleAddress)
        {
            List<string> results = new List<string>();
            string tx_code = "";
            int len;
            byte[] recv;
            string rx_string;

            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (fun_type)
            {
                case "写波特率":
                    // Write-multiple frame to register 0x0204: one register, two data bytes. The
                    // baud rate is sent as a code, with 4800 to 38400 mapping to 2 to 6, and any
                    // other text falls back to code 3, the same as 9600.
                    string head_buadrate = $"{moduleAddress} 10 02 04 00 01 02";
                    switch (fun_data)
                    {
                        case "4800":
                            tx_code = head_buadrate + " 00 02";
                            break;
                        case "9600":
                            tx_code = head_buadrate + " 00 03";
                            break;
                        case "14400":
                            tx_code = head_buadrate + " 00 04";
                            break;
                        case "19200":
                            tx_code = head_buadrate + " 00 05";    
                            break;
                        case "38400":
                            tx_code = head_buadrate + " 00 06";
                            break;
                        default:
                            tx_code = head_buadrate + " 00 03";
                            break;
                    }
                    break;
                case "写本地/远程":
                    // Register 0x021B takes 1 for "本地" and 0 for any other text, null included.
                    string head_local_remote = $"{moduleAddress} 10 02 1B 00 01 02 ";
                    if (fun_data == "本地")
                    {
                        tx_code = head_local_remote + "00 01";
                    }
                    else
                    {
                        tx_code = head_local_remote + "00 00";
                    }
                    break;
                case "写停止位":
                    // fun_data must hold a '+' with the stop-bit label before it and the parity
                    // label after it, e.g. "2位+奇校验"; without the '+' the second Split index
                    // throws. The code sent follows (stop bits − 1) + 2 × parity, with none, odd
                    // and even as 0, 1 and 2, so 2 stop bits with odd parity gives 1 + 2 = 3.
                    tx_code = $"{moduleAddress} 10 02 05 00 01 02 ";
                    StringBuilder stings = new StringBuilder();
                    string stopbit_string1 = fun_data.Split('+')[0];
                    string check_digit_string2 = fun_data.Split('+')[1];
                    stings.Append(stopbit_string1 + check_digit_string2);
                    switch (stings.ToString())
                    {
                        case "1位无校验":
                            tx_code = tx_code + "00 00";
                            break;
                        case "1位奇校验":
                            tx_code = tx_code + "00 02";
                            break;
                        case "1位偶校验":
                            tx_code = tx_code + "00 04";
                            break;
                        case "2位无校验":
                            tx_code = tx_code + "00 01";
                            break;
                        case "2位奇校验":
                            tx_code = tx_code + "00 03";
                            break;
                        case "2位偶校验":
                            tx_code = tx_code + "00 05";
                            break;

                    }
                    break;
                case "写所有通讯参数":
                    // Three registers from 0x0203 in one frame. fun_data is appended as it stands,
                    // so it must already be six bytes of hex text to match the byte count of 06.
                    tx_code = $"{moduleAddress} 10 02 03 00 03 06 {fun_data}";
                    break;
                case "写类型和电流":
                    // fun_data is "type_current", e.g. "3P+N_250A"; the '+' inside the type does
                    // no harm because the split is on '_'. The type becomes 0x000D to 0x000F and
                    // the current its hex value, 250 → 0x00FA, so this example writes 00 0D 00 FA
                    // to registers 0x0206 and 0x0207 using function code 0x70.
                    string type_string = "";
                    switch (fun_data.Split('_')[0])
                    {
                        case "3P+N":
                            type_string = "00 0D";
                            break;
                        case "4P":
                            type_string = "00 0E";
                            break;
                        case "3P":
                            type_string = "00 0F";
                            break;
                    }
                    switch (fun_data.Split('_')[1])
                    {
                        case "100A":
                            type_string = type_string + " 00 64";
                            break;
                        case "250A":
                            type_string = type_string + " 00 FA";
                            break;
                        case "400A":
                            type_string = type_string + " 01 90";
                            break;
                    }
                    tx_code = $"{moduleAddress} 70 02 06 00 02 04 {type_string}";
                    break;
                case "写设备地址":
                    // Uses the same start register 0x0203 as the three-register write above,
                    // written alone here. fun_data is parsed as decimal and padded to four hex
                    // digits, e.g. "17" → "0011". The missing space after 02 does not matter,
                    // since StrToHexByte strips all spaces.
                    tx_code = $"{moduleAddress} 10 02 03 00 01 02{int.Parse(fun_data):X4}";
                    break;
                case "写设备类型":
                    // Single register 0x0206 under function 0x70. The length switch only narrows
                    // which names are compared against fun_data.
                    tx_code = $"{moduleAddress} 70 02 06 00 01 02"; 
                    if (fun_data != null)
                        switch (fun_data.Length)
                        {
                            case 12: // UEM5Z1_LI
                                switch (fun_data)
                                {
                                    case "UEM5Z1_LI_3P":
                                        tx_code += "00 38";
                                        break;
                                    case "UEM5Z1_LI_4P":
                                        tx_code += "00 39";
                                        break;
                                }
                                break;
                            case 14: // UEM5Z1_LI_J，UEM5Z1_LSIG， UEM5Z1_LSIP
                                switch (fun_data)
                                {
                                    case "UEM5Z1_LI_J_3P":
                                        tx_code += "00 3A";
                                        break;
                                    case "UEM5Z1_LI_J_4P":
                                        tx_code += "00 3B";
                                        break;
                                    case "UEM5Z1_LSIG_3P":
                                        tx_code += "00 34";
                                        break;
                                    case "UEM5Z1_LSIG_4P":
                                        tx_code += "00 35";
                                        break;
                                    case "UEM5Z1_LSIP_3P":
                                        tx_code += "00 32";
                                        break;
                                    case "UEM5Z1_LSIP_4P":
                                        tx_code += "00 33";
                                        break;
                                }
                                break;
                            case 13: // UEM5Z1_LSI
                                switch (fun_data)
                                {
                                    case "UEM5Z1_LSI_3P":
                                        tx_code += "00 36";
                                        break;
                                    case "UEM5Z1_LSI_4P":
                                        tx_code += "00 37";
                                        break;
                                }
                                break;
                        }
                    break;
                case "写额定电流":
                    // Register 0x0207, the second register of the type-and-current write, set
                    // alone; decimal text such as "400" becomes 0190.
                    tx_code = $"{moduleAddress} 70 02 07 00 01 02{int.Parse(fun_data):X4}";
                    break;
                default:
                    break;
            }
            // The Tx entry is recorded before sending, so it is in the list even if ComTx returns
            // false.
            results.Add("Tx:" + tx_code);
            ComTx(tx_code, com);
            // Fixed 200 ms wait. Bytes that arrive later are not read here and stay in the input
            // buffer until a later DiscardInBuffer.
            Dellay(200);
            len = com.BytesToRead;
            recv = new byte[len];
            byte[] dataValid = new byte[len - 2];
            com.Read(recv, 0, len);
            dataValid = recv.Skip(0).Take(len - 2).ToArray();
            rx_string = "";
            // Each byte becomes two uppercase hex digits and a space, e.g. bytes 01 10 02 04 give
            // "01 10 02 04 ".
            foreach (byte b in recv)
            {
                rx_string += b.ToString("X2") + " ";
            }

            // Twelve hex digits are the first six bytes: address, function code, two-byte register
            // and two-byte count. This is the head a Modbus write-multiple reply repeats, so a
            // match ties the reply to this register write.
            if (rx_string.Replace(" ", "").Substring(0, 12) == tx_code.Replace(" ", "").Substring(0, 12))
            {
                results.Add("success:Rx:" + rx_string);
            }
            else
            {
                results.Add("fail:Rx:" + rx_string);
            }
            return results;
        }
        // 1017 新增校时函数
        public List<string> SetTime(
            string function_type, ushort Year, ushort Month, ushort Day, ushort Hour, ushort Minute, ushort Second, SerialPort com, string moduleAddres)
        {
            // 1017 修改char为ushort类型
            if (com == null)
            {
                // The only method here that checks the port for null, so a missing port fails
                // before any buffer call.
                throw new ArgumentNullException("com");
            }
            // Writes a six-byte time value into register 0x0200, or into 0x0251 for the factory
            // time. The bytes go in the order second, minute, hour, day, month, year.
            List<string> results = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();

            string tx_code_head = "";
            switch (function_type)
            {
                case "写装置时间":
                    tx_code_head = $"{moduleAddres} 10 02 00 00 03 06 ";
                    break;
                case "写出厂时间":
                    tx_code_head = $"{moduleAddres} 10 02 51 00 03 06 ";
                    break;
                default:
                    break;
            }
            // Each field is written as its tens digit followed by its units digit, so the byte's
            // hex digits read as the decimal value: 45 seconds → "45" → byte 0x45. The year is
            // taken as two digits, e.g. 24, because 2024 would yield "2024", four digits and two
            // bytes, and break the six-byte count.
            string tx_code = tx_code_head + ((Second / 10).ToString()) + (Second % 10).ToString() + " " + ((Minute / 10).ToString()) + (Minute % 10).ToString() + " ";
            string tmp1 = ((Hour/10).ToString());
            string tmp2 = ((Hour%10).ToString());
            tx_code = tx_code + tmp1 + tmp2 + " ";

            string tmp3 = ((Day / 10).ToString());
            string tmp4 = ((Day % 10).ToString());
            tx_code = tx_code + tmp3 + tmp4 + " ";

            string tmp5 = ((Month/10).ToString());
            string tmp6 = ((Month%10).ToString());
            tx_code = tx_code + tmp5 + tmp6 + " ";

            string tmp7 = ((Year/10).ToString());
            string tmp8 = ((Year%10).ToString());
            tx_code = tx_code + tmp7 + tmp8;

            ComTx(tx_code, com);

            // Any exception from the read, or from Substring on a reply shorter than six bytes,
            // lands in the catch, which returns just "fail" without the reply text.
            try
            {
                Dellay(200);
                int recv_length = com.BytesToRead;
                byte[] recv_bytes = new byte[recv_length];
                com.Read(recv_bytes, 0, recv_length);
                string info = "";
                foreach (byte b in recv_bytes)
                {
                    info = info + b.ToString("X2") + " ";
                }
                if (info.Replace(" ", "").Substring(0, 12) == tx_code.Replace(" ", "").Substring(0, 12))
                {
                    results.Add("success:Rx:" + info);
                }
                else
                {
                    results.Add("fail:Rx:" + info);
                }
            }
            catch (Exception ex)
            {
                results.Add("fail");
                return results;
            }
            return results;
        }
        // 1017 特断操控函数更新

        public List<string> SmartCircuitBreakerControl(string function_type, SerialPort com, string moduleAddress)
        {
            // Sends one fixed command frame per label. Most are a single-register write of a
            // command word, either to register 0x0250 under function 0x10 or to 0x02D0 under
            // function 0x70. tx_code keeps the frame with a "Tx:" prefix only for the comparison;
            // it is not added to results.
            List<string> results = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();

            string tx_code = string.Empty;
            switch (function_type)
            {
                case "VDS校正":
                    ComTx($"{moduleAddress} 10 02 50 00 01 02 00 03 ", com);
                    tx_code = "Tx:" + $"{moduleAddress} 10 02 50 00 01 02 00 03 ";
                    break;
                case "分闸":
                    ComTx($"{moduleAddress} 10 02 50 00 01 02 00 06", com);
                    tx_code = "Tx:" + $"{moduleAddress} 10 02 50 00 01 02 00 06 ";
                    break;
                case "大电流校准":
                    ComTx($"{moduleAddress} 70 02 D0 00 01 02 08 00 ", com);
                    tx_code = "Tx:" + $"{moduleAddress} 70 02 D0 00 01 02 08 00 ";
                    break;
                case "小电流校准":
                    ComTx($"{moduleAddress} 70 02 D0 00 01 02 01 00 ", com);
                    tx_code = "Tx:" + $"{moduleAddress} 70 02 D0 00 01 02 01 00 ";
                    break;
                case "恢复默认保护参数":
                    ComTx($"{moduleAddress} 10 02 50 00 01 02 00 05 ", com);
                    tx_code = "Tx:" + $"{moduleAddress} 10 02 50 00 01 02 00 05 ";
                    break;
                case "报警记录清除":
                    ComTx($"{moduleAddress} 10 02 50 00 01 02 20 00 ", com);
                    tx_code = "Tx:" + $"{moduleAddress} 10 02 50 00 01 02 20 00 ";
                    break;
                case "接地大电流校准":
                    ComTx($"{moduleAddress} 70 02 D0 00 01 02 20 00 ", com);
                    tx_code = "Tx:" + $"{moduleAddress} 70 02 D0 00 01 02 20 00 ";
                    break;
                case "接地小电流校准":
                    ComTx($"{moduleAddress} 70 02 D0 00 01 02 10 00 ", com);
                    tx_code = "Tx:" + $"{moduleAddress} 70 02 D0 00 01 02 10 00 ";
                    break;
                case "故障记录清除":
                    ComTx($"{moduleAddress} 10 02 50 00 01 02 10 00 ", com);
                    tx_code = "Tx:" + $"{moduleAddress} 10 02 50 00 01 02 10 00 ";
                    break;
                case "清除所有统计次数":
                    ComTx($"{moduleAddress} 10 02 50 00 01 02 40 00 ", com);
                    tx_code = "Tx:" + $"{moduleAddress} 10 02 50 00 01 02 40 00 ";
                    break;
                case "清除电量":
                    ComTx($"{moduleAddress} 10 02 50 00 01 02 ff f0 ", com);
                    tx_code = "Tx:" + $"{moduleAddress} 10 02 50 00 01 02 ff f0 ";
                    break;
                case "电操分闸":
                    ComTx($"{moduleAddress} 10 02 50 00 01 02 00 04", com);
                    tx_code = "Tx:" + $"{moduleAddress} 10 02 50 00 01 02 00 04";
                    break;
                case "电操断开合闸":
                    ComTx($"{moduleAddress} 10 02 50 00 01 02 00 10", com);
                    tx_code = "Tx:" + $"{moduleAddress} 10 02 50 00 01 02 00 10";
                    break;
                case "电操脱扣合闸":
                    ComTx($"{moduleAddress} 10 02 50 00 01 02 00 01", com);
                    tx_code = "Tx:" + $"{moduleAddress} 10 02 50 00 01 02 00 01";
                    break;
                case "读装置地址":
                    // This frame ignores moduleAddress and goes to address 00 with function 04, a
                    // read of one register at 0x0205.
                    ComTx($"00 04 02 05 00 01", com);
                    tx_code = "Tx: 00 04 02 05 00 01";
                    break;
                case "还原出厂默认值":
                    ComTx($"{moduleAddress} 70 02 D0 00 01 02 80 00 ",com);
                    tx_code = "Tx:" + $"{moduleAddress} 70 02 D0 00 01 02 80 00 ";
                    break;
                case "零点校正":
                    ComTx($"{moduleAddress} 70 02 D0 00 01 02 40 00 ", com);
                    tx_code = "Tx:" + $"{moduleAddress} 70 02 D0 00 01 02 40 00 ";
                    break;
                default:
                    break;
            }
            Dellay(200);
            int len = com.BytesToRead;
            byte[] recv = new byte[len];
            com.Read(recv, 0, len);
            string rx_string = "";
            foreach (byte b in recv)
            {
                rx_string += b.ToString("X2") + " ";
            }
            // Substring(3, 12) skips the three characters of "Tx:", so both sides compare the same
            // six bytes. The lowercase "ff f0" in one frame does not matter here, because those
            // bytes lie past the twelfth digit.
            if (rx_string.Replace(" ", "").Substring(0, 12) == tx_code.Replace(" ", "").Substring(3, 12))
            {
                results.Add("success:Rx:" + rx_string);
            }
            else
            {
                results.Add("fail:Rx:" + rx_string); 
            }
            return results;

        }
        /// <summary>
        /// Writes a whole protection group in one frame, as four consecutive registers or two for
        /// the instantaneous group. Each int is formatted as four hex digits, so values must be 0
        /// to 65535 to fill exactly one register; a negative number would print eight digits. The
        /// processing mode is doubled for every group except overload, so mode 1 is sent as 0002.
        /// </summary>
        public List<string> SettingProtectParameter(string function_type, int action_Value, int alarm_Value, int action_Time, int processing_Mode, SerialPort com, string moduleAddress)
        {
            List<string> results = new List<string>(); ;
            string tx_code = string.Empty;
            switch (function_type)
            {
                case "过载保护参数":
                    tx_code = $"{moduleAddress} 10 02 21 00 04 08 {action_Value:X4}{alarm_Value:X4}{action_Time:X4}{processing_Mode:X4}";
                    break;
                case "短路短延时保护参数":
                    tx_code = $"{moduleAddress}" + " 10 02 25 00 04 08 " + action_Value.ToString("X4") + alarm_Value.ToString("X4") + action_Time.ToString("X4") + (processing_Mode * 2).ToString("X4");
                    break;
                case "瞬时保护参数":
                    // Two registers from 0x0029, the action value followed by the doubled mode;
                    // alarm_Value and action_Time are not sent.
                    tx_code = $"{moduleAddress} 10 02 29 00 02 04 {action_Value:X4}{(processing_Mode * 2):X4}";
                    break;
                case "接地保护":
                    tx_code = $"{moduleAddress}" + " 10 02 3D 00 04 08 " + action_Value.ToString("X4") + alarm_Value.ToString("X4") + action_Time.ToString("X4") + (processing_Mode * 2).ToString("X4");
                    break;
            }
            // An unknown function_type sends nothing and returns only "fail".
            if (tx_code == string.Empty)
            {
                results.Add("fail");
                return results;
            }
            ComTx(tx_code, com);
            Dellay(200);
            int len = com.BytesToRead;
            byte[] recv = new byte[len];
            com.Read(recv, 0, len);
            string rx_string = "";
            foreach (byte b in recv)
            {
                rx_string += b.ToString("X2") + " ";
            }

            // HeadMatches checks lengths first, so an empty or short reply yields a fail entry
            // instead of an exception.
            if (HeadMatches(rx_string, tx_code))
            {
                results.Add("success:Rx:" + rx_string);
            }
            else
            {
                results.Add("fail:Rx:" + rx_string);
            }
            return results;
        }
        // 1017 更新单个保护参数配置
        public List<string> SettingSingleProtectParameter(string function, string fun_type, int fun_data, SerialPort com, string moduleAddress)
        {
            
            // Writes one field of a protection group as a single register. The addresses line up
            // with the group writes: overload action value, alarm, time and mode sit at 0x0021 to
            // 0x0024, the same block SettingProtectParameter fills from 0x0021. The short-circuit
            // and ground groups have no alarm case here, and their register numbers skip the alarm
            // slot, 0x0026 and 0x003E.
            List<string> results = new List<string>();
            string tx_code = string.Empty;
            switch (function)
            {
                case "过载保护参数":
                    switch (fun_type)
                    {
                        case "动作值":
                            tx_code = moduleAddress + " 10 02 21 00 01 02 " + fun_data.ToString("X4");
                            break;
                        case "报警值":
                            tx_code = moduleAddress + " 10 02 22 00 01 02 " + fun_data.ToString("X4");
                            break;
                        case "动作时间":
                            tx_code = moduleAddress + " 10 02 23 00 01 02 " + fun_data.ToString("X4");
                            break;
                        case "处理方式":
                            tx_code = moduleAddress + " 10 02 24 00 01 02 " + fun_data.ToString("X4");
                            break;
                    }
                    break;
                case "短路短延时保护参数":
                    switch (fun_type)
                    {
                        case "动作值":
                            tx_code = moduleAddress + " 10 02 25 00 01 02 " + fun_data.ToString("X4");
                            break;
                        case "动作时间":
                            tx_code = moduleAddress + " 10 02 27 00 01 02 " + fun_data.ToString("X4");
                            break;
                        case "处理方式":
                            // Doubled as in the group write, so mode 3 is sent as 0006.
                            string buffer_code = (fun_data * 2).ToString("X4");
                            tx_code = moduleAddress + " 10 02 28 00 01 02 " + buffer_code;
                            break;
                    }
                    break;
                case "瞬时保护参数":
                    switch (fun_type)
                    {
                        case "动作值":
                            tx_code = moduleAddress + " 10 02 29 00 01 02 " + fun_data.ToString("X4");
                            break;
                        case "处理方式":
                            tx_code = moduleAddress + " 10 02 2A 00 01 02 " + (fun_data * 2).ToString("X4");
                            break;
                    }
                    break;
                case "接地保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            tx_code = moduleAddress + " 10 02 3D 00 01 02 " + fun_data.ToString("X4");
                            break;
                        case "动作时间":
                            tx_code = moduleAddress + " 10 02 3F 00 01 02 " + fun_data.ToString("X4");
                            break;
                        case "处理方式":
                            tx_code = moduleAddress + " 10 02 40 00 01 02 " + (fun_data * 2).ToString("X4");
                            break;
                    }
                    break;
                
            }
            // A function or fun_type with no case leaves tx_code empty, so nothing is sent and
            // only "fail" is returned.
            if (tx_code == string.Empty)
            {
                results.Add("fail");
                return results;
            }
            ComTx(tx_code, com);
            Dellay(200);
            int len = com.BytesToRead;
            byte[] recv = new byte[len];
            com.Read(recv, 0, len);
            string rx_string = "";
            foreach (byte b in recv)
            {
                rx_string += b.ToString("X2") + " ";
            }

            if (HeadMatches(rx_string, tx_code))
            {
                results.Add("success:Rx:" + rx_string);
            }
            else
            {
                results.Add("fail:Rx:" + rx_string);
            }
            return results;
        }
        
        
        /// <summary>
        /// Removes spaces, parses the text as decimal, e.g. "1 000" → 1000, and returns
        /// BitConverter's two bytes in the machine's byte order. A parse failure shows the
        /// exception in a message box and returns null.
        /// </summary>
        private byte[] UshortToByte(string s) 
        {
            try
            {
                s = s.Replace(" ", "");
                return BitConverter.GetBytes(Convert.ToUInt16(s));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// Modbus CRC-16: start at 0xFFFF and xor each byte in, then shift right eight times,
        /// xoring in 0xA001 whenever the dropped bit was 1. The result is returned low byte first,
        /// the order in which it is appended to the frame; for 01 03 00 00 00 01 that is 84 0A. An
        /// empty array gives 00 00 without running the loop.
        /// </summary>
        private byte[] CRC16(byte[] data) {
            int len = data.Length;
            if (len > 0) {
                ushort crc = 0xFFFF;
                for(int i=0;i<len;i++)
                {
                    crc = (ushort)(crc ^ (data[i]));
                    for (int j = 0; j < 8; j++)
                    {
                        crc = (crc & 1)!=0? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                    }
                }
                byte hi = (byte)((crc & 0xFFFF) >> 8);
                byte lo =(byte)(crc & 0xFF);
                return new byte[] {lo, hi };
            }
            return new byte[] { 0, 0 };
        }
        
        /// <summary>
        /// Busy-waits for the given number of milliseconds by polling Environment.TickCount.
        /// DoEvents runs only when this thread has a running message loop, so on a worker thread
        /// the loop just spins.
        /// </summary>
        private void Dellay(int milliSecond)
        {
            int start = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - start) < milliSecond)  //毫秒
                if (Application.MessageLoop) Application.DoEvents(); // Form1 calls ReadData on a worker thread: under Mono a DoEvents there races the UI thread in Xlib
        }
        /// <summary>
        /// Picks every pair of hex digits out of the text, with or without spaces, and reads them
        /// as a big-endian float. On a little-endian machine, "3F 80 00 00" reversed to 00 00 80 3F
        /// gives 1.0. With more than four pairs the reversal puts the last four first, so only
        /// those decide the result; with fewer than four, ToSingle throws.
        /// </summary>
        private float HexToFloat(string hexString)
        {
            //匹配
            MatchCollection mc = Regex.Matches(hexString, @"[0-9A-Fa-f]{2}");  //这个是表达式
            byte[] bytes = new byte[mc.Count];   //bytes数组的长度为匹配的长度
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = byte.Parse(mc[i].Value, System.Globalization.NumberStyles.AllowHexSpecifier);//以字符串的格式返回匹配中的值
            }
            return BitConverter.ToSingle(bytes.Reverse().ToArray(), 0);
        }
        /// <summary>
        /// Turns spaced hex text into bytes two digits at a time, e.g. "01 10 02 04" → 01 10 02 04.
        /// Convert.ToByte with base 16 accepts upper- and lowercase digits.
        /// </summary>
        private byte[] StrToHexByte(string hexString)
        {
            hexString = hexString.Replace(" ", "");  //去掉空格
            if ((hexString.Length % 2) != 0)  //如果数据长度不为偶数，最后加一个空格！
                hexString += " ";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }
        /// <summary>
        /// Every sender here goes through this path: text to bytes, CRC appended, then the whole
        /// frame written in one call. Any exception, whether from bad hex text or from the port, is
        /// caught and reported as false.
        /// </summary>
        private bool ComTx(string txCode, SerialPort com)
        {
            try
            {
                byte[] buffer = StrToHexByte(txCode);
                byte[] crc = CRC16(buffer);
                byte[] tx = buffer.Concat(crc).ToArray();
                com.Write(tx, 0, tx.Length);
                return true;
            }
            catch (Exception)
            {

                return false;
            }
            
        }
        /// <summary>
        /// Compares the first six bytes of reply and frame, which is twelve hex digits once spaces
        /// are removed. If either string is shorter than that, the result is false rather than a
        /// Substring exception.
        /// </summary>
        private static bool HeadMatches(string rx, string tx)
        {
            rx = rx.Replace(" ", "");
            tx = tx.Replace(" ", "");
            return rx.Length >= 12 && tx.Length >= 12 && rx.Substring(0, 12) == tx.Substring(0, 12);
        }
        public Class_UEM5Z1_001()
        {
        }
    }
}
