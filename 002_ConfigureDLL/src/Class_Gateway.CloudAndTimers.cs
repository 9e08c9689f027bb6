/*
 * Builds hex-text register-write frames for a serial-attached gateway module, sends them with
 * ComTx, then polls the port and checks each reply. Every frame follows the Modbus
 * write-multiple-registers layout: moduleAddress, function 10, a two-byte register address, a
 * register count, a byte count and the data. Turning that text into bytes is left to ComTx. Most
 * methods clear both port buffers before sending, so the bytes read afterwards belong to that
 * request, and then wait with Dellay while polling BytesToRead. Results come back as string lists,
 * either a success or fail marker followed by the received hex, or, in SettingComParameter, the
 * raw hex of each reply; everything runs synchronously on the calling thread.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace CommunicateDLL
{
    public partial class Class_Gateway
    {
        /// <summary>
        /// 设置支持参数
        /// </summary>
        public List<string> SettingsingleCloudParameter(string fun_type, string fun_data, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            // Holds the single result entry; when input is rejected, the caller gets one
            // explanatory string and no frame is sent.
            List<string> sendresult = new List<string>();
            // This check runs before the switch, so an empty value is refused for every setting,
            // including the two choice-based ones. The MessageBox blocks until the user closes it.
            if (fun_data == "")
            {
                MessageBox.Show("请在<" + fun_type + ">输入框中输入内容！");
                sendresult.Add("输入数据为空");
                return sendresult;
            }
            int count_data;
            // An unmatched fun_type sends nothing, but the wait-and-read after the switch still
            // runs and parses whatever bytes are pending.
            switch (fun_type)
            {
                case "MQTT域名":
                    {
                        // Clearing both buffers first keeps leftover bytes from an earlier
                        // exchange out of the reply parsed after the switch.
                        com.DiscardOutBuffer();
                        com.DiscardInBuffer();
                        char[] chars = fun_data.ToCharArray();
                        // This field allows at most 40 characters; longer text is rejected before
                        // anything is sent.
                        if (chars.Length > 40)
                        {
                            MessageBox.Show("输入长度超过！");
                            sendresult.Add("数据过长");
                            return sendresult;
                        }
                        List<string> spi_tx0 = new List<string>();
                        // Each char is widened to its UTF-16 code and written as at least two hex
                        // digits plus a space, so ASCII text gives one byte per character; for
                        // example, "ab" becomes "61 62 ".
                        foreach (int key in chars)
                        {
                            spi_tx0.Add(string.Format("{0:X2}", key) + " ");
                        }
                        string tx0 = "";
                        foreach (var item in spi_tx0)
                        {
                            tx0 += item;
                        }
                        // A single 00 byte is appended after the text, so "ab" goes out as payload
                        // "61 62 00". The register count and byte count in the header stay fixed
                        // whatever the text length.
                        string ff = tx0 + "00";
                        ComTx(moduleAddress + " 10 02 66 00 28 50" + ff, com);
                    }
                    ; break;
                case "MQTT端口号":
                    {
                        com.DiscardOutBuffer();
                        com.DiscardInBuffer();
                        int tc;
                        // TryParse rejects non-numeric text, and the upper bound rejects values
                        // beyond 16 bits.
                        if (!int.TryParse(fun_data, out tc) || tc > 65535)
                        {
                            MessageBox.Show("输入超范围");
                            sendresult.Add("输入超范围");
                            return sendresult;
                        }
                        string one = string.Format("{0:X2}", tc);
                        string tcc;
                        // Pads the value's hex to four digits for one register. One or two hex
                        // digits give "00 0X" or "00 XX" (10 gives "00 0A"). Three digits are
                        // joined without a separating space (1883 = 0x75B gives "075B"). Four
                        // digits are split into two bytes (8080 = 0x1F90 gives "1F 90").
                        if (one.Length.ToString() == "3") { tcc = "0" + string.Format("{0:X2}", tc).Substring(0, 1) + string.Format("{0:X2}", tc).Substring(1, 2); } else if (one.Length.ToString() == "2") { tcc = "00 " + string.Format("{0:X2}", tc); } else if (one.Length.ToString() == "1") { tcc = "00 0" + string.Format("{0:X2}", tc); } else { tcc = string.Format("{0:X2}", tc).Substring(0, 2) + " " + string.Format("{0:X2}", tc).Substring(2, 2); }
                        // Written to register 0x02CA as one register carrying two data bytes.
                        ComTx(moduleAddress + " 10 02 CA 00 01 02" + tcc, com);
                    }
                    ; break;
                case "Qos":
                    {
                        com.DiscardOutBuffer();
                        com.DiscardInBuffer();
                        int tc;
                        // Only the format is checked here; any integer is accepted and padded the
                        // same way as the port number.
                        if (!int.TryParse(fun_data, out tc))
                        {
                            MessageBox.Show("输入格式有误！");
                            sendresult.Add("输入格式有误");
                            return sendresult;
                        }
                        string one = string.Format("{0:X2}", tc);
                        string tcc;
                        if (one.Length.ToString() == "3") { tcc = "0" + string.Format("{0:X2}", tc).Substring(0, 1) + string.Format("{0:X2}", tc).Substring(1, 2); } else if (one.Length.ToString() == "2") { tcc = "00 " + string.Format("{0:X2}", tc); } else if (one.Length.ToString() == "1") { tcc = "00 0" + string.Format("{0:X2}", tc); } else { tcc = string.Format("{0:X2}", tc).Substring(0, 2) + " " + string.Format("{0:X2}", tc).Substring(2, 2); }
                        ComTx(moduleAddress + " 10 02 CB 00 01 02" + tcc, com);
                    }
                    ; break;
                case "WiFi密码":
                    {
                        com.DiscardOutBuffer();
                        com.DiscardInBuffer();
                        char[] chars = fun_data.ToCharArray();
                        if (chars.Length > 15)
                        {
                            MessageBox.Show("输入长度超过！");
                            sendresult.Add("数据过长");
                            return sendresult;
                        }
                        List<string> spi_tx0 = new List<string>();
                        foreach (int key in chars)
                        {
                            spi_tx0.Add(string.Format("{0:X2}", key) + " ");
                        }
                        string tx0 = "";
                        foreach (var item in spi_tx0)
                        {
                            tx0 += item;
                        }
                        string ff = tx0 + "00";
                        // Uses the same text encoding as the MQTT domain, with a 15-character
                        // limit, sent to register 0x0257.
                        ComTx(moduleAddress + " 10 02 57 00 0F 1E" + ff, com);
                    }
                    ; break;
                case "WiFi用户名":
                    {
                        com.DiscardOutBuffer();
                        com.DiscardInBuffer();
                        char[] chars = fun_data.ToCharArray();
                        if (chars.Length > 15)
                        {
                            MessageBox.Show("输入长度超过！");
                            sendresult.Add("数据过长");
                            return sendresult;
                        }
                        List<string> spi_tx0 = new List<string>();
                        foreach (int key in chars)
                        {
                            spi_tx0.Add(string.Format("{0:X2}", key) + " ");
                        }
                        string tx0 = "";
                        foreach (var item in spi_tx0)
                        {
                            tx0 += item;
                        }
                        string ff = tx0 + "00";
                        // Uses the same encoding and 15-character limit as the WiFi password, sent
                        // to register 0x0248.
                        ComTx(moduleAddress + " 10 02 48 00 0F 1E" + ff, com);
                    }; break;
                case "密码":
                    {
                        com.DiscardOutBuffer();
                        com.DiscardInBuffer();
                        char[] chars = fun_data.ToCharArray();
                        if (chars.Length > 30)
                        {
                            MessageBox.Show("输入长度超过！");
                            sendresult.Add("数据过长");
                            return sendresult;
                        }
                        List<string> spi_tx0 = new List<string>();
                        foreach (int key in chars)
                        {
                            spi_tx0.Add(string.Format("{0:X2}", key) + " ");
                        }
                        string tx0 = "";
                        foreach (var item in spi_tx0)
                        {
                            tx0 += item;
                        }
                        string ff = tx0 + "00";
                        // Has a 30-character limit, sent to register 0x02AC.
                        ComTx(moduleAddress + " 10 02 AC 00 1E 3C" + ff, com);
                    }; break;
                case "数据格式":
                    // Only the exact text "json格式" selects 55 AA; every other value, including
                    // unknown text, sends 00 00. This case and the next one send without clearing
                    // the port buffers first.
                    string ddd;
                    if (fun_data == "json格式")
                        ddd = " 55 AA ";
                    else
                        ddd = " 00 00 ";
                    ComTx(moduleAddress + " 10 02 D2 00 01 02" + ddd, com);
                    break;
                case "登入方式":
                    string dd;
                    // Uses the same two-way mapping for the login mode: only "1型1密" sends 55 AA,
                    // to register 0x02D3.
                    if (fun_data == "1型1密")
                        dd = " 55 AA ";
                    else
                        dd = " 00 00 ";
                    ComTx(moduleAddress + " 10 02 D3 00 01 02" + dd, com);
                    break;
                case "用户名":
                    {
                        com.DiscardOutBuffer();
                        com.DiscardInBuffer();
                        char[] chars = fun_data.ToCharArray();
                        if (chars.Length > 30)
                        {
                            MessageBox.Show("输入长度超过！");
                            sendresult.Add("数据过长");
                            return sendresult;
                        }
                        List<string> spi_tx0 = new List<string>();
                        foreach (int key in chars)
                        {
                            spi_tx0.Add(string.Format("{0:X2}", key) + " ");
                        }
                        string tx0 = "";
                        foreach (var item in spi_tx0)
                        {
                            tx0 += item;
                        }
                        string ff = tx0 + "00";
                        // Has the same 30-character limit as 密码, sent to register 0x028E.
                        ComTx(moduleAddress + " 10 02 8E 00 1E 3C" + ff, com);
                    }; break;
            }
            // Pauses once, then polls up to ten more times for at least 6 bytes. The loop keeps
            // the count from its last check even if fewer bytes arrived, so a silent device leaves
            // count_data possibly at 0.
            Dellay(500);
            count_data = 0;
            for (int i = 0; i < 10; i++)
            {
                count_data = com.BytesToRead;
                if (count_data >= 6)
                {
                    break;
                }
                Dellay(500);
            }
            try
            {
                // With fewer than 2 bytes pending, the array sizes go negative and throw; the
                // catch then returns the exception text as the only result.
                byte[] buf = new byte[count_data];
                byte[] rx_com = new byte[count_data - 2];
                com.Read(buf, 0, count_data);
                // Every byte except the trailing two forms the body over which the CRC is
                // recomputed.
                byte[] onebyte = buf.Skip(0).Take(count_data - 2).ToArray();
                string data_76 = "";
                foreach (var bb in buf)
                {
                    data_76 = data_76 + bb.ToString("X2") + " ";
                }
                //解析CRC值
                string data = data_76.Replace(" ", "").Substring(data_76.Replace(" ", "").Length - 4, 4);
                // Characters 2–3 of the compacted hex are the second byte, the function code
                // echoed by the device.
                string funtype = data_76.Replace(" ", "").Substring(2, 2);
                //计算CRC值
                string rxcrc = BitConverter.ToInt16(CRC16(onebyte).Reverse().ToArray(), 0).ToString("X4");
                if (data == rxcrc)
                {
                    // Function codes 90, 86 and 83 mark a failure even with a valid CRC; in Modbus
                    // these are the exception forms (high bit set) of functions 10, 06 and 03.
                    if (funtype != "90" && funtype != "86" && funtype != "83" && funtype != "83")
                        sendresult.Add("function_type:success:Rx:" + data_76);
                    else
                    {
                        sendresult.Add("fail:Rx:" + data_76);
                        return sendresult;
                    }
                }
                else
                {
                    // A CRC mismatch is reported in the same form as an error reply, with the
                    // received hex attached.
                    sendresult.Add("fail:Rx:" + data_76);
                    return sendresult;
                }
            }
            catch (Exception e)
            {
                sendresult.Add(e.ToString());
                return sendresult;
            }
            return sendresult;
        }


        /// <summary>
        /// 设置时间
        /// </summary>
        public List<string> SetTime(string function_type, UInt16 Year, UInt16 Month, UInt16 Day, UInt16 Hour, UInt16 Minute, UInt16 Second, System.IO.Ports.SerialPort com, string moduleAddres)
        {
            // This is the only method here that checks com for null; the others throw at their
            // first port call instead.
            if (com == null)
                throw new ArgumentNullException("com");
            List<string> resultlist = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            string addrfandecode;
            // Both named cases and the default write three registers (six bytes); the default uses
            // the device-time register 0x0150.
            switch (function_type)
            {
                case "写装置时间": addrfandecode = moduleAddres + " 10 01 50 00 03 06"; break;
                case "写出厂时间": addrfandecode = moduleAddres + " 10 01 DA 00 03 06"; break;
                default: addrfandecode = moduleAddres + " 10 01 50 00 03 06 "; break;
            }

            // Each field becomes two decimal digits (value/10, then value%10), ordered second,
            // minute, hour, day, month, year. For example, 09:05:30 on day 7, month 3, year 24
            // gives "30 05 09 07 03 24", so 30 seconds goes out as byte 0x30. Values of 100 or
            // more yield more than two digits, so Year is expected as two digits.
            string date = addrfandecode + (Second / 10) + (Second % 10) + " " + (Minute / 10) + (Minute % 10) + " " + (Hour / 10) + (Hour % 10) + " " + (Day / 10) + (Day % 10) + " " + (Month / 10) + (Month % 10) + " " + (Year / 10) + (Year % 10) + "";
            ComTx(date, com);

            int count_data = 0;
            // Polls up to 20 times for exactly 6 pending bytes. If more than 6 arrive, the loop
            // runs to the end and the count from the final check is read.
            for (int i = 0; i < 20; i++)
            {
                count_data = com.BytesToRead;
                if (count_data == 6)
                {
                    break;
                }
                Dellay(100);
            }
            byte[] buf = new byte[count_data];
            com.Read(buf, 0, count_data);
            string data = "";
            foreach (var bb in buf)
            {
                data = data + bb.ToString("X2");
            }
            // There is no CRC check here. Success means the reply's first 12 hex digits match the
            // sent frame with spaces removed; when moduleAddress is two hex digits, that covers
            // address, function, register and count. A shorter reply counts as failure.
            if (data.Length >= 12 && data.Substring(0, 12) == date.Replace(" ", "").Substring(0, 12))
            {
                resultlist.Add("success:" + data);
            }
            else
            {
                resultlist.Add("fail:" + data);
            }
            return resultlist;
        }

        /// <summary>
        /// 设置定时器时间
        /// </summary>
        public List<string> setTimertime(int addoffset, UInt16 Hour, UInt16 Minute, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            List<string> resultlist = new List<string>();
            // The register is 374 + addoffset (0x0176 plus the offset) as four hex digits, so
            // addoffset 2 gives "0178". One register carries the minute digits, then the hour
            // digits, so 08:30 sends "3008".
            string date = moduleAddress + "10" + (374 + addoffset).ToString("X4") + "00 01 02" + (Minute / 10) + (Minute % 10) + (Hour / 10) + (Hour % 10);
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            ComTx(date, com);
            // Unlike SetTime, a fixed pause comes before polling, and polling accepts 6 or more
            // bytes.
            Dellay(100);
            int count_data = 0;
            for (int i = 0; i < 20; i++)
            {
                count_data = com.BytesToRead;
                if (count_data >= 6)
                {
                    break;
                }
                Dellay(100);
            }
            byte[] buf = new byte[count_data];
            com.Read(buf, 0, count_data);
            string data = string.Empty;
            foreach (var bb in buf)
            {
                data = data + bb.ToString("X2");
            }
            // Uses the same prefix comparison as SetTime, with short or empty replies reported as
            // fail.
            if (data.Length >= 12 && data.Substring(0, 12) == date.Replace(" ", "").Substring(0, 12))
            {
                resultlist.Add("success:" + data);
            }
            else
            {
                resultlist.Add("fail:" + data);
            }
            return resultlist;
        }

        /// <summary>
        /// 设置定时器重复周期
        /// </summary>
        public List<string> SetTimerRecycle(string timeradd, UInt16 inputdata, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            List<string> resultlist = new List<string>();
            string rx = string.Empty;
            // timeradd is a decimal register number; int.Parse throws on non-numeric text before
            // anything is sent. inputdata goes out as one register, so 60 gives "003C".
            string date = moduleAddress + "10" + int.Parse(timeradd).ToString("X4") + "00 01 02" + inputdata.ToString("X4");
            com.DiscardInBuffer();
            com.DiscardOutBuffer();
            // ComTx's return value gates the read. When it is false, polling is skipped and the
            // result is "fail:" with no received data.
            bool flag = ComTx(date, com);
            Dellay(100);
            if (flag)
            {
                int count_data = 0;
                for (int i = 0; i < 20; i++)
                {
                    count_data = com.BytesToRead;
                    if (count_data >= 6)
                    {
                        break;
                    }
                    Dellay(100);
                }
                byte[] buf = new byte[count_data];
                com.Read(buf, 0, count_data);
                foreach (var bb in buf)
                {
                    rx = rx + bb.ToString("X2");
                }
                // Success means the echoed header prefix matches the sent frame; the reply's CRC
                // is not checked.
                if (rx.Length >= 12 && rx.Substring(0, 12) == date.Replace(" ", "").Substring(0, 12))
                {
                    resultlist.Add("success:" + rx);
                }
                else
                {
                    resultlist.Add("fail:" + rx);
                }
            }
            else
            {
                resultlist.Add("fail:" + rx);
            }
            return resultlist;
        }

        /// <summary>
        /// 设置定时器开关
        /// </summary>
        public List<string> SetTimerEnable(string enabledata, int timeradd, System.IO.Ports.SerialPort com, string moduleAddres)
        {
            List<string> resultlist = new List<string>();
            com.DiscardInBuffer();
            com.DiscardOutBuffer();
            // enabledata must hold at least 64 '0'/'1' characters, and each 16-character group is
            // parsed base 2 into one register, in input order. A group whose first bit is set
            // parses as a negative Int16, but X4 still prints its 16-bit pattern, so
            // "1000000000000000" gives "8000".
            string num1 = Convert.ToInt16(enabledata.Substring(0, 16), 2).ToString("X4");
            string num2 = Convert.ToInt16(enabledata.Substring(16, 16),2).ToString("X4");
            string num3 = Convert.ToInt16(enabledata.Substring(32, 16), 2).ToString("X4");
            string num4 = Convert.ToInt16(enabledata.Substring(48, 16), 2).ToString("X4");
            string data = num1+num2+num3+num4;
            // Writes four registers (eight data bytes) starting at timeradd, which is sent as four
            // hex digits; timeradd 400 gives "0190".
            string date = moduleAddres + "10" + timeradd.ToString("X4") + "00 04 08" + data;
            ComTx(date, com);
            Dellay(100);
            int count_data = 0;
            for (int i = 0; i < 20; i++)
            {
                count_data = com.BytesToRead;
                if (count_data >= 6)
                {
                    break;
                }
                Dellay(100);
                // After the final pause, this re-read supplies the count used below, so bytes
                // arriving during that last pause are included.
                count_data = com.BytesToRead;
            }
            // Reads exactly the last counted bytes; anything arriving later stays buffered until
            // the next call clears it.
            byte[] buf = new byte[count_data];
            com.Read(buf, 0, count_data);
            string rx = string.Empty;
            foreach (var bb in buf)
            {
                rx = rx + bb.ToString("X2");
            }
            if (rx.Length >= 12 && rx.Substring(0, 12) == date.Replace(" ", "").Substring(0, 12))
            {
                resultlist.Add("success:" + rx);
            }
            else
            {
                resultlist.Add("fail:" + rx);
            }
            return resultlist;
        }

        /// <summary>
        /// 接收定时器动作参数
        /// </summary>
        public List<string> SetTimerOperate(string enabledata, int timeradd, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            List<string> resultlist = new List<string>();
            com.DiscardInBuffer();
            com.DiscardOutBuffer();
            // enabledata needs at least 32 bits, and the second 16 characters are sent before the
            // first 16. For example, "0000000000000001" + "0000000000000010" sends "00020001".
            // ToUInt16 accepts the full 16-bit range without a sign.
            string num1 = Convert.ToUInt16(enabledata.Substring(16, 16), 2).ToString("X4");
            string num2 = Convert.ToUInt16(enabledata.Substring(0, 16), 2).ToString("X4");
            string data = num1+num2;
            // Writes two registers (four data bytes) starting at timeradd.
            string date = moduleAddress + "10" + timeradd.ToString("X4") + "00 02 04" + data;
            ComTx(date, com);
            //等待一小段时间，采集串口数据
            Dellay(100);
            int count_data = 0;
            for (int i = 0; i < 20; i++)
            {
                count_data = com.BytesToRead;
                if (count_data >= 6)
                {
                    break;
                }
                Dellay(100);
                count_data = com.BytesToRead;
            }
            byte[] buf = new byte[count_data];
            com.Read(buf, 0, count_data);
            string rx = string.Empty;
            foreach (var bb in buf)
            {
                rx = rx + bb.ToString("X2");
            }
            // Uses the same header-prefix comparison as the other timer writes, with no CRC check.
            if (rx.Length >= 12 && rx.Substring(0, 12) == date.Replace(" ", "").Substring(0, 12))
            {
                resultlist.Add("success:" + rx);
            }
            else
            {
                resultlist.Add("fail:" + rx);
            }
            return resultlist;
        }
        #region 设置网关
        /// <summary>
        ///  设置网关参数
        /// </summary>
        public List<string> SettingComParameter(string BaudRate, string StopBits, string Parity, string IParrange, string com485, string IPaddress, string Markaddress, string gateaddress, string DNSaddress, string gatestyle, string comport, string TCPstyle, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            // Ten writes go out in a fixed order: baud rate, stop bits with parity, IP mode,
            // com485 mode, IP, mask, gateway, DNS, gateway type, port. Each reply's spaced hex is
            // appended, so a returned list has ten entries in that order, empty where nothing came
            // back. No entry is judged success or failure here.
            List<string> sendresult = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            string com_b;
            // Unknown baud text falls back to the 9600 code 00 01; the value goes to register
            // 0x0158.
            switch (BaudRate)
            {
                case "4800": com_b = " 00 00"; break;
                case "9600": com_b = " 00 01"; break;
                case "14400": com_b = " 00 02"; break;
                case "19200": com_b = " 00 03"; break;
                default: com_b = " 00 01"; break;
            }
            ComTx(moduleAddress + " 10 01 58 00 01 02" + com_b, com);
            int count_data = 0;
            for (int i = 0; i < 20; i++)
            {
                count_data = com.BytesToRead;
                // Waits for exactly 6 bytes; a longer reply exhausts the 20 polls, and the final
                // count is read.
                if (count_data == 6)
                {
                    break;
                }
                Dellay(100);
            }
            byte[] buf = new byte[count_data];
            com.Read(buf, 0, count_data);
            string data = "";
            foreach (var bb in buf)
            {
                data = data + bb.ToString("X2") + " ";
            }
            sendresult.Add(data);
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            int com_s;
            switch (StopBits)
            {
                case "1位": com_s = 0; break;
                case "2位": com_s = 1; break;
                default: com_s = 0; break;
            }
            int com_p;
            switch (Parity)
            {
                // Combines the stop-bit code (0 or 1) and the parity code (0, 2 or 4) in one
                // value. For example, 2位 with 偶校验 gives 1 + 4 = 5, sent as " 00 05".
                case "无校验": com_p = com_s; break;
                case "奇校验": com_p = com_s + 2; break;
                case "偶校验": com_p = com_s + 4; break;
                default: com_p = com_s; break;
            }
            // com_p is at most 5, so a single decimal digit after "0" is always a valid hex byte.
            string data1 = " 00 0" + com_p.ToString();
            ComTx(moduleAddress + " 10 01 59 00 01 02" + data1, com);
            // This step and the com485 step read after a fixed Dellay(200) instead of polling,
            // taking whatever has arrived by then.
            Dellay(200);
            int count_data2 = com.BytesToRead;
            byte[] buf2 = new byte[count_data2];
            com.Read(buf2, 0, count_data2);
            string data2 = "";
            foreach (var bb in buf2)
            {
                data2 = data2 + bb.ToString("X2") + " ";
            }
            sendresult.Add(data2);
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            string com_z;
            switch (IParrange)
            {
                // Unknown text falls back to 自动 (00 01), written to register 0x0230.
                case "手动": com_z = " 00 00"; break;
                case "自动": com_z = " 00 01"; break;
                default: com_z = " 00 01"; break;
            }
            ComTx(moduleAddress + " 10 02 30 00 01 02" + com_z, com);
            int count_data3 = 0;
            for (int i = 0; i < 20; i++)
            {
                count_data3 = com.BytesToRead;
                if (count_data3 == 6)
                {
                    break;
                }
                Dellay(100);
            }
            byte[] buf3 = new byte[count_data3];
            com.Read(buf3, 0, count_data3);
            string data3 = "";
            foreach (var bb in buf3)
            {
                data3 = data3 + bb.ToString("X2") + " ";
            }
            sendresult.Add(data3);
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            string com_485;
            switch (com485)
            {
                // Unknown text falls back to 配置模式 (00 01), written to register 0x023F.
                case "正常模式": com_485 = " 00 00"; break;
                case "配置模式": com_485 = " 00 01"; break;
                default: com_485 = " 00 01"; break;
            }
            ComTx(moduleAddress + " 10 02 3F 00 01 02" + com_485, com);
            Dellay(200);
            int count_data4 = com.BytesToRead;
            byte[] buf4 = new byte[count_data4];
            com.Read(buf4, 0, count_data4);
            string data4 = "";
            foreach (var bb in buf4)
            {
                data4 = data4 + bb.ToString("X2") + " ";
            }
            sendresult.Add(data4);
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            try
            {
                String[] adds_ip = IPaddress.Split(new char[] { '.' });
                ComTx(moduleAddress + " 10 02 34 00 02 04 " + byte.Parse(adds_ip[0]).ToString("X2") + " " + byte.Parse(adds_ip[1]).ToString("X2") + " " + byte.Parse(adds_ip[2]).ToString("X2") + " " + byte.Parse(adds_ip[3]).ToString("X2"), com);
            }
            catch (Exception)
            {
                // On a bad address only this message appears and nothing is sent. The poll below
                // still runs and records whatever is pending, normally an empty entry since both
                // buffers were just cleared.
                MessageBox.Show("输入IP地址格式有误！");
            }
            int count_data5 = 0;
            for (int i = 0; i < 20; i++)
            {
                count_data5 = com.BytesToRead;
                if (count_data5 == 6)
                {
                    break;
                }
                Dellay(100);
            }
            byte[] buf5 = new byte[count_data5];
            com.Read(buf5, 0, count_data5);
            string data5 = "";
            foreach (var bb in buf5)
            {
                data5 = data5 + bb.ToString("X2") + " ";
            }
            sendresult.Add(data5);
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            try
            {
                String[] Mark_ip = Markaddress.Split(new char[] { '.' });
                // The subnet mask uses the same dotted-byte encoding, written to register 0x0237.
                ComTx(moduleAddress + " 10 02 37 00 02 04 " + byte.Parse(Mark_ip[0]).ToString("X2") + " " + byte.Parse(Mark_ip[1]).ToString("X2") + " " + byte.Parse(Mark_ip[2]).ToString("X2") + " " + byte.Parse(Mark_ip[3]).ToString("X2"), com);
            }
            catch (Exception)
            {
                MessageBox.Show("输入子网掩码地址格式有误！");
            }
            int count_data6 = 0;
            for (int i = 0; i < 20; i++)
            {
                count_data6 = com.BytesToRead;
                if (count_data6 == 6)
                {
                    break;
                }
                Dellay(100);
            }
            byte[] buf6 = new byte[count_data6];
            com.Read(buf6, 0, count_data6);
            string data6 = "";
            foreach (var bb in buf6)
            {
                data6 = data6 + bb.ToString("X2") + " ";
            }
            sendresult.Add(data6);
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            try
            {
                String[] gate_ip = gateaddress.Split(new char[] { '.' });
                // The gateway address uses the same dotted-byte encoding, written to register
                // 0x0239.
                ComTx(moduleAddress + " 10 02 39 00 02 04 " + byte.Parse(gate_ip[0]).ToString("X2") + " " + byte.Parse(gate_ip[1]).ToString("X2") + " " + byte.Parse(gate_ip[2]).ToString("X2") + " " + byte.Parse(gate_ip[3]).ToString("X2"), com);
            }
            catch (Exception)
            {
                MessageBox.Show("输入网关地址格式有误！");
            }
            int count_data7 = 0;
            for (int i = 0; i < 20; i++)
            {
                count_data7 = com.BytesToRead;
                if (count_data7 == 6)
                {
                    break;
                }
                Dellay(100);
            }
            byte[] buf7 = new byte[count_data7];
            com.Read(buf7, 0, count_data7);
            string data7 = "";
            foreach (var bb in buf7)
            {
                data7 = data7 + bb.ToString("X2") + " ";
            }
            sendresult.Add(data7);
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            try
            {
                String[] DNS = DNSaddress.Split(new char[] { '.' });
                // The DNS address uses the same dotted-byte encoding, written to register 0x023B.
                ComTx(moduleAddress + " 10 02 3B 00 02 04 " + byte.Parse(DNS[0]).ToString("X2") + " " + byte.Parse(DNS[1]).ToString("X2") + " " + byte.Parse(DNS[2]).ToString("X2") + " " + byte.Parse(DNS[3]).ToString("X2"), com);
            }
            catch (Exception)
            {
                MessageBox.Show("输入DNS地址格式有误！");
            }
            int count_data8 = 0;
            for (int i = 0; i < 20; i++)
            {
                count_data8 = com.BytesToRead;
                if (count_data8 == 6)
                {
                    break;
                }
                Dellay(100);
            }
            byte[] buf8 = new byte[count_data8];
            com.Read(buf8, 0, count_data8);
            string data8 = "";
            foreach (var bb in buf8)
            {
                data8 = data8 + bb.ToString("X2") + " ";
            }
            sendresult.Add(data8);
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            string com_g;
            switch (gatestyle)
            {
                // Gateway types map to codes 0x15, 0x16 and 0x17; unknown text falls back to the
                // WiFi code. The value goes to register 0x015B.
                case "WiFi版本网关": com_g = " 00 15"; break;
                case "RJ45网关": com_g = " 00 16"; break;
                case "4G网关": com_g = " 00 17"; break;
                default: com_g = " 00 15"; break;
            }
            ComTx(moduleAddress + " 10 01 5B 00 01 02" + com_g, com);
            int count_data9 = 0;
            for (int i = 0; i < 20; i++)
            {
                count_data9 = com.BytesToRead;
                if (count_data9 == 6)
                {
                    break;
                }
                Dellay(100);
            }
            byte[] buf9 = new byte[count_data9];
            com.Read(buf9, 0, count_data9);
            string data9 = "";
            foreach (var bb in buf9)
            {
                data9 = data9 + bb.ToString("X2") + " ";
            }
            sendresult.Add(data9);
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            // comport is parsed as decimal and sent as four hex digits in one register at 0x0236,
            // so 502 gives "01F6". Int32.Parse throws on non-numeric text and is not caught, by
            // which point the nine earlier writes have already been sent.
            string data10 = string.Format("{0:X4}", Int32.Parse(comport));
            ComTx(moduleAddress + " 10 02 36 00 01 02" + data10, com);
            int count_data10 = 0;
            for (int i = 0; i < 20; i++)
            {
                count_data10 = com.BytesToRead;
                if (count_data10 == 6)
                {
                    break;
                }
                Dellay(100);
            }
            byte[] buf10 = new byte[count_data10];
            com.Read(buf10, 0, count_data10);
            string data11 = "";
            foreach (var bb in buf10)
            {
                data11 = data11 + bb.ToString("X2") + " ";
            }
            sendresult.Add(data11);
            return sendresult;
        }
        #endregion
    }
}
