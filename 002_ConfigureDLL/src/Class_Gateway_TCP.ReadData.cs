/*
 * Reads one named gateway setting or status value over Modbus TCP and turns the reply into a list
 * of display strings. ReadData maps a Chinese label to an HslCommunication address and a register
 * count, then performs a single Read. In that address, "x=3" selects holding registers and "x=4"
 * selects input registers. It then decodes the returned bytes with a second switch keyed on the
 * same label. The private helpers turn byte ranges into ASCII text, hex runs, dotted IPs, bit
 * strings or fixed labels. Both the single-value cases and the grouped "读..." cases, which fetch a
 * block of adjacent registers at once, share these helpers. No fields are used: all state lives in
 * the client passed in and the local result list, so each call stands alone.
 */
using HslCommunication;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Policy;
namespace CommunicateDLL
{
    public partial class Class_Gateway_TCP
    {
        /// <summary>
        /// Callers read the returned list by position. After a successful read, entry 0 is
        /// "success:&lt;label&gt;:&lt;hex bytes&gt;" and the decoded values follow. Many
        /// single-register cases also end with "&lt;label&gt;:&lt;hex&gt;\r\n". A failed read
        /// yields "fail:&lt;message&gt;" plus a failure line. An unknown label puts 无效指令 first. A
        /// decoding exception appends a retry message and the exception text. Counts passed to Read
        /// are 16-bit registers, so Content holds twice as many bytes as the count.
        /// </summary>
        public List<string> ReadData(string function_type, HslCommunication.ModBus.ModbusTcpNet busTcpClient)
        {
            // Created up front so the Message check after the switch always has an object to
            // inspect, even when no case matches and no request is sent.
            HslCommunication.OperateResult<byte[]> read = new HslCommunication.OperateResult<byte[]>();
            List<string> send_ls = new List<string>();
            // Each label fixes the function code, start register and word count, and the decoding
            // switch below relies on these counts. For example, IMEI号 asks for 15 registers, so
            // DecodeAscii can scan bytes 0 to 29.
            switch (function_type)
            {
                case "485通信模式":
                    read = busTcpClient.Read("x=3;575", 1);
                    break;
                case "4G信号强度":
                    read = busTcpClient.Read("x=4;201", 1);
                    break;
                case "4G模组自检":
                    read = busTcpClient.Read("x=4;200", 1);
                    break;
                case "4G网络状态":
                    read = busTcpClient.Read("x=4;213", 1);
                    break;
                case "4G网络类型":
                    read = busTcpClient.Read("x=4;212", 1);
                    break;
                case "CRC计算值":
                    read = busTcpClient.Read("x=3;767", 1);
                    break;
                case "DNS地址":
                    // Two registers give the four address bytes that FormatIp prints. IP地址, 子网掩码
                    // and 网关地址 use the same two-word layout.
                    read = busTcpClient.Read("x=3;571", 2);
                    break;
                case "IMEI号":
                    read = busTcpClient.Read("x=4;249", 15);
                    break;
                case "IM卡ICCID号":
                    read = busTcpClient.Read("x=4;224", 25);
                    break;
                case "IP分配方式":
                    read = busTcpClient.Read("x=3;560", 1);
                    break;
                case "IP地址":
                    read = busTcpClient.Read("x=3;564", 2);
                    break;
                case "MAC地址":
                    // Three registers give the six bytes printed below as a dash-separated MAC.
                    read = busTcpClient.Read("x=3;561", 3);
                    break;
                case "MQTT域名":
                    read = busTcpClient.Read("x=3;614", 40);
                    break;
                case "MQTT端口号":
                    read = busTcpClient.Read("x=3;714", 1);
                    break;
                case "Qos":
                    read = busTcpClient.Read("x=3;715", 1);
                    break;
                case "SIM卡状态":
                    read = busTcpClient.Read("x=4;214", 10);
                    break;
                case "TCP通信模式":
                    read = busTcpClient.Read("x=3;573", 1);
                    break;
                case "WiFi密码":
                    read = busTcpClient.Read("x=3;599", 15);
                    break;
                case "WiFi用户名":
                    read = busTcpClient.Read("x=3;584", 15);
                    break;
                case "上行校验方式":
                    read = busTcpClient.Read("x=3;355", 1);
                    break;
                case "上行波特率":
                    read = busTcpClient.Read("x=3;354", 1);
                    break;
                case "停止位":
                    read = busTcpClient.Read("x=3;345", 1);
                    break;
                case "出厂时间":
                    // Three registers, six bytes, which the decoder prints as a date and time in
                    // reverse byte order.
                    read = busTcpClient.Read("x=3;474", 3);
                    break;
                case "功率上报变化率":
                    read = busTcpClient.Read("x=3;578", 1);
                    break;
                case "功率因素上报变化":
                    read = busTcpClient.Read("x=3;581", 1);
                    break;
                case "子网掩码":
                    read = busTcpClient.Read("x=3;567", 2);
                    break;
                // The eight timer slots repeat with a stride of seven registers: slot k has its
                // time at 374 + 7*(k-1), e.g. slot 2 at 381 and slot 8 at 423. The cycle is at the
                // next register and the four enable registers after that. The operation read takes
                // the last two of those four enable registers (378-379 for slot 1).
                case "定时控制1使能操作设置":
                    read = busTcpClient.Read("x=3;376", 4);
                    break;
                case "定时控制1循环设置":
                    read = busTcpClient.Read("x=3;375", 1);
                    break;
                case "定时控制1操作设置":
                    read = busTcpClient.Read("x=3;378", 2);
                    break;
                case "定时控制1时间":
                    read = busTcpClient.Read("x=3;374", 1);
                    break;
                case "定时控制2使能操作设置":
                    read = busTcpClient.Read("x=3;383", 4);
                    break;
                case "定时控制2循环设置":
                    read = busTcpClient.Read("x=3;382", 1);
                    break;
                case "定时控制2操作设置":
                    read = busTcpClient.Read("x=3;385", 2);
                    break;
                case "定时控制2时间":
                    read = busTcpClient.Read("x=3;381", 1);
                    break;
                case "定时控制3使能操作设置":
                    read = busTcpClient.Read("x=3;390", 4);
                    break;
                case "定时控制3循环设置":
                    read = busTcpClient.Read("x=3;389", 1);
                    break;
                case "定时控制3操作设置":
                    read = busTcpClient.Read("x=3;392", 2);
                    break;
                case "定时控制3时间":
                    read = busTcpClient.Read("x=3;388", 1);
                    break;
                case "定时控制4使能操作设置":
                    read = busTcpClient.Read("x=3;397", 4);
                    break;
                case "定时控制4循环设置":
                    read = busTcpClient.Read("x=3;396", 1);
                    break;
                case "定时控制4操作设置":
                    read = busTcpClient.Read("x=3;399", 2);
                    break;
                case "定时控制4时间":
                    read = busTcpClient.Read("x=3;395", 1);
                    break;
                case "定时控制5使能操作设置":
                    read = busTcpClient.Read("x=3;404", 4);
                    break;
                case "定时控制5循环设置":
                    read = busTcpClient.Read("x=3;403", 1);
                    break;
                case "定时控制5操作设置":
                    read = busTcpClient.Read("x=3;406", 2);
                    break;
                case "定时控制5时间":
                    read = busTcpClient.Read("x=3;402", 1);
                    break;
                case "定时控制6使能操作设置":
                    read = busTcpClient.Read("x=3;411", 4);
                    break;
                case "定时控制6循环设置":
                    read = busTcpClient.Read("x=3;410", 1);
                    break;
                case "定时控制6操作设置":
                    read = busTcpClient.Read("x=3;413", 2);
                    break;
                case "定时控制6时间":
                    read = busTcpClient.Read("x=3;409", 1);
                    break;
                case "定时控制7使能操作设置":
                    read = busTcpClient.Read("x=3;418", 4);
                    break;
                case "定时控制7循环设置":
                    read = busTcpClient.Read("x=3;417", 1);
                    break;
                case "定时控制7操作设置":
                    read = busTcpClient.Read("x=3;420", 2);
                    break;
                case "定时控制7时间":
                    read = busTcpClient.Read("x=3;416", 1);
                    break;
                case "定时控制8使能操作设置":
                    read = busTcpClient.Read("x=3;425", 4);
                    break;
                case "定时控制8循环设置":
                    read = busTcpClient.Read("x=3;424", 1);
                    break;
                case "定时控制8操作设置":
                    read = busTcpClient.Read("x=3;427", 2);
                    break;
                case "定时控制8时间":
                    read = busTcpClient.Read("x=3;423", 1);
                    break;
                case "密码":
                    // Thirty registers give the 60 bytes that DecodeAscii scans for this label and
                    // for 用户名.
                    read = busTcpClient.Read("x=3;684", 30);
                    break;
                case "数据周期上报":
                    read = busTcpClient.Read("x=3;583", 1);
                    break;
                case "波特率":
                    read = busTcpClient.Read("x=3;344", 1);
                    break;
                case "温度上报变化":
                    read = busTcpClient.Read("x=3;579", 1);
                    break;
                case "用户名":
                    read = busTcpClient.Read("x=3;654", 30);
                    break;
                case "电压电流上报变化率":
                    read = busTcpClient.Read("x=3;577", 1);
                    break;
                case "电流上报开关":
                    read = busTcpClient.Read("x=3;574", 1);
                    break;
                case "电能上报变化":
                    read = busTcpClient.Read("x=3;582", 1);
                    break;
                // The 32 slave entries are six input registers each, starting at register 7. Entry
                // k begins at 7 + 6*(k-1), so entry 32 begins at 193 and the table ends at
                // register 198, just below the 4G block at 200.
                case "第1个从设备信息":
                    read = busTcpClient.Read("x=4;7", 6);
                    break;
                case "第2个从设备信息":
                    read = busTcpClient.Read("x=4;13", 6);
                    break;
                case "第3个从设备信息":
                    read = busTcpClient.Read("x=4;19", 6);
                    break;
                case "第4个从设备信息":
                    read = busTcpClient.Read("x=4;25", 6);
                    break;
                case "第5个从设备信息":
                    read = busTcpClient.Read("x=4;31", 6);
                    break;
                case "第6个从设备信息":
                    read = busTcpClient.Read("x=4;37", 6);
                    break;
                case "第7个从设备信息":
                    read = busTcpClient.Read("x=4;43", 6);
                    break;
                case "第8个从设备信息":
                    read = busTcpClient.Read("x=4;49", 6);
                    break;
                case "第9个从设备信息":
                    read = busTcpClient.Read("x=4;55", 6);
                    break;
                case "第10个从设备信息":
                    read = busTcpClient.Read("x=4;61", 6);
                    break;
                case "第11个从设备信息":
                    read = busTcpClient.Read("x=4;67", 6);
                    break;
                case "第12个从设备信息":
                    read = busTcpClient.Read("x=4;73", 6);
                    break;
                case "第13个从设备信息":
                    read = busTcpClient.Read("x=4;79", 6);
                    break;
                case "第14个从设备信息":
                    read = busTcpClient.Read("x=4;85", 6);
                    break;
                case "第15个从设备信息":
                    read = busTcpClient.Read("x=4;91", 6);
                    break;
                case "第16个从设备信息":
                    read = busTcpClient.Read("x=4;97", 6);
                    break;
                case "第17个从设备信息":
                    read = busTcpClient.Read("x=4;103", 6);
                    break;
                case "第18个从设备信息":
                    read = busTcpClient.Read("x=4;109", 6);
                    break;
                case "第19个从设备信息":
                    read = busTcpClient.Read("x=4;115", 6);
                    break;
                case "第20个从设备信息":
                    read = busTcpClient.Read("x=4;121", 6);
                    break;
                case "第21个从设备信息":
                    read = busTcpClient.Read("x=4;127", 6);
                    break;
                case "第22个从设备信息":
                    read = busTcpClient.Read("x=4;133", 6);
                    break;
                case "第23个从设备信息":
                    read = busTcpClient.Read("x=4;139", 6);
                    break;
                case "第24个从设备信息":
                    read = busTcpClient.Read("x=4;145", 6);
                    break;
                case "第25个从设备信息":
                    read = busTcpClient.Read("x=4;151", 6);
                    break;
                case "第26个从设备信息":
                    read = busTcpClient.Read("x=4;157", 6);
                    break;
                case "第27个从设备信息":
                    read = busTcpClient.Read("x=4;163", 6);
                    break;
                case "第28个从设备信息":
                    read = busTcpClient.Read("x=4;169", 6);
                    break;
                case "第29个从设备信息":
                    read = busTcpClient.Read("x=4;175", 6);
                    break;
                case "第30个从设备信息":
                    read = busTcpClient.Read("x=4;181", 6);
                    break;
                case "第31个从设备信息":
                    read = busTcpClient.Read("x=4;187", 6);
                    break;
                case "第32个从设备信息":
                    read = busTcpClient.Read("x=4;193", 6);
                    break;
                // Input registers 1 and 2 are also read together by 读从设备配置信息.
                case "网关从设备个数":
                    read = busTcpClient.Read("x=4;1", 1);
                    break;
                case "网关在线从设备个数":
                    read = busTcpClient.Read("x=4;2", 1);
                    break;
                case "网关地址":
                    read = busTcpClient.Read("x=3;569", 2);
                    break;
                case "网关时间":
                    read = busTcpClient.Read("x=3;336", 3);
                    break;
                case "网关的设备ID号":
                    read = busTcpClient.Read("x=4;3", 4);
                    break;
                case "网关类型":
                    read = busTcpClient.Read("x=3;347", 1);
                    break;
                case "网关设备类型":
                    read = busTcpClient.Read("x=4;0", 1);
                    break;
                // Covers input registers 200-213, the same registers the single 4G cases read one
                // at a time. Its byte offsets are therefore (register - 200) * 2.
                case "读4G参数1":
                    read = busTcpClient.Read("x=4;200", 14);
                    break;
                // Covers input registers 214-263, so the SIM status, ICCID and IMEI come back in
                // one request.
                case "读4G参数2":
                    read = busTcpClient.Read("x=4;214", 50);
                    break;
                case "读TLS开关":
                    read = busTcpClient.Read("x=3;721", 1);
                    break;
                case "读TLS标志位":
                    read = busTcpClient.Read("x=3;722", 1);
                    break;
                // Starts at register 722, the same register 读TLS标志位 reads, and takes one more.
                case "读json参数":
                    read = busTcpClient.Read("x=3;722", 2);
                    break;
                case "读上行通讯参数":
                    read = busTcpClient.Read("x=3;354", 2);
                    break;
                case "读从设备配置信息":
                    read = busTcpClient.Read("x=4;1", 2);
                    break;
                // Input registers 0 to 6: the device type word plus the four ID registers starting
                // at 3.
                case "读工厂参数1":
                    read = busTcpClient.Read("x=4;0", 7);
                    break;
                // Registers 465 to 468: the software version word followed by six time bytes.
                case "读工厂参数2":
                    read = busTcpClient.Read("x=3;465", 4);
                    break;
                // Registers 574 to 583, the same range the individual 上报 labels read one at a
                // time.
                case "读所有上报变化率":
                    read = busTcpClient.Read("x=3;574", 10);
                    break;
                // Registers 584 to 683 hold four text fields back to back: WiFi user name, WiFi
                // password, MQTT domain and user name.
                case "读所有云参数1":
                    read = busTcpClient.Read("x=3;584", 100);
                    break;
                // Registers 684 to 715: the password, then the MQTT port and Qos words.
                case "读所有云参数2":
                    read = busTcpClient.Read("x=3;684", 32);
                    break;
                // Registers 342 to 347: address, baud rate, stop bits and parity, and gateway
                // type.
                case "读所有通讯参数1":
                    read = busTcpClient.Read("x=3;342", 6);
                    break;
                // Registers 560 to 575: IP mode through serial mode, matching the single network
                // labels.
                case "读所有通讯参数2":
                    read = busTcpClient.Read("x=3;560", 16);
                    break;
                case "读群控信息":
                    read = busTcpClient.Read("x=3;349", 4);
                    break;
                case "读群控命令":
                    read = busTcpClient.Read("x=3;351", 2);
                    break;
                case "读群控延时":
                    read = busTcpClient.Read("x=3;353", 1);
                    break;
                // 读装置地址, 通信地址 and 通讯地址 all read the same register 342, with one word each.
                case "读装置地址":
                    read = busTcpClient.Read("x=3;342", 1);
                    break;
                case "软件版本号":
                    read = busTcpClient.Read("x=3;465", 1);
                    break;
                case "运营商":
                    read = busTcpClient.Read("x=4;202", 10);
                    break;
                case "通信地址":
                    read = busTcpClient.Read("x=3;342", 1);
                    break;
                case "通信端口号":
                    read = busTcpClient.Read("x=3;566", 1);
                    break;
                case "通讯地址":
                    read = busTcpClient.Read("x=3;342", 1);
                    break;
                case "配置成功的子设备总个数":
                    read = busTcpClient.Read("x=3;348", 1);
                    break;
                case "频率上报变化":
                    read = busTcpClient.Read("x=3;580", 1);
                    break;
                // No request is sent here: read stays the object created at the top, and the
                // result depends on that object's Message.
                default:
                    send_ls.Add("无效指令");
                    break;
            }
            // Only the decoding sits inside the try. The Read calls above run before it, outside
            // this handler.
            try
            {
                // Success is recognised by the Message text equalling "成功", not by a status flag,
                // so every later branch depends on the exact message the library reports.
                if (read.Message == "成功")
                {
                    byte[] sk_id = read.Content;
                    string sk_id_new = null;
                    // Builds the raw dump with a space after each byte, so Content {0x00, 0x01}
                    // gives "00 01 ". An empty Content leaves sk_id_new null, and the
                    // concatenation below treats it as an empty string.
                    foreach (byte b in sk_id) sk_id_new += b.ToString("X2") + " ";
                    // This entry is always first after a successful read, before any decoded
                    // values.
                    send_ls.Add("success:" + function_type + ":" + sk_id_new);
                    switch (function_type)
                    {
                        case "485通信模式":
                            // ByteTransform decodes with the client's configured byte order. The
                            // cases that use BitConverter instead swap the two bytes by hand, so
                            // that on a little-endian host sk_id[0] becomes the high byte.
                            ushort mode485 = busTcpClient.ByteTransform.TransUInt16(read.Content, 0);
                            if (mode485 == 0)
                            { send_ls.Add("正常模式"); }
                            else if (mode485 == 1)
                            { send_ls.Add("配置模式"); }
                            else
                            { send_ls.Add("错误"); }
                            // Repeats the label and raw hex with a CRLF. Only some cases add this
                            // trailing echo, so the list length differs by label.
                            send_ls.Add(function_type + ":" + sk_id_new + "\r\n");
                            break;
                        case "4G信号强度":
                            // The first register is printed as an unsigned number with no scaling
                            // or label.
                            send_ls.Add(busTcpClient.ByteTransform.TransUInt16(new byte[2] { sk_id[0], sk_id[1] }, 0).ToString());
                            break;
                        case "4G模组自检":
                            ushort selfCheck = busTcpClient.ByteTransform.TransUInt16(new byte[2] { sk_id[0], sk_id[1] }, 0);
                            // Only 0 and 1 produce text. Any other value leaves the list with just
                            // the success entry.
                            if (selfCheck == 0)
                            { send_ls.Add("自检失败"); }
                            else if (selfCheck == 1)
                            { send_ls.Add("自检成功"); }
                            break;
                        case "4G网络状态":
                            // {sk_id[1], sk_id[0]} makes BitConverter read the register big-endian
                            // on a little-endian host: bytes 00 01 become 1, which maps to the
                            // registered state.
                            send_ls.Add(NetworkStateText(BitConverter.ToUInt16(new byte[2] { sk_id[1], sk_id[0] }, 0)));
                            break;
                        case "4G网络类型":
                            send_ls.Add(NetworkTypeText(BitConverter.ToUInt16(new byte[2] { sk_id[1], sk_id[0] }, 0)));
                            break;
                        case "DNS地址":
                        case "IP地址":
                        case "子网掩码":
                        case "网关地址":
                            // The four bytes are printed in decimal, in reply order, so C0 A8 01
                            // 0A becomes 192.168.1.10.
                            send_ls.Add(FormatIp(sk_id, 0));
                            send_ls.Add(function_type + ":" + sk_id_new + "\r\n");
                            break;
                        case "IMEI号":
                            // Fifteen registers give 30 bytes, so end index 30 scans the whole
                            // reply. A reply that starts with a zero byte, or holds only control
                            // characters, becomes 空数据！.
                            send_ls.Add(EmptyAsNoData(DecodeAscii(sk_id, 0, 30)));
                            break;
                        case "IM卡ICCID号":
                            send_ls.Add(EmptyAsNoData(DecodeAscii(sk_id, 0, 50)));
                            break;
                        case "IP分配方式":
                            send_ls.Add(IpModeText(busTcpClient.ByteTransform.TransUInt16(read.Content, 0)));
                            send_ls.Add(function_type + ":" + sk_id_new + "\r\n");
                            break;
                        case "MAC地址":
                            // Each of the six bytes appears as two uppercase hex digits joined
                            // with dashes.
                            send_ls.Add(sk_id[0].ToString("X2") + "-" + sk_id[1].ToString("X2") + "-" + sk_id[2].ToString("X2") + "-" + sk_id[3].ToString("X2") + "-" + sk_id[4].ToString("X2") + "-" + sk_id[5].ToString("X2"));
                            send_ls.Add(function_type + ":" + sk_id_new + "\r\n");
                            break;
                        case "MQTT域名":
                            // Not wrapped in EmptyAsNoData, so an empty domain appears as an empty
                            // string rather than 空数据！.
                            send_ls.Add(DecodeAscii(sk_id, 0, 80));
                            break;
                        case "MQTT端口号":
                        case "Qos":
                        case "功率上报变化率":
                        case "温度上报变化":
                        case "电压电流上报变化率":
                        case "网关从设备个数":
                        case "网关在线从设备个数":
                        case "读装置地址":
                        case "通信地址":
                        case "配置成功的子设备总个数":
                        case "频率上报变化":
                        case "通信端口号":
                        case "通讯地址":
                            // All these labels decode as signed 16-bit, so register values of
                            // 32768 and above print as negative numbers.
                            send_ls.Add(busTcpClient.ByteTransform.TransInt16(read.Content, 0).ToString());
                            send_ls.Add(function_type + ":" + sk_id_new + "\r\n");
                            break;
                        case "SIM卡状态":
                            send_ls.Add(EmptyAsNoData(DecodeAscii(sk_id, 0, 20)));
                            break;
                        case "TCP通信模式":
                            send_ls.Add(TcpModeText(busTcpClient.ByteTransform.TransUInt16(read.Content, 0)));
                            send_ls.Add(function_type + ":" + sk_id_new + "\r\n");
                            break;
                        case "WiFi密码":
                        case "WiFi用户名":
                            send_ls.Add(DecodeAscii(sk_id, 0, 30));
                            break;
                        case "上行校验方式":
                            UInt16 uplinkParity = BitConverter.ToUInt16(new byte[2] { sk_id[1], sk_id[0] }, 0);
                            // A fixed "1" goes before the parity text, giving the same two-entry
                            // order (stop bits, then parity) that AddStopBitsAndParity produces
                            // for 停止位.
                            send_ls.Add("1");
                            if (uplinkParity == 0)
                            { send_ls.Add("无校验"); }
                            else if (uplinkParity == 1)
                            { send_ls.Add("奇校验"); }
                            else if (uplinkParity == 2)
                            { send_ls.Add("偶校验"); }
                            else
                            { send_ls.Add("错误"); }
                            send_ls.Add(function_type + ":" + sk_id_new + "\r\n");
                            break;
                        case "上行波特率":
                            UInt16 uplinkBaud = BitConverter.ToUInt16(new byte[2] { sk_id[1], sk_id[0] }, 0);
                            // The modulo folds every value into six labels. Raw 6 gives remainder
                            // 0 and so 115200, 1 gives 9600, and 7 also gives 9600. 读上行通讯参数
                            // instead maps 6 directly and reports 错误 for anything outside 1..6.
                            switch (uplinkBaud % 6)
                            {
                                case 0: send_ls.Add("115200"); break;
                                case 1: send_ls.Add("9600"); break;
                                case 2: send_ls.Add("14400"); break;
                                case 3: send_ls.Add("19200"); break;
                                case 4: send_ls.Add("38400"); break;
                                case 5: send_ls.Add("57600"); break;
                            }
                            send_ls.Add(function_type + ":" + sk_id_new + "\r\n");
                            break;
                        case "停止位":
                            AddStopBitsAndParity(send_ls, busTcpClient.ByteTransform.TransUInt16(read.Content, 0));
                            send_ls.Add(function_type + ":" + sk_id_new + "\r\n");
                            break;
                        case "出厂时间":
                        case "网关时间":
                            // The six bytes are printed as hex in reverse order, from sk_id[5]
                            // down to sk_id[0]. A byte 0x23 appears as "23", so the text shows
                            // each byte's hex digits, not its decimal value.
                            send_ls.Add(sk_id[5].ToString("X2") + "年" + sk_id[4].ToString("X2") + "月" + sk_id[3].ToString("X2") + "日 " + sk_id[2].ToString("X2") + ":" + sk_id[1].ToString("X2") + ":" + sk_id[0].ToString("X2"));
                            break;
                        case "功率因素上报变化":
                        case "电能上报变化":
                            // Scaled by 1000 as unsigned: a raw 850 reports 0.85.
                            send_ls.Add((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) / 1000f).ToString());
                            send_ls.Add(function_type + ":" + sk_id_new + "\r\n");
                            break;
                        case "定时控制1使能操作设置":
                        case "定时控制2使能操作设置":
                        case "定时控制3使能操作设置":
                        case "定时控制4使能操作设置":
                        case "定时控制5使能操作设置":
                        case "定时控制6使能操作设置":
                        case "定时控制7使能操作设置":
                        case "定时控制8使能操作设置":
                            // Four registers give two 32-character bit strings. Each string joins
                            // two registers, with the lower-addressed register on the left.
                            send_ls.Add(RegisterBits(sk_id, 0) + RegisterBits(sk_id, 2));
                            send_ls.Add(RegisterBits(sk_id, 4) + RegisterBits(sk_id, 6));
                            break;
                        case "定时控制1循环设置":
                        case "定时控制2循环设置":
                        case "定时控制3循环设置":
                        case "定时控制4循环设置":
                        case "定时控制5循环设置":
                        case "定时控制6循环设置":
                        case "定时控制7循环设置":
                        case "定时控制8循环设置":
                            UInt16 cycle = BitConverter.ToUInt16(new byte[2] { sk_id[1], sk_id[0] }, 0);
                            // PadLeft fills the binary text to at least seven digits. The leftmost
                            // character (n = 0) maps to 星期7 and the seventh to 星期1. Example: cycle
                            // 5 gives "0000101", so the result is "星期3星期1". If cycle has more than
                            // seven significant bits, the string is longer, and the n < 7 test
                            // then examines only its first seven characters, which are the highest
                            // bits.
                            string cycleBits = Convert.ToString((int)cycle, 2).PadLeft(7, '0');
                            string weekdays = string.Empty;
                            for (int n = 0; n < cycleBits.Length; n++)
                            {
                                if (cycleBits[n] == '1' && n < 7)
                                {
                                    weekdays += "星期" + (7 - n);
                                }
                            }
                            // An all-zero cycle yields an empty string entry rather than no entry.
                            send_ls.Add(weekdays);
                            break;
                        case "定时控制1操作设置":
                        case "定时控制2操作设置":
                        case "定时控制3操作设置":
                        case "定时控制4操作设置":
                        case "定时控制5操作设置":
                        case "定时控制6操作设置":
                        case "定时控制7操作设置":
                        case "定时控制8操作设置":
                            // The second register is printed first. Bytes 00 01 00 02 give the 16
                            // bits of 0x0002 followed by the 16 bits of 0x0001.
                            send_ls.Add(RegisterBits(sk_id, 2) + RegisterBits(sk_id, 0));
                            break;
                        case "定时控制1时间":
                        case "定时控制2时间":
                        case "定时控制3时间":
                        case "定时控制4时间":
                        case "定时控制5时间":
                        case "定时控制6时间":
                        case "定时控制7时间":
                        case "定时控制8时间":
                            // The second byte is printed before the first, each as hex, so bytes
                            // 08 30 give "30:08".
                            send_ls.Add(sk_id[1].ToString("X2") + ":" + sk_id[0].ToString("X2"));
                            break;
                        case "密码":
                        case "用户名":
                            // Thirty registers give 60 bytes. An empty or zero-led field becomes
                            // 空数据！.
                            send_ls.Add(EmptyAsNoData(DecodeAscii(sk_id, 0, 60)));
                            break;
                        case "数据周期上报":
                            // Decoded as signed, then divided by 10: raw 25 gives 2.5, and raw
                            // 0xFFFF (signed -1) gives -0.1.
                            send_ls.Add((busTcpClient.ByteTransform.TransInt16(read.Content, 0) / 10f).ToString());
                            send_ls.Add(function_type + ":" + sk_id_new + "\r\n");
                            break;
                        case "波特率":
                            // BaudRateText uses the 0-4 table starting at 4800, unlike the uplink
                            // baud cases.
                            send_ls.Add(BaudRateText(busTcpClient.ByteTransform.TransUInt16(read.Content, 0)));
                            send_ls.Add(function_type + ":" + sk_id_new + "\r\n");
                            break;
                        case "电流上报开关":
                            ushort currentSwitch = busTcpClient.ByteTransform.TransUInt16(read.Content, 0);
                            // Only 0 and 1 add text. 读所有上报变化率 reads the same register but treats
                            // any value other than 1 as 关闭.
                            if (currentSwitch == 0)
                            { send_ls.Add("关闭"); }
                            else if (currentSwitch == 1)
                            { send_ls.Add("开启"); }
                            break;
                        case "第1个从设备信息":
                        case "第2个从设备信息":
                        case "第3个从设备信息":
                        case "第4个从设备信息":
                        case "第5个从设备信息":
                        case "第6个从设备信息":
                        case "第7个从设备信息":
                        case "第8个从设备信息":
                        case "第9个从设备信息":
                        case "第10个从设备信息":
                        case "第11个从设备信息":
                        case "第12个从设备信息":
                        case "第13个从设备信息":
                        case "第14个从设备信息":
                        case "第15个从设备信息":
                        case "第16个从设备信息":
                        case "第17个从设备信息":
                        case "第18个从设备信息":
                        case "第19个从设备信息":
                        case "第20个从设备信息":
                        case "第21个从设备信息":
                        case "第22个从设备信息":
                        case "第23个从设备信息":
                        case "第24个从设备信息":
                        case "第25个从设备信息":
                        case "第26个从设备信息":
                        case "第27个从设备信息":
                        case "第28个从设备信息":
                        case "第29个从设备信息":
                        case "第30个从设备信息":
                        case "第31个从设备信息":
                        case "第32个从设备信息":
                            // Bytes 0-1 are the type code and bytes 2-3 the address, both read
                            // big-endian through the manual swap. The entry produces three
                            // strings: type label, address, and bytes 4-11 as a 16-character hex
                            // run.
                            short deviceType = BitConverter.ToInt16(new byte[2] { sk_id[1], sk_id[0] }, 0);
                            short deviceAddress = BitConverter.ToInt16(new byte[2] { sk_id[3], sk_id[2] }, 0);
                            switch (deviceType)
                            {
                                case 1: send_ls.Add("1P"); break;
                                case 2: send_ls.Add("1PN"); break;
                                case 3: send_ls.Add("1PNL"); break;
                                case 4: send_ls.Add("3P"); break;
                                case 5: send_ls.Add("3PN"); break;
                                case 6: send_ls.Add("3PNL"); break;
                                case 12: send_ls.Add("2P"); break;
                                case 16: send_ls.Add("4P"); break;
                                default: send_ls.Add("不可识别类型！"); break;
                            }
                            send_ls.Add(deviceAddress.ToString());
                            send_ls.Add(HexRun(sk_id, 4, 8));
                            break;
                        case "网关的设备ID号":
                            // Four registers give eight bytes, emitted as one 16-character hex
                            // string with no separators.
                            send_ls.Add(HexRun(sk_id, 0, 8));
                            break;
                        case "网关类型":
                        case "网关设备类型":
                            // GatewayTypeText knows only 21, 22 and 23. 读工厂参数1 has its own chain
                            // that also accepts 24.
                            send_ls.Add(GatewayTypeText(busTcpClient.ByteTransform.TransUInt16(read.Content, 0)));
                            send_ls.Add(function_type + ":" + sk_id_new + "\r\n");
                            break;
                        case "读4G参数1":
                            // Byte offsets follow (register - 200) * 2. Offset 2 is 201 (signal
                            // strength), bytes 4-23 are 202-211 (carrier text), 24 is 212 (network
                            // type) and 26 is 213 (network state). If self-check is neither 0 nor
                            // 1, no entry is added for it, which shifts the later entries up by
                            // one position.
                            ushort moduleCheck = busTcpClient.ByteTransform.TransUInt16(sk_id, 0);
                            if (moduleCheck == 0)
                            { send_ls.Add("自检失败"); }
                            else if (moduleCheck == 1)
                            { send_ls.Add("自检成功"); }
                            send_ls.Add(busTcpClient.ByteTransform.TransUInt16(sk_id, 2).ToString());
                            send_ls.Add(EmptyAsNoData(DecodeAscii(sk_id, 4, 24)));
                            send_ls.Add(NetworkTypeText(BitConverter.ToUInt16(new byte[2] { sk_id[25], sk_id[24] }, 0)));
                            send_ls.Add(NetworkStateText(BitConverter.ToUInt16(new byte[2] { sk_id[27], sk_id[26] }, 0)));
                            break;
                        case "读4G参数2":
                            // Offsets follow (register - 214) * 2: bytes 0-19 are the SIM status
                            // (214), 20-69 the ICCID (224) and 70-99 the IMEI (249).
                            send_ls.Add(EmptyAsNoData(DecodeAscii(sk_id, 0, 20)));
                            send_ls.Add(EmptyAsNoData(DecodeAscii(sk_id, 20, 70)));
                            send_ls.Add(EmptyAsNoData(DecodeAscii(sk_id, 70, 100)));
                            break;
                        case "读TLS开关":
                            UInt16 galrivanSwitch = BitConverter.ToUInt16(new byte[2] { sk_id[1], sk_id[0] }, 0);
                            // The register is compared as a whole 16-bit value: 258 is bytes 01
                            // 02, 2 is 00 02 and 256 is 01 00. Anything not listed reports
                            // 读取TLS开关状态错误.
                            if (galrivanSwitch == 258)
                            { send_ls.Add("TLS开启双向认证"); }
                            else if (galrivanSwitch == 2)
                            { send_ls.Add("TLS关闭双向认证"); }
                            else if (galrivanSwitch == 256)
                            { send_ls.Add("TLS开启单向认证"); }
                            else if (galrivanSwitch == 0)
                            { send_ls.Add("TLS关闭单向认证"); }
                            else
                            { send_ls.Add("读取TLS开关状态错误"); }
                            break;
                        case "读TLS标志位":
                            UInt16 galrivanFlag = BitConverter.ToUInt16(new byte[2] { sk_id[1], sk_id[0] }, 0);
                            // Values other than 0, 257 and 1 add nothing after the success entry.
                            if (galrivanFlag == 0)
                            { send_ls.Add("非TLS网关"); }
                            else if (galrivanFlag == 257)
                            { send_ls.Add("证书秘钥加载成功"); }
                            else if (galrivanFlag == 1)
                            { send_ls.Add("证书秘钥加载异常"); }
                            break;
                        case "读json参数":
                            UInt16 jsonFlag = BitConverter.ToUInt16(new byte[2] { sk_id[1], sk_id[0] }, 0);
                            // Each of the two registers is tested against the single marker
                            // 0x55AA. Any other value, including 0, selects the second label.
                            send_ls.Add(jsonFlag == 0x55AA ? "json格式" : "透传格式");
                            UInt16 loginFlag = BitConverter.ToUInt16(new byte[2] { sk_id[3], sk_id[2] }, 0);
                            send_ls.Add(loginFlag == 0x55AA ? "1型1密" : "用户名&密码");
                            break;
                        case "读上行通讯参数":
                            UInt16 uplinkBaudRate = BitConverter.ToUInt16(new byte[2] { sk_id[1], sk_id[0] }, 0);
                            switch (uplinkBaudRate)
                            {
                                // Raw 6 means 115200 here, and 0 is not accepted, unlike the
                                // modulo mapping used for 上行波特率.
                                case 6: send_ls.Add("115200"); break;
                                case 1: send_ls.Add("9600"); break;
                                case 2: send_ls.Add("14400"); break;
                                case 3: send_ls.Add("19200"); break;
                                case 4: send_ls.Add("38400"); break;
                                case 5: send_ls.Add("57600"); break;
                                default: send_ls.Add("错误"); break;
                            }
                            UInt16 uplinkCheck = BitConverter.ToUInt16(new byte[2] { sk_id[3], sk_id[2] }, 0);
                            // Always adds two entries, either a fixed "1" plus parity text or two
                            // 错误 entries, so the list has the same length for any value.
                            if (uplinkCheck == 0)
                            { send_ls.Add("1"); send_ls.Add("无校验"); }
                            else if (uplinkCheck == 1)
                            { send_ls.Add("1"); send_ls.Add("奇校验"); }
                            else if (uplinkCheck == 2)
                            { send_ls.Add("1"); send_ls.Add("偶校验"); }
                            else
                            { send_ls.Add("错误"); send_ls.Add("错误"); }
                            break;
                        case "读从设备配置信息":
                            // The first value is input register 1 and the second is register 2,
                            // both decoded as signed.
                            send_ls.Add(busTcpClient.ByteTransform.TransInt16(sk_id, 0).ToString());
                            send_ls.Add(busTcpClient.ByteTransform.TransInt16(sk_id, 2).ToString());
                            break;
                        case "读工厂参数1":
                            ushort factoryType = busTcpClient.ByteTransform.TransUInt16(sk_id, 0);
                            // The same codes 21-23 that GatewayTypeText handles, plus 24. Any
                            // other code gives 模式获取错误！.
                            if (factoryType == 21)
                            { send_ls.Add("WiFi版本网关"); }
                            else if (factoryType == 22)
                            { send_ls.Add("RJ45网关"); }
                            else if (factoryType == 23)
                            { send_ls.Add("4G网关"); }
                            else if (factoryType == 24)
                            { send_ls.Add("4G 网关路由"); }
                            else
                            { send_ls.Add("模式获取错误！"); }
                            // Bytes 6-13 are input registers 3-6, the same ID that 网关的设备ID号
                            // returns.
                            send_ls.Add(HexRun(sk_id, 6, 8));
                            break;
                        case "读工厂参数2":
                            // D3 pads to three digits and each digit becomes a dotted component,
                            // so 123 becomes 1.2.3 and 5 becomes 0.0.5. A value of 1000 or more
                            // keeps only its first three digits.
                            string factoryVersion = busTcpClient.ByteTransform.TransUInt16(sk_id, 0).ToString("D3");
                            send_ls.Add(factoryVersion.Substring(0, 1) + "." + factoryVersion.Substring(1, 1) + "." + factoryVersion.Substring(2, 1));
                            // Unlike 出厂时间, these six time bytes (registers 466-468) are printed in
                            // forward order.
                            send_ls.Add(sk_id[2].ToString("X2") + "年" + sk_id[3].ToString("X2") + "月" + sk_id[4].ToString("X2") + "日 " + sk_id[5].ToString("X2") + ":" + sk_id[6].ToString("X2") + ":" + sk_id[7].ToString("X2"));
                            break;
                        case "读所有上报变化率":
                            // Offsets follow (register - 574) * 2. Offset 6 is 577, 16 is 582
                            // (scaled by 1000) and 18 is 583 (scaled by 10). The switch entry,
                            // register 574 at offset 0, is added last.
                            send_ls.Add(busTcpClient.ByteTransform.TransInt16(sk_id, 6).ToString());
                            send_ls.Add((busTcpClient.ByteTransform.TransUInt16(sk_id, 16) / 1000f).ToString());
                            send_ls.Add((busTcpClient.ByteTransform.TransInt16(sk_id, 18) / 10f).ToString());
                            if (busTcpClient.ByteTransform.TransInt16(sk_id, 0) == 1)
                            { send_ls.Add("开启"); }
                            else
                            { send_ls.Add("关闭"); }
                            break;
                        case "读所有云参数1":
                            // Ranges follow (register - 584) * 2: 0-29 WiFi user name (584), 30-59
                            // WiFi password (599), 60-139 MQTT domain (614) and 140-199 user name
                            // (654). None is wrapped in EmptyAsNoData.
                            send_ls.Add(DecodeAscii(sk_id, 0, 30));
                            send_ls.Add(DecodeAscii(sk_id, 30, 60));
                            send_ls.Add(DecodeAscii(sk_id, 60, 140));
                            send_ls.Add(DecodeAscii(sk_id, 140, 200));
                            break;
                        case "读所有云参数2":
                            // Bytes 0-59 are the password (684-713), offset 60 the MQTT port (714)
                            // and offset 62 the Qos (715).
                            send_ls.Add(DecodeAscii(sk_id, 0, 60));
                            send_ls.Add(busTcpClient.ByteTransform.TransUInt16(sk_id, 60).ToString());
                            send_ls.Add(busTcpClient.ByteTransform.TransUInt16(sk_id, 62).ToString());
                            break;
                        case "读所有通讯参数1":
                            // Offset 0 is register 342 (address), 4 is 344 (baud rate), 6 is 345
                            // (stop bits and parity, two entries) and 10 is 347 (gateway type).
                            send_ls.Add(busTcpClient.ByteTransform.TransInt16(sk_id, 0).ToString());
                            send_ls.Add(BaudRateText(busTcpClient.ByteTransform.TransUInt16(sk_id, 4)));
                            AddStopBitsAndParity(send_ls, busTcpClient.ByteTransform.TransUInt16(sk_id, 6));
                            send_ls.Add(GatewayTypeText(busTcpClient.ByteTransform.TransUInt16(sk_id, 10)));
                            break;
                        case "读所有通讯参数2":
                            // Offsets follow (register - 560) * 2. Bytes 2-7 are the MAC (561),
                            // which BitConverter.ToString formats as dash-separated hex. Then come
                            // IP at 8 (564), port at 12 (566), subnet mask at 14 (567), gateway at
                            // 18 (569), DNS at 22 (571), TCP mode at 26 (573) and serial mode at
                            // 30 (575).
                            send_ls.Add(IpModeText(busTcpClient.ByteTransform.TransUInt16(read.Content, 0)));
                            send_ls.Add(BitConverter.ToString(sk_id, 2, 6));
                            send_ls.Add(FormatIp(sk_id, 8));
                            send_ls.Add(busTcpClient.ByteTransform.TransUInt16(sk_id, 12).ToString());
                            send_ls.Add(FormatIp(sk_id, 14));
                            send_ls.Add(FormatIp(sk_id, 18));
                            send_ls.Add(FormatIp(sk_id, 22));
                            send_ls.Add(TcpModeText(busTcpClient.ByteTransform.TransUInt16(sk_id, 26)));
                            ushort serialMode = busTcpClient.ByteTransform.TransUInt16(sk_id, 30);
                            if (serialMode == 0)
                            { send_ls.Add("正常模式"); }
                            else if (serialMode == 1)
                            { send_ls.Add("配置模式"); }
                            else
                            { send_ls.Add("错误"); }
                            break;
                        case "读群控信息":
                            // Same layout as the timer enable cases: two bit strings, each from
                            // two registers with the lower address on the left.
                            send_ls.Add(RegisterBits(sk_id, 0) + RegisterBits(sk_id, 2));
                            send_ls.Add(RegisterBits(sk_id, 4) + RegisterBits(sk_id, 6));
                            break;
                        case "读群控命令":
                            // Two registers combine into one 32-bit value, printed as eight
                            // uppercase hex digits.
                            send_ls.Add(busTcpClient.ByteTransform.TransInt32(read.Content, 0).ToString("X8"));
                            send_ls.Add(function_type + ":" + sk_id_new + "\r\n");
                            break;
                        case "读群控延时":
                            send_ls.Add(busTcpClient.ByteTransform.TransInt16(read.Content, 0).ToString());
                            send_ls.Add(function_type + ":" + sk_id_new + "\r\n");
                            break;
                        case "软件版本号":
                            string version = busTcpClient.ByteTransform.TransUInt16(read.Content, 0).ToString("D3");
                            // Same three-digit dotted formatting as 读工厂参数2: 105 gives 1.0.5.
                            send_ls.Add(version.Substring(0, 1) + "." + version.Substring(1, 1) + "." + version.Substring(2, 1));
                            break;
                        case "运营商":
                            send_ls.Add(EmptyAsNoData(DecodeAscii(sk_id, 0, 20)));
                            break;
                        default:
                            // Reached when a label passed the first switch but has no decoder
                            // here. The success entry stays ahead of it.
                            send_ls.Add("无对应指令");
                            break;
                    }
                }
                else
                {
                    // Reached for a failed read, and also whenever Message is anything other than
                    // "成功", including after the unknown-label branch above.
                    send_ls.Add("fail:" + read.Message);
                    send_ls.Add(function_type + ":读取失败！");
                }
            }
            catch (Exception error)
            {
                // Entries added before the exception stay in the list, so a caller can see the
                // success entry followed by these two lines.
                send_ls.Add("接收数据出错，请重试！");
                send_ls.Add(error.Message);
            }
            return send_ls;
        }

        /// <summary>
        /// Decodes bytes from start up to but not including end as single-byte characters. It first
        /// renders them as a space-separated hex string, then splits and parses each part back. An
        /// empty part (the trailing split) or a zero byte ends the text, and codes below 32 are
        /// skipped. Example: 41 42 00 43 gives "AB". Each byte becomes the code point of the same
        /// number, so 128-255 become Latin-1 characters, not UTF-8 sequences. An end beyond the
        /// array throws into ReadData's catch.
        /// </summary>
        private static string DecodeAscii(byte[] data, int start, int end)
        {
            string hex = "";
            for (int n = start; n < end; n++) hex += data[n].ToString("X2") + " ";
            string text = "";
            foreach (string part in hex.Split(new char[] { ' ' }))
            {
                if (part == "") break;
                int code = Convert.ToInt32(part, 16);
                if (code == 0) break;
                if (code >= 32) text += char.ConvertFromUtf32(code);
            }
            return text;
        }

        private static string EmptyAsNoData(string text)
        {
            // Only the exact empty string is replaced. A null input or text with content is
            // returned unchanged.
            return text == "" ? "空数据！" : text;
        }

        /// <summary>
        /// Emits count bytes from start as uppercase hex with no separators, so eight bytes give 16
        /// characters.
        /// </summary>
        private static string HexRun(byte[] data, int start, int count)
        {
            string hex = "";
            for (int n = start; n < start + count; n++) hex += data[n].ToString("X2");
            return hex;
        }

        private static string FormatIp(byte[] data, int offset)
        {
            // Prints four consecutive bytes in decimal from offset, with no byte-order change, so
            // offset 8 reads bytes 8-11.
            return data[offset].ToString() + "." + data[offset + 1].ToString() + "." + data[offset + 2].ToString() + "." + data[offset + 3].ToString();
        }

        private static string RegisterBits(byte[] data, int offset)
        {
            // Swaps the two bytes to build a big-endian register on a little-endian host, then
            // writes it as 16 binary digits. For example, bytes 01 02 give 0x0102 and
            // "0000000100000010".
            return Convert.ToString((int)BitConverter.ToUInt16(new byte[2] { data[offset + 1], data[offset] }, 0), 2).PadLeft(16, '0');
        }

        /// <summary>
        /// Adds two entries from one register: bit 0 chooses the stop bits ("2" when set, else "1")
        /// and bits 1-2 choose the parity. Example: value 5 (binary 101) gives "2", then 偶校验
        /// because 5 &gt;&gt; 1 is 2. Bits above bit 2 are ignored.
        /// </summary>
        private static void AddStopBitsAndParity(List<string> send_ls, UInt16 value)
        {
            send_ls.Add(value % 2 == 1 ? "2" : "1");
            switch ((value >> 1) % 4)
            {
                case 0: send_ls.Add("无校验"); break;
                case 1: send_ls.Add("奇校验"); break;
                case 2: send_ls.Add("偶校验"); break;
                case 3: send_ls.Add("错误"); break;
            }
        }

        /// <summary>
        /// Codes 0-4 map to rates starting at 4800. Every other code, 5 included, returns 错误.
        /// </summary>
        private static string BaudRateText(ushort value)
        {
            switch (value)
            {
                case 0: return "4800";
                case 1: return "9600";
                case 2: return "14400";
                case 3: return "19200";
                case 4: return "38400";
                default: return "错误";
            }
        }

        /// <summary>
        /// Only codes 21, 22 and 23 are named. Everything else, including 24, returns 错误.
        /// </summary>
        private static string GatewayTypeText(ushort value)
        {
            switch (value)
            {
                case 21: return "WiFi版本网关";
                case 22: return "RJ45网关";
                case 23: return "4G网关";
                default: return "错误";
            }
        }

        private static string IpModeText(ushort value)
        {
            // 0 and 1 are the only valid codes. Any other value returns 错误.
            if (value == 0) return "手动";
            if (value == 1) return "自动";
            return "错误";
        }

        private static string TcpModeText(ushort value)
        {
            // 0 selects the MQTT cloud mode and 1 the plain mode. Any other value returns 错误.
            if (value == 0) return "云模式(MQTT)";
            if (value == 1) return "普通模式";
            return "错误";
        }

        private static string NetworkStateText(UInt16 value)
        {
            // Codes 0-3 map to the registration states listed. Any other code returns Error state.
            switch (value)
            {
                case 0: return "Not registered. ME is not currently searching a new operator to register to";
                case 1: return "Registered , home network";
                case 2: return "Not registered,but MT is currently trying to attach or searching an operator to register to";
                case 3: return "Registration";
                default: return "Error state";
            }
        }

        private static string NetworkTypeText(UInt16 value)
        {
            // Code 1 has no label here, so it falls through to the error text along with any
            // unlisted code.
            switch (value)
            {
                case 0: return "GSM";
                case 2: return "UTRAN";
                case 3: return "GSM W/EGPRS";
                case 4: return "UTRAN W/HSDPA";
                case 5: return "UTRAN W/HSUPA";
                case 6: return "UTRAN W/HSDPA and HSUPA";
                case 7: return "E-UTRAN";
                default: return "网络类型错误";
            }
        }
    }
}
