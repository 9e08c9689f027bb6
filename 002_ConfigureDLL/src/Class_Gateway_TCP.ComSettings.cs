/*
 * Turns gateway settings, chosen by text labels and given as text values, into writes to the
 * gateway's 16-bit registers, and returns a list of status strings. SettingsinglecomParameter,
 * Settingsubdeviceconfigure and SettingCloudParameter write through an HslCommunication
 * ModbusTcpNet client and collect the Message of each write result.
 * GALRIVANSettingsinglecomParameter instead builds a Modbus TCP write frame as hex text, sends it
 * over an SslStream and compares the echoed reply. The decimal register numbers used with
 * ModbusTcpNet match the hex addresses in the hand-built frames; for example, 575 and 02 3F both
 * address the 485 mode. HexToUshort, StrToHexByte and Dellay come from elsewhere in the partial
 * class, and the three single-value methods show a MessageBox and write nothing when the input
 * text is empty.
 */
using HslCommunication.ModBus;
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Principal;
using System.Linq;
namespace CommunicateDLL
{
    public partial class Class_Gateway_TCP
    {

        /// <summary>
        /// Picks one register by the label in function_type, converts fun_data to a ushort and
        /// writes it with busTcpClient. Each write adds its result Message to the list, and a final
        /// "success" or "fail" entry is then appended. Labels that split across two registers
        /// (addresses) add two Message entries.
        /// </summary>
        public List<string> SettingsinglecomParameter(string function_type, string fun_data, ModbusTcpNet busTcpClient)
        {
            List<string> running_info = new List<string>();
            // Empty input returns a list holding only the no-input message, without the
            // success/fail entry that the normal path appends.
            if (fun_data == "")
            {
                MessageBox.Show("请在" + function_type + "输入框中输入内容！");
                running_info.Add("无输入数据！");
                return running_info;
            }
            // A label that matches no case writes nothing and leaves running_info empty before the
            // success check below.
            switch (function_type)
            {
                case "485通信模式":
                    string serialCommunication = "";
                    switch (fun_data)
                    {
                        case "正常模式":
                            serialCommunication = "0000";
                            break;

                        case "配置模式":
                            serialCommunication = "0001";
                            break;

                        default:
                            serialCommunication = "0000";
                            break;
                    }
                    // Convert.ToUInt16 reads "0000" and "0001" as decimal text, so the register
                    // gets 0 for normal mode and 1 for configuration mode or any unknown text.
                    // Register 575 is 0x023F in the SslStream frames.
                    ushort Serialcommunication = System.Convert.ToUInt16(serialCommunication);
                    running_info.Add("com485:" + busTcpClient.Write("575", Serialcommunication).Message + "\r\n");
                    break;

                case "波特率":
                    ushort Baudrate;
                    // Baud rates are stored as an index from 0 (4800) to 4 (38400), and unknown
                    // text falls back to index 1, the same as 9600. Register 344 is 0x0158.
                    switch (fun_data)
                    {
                        case "4800":
                            Baudrate = 0x00;
                            break;

                        case "9600":
                            Baudrate = 0x01;
                            break;

                        case "14400":
                            Baudrate = 0x02;
                            break;

                        case "19200":
                            Baudrate = 0x03;
                            break;

                        case "38400":
                            Baudrate = 0x04;
                            break;

                        default:
                            Baudrate = 0x01;
                            break;
                    }
                    running_info.Add("BaudRate:" + busTcpClient.Write("344", Baudrate).Message + "\r\n");
                    break;

                case "上行波特率":
                    // The uplink baud rate is written as the number itself, not as an index.
                    // ushort.Parse throws FormatException for non-numeric text and
                    // OverflowException outside 0–65535, and both escape this method.
                    ushort UpBaudrate = ushort.Parse(fun_data);
                    running_info.Add("BaudRate:" + busTcpClient.Write("354", UpBaudrate).Message + "\r\n");
                    break;

                case "IP分配方式":
                    string ParameterParrange = "";
                    switch (fun_data)
                    {
                        case "手动":
                            ParameterParrange = "0000";
                            break;

                        case "自动":
                            ParameterParrange = "0001";
                            break;

                        default:
                            ParameterParrange = "0001";
                            break;
                    }
                    // Manual gives 0, and automatic or any unknown text gives 1. Register 560 is
                    // 0x0230.
                    ushort IPparrange = System.Convert.ToUInt16(ParameterParrange);
                    running_info.Add("IParrange:" + busTcpClient.Write("560", IPparrange).Message + "\r\n");
                    break;

                case "IP地址":
                    string[] stringIParray = fun_data.Split('.');
                    int Number1 = int.Parse(stringIParray[0]);
                    int Number2 = int.Parse(stringIParray[1]);
                    int Number3 = int.Parse(stringIParray[2]);
                    int Number4 = int.Parse(stringIParray[3]);
                    string HexString1 = string.Format("{0:X2}", Number1);
                    string HexString2 = string.Format("{0:X2}", Number2);
                    string HexString3 = string.Format("{0:X2}", Number3);
                    string HexString4 = string.Format("{0:X2}", Number4);
                    string add0102 = HexString1 + HexString2;
                    string add0304 = HexString3 + HexString4;
                    ushort Answer0102 = HexToUshort(add0102);
                    ushort Answer0304 = HexToUshort(add0304);
                    running_info.Add("IPaddress:" + busTcpClient.Write("564", Answer0102).Message + "\r\n");
                    // The high pair goes to 564 and the low pair to 565, with Dellay(1000) called
                    // between the two writes, and both results are added to the list.
                    Dellay(1000);
                    running_info.Add("IPaddress:" + busTcpClient.Write("565", Answer0304).Message + "\r\n");
                    break;
                case "子网掩码":
                    // Same two-register encoding as the IP address, written to 567 and 568.
                    string[] stringMaskarray = fun_data.Split('.');
                    int Number11 = int.Parse(stringMaskarray[0]);
                    int Number22 = int.Parse(stringMaskarray[1]);
                    int Number33 = int.Parse(stringMaskarray[2]);
                    int Number44 = int.Parse(stringMaskarray[3]);
                    string HexString11 = string.Format("{0:X2}", Number11);               ////保证两位数的16进制格式
                    string HexString22 = string.Format("{0:X2}", Number22);
                    string HexString33 = string.Format("{0:X2}", Number33);
                    string HexString44 = string.Format("{0:X2}", Number44);
                    string mask0102 = HexString11 + HexString22;
                    string mask0304 = HexString33 + HexString44;
                    ushort Answer2 = HexToUshort(mask0102);
                    ushort Answer3 = HexToUshort(mask0304);
                    running_info.Add("Maskaddress:" + busTcpClient.Write("567", Answer2).Message + "\r\n");
                    Dellay(1000);
                    running_info.Add("Maskaddress:" + busTcpClient.Write("568", Answer3).Message + "\r\n");

                    break;

                case "网关地址":
                    // Same two-register encoding, written to 569 (first two octets) and 570 (last
                    // two).
                    string[] stringGATEarray = fun_data.Split('.');
                    int Number111 = int.Parse(stringGATEarray[0]);
                    int Number222 = int.Parse(stringGATEarray[1]);
                    int Number333 = int.Parse(stringGATEarray[2]);
                    int Number444 = int.Parse(stringGATEarray[3]);
                    string HexString111 = string.Format("{0:X2}", Number111);
                    string HexString222 = string.Format("{0:X2}", Number222);
                    string HexString333 = string.Format("{0:X2}", Number333);
                    string HexString444 = string.Format("{0:X2}", Number444);
                    string gateway0102 = HexString111 + HexString222;
                    string gateway0304 = HexString333 + HexString444;
                    ushort Answer4 = HexToUshort(gateway0102);
                    ushort Answer5 = HexToUshort(gateway0304);
                    running_info.Add("gateaddress:" + busTcpClient.Write("569", Answer4).Message + "\r\n");
                    Dellay(1000);
                    running_info.Add("gateaddress:" + busTcpClient.Write("570", Answer5).Message + "\r\n");
                    break;

                case "校验":
                case "停止位":
                case "上行校验方式":
                    // fun_data is "stop+parity", for example "2+偶校验". Index 0 is compared with "1"
                    // or "2" and index 1 with the parity labels, and missing parts throw
                    // IndexOutOfRangeException.
                    string[] operation_stringarray = fun_data.Split('+');
                    int Parity_check = 0x00;
                    // Parity_check already starts at 0, so this branch changes nothing, and the
                    // stop bit only enters the value in the 345 branch below.
                    if (operation_stringarray[0] == "1")
                    {
                        Parity_check = 0x00;
                    }

                    // Parity codes are 0 for none, 1 for odd and 2 for even, and unrecognised text
                    // stays 0.
                    if (operation_stringarray[1] == "无校验")
                    {
                    }
                    else if (operation_stringarray[1] == "奇校验")
                    {
                        Parity_check++;
                    }
                    else if (operation_stringarray[1] == "偶校验")
                    {
                        Parity_check = Parity_check + 2;
                    }
                    ushort Answer12 = (ushort)Parity_check;
                    // The uplink setting writes only the parity code to 355, and the stop bit text
                    // is not used there.
                    if (function_type == "上行校验方式")
                    {
                        running_info.Add("stop&Parity:" + busTcpClient.Write("355", Answer12).Message + "\r\n");
                    }
                    else
                    {
                        // The downlink code is parity times two plus one for two stop bits.
                        // "2+偶校验" gives 2*2+1 = 5, and "1+奇校验" gives 1*2+0 = 2. Register 345 is
                        // 0x0159.
                        Answer12 = (ushort)(Parity_check * 2 + (operation_stringarray[0] == "2" ? 1 : 0));
                        running_info.Add("stop&Parity:" + busTcpClient.Write("345", Answer12).Message + "\r\n");
                    }
                    break;

                case "网关类型":                 
                    int Networkgateway;
                    switch (fun_data)
                    {
                        case "WiFi版本网关":
                            Networkgateway = 21;
                            break;

                        case "RJ45网关":
                            Networkgateway = 22;
                            break;

                        case "4G网关":
                            Networkgateway = 23;
                            break;

                        default:
                            Networkgateway = 21;
                            break;
                    }
                    // 21, 22 and 23 format as "0015", "0016" and "0017", four hex digits for
                    // HexToUshort. Register 347 is 0x015B.
                    string TEXT2 = "00" + string.Format("{0:X2}", Networkgateway);
                    ushort HEX2 = System.Convert.ToUInt16(HexToUshort(TEXT2));
                    running_info.Add("gatestyle:" + busTcpClient.Write("347", HEX2).Message + "\r\n");
                    break;

                case "通信端口号":
                    // Convert.ToUInt16 throws OverflowException for ports outside 0–65535.
                    // Register 566 is 0x0236.
                    ushort CommunicationPort = System.Convert.ToUInt16(int.Parse(fun_data));
                    running_info.Add("comport:" + busTcpClient.Write("566", CommunicationPort).Message + "\r\n");
                    break;

                case "DNS地址":
                    // Same two-register encoding as the IP address, written to 571 and 572.
                    string[] stringDNSarray = fun_data.Split('.');
                    int Number1111 = int.Parse(stringDNSarray[0]);
                    int Number2222 = int.Parse(stringDNSarray[1]);
                    int Number3333 = int.Parse(stringDNSarray[2]);
                    int Number4444 = int.Parse(stringDNSarray[3]);
                    string HexString1111 = string.Format("{0:X2}", Number1111);               //保证两位数的16进制格式
                    string HexString2222 = string.Format("{0:X2}", Number2222);
                    string HexString3333 = string.Format("{0:X2}", Number3333);
                    string HexString4444 = string.Format("{0:X2}", Number4444);
                    string dns0102 = HexString1111 + HexString2222;
                    string dns0304 = HexString3333 + HexString4444;
                    ushort DNS1 = HexToUshort(dns0102);
                    ushort DNS2 = HexToUshort(dns0304);
                    running_info.Add("DNSaddress:" + busTcpClient.Write("571", DNS1).Message + "\r\n");
                    Dellay(1000);
                    running_info.Add("DNSaddress:" + busTcpClient.Write("572", DNS2).Message + "\r\n");
                    break;
                case "通讯地址":
                    int CommNUM = int.Parse(fun_data);
                    // X2 gives at least two digits for a non-negative number, and the branches
                    // below left-pad to four. 18 gives "12" and then "0012", and 300 gives "12C"
                    // and then "012C". Results of four or more digits are left unchanged.
                    string tt = string.Format("{0:X2}", CommNUM);         //2位数
                    if (tt.Length.ToString() == "3")
                    { //3位数
                        tt = "0" + string.Format("{0:X2}", CommNUM);
                    }
                    else if (tt.Length.ToString() == "2")
                    {
                        tt = "00" + string.Format("{0:X2}", CommNUM);
                    }
                    else if (tt.Length.ToString() == "1")
                    {
                        tt = "000" + string.Format("{0:X2}", CommNUM);
                    }

                    ushort ComTime = System.Convert.ToUInt16(HexToUshort(tt));
                    // The address text puts x=76 ahead of register 342. 342 is 0x0156, the same
                    // register that the SslStream path writes with function byte 76.
                    running_info.Add("comadd:" + busTcpClient.Write("x=76;342", ComTime).Message + "\r\n");
                    // Dellay(2000) is called after this write, a longer wait than the 1000 used
                    // between the two halves of the address writes.
                    Dellay(2000);
                    break;
                case "TCP通信模式":
                    string TCPmodemode = "";
                    switch (fun_data)
                    {
                        case "云模式(MQTT)":
                            TCPmodemode = "0000";
                            break;

                        case "普通模式":
                            TCPmodemode = "0001";
                            break;

                        default:
                            TCPmodemode = "0001";
                            break;
                    }
                    // Cloud (MQTT) mode gives 0, and normal mode or unknown text gives 1. Register
                    // 573 is 0x023D.
                    ushort TCPMODEmode = System.Convert.ToUInt16(TCPmodemode);
                    running_info.Add("TCPstyle:" + busTcpClient.Write("573", TCPMODEmode).Message + "\r\n");
                    break;                           
            }
            // Only the first entry is checked for "成功". For two-register settings the first write
            // decides the result: a successful high half followed by a failed low half still
            // yields "success".
            if (running_info[0].Contains("成功"))
            {
                running_info.Add("success");
            }
            else
            {
                running_info.Add("fail");
            }
            return running_info;
        }
        /// <summary>
        /// Writes one setting by building a Modbus TCP "write multiple registers" frame (function
        /// 0x10, or 0x76 for the communication address) as hex text. It sends the frame on
        /// sslStream after StrToHexByte and compares the reply's echoed header. On the send path
        /// the list holds the request text first and then a "success:Rx:" or "fail" entry.
        /// </summary>
        public List<string> GALRIVANSettingsinglecomParameter(string function_type, string fun_data, string moduleAddress, SslStream sslStream)
        {
            List<string> running_info = new List<string>();
            // The moduleAddress argument is replaced, so every frame carries unit id FF whatever
            // the caller passes.
            moduleAddress = "FF";

            // Five zero bytes plus the length byte added per case form the 6-byte MBAP header:
            // transaction id, protocol id and length. The length counts unit id, function and data
            // bytes.
            string num = "00 00 00 00 00 ";
            string tx1 = string.Empty;
            // rawtx is the text recorded as the first list entry. Most cases overwrite it with the
            // frame body, but the baud-rate case appends to this prefix.
            string rawtx = ":TxData:";
            if (fun_data == "")
            {
                MessageBox.Show("please input<" + function_type + ">");
                running_info.Add("No input！");
                return running_info;
            }
            switch (function_type)
            {
                case "485通信模式":
                    string serialCommunication = "";
                    switch (fun_data)
                    {
                        case "正常模式":
                            serialCommunication = " 00 00";
                            break;

                        case "配置模式":
                            serialCommunication = " 00 01";
                            break;
                        default:
                            serialCommunication = " 00 01";
                            break;
                    }
                    // Example frame body: FF 10 02 3F 00 01 02 00 01 is unit FF, function 0x10,
                    // register 0x023F (575), quantity 1 and byte count 2, followed by the value.
                    // These nine bytes give the length byte 09.
                    string register485 = moduleAddress + " 10 02 3F 00 01 02" + serialCommunication;
                    tx1 = num + "09" + register485;

                    rawtx = register485;
                    break;

                case "DNS地址":
                    // Only the presence of a dot is checked, so text with fewer than four parts
                    // still throws when indexing the split array.
                    if (!fun_data.Contains("."))
                    {
                        MessageBox.Show("输入" + function_type + "格式有误！");
                        running_info.Add("输入格式有误！");
                        return running_info;
                    }
                    string[] stringDNSarray = fun_data.Split('.');
                    int Number1 = int.Parse(stringDNSarray[0]);
                    string HexString1 = Number1.ToString("X2");      //保证两位数的16进制格式
                    int Number2 = int.Parse(stringDNSarray[1]);
                    string HexString2 = Number2.ToString("X2");      //保证两位数的16进制格式
                    int Number3 = int.Parse(stringDNSarray[2]);
                    string HexString3 = Number3.ToString("X2");      //保证两位数的16进制格式
                    int Number4 = int.Parse(stringDNSarray[3]);
                    string HexString4 = Number4.ToString("X2");      //保证两位数的16进制格式
                    string ipadr = HexString1 + " " + HexString2 + " " + HexString3 + " " + HexString4;
                    // Two registers from 0x023B (571) with 4 data bytes, so the length is 7 + 4 =
                    // 11 (0B).
                    string registerDNS = moduleAddress + " 10 02 3B 00 02 04 " + ipadr;
                    tx1 = num + "0B" + registerDNS;

                    rawtx = registerDNS;
                    break;

                case "IP分配方式":
                    string IPmodemode = "";
                    switch (fun_data)
                    {
                        case "手动":
                            IPmodemode = " 00 00";
                            break;

                        case "自动":
                            IPmodemode = " 00 01";
                            break;

                        default:
                            IPmodemode = " 00 01";
                            break;
                    }
                    // Register 0x0230 (560). Unknown text writes 00 01, the same as automatic.
                    string registerrawdata = moduleAddress + " 10 02 30 00 01 02" + IPmodemode;
                    rawtx = registerrawdata;

                    tx1 = num + "09" + registerrawdata;
                    break;

                case "IP地址":
                    if (!fun_data.Contains("."))
                    {
                        MessageBox.Show("输入" + function_type + "格式有误！");
                        running_info.Add("输入格式有误！");
                        return running_info;
                    }
                    string[] stringIparray = fun_data.Split('.');
                    int Number11 = int.Parse(stringIparray[0]);
                    string HexString11 = Number11.ToString("X2");      //保证两位数的16进制格式
                    int Number22 = int.Parse(stringIparray[1]);
                    string HexString22 = Number22.ToString("X2");      //保证两位数的16进制格式
                    int Number33 = int.Parse(stringIparray[2]);
                    string HexString33 = Number33.ToString("X2");      //保证两位数的16进制格式
                    int Number44 = int.Parse(stringIparray[3]);
                    string HexString44 = Number44.ToString("X2");      //保证两位数的16进制格式
                    string ipad = HexString11 + " " + HexString22 + " " + HexString33 + " " + HexString44;
                    // Two registers from 0x0234 (564), which are the same registers the
                    // ModbusTcpNet path writes as 564 and 565.
                    string registeripadress = moduleAddress + " 10 02 34 00 02 04 " + ipad;
                    tx1 = num + "0B" + registeripadress;

                    rawtx = registeripadress;
                    break;

                case "TCP通信模式":
                    string TCPmodemode = "";
                    switch (fun_data)
                    {
                        case "云模式(MQTT)":
                            TCPmodemode = " 00 00";
                            break;

                        case "普通模式":
                            TCPmodemode = " 00 01";
                            break;

                        default:
                            TCPmodemode = " 00 01";
                            break;
                    }
                    // Register 0x023D (573). Cloud (MQTT) gives 00 00, and normal mode or unknown
                    // text gives 00 01.
                    string tcpmode = moduleAddress + " 10 02 3D 00 01 02" + TCPmodemode;
                    tx1 = num + "09" + tcpmode;

                    rawtx = tcpmode;
                    break;
                case "校验":
                case "停止位":

                    // Unlike the ModbusTcpNet path, the stop bit text here is "1位" or "2位", for
                    // example "2位+偶校验", and at least two parts are required.
                    string[] operation_stringarray = fun_data.Split('+');
                    //停止位
                    string stopbit = operation_stringarray[0];
                    //校验
                    string parity = operation_stringarray[1];

                    string stopbitmode;
                    switch (stopbit)
                    {
                        case "1位":
                            stopbitmode = "0";
                            break;

                        case "2位":
                            stopbitmode = "1";
                            break;

                        default:
                            stopbitmode = "0";
                            break;
                    }

                    string operation;
                    switch (parity)
                    {
                        case "无校验":
                            // operation is two data bytes: the stop bit digit followed by 0 ("00"
                            // or "10"), then 00, 02 or 04 for none, odd or even parity. "2位+奇校验"
                            // gives "10 02".
                            operation = stopbitmode + "0 00";
                            break;

                        case "奇校验":
                            operation = stopbitmode + "0 02";
                            break;

                        case "偶校验":
                            operation = stopbitmode+ "0 04";
                            break;

                        default:
                            operation = stopbitmode + "0 00";
                            break;
                    }
                   
                    // Register 0x0159 (345) is written with this two-byte layout, not with the
                    // parity*2+stop value used on the ModbusTcpNet path.
                    string SPEC_PARAM = moduleAddress + " 10 01 59 00 01 02" + operation;

                    rawtx = SPEC_PARAM;
                    tx1 = num + "09" + SPEC_PARAM;
                    break;

                case "写TLS必要参数":

                    // Writes 13 (0x0D) registers from 0x0230 with byte count 0x1A (26), so
                    // fun_data must supply those 26 bytes as hex text. The length 0x21 is 7 + 26 =
                    // 33, and fun_data itself is recorded as rawtx.
                    tx1 = num + "21" + " " + "FF 10 02 30 00 0D 1A  " + fun_data;

                    rawtx = fun_data;
                    break;

                case "写串口参数":

                    // Writes two registers from 0x0158 (344 and 345, the baud index and the
                    // stop/parity word) with 4 data bytes supplied as hex text in fun_data.
                    tx1 = num + "0B" + " " + "FF 10 01 58 00 02 04 " + fun_data;

                    rawtx = fun_data;
                    break;

                case "子网掩码":
                    if (!fun_data.Contains("."))
                    {
                        MessageBox.Show("输入" + function_type + "格式有误！");
                        running_info.Add("输入格式有误！");
                        return running_info;
                    }
                    string[] stringMaskarray = fun_data.Split('.');
                    int Number111 = int.Parse(stringMaskarray[0]);
                    string HexString111 = Number111.ToString("X2");      //保证两位数的16进制格式
                    int Number222 = int.Parse(stringMaskarray[1]);
                    string HexString222 = Number222.ToString("X2");      //保证两位数的16进制格式
                    int Number333 = int.Parse(stringMaskarray[2]);
                    string HexString333 = Number333.ToString("X2");      //保证两位数的16进制格式
                    int Number444 = int.Parse(stringMaskarray[3]);
                    string HexString444 = Number444.ToString("X2");      //保证两位数的16进制格式
                    string mask = HexString111 + " " + HexString222 + " " + HexString333 + " " + HexString444;
                    string sratio = moduleAddress + " 10 02 37 00 02 04 " + mask;
                    tx1 = num + "0B" + sratio;

                    rawtx = sratio;
                    break;

                case "波特率":
                    string speed;
                    switch (fun_data)
                    {
                        case "4800":
                            speed = " 00 00";
                            break;

                        case "9600":
                            speed = " 00 01";
                            break;

                        case "14400":
                            speed = " 00 02";
                            break;

                        case "19200":
                            speed = " 00 03";
                            break;

                        case "38400":
                            speed = " 00 04";
                            break;

                        default:
                            speed = " 00 01";
                            break;
                    }
                    // Register 0x0158 (344) with the same baud index table as the ModbusTcpNet
                    // path. Only this case keeps the ":TxData:" prefix on rawtx.
                    string mode = moduleAddress + " 10 01 58 00 01 02" + speed;
                    tx1 = num + "09" + mode;

                    rawtx = rawtx + mode;
                    break;

                case "网关地址":
                    if (!fun_data.Contains("."))
                    {
                        MessageBox.Show("输入" + function_type + "格式有误！");
                        running_info.Add("输入格式有误！");
                        return running_info;
                    }
                    string[] stringGATEarray = fun_data.Split('.');
                    int Number1111 = int.Parse(stringGATEarray[0]);
                    string HexString1111 = Number1111.ToString("X2");      //保证两位数的16进制格式
                    int Number2222 = int.Parse(stringGATEarray[1]);
                    string HexString2222 = Number2222.ToString("X2");      //保证两位数的16进制格式
                    int Number3333 = int.Parse(stringGATEarray[2]);
                    string HexString3333 = Number3333.ToString("X2");      //保证两位数的16进制格式
                    int Number4444 = int.Parse(stringGATEarray[3]);
                    string HexString4444 = Number4444.ToString("X2");      //保证两位数的16进制格式
                    string gateway = HexString1111 + " " + HexString2222 + " " + HexString3333 + " " + HexString4444;
                    // Two registers from 0x0239 (569) with the four octets.
                    string rgateway = moduleAddress + " 10 02 39 00 02 04 " + gateway;
                    tx1 = num + "0B" + rgateway;

                    rawtx = rgateway;
                    break;

                case "网关类型":
                    string gatemode;
                    switch (fun_data)
                    {
                        case "WiFi版本网关":
                            // 0x15, 0x16 and 0x17 are 21, 22 and 23, the same codes the
                            // ModbusTcpNet path writes. Register 0x015B (347).
                            gatemode = " 00 15";
                            break;

                        case "RJ45网关":
                            gatemode = " 00 16";
                            break;

                        case "4G网关":
                            gatemode = " 00 17";
                            break;

                        default:
                            gatemode = " 00 15";
                            break;
                    }
                    string registergatemode = moduleAddress + " 10 01 5B 00 01 02" + gatemode;
                    tx1 = num + "09" + registergatemode;

                    rawtx = registergatemode;
                    break;

                case "通信端口号":
                    // The port becomes four hex digits, for example 502 gives "01F6". These digits
                    // are appended straight after the byte count to write register 0x0236 (566).
                    string comm = string.Format("{0:X4}", int.Parse(fun_data));
                    string registermode = moduleAddress + " 10 02 36 00 01 02" + comm;
                    tx1 = num + "09" + registermode;

                    rawtx = registermode;
                    break;
                case "通讯地址":
                    // Function 0x76 takes register 0x0156 (342) followed directly by a two-byte
                    // value, without quantity or byte count. FF, 76, 01, 56 and two value bytes
                    // give the length 06.
                    string address = string.Format("{0:X4}", int.Parse(fun_data));
                    string registeraddress = moduleAddress + " 76 01 56 " + address;
                    tx1 = num + "06" + registeraddress;

                    rawtx = registeraddress;
                    break;
            }
            // A label that matched no case returns the empty list without sending anything.
            if (tx1 == string.Empty) return running_info;
            try
            {
                // rawtx is added only after Write returns, so a throw from StrToHexByte or Write
                // leaves the list holding just "fail:".
                byte[] SendBytes222 = StrToHexByte(tx1);
                sslStream.Write(SendBytes222);
                running_info.Add(rawtx);
                Dellay(500);
                // Dellay(500) is called first. The 12-byte buffer fits the reply to a
                // write-multiple request: the 6-byte MBAP header plus unit, function, start
                // register and quantity.
                byte[] readbuf22 = new byte[12];
                sslStream.Read(readbuf22, 0, readbuf22.Length);
                // 读取数据
                var dataBytes = readbuf22.Skip(6).Take(readbuf22.Length).ToArray();
                // dataBytes holds buffer bytes 6–11, the part after the MBAP header. Take(12)
                // cannot take more than the six bytes that remain.
                string rX = "";
                //为避免拆包，需要写入数据位变化一下，如send为FF8122设置，接收会返回FF,但不是数据位，所以需要跳过6位去读tx1
                foreach (var b in dataBytes)
                {
                    rX += b.ToString("X2") + " ";
                }
                // With spaces removed, characters 12–23 of tx1 are request bytes 6–11. For the 485
                // mode this is "FF10023F0001", which must equal the reply's echo for success.
                if (rX.Replace(" ", "") == (tx1.Replace(" ", "")).Substring(12, 12))
                {
                    running_info.Add("success:Rx:" + rX);
                }
                else
                {
                    running_info.Add("fail:Rx:" + rX);
                    sslStream.Flush();
                    // readbuf22[5] is the low byte of the reply's MBAP length, so 6 + length is
                    // the full frame size. A frame longer than 12 bytes has its remainder read off
                    // with one read of up to 200 bytes, instead of leaving it in the stream.
                    if (6 + readbuf22[5] > readbuf22.Length)
                    {
                        byte[] readbuf33 = new byte[200];
                        sslStream.Read(readbuf33, 0, readbuf33.Length);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception while sending or reading adds "fail:" and then tries one read of
                // up to 200 bytes to clear pending data. Errors from that read are ignored.
                running_info.Add("fail:");
                try
                {
                    sslStream.Flush();
                    byte[] readbuf33 = new byte[200];
                    sslStream.Read(readbuf33, 0, readbuf33.Length);
                }
                catch (Exception)
                {
                }
            }
            return running_info;
        }
        /// <summary>
        /// Writes one number to register 348 and returns the write Message alone, without a
        /// success/fail entry.
        /// </summary>
        public List<string> Settingsubdeviceconfigure(string function_type, string fun_data, ModbusTcpNet busTcpClient)

        {
            List<string> running_info = new List<string>();
            if (fun_data == "")
            {
                MessageBox.Show("请在" + function_type + "输入框中输入内容！");
                running_info.Add("无输入数据！");
                return running_info;
            }

            // fun_data is read as decimal and formatted as four hex digits, so "10" gives "000A"
            // for HexToUshort. int.Parse throws on non-numeric text.
            string modetext = string.Format("{0:X4}", int.Parse(fun_data));
            ushort mode = System.Convert.ToUInt16(HexToUshort(modetext));
            running_info.Add("subdevice:" + busTcpClient.Write("348", mode).Message + "\r\n");
            return running_info;
        }
        /// <summary>
        /// Writes the Wi-Fi name, Wi-Fi password, the Doname text, user and password one character
        /// per register, then MQport and Qos. The list gets one entry for each text field, made of
        /// all its write Messages joined without separators, plus one entry each for MQport and
        /// Qos.
        /// </summary>
        public List<string> SettingCloudParameter(string WIFI, string WIFIpassword, string Doname, string user, string password, string MQport, string Qos, ModbusTcpNet busTcpClient)
        {
            List<string> running_info = new List<string>();
            // Only WIFI and WIFIpassword are length-checked, to fit their 15-register blocks. Too
            // long input returns null rather than a list, so callers must handle null.
            if (WIFI.Length > 15 || WIFIpassword.Length > 15)
            {
                MessageBox.Show("输入超范围！");
                return null;
            }
            //WIFI
            List<string> WIFIlist = new List<string>();
            byte[] array1 = System.Text.Encoding.ASCII.GetBytes(WIFI);
            int subdevice_address;

            for (int i = 0; i < array1.Length; i++)
            {
                string text2 = null;
                // Each ASCII character's decimal code, such as "65" for 'A', goes through
                // StrToHexByte, and the returned bytes are joined as hex text. Convert.ToUInt16
                // then reads that text as decimal, so it must contain only digits and stay within
                // 65535.
                byte[] hexBytes = StrToHexByte(System.Convert.ToString((int)array1[i]));
                foreach (byte item in hexBytes)
                {
                    text2 += item.ToString("X2");
                }
                WIFIlist.Add(text2);

            }

            string senddata1x=string.Empty;
            for (int i = 0; i < WIFIlist.Count; i++)
            {
                // The Wi-Fi name occupies registers 584–598, one per character in order.
                subdevice_address = 584 + i;//序号
                string theParam10 = subdevice_address.ToString();
                  senddata1x += busTcpClient.Write(theParam10, System.Convert.ToUInt16(WIFIlist[i])).Message;
            }
            running_info.Add(senddata1x);
            List<string> WIFIPlist = new List<string>();
            byte[] array2 = System.Text.Encoding.ASCII.GetBytes(WIFIpassword);
            for (int i = 0; i < array2.Length; i++)
            {
                string text2 = null;
                byte[] hexBytes = StrToHexByte(System.Convert.ToString((int)array2[i]));
                foreach (byte item in hexBytes)
                {
                    text2 += item.ToString("X2");
                }
                WIFIPlist.Add(text2);

            }

            string senddata2x=string.Empty;
            for (int i = 0; i < WIFIPlist.Count; i++)
            {
                // The Wi-Fi password starts at 599, directly after the 15-register name block.
                subdevice_address = 599 + i;//序号
                string theParam10 = subdevice_address.ToString();
                 senddata2x += busTcpClient.Write(theParam10, System.Convert.ToUInt16(WIFIPlist[i])).Message;
            }
            running_info.Add(senddata2x);
            List<string> Donamelist = new List<string>();
            byte[] array3 = System.Text.Encoding.ASCII.GetBytes(Doname);
            for (int i = 0; i < array3.Length; i++)
            {
                string text2 = null;
                byte[] hexBytes = StrToHexByte(System.Convert.ToString((int)array3[i]));
                foreach (byte item in hexBytes)
                {
                    text2 += item.ToString("X2");
                }
                Donamelist.Add(text2);

            }

            string senddata3x=string.Empty;
            for (int i = 0; i < Donamelist.Count; i++)
            {
                // The Doname text starts at 614. The next block begins at 654, leaving 40
                // registers, and this field has no length check.
                subdevice_address = 614 + i;//序号
                string theParam10 = subdevice_address.ToString();
                  senddata3x+= busTcpClient.Write(theParam10, System.Convert.ToUInt16(Donamelist[i])).Message;
            }
            running_info.Add(senddata3x);
            List<string> userlist = new List<string>();
            byte[] array4 = System.Text.Encoding.ASCII.GetBytes(user);
            for (int i = 0; i < array4.Length; i++)
            {
                string text2 = null;
                byte[] hexBytes = StrToHexByte(System.Convert.ToString((int)array4[i]));
                foreach (byte item in hexBytes)
                {
                    text2 += item.ToString("X2");
                }
                userlist.Add(text2);

            }

            string senddata4x=string.Empty;
            for (int i = 0; i < userlist.Count; i++)
            {
                // The user name starts at 654, with 30 registers before the password block. It has
                // no length check.
                subdevice_address = 654 + i;//序号
                string theParam10 = subdevice_address.ToString();
                  senddata4x +=busTcpClient.Write(theParam10, System.Convert.ToUInt16(userlist[i])).Message;
            }
            running_info.Add(senddata4x);
            List<string> passwdlist = new List<string>();
            byte[] array5 = System.Text.Encoding.ASCII.GetBytes(password);
            for (int i = 0; i < array5.Length; i++)
            {
                string text2 = null;
                byte[] hexBytes = StrToHexByte(System.Convert.ToString((int)array5[i]));
                foreach (byte item in hexBytes)
                {
                    text2 += item.ToString("X2");
                }
                passwdlist.Add(text2);

            }

            String senddata5x=string.Empty;
            for (int i = 0; i < passwdlist.Count; i++)
            {
                // The password starts at 684, with 30 registers before MQport at 714. It has no
                // length check.
                subdevice_address = 684 + i;//序号
                string theParam10 = subdevice_address.ToString();
                   senddata5x+= busTcpClient.Write(theParam10, System.Convert.ToUInt16(passwdlist[i])).Message;
            }
            running_info.Add(senddata5x);
            string text = "";
            // MQport goes through StrToHexByte, its bytes are rejoined as hex text and read as
            // decimal by Convert.ToUInt16 before the write to 714. Hex letters or values over
            // 65535 throw.
            byte[] array6 = StrToHexByte(MQport);
            foreach (byte item in array6)
            {
                text += item.ToString("X2");
            }
            ushort MQport1 = System.Convert.ToUInt16(text);
            running_info.Add("MQport:" + busTcpClient.Write("714", MQport1).Message + "\r\n");
            string text1 = "";
            byte[] array7 = StrToHexByte(Qos);
            foreach (byte item in array7)
            {
                text1 += item.ToString("X2");
            }
            // Qos uses the same conversion as MQport and is written to register 715, right after
            // the port.
            ushort Qos1 = System.Convert.ToUInt16(text1);
            running_info.Add("Qos:" + busTcpClient.Write("715", Qos1).Message + "\r\n");
            return running_info;

        }
    }
}
