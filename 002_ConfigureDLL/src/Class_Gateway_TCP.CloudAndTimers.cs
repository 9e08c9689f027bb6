/*
 * Writes cloud, Wi-Fi, clock, timer and TLS settings to a gateway, either through an
 * HslCommunication ModbusTcpNet client by register address or as hand-built Modbus TCP frames sent
 * over an SslStream. Text settings are packed two ASCII characters per register, followed by a
 * zero terminator word, and written one register at a time with a one-second pause between writes.
 * Numeric and flag settings go out as a single word. Clock and timer values become BCD: each
 * decimal digit is turned into a hex digit and the text is parsed with HexToUshort. The TLS path
 * turns spaced hex text into bytes with StrToHexByte, and each public method returns its result
 * messages as a list for display.
 */
using HslCommunication;
using HslCommunication.ModBus;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Security;

namespace CommunicateDLL
{
    public partial class Class_Gateway_TCP
    {
        //设置网关参数，传入参数包括：要设置的参数，设置参数的数据，以及连接网关的类。
        public List<string> SettingsingleCloudParameter(string fun_type, string fun_data,ModbusTcpNet busTcpClient)
        {
            // Collects one message per register write, but some validation failures return null
            // instead of a list, so callers must handle both an empty or partial list and null.
            List<string> list = new List<string>();
            //设置输入框保护
            if (fun_data == "")
            {
                // The empty check runs before the switch, so it applies to every setting name,
                // including ones the switch does not handle.
                MessageBox.Show("请在"+ fun_type + "输入框中输入内容！");
                list.Add("无输入数据！");
                return list;
            }
            // A fun_type that matches no case falls through to default, writes nothing and returns
            // an empty list.
            switch (fun_type)
            {
                //1.MQTT服务器地址
                case "MQTT域名":
                    List<string> list3 = new List<string>();
                    //若数据字符串为奇数，则补0，防止ASCII转换录入错位。
                    if (fun_data.Length % 2 != 0)
                    {
                        fun_data = fun_data + "\0";
                    }
                    //数据根据一个字节8位的长度进行转换为byte数组
                    byte[] bytesSource3 = System.Text.Encoding.ASCII.GetBytes(fun_data);
                    ushort u16 = new ushort();
                    List<ushort> ulist_tim3 = new List<ushort>();
                    //将ASCII字节，以两个为一组，进行取反，匹配上位机录入的字符串，比如0123456789变成3210547698，若录入内容就是3210547698，则取反变为0123456789；
                    for (int i = 0; i < bytesSource3.Length; i = i + 2)
                    {
                        // On a little-endian machine this puts the first character of each pair in
                        // the high byte: "AB" gives bytes 0x41,0x42, the array {0x42,0x41}, and
                        // ToUInt16 returns 0x4142.
                        byte[] bytes1 = new byte[2] { bytesSource3[i + 1], bytesSource3[i] };
                        u16 = System.BitConverter.ToUInt16(bytes1, 0);
                        ulist_tim3.Add(u16);
                    }
                    //末尾追加一个0作为结束符。
                    ulist_tim3.Add(0x00);
                    //将数据范围至LIST，利用写入指令，写入指定地址
                    for (int i = 0; i < ulist_tim3.Count; i++)
                    {
                        // Each word goes to its own register starting at 614, so a 10-character
                        // name fills 614 to 618 and the terminator lands on 619; each
                        // OperateResult Message is added in write order.
                        list.Add(busTcpClient.Write((614 + i).ToString(), ulist_tim3[i]).Message);
                        // One second per register, so a value of n words takes about n seconds,
                        // and the message loop keeps running meanwhile.
                        Dellay(1000);
                    }
                    break;
                //2.MQTT端口号
                case "MQTT端口号":
                    int data3;
                    // Non-numeric input returns null rather than a message list.
                    if (!int.TryParse(fun_data, out data3))
                    {
                        MessageBox.Show("输入超范围！");
                        return null;
                    }
                    // Formatting as four hex digits and parsing back with HexToUshort returns the
                    // same number for 0 to 65535: 1883 becomes "075B" and then 0x075B.
                    ushort num3 = System.Convert.ToUInt16(HexToUshort((String.Format("{0:X4}", data3))));
                    // The port is a single word in register 714, and the result is prefixed with a
                    // label and a line break, unlike the multi-register text settings.
                    list.Add("MQport:"+busTcpClient.Write("714", num3).Message+"\r\n");
                    break;
                //3.WiFi密码
                case "WiFi密码":
                    List<string> list4 = new List<string>();
                    // The 28-character cap allows at most 14 character words plus the terminator,
                    // occupying 599 to 613, just before the domain block at 614.
                    if (fun_data.Length > 28)
                    {
                        MessageBox.Show("输入超范围！");
                        return null;
                    }
                    if (fun_data.Length % 2 != 0)
                    {
                        fun_data = fun_data + "\0";
                    }
                    byte[] bytesSource4 = System.Text.Encoding.ASCII.GetBytes(fun_data);
                    ushort u164 = new ushort();
                    List<ushort> ulist_tim4 = new List<ushort>();

                    for (int j = 0; j < bytesSource4.Length; j = j + 2)
                    {
                        byte[] bytes1 = new byte[2] { bytesSource4[j + 1], bytesSource4[j] };
                        u164 = System.BitConverter.ToUInt16(bytes1, 0);
                        ulist_tim4.Add(u164);
                    }
                    ulist_tim4.Add(0x00);
                    for (int k = 0; k < ulist_tim4.Count; k++)
                    {
                        list.Add(busTcpClient.Write((599 + k).ToString(), ulist_tim4[k]).Message);
                        Dellay(1000);
                    }
                    break;
                //4.WiFi用户名
                case "WiFi用户名":
                    List<string> list5 = new List<string>();
                    // With the same 28-character cap this block uses at most 15 words, from 584 to
                    // 598, ending before the Wi-Fi password block at 599.
                    if (fun_data.Length > 28)
                    {
                        MessageBox.Show("输入超范围！");
                        return null;
                    }
                    if (fun_data.Length % 2 != 0)
                    {
                        fun_data = fun_data + "\0";
                    }
                    byte[] bytesSource5 = System.Text.Encoding.ASCII.GetBytes(fun_data);
                    ushort u165 = new ushort();
                    List<ushort> ulist_tim5 = new List<ushort>();

                    for (int l = 0; l < bytesSource5.Length; l = l + 2)
                    {
                        byte[] bytes1 = new byte[2] { bytesSource5[l + 1], bytesSource5[l] };
                        u165 = System.BitConverter.ToUInt16(bytes1, 0);
                        ulist_tim5.Add(u165);
                    }
                    ulist_tim5.Add(0x00);

                    for (int m = 0; m < ulist_tim5.Count; m++)
                    {
                        // Only this setting catches a failing write. The exception stops the
                        // remaining registers, shows the failing address and returns null, and any
                        // registers written before it keep their new values.
                        try
                        {
                            list.Add(busTcpClient.Write((584 + m).ToString(), ulist_tim5[m]).Message);
                            Dellay(1000);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("尝试写入" + (584 + m).ToString() + "寄存器时候失败，请重新写入！");
                            return null;
                        }
                    }
                    break;
                //5.Qos
                case "Qos":
                    int data5;
                    if (!int.TryParse(fun_data, out data5))
                    {
                        MessageBox.Show("输入超范围！");
                        return null;
                    }
                    // Pads the hex text to four digits for HexToUshort: 1 formats as "01" and
                    // becomes "0001", and 300 formats as "12C" and becomes "012C". Values above
                    // 0xFFFF and negative numbers give longer text and are rejected by the final
                    // else.
                    string str5 = (String.Format("{0:X2}", data5));
                    if (str5.Length.ToString() == "3")
                    {
                        str5 = "0"+ (String.Format("{0:X2}", data5));
                    }
                    else if (str5.Length.ToString() == "2")
                    {
                        str5 = "00" + (String.Format("{0:X2}", data5));
                    }
                    else if (str5.Length.ToString() == "1")
                    {
                        str5 = "000" + (String.Format("{0:X2}", data5));
                    }
                    else if (str5.Length.ToString() == "4")
                    {
                        
                    }
                    else
                    {
                        MessageBox.Show("输入超范围！");
                        return null;
                    }
                    ushort num5 = System.Convert.ToUInt16(HexToUshort(str5));
                    list.Add("Qos:" + busTcpClient.Write("715", num5).Message + "\r\n");
                    break;
                //6.用户名
                case "用户名":
                    List<string> list6 = new List<string>();
                    // Username and password have no length limit. Each takes one register per two
                    // characters plus the terminator, starting at 654 and at 684 respectively.
                    if (fun_data.Length % 2 != 0)
                    {
                        fun_data = fun_data + "\0";
                    }
                    byte[] bytesSource6 = System.Text.Encoding.ASCII.GetBytes(fun_data);
                    ushort u166 = new ushort();
                    List<ushort> ulist_tim6 = new List<ushort>();

                    for (int n = 0; n < bytesSource6.Length; n = n + 2)
                    {
                        byte[] bytes1 = new byte[2] { bytesSource6[n + 1], bytesSource6[n] };
                        u166 = System.BitConverter.ToUInt16(bytes1, 0);
                        ulist_tim6.Add(u166);
                    }
                    ulist_tim6.Add(0x00);
                    for (int p = 0; p < ulist_tim6.Count; p++)
                    {
                        list.Add(busTcpClient.Write((654 + p).ToString(), ulist_tim6[p]).Message);
                        Dellay(1000);
                    }
                    break;
                //7.密码
                case "密码":
                    List<string> list7 = new List<string>();
                    if (fun_data.Length % 2 != 0)
                    {
                        fun_data = fun_data + "\0";
                    }
                    byte[] bytesSource7 = System.Text.Encoding.ASCII.GetBytes(fun_data);
                    ushort u167 = new ushort();
                    List<ushort> ulist_tim7 = new List<ushort>();

                    for (int r = 0; r < bytesSource7.Length; r = r + 2)
                    {
                        byte[] bytes1 = new byte[2] { bytesSource7[r + 1], bytesSource7[r] };
                        u167 = System.BitConverter.ToUInt16(bytes1, 0);
                        ulist_tim7.Add(u167);
                    }
                    ulist_tim7.Add(0x00);
                    for (int s = 0; s < ulist_tim7.Count; s++)
                    {
                        list.Add(busTcpClient.Write((684 + s).ToString(), ulist_tim7[s]).Message);
                        Dellay(1000);
                    }
                    break;
                case "数据格式":
                    ushort num9 = 0;
                    // Only the exact text "json格式" selects 0x55AA; any other text writes zero to
                    // register 722.
                    if (fun_data== "json格式")
                    {
                        num9 = 0x55aa;
                    }
                    else
                    {
                        num9 = 0x0000;
                    }
                    list.Add("数据格式:" + busTcpClient.Write("722", num9).Message+"\r\n");
                    break;
                case "登入方式":
                    ushort num10 = 0;
                    // Uses the same flag scheme: "1型1密" writes 0x55AA to register 723, and any
                    // other text writes zero.
                    if (fun_data== "1型1密")
                    {
                        num10 = 0x55aa;
                    }
                    else
                    {
                        num10 = 0x0000;
                    }
                    list.Add("登入方式:" + busTcpClient.Write("723", num10).Message + "\r\n");
                    break;
                default:
                    break;
            }

            return list;
        }

        //设置时间
        public List<string> SetTime(string function_type,ushort Year, ushort Month, ushort Day, ushort Hour, ushort Minute, ushort Second, ModbusTcpNet busTcpClient)
        {
            // Packs the six fields as BCD into three words and writes them in one multi-register
            // call, so each field must be 0 to 99 to give exactly two digits.
            List<string> list = new List<string>();
            string StrSecond;
            string StrSecondH;
            string StrMinute;
            string StrMinuteH;
            string StrHour;
            string StrHourH;
            string StrDay;
            string StrDayH;
            string StrMonth;
            string StrMonthH;
            string StrYear;
            string StrYearH;
            int temp;
            temp = Second / 10;
            StrSecondH = temp.ToString();
            temp = Second % 10;
            StrSecond = temp.ToString();
            temp = Minute / 10;
            StrMinuteH = temp.ToString();
            temp = Minute % 10;
            StrMinute = temp.ToString();
            // Each decimal digit becomes a hex digit: Second 45 and Minute 30 give "4530" and the
            // word 0x4530, with seconds in the high byte.
            ushort uSecondMinute = HexToUshort(StrSecondH + StrSecond + StrMinuteH + StrMinute);
            temp = Hour / 10;
            StrHourH = temp.ToString();
            temp = Hour % 10;
            StrHour = temp.ToString();
            temp = Day / 10;
            StrDayH = temp.ToString();
            temp = Day % 10;
            StrDay = temp.ToString();
            ushort uHourDay = HexToUshort(StrHourH + StrHour + StrDayH + StrDay);
            temp = Month / 10;
            StrMonthH = temp.ToString();
            temp = Month % 10;
            StrMonth = temp.ToString();
            temp = Year / 10;
            StrYearH = temp.ToString();
            temp = Year % 10;
            StrYear = temp.ToString();
            // Year is used as a two-digit value here; Month 6 with Year 24 gives the word 0x0624.
            ushort uMonthYear = HexToUshort(StrMonthH + StrMonth + StrYearH + StrYear);
            ushort[] uDataNeedToWrite = { uSecondMinute, uHourDay, uMonthYear };
            // An unknown function name falls back to the device-time block at 336. The
            // factory-time block starts at 474.
            switch (function_type)
            {
                case "写装置时间":
                    list.Add(busTcpClient.Write("336", uDataNeedToWrite).Message);
                    break;

                case "写出厂时间":
                    list.Add(busTcpClient.Write("474", uDataNeedToWrite).Message);
                    break;
                default:
                    list.Add(busTcpClient.Write("336", uDataNeedToWrite).Message);
                    break;
            }
            
            return list;
        }

        //设置定时器
        public List<string> setTimertime(int addoffset, ushort Hour, ushort Minute,ModbusTcpNet busTcpClient)
        {
            string StrMinute = string.Empty;
            string StrMinuteH = string.Empty;
            string StrHour = string.Empty;
            string StrHourH = string.Empty;
            int temp;
            // Builds one BCD word with the minute in the high byte and the hour in the low byte:
            // 07:30 gives "3007" and 0x3007.
            List<string> list = new List<string>();
            temp = Minute / 10;
            StrMinuteH = temp.ToString();
            temp = Minute % 10;
            StrMinute = temp.ToString();
            temp = Hour / 10;
            StrHourH = temp.ToString();
            temp = Hour % 10;
            StrHour = temp.ToString();
            ushort uMinuteHour = HexToUshort(StrMinuteH + StrMinute + StrHourH + StrHour);
            // Timer words start at register 374 and addoffset picks one of them, so offset 2
            // writes register 376.
            string address = (374 + addoffset).ToString();
            list.Add(busTcpClient.Write(address, uMinuteHour).Message);
            return list;
        }
        //设置定时器重复
        public List<string> SetTimerRecycle(string timeradd, ushort inputdata, ModbusTcpNet busTcpClient)
        {
            // Writes inputdata unchanged to whatever address text the caller passes, so the caller
            // supplies any HslCommunication address prefix.
            List<string> list = new List<string>();
            string address = timeradd;
            list.Add(busTcpClient.Write(address, inputdata).Message);
            return list;
        }

        //设置定时器使能
        public List<string> SetTimerEnable(string enabledata, int timeradd, ModbusTcpNet busTcpClient)
        {

            List<string> list = new List<string>();
            // enabledata must hold at least 64 characters of '0' and '1'. Each group of eight is
            // parsed as a binary byte, first group first, so a first group of "00000001" gives
            // 0x01.
            byte[] sourceresult = new byte[8];
            for (int count = 0; count < 64; count += 8)
            {
                sourceresult[count / 8] = Convert.ToByte(enabledata.Substring(count, 8), 2); //该函数将数值强制转为“以2位基数为单位的值”
            }

            byte[] Wordarray;
            Wordarray = new byte[] { sourceresult[0], sourceresult[1], sourceresult[2], sourceresult[3], sourceresult[4], 
                    sourceresult[5], sourceresult[6], sourceresult[7]};

            // The x=16; prefix makes HslCommunication use Modbus function 16, which writes the
            // eight bytes as four consecutive registers starting at timeradd.
            string address = "x=16;" + timeradd.ToString();
            list.Add(busTcpClient.Write(address, Wordarray).Message);
            return list;
        }
        //设置定时器工作方式
        public List<string> SetTimerOperate(string enabledata, int timeradd, ModbusTcpNet busTcpClient)
        {

            List<string> list = new List<string>();
            // Only the first 32 characters are read, giving four binary bytes.
            byte[] sourceresult = new byte[4];
            for (int count = 0; count < 32; count += 8)
            {
                sourceresult[count / 8] = Convert.ToByte(enabledata.Substring(count, 8), 2); //该函数将数值强制转为“以2位基数为单位的值”
            }

            byte[] Wordarray;
            // The bytes are sent in reverse order, so the last eight-character group becomes the
            // first byte written and the first group the last; together the four bytes fill two
            // registers.
            Wordarray = new byte[] { sourceresult[3], sourceresult[2], sourceresult[1], sourceresult[0] };

            string address = "x=16;" + timeradd.ToString();
            list.Add(busTcpClient.Write(address, Wordarray).Message);
            return list;
        }

        /*TLS通讯相关函数*/
        //设置时间
        public List<string> GALRIVANSetTime(string function_type, ushort Year, ushort Month, ushort Day, ushort Hour, ushort Minute, ushort Second,string moduleAddress, SslStream sslStream)
        {
            // Sends a raw Modbus TCP write-multiple-registers frame over the TLS stream instead of
            // using ModbusTcpNet, then reads the echoed reply to decide between success and
            // failure.
            List<string> list = new List<string>();
            // The moduleAddress argument is always replaced, so the unit identifier in the frame
            // is 0xFF.
            moduleAddress = "FF";
            string StrSecond;
            string StrSecondH;
            string StrMinute;
            string StrMinuteH;
            string StrHour;
            string StrHourH;
            string StrDay;
            string StrDayH;
            string StrMonth;
            string StrMonthH;
            string StrYear;
            string StrYearH;
            int temp;
            temp = Second / 10;
            StrSecondH = temp.ToString();
            temp = Second % 10;
            StrSecond = temp.ToString();
            temp = Minute / 10;
            StrMinuteH = temp.ToString();
            temp = Minute % 10;
            StrMinute = temp.ToString();
            string StrHex = string.Empty;
            // Unlike SetTime, the fields are joined as spaced two-digit pairs in the order second,
            // minute, hour, day, month, year: 12:30:45 on day 1, month 6, year 24 gives "45 30 12
            // 01 06 24".
            string uSecondMinute = StrHex + StrSecondH + StrSecond + " ";
            temp = Hour / 10;
            StrHourH = temp.ToString();
            temp = Hour % 10;
            StrHour = temp.ToString();
            string uHourDay = uSecondMinute + StrMinuteH + StrMinute + " ";
            temp = Day / 10;
            StrDayH = temp.ToString();
            temp = Day % 10;
            StrDay = temp.ToString();
            string uMonthYear = uHourDay + StrHourH + StrHour + " ";
            temp = Month / 10;
            StrMonthH = temp.ToString();
            temp = Month % 10;
            StrMonth = temp.ToString();
            string uDayMonthYear = uMonthYear + StrDayH + StrDay + " ";
            temp = Year / 10;
            StrYearH = temp.ToString();
            temp = Year % 10;
            StrYear = temp.ToString();
            string uDataNeedToWrite = uDayMonthYear + StrMonthH + StrMonth + " " + StrYearH + StrYear;
            string StrSendNeedToWriteSecond = string.Empty;
            string StrSendShow = string.Empty;
            switch (function_type)
            {
                case "写装置时间":
                    // Frame layout: zero transaction and protocol identifiers, then length 0x0D
                    // for the 13 bytes that follow. Next come unit FF, function 0x10, start
                    // address 0x0150 (336, the device-time block SetTime uses), quantity 3 and
                    // byte count 6, then the six BCD bytes.
                    StrSendNeedToWriteSecond = "00 00 00 00 00 " + " 0D " + moduleAddress + "10 01 50 00 03 06 " + uDataNeedToWrite;
                    StrSendShow = moduleAddress + "10 01 50 00 03 06 " + uDataNeedToWrite;
                    break;

                case "写出厂时间":
                    // The same frame aimed at start address 0x01DA, which is 474, the factory-time
                    // block.
                    StrSendNeedToWriteSecond = "00 00 00 00 00 " + " 0D " + moduleAddress + "10 01 DA 00 03 06 " + uDataNeedToWrite;
                    StrSendShow = moduleAddress + "10 01 DA 00 03 06 " + uDataNeedToWrite;
                    break;
                default:
                    break;
            }
            // An unrecognised function_type sends nothing and returns an empty list.
            if (StrSendNeedToWriteSecond == string.Empty) return list;

            // StrToHexByte strips every space, so doubled spaces and the lack of a space after
            // moduleAddress do not change the bytes sent.
            byte[] SendSecond = StrToHexByte(StrSendNeedToWriteSecond);
            sslStream.Write(SendSecond);

            list.Add(StrSendShow);
            // The half-second pause gives the gateway time to answer before the blocking read.
            Dellay(500);
            try
            {
                byte[] ReultSecond = new byte[12];
                sslStream.Read(ReultSecond, 0, ReultSecond.Length);
                // Skipping the six-byte MBAP header leaves the unit, function, start address and
                // quantity, which a write-multiple-registers reply echoes.
                byte[] Result = ReultSecond.Skip(6).Take(ReultSecond.Length).ToArray();
                string ResultStrSecond = "";
                foreach (byte byData in Result)
                {
                    ResultStrSecond = ResultStrSecond + byData.ToString("X2") + " ";
                }
                // Characters 12 to 23 of the sent hex text, after the 12-character header, are the
                // same four fields, for example "FF1001500003", so a match means the gateway
                // echoed the write it was sent.
                if (ResultStrSecond.Replace(" ", "") == (StrSendNeedToWriteSecond.Replace(" ", "")).Substring(12, 12))
                {
                    list.Add("success:Rx:" + ResultStrSecond);
                }
                else
                {
                    list.Add("fail:Rx:" + ResultStrSecond);
                }

            }
            catch (Exception)
            {
                // After a failed read, a second read of up to 200 bytes drains whatever is pending
                // and its own errors are ignored; no result line is added in that case.
                try
                {
                    byte[] ReultSecond = new byte[200];
                    sslStream.Read(ReultSecond, 0, ReultSecond.Length);
                }
                catch (Exception)
                {
                }
            }

            return list;
        }

        //设置TLS单双向
        public List<string> SettingGALRIVANPara(string function_type, string fun_data, ModbusTcpNet busTcpClient)
        {
            // num stays zero unless function_type is the TLS switch, so the other branch always
            // writes zero to register 722.
            List<string> list = new List<string>();
            ushort num = 0;
            if (function_type == "写TLS开关")
            {
                // Two-way on gives 0x0102, two-way off 0x0002, one-way on 0x0100, one-way off
                // 0x0000, and unrecognised text also gives zero.
                switch (fun_data)
                {
                    //1.TLS开关
                    case "TLS开启双向认证":
                        num = 0x0102;
                        break;
                    case "TLS关闭双向认证":
                        num = 0x0002;
                        break;
                    case "TLS开启单向认证":
                        num = 0x0100;
                        break;
                    case "TLS关闭单向认证":
                        num = 0x0000;
                        break;
                    default:
                        num = 0x0000;
                        break;
                }
            }

            if (function_type == "写TLS开关")
            {
                // Both writes use the x=16; prefix, so the single word is sent with function 16
                // rather than a single-register write.
                list.Add("TLSswitch:" + busTcpClient.Write("x=16;721", num).Message + "\r\n");
            }
            else
            {
                list.Add("GALRIVANFlag:" + busTcpClient.Write("x=16;722", num).Message + "\r\n");
            }
            return list;
        }
        public List<string> GALRIVANSettingGALRIVANPara(string function_type, string fun_data, SslStream sslStream)
        {
            // Offers the same four TLS options as SettingGALRIVANPara, but unrecognised text maps
            // to " 01 02" here, and the value goes out in a raw frame over the TLS stream without
            // reading a reply.
            List<string> list = new List<string>();
            string StrGALRIVAN=string.Empty;
            if (function_type == "写TLS开关")
            {
                switch (fun_data)
                {
                    //1.TLS开关
                    case "TLS开启双向认证":
                        StrGALRIVAN = " 01 02";
                        break;
                    case "TLS关闭双向认证":
                        StrGALRIVAN = " 00 02";
                        break;
                    case "TLS开启单向认证":
                        StrGALRIVAN = " 01 00";
                        break;
                    case "TLS关闭单向认证":
                        StrGALRIVAN = " 00 00";
                        break;
                    default:
                        StrGALRIVAN = " 01 02";
                        break;
                }
            }

            // Frame: length 9, unit FF, function 0x10, address 0x02D1 (721, the register the
            // Modbus path writes), one register, byte count 2, then the two value bytes. When
            // function_type is not the TLS switch, the value bytes are absent.
            string StrSendNeedToWrite = "00 00 00 00 00 09 " + " FF " + "10 02 D1 00 01 02"+StrGALRIVAN;
            byte[] SendNeedToWrite = StrToHexByte(StrSendNeedToWrite);
            sslStream.Write(SendNeedToWrite);

            // The display text mirrors the frame without the MBAP header.
            string StrSendShow = "Tx:FF " + "10 02 D1 00 01 02" + StrGALRIVAN;
            list.Add(StrSendShow);
            return list;
        }

        //字符串转Hex。
        private ushort HexToUshort(string hexString)
        {
            // Only pairs of hex digits are matched, so "4530" yields bytes 0x45 and 0x30.
            // Reversing them before BitConverter.ToUInt16 on a little-endian machine reads the
            // first pair as the high byte, giving 0x4530. Callers pass four hex digits so that two
            // bytes are available.
            var matchCollection = Regex.Matches(hexString, @"[0-9A-Fa-f]{2}");
            var bytes = new byte[matchCollection.Count];

            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = byte.Parse(matchCollection[i].Value, NumberStyles.AllowHexSpecifier);
            }

            return BitConverter.ToUInt16(bytes.Reverse().ToArray(), 0);
        }

        /// <summary>
        /// 十六进制字符串转byte
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        private byte[] StrToHexByte(string hexString)
        {

            // Spaces are stripped first, so callers can group bytes freely; each following pair of
            // characters is parsed as one base-16 byte, so "FF 10" gives 0xFF, 0x10.
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
                hexString += "\0";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }

        /// <summary>
        /// 毫秒级延时函数
        /// </summary>
        /// <param name="milliSecond"></param>
        private void Dellay(int milliSecond)
        {
            // Busy-waits on Environment.TickCount while calling Application.DoEvents, so the UI
            // stays responsive but other event handlers can run during the pause.
            int start = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - start) < milliSecond) //毫秒
            {
                Application.DoEvents();
            }
        }
    }

}
