/*
 * Reads gateway settings over an SslStream that is already open: GALRIVANReadData turns a Chinese
 * function label into a fixed read request, writes it, collects the reply and decodes it into a
 * list of display strings. Each request is a hex string laid out like a Modbus TCP
 * read-holding-registers frame: a six-byte header, unit FF, function 03, a start register and a
 * register count. StrToHexByte turns that string into bytes, and Dellay(300) is called between the
 * write and the first read. One label drives both switches, so a label gives decoded output only
 * if the first switch builds a request for it and the second switch has a case for it. Bad or
 * mismatched replies come back as marker strings in the list rather than as exceptions, and in
 * those paths leftover reply bytes are read off the stream.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Timers;
using System.Windows;
using HslCommunication;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace CommunicateDLL
{
    /// <summary>
    /// 网关TCP通信操作类
    /// </summary>
    public partial class Class_Gateway_TCP
    {
        //读数据
        public List<string> GALRIVANReadData(string function_type, string address, SslStream sslStream)
        {
            // Entries are added in a fixed order. A reply that passes the header check starts the
            // list with "success:Rx:" and the reply hex, and the decoded fields follow. Failures
            // add marker strings instead of throwing.
            List<string> function_list = new List<string>();

            // This is the fixed start of the six-byte frame header: transaction 00 00, protocol 00
            // 00 and the high byte of the length, so every request carries the same transaction
            // number. Each case then appends the length's low byte 06, which counts the six bytes
            // that follow: unit, function, two start bytes and two count bytes.
            string NumberStr = "00 00 00 00 00 ";
            // Tx stays empty for any label that builds no request, and the check after the switch
            // relies on that.
            string Tx = string.Empty;
            string Rx = string.Empty;
            // The first switch picks the start register and register count for the label and
            // writes the request. Every request string ends with four hex digits for the register
            // count. The read code parses those digits to size its buffer, so a new request string
            // must keep that ending.
            switch (function_type)
            {
                case "读所有通讯参数1":
                    // This reads six registers from 0x0156. The decoder below finds register k at
                    // result[3+2k] and result[4+2k], and of this block it shows registers 0, 2, 3
                    // and 5.
                    Tx = NumberStr + "06 FF 03 01 56 00 06";
                    byte[] hexData9 = StrToHexByte(Tx);
                    // The write happens inside the case, so the request is already sent before the
                    // shared read code runs. A case that breaks without writing sends nothing.
                    sslStream.Write(hexData9);

                    break;

                case "读所有通讯参数2":
                    // This reads sixteen registers (0x10) from 0x0230, a 32-byte data area. The
                    // single reads for IP mode, MAC, IP, port, mask, gateway, DNS, TCP mode and
                    // 485 mode all start at registers inside this block, and the bulk decoder
                    // reads them at the matching offsets.
                    Tx = NumberStr + "06 FF 03 02 30 00 10";
                    byte[] hexData10 = StrToHexByte(Tx);
                    sslStream.Write(hexData10);
                    break;

                // A case with an empty body leaves Tx empty. The method then returns right after
                // the switch with an empty list, and nothing is sent or read.
                case "读所有上报变化率":
                    break;

                case "读所有云参数1":
                case "读所有云参数2":
                    break;

                case "功率上报变化率":
                case "电压电流上报变化率":
                case "温度上报变化":
                case "频率上报变化":
                case "功率因素上报变化":
                case "电能上报变化":
                case "电流上报开关":
                case "数据周期上报":
                    break;

                case "网关从设备个数":
                    break;

                case "网关在线从设备个数":
                    break;

                case "配置成功的子设备总个数":
                    break;

                case "网关的设备ID号":
                    break;

                case "MAC地址":
                    // This reads three registers from 0x0231, which is six data bytes. The extra
                    // spaces here and in later strings are removed from txData before the count is
                    // parsed, so they do not change the offsets used later.
                    Tx = NumberStr + " 06 FF 03 02 31 00 03";
                    byte[] hexData = StrToHexByte(Tx);
                    sslStream.Write(hexData);
                    break;

                case "IP分配方式":
                    // This reads one register at 0x0230, the same register that 读所有通讯参数2 decodes
                    // as its first field.
                    Tx = NumberStr + " 06  FF 03 02 30 00 01";
                    byte[] hexData1 = StrToHexByte(Tx);
                    sslStream.Write(hexData1);
                    break;

                case "通信端口号":
                    // This reads one register at 0x0236, register 6 of the 0x0230 block.
                    Tx = NumberStr + " 06  FF 03 02 36 00 01";
                    byte[] hexData2 = StrToHexByte(Tx);
                    sslStream.Write(hexData2);
                    break;

                case "IP地址":
                    // This reads two registers, four bytes with one address octet per byte. 子网掩码,
                    // 网关地址 and DNS地址 below differ only in their start register: 0x0237, 0x0239 and
                    // 0x023B.
                    Tx = NumberStr + " 06  FF 03 02 34 00 02";
                    byte[] hexData3 = StrToHexByte(Tx);
                    sslStream.Write(hexData3);
                    break;

                case "子网掩码":
                    Tx = NumberStr + " 06  FF 03 02 37 00 02";
                    byte[] hexData4 = StrToHexByte(Tx);
                    sslStream.Write(hexData4);
                    break;

                case "网关地址":
                    Tx = NumberStr + " 06  FF 03 02 39 00 02";
                    byte[] hexData5 = StrToHexByte(Tx);
                    sslStream.Write(hexData5);
                    break;

                case "DNS地址":
                    Tx = NumberStr + " 06 FF 03 02 3B 00 02";
                    byte[] hexData6 = StrToHexByte(Tx);
                    sslStream.Write(hexData6);
                    break;

                case "波特率":
                    // 0x0158 is register 2 of the block read by 读所有通讯参数1, and both decode it with
                    // the same baud-code table.
                    Tx = NumberStr + " 06  FF 03 01 58 00 01";
                    byte[] hexData7 = StrToHexByte(Tx);
                    sslStream.Write(hexData7);
                    break;

                case "用户名":
                    break;

                case "密码":
                    break;

                case "停止位":
                    // 0x0159 is one register whose low bits hold both the stop-bit flag and the
                    // parity code. It is also register 3 of the 0x0156 block.
                    Tx = NumberStr + " 06  FF 03 01 59 00 01";
                    byte[] hexData0 = StrToHexByte(Tx);
                    sslStream.Write(hexData0);
                    break;

                case "网关时间":
                    // This reads three registers from 0x0150, six bytes that the decoder prints as
                    // a time stamp.
                    Tx = NumberStr + "06 FF 03 01 50 00 03";
                    byte[] hexData12 = StrToHexByte(Tx);
                    sslStream.Write(hexData12);
                    break;

                case "出厂时间":
                    break;

                case "读装置地址":
                    break;

                case "TCP通信模式":
                    // 0x023D is register 13 of the 0x0230 block.
                    Tx = NumberStr + " 06  FF 03 02 3D 00 01";
                    byte[] hexData13 = StrToHexByte(Tx);
                    sslStream.Write(hexData13);
                    break;

                case "MQTT域名":
                    break;

                case "MQTT端口号":
                    break;

                case "通讯地址":
                    break;

                case "通信地址":
                    break;

                case "485通信模式":
                    // 0x023F is register 15, the last register of the 0x0230 block.
                    Tx = NumberStr + " 06  FF 03 02 3F 00 01";
                    byte[] hexData14 = StrToHexByte(Tx);
                    sslStream.Write(hexData14);
                    break;

                case "4G信号强度":
                    break;

                case "IMEI号":
                    break;

                case "IM卡ICCID号":
                    break;

                case "SIM卡状态":
                    break;

                case "运营商":
                    break;

                case "4G模组自检":
                    break;

                case "4G网络状态":
                    break;

                case "4G网络类型":
                    break;

                case "网关设备类型":
                    break;

                case "网关类型":
                    // 0x015B is register 5 of the 0x0156 block, so it gives the same model code
                    // that 读所有通讯参数1 shows.
                    Tx = NumberStr + " 06  FF 03 01 5B 00 01";
                    byte[] hexData15 = StrToHexByte(Tx);
                    sslStream.Write(hexData15);
                    break;

                case "读4G参数1":
                    break;

                case "读4G参数2":
                    break;

                case "读工厂参数1":
                    break;

                case "读工厂参数2":
                    break;

                case "Qos":
                    break;

                case "WiFi用户名":
                    break;

                case "WiFi密码":
                    break;

                case "软件版本号":
                    // This reads one register at 0x01D1, which the decoder splits into three
                    // version digits.
                    Tx = NumberStr + " 06  FF 03 01 D1 00 01";
                    byte[] hexData16 = StrToHexByte(Tx);
                    sslStream.Write(hexData16);
                    break;

                case "读TLS开关":
                    // 0x02D1 and 0x02D2 below are each read as one register. The decoder compares
                    // the whole 16-bit value against fixed patterns instead of looking at single
                    // bits.
                    Tx = NumberStr + "06 FF 03 02 D1 00 01";
                    byte[] hexData17 = StrToHexByte(Tx);
                    sslStream.Write(hexData17);
                    break;

                case "读TLS标志位":
                    Tx = NumberStr + "06 FF 03 02 D2 00 01";
                    byte[] hexData18 = StrToHexByte(Tx);
                    sslStream.Write(hexData18);
                    break;

                case "读群控信息":
                    break;

                case "读群控命令":
                    break;

                case "读群控延时":
                    break;

                case "读从设备配置信息":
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
                    break;

                case "CRC计算值":
                    break;

                // An unknown label adds the 无效指令 marker. Tx stays empty, so this marker is the
                // only entry returned.
                default:
                    function_list.Add("无效指令");
                    break;
            }
            // Nothing was written, so the method returns without waiting for a reply. Only labels
            // that built a request reach the read code below.
            if (Tx == string.Empty) return function_list;
            try
            {
                // Worked example for 读所有通讯参数1: txData is "000000000006FF0301560006", 24
                // characters. Characters 12-15 are "FF03", the unit and function code, and the
                // last four, "0006", are the register count.
                string txData = Tx.Replace(" ", "");
                int cnt = txData.Length;
                // The register count comes from the last four hex digits: "0006" gives 6 and
                // "0010" gives 16. Convert.ToUInt16 with base 16 throws a FormatException on text
                // that is not hex, and the catch below turns that into a marker.
                int length = Convert.ToUInt16(txData.Substring(cnt - 4, 4), 16);
                // Dellay(300) runs after the write in the switch and before the first Read.
                Dellay(300);
                // The buffer holds 6 header bytes, then unit, function and byte count (9 so far),
                // then two bytes per register. For 6 registers that is 9 + 12 = 21 bytes, and for
                // 16 registers it is 41. The array starts zero-filled, so any byte that never
                // arrives reads as 0.
                byte[] data = new byte[9 + (length * 2)];
                int offset = 0;
                // The loop reads until the 6-byte header has arrived. It then reads until 6 +
                // data[5] bytes are in, where data[5] is the low byte of the header's length
                // field, or until the buffer is full. A normal 6-register reply has data[5] = 15
                // and stops at 21 bytes. A three-byte reply body (data[5] = 3) stops at 9 and
                // leaves the rest zero.
                while (offset < data.Length && (offset < 6 || offset < 6 + data[5]))
                {
                    // Read may return fewer bytes than requested, so each chunk is stored at
                    // offset and the next call asks only for the space that is left.
                    int n = sslStream.Read(data, offset, data.Length - offset);
                    // A return of 0 means the stream has ended, and the loop stops with whatever
                    // arrived. A zero-filled header then fails the check below. A header with
                    // missing data is decoded as zeros.
                    if (n <= 0) break;
                    offset += n;
                }
                string datast = "";
                // This drops the six header bytes. Take(data.Length) asks for more than remains,
                // so result holds all data.Length - 6 bytes. result[0] is the unit byte, result[1]
                // the function code, result[2] the byte count, and from result[3] on come the
                // register bytes, two per register, high byte first.
                var result = data.Skip(6).Take(data.Length).ToArray();

                // The reply is built as space-separated uppercase hex, for example "FF 03 0C ...".
                // It is used for the header check and for the raw dumps added to the list.
                foreach (var item in result)
                {
                    datast += item.ToString("X2") + " ";
                }
                // This compares the first two reply bytes with the request's unit and function
                // code, "FF03". A reply with any other function code takes the fail branch, and so
                // does an empty reply whose zeroed buffer gives "0000".
                if (datast.Replace(" ", "").Substring(0, 4) == txData.Replace(" ", "").Substring(12, 4))
                {
                    function_list.Add("success:Rx:" + datast);
                    // The second switch decodes the register data by label. Most cases rebuild a
                    // register as new byte[2] { result[4], result[3] } for BitConverter, which
                    // treats the first element as the low byte on a little-endian machine. So
                    // result[3] = 0x01 and result[4] = 0x2C give 0x012C = 300. Cases that build
                    // the pair in wire order get the bytes the other way round.
                    switch (function_type)
                    {
                        case "读所有通讯参数1":

                            // Register 0 of the 0x0156 block is shown as a signed 16-bit number.
                            byte[] data25 = new byte[2] { result[4], result[3] };
                            function_list.Add(BitConverter.ToInt16(data25, 0).ToString());

                            //波特率
                            byte[] data27 = new byte[2] { result[8], result[7] };
                            // Register 2 (result[7..8]) is a baud code. Codes 0-4 map to 4800,
                            // 9600, 14400, 19200 and 38400, and any other code gives 错误. The
                            // single 波特率 read uses the same table.
                            if (BitConverter.ToUInt16(data27, 0) == 0)
                            {
                                function_list.Add("4800");
                            }
                            else if (BitConverter.ToUInt16(data27, 0) == 1)
                            {
                                function_list.Add("9600");
                            }
                            else if (BitConverter.ToUInt16(data27, 0) == 2)
                            {
                                function_list.Add("14400");
                            }
                            else if (BitConverter.ToUInt16(data27, 0) == 3)
                            {
                                function_list.Add("19200");
                            }
                            else if (BitConverter.ToUInt16(data27, 0) == 4)
                            {
                                function_list.Add("38400");
                            }
                            else
                            {
                                function_list.Add("错误");
                            }

                            //停止位
                            byte[] data28 = new byte[2] { result[10], result[9] };
                            // Register 3 (result[9..10]) packs two fields. Bit 0 picks the stop
                            // bits (0 gives "1", 1 gives "2"), and bits 1-2, taken by (value >> 1)
                            // % 4, pick the parity. Example: value 5 (binary 101) gives stop bits
                            // "2", and (5 >> 1) % 4 = 2 gives 偶校验.
                            if (BitConverter.ToUInt16(data28, 0) % 2 == 0)
                            {
                                function_list.Add("1");
                            }
                            else if (BitConverter.ToUInt16(data28, 0) % 2 == 1)
                            {
                                function_list.Add("2");
                            }
                            else
                            {
                                function_list.Add("错误");
                            }

                            //校验位
                            if ((BitConverter.ToUInt16(data28, 0) >> 1) % 4 == 0)
                            {
                                function_list.Add("无校验");
                            }
                            else if ((BitConverter.ToUInt16(data28, 0) >> 1) % 4 == 1)
                            {
                                function_list.Add("奇校验");
                            }
                            else if ((BitConverter.ToUInt16(data28, 0) >> 1) % 4 == 2)
                            {
                                function_list.Add("偶校验");
                            }
                            else if ((BitConverter.ToUInt16(data28, 0) >> 1) % 4 == 3)
                            {
                                function_list.Add("错误");
                            }

                            //网关生产型号
                            byte[] data29 = new byte[2] { result[14], result[13] };
                            // Register 5 (result[13..14]) is a model code. Codes 21, 22, 23 and 24
                            // map to the four gateway types, and anything else gives 错误. 网关类型 and
                            // 网关设备类型 use the same codes.
                            if (BitConverter.ToUInt16(data29, 0) == 21)
                            {
                                function_list.Add("WiFi版本网关");
                            }
                            else if (BitConverter.ToUInt16(data29, 0) == 22)
                            {
                                function_list.Add("RJ45网关");
                            }
                            else if (BitConverter.ToUInt16(data29, 0) == 23)
                            {
                                function_list.Add("4G网关");
                            }
                            else if (BitConverter.ToUInt16(data29, 0) == 24)
                            {
                                function_list.Add("4G网关路由");
                            }
                            else
                            {
                                function_list.Add("错误");
                            }
                            // This case adds no trailing raw dump. The reply hex appears only in
                            // the first list entry.
                            break;

                        case "读所有通讯参数2":
                            //IP分配方式
                            byte[] data30 = new byte[2] { result[4], result[3] };
                            // Register 0 of the 0x0230 block: 0 is manual, 1 is automatic, and any
                            // other value gives an error string. Register k sits at result[3+2k],
                            // so register 15 ends at result[34], the last byte of the 41-byte
                            // buffer.
                            if (BitConverter.ToUInt16(data30, 0) == 0)
                            {
                                function_list.Add("手动");
                            }
                            else if (BitConverter.ToUInt16(data30, 0) == 1)
                            {
                                function_list.Add("自动");
                            }
                            else
                            {
                                function_list.Add("模式获取错误！");
                            }
                            //MAC地址
                            byte[] data31 = new byte[6] { result[5], result[6], result[7], result[8], result[9], result[10] };
                            // Registers 1-3 (result[5..10]) are the six MAC bytes.
                            // BitConverter.ToString joins them as hyphen-separated uppercase hex,
                            // for example "00-1A-2B-3C-4D-5E".
                            function_list.Add(BitConverter.ToString(data31, 0));

                            //IP地址
                            byte[] data32 = new byte[4] { result[11], 0, 0, 0 };
                            // Each octet is copied into the low byte of a zeroed 4-byte array and
                            // read back as UInt16. On a little-endian machine this is just the
                            // byte value, 0-255. The four decimals are joined with dots, and
                            // registers 4-5 (result[11..14]) give the IP address.
                            UInt16 num1 = BitConverter.ToUInt16(data32, 0);
                            string DataI1 = num1.ToString();

                            UInt16 num2;
                            byte[] data33 = new byte[4] { result[12], 0, 0, 0 };
                            num2 = BitConverter.ToUInt16(data33, 0);
                            string DataI2 = num2.ToString();

                            byte[] data34 = new byte[4] { result[13], 0, 0, 0 };
                            UInt16 num3 = BitConverter.ToUInt16(data34, 0);
                            string DataI3 = num3.ToString();

                            byte[] data35 = new byte[4] { result[14], 0, 0, 0 };
                            UInt16 num4 = BitConverter.ToUInt16(data35, 0);
                            string DataI4 = num4.ToString();

                            function_list.Add(DataI1 + "." + DataI2 + "." + DataI3 + "." + DataI4);

                            //口号
                            byte[] data36 = new byte[2] { result[16], result[15] };
                            // Register 6 (result[15..16]) is read high byte first, so 0x1F 0x90
                            // gives 8080.
                            UInt16 num16 = BitConverter.ToUInt16(data36, 0);
                            string DataI13 = num16.ToString();
                            function_list.Add(DataI13);

                            //子网掩码
                            byte[] data37 = new byte[4] { result[17], 0, 0, 0 };
                            // Registers 7-8 (result[17..20]) give the subnet mask. num1 and
                            // DataI1-DataI4 are reused here because the IP address string was
                            // already added to the list.
                            num1 = BitConverter.ToUInt16(data37, 0);
                            DataI1 = num1.ToString();

                            UInt16 num5;
                            byte[] data38 = new byte[4] { result[18], 0, 0, 0 };
                            num5 = BitConverter.ToUInt16(data38, 0);
                            DataI2 = num5.ToString();

                            byte[] data39 = new byte[4] { result[19], 0, 0, 0 };
                            UInt16 num6 = BitConverter.ToUInt16(data39, 0);
                            DataI3 = num6.ToString();

                            byte[] data40 = new byte[4] { result[20], 0, 0, 0 };
                            UInt16 num7 = BitConverter.ToUInt16(data40, 0);
                            DataI4 = num7.ToString();

                            function_list.Add(DataI1 + "." + DataI2 + "." + DataI3 + "." + DataI4);
                            //网关地址
                            byte[] data41 = new byte[4] { result[21], 0, 0, 0 };
                            // Registers 9-10 (result[21..24]) give the gateway address, with the
                            // same per-byte decoding.
                            UInt16 num8 = BitConverter.ToUInt16(data41, 0);
                            string DataI5 = num8.ToString();

                            UInt16 num9;
                            byte[] data42 = new byte[4] { result[22], 0, 0, 0 };
                            num9 = BitConverter.ToUInt16(data42, 0);
                            string DataI6 = num9.ToString();

                            byte[] data43 = new byte[4] { result[23], 0, 0, 0 };
                            UInt16 num10 = BitConverter.ToUInt16(data43, 0);
                            string DataI7 = num10.ToString();

                            byte[] data44 = new byte[4] { result[24], 0, 0, 0 };
                            UInt16 num11 = BitConverter.ToUInt16(data44, 0);
                            string DataI8 = num11.ToString();

                            function_list.Add(DataI5 + "." + DataI6 + "." + DataI7 + "." + DataI8);
                            //DNS地址
                            byte[] data45 = new byte[4] { result[25], 0, 0, 0 };
                            // Registers 11-12 (result[25..28]) give the DNS address.
                            UInt16 num12 = BitConverter.ToUInt16(data45, 0);
                            string DataI9 = num12.ToString();

                            UInt16 num13;
                            byte[] data46 = new byte[4] { result[26], 0, 0, 0 };
                            num13 = BitConverter.ToUInt16(data46, 0);
                            string DataI10 = num13.ToString();

                            byte[] data47 = new byte[4] { result[27], 0, 0, 0 };
                            UInt16 num14 = BitConverter.ToUInt16(data47, 0);
                            string DataI11 = num14.ToString();

                            byte[] data48 = new byte[4] { result[28], 0, 0, 0 };
                            UInt16 num15 = BitConverter.ToUInt16(data48, 0);
                            string DataI12 = num15.ToString();

                            function_list.Add(DataI9 + "." + DataI10 + "." + DataI11 + "." + DataI12);

                            //TCP通信模式
                            byte[] data49 = new byte[2] { result[30], result[29] };
                            // Register 13 (result[29..30]): 0 is cloud mode (MQTT) and 1 is plain
                            // Ethernet. Register 14 (result[31..32]) is not shown.
                            if (BitConverter.ToUInt16(data49, 0) == 0)
                            {
                                function_list.Add("云模式（MQTT）");
                            }
                            else if (BitConverter.ToUInt16(data49, 0) == 1)
                            {
                                function_list.Add("普通以太网模式");
                            }
                            else
                            {
                                function_list.Add("模式获取错误！");
                            }

                            //485通信模式
                            byte[] data50 = new byte[2] { result[34], result[33] };
                            // Register 15 (result[33..34]): 0 is normal mode, 1 is configuration
                            // mode, and anything else gives the error string.
                            if (BitConverter.ToUInt16(data50, 0) == 0)
                            {
                                function_list.Add("正常模式");
                            }
                            else if (BitConverter.ToUInt16(data50, 0) == 1)
                            {
                                function_list.Add("配置模式");
                            }
                            else
                            {
                                function_list.Add("模式获取错误！");
                            }
                            break;

                        case "读所有上报变化率":
                            // These pairs are built in wire order, { result[6], result[7] }. On a
                            // little-endian machine the first byte is therefore the low byte, the
                            // reverse of the { result[4], result[3] } cases.
                            byte[] data51 = new byte[2] { result[6], result[7] };
                            function_list.Add(BitConverter.ToInt16(data51, 0).ToString());

                            byte[] data52 = new byte[2] { result[8], result[9] };
                            function_list.Add(BitConverter.ToInt16(data52, 0).ToString());

                            byte[] data53 = new byte[2] { result[10], result[11] };
                            function_list.Add(BitConverter.ToInt16(data53, 0).ToString());

                            byte[] data54 = new byte[2] { result[12], result[13] };
                            function_list.Add(BitConverter.ToInt16(data54, 0).ToString());

                            byte[] data55 = new byte[2] { result[14], result[15] };
                            // Two values are divided by 1000 and one by 10 as floats. Raw 1500
                            // gives "1.5" and raw 25 gives "2.5", with the decimal separator of
                            // the current culture.
                            function_list.Add((BitConverter.ToUInt16(data55, 0) / 1000f).ToString());

                            byte[] data56 = new byte[2] { result[16], result[17] };
                            function_list.Add((BitConverter.ToUInt16(data56, 0) / 1000f).ToString());

                            byte[] data57 = new byte[2] { result[18], result[19] };
                            function_list.Add((BitConverter.ToInt16(data57, 0) / 10f).ToString());

                            //电流上报开关
                            byte[] data58 = new byte[2] { result[0], result[1] };
                            // Only a value of exactly 1 gives 开启. Every other value, including
                            // negatives, gives 关闭.
                            if (BitConverter.ToInt16(data58, 0) == 1)
                            {
                                function_list.Add("开启");
                            }
                            else
                            {
                                function_list.Add("关闭");
                            }
                            break;

                        case "读所有云参数1":
                            // Four text fields come from fixed byte ranges of result: 0-29, 30-59,
                            // 60-139 and 140-199. Each is decoded by the same text loop.
                            string cloudHex1 = "";
                            for (int i = 0; i < 30; i++)
                            {
                                cloudHex1 = cloudHex1 + result[i].ToString("X2") + " ";
                            }
                            // Text decoding works the same way throughout. The bytes are written
                            // as hex with a trailing space, split back into tokens and parsed. The
                            // empty token left by the trailing space ends the loop, a 0 byte ends
                            // the text early, bytes below 32 are dropped, and the rest become
                            // characters with that code. Example: 41 42 07 43 00 44 gives "ABC".
                            string[] cloudInput1 = cloudHex1.Split(' ');
                            string cloudValue1 = "";
                            foreach (string sideByteStr in cloudInput1)
                            {
                                if (sideByteStr == "") break;
                                int symbol1 = Convert.ToInt32(sideByteStr, 16);//byte值转换为 ASCII码符号
                                if (symbol1 == 0) break;
                                if (symbol1 >= 32)
                                {
                                    // char.ConvertFromUtf32 maps any byte from 32 to 255 to the
                                    // Unicode character with that code. Bytes above 127 therefore
                                    // come out as Latin-1 characters and do not throw.
                                    string str = char.ConvertFromUtf32(symbol1);//byte值转换为 ASCII码符号
                                    cloudValue1 += str;
                                }
                            }
                            function_list.Add(cloudValue1);

                            string cloudHex2 = "";
                            for (int i = 30; i < 60; i++)
                            {
                                cloudHex2 = cloudHex2 + result[i].ToString("X2") + " ";
                            }
                            string[] cloudInput2 = cloudHex2.Split(' ');
                            string cloudValue2 = "";
                            foreach (string sideByteStr in cloudInput2)
                            {
                                if (sideByteStr == "") break;
                                int symbol1 = Convert.ToInt32(sideByteStr, 16);//byte值转换为 ASCII码符号
                                if (symbol1 == 0) break;
                                if (symbol1 >= 32)
                                {
                                    string str = char.ConvertFromUtf32(symbol1);//byte值转换为 ASCII码符号
                                    cloudValue2 += str;
                                }
                            }
                            function_list.Add(cloudValue2);

                            string cloudHex3 = "";
                            for (int i = 60; i < 140; i++)
                            {
                                cloudHex3 = cloudHex3 + result[i].ToString("X2") + " ";
                            }
                            string[] cloudInput3 = cloudHex3.Split(' ');
                            string cloudValue3 = "";
                            foreach (string sideByteStr in cloudInput3)
                            {
                                if (sideByteStr == "") break;
                                int symbol1 = Convert.ToInt32(sideByteStr, 16);//byte值转换为 ASCII码符号
                                if (symbol1 == 0) break;
                                if (symbol1 >= 32)
                                {
                                    string str = char.ConvertFromUtf32(symbol1);//byte值转换为 ASCII码符号
                                    cloudValue3 += str;
                                }
                            }
                            function_list.Add(cloudValue3);

                            string cloudHex4 = "";
                            // The last range reads up to result[199], so the reply needs at least
                            // 200 bytes after the header. A shorter reply raises
                            // IndexOutOfRangeException, which the catch below reports.
                            for (int i = 140; i < 200; i++)
                            {
                                cloudHex4 = cloudHex4 + result[i].ToString("X2") + " ";
                            }
                            string[] cloudInput4 = cloudHex4.Split(' ');
                            string cloudValue4 = "";
                            foreach (string sideByteStr in cloudInput4)
                            {
                                if (sideByteStr == "") break;
                                int symbol1 = Convert.ToInt32(sideByteStr, 16);//byte值转换为 ASCII码符号
                                if (symbol1 == 0) break;
                                if (symbol1 >= 32)
                                {
                                    string str = char.ConvertFromUtf32(symbol1);//byte值转换为 ASCII码符号
                                    cloudValue4 += str;
                                }
                            }
                            function_list.Add(cloudValue4);
                            break;

                        case "读所有云参数2":
                            string cloudHex5 = "";
                            // The first 60 bytes are read as text. Then come two signed 16-bit
                            // values from result[60..63], built in wire order.
                            for (int i = 0; i < 60; i++)
                            {
                                cloudHex5 = cloudHex5 + result[i].ToString("X2") + " ";
                            }
                            string[] cloudInput5 = cloudHex5.Split(' ');
                            string cloudValue5 = "";
                            foreach (string sideByteStr in cloudInput5)
                            {
                                if (sideByteStr == "") break;
                                int symbol1 = Convert.ToInt32(sideByteStr, 16);//byte值转换为 ASCII码符号
                                if (symbol1 == 0) break;
                                if (symbol1 >= 32)
                                {
                                    string str = char.ConvertFromUtf32(symbol1);//byte值转换为 ASCII码符号
                                    cloudValue5 += str;
                                }
                            }
                            function_list.Add(cloudValue5);

                            byte[] cloudData1 = new byte[2] { result[60], result[61] };
                            function_list.Add(BitConverter.ToInt16(cloudData1, 0).ToString());
                            byte[] cloudData2 = new byte[2] { result[62], result[63] };
                            function_list.Add(BitConverter.ToInt16(cloudData2, 0).ToString());
                            break;

                        case "MAC地址":
                            // The six MAC bytes are result[3..8], the three registers, printed as
                            // two-digit hex joined by hyphens.
                            function_list.Add(result[3].ToString("X2") + "-" + result[4].ToString("X2") + "-" + result[5].ToString("X2")
                              + "-" + result[6].ToString("X2") + "-" + result[7].ToString("X2") + "-" + result[8].ToString("X2"));

                            // This adds the label, the reply hex and CRLF as one trailing entry.
                            // Several single-value cases below end the list the same way.
                            function_list.Add(function_type + ":" + datast + "\r\n");

                            break;

                        case "IP分配方式":
                            //IP分配方式
                            byte[] data59 = new byte[2] { result[4], result[3] };
                            if (BitConverter.ToUInt16(data59, 0) == 0)
                            {
                                function_list.Add("手动");
                            }
                            else if (BitConverter.ToUInt16(data59, 0) == 1)
                            {
                                function_list.Add("自动");
                            }
                            else
                            {
                                function_list.Add("模式获取错误！");
                            }

                            function_list.Add(function_type + ":" + datast + "\r\n");
                            break;

                        case "通信端口号":
                        case "通讯地址":
                            //口号
                            byte[] data60 = new byte[2] { result[4], result[3] };
                            function_list.Add(BitConverter.ToInt16(data60, 0).ToString());

                            function_list.Add(function_type + ":" + datast + "\r\n");
                            break;

                        case "IP地址":
                        case "子网掩码":
                        case "网关地址":
                        case "DNS地址":

                            byte[] data61 = new byte[4] { result[3], 0, 0, 0 };
                            UInt16 num17 = BitConverter.ToUInt16(data61, 0);
                            string DataI14 = num17.ToString();

                            UInt16 num18;
                            byte[] data62 = new byte[4] { result[4], 0, 0, 0 };
                            num18 = BitConverter.ToUInt16(data62, 0);
                            string DataI15 = num18.ToString();

                            byte[] data63 = new byte[4] { result[5], 0, 0, 0 };
                            UInt16 num19 = BitConverter.ToUInt16(data63, 0);
                            string DataI16 = num19.ToString();

                            byte[] data64 = new byte[4] { result[6], 0, 0, 0 };
                            UInt16 num20 = BitConverter.ToUInt16(data64, 0);
                            string DataI17 = num20.ToString();

                            function_list.Add(DataI14 + "." + DataI15 + "." + DataI16 + "." + DataI17);

                            function_list.Add(function_type + ":" + datast + "\r\n");

                            break;

                        case "波特率":

                            // This is the same baud-code table as register 2 of 读所有通讯参数1, but an
                            // unknown code gives 波特率异常！ instead of 错误.
                            byte[] data65 = new byte[2] { result[4], result[3] };
                            if (BitConverter.ToUInt16(data65, 0) == 0)
                            {
                                function_list.Add("4800");
                            }
                            else if (BitConverter.ToUInt16(data65, 0) == 1)
                            {
                                function_list.Add("9600");
                            }
                            else if (BitConverter.ToUInt16(data65, 0) == 2)
                            {
                                function_list.Add("14400");
                            }
                            else if (BitConverter.ToUInt16(data65, 0) == 3)
                            {
                                function_list.Add("19200");
                            }
                            else if (BitConverter.ToUInt16(data65, 0) == 4)
                            {
                                function_list.Add("38400");
                            }
                            else
                            {
                                function_list.Add("波特率异常！");
                            }
                            function_list.Add(function_type + ":" + datast + "\r\n");
                            break;

                        case "用户名":
                        case "密码":

                            // Sixty bytes from result[0] go through the text loop. An empty result
                            // is replaced by 空数据！. A reply with fewer bytes raises an index
                            // exception, which is caught below.
                            string[] sInput1 = null;
                            string username = null;
                            sInput1 = (result[0].ToString("X2") + " "
                                + result[1].ToString("X2") + " " + result[2].ToString("X2") + " " + result[3].ToString("X2") + " " + result[4].ToString("X2")
                                + " " + result[5].ToString("X2") + " " + result[6].ToString("X2") + " " + result[7].ToString("X2") + " " + result[8].ToString("X2")
                                + " " + result[9].ToString("X2") + " " + result[10].ToString("X2") + " " + result[11].ToString("X2") + " " + result[12].ToString("X2")
                                + " " + result[13].ToString("X2") + " " + result[14].ToString("X2") + " " + result[15].ToString("X2") + " " + result[16].ToString("X2")
                                + " " + result[17].ToString("X2") + " " + result[18].ToString("X2") + " " + result[19].ToString("X2") + " " + result[20].ToString("X2")
                                + " " + result[21].ToString("X2") + " " + result[22].ToString("X2") + " " + result[23].ToString("X2") + " " + result[24].ToString("X2")
                                + " " + result[25].ToString("X2") + " " + result[26].ToString("X2") + " " + result[27].ToString("X2") + " " + result[28].ToString("X2")
                                + " " + result[29].ToString("X2") + " " + result[30].ToString("X2") + " " + result[31].ToString("X2") + " " + result[32].ToString("X2")
                                + " " + result[33].ToString("X2") + " " + result[34].ToString("X2") + " " + result[35].ToString("X2") + " " + result[36].ToString("X2")
                                + " " + result[37].ToString("X2") + " " + result[38].ToString("X2") + " " + result[39].ToString("X2") + " " + result[40].ToString("X2")
                                + " " + result[41].ToString("X2") + " " + result[42].ToString("X2") + " " + result[43].ToString("X2") + " " + result[44].ToString("X2")
                                + " " + result[45].ToString("X2") + " " + result[46].ToString("X2") + " " + result[47].ToString("X2") + " " + result[48].ToString("X2")
                                + " " + result[49].ToString("X2") + " " + result[50].ToString("X2") + " " + result[51].ToString("X2") + " " + result[52].ToString("X2")
                                + " " + result[53].ToString("X2") + " " + result[54].ToString("X2") + " " + result[55].ToString("X2") + " " + result[56].ToString("X2")
                                + " " + result[57].ToString("X2") + " " + result[58].ToString("X2") + " " + result[59].ToString("X2") + " ").Split(' ');
                            username = "";
                            foreach (string sideByteStr in sInput1)
                            {
                                if (sideByteStr == "") break;
                                int symbol1 = Convert.ToInt32(sideByteStr, 16);//byte值转换为 ASCII码符号
                                if (symbol1 == 0) break;
                                if (symbol1 >= 32)
                                {
                                    string str = char.ConvertFromUtf32(symbol1);//byte值转换为 ASCII码符号
                                    username += str;
                                }
                            }
                            if (username == "") username = "空数据！";
                            function_list.Add(username);
                            break;

                        case "停止位":
                            // This uses the same bit layout as register 3 of 读所有通讯参数1: bit 0 for
                            // stop bits and bits 1-2 for parity. Only the text for parity code 3
                            // differs.
                            byte[] data66 = new byte[2] { result[4], result[3] };

                            if (BitConverter.ToUInt16(data66, 0) % 2 == 0)
                            {
                                function_list.Add("1");
                            }
                            else if (BitConverter.ToUInt16(data66, 0) % 2 == 1)
                            {
                                function_list.Add("2");
                            }
                            else
                            {
                                function_list.Add("1");
                            }
                            if ((BitConverter.ToUInt16(data66, 0) >> 1) % 4 == 0)
                            {
                                function_list.Add("无校验");
                            }
                            else if ((BitConverter.ToUInt16(data66, 0) >> 1) % 4 == 1)
                            {
                                function_list.Add("奇校验");
                            }
                            else if ((BitConverter.ToUInt16(data66, 0) >> 1) % 4 == 2)
                            {
                                function_list.Add("偶校验");
                            }
                            else if ((BitConverter.ToUInt16(data66, 0) >> 1) % 4 == 3)
                            {
                                function_list.Add("校验读取错误");
                            }

                            function_list.Add(function_type + ":" + datast + "\r\n");
                            break;

                        case "上行校验方式":
                            // This uses the same bit layout, with the stop-bit test written as odd
                            // or even: any odd value gives "2" and any even value gives "1".
                            byte[] data102 = new byte[2] { result[4], result[3] };

                            if (BitConverter.ToUInt16(data102, 0) % 2 == 1)
                            {
                                function_list.Add("2");
                            }
                            else
                            {
                                function_list.Add("1");
                            }
                            if ((BitConverter.ToUInt16(data102, 0) >> 1) % 4 == 0)
                            {
                                function_list.Add("无校验");
                            }
                            else if ((BitConverter.ToUInt16(data102, 0) >> 1) % 4 == 1)
                            {
                                function_list.Add("奇校验");
                            }
                            else if ((BitConverter.ToUInt16(data102, 0) >> 1) % 4 == 2)
                            {
                                function_list.Add("偶校验");
                            }
                            else if ((BitConverter.ToUInt16(data102, 0) >> 1) % 4 == 3)
                            {
                                function_list.Add("Error");
                            }

                            function_list.Add(function_type + ":" + datast + "\r\n");
                            break;

                        case "上行波特率":
                            // The value modulo 6 picks one of six rates, so every value maps to
                            // some rate. For example 7 % 6 = 1 gives "9600", and 6 % 6 = 0 gives
                            // "115200".
                            byte[] data103 = new byte[2] { result[0], result[1] };
                            if (BitConverter.ToUInt16(data103, 0) % 6 == 0)
                            {
                                function_list.Add("115200");
                            }
                            else if (BitConverter.ToUInt16(data103, 0) % 6 == 1)
                            {
                                function_list.Add("9600");
                            }
                            else if (BitConverter.ToUInt16(data103, 0) % 6 == 2)
                            {
                                function_list.Add("14400");
                            }
                            else if (BitConverter.ToUInt16(data103, 0) % 6 == 3)
                            {
                                function_list.Add("19200");
                            }
                            else if (BitConverter.ToUInt16(data103, 0) % 6 == 4)
                            {
                                function_list.Add("38400");
                            }
                            else if (BitConverter.ToUInt16(data103, 0) % 6 == 5)
                            {
                                function_list.Add("57600");
                            }

                            function_list.Add(function_type + ":" + datast + "\r\n");
                            break;

                        case "出厂时间":
                        case "网关时间":

                            // The six bytes result[3..8] are printed in reverse order as
                            // result[8]/result[7]/result[6] result[5]:result[4]:result[3]. Each
                            // byte shows as its two hex digits, so 0x23 appears as "23" and 0x0A
                            // as "0A". This case adds no raw-dump entry.
                            function_list.Add(result[8].ToString("X2") + "/" + result[7].ToString("X2") + "/" + result[6].ToString("X2")
                              + " " + result[5].ToString("X2") + ":" + result[4].ToString("X2") + ":" + result[3].ToString("X2"));
                            break;

                        case "TCP通信模式":
                            byte[] data67 = new byte[2] { result[4], result[3] };
                            // Here 1 is 普通模式 and 0 is 云模式(MQTT), the same order as register 13 of
                            // 读所有通讯参数2.
                            if (BitConverter.ToUInt16(data67, 0) == 1)
                            {
                                function_list.Add("普通模式");
                            }
                            else if (BitConverter.ToUInt16(data67, 0) == 0)
                            {
                                function_list.Add("云模式(MQTT)");
                            }
                            else
                            {
                                function_list.Add("模式获取错误！");
                            }
                            function_list.Add(function_type + ":" + datast + "\r\n");
                            break;

                        case "MQTT域名":

                            string[] sInput = null;
                            string mqttURL = null;
                            // This reads 80 bytes, result[0..79]. The hex string has no trailing
                            // space, so the loop ends after the last token rather than on an empty
                            // one, unless a 0 byte ends it first.
                            sInput = (result[0].ToString("X2") + " "
                                + result[1].ToString("X2") + " " + result[2].ToString("X2") + " " + result[3].ToString("X2") + " " + result[4].ToString("X2")
                                + " " + result[5].ToString("X2") + " " + result[6].ToString("X2") + " " + result[7].ToString("X2") + " " + result[8].ToString("X2")
                                + " " + result[9].ToString("X2") + " " + result[10].ToString("X2") + " " + result[11].ToString("X2") + " " + result[12].ToString("X2")
                                + " " + result[13].ToString("X2") + " " + result[14].ToString("X2") + " " + result[15].ToString("X2") + " " + result[16].ToString("X2")
                                + " " + result[17].ToString("X2") + " " + result[18].ToString("X2") + " " + result[19].ToString("X2") + " " + result[20].ToString("X2")
                                + " " + result[21].ToString("X2") + " " + result[22].ToString("X2") + " " + result[23].ToString("X2") + " " + result[24].ToString("X2")
                                + " " + result[25].ToString("X2") + " " + result[26].ToString("X2") + " " + result[27].ToString("X2") + " " + result[28].ToString("X2")
                                + " " + result[29].ToString("X2") + " " + result[30].ToString("X2") + " " + result[31].ToString("X2") + " " + result[32].ToString("X2")
                                + " " + result[33].ToString("X2") + " " + result[34].ToString("X2") + " " + result[35].ToString("X2") + " " + result[36].ToString("X2")
                                + " " + result[37].ToString("X2") + " " + result[38].ToString("X2") + " " + result[39].ToString("X2") + " " + result[40].ToString("X2")
                                + " " + result[41].ToString("X2") + " " + result[42].ToString("X2") + " " + result[43].ToString("X2") + " " + result[44].ToString("X2")
                                + " " + result[45].ToString("X2") + " " + result[46].ToString("X2") + " " + result[47].ToString("X2") + " " + result[48].ToString("X2")
                                + " " + result[49].ToString("X2") + " " + result[50].ToString("X2") + " " + result[51].ToString("X2") + " " + result[52].ToString("X2")
                                + " " + result[53].ToString("X2") + " " + result[54].ToString("X2") + " " + result[55].ToString("X2") + " " + result[56].ToString("X2")
                                + " " + result[57].ToString("X2") + " " + result[58].ToString("X2") + " " + result[59].ToString("X2") + " " + result[60].ToString("X2")
                                + " " + result[61].ToString("X2") + " " + result[62].ToString("X2") + " " + result[63].ToString("X2") + " " + result[64].ToString("X2")
                                + " " + result[65].ToString("X2") + " " + result[66].ToString("X2") + " " + result[67].ToString("X2") + " " + result[68].ToString("X2")
                                + " " + result[69].ToString("X2") + " " + result[70].ToString("X2") + " " + result[71].ToString("X2") + " " + result[72].ToString("X2")
                                + " " + result[73].ToString("X2") + " " + result[74].ToString("X2") + " " + result[75].ToString("X2") + " " + result[76].ToString("X2")
                                + " " + result[77].ToString("X2") + " " + result[78].ToString("X2") + " " + result[79].ToString("X2")).Split(' ');
                            mqttURL = "";
                            foreach (string sideByteStr in sInput)
                            {
                                if (sideByteStr == "") break;
                                int symbol1 = Convert.ToInt32(sideByteStr, 16);//byte值转换为 ASCII码符号
                                if (symbol1 == 0) break;
                                if (symbol1 >= 32)
                                {
                                    string str = char.ConvertFromUtf32(symbol1);//byte值转换为 ASCII码符号
                                    mqttURL += str;
                                }
                            }
                            function_list.Add(mqttURL);
                            break;

                        case "MQTT端口号":
                        case "功率上报变化率":
                        case "电压电流上报变化率":
                        case "温度上报变化":
                        case "频率上报变化":
                        case "网关从设备个数":
                        case "网关在线从设备个数":
                        case "配置成功的子设备总个数":
                        case "读装置地址":
                        case "通信地址":
                        case "Qos":
                            //口号
                            byte[] data68 = new byte[2] { result[4], result[3] };
                            function_list.Add(BitConverter.ToInt16(data68, 0).ToString());

                            function_list.Add(function_type + ":" + datast + "\r\n");
                            break;

                        case "电能上报变化":
                        case "功率因素上报变化":
                            byte[] data104 = new byte[2] { result[4], result[3] };
                            // The unsigned register is scaled by 1/1000 as a float, so 1500 gives
                            // "1.5" and 250 gives "0.25".
                            function_list.Add((BitConverter.ToUInt16(data104, 0) / 1000f).ToString());

                            function_list.Add(function_type + ":" + datast + "\r\n");
                            break;

                        case "数据周期上报":
                            byte[] data105 = new byte[2] { result[4], result[3] };
                            // The signed register is divided by 10, so 25 gives "2.5" and 0xFF
                            // 0xF6 (-10) gives "-1".
                            function_list.Add((BitConverter.ToInt16(data105, 0) / 10f).ToString());

                            function_list.Add(function_type + ":" + datast + "\r\n");
                            break;

                        case "电流上报开关":
                            byte[] data106 = new byte[2] { result[4], result[3] };
                            // Only 0 and 1 add an entry. Any other value adds nothing, and this
                            // case adds no raw dump either.
                            if (BitConverter.ToUInt16(data106, 0) == 0)
                            {
                                function_list.Add("关闭");
                            }
                            else if (BitConverter.ToUInt16(data106, 0) == 1)
                            {
                                function_list.Add("开启");
                            }
                            break;

                        case "485通信模式":
                            byte[] data70 = new byte[2] { result[4], result[3] };
                            // 0 gives 正常模式 and 1 gives 配置模式. Every other value, checked in the
                            // inner branch, gives the error text.
                            if (BitConverter.ToUInt16(data70, 0) != 0)
                            {
                                if (BitConverter.ToUInt16(data70, 0) == 1)
                                {
                                    function_list.Add("配置模式");
                                }
                                else
                                {
                                    function_list.Add("模式获取错误！");
                                }
                            }
                            else
                            {
                                function_list.Add("正常模式");
                            }
                            function_list.Add(function_type + ":" + datast + "\r\n");
                            break;

                        case "4G信号强度":
                            byte[] data79 = new byte[2] { result[4], result[3] };
                            // The register is shown as an unsigned number, 0-65535, with no
                            // scaling.
                            function_list.Add((BitConverter.ToUInt16(data79, 0)).ToString());
                            break;

                        case "IMEI号":

                            // The IMEI comes from the first 30 bytes, the ICCID below from 50, and
                            // SIM state and carrier from 20 each. All use the text loop and fall
                            // back to 空数据！ when nothing printable is found before a 0 byte.
                            string imeidata = "";
                            for (int i = 0; i < 30; i++)
                            {
                                imeidata = imeidata + result[i].ToString("X2") + " ";
                            }
                            string[] sInput14 = imeidata.Split(' ');
                            string sValue14 = "";
                            foreach (string sideByteStr in sInput14)
                            {
                                if (sideByteStr == "") break;
                                int symbol1 = Convert.ToInt32(sideByteStr, 16);//byte值转换为 ASCII码符号
                                if (symbol1 == 0) break;
                                if (symbol1 >= 32)
                                {
                                    string str = char.ConvertFromUtf32(symbol1);//byte值转换为 ASCII码符号
                                    sValue14 += str;
                                }

                            }
                            if (sValue14 == "") sValue14 = "空数据！";
                            function_list.Add(sValue14);

                            break;

                        case "IM卡ICCID号":

                            string iccidData = "";
                            for (int i = 0; i < 50; i++)
                            {
                                iccidData = iccidData + result[i].ToString("X2") + " ";
                            }
                            string[] sInput1150 = iccidData.Split(' ');
                            string sValue1150 = "";
                            foreach (string sideByteStr in sInput1150)
                            {
                                if (sideByteStr == "") break;
                                int symbol1 = Convert.ToInt32(sideByteStr, 16);//byte值转换为 ASCII码符号
                                if (symbol1 == 0) break;
                                if (symbol1 >= 32)
                                {
                                    string str = char.ConvertFromUtf32(symbol1);//byte值转换为 ASCII码符号
                                    sValue1150 += str;
                                }

                            }
                            if (sValue1150 == "") sValue1150 = "空数据！";
                            function_list.Add(sValue1150);

                            break;

                        case "SIM卡状态":
                            string sin15 = "";
                            for (int i = 0; i < 20; i++)
                            {
                                sin15 = sin15 + result[i].ToString("X2") + " ";
                            }
                            string[] sInput15 = sin15.Split(' ');
                            string sValue15 = "";
                            foreach (string sideByteStr in sInput15)
                            {
                                if (sideByteStr == "") break;
                                int symbol1 = Convert.ToInt32(sideByteStr, 16);//byte值转换为 ASCII码符号
                                if (symbol1 == 0) break;
                                if (symbol1 >= 32)
                                {
                                    string str = char.ConvertFromUtf32(symbol1);//byte值转换为 ASCII码符号
                                    sValue15 += str;
                                }

                            }
                            if (sValue15 == "") sValue15 = "空数据！";
                            function_list.Add(sValue15);

                            break;

                        case "运营商":

                            string iccidData16 = "";
                            for (int i = 0; i < 20; i++)
                            {
                                iccidData16 = iccidData16 + result[i].ToString("X2") + " ";
                            }
                            string[] sInput16 = iccidData16.Split(' ');
                            string sValue16 = "";
                            foreach (string sideByteStr in sInput16)
                            {
                                if (sideByteStr == "") break;
                                int symbol1 = Convert.ToInt32(sideByteStr, 16);//byte值转换为 ASCII码符号
                                if (symbol1 == 0) break;
                                if (symbol1 >= 32)
                                {
                                    string str = char.ConvertFromUtf32(symbol1);//byte值转换为 ASCII码符号
                                    sValue16 += str;
                                }

                            }
                            if (sValue16 == "") sValue16 = "空数据！";
                            function_list.Add(sValue16);

                            break;

                        case "4G模组自检":
                            byte[] data80 = new byte[2] { result[4], result[3] };

                            // 0 gives 自检失败 and 1 gives 自检成功. Other values add no entry.
                            string data81 = (BitConverter.ToUInt16(data80, 0)).ToString();
                            switch (data81)
                            {
                                case "0":
                                    function_list.Add("自检失败");
                                    break;

                                case "1":
                                    function_list.Add("自检成功");
                                    break;
                            }
                            break;

                        case "4G网络状态":

                            // BitConverter.ToChar turns the register into the character with that
                            // code, so these cases match only ASCII digits. Register 0x0031 gives
                            // '1' and "Registered , home network". A raw value of 1 gives U+0001
                            // and falls through to Error state.
                            string data82 = (BitConverter.ToChar(new byte[2] { result[4], result[3] }, 0)).ToString();

                            switch (data82)
                            {
                                case "0":
                                    function_list.Add("Not registered. ME is not currently searching a new operator to register to");
                                    break;

                                case "1":
                                    function_list.Add("Registered , home network");
                                    break;

                                case "2":
                                    function_list.Add("Not registered,but MT is currently trying to attach or searching an operator to register to");
                                    break;

                                case "3":
                                    function_list.Add("Registration");
                                    break;

                                default:
                                    function_list.Add("Error state");
                                    break;
                            }
                            break;

                        case "4G网络类型":

                            // This uses the same character conversion: register 0x0037 gives '7'
                            // and E-UTRAN. "1" has no case and goes to the default text.
                            string data83 = (BitConverter.ToChar(new byte[2] { result[4], result[3] }, 0)).ToString();

                            switch (data83)
                            {
                                case "0":
                                    function_list.Add("GSM");
                                    break;

                                case "2":
                                    function_list.Add("UTRAN");
                                    break;

                                case "3":
                                    function_list.Add("GSM W/EGPRS");
                                    break;

                                case "4":
                                    function_list.Add("UTRAN W/HSDPA");
                                    break;

                                case "5":
                                    function_list.Add("UTRAN W/HSUPA");
                                    break;

                                case "6":
                                    function_list.Add("UTRAN W/HSDPA and HSUPA");
                                    break;

                                case "7":
                                    function_list.Add("E-UTRAN");
                                    break;

                                default:
                                    function_list.Add("网络类型错误");
                                    break;
                            }
                            break;

                        case "网关设备类型":
                        case "网关类型":
                            byte[] data84 = new byte[2] { result[4], result[3] };
                            if (BitConverter.ToUInt16(data84, 0) == 21)
                            {
                                function_list.Add("WiFi版本网关");
                            }
                            else if (BitConverter.ToUInt16(data84, 0) == 22)
                            {
                                function_list.Add("RJ45网关");
                            }
                            else if (BitConverter.ToUInt16(data84, 0) == 23)
                            {
                                function_list.Add("4G网关");
                            }
                            else if (BitConverter.ToUInt16(data84, 0) == 24)
                            {
                                function_list.Add("4G网关路由");
                            }
                            else
                            {
                                function_list.Add("模式获取错误！");
                            }
                            function_list.Add(function_type + ":" + datast + "\r\n");
                            break;

                        case "读4G参数1":
                            // First comes a 0/1 self-check flag from result[3..4], which adds
                            // nothing for other values. The next value pairs result[2] with
                            // result[3]. Bytes 4-23 are then text, and bytes 24-27 give two
                            // characters compared like the cases above.
                            string data85 = ((BitConverter.ToUInt16(new byte[2] { result[4], result[3] }, 0)).ToString());
                            switch (data85)
                            {
                                case "0":
                                    function_list.Add("自检失败");
                                    break;

                                case "1":
                                    function_list.Add("自检成功");
                                    break;
                            }
                            byte[] data851 = new byte[2] { result[2], result[3] };
                            function_list.Add(((BitConverter.ToUInt16(data851, 0)).ToString()));
                            string data850 = "";
                            for (int i = 4; i < 24; i++)
                            {
                                data850 = data850 + result[i].ToString("X2") + " ";
                            }
                            string[] data86 = data850.Split(' ');
                            string data87 = "";
                            foreach (string sideByteStr in data86)
                            {
                                if (sideByteStr == "") break;
                                int symbol1 = Convert.ToInt32(sideByteStr, 16);//byte值转换为 ASCII码符号
                                if (symbol1 == 0) break;
                                if (symbol1 >= 32)
                                {
                                    string str = char.ConvertFromUtf32(symbol1);//byte值转换为 ASCII码符号
                                    data87 += str;
                                }

                            }
                            if (data87 == "") data87 = "空数据！";
                            function_list.Add(data87);

                            // This pair is built in wire order, unlike 4G网络类型, so on a
                            // little-endian machine result[24] is the low byte of the character
                            // code.
                            string data89 = (BitConverter.ToChar(new byte[2] { result[24], result[25] }, 0)).ToString();
                            switch (data89)
                            {
                                case "0":
                                    function_list.Add("GSM");
                                    break;

                                case "2":
                                    function_list.Add("UTRAN");
                                    break;

                                case "3":
                                    function_list.Add("GSM W/EGPRS");
                                    break;

                                case "4":
                                    function_list.Add("UTRAN W/HSDPA");
                                    break;

                                case "5":
                                    function_list.Add("UTRAN W/HSUPA");
                                    break;

                                case "6":
                                    function_list.Add("UTRAN W/HSDPA and HSUPA");
                                    break;

                                case "7":
                                    function_list.Add("E-UTRAN");
                                    break;

                                default:
                                    function_list.Add("网络类型错误");
                                    break;
                            }

                            string data90 = (BitConverter.ToChar(new byte[2] { result[26], result[27] }, 0)).ToString();
                            switch (data90)
                            {
                                case "0":
                                    function_list.Add("Not registered. ME is not currently searching a new operator to register to");
                                    break;

                                case "1":
                                    function_list.Add("Registered , home network");
                                    break;

                                case "2":
                                    function_list.Add("Not registered,but MT is currently trying to attach or searching an operator to register to");
                                    break;

                                case "3":
                                    function_list.Add("Registration");
                                    break;

                                default:
                                    function_list.Add("Error state");
                                    break;
                            }

                            break;

                        case "读4G参数2":
                            // Three text fields come from bytes 0-19, 20-69 and 70-99, each with
                            // the 空数据！ fallback.
                            string data91 = "";
                            for (int i = 0; i < 20; i++)
                            {
                                data91 = data91 + result[i].ToString("X2") + " ";
                            }
                            string[] data92 = data91.Split(' ');
                            string data93 = "";
                            foreach (string sideByteStr in data92)
                            {
                                if (sideByteStr == "") break;
                                int symbol1 = Convert.ToInt32(sideByteStr, 16);//byte值转换为 ASCII码符号
                                if (symbol1 == 0) break;
                                if (symbol1 >= 32)
                                {
                                    string str = char.ConvertFromUtf32(symbol1);//byte值转换为 ASCII码符号
                                    data93 += str;
                                }

                            }
                            if (data93 == "") data93 = "空数据！";
                            function_list.Add(data93);

                            string data94 = "";
                            for (int i = 20; i < 70; i++)
                            {
                                data94 = data94 + result[i].ToString("X2") + " ";
                            }
                            string[] data95 = data94.Split(' ');
                            string data96 = "";
                            foreach (string sideByteStr in data95)
                            {
                                if (sideByteStr == "") break;
                                int symbol1 = Convert.ToInt32(sideByteStr, 16);//byte值转换为 ASCII码符号
                                if (symbol1 == 0) break;
                                if (symbol1 >= 32)
                                {
                                    string str = char.ConvertFromUtf32(symbol1);//byte值转换为 ASCII码符号
                                    data96 += str;
                                }

                            }
                            if (data96 == "") data96 = "空数据！";
                            function_list.Add(data96);

                            string data97 = "";
                            for (int i = 70; i < 100; i++)
                            {
                                data97 = data97 + result[i].ToString("X2") + " ";
                            }
                            string[] data98 = data97.Split(' ');
                            string data99 = "";
                            foreach (string sideByteStr in data98)
                            {
                                if (sideByteStr == "") break;
                                int symbol1 = Convert.ToInt32(sideByteStr, 16);//byte值转换为 ASCII码符号
                                if (symbol1 == 0) break;
                                if (symbol1 >= 32)
                                {
                                    string str = char.ConvertFromUtf32(symbol1);//byte值转换为 ASCII码符号
                                    data99 += str;
                                }

                            }
                            if (data99 == "") data99 = "空数据！";
                            function_list.Add(data99);

                            break;

                        case "读TLS开关":                     

                            byte[] data100 = new byte[2] { result[4], result[3] };

                            // The two bytes are compared as one value. The high byte result[3] is
                            // 1 for 开启 and 0 for 关闭, and the low byte result[4] is 2 for 双向 and 0
                            // for 单向. So 258 = 0x0102, 256 = 0x0100, 2 = 0x0002 and 0 = 0x0000;
                            // any other mix gives the error text.
                            if (BitConverter.ToUInt16(data100, 0) == 258)
                            {
                                function_list.Add("TLS开启双向认证");
                            }
                            else if (BitConverter.ToUInt16(data100, 0) == 2)
                            {
                                function_list.Add("TLS关闭双向认证");                                
                            }
                            else if (BitConverter.ToUInt16(data100, 0) == 256)
                            {
                                function_list.Add("TLS开启单向认证");
                            }
                            else if (BitConverter.ToUInt16(data100, 0) == 0)
                            {
                                function_list.Add("TLS关闭单向认证");
                            }
                            else
                            {
                                function_list.Add("读取TLS开关状态错误");
                            }

                            break;

                        case "读TLS标志位":

                            byte[] data101 = new byte[2] { result[4], result[3] };

                            // 0 gives 非TLS网关, 257 (0x0101) means the certificate and key loaded,
                            // and 1 (0x0001) means loading failed. Other values add no entry.
                            if (BitConverter.ToUInt16(data101, 0) == 0)
                            {
                                function_list.Add("非TLS网关");
                            }
                            else if (BitConverter.ToUInt16(data101, 0) == 257)
                            {
                                function_list.Add("证书秘钥加载成功");
                            }
                            else if (BitConverter.ToUInt16(data101, 0) == 1)
                            {
                                function_list.Add("证书秘钥加载异常");
                            }

                            break;

                        case "读工厂参数1":
                            byte[] data71 = new byte[2] { result[4], result[3] };
                            // The model code is read as in 网关类型 but only up to 23. Then
                            // result[6..13] is added as one 16-digit hex string.
                            if (BitConverter.ToUInt16(data71, 0) == 21)
                            {
                                function_list.Add("WiFi版本网关");
                            }
                            else if (BitConverter.ToUInt16(data71, 0) == 22)
                            {
                                function_list.Add("RJ45网关");
                            }
                            else if (BitConverter.ToUInt16(data71, 0) == 23)
                            {
                                function_list.Add("4G网关");
                            }
                            else
                            {
                                function_list.Add("模式获取错误！");
                            }

                            function_list.Add(result[6].ToString("X2") + result[7].ToString("X2") + result[8].ToString("X2") + result[9].ToString("X2")
                                + result[10].ToString("X2") + result[11].ToString("X2") + result[12].ToString("X2") + result[13].ToString("X2"));

                            break;

                        case "读工厂参数2":
                            // The register is written in decimal and its first three digits are
                            // joined with dots, so 123 gives "1.2.3". A value below 100 has fewer
                            // than three digits, so Substring throws and the catch reports it.
                            // Digits after the third are dropped.
                            UInt16 xx = BitConverter.ToUInt16(new byte[2] { result[4], result[3] }, 0);
                            string data72 = xx.ToString();
                            string data73 = data72.Substring(0, 1);
                            string data74 = data72.Substring(1, 1);
                            string data75 = data72.Substring(2, 1);
                            function_list.Add(data73 + "." + data74 + "." + data75);

                            // Bytes result[2..7] are printed as two-digit hex with 年, 月, 日 and
                            // colons between them. Each byte shows as its hex digits.
                            function_list.Add(result[2].ToString("X2") + "年" + result[3].ToString("X2") + "月" + result[4].ToString("X2")
                                + "日 " + result[5].ToString("X2") + ":" + result[6].ToString("X2") + ":" + result[7].ToString("X2"));

                            break;

                        case "WiFi用户名":
                        case "WiFi密码":
                            string[] sInput2 = null;
                            string wifiusername = null;
                            // This reads 30 bytes. Unlike 用户名 there is no 空数据！ fallback, so an
                            // empty string can be added.
                            sInput2 = (result[0].ToString("X2") + " "
                                + result[1].ToString("X2") + " " + result[2].ToString("X2") + " " + result[3].ToString("X2") + " " + result[4].ToString("X2")
                                + " " + result[5].ToString("X2") + " " + result[6].ToString("X2") + " " + result[7].ToString("X2") + " " + result[8].ToString("X2")
                                + " " + result[9].ToString("X2") + " " + result[10].ToString("X2") + " " + result[11].ToString("X2") + " " + result[12].ToString("X2")
                                + " " + result[13].ToString("X2") + " " + result[14].ToString("X2") + " " + result[15].ToString("X2") + " " + result[16].ToString("X2")
                                + " " + result[17].ToString("X2") + " " + result[18].ToString("X2") + " " + result[19].ToString("X2") + " " + result[20].ToString("X2")
                                + " " + result[21].ToString("X2") + " " + result[22].ToString("X2") + " " + result[23].ToString("X2") + " " + result[24].ToString("X2")
                                + " " + result[25].ToString("X2") + " " + result[26].ToString("X2") + " " + result[27].ToString("X2") + " " + result[28].ToString("X2")
                                + " " + result[29].ToString("X2") + " ").Split(' ');
                            wifiusername = "";
                            foreach (string sideByteStr in sInput2)
                            {
                                if (sideByteStr == "") break;
                                int symbol1 = Convert.ToInt32(sideByteStr, 16);//byte值转换为 ASCII码符号
                                if (symbol1 == 0) break;
                                if (symbol1 >= 32)
                                {
                                    string str = char.ConvertFromUtf32(symbol1);//byte值转换为 ASCII码符号
                                    wifiusername += str;
                                }
                            }
                            function_list.Add(wifiusername);
                            break;

                        case "软件版本号":
                            UInt16 number1 = BitConverter.ToUInt16(new byte[2] { result[4], result[3] }, 0);
                            // D3 pads to three digits before the split, so 5 gives "005" and then
                            // "0.0.5", and 123 gives "1.2.3". A value of 1000 or more keeps only
                            // its first three digits.
                            string data20 = number1.ToString("D3");
                            string qian20 = data20.Substring(0, 1);
                            string hou21 = data20.Substring(1, 1);
                            string hou22 = data20.Substring(2, 1);
                            function_list.Add(qian20 + "." + hou21 + "." + hou22);
                            break;

                        case "读群控信息":
                            // The four bytes result[0..3] are read high byte first into a UInt32
                            // and written in base 2. Convert.ToString(long, 2) drops leading
                            // zeros, so the next block pads the string to 32 characters.
                            string data111 = Convert.ToString((long)(BitConverter.ToUInt32(new byte[4] { result[3], result[2], result[1], result[0] }, 0)), 2);
                            // Example: value 5 gives "101", which is padded with 29 zeros, and 0
                            // gives "0", padded to 32 zeros. The loop then adds one "0" or "1"
                            // entry per bit, most significant first, so 32 bit entries follow the
                            // success entry.
                            if ((32 - data111.Length) > 0)
                            {
                                string zeroStr = string.Empty;
                                for (int i = 1; i < (32 - data111.Length + 1); i++)
                                {
                                    zeroStr = zeroStr + "0";
                                }
                                data111 = zeroStr + data111;
                            }
                            for (int s = 0; s < data111.Length; s++)
                            {
                                if (data111.Substring(s, 1) == "1")
                                {
                                    function_list.Add("1");
                                }
                                else
                                {
                                    function_list.Add("0");
                                }
                            }
                            break;

                        case "读群控命令":
                            // The registers at result[3..6] are read high byte first and printed
                            // as eight hex digits, so 00 00 12 34 gives "00001234".
                            byte[] data112 = new byte[4] { result[6], result[5], result[4], result[3] };
                            function_list.Add((BitConverter.ToInt32(data112, 0)).ToString("X8"));
                            function_list.Add(function_type + ":" + datast + "\r\n");
                            break;

                        case "读群控延时":
                            byte[] data113 = new byte[2] { result[4], result[3] };
                            // One register, high byte first, shown as a signed number, followed by
                            // the raw dump entry.
                            function_list.Add((BitConverter.ToInt16(data113, 0)).ToString());
                            function_list.Add(function_type + ":" + datast + "\r\n");
                            break;

                        case "读从设备配置信息":
                            // Two signed values come from result[0..1] and result[2..3], each
                            // built in wire order.
                            byte[] data114 = new byte[2] { result[0], result[1] };
                            function_list.Add((BitConverter.ToInt16(data114, 0)).ToString());
                            byte[] data115 = new byte[2] { result[2], result[3] };
                            function_list.Add((BitConverter.ToInt16(data115, 0)).ToString());
                            break;

                        case "网关的设备ID号":
                            // result[0..7] is added as one 16-digit hex string with no separators.
                            function_list.Add(result[0].ToString("X2") + result[1].ToString("X2") + result[2].ToString("X2") + result[3].ToString("X2")
                                + result[4].ToString("X2") + result[5].ToString("X2") + result[6].ToString("X2") + result[7].ToString("X2"));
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
                            // Both values are built high byte first, from result[0..1] and
                            // result[2..3]. The first is a type code: 1-6 map to 1P through 3PNL,
                            // 12 to 2P, 16 to 4P, and anything else to 不可识别类型！.
                            byte[] data116 = new byte[2] { result[1], result[0] };
                            byte[] data117 = new byte[2] { result[3], result[2] };
                            if (BitConverter.ToInt16(data116, 0) == 1)
                            {
                                function_list.Add("1P");
                            }
                            else if (BitConverter.ToInt16(data116, 0) == 2)
                            {
                                function_list.Add("1PN");
                            }
                            else if (BitConverter.ToInt16(data116, 0) == 3)
                            {
                                function_list.Add("1PNL");
                            }
                            else if (BitConverter.ToInt16(data116, 0) == 4)
                            {
                                function_list.Add("3P");
                            }
                            else if (BitConverter.ToInt16(data116, 0) == 5)
                            {
                                function_list.Add("3PN");
                            }
                            else if (BitConverter.ToInt16(data116, 0) == 6)
                            {
                                function_list.Add("3PNL");
                            }
                            else if (BitConverter.ToInt16(data116, 0) == 12)
                            {
                                function_list.Add("2P");
                            }
                            else if (BitConverter.ToInt16(data116, 0) == 16)
                            {
                                function_list.Add("4P");
                            }
                            else
                            {
                                function_list.Add("不可识别类型！");
                            }
                            // The second value is added as a signed number, then result[4..11] as
                            // one 16-digit hex string.
                            function_list.Add((BitConverter.ToInt16(data117, 0)).ToString());
                            function_list.Add(result[4].ToString("X2") + result[5].ToString("X2") + result[6].ToString("X2") + result[7].ToString("X2")
                                + result[8].ToString("X2") + result[9].ToString("X2") + result[10].ToString("X2") + result[11].ToString("X2"));
                            break;

                        default:
                            // This is reached only for a label that built a request but has no
                            // decoding case here.
                            function_list.Add("无对应指令");
                            break;
                    }
                }
                else
                {
                    // The header did not match. The reply hex is kept in the marker, and the
                    // method returns without decoding.
                    function_list.Add("fail:Rx:" + datast);
                    sslStream.Flush();
                    // If the reply's length byte promises more than the buffer holds, part of the
                    // reply is still unread, and one Read of up to 200 bytes pulls it off the
                    // stream. A zero-filled buffer has data[5] = 0 and skips this step.
                    if (6 + data[5] > data.Length)
                    {
                        byte[] retdate = new byte[200];
                        sslStream.Read(retdate, 0, retdate.Length);
                    }
                    return function_list;
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing, reading or decoding lands here, for example an index
                // past the end of result or a failed stream read. The list keeps the entries added
                // before the failure, then this marker and the exception message.
                function_list.Add("receive data incorrect，retry！");
                // This is a best-effort drain: it flushes and reads up to 200 bytes. Errors from
                // this cleanup are swallowed so that the original exception message is still
                // added.
                try
                {
                    sslStream.Flush();
                    byte[] retdate = new byte[200];
                    sslStream.Read(retdate, 0, retdate.Length);
                }
                catch (Exception)
                {
                }
                function_list.Add(ex.Message);
            }

            // This is the exit for decoded replies and for caught exceptions. The early exit and
            // the fail branch return the same list earlier.
            return function_list;
        }
    }
}
