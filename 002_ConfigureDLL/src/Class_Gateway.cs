/*
 * Configures and queries a module over a caller-supplied SerialPort by building Modbus RTU-style
 * frames as hex text (module address, function code, register address, count, data) and handing
 * them to ComTx. Before each frame is sent, both port buffers are cleared; the code then waits
 * with Dellay, either once or by polling BytesToRead a bounded number of times, and reads whatever
 * bytes have arrived. Each method returns a List<string> of status texts and hex dumps of the
 * reply. Some parsing errors fall outside try blocks and propagate to the caller.
 * SettingsingleUploadParameter, Groupcontrol and Groupcontrolinterval check the reply's CRC with
 * CRC16 and reject exception function codes; the other methods decode or dump the reply without
 * checking it.
 */
using HslCommunication;
using HslCommunication.Core;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO.Ports;
using System.Linq;
using System.Runtime.Remoting;
using System.Windows.Forms;

namespace CommunicateDLL
{
    public partial class Class_Gateway
    {
        /// <summary>
        /// Reads four consecutive registers starting at 0x0158 with function 03 and decodes them
        /// into baud rate, parity, GPRS switch and device type. The result is positional: entry 0
        /// is the raw reply as hex, followed by one text per field in that order. If ComTx fails,
        /// the list holds only "发送失败". If the reply is short or missing, the catch appends an error
        /// text after whatever entries were already added.
        /// </summary>
        public List<string> ReadComParameter(SerialPort com,string moduleAddress)
        {
            List<string> return_res = new List<string>();
            //read baudrate/verification/gprs working mode/device type
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            // The frame is the address, function 03, start register 01 58 and register count 00
            // 04. ComTx's boolean result decides whether a reply is read at all.
            if (ComTx(moduleAddress + " 03 01 58 00 04", com))
            {
                try
                {
                    // There is one fixed 200 ms wait and no polling. Whatever has arrived by then
                    // is treated as the whole reply, so a slower module leaves a short buffer and
                    // an index exception further down.
                    Dellay(200);
                    int n = com.BytesToRead;        //the number of recive bytes
                    byte[] buffer = new byte[n];    //cretre byte array according to the number of bytes to read
                    com.Read(buffer, 0, n);         //read
                    // Builds the two-digit uppercase hex of every byte, each followed by a space;
                    // an empty buffer gives an empty string.
                    string str = "";    //turn bytes to strings

                    foreach (byte b in buffer)
                    {
                        str = str + b.ToString("X2") + " ";     //X2 upper,x2 lower

                    }

                 

                    // The raw dump is added before decoding, so the caller still sees the bytes if
                    // an index below throws.
                    return_res.Add(str);
                   
                    // In the reply, the address, function and byte count come first, then each
                    // register high byte first, so register 0 sits in bytes 3–4. Putting them as
                    // {low, high} lets BitConverter.ToUInt16 rebuild the register value on a
                    // little-endian machine; for example, bytes 00 02 give 2. A reply shorter than
                    // 11 bytes makes one of these indexes throw, which lands in the catch.
                    byte[] BaudRate = new byte[] { buffer[4], buffer[3] };
                    // Register values 0 to 3 map to 4800, 9600, 14400 and 19200; any other value
                    // adds the read-error text instead.
                    if (BitConverter.ToUInt16(BaudRate, 0) == 0)
                    {
                        return_res.Add("4800");
                    }
                    else if (BitConverter.ToUInt16(BaudRate, 0) == 1)
                    {
                        return_res.Add("9600");
                    }
                    else if (BitConverter.ToUInt16(BaudRate, 0) == 2)
                    {
                        return_res.Add("14400");
                    }
                    else if (BitConverter.ToUInt16(BaudRate, 0) == 3)
                    {
                        return_res.Add("19200");
                    }
                    else { return_res.Add("波特率读取错误"); }

                    //parity
                    byte[] parity = new byte[] { buffer[6], buffer[5] };
                    // Parity comes from bits 1–2 of the second register: shift right by one, then
                    // keep two bits. For example, 0x0005 gives 2, which is even ("偶校验"). 0 gives
                    // none, 1 gives odd, and 3 falls through to the error text.
                    if ((BitConverter.ToUInt16(parity, 0) >> 1) % 4 == 0)
                    { return_res.Add("无校验"); }
                    else if ((BitConverter.ToUInt16(parity, 0) >> 1) % 4 == 1)
                    { return_res.Add("奇校验"); }
                    else if ((BitConverter.ToUInt16(parity, 0) >> 1) % 4 == 2)
                    { return_res.Add("偶校验"); }
                    else { return_res.Add("校验位读取错误"); }

                    //gprs关闭打开
                    if (BitConverter.ToUInt16(new byte[] { buffer[8], buffer[7] }, 0) % 2 == 1)
                    {
                        // Reached when bit 0 of the third register (bytes 7–8) is set. An even
                        // value takes the else branch and reports the link as off ("关闭"). Only
                        // that bit is looked at.
                        return_res.Add("使能");
                    }
                    else
                    {
                        return_res.Add("关闭");
                    }

                    //device type
                    byte[] devicetype = new byte[] { buffer[10], buffer[9] };
                    // Device type uses the low two bits of the fourth register: 1, 2 and 3 give
                    // 1P, 1PN and 1PNL, and 0 adds the error text. For example, 0x0006 gives 2, so
                    // 1PN.
                    if (BitConverter.ToUInt16(devicetype, 0) % 4 == 1)
                    {
                        return_res.Add("1P");
                    }
                    else if (BitConverter.ToUInt16(devicetype, 0) % 4 == 2)
                    {
                        return_res.Add("1PN");
                    }
                    else if (BitConverter.ToUInt16(devicetype, 0) % 4 == 3)
                    {
                        return_res.Add("1PNL");
                    }                                                                                                                                                                                          
                    else{return_res.Add("设备类型读取错误");}

                }
                catch (Exception err)
                {
                    // Any failure while reading or decoding, usually an index past the end of a
                    // short reply, adds a retry prompt plus the exception message instead of
                    // rethrowing.
                    return_res.Add("接收数据出错，请重试！");
                    return_res.Add(err.Message);
                    
                }
            }
            else
            {
                return_res.Add("发送失败");
            }
            return return_res;
           
        }
        //批量设置
        public List<string> SettingUploadParameter(string volt, string power,
                                                                               string temperature, string frequency,
                                                                               string factor, string energy,
                                                                               string cycle, SerialPort com,string moduleAddress)            
        {
            // Writes seven two-byte settings, one register each, with function 10. The fixed order
            // is voltage 0x0241, temperature 0x0243, power 0x0242, frequency 0x0244, factor
            // 0x0245, energy 0x0246 and cycle 0x0247. It returns one entry per write, each made of
            // a label, the reply hex and CRLF. Replies are only dumped, not checked, and ComTx's
            // result is not looked at, so every step still adds its entry and the next write goes
            // ahead.
            List<string> return_res = new List<string>() ;
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            // Each value is converted by UshortToByte, and its element 1 is placed before element
            // 0 in the frame. They follow the start register, the count 00 01 and the byte count
            // 02.
            byte[] voltdata = UshortToByte(volt);
            ComTx(moduleAddress +" 10 02 41 00 01 02 " + voltdata[1].ToString("X2") + " " + voltdata[0].ToString("X2"), com);
            // Only this first write uses a single fixed 200 ms wait; the later six poll instead.
            Dellay(200);
            int n = com.BytesToRead;        //the number of recive bytes
            byte[] buffer = new byte[n];    //cretre byte array according to the number of bytes to read
            com.Read(buffer, 0, n);         //read
            string str = "volt:";    //turn bytes to strings
            foreach (byte b in buffer)
            {
                str = str + b.ToString("X2") + " ";     //X2 upper,x2 lower
            }
            // CRLF is appended so the entries can be joined straight into multi-line text.
            return_res.Add(str+ "\r\n");
            //////////////////////////////////////////////////////////////////温度/////////////////////////////////////////////////////////

            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            byte[] tempdata = UshortToByte(temperature);
            ComTx(moduleAddress +" 10 02 43 00 01 02 " + tempdata[1].ToString("X2") + " " + tempdata[0].ToString("X2"), com);
            // Polls BytesToRead up to 20 times, 100 ms apart (about 2 s at most), and stops early
            // only when exactly 6 bytes are waiting. If the count never equals 6, c keeps the
            // count from the last poll, and that many bytes are read with no further wait.
            int c = 0;
            for (int i = 0; i < 20; i++)
            {
                c = com.BytesToRead;
                if (c == 6)
                {
                    break;
                }
                Dellay(100);
            }

            // The array is sized from the polled count, so zero bytes give an empty dump rather
            // than an exception.
            byte[] buffer1 = new byte[c];    //cretre byte array according to the number of bytes to read
            com.Read(buffer1, 0, c);         //read
            string str1 = "temperature:";    //turn bytes to strings
            foreach (byte b in buffer1)
            {
                str1 = str1 + b.ToString("X2") + " ";     //X2 upper,x2 lower
            }
            return_res.Add(str1 + "\r\n");
            //////////////////////////////////////////////////////////////////功率/////////////////////////////////////////////////////////
            com.DiscardOutBuffer();
            // Each block from here on repeats the temperature steps: clear the buffers, write one
            // register, poll for 6 bytes and dump the reply. Only the register address and the
            // label change.
            com.DiscardInBuffer();
            byte[] powerdata = UshortToByte(power);
            // Power goes to register 0x0242.
            ComTx(moduleAddress +" 10 02 42 00 01 02 " + powerdata[1].ToString("X2") + " " + powerdata[0].ToString("X2"), com);
            int d = 0;
            for (int i = 0; i < 20; i++)
            {
                d = com.BytesToRead;
                if (d == 6)
                {
                    break;
                }
                Dellay(100);
            }

            byte[] buffer2 = new byte[d];    //创建相同大小的数组
            com.Read(buffer2, 0, d);         //从端口读
            string str2 = "power:";    //format the string
            foreach (byte b in buffer2)
            {
                str2 = str2 + b.ToString("X2") + " ";     //X2 upper,x2 lower
            }
    
            return_res.Add(str2 + "\r\n");
            ///////////////////////////////////////////////////////////////频率////////////////////////////////////

            com.DiscardOutBuffer();
            com.DiscardInBuffer();

            byte[] frequencydata = UshortToByte(frequency);
            // Frequency goes to register 0x0244.
            ComTx(moduleAddress +" 10 02 44 00 01 02 " + frequencydata[1].ToString("X2") + " " + frequencydata[0].ToString("X2"), com);

            int b1 = 0;
            for (int i = 0; i < 20; i++)
            {
                b1 = com.BytesToRead;
                if (b1 == 6)
                {
                    break;
                }
                Dellay(100);
            }

            byte[] buffer3 = new byte[b1];    //创建相同大小的数组
            com.Read(buffer3, 0, b1);         //从端口读
            string str3 = "frequency:";    //format the string
            foreach (byte b in buffer3)
            {
                str3 = str3 + b.ToString("X2") + " ";     //X2 upper,x2 lower
            }
            
            return_res.Add(str3 + "\r\n");
            ////////////////////////////////////////////功率因数///////////////////////////////////////////////
            com.DiscardOutBuffer();
            com.DiscardInBuffer();

            byte[] powerfactor = UshortToByte(factor);
            // Power factor goes to register 0x0245.
            ComTx(moduleAddress +" 10 02 45 00 01 02 " + powerfactor[1].ToString("X2") + " " + powerfactor[0].ToString("X2"), com);

            int b2 = 0;
            for (int i = 0; i < 20; i++)
            {
                b2 = com.BytesToRead;
                if (b2 == 6)
                {
                    break;
                }
                Dellay(100);
            }
            
            byte[] buffer4 = new byte[b2];    //创建相同大小的数组
            com.Read(buffer4, 0, b2);         //从端口读
            string str4 = "factor:";    //format the string
            foreach (byte b in buffer4)
            {
                str4 = str4 + b.ToString("X2") + " ";     //X2 upper,x2 lower
            }
          
            return_res.Add(str4 + "\r\n");
            ///////////////////////////////////////////////////////////////电能////////////////////////////
            com.DiscardOutBuffer();
            com.DiscardInBuffer();

            byte[] powerenergy = UshortToByte(energy);
            // Energy goes to register 0x0246.
            ComTx(moduleAddress +" 10 02 46 00 01 02 " + powerenergy[1].ToString("X2") + " " + powerenergy[0].ToString("X2"), com);

            int b3 = 0;
            for (int i = 0; i < 20; i++)
            {
                b3 = com.BytesToRead;
                if (b3 == 6)
                {
                    break;
                }
                Dellay(100);
            }
            byte[] buffer5 = new byte[b3];    //创建相同大小的数组
            com.Read(buffer5, 0, b3);         //从端口读
            string str5 = "energy:";    //format the string
            foreach (byte b in buffer5)
            {
                str5 = str5 + b.ToString("X2") + " ";     //X2 upper,x2 lower
                
            }
          
            return_res.Add(str5 + "\r\n");
            //////////////////////////////////////////////////////////周期////////////////////////////////
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            byte[] upperdata = UshortToByte(cycle);
            // Cycle goes to register 0x0247.
            ComTx(moduleAddress +" 10 02 47 00 01 02 " + upperdata[1].ToString("X2") + " " + upperdata[0].ToString("X2"), com);
            int b4 = 0;
            for (int i = 0; i < 20; i++)
            {
                b4 = com.BytesToRead;
                if (b4 == 6)
                {
                    break;
                }
                Dellay(100);
            }

            byte[] buffer6 = new byte[b4];    //创建相同大小的数组
            com.Read(buffer6, 0, b4);         //从端口读
            string str6 = "cycle:";    //format the string
            foreach (byte b in buffer6)
            {
                str6 = str6 + b.ToString("X2") + " ";     //X2 upper,x2 lower
            }
      
            return_res.Add(str6 + "\r\n");

            // The list always has seven entries, in the write order above, whatever the replies
            // were.
            return return_res;

        }
        //单个功能的设置
        public List<string> SettingsingleUploadParameter(string fun_type,string fun_data, SerialPort com, string moduleAddress)
        {
            // Writes one setting chosen by fun_type, a Chinese label matched exactly against the
            // case texts, then waits for the reply and checks it. fun_type picks both the register
            // and how fun_data is parsed. An unmatched label sends nothing but still waits and
            // reads the port. The returned list has one entry: the empty-input text, a success or
            // fail line with the reply hex, or an exception text.
            List<string> return_res = new List<string>();

            // Empty input shows a dialog naming the field and returns without touching the port. A
            // null value is not treated as empty and goes on to the chosen case.
            if (fun_data == "")
            {
                MessageBox.Show("请在" + fun_type + "框中输入数据");
                return_res.Add("输入数据为空");
                return return_res;
            }
           
                
            switch (fun_type)
            {
                case "功率上报变化率":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                    // Parses a plain integer. Parse exceptions here and in the other cases occur
                    // before the try below, so they propagate to the caller.
                    int power_dec = Int32.Parse(fun_data);


                    // Turns the value into two register bytes as hex text, branching on how many
                    // digits X2 produced. Two digits get a 00 high byte (26 gives "1A", then "00
                    // 1A"). Four digits are split in the middle (4660 gives "1234", then "12 34").
                    // Three digits get a leading 0 (419 gives "1A3", then "01A3"). Each numeric
                    // case below repeats this scheme.
                    string a1 = string.Format("{0:X2}", power_dec);
                    int b1 = a1.Length;
                    string power;
                    if (b1.ToString() == "3")
                    {
                        power = "0" + string.Format("{0:X2}", power_dec).Substring(0, 1) + string.Format("{0:X2}", power_dec).Substring(1, 2);

                    }
                    else
                    {
                        b1 = a1.Length;
                        if (b1.ToString() == "2")
                        {
                            power = "00" + " " + string.Format("{0:X2}", power_dec);
                            
                        }
                        else
                        {
                            b1 = a1.Length;
                            if (b1.ToString() == "1")
                            {
                                power = "00" + " " + "0" + string.Format("{0:X2}", power_dec);
                                
                            }
                            else
                            {
                                power = string.Format("{0:X2}", power_dec).Substring(0, 2) + " " + string.Format("{0:X2}", power_dec).Substring(2, 2);
                               
                            }
                           
                        }

                    }
                    // Writes register 0x0242 with function 10, one register and byte count 02. The
                    // payload text is appended directly after the byte count.
                    ComTx(moduleAddress +" 10 02 42 00 01 02" + power, com);
                    break;
                case "功率因素上报变化":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                    
                    int power_factor = Int32.Parse(((float.Parse(fun_data.Split('@')[1])) * 1000).ToString());

                    string a2 = string.Format("{0:X2}", power_factor);
                    int b2 = a2.Length;
                    string fac;
                    if (b2.ToString() == "3")
                    {
                        fac = "0" + string.Format("{0:X2}", power_factor).Substring(0, 1) + string.Format("{0:X2}", power_factor).Substring(1, 2);
                        
                    }
                    else
                    {
                        b2 = a2.Length;
                        if (b2.ToString() == "2")
                        {
                            fac = "00" + " " + string.Format("{0:X2}", power_factor);
                            
                        }
                        else
                        {
                            b2 = a2.Length;
                            if (b2.ToString() == "1")
                            {
                                fac = "00" + " " + "0" + string.Format("{0:X2}", power_factor);

                            }
                            else
                            {
                                fac = string.Format("{0:X2}", power_factor).Substring(0, 2) + " " + string.Format("{0:X2}", power_factor).Substring(2, 2);

                            }

                        }


                    }
                    // The power factor payload goes to register 0x0245.
                    ComTx(moduleAddress +" 10 02 45 00 01 02" + fac, com);
                    break;
                case "数据周期上报":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                    
                    int upper = Int32.Parse(((float.Parse(fun_data.Split('@')[1])) * 10).ToString());

                    string a4 = string.Format("{0:X2}", upper);
                    int b4 = a4.Length;
                    string fre;
                    if (b4.ToString() == "3")
                    {
                        fre = "0" + string.Format("{0:X2}", upper).Substring(0, 1) + string.Format("{0:X2}", upper).Substring(1, 2);

                    }
                    else
                    {
                        b4 = a4.Length;
                        if (b4.ToString() == "2")
                        {
                            fre = "00" + " " + string.Format("{0:X2}", upper);

                        }
                        else
                        {
                            b4 = a4.Length;
                            if (b4.ToString() == "1")
                            {
                                fre = "00" + " " + "0" + string.Format("{0:X2}", upper);

                            }
                            else
                            {
                                fre = string.Format("{0:X2}", upper).Substring(0, 2) + " " + string.Format("{0:X2}", upper).Substring(2, 2);

                            }

                        }


                    }
                    ComTx(moduleAddress +" 10 02 47 00 01 02" + fre, com);
                    break;

                case "温度上报变化":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                
                    // Parses a plain integer, which goes to register 0x0243 with the digit-count
                    // scheme above.
                    int tem = Int32.Parse(fun_data);

                    string a5 = string.Format("{0:X2}", tem);
                    int b5 = a5.Length;
                    string t;
                    if (b5.ToString() == "3")
                    {
                        t = "0" + string.Format("{0:X2}", tem).Substring(0, 1) + string.Format("{0:X2}", tem).Substring(1, 2);

                    }
                    else
                    {
                        b5 = a5.Length;
                        if (b5.ToString() == "2")
                        {
                            t = "00" + " " + string.Format("{0:X2}", tem);

                        }
                        else
                        {
                            b5 = a5.Length;
                            if (b5.ToString() == "1")
                            {
                                t = "00" + " " + "0" + string.Format("{0:X2}", tem);

                            }
                            else
                            {
                                t = string.Format("{0:X2}", tem).Substring(0, 2) + " " + string.Format("{0:X2}", tem).Substring(2, 2);

                            }

                        }


                    }
                    ComTx(moduleAddress +" 10 02 43 00 01 02" + t, com);
                    break;


                case "电压电流上报变化率":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                    
                 
                    // Formats the value straight to four hex digits with no space between the two
                    // bytes; for example, 300 gives "012C". It is written to register 0x0241.
                    string volt = string.Format("{0:X4}", Int32.Parse(fun_data));
                    ComTx(moduleAddress + " 10 02 41 00 01 02" + volt, com);
                    break;
                case "电流上报开关":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                 
                    // Only the exact text "开启" sends 1. Any other text sends 0 to register 0x023E.
                    string current = fun_data == "开启" ? "00 01" : "00 00";
                    ComTx(moduleAddress + " 10 02 3E 00 01 02 " + current, com);
                    break;
                case "电能上报变化":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();

                    int energy = Int32.Parse(((float.Parse(fun_data.Split('@')[1])) * 1000).ToString());

                    string a3 = string.Format("{0:X2}", energy);
                    int b3 = a3.Length;
                    string energyadd;
                    if (b3.ToString() == "3")
                    {
                        energyadd = "0" + string.Format("{0:X2}", energy).Substring(0, 1) + string.Format("{0:X2}", energy).Substring(1, 2);

                    }
                    else
                    {
                        b3 = a3.Length;
                        if (b3.ToString() == "2")
                        {
                            energyadd = "00" + " " + string.Format("{0:X2}", energy);

                        }
                        else
                        {
                            b3 = a3.Length;
                            if (b3.ToString() == "1")
                            {
                                energyadd = "00" + " " + "0" + string.Format("{0:X2}", energy);

                            }
                            else
                            {
                                energyadd = string.Format("{0:X2}", energy).Substring(0, 2) + " " + string.Format("{0:X2}", energy).Substring(2, 2);

                            }

                        }


                    }
                    ComTx(moduleAddress +" 10 02 46 00 01 02" + energyadd, com);

                    break;
                case "超时重连":
                    
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();

                    // Parses a plain integer, which goes to register 0x0240.
                    int Timereconect = Int32.Parse(fun_data);
                    string aa = string.Format("{0:X2}", Timereconect);
                    int bb = aa.Length;
                    string time_re;
                    if (bb.ToString() == "3")
                    {
                        time_re = "0" + string.Format("{0:X2}", Timereconect).Substring(0, 1) + string.Format("{0:X2}", Timereconect).Substring(1, 2);

                    }
                    else
                    {
                        bb = aa.Length;
                        if (bb.ToString() == "2")
                        {
                            time_re = "00" + " " + string.Format("{0:X2}", Timereconect);

                        }
                        else
                        {
                            bb = aa.Length;
                            if (bb.ToString() == "1")
                            {
                                time_re = "00" + " " + "0" + string.Format("{0:X2}", Timereconect);

                            }
                            else
                            {
                                time_re = string.Format("{0:X2}", Timereconect).Substring(0, 2) + " " + string.Format("{0:X2}", Timereconect).Substring(2, 2);

                            }
                        }
                    


                    }
                    ComTx(moduleAddress +" 10 02 40 00 01 02" + time_re, com);
                    break;
                case "频率上报变化":
                    com.DiscardOutBuffer();
                    com.DiscardInBuffer();
                  
                    // Parses a plain integer, which goes to register 0x0244.
                    int frequ = Int32.Parse(fun_data);
                    string a6 = string.Format("{0:X2}", frequ);
                    int b6 = a6.Length;
                    string f;
                    if (b6.ToString() == "3")
                    {
                        f = "0" + string.Format("{0:X2}", frequ).Substring(0, 1) + string.Format("{0:X2}", frequ).Substring(1, 2);

                    }
                    else
                    {
                        b6 = a6.Length;
                        if (b6.ToString() == "2")
                        {
                            f = "00" + " " + string.Format("{0:X2}", frequ);

                        }
                        else
                        {
                            b6 = a6.Length;
                            if (b6.ToString() == "1")
                            {
                                f = "00" + " " + "0" + string.Format("{0:X2}", frequ);

                            }
                            else
                            {
                                f = string.Format("{0:X2}", frequ).Substring(0, 2) + " " + string.Format("{0:X2}", frequ).Substring(2, 2);

                            }

                        }


                    }
                 
                    ComTx(moduleAddress +" 10 02 44 00 01 02" + f, com);
                    break;
           

            }
            // Waits 500 ms, then polls up to 10 more times, 500 ms apart (about 5.5 s at most),
            // until at least 6 bytes are waiting. If the count stays under 6, c is left at the
            // last count seen.
            Dellay(500);
            int c = 0;
            for (int i = 0; i < 10; i++)
            {
                c = com.BytesToRead;
                if (c >= 6)
                {
                    break;
                }
                Dellay(500);
            }

            try
            {
                // Fewer than 2 bytes makes the c-2 array size negative, which throws; the catch
                // turns that into an exception-text entry. Replies of 2 to 5 bytes still go
                // through the check.
                byte[] buffer_total = new byte[c];                      //存储数据        
                byte[] buffer = new byte[c - 2];                        //检测数据
                com.Read(buffer_total, 0, buffer_total.Length);         //读取收到的数据，保存到buffer_total中


                // The last two bytes are taken as the CRC, so the check covers everything before
                // them.
                buffer = buffer_total.Skip(0).Take(buffer_total.Length-2).ToArray();     //去掉2位CRC

                string s = "";                                                          //以下为本子项发送数据验证程序
                foreach (byte b in buffer_total)
                {
                    s = s + b.ToString("X2") + " ";
                }
                // Works on the hex text with spaces removed. The last four characters are the
                // received CRC bytes in arrival order, and characters 2–3 are the second byte, the
                // function code.
                string crc_rx = s.Replace(" ", "").Substring(s.Replace(" ", "").Length - 4, 4);                 //获取接收的CRC
                string address_rx = s.Replace(" ", "").Substring(2, 2);                                         //获取接收的功能码

                // Reversing the CRC16 result and reading it as Int16 on a little-endian machine
                // puts element 0 into the high digits. The X4 text therefore lists the two bytes
                // in array order, directly comparable with crc_rx. X4 on a negative Int16 still
                // gives exactly four digits.
                string crc_cal = BitConverter.ToInt16(CRC16(buffer).Reverse().ToArray(), 0).ToString("X4");  //计算CRC


                if (crc_rx == crc_cal)                                                                  //比较CRC是否一致
                {
                    // Function codes 90, 86 and 83 are Modbus exception replies to functions 10,
                    // 06 and 03, so they count as failure even with a valid CRC. Any other
                    // function code counts as success.
                    if (address_rx != "90" && address_rx != "86" && address_rx != "83" && address_rx != "83")           //判断功能码是否正确
                    {
                        return_res.Add("function_type:success:Rx:" + s);
                    }
                    else
                    {
                        return_res.Add("fail:Rx:" + s);
                        return return_res;
                    }
                }
                else
                {
                    return_res.Add("fail:Rx:" + s);
                    return return_res;
                }

            }
            catch (Exception e)
            {

                // The full exception text, including the stack trace, becomes the only entry.
                return_res.Add(e.ToString());
                return return_res;
            }




            return return_res;


        }
        //组控制数据设置帧
        public List<string> SetGroupcontrol(string inputdata, SerialPort com, string moduleAddress)
        {
            // Parses inputdata as a binary string and writes it as a payload to register 0x015D
            // with function 10, register count 00 02 and byte count 04. It returns the reply hex
            // after a fixed 200 ms wait without checking it.
            List<string> return_res = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();

            // Parses base 2; for example, "1010" gives 10, which becomes "00 0A" by the same
            // digit-count scheme. A character other than 0 or 1 throws out of the method, because
            // there is no try here.
            int dec = Convert.ToInt32(inputdata, 2);
            string aa = string.Format("{0:X2}", dec);
            string DecToHex;
            int bb = aa.Length;


            if (bb.ToString() == "3")
            {
                DecToHex = "0" + string.Format("{0:X2}", dec).Substring(0, 1) + string.Format("{0:X2}", dec).Substring(1, 2);
            }
            else
            {
                bb = aa.Length;
                if (bb.ToString() == "2")
                {
                    DecToHex = "00" + " " + string.Format("{0:X2}", dec);
                }
                else
                {
                    bb = aa.Length;
                    if (bb.ToString() == "1")
                    {
                        DecToHex = "00" + " " + "0" + string.Format("{0:X2}", dec);
                    }
                    else
                    {
                        DecToHex = string.Format("{0:X2}", dec).Substring(0, 2) + " " + string.Format("{0:X2}", dec).Substring(2, 2);

                    }
                }
                

            }
           
            ComTx(moduleAddress +" 10 01 5D 00 02 04" + DecToHex, com);
            // Uses a single 200 ms wait; the reply is dumped unchecked with a "GroupCon:" label.
            Dellay(200);
            int n = com.BytesToRead;        //the number of recive bytes
            byte[] buffer = new byte[n];    //cretre byte array according to the number of bytes to read
            com.Read(buffer, 0, n);         //read
            string str = "GroupCon:";    //turn bytes to strings

            foreach (byte b in buffer)
            {
                str = str + b.ToString("X2") + " ";     //X2 upper,x2 lower



            }


            return_res.Add(str + "\r\n");
            return return_res;

        }


        public List<string> Groupcontrol(string inputdata,string selectDevice,SerialPort com, string moduleAddress)           
        {
            // Joins selectDevice and inputdata into one bit string and sends its first 64 bits as
            // four registers starting at 0x015D (function 10, count 4, byte count 8). The reply is
            // then checked by CRC and function code, as in SettingsingleUploadParameter, and a
            // single success or fail entry is returned.
            List<string> return_res = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();


            // The selectDevice bits come first. The combined text needs at least 64 characters of
            // 0 and 1; otherwise Substring or the base-2 parse throws before the try, and the
            // exception leaves the method. Characters after the 64th are ignored.
            string data = selectDevice + inputdata;

            // Each 16-character slice becomes one register. Convert.ToInt16 in base 2 reads a
            // leading 1 as the sign bit, and X4 prints the 16-bit pattern; for example,
            // "1000000000000001" gives -32767, printed as "8001".
            short dec = Convert.ToInt16(data.Substring(0, 16), 2);

            String dec_to_hex = dec.ToString("X4");
            dec = Convert.ToInt16(data.Substring(16, 16), 2);

            String dec_to_hex1 = dec.ToString("X4");
            dec = Convert.ToInt16(data.Substring(32, 16), 2);

            String dec_to_hex2 = dec.ToString("X4");
            dec = Convert.ToInt16(data.Substring(48, 16), 2);

            String dec_to_hex3 = dec.ToString("X4");
            // The four groups are joined without spaces into 16 hex digits, which is 8 bytes.
            String dec_to_hex_data = dec_to_hex + "" + dec_to_hex1 + "" + dec_to_hex2 + "" + dec_to_hex3;
            ComTx(moduleAddress+" 10 01 5D 00 04 08 " + dec_to_hex_data, com);

            try
            {
                // Polls up to 20 times, 100 ms apart (about 2 s), for at least 6 bytes. The first
                // poll happens right after sending, with no wait before it.
                int c = 0;
                for (int i = 0; i < 20; i++)
                {
                    c = com.BytesToRead;
                    if (c >= 6)
                    {
                        break;
                    }
                    Dellay(100);
                }

                byte[] buffer_total = new byte[c];                      //存储数据        
                byte[] buffer = new byte[c - 2];                        //检测数据
                com.Read(buffer_total, 0, buffer_total.Length);         //读取收到的数据，保存到buffer_total中


                buffer = buffer_total.Skip(0).Take(buffer_total.Length - 2).ToArray();     //去掉2位CRC

                string s = "";                                                          //以下为本子项发送数据验证程序
                foreach (byte b in buffer_total)
                {
                    s = s + b.ToString("X2") + " ";
                }
                // Reads the received CRC and the function code from the reply text, the same way
                // as in SettingsingleUploadParameter.
                string crc_rx = s.Replace(" ", "").Substring(s.Replace(" ", "").Length - 4, 4);                 //获取接收的CRC
                string address_rx = s.Replace(" ", "").Substring(2, 2);                                         //获取接收的功能码

                string crc_cal = BitConverter.ToInt16(CRC16(buffer).Reverse().ToArray(), 0).ToString("X4");  //计算CRC


                if (crc_rx == crc_cal)                                                                  //比较CRC是否一致
                {
                    if (address_rx != "90" && address_rx != "86" && address_rx != "83" && address_rx != "83")           //判断功能码是否正确
                    {
                        return_res.Add("function_type:success:Rx:" + s);
                    }
                    else
                    {
                        return_res.Add("fail:Rx:" + s);
                        return return_res;
                    }
                }
                else
                {
                    return_res.Add("fail:Rx:" + s);
                    return return_res;
                }

            }
            catch(Exception)
            {
                // Any exception during reading or checking, including a reply under 2 bytes,
                // yields just "fail" with no detail.
                return_res.Add("fail");
                return return_res;
            }
           
            return return_res;


        }
        //子项配置
        public List<string> Groupcontrolinterval(string inputdata, SerialPort com,string moduleAddress)        
        {
            // Writes one integer to register 0x0161 with function 06 and checks the reply. The
            // value is formatted straight to four hex digits; for example, 30 gives "001E". This
            // method rejects replies under 6 bytes before reading them and has no try, so a parse
            // error on inputdata propagates.
            List<string> return_res = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();

            string Timereconect_str = string.Format("{0:X4}", Int32.Parse(inputdata));
            ComTx(moduleAddress +" 06 01 61 " + Timereconect_str, com);
            int c=0;

            // Waits 800 ms, then polls up to 10 times, 800 ms apart (about 8.8 s at most),
            // stopping at 6 or more bytes.
            Dellay(800);

            for (int i = 0; i < 10; i++)
            {
                c = com.BytesToRead;
                if (c >= 6)
                {
                    break;
                }
                Dellay(800);
            }
            // Fewer than 6 bytes after all polls counts as no reply, and the port is left unread.
            if (c < 6)
            {
                return_res.Add("fail");
                return return_res;
            }

            byte[] buffer_total = new byte[c];                      //存储数据        
            byte[] buffer = new byte[c - 2];                        //检测数据
            com.Read(buffer_total, 0, buffer_total.Length);         //读取收到的数据，保存到buffer_total中


            buffer = buffer_total.Skip(0).Take(buffer_total.Length - 2).ToArray();     //去掉2位CRC

            string s = "";                                                          //以下为本子项发送数据验证程序
            foreach (byte b in buffer_total)
            {
                s = s + b.ToString("X2") + " ";
            }
            string crc_rx = s.Replace(" ", "").Substring(s.Replace(" ", "").Length - 4, 4);                 //获取接收的CRC
            string address_rx = s.Replace(" ", "").Substring(2, 2);                                         //获取接收的功能码

            string crc_cal = BitConverter.ToInt16(CRC16(buffer).Reverse().ToArray(), 0).ToString("X4");  //计算CRC


            // Applies the same CRC and function-code check as SettingsingleUploadParameter; each
            // branch returns from here.
            if (crc_rx == crc_cal)                                                                  //比较CRC是否一致
            {
                if (address_rx != "90" && address_rx != "86" && address_rx != "83" && address_rx != "83")           //判断功能码是否正确
                {
                    return_res.Add("function_type:success:Rx:" + s);
                    return return_res;
                }
                else
                {
                    return_res.Add("fail:Rx:" + s);
                    return return_res;
                }
            }
            else
            {
                return_res.Add("fail:Rx:" + s);
                return return_res;
            }


        }
        public  List<string> SettingCloudParameter(string WIFIname, string WIFIpassword,string MQTTname, string user, string password, string MQTTport, string Qos, SerialPort com, string moduleAddress)
        {
            // Writes WIFIname as 30 bytes of text to 15 registers starting at 0x0248 (function 10,
            // count 0F, byte count 1E). It returns the reply hex after a fixed 200 ms wait.
            List<string> return_res = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
           
            char[] charArr = WIFIname.ToCharArray();//把字符串拆分成单个字符集合
            List<string> upperlist = new List<string>();//定义list用于存储从字符串拆分后的字符的ASCII而后转化成的十六进制字符
            foreach (char c in charArr)
            {

                // Each character becomes its character code in two-digit hex followed by a space;
                // for example, "ab" gives "61 62 ".
                int call= Convert.ToInt32(c);
                string abc = string.Format("{0:X2}", call);
                upperlist.Add(abc+" ");

            }
            string WIFIname_data = "";
            // A name longer than 30 characters is rejected with a dialog before anything is sent.
            // Shorter names are padded with "00 " to exactly 30 entries, matching the byte count
            // 1E in the frame; for example, "ab" gets 28 zero bytes.
            if (upperlist.Count > 30)
            {
                MessageBox.Show("输入长度超过！");
                return_res.Add("数据过长");
                return return_res;
            }
            while (upperlist.Count < 30) upperlist.Add("00 ");
            foreach (var a in upperlist)
            {
                WIFIname_data = WIFIname_data + a;
            };//把整个list集合转化为string类型
    
            ComTx(moduleAddress +" 10 02 48 00 0F 1E" + WIFIname_data, com);
            // Uses a single 200 ms wait; the reply is dumped unchecked with a "WIFIname:" label.
            Dellay(200);
            int n = com.BytesToRead;        //the number of recive bytes
            byte[] buffer = new byte[n];    //cretre byte array according to the number of bytes to read
            com.Read(buffer, 0, n);         //read
            string str = "WIFIname:";    //turn bytes to strings
            foreach (byte b in buffer)
            {
                str = str + b.ToString("X2") + " ";     //X2 upper,x2 lower
            }
            return_res.Add(str + "\r\n");
            return return_res;

        }
    }

} 
