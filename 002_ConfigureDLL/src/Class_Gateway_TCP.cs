/*
 * Reads and writes a gateway's configuration over Modbus TCP through a ModbusTcpNet client that
 * the caller supplies already set up. Each method is independent and keeps no state between calls.
 * Each turns user-facing text (baud rate, parity, mode names, IP strings, binary masks) into
 * register values, writes them to fixed holding-register addresses, and returns a list of
 * label-plus-result messages for display. ReadComParameter decodes registers 344–347, which
 * SettingComParameter writes. The upload-threshold methods share the 577–583 block, and the
 * group-control methods share 349–353.
 */
using HslCommunication;
using HslCommunication.Core;
using HslCommunication.ModBus;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace CommunicateDLL
{
    public partial class Class_Gateway_TCP
    {
        /// <summary>
        /// Returns, in this order: a hex dump of the raw bytes, the baud rate, the stop bits, the
        /// parity, the enable state from register 346 and the device type from register 347. If the
        /// read's Message is not exactly "成功", the list comes back empty.
        /// </summary>
        public List<string> ReadComParameter(ModbusTcpNet busTcpClient)
        {
            OperateResult<byte[]> result1 = new OperateResult<byte[]>();
            List<string> messege = new List<string>();
            // "x=3;344" selects function code 3 (read holding registers) starting at 344. A length
            // of 4 registers yields 8 bytes, two per register.
            result1 = busTcpClient.Read("x=3;344", 0x0004);
            try
            {
                // Only this exact success text leads to decoding. Any other message skips the
                // block, so the caller gets an empty list rather than an error entry.
                if (result1.Message == "成功")
                {
                    

                    byte[] bytes = result1.Content;
                    

                    string msg = "";
                    foreach (byte by in bytes)
                    {
                        // Example: bytes 00 01 00 05 give "00 01 00 05 ", with a trailing space.
                        msg += by.ToString("X2") + " ";
                    }
                    messege.Add(msg);
                    // 波特率提取
                    byte[] byte1 = new byte[] { bytes[1], bytes[0] };
                    // Modbus sends each register high byte first. Swapping the pair before
                    // BitConverter.ToUInt16 on a little-endian host rebuilds the register value,
                    // e.g. bytes {0x00,0x01} become 1, which maps to 9600. Values outside 0–3 give
                    // the error text.
                    if (BitConverter.ToUInt16(byte1,0) == 0x0000)
                    {
                        messege.Add("4800");
                    }
                    else if (BitConverter.ToUInt16(byte1, 0) == 0x0001)
                    {
                        messege.Add("9600");
                    }
                    else if (BitConverter.ToUInt16(byte1, 0) == 0x0002)
                    {
                        messege.Add("14400");
                    }
                    else if (BitConverter.ToUInt16(byte1, 0) == 0x0003)
                    {
                        messege.Add("19200");
                    }
                    else
                    {
                        messege.Add("波特率读取错误");
                    }

                    // Register 345 packs the stop bits in bit 0 and the parity in bits 1–2,
                    // matching how SettingComParameter builds it. Example: 5 (binary 101) has bit
                    // 0 set, so "2位", and (5>>1)%4 = 2, so "偶校验".
                    byte[] byte2 = new byte[] { bytes[3], bytes[2] };
                    //stopbits提取
                    if (BitConverter.ToUInt16(byte2, 0) % 2 == 1)
                    {
                        messege.Add("2位");
                    }
                    else
                    {
                        messege.Add("1位");
                    }
                    // Parity提取
                    if ((BitConverter.ToUInt16(byte2, 0) >> 1) % 4 == 0)
                    {
                        messege.Add("无校验");
                    }
                    else if ((BitConverter.ToUInt16(byte2, 0) >> 1) % 4 == 1)
                    {
                        messege.Add("奇校验");
                    }
                    else if ((BitConverter.ToUInt16(byte2, 0) >> 1) % 4 == 2)
                    {
                        messege.Add("偶校验");
                    }
                    else
                    {
                        messege.Add("校验位读取错误");
                    }
                    byte[] byte3 = new byte[] { bytes[5], bytes[4] };
                    // Only bit 0 of register 346 is tested; odd values read as enabled.
                    if (BitConverter.ToUInt16(byte3, 0) % 2 == 1)
                    {
                        messege.Add("使能");
                    }
                    else
                    {
                        messege.Add("关闭");
                    }

                    byte[] byte4 = new byte[] { bytes[7], bytes[6] };
                    // Only the low two bits of register 347 matter. The gateway-type codes that
                    // SettingComParameter writes there, 0x15, 0x16 and 0x17, give 1, 2 and 3 here,
                    // i.e. "1P", "1PN" and "1PNL". A remainder of 0 gives the error text.
                    if (BitConverter.ToUInt16(byte4, 0) % 4 == 1)
                    {
                        messege.Add("1P");
                    }
                    else if (BitConverter.ToUInt16(byte4, 0) % 4 == 2)
                    {
                        messege.Add("1PN");
                    }
                    else if (BitConverter.ToUInt16(byte4, 0) % 4 == 3)
                    {
                        messege.Add("1PNL");
                    }
                    else
                    {
                        messege.Add("设备类型读取错误");
                    }

                }
            }
            catch (Exception ex)
            {
                // Reached if Content has fewer than 8 bytes (IndexOutOfRangeException) or anything
                // else in the block throws. Entries added before the failure stay in the list.
                messege.Add("接收数据出错，请重试！");
                messege.Add(ex.Message);
            }
            return messege;
        }

        /// <summary>
        /// Writes seven upload parameters to registers 577–583, one single-register write each, in
        /// the order volt, power, temperature, frequency, factor, energy, cycle. A conversion
        /// exception stops the sequence and propagates, leaving earlier registers already written.
        /// </summary>
        public List<string> SettingUploadParameter(string volt,string power, string temperature, string frequency, string factor, string energy, string cycle,ModbusTcpNet busTcpClient) 
        {
            List<string> msg = new List<string>();
            string temp = "";
            // Each byte from StrToHexByte becomes two uppercase hex digits, and the joined text is
            // then parsed by Convert.ToUInt16 as a decimal number. Example: bytes {0x00,0x05} give
            // "0005", which becomes 5. Text with A–F digits or a value above 65535 throws.
            foreach (byte item in StrToHexByte(volt))
            {
                temp += item.ToString("X2");
            }
            UInt16 voltValue = Convert.ToUInt16(temp);
            msg.Add("volt:" + busTcpClient.Write("577", voltValue).Message + "\r\n");

            string temp1 = "";
            foreach (byte item in StrToHexByte(power))
            {
                temp1 += item.ToString("X2");
            }
            UInt16 powerValue = Convert.ToUInt16(temp1);
            msg.Add("power:" + busTcpClient.Write("578", powerValue).Message + "\r\n");
            string temp2 = "";
            foreach (byte item in StrToHexByte(temperature))
            {
                temp2 += item.ToString("X2");
            }
            UInt16 temperatureValue = Convert.ToUInt16(temp2);
            msg.Add("temperature:" + busTcpClient.Write("579", temperatureValue).Message + "\r\n");
            string temp3 = "";
            foreach (byte item in StrToHexByte(frequency))
            {
                temp3 += item.ToString("X2");
            }
            UInt16 frequencyValue = Convert.ToUInt16(temp3);
            msg.Add("frequency:" + busTcpClient.Write("580", frequencyValue).Message + "\r\n");
            string temp4 = "";
            foreach (byte item in StrToHexByte(factor))
            {
                temp4 += item.ToString("X2");
            }
            UInt16 factorValue = Convert.ToUInt16(temp4);
            msg.Add("factor:" + busTcpClient.Write("581", factorValue).Message + "\r\n");
            string temp5 = "";
            foreach (byte item in StrToHexByte(energy))
            {
                temp5 += item.ToString("X2");
            }
            UInt16 energyValue = Convert.ToUInt16(temp5);
            msg.Add("energy:" + busTcpClient.Write("582", energyValue).Message + "\r\n");
            string temp6 = "";
            foreach (byte item in StrToHexByte(cycle))
            {
                temp6 += item.ToString("X2");
            }
            UInt16 cycleValue = Convert.ToUInt16(temp6);
            msg.Add("cycle:" + busTcpClient.Write("583", cycleValue).Message + "\r\n");

            return msg;
        }

        /// <summary>
        /// Writes one setting chosen by the UI label in fun_type. An unmatched label writes nothing
        /// and returns an empty list.
        /// </summary>
        public List<string> SettingsingleUploadParameter(string fun_type, string fun_data, ModbusTcpNet busTcpClient)
        {
            List<string> msg = new List<string>();
            // Empty input shows a dialog and returns early, so none of the parsing below runs on
            // "".
            if (fun_data == "")
            {
                MessageBox.Show("请在" + fun_type + "输入框中输入内容！");
                msg.Add("没有写入数据！");
                return msg;
            }
            switch (fun_type)
            {
                case "温度上报变化":
                    // The decimal input is formatted as at least four hex digits and handed to
                    // HexToUshort. Example: "30" gives "001E".
                    int D0_num = int.Parse(fun_data);
                    UInt16 temperatureValue = Convert.ToUInt16(HexToUshort(D0_num.ToString("X4")));
                    msg.Add("temperature:" + busTcpClient.Write("579", temperatureValue).Message + "\r\n");
                    break;
                case "功率因素上报变化":
                    int D1_num = (int)(float.Parse(fun_data.Split('@')[1]) * 1000d);
                    UInt16 factorValue = Convert.ToUInt16(HexToUshort(D1_num.ToString("X4")));
                    msg.Add("factor:" + busTcpClient.Write("581", factorValue).Message + "\r\n");
                    break;
                case "电压电流上报变化率":
                    int D2_num = int.Parse(fun_data);
                    UInt16 voltCurrentValue = Convert.ToUInt16(HexToUshort(D2_num.ToString("X4")));
                    msg.Add("volt&current:" + busTcpClient.Write("577", voltCurrentValue).Message + "\r\n");
                    break;
                case "功率上报变化率":
                    int D2_num2 = int.Parse(fun_data);
                    UInt16 powerValue = Convert.ToUInt16(HexToUshort(D2_num2.ToString("X4")));
                    msg.Add("power:" + busTcpClient.Write("578", powerValue).Message + "\r\n");
                    break;
                case "电流上报开关":
                    string temp = string.Empty;
                    // Only the exact text "开启" enables the trigger; any other text writes the "00
                    // 00" form.
                    if (fun_data == "开启")
                    {
                        temp = "00 01";
                    }
                    else 
                    {
                        temp = "00 00";
                    }
                    UInt16 triggerValue = Convert.ToUInt16(HexToUshort(temp));
                    msg.Add("uploadtrigger:" + busTcpClient.Write("574", triggerValue).Message + "\r\n");
                    break;
                case "频率上报变化":
                    int D3_num = int.Parse(fun_data);
                    UInt16 frequencyValue = Convert.ToUInt16(HexToUshort(D3_num.ToString("X4")));
                    msg.Add("frequency:" + busTcpClient.Write("580", frequencyValue).Message + "\r\n");
                    break;
                case "电能上报变化":
                    int D4_num = (int)(float.Parse(fun_data.Split('@')[1]) * 1000d);
                    UInt16 energyValue = Convert.ToUInt16(HexToUshort(D4_num.ToString("X4")));
                    msg.Add("energy:" + busTcpClient.Write("582", energyValue).Message + "\r\n");
                    break;
                case "数据周期上报":
                    int D5_num = (int)(float.Parse(fun_data.Split('@')[1]) * 10d);
                    UInt16 cycleValue = Convert.ToUInt16(HexToUshort(D5_num.ToString("X4")));
                    msg.Add("cycle:" + busTcpClient.Write("583", cycleValue).Message + "\r\n");
                    break;
            }
            return msg;
        }
        /// <summary>
        /// inputdata is a string of '0'/'1' characters parsed as base 2, e.g. "101" gives 5. More
        /// than 32 digits overflows UInt32 and throws. The resulting int is written with function
        /// code 16 at 349, covering two registers (349–350).
        /// </summary>
        public List<string> SetGroupcontrol(string inputdata, ModbusTcpNet busTcpClient)
        {
            List<string> messege = new List<string>();
            int intValue = (int)Convert.ToUInt32(inputdata, 2);
            messege.Add("GroupCon&current:" + busTcpClient.Write("x=16;349", intValue).Message + "\r\n");
            return messege;
        }

        /// <summary>
        /// Each of selectDev and inputdata must be at least 32 binary characters; a shorter string
        /// throws in Substring. Only the first 32 are used.
        /// </summary>
        public List<string> Groupcontrol(string inputdata,string selectDev, ModbusTcpNet busTcpClient)
        {
            List<string> msg = new List<string>();

            string opType = string.Empty;
        

            byte[] examinationElements = new byte[4];
            byte[] DOelements = new byte[4];
            // Splits the mask into four bytes, first eight characters first. Example: "00000001"
            // followed by 24 zeros gives examinationElements[0] = 1, with the rest 0.
            for (int i = 0; i < 32; i += 8)
            {
                examinationElements[i / 8] = Convert.ToByte(selectDev.Substring(i, 8), 2);
            }
            for (int i = 0; i < 32; i += 8)
            {
                DOelements[i / 8] = Convert.ToByte(inputdata.Substring(i, 8), 2);
                
            }
            // The device-selection mask comes first and the output mask second. The eight bytes
            // fill four registers, 349–352, so this overlaps the two registers SetGroupcontrol
            // writes.
            byte[] opexaminationElements = new byte[] { examinationElements[0], examinationElements[1], examinationElements[2], examinationElements[3], DOelements[0], DOelements[1], DOelements[2], DOelements[3] };
                      
            // opType stays empty, so the entry is just the write result message with no label.
            msg.Add(opType + busTcpClient.Write("x=16;349", opexaminationElements).Message);
            return msg;
        }

        public List<string> Groupcontrolinterval(string inputdata, ModbusTcpNet busTcpClient)
        {
            List<string> messege = new List<string>();
            // The decimal delay becomes four hex digits before HexToUshort, e.g. "100" gives
            // "0064". It goes to register 353, right after the group-control block.
            string intValue = string.Format("{0:X4}", int.Parse(inputdata));
            UInt16 intervalValue = Convert.ToUInt16(HexToUshort(intValue));
            messege.Add("写入群控时延:" + busTcpClient.Write("353", intervalValue).Message + "\r\n");
            return messege;
        }

        /// <summary>
        /// Writes the serial and network configuration as a fixed sequence of separate writes.
        /// Parse failures (bad IP parts, non-numeric port) throw out of the method after earlier
        /// registers have already been written.
        /// </summary>
        public List<string> SettingComParameter(string BaudRate,string StopBits,string Parity, string IParrange,string com485,string IPaddress,string Markaddress,string gateaddress, string DNSaddress,string gatestyle,string comport,string TCPstyle, ModbusTcpNet busTcpClient)
        {
            List<string> msg = new List<string>();
            //根据参数设置前设备的波特率
            // 3单个波特率参数波特率
            ushort temp1;
            // Unknown text falls back to code 1 (9600). ReadComParameter decodes only codes 0–3,
            // so a stored 4 reads back as the error text.
            switch (BaudRate)
            {
                case "4800":
                    temp1 = 0;
                    break;
                case "9600":
                    temp1 = 1;
                    break;
                case "14400":
                    temp1 = 2;
                    break;
                case "19200":
                    temp1 = 3;
                    break;
                case "38400":
                    temp1 = 4;
                    break;
                default:
                    temp1 = 1;
                    break;
            }      
            // 把取出来的波特率参数写入到指定的寄存器     
            msg.Add("BaudRate:" + busTcpClient.Write("344", temp1).Message + "\r\n");
            // 4停止位和校验位参数
            // 停止位字符
            string T_temp = "";
            // Only "0" or "1" set a stop-bit digit; any other text leaves it empty, and it is
            // replaced with "0" when combined below.
            switch (StopBits)
            {
                case "0":
                    T_temp = "0";
                    break;
                case "1":
                    T_temp = "1";
                    break;
            }
            // 检验位
            string P_temp;
            // Parity codes are two binary digits placed above the stop bit, giving bits 1–2 of
            // register 345. Example: "偶校验" plus stop bit "1" gives "101", i.e. 5.
            switch (Parity)
            {
                case "无校验":
                    P_temp = "00";
                    break;
                case "奇校验":
                    P_temp = "01";
                    break;
                case "偶校验":
                    P_temp = "10";
                    break;
                default:
                    P_temp = "00";
                    break;
            }
            // 把取出来的停止位和校验位组合
            string total_temp = P_temp + (T_temp.Length == 0 ? "0" : T_temp);
            // 转换成int类型
            ushort out_temp = Convert.ToUInt16(total_temp, 2);
            // 写入寄存器
            msg.Add("stop&Parity:" + busTcpClient.Write("345", out_temp).Message + "\r\n");
            //6  写入IP配置 高1 低0
            string use_mqtt; 
            // "0000"/"0001" are parsed as decimal, giving 0 or 1. Unrecognised text defaults to 1,
            // the same as "自动".
            switch (IParrange)
            {
                case "手动":
                    use_mqtt = "0000";
                    break;
                case "自动":
                    use_mqtt = "0001";
                    break;
                default:
                    use_mqtt = "0001";                 
                    break;
            }
            // 转换成int类型
            UInt16 out_ip = Convert.ToUInt16(use_mqtt);
            // 写入寄存器
            msg.Add("IParrange:" + busTcpClient.Write("560", out_ip).Message + "\r\n");

            //7  写入串口参数
            string use_com;
            // Unrecognised text defaults to 0, the same as "正常模式".
            switch (com485)
            {
                case "正常模式":
                    use_com = "0000";
                    break;
                case "配置模式":
                    use_com = "0001";
                    break;
                default:
                    use_com = "0000";
                    break;
            }
            // 转换成int类型
            UInt16 out_com = Convert.ToUInt16(use_com);
            // 写入寄存器
            msg.Add("com485:" + busTcpClient.Write("575", out_com).Message + "\r\n");

            ////7  写入服务器IP地址IPaddress
            //分割原来的XXX.XXX.XXX.XXX转成数字
            string[] value0 = IPaddress.Split('.');
            // 将IP地址的每个部分由数字转成byte类型
            byte[] out_IPaddress = new byte[] { byte.Parse(value0[0]), byte.Parse(value0[1]), byte.Parse(value0[2]), byte.Parse(value0[3]) };
            // 写入寄存器
            msg.Add("IPaddress:" + busTcpClient.Write("564", out_IPaddress).Message + "\r\n");

            ////8  Markaddress子网掩码地址
            string[] value0_1 = Markaddress.Split('.');
            byte[] out_Markaddress = new byte[] { byte.Parse(value0_1[0]), byte.Parse(value0_1[1]), byte.Parse(value0_1[2]), byte.Parse(value0_1[3]) };
            msg.Add(" Markaddress:" + busTcpClient.Write("567", out_Markaddress).Message + "\r\n");

            ////9  gateaddress  网关地址
            string[] value0_2 = gateaddress.Split('.');
            byte[] out_gateaddress = new byte[] { byte.Parse(value0_2[0]), byte.Parse(value0_2[1]), byte.Parse(value0_2[2]), byte.Parse(value0_2[3]) };
            msg.Add("gateaddress:" + busTcpClient.Write("569", out_gateaddress).Message + "\r\n");

            ////10DNSaddress  DNS地址
            string[] value0_3 = DNSaddress.Split('.');
            byte[] out_DNSaddress = new byte[] { byte.Parse(value0_3[0]), byte.Parse(value0_3[1]), byte.Parse(value0_3[2]), byte.Parse(value0_3[3]) };
            msg.Add(" DNSaddress:" + busTcpClient.Write("571", out_DNSaddress).Message + "\r\n");

            ////11gatestyle添加网关类型
            string out_gatestyle;
            // These codes are parsed as hex, so "0015" is 0x15 (21). Their low two bits are what
            // ReadComParameter uses for the device type.
            switch (gatestyle)
            {
                case "WiFi版本网关":
                    out_gatestyle = "0015";
                    break;
                case "RJ45网关":
                    out_gatestyle = "0016";
                    break;
                case "4G网关":
                    out_gatestyle = "0017";
                    break;
                default:
                    out_gatestyle = "0015";
                    break;
            }
            UInt16 out_gatestyle2 = Convert.ToUInt16(out_gatestyle, 16);
            msg.Add("gatestyle:" + busTcpClient.Write("347", out_gatestyle2).Message + "\r\n");

            ////12comport 添加网关端口号
            UInt16 comportValue = Convert.ToUInt16(comport);
            
            msg.Add("comport:" + busTcpClient.Write("566", comportValue).Message + "\r\n");

            //16 TCPstyle 添加TCP类型
            string TCPstyle_1;
            // The case labels must match the caller's text exactly, including the mix of
            // full-width and ASCII brackets. Otherwise the default, 1 (普通模式), is written to
            // register 573.
            switch (TCPstyle)
            {
                case "云模式（MQTT)":
                    TCPstyle_1 = "0000";
                    break;
                case "普通模式":
                    TCPstyle_1 = "0001";
                    break;
                default:
                    TCPstyle_1 = "0001";
                    break;
            }
            UInt16 tcpStyleValue = Convert.ToUInt16(TCPstyle_1);
            msg.Add("TCPstyle:" + busTcpClient.Write("573", tcpStyleValue).Message + "\r\n");
            return msg;
        }

    }
}
