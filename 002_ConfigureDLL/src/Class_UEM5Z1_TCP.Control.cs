/*
 * Sends one named control or calibration command as a Modbus TCP frame over a TLS stream and
 * returns what happened as text lines. The command name picks a fixed tail of bytes that follows
 * the 6-byte header and the caller's unit address. The frame goes through StrToHexByte, is
 * written, and is logged as a Tx line. After Dellay(300), a 12-byte reply is read. The reply is
 * then flagged as a lost device, or checked against the request's echoed fields, or recorded as an
 * error if anything throws. On a mismatch or an exception, one more read of up to 200 bytes pulls
 * leftover reply data off the stream.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;

namespace CommunicateDLL
{
    public partial class Class_UEM5Z1_TCP
    {
        /// <summary>
        /// address is spliced into the frame as text, and the echo check below assumes it is one
        /// byte written as two uppercase hex digits, for example "01". The returned list holds the
        /// Tx line when a case matched and the write succeeded, followed by the result entries.
        /// </summary>
        public List<string> SmartCircuitBreakerControl(string function_type, string address, SslStream sslStream)
        {
            // This is the Modbus TCP header: transaction id 0, protocol id 0, and a length of 9.
            // The 9 covers the unit id, function code, 2-byte register address, 2-byte register
            // count, byte count and 2-byte value.
            string start = "00 00 00 00 00 09 ";
            // Log lines are added in order: the Tx line first, then the outcome.
            List<string> pro = new List<string>();
            string tcpip_content = string.Empty;
            byte[] WriteBuffer = null;
            try
            {
                // Most cases append a function code, register address, a count of 1, a byte count
                // of 2 and a 2-byte value that selects the action. A name that matches no case
                // leaves tcpip_content empty and sends nothing. The Substring call below then
                // throws, ending in the catch branch, unless the lost-device check fires first.
                switch (function_type)
                {
                    case "电操断开合闸":
                        tcpip_content = start + address + " 10 02 50 00 01 02 00 10 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                    case "电操脱扣合闸":
                        tcpip_content = start + address + " 10 02 50 00 01 02 00 01 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                    case "电操分闸":
                        tcpip_content = start + address + " 10 02 50 00 01 02 00 04 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                    case "分闸":
                        tcpip_content = start + address + " 10 02 50 00 01 02 00 06 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                    case "零点校正":
                        tcpip_content = start + address + " 70 02 D0 00 01 02 00 10 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx: 00 04 02 05 00 01");
                        break;
                    case "读装置地址":
                        // This case uses unit id 00 instead of the address argument, with function
                        // 0x04, register 0x0205 and count 1. The echo check then expects reply
                        // bytes 00 00 04 02 05 00.
                        tcpip_content = start + "00 00 04 02 05 00 01";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx: 00 04 02 05 00 01");
                        break;
                    case "读类型电流":
                        tcpip_content = start + address + " 10 02 06 00 02 04 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx: 10 02 06 00 02 04 ");
                        break;
                    case "功率增益校正":
                        tcpip_content = start + address + " 70 02 D0 00 01 02 00 20 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                    case "功率offset校准":
                        tcpip_content = start + address + " 70 02 D0 00 01 02 02 00 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                    case "相位校正":
                        tcpip_content = start + address + " 70 02 D0 00 01 02 00 40 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                    case "电压有效值校正":
                        tcpip_content = start + address + " 70 02 D0 00 01 02 00 80 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                    case "电流有效值校正":
                        tcpip_content = start + address + " 70 02 D0 00 01 02 01 00 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                    case "POFFSET校正":
                        tcpip_content = start + address + " 70 02 D0 00 01 02 02 00 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                    case "QOFFSET校正":
                        tcpip_content = start + address + " 10 02 50 00 01 02 04 00 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                    case "小信号电流有效值校正":
                        tcpip_content = start + address + " 10 02 50 00 01 02 08 00 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        // Only this case puts the command name between "Tx:" and the frame text.
                        pro.Add("Tx:" + function_type + ":" + tcpip_content);
                        break;
                    case "故障记录清除":
                        tcpip_content = start + address + " 10 02 50 00 01 02 10 00 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                    case "报警记录清除":
                        tcpip_content = start + address + " 10 02 50 00 01 02 20 00 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                    case "清除所有统计次数":
                        tcpip_content = start + address + " 10 02 50 00 01 02 40 00 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                    case "还原出厂默认值":
                        tcpip_content = start + address + " 70 02 D0 00 01 02 80 00 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                    case "清除电量":
                        tcpip_content = start + address + " 10 02 50 00 01 02 ff f0 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                    case "恢复默认保护参数":
                        tcpip_content = start + address + " 10 02 50 00 01 02 00 05 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                    case "VDS校正":
                        tcpip_content = start + address + " 10 02 50 00 01 02 00 03 ";
                        WriteBuffer = StrToHexByte(tcpip_content);
                        sslStream.Write(WriteBuffer);
                        pro.Add("Tx:" + tcpip_content);
                        break;
                }
                Dellay(300);
                // A normal write reply is 12 bytes: 6 header bytes plus an echo of the unit id,
                // function code, register address and count. A single Read may return fewer bytes,
                // and any bytes it does not fill stay 0.
                byte[] read_data = new byte[12];
                sslStream.Read(read_data, 0, read_data.Length);
                // This takes bytes 6 to 11, the echoed unit id through register count. Passing the
                // full length to Take simply takes everything that remains.
                byte[] address_TCP = (read_data.Skip(6).Take(read_data.Length)).ToArray();
                // Because this starts at byte 5, checkbit[0] is the low length byte and
                // checkbit[3] is byte 8 of the reply.
                byte[] checkbit = (read_data.Skip(5).Take(read_data.Length)).ToArray();
                // A length of 3 with 0x0B at byte 8 fits a Modbus exception reply whose code 0x0B
                // means the gateway got no answer from the target device. The function code byte
                // itself is not checked.
                if (checkbit[0] == 0x03 && checkbit[3] == 0x0B)// 收不到UEM5Z1数据
                {
                    pro.Add("Lost UEM5Z1");
                    return pro;
                }
                else
                {
                    // Each byte becomes two uppercase hex digits plus a space, giving text such as
                    // "01 10 02 50 00 01 ".
                    string cont = "";
                    foreach (byte td in address_TCP)
                    {
                        cont = (cont + td.ToString("X2") + " ");
                    }
                    // With spaces removed, the header takes the first 12 characters, so
                    // Substring(12,12) is the request's bytes 6 to 11. For example, address "01"
                    // with 电操分闸 gives 000000000009011002500001020004, whose slice 011002500001
                    // matches a reply of 01 10 02 50 00 01. The comparison is case-sensitive, so a
                    // lowercase address never matches.
                    if ((cont.Replace(" ", "")) == ((tcpip_content.Replace(" ", "")).Substring(12,12)))
                    {
                        pro.Add("success:Rx:" + cont);
                    }
                    else
                    {
                        // On a mismatch, the stream is flushed and up to 200 more bytes are read
                        // and discarded.
                        pro.Add("fail:Rx:" + cont);
                        sslStream.Flush();
                        byte[] _buffer1 = new byte[200];
                        sslStream.Read(_buffer1, 0, _buffer1.Length);
                    }

                }
            }
            catch (Exception ex)// 未收到返回值进此念
            {                
                // This runs when the write, the read or the comparison throws, including the
                // Substring failure for an unknown command. The exception message is added after
                // this fail line.
                pro.Add("fail:Error,retry!");
                pro.Add((ex.Message));
                try
                {
                    // This is the same drain as the mismatch path. Its own exceptions are
                    // swallowed so the method still returns the list.
                    sslStream.Flush();
                    byte[] _buffer1 = new byte[200];
                    sslStream.Read(_buffer1, 0, _buffer1.Length);
                }
                catch (Exception)
                {
                }
            }
            // The success, mismatch and exception paths all end here; only the lost-device path
            // returns earlier.
            return pro;
        }
    }
}
