using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Net.Security;
using CCWin;

namespace CommunicateDLL
{
    public partial class Class_UEM5Z1_TCP
    {
        public List<string> SettingSystemParameter(string function_type, string data, string address, SslStream sslStream)
        {
            List<string> list = new List<string>();
            string MBAP_Command = "00 00 00 00 00 09 ";
            string Command = string.Empty;
            string value_int16 = string.Format("{0:X4}", ushort.Parse(data));   //Dec to HEX
            switch (function_type)
            {
                case "额定电压":
                    Command = MBAP_Command + address + "10 02 05 00 01 02 " + value_int16;
                    byte[] Tx1 = StrToHexByte(Command);
                    sslStream.Write(Tx1);
                    break;
                case "额定电流":
                    Command = MBAP_Command + address + "70 02 07 00 01 02 " + value_int16;
                    byte[] Tx2 = StrToHexByte(Command);
                    sslStream.Write(Tx2);
                    sslStream.Flush();
                    break;
                case "额定漏电电流":
                    Command = MBAP_Command + address + "10 02 04 00 01 02 " + value_int16;
                    byte[] Tx3 = StrToHexByte(Command);
                    sslStream.Write(Tx3);
                    break;
                case "壳架电流":
                    Command = MBAP_Command + address + "10 02 68 00 01 02 " + value_int16;
                    byte[] Tx4 = StrToHexByte(Command);
                    sslStream.Write(Tx4);
                    break;
                default:
                    break;

            }
            try
            {
                int length = Command.Length;
                Dellay(300);
                byte[] temp = new byte[12];
                sslStream.Read(temp, 0, temp.Length);
                byte[] Rx = temp.Skip(6).Take(temp.Length).ToArray();
                string receive = "";
                foreach (byte bt in Rx)
                {
                    receive = receive + bt.ToString("X2") + " ";
                }
                list.Add("Rx:" + receive);
                if ((Rx[1] != 0x10) && (Rx[1] != 0x70))
                {
                    MessageBoxEx.Show("receive data incorrect,retry.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    byte[] temp2 = new byte[200];
                    sslStream.Read(temp2, 0, temp2.Length);
                    return null;
                }
                if(temp[5] != 6)
                {
                    MessageBoxEx.Show("receive data incorrect,retry.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    byte[] temp2 = new byte[200];
                    sslStream.Read(temp2, 0, temp2.Length);
                    return null;
                }
            }
            catch (Exception ex)
            {
                list.Add(ex.Message);
            }
            list.Add("Tx:" + function_type + ":" + Command);
            return list;
        }


        public List<string> SettingProtectParameter(string function_type, string action_Value, ushort alarm_Value, string action_Time, string processing_Mode, string address, SslStream sslStream, NetworkStream mystream)
        {
            List<string> list = new List<string>();
            byte[] temp = new byte[1];
            byte[] MBAP_Command = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 15 };
            byte[] tx = new byte[15];
            if ((function_type == "瞬时保护") || (function_type == "马保缺相保护") || (function_type == "相序保护") || (function_type == "过流堵转保护") || (function_type == "接地保护"))
            {
                MBAP_Command = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 11 };
                tx = new byte[11];
            }
            else if ((function_type == "中性线保护") || (function_type == "VDS保护") || (function_type == "额定电流Ie") || (function_type == "马保过载保护") || (function_type == "起动超时保护"))
            {
                MBAP_Command = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 9 };
                tx = new byte[9];
            }


            tx[0] = Convert.ToByte(address, 16);
            tx[1] = Convert.ToByte("10", 16);
            byte time = 0;
            byte action2 = 0;
            switch (function_type)
            {
                case "VDS保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("89", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("01", 16);
                    tx[6] = Convert.ToByte("02", 16);
                    Byte[] tx100 = BitConverter.GetBytes(Convert.ToUInt16(alarm_Value));
                    tx[7] = tx100[1];
                    tx[8] = tx100[0];
                    break;
                case "中性线保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("2F", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("01", 16);
                    tx[6] = Convert.ToByte("02", 16);
                    switch (action_Value)
                    {
                        case "OFF":
                            time = 0;
                            break;
                        case "0.5":
                            time = 1;
                            break;
                        case "0.6":
                            time = 2;
                            break;
                        case "0.8":
                            time = 3;
                            break;
                        case "1.0":
                            time = 4;
                            break;
                        case "任意值":
                            Guid guid = Guid.NewGuid();
                            time = Convert.ToByte(new Random(guid.GetHashCode()).Next(5, 100));
                            break;
                        default:
                            time = 0;
                            break;
                    }
                    tx[7] = 0x00;
                    tx[8] = time;
                    break;
                case "接地保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("C9", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("02", 16);
                    tx[6] = Convert.ToByte("04", 16);
                    tx[7] = 0x00;
                    tx[8] = (byte)int.Parse(action_Value);

                    int a = 0;
                    switch (action_Time)
                    {
                        case "0.5秒":
                            a = 1;
                            break;
                        case "1秒":
                            a = 2;
                            break;
                        case "2秒":
                            a = 3;
                            break;
                        case "5秒":
                            a = 4;
                            break;
                        case "10秒":
                            a = 5;
                            break;

                    }

                    Byte[] ch3 = BitConverter.GetBytes(a);
                    tx[9] = ch3[1];
                    tx[10] = ch3[0];
                    break;
                case "欠压保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("31", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("04", 16);
                    tx[6] = Convert.ToByte("08", 16);
                    Byte[] ch4 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Value)));
                    tx[7] = ch4[1];
                    tx[8] = ch4[0];
                    byte[] cv1 = BitConverter.GetBytes(alarm_Value);
                    tx[9] = cv1[1];
                    tx[10] = cv1[0];
                    Byte[] ch5 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Time)));
                    tx[11] = ch5[1];
                    tx[12] = ch5[0];
                    switch (processing_Mode)
                    {
                        case "不处理":
                            tx[13] = 0x00;
                            tx[14] = 0x00;
                            break;
                        case "报警":
                            tx[13] = 0x00;
                            tx[14] = 0x01;
                            break;
                        case "脱扣":
                            tx[13] = 0x00;
                            tx[14] = 0x02;
                            break;
                        case "报警+脱扣":
                            tx[13] = 0x00;
                            tx[14] = 0x03;
                            break;
                        case "任意值":
                            tx[13] = 0x00;
                            Guid guid2 = Guid.NewGuid();
                            byte a3 = (byte)new Random(guid2.GetHashCode()).Next(4, 100);
                            tx[14] = (byte)a3;
                            break;
                        default:
                            tx[13] = 0x00;
                            tx[14] = 0x00;
                            break;
                    }
                    break;
                case "温度保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("2B", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("04", 16);
                    tx[6] = Convert.ToByte("08", 16);
                    Byte[] ch12 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Value)));
                    tx[7] = ch12[1];
                    tx[8] = ch12[0];

                    Byte[] ch13 = BitConverter.GetBytes(alarm_Value);
                    tx[9] = ch13[1];
                    tx[10] = ch13[0];

                    Byte[] ch14 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Time)));
                    tx[11] = ch14[1];
                    tx[12] = ch14[0];
                    switch (processing_Mode)
                    {
                        case "不处理":
                            tx[13] = 0x00;
                            tx[14] = 0x00;
                            break;
                        case "报警":
                            tx[13] = 0x00;
                            tx[14] = 0x01;
                            break;
                        case "脱扣":
                            tx[13] = 0x00;
                            tx[14] = 0x02;
                            break;
                        case "报警+脱扣":
                            tx[13] = 0x00;
                            tx[14] = 0x03;
                            break;
                        case "任意值":
                            tx[13] = 0x00;
                            Guid guid1 = Guid.NewGuid();
                            byte a2 = (byte)new Random(guid1.GetHashCode()).Next(4, 100);
                            tx[14] = (byte)a2;
                            break;
                        default:
                            tx[13] = 0x00;
                            tx[14] = 0x00;
                            break;
                    }

                    break;
                case "相序保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("C3", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("02", 16);
                    tx[6] = Convert.ToByte("04", 16);
                    tx[7] = Convert.ToByte("00", 16);

                    switch (action_Value)
                    {
                        case "关闭":
                            tx[8] = Convert.ToByte("00", 16);
                            break;
                        case "开启":
                            tx[8] = Convert.ToByte("01", 16);
                            break;
                    }
                    Byte[] ch15 = BitConverter.GetBytes(int.Parse(action_Time));
                    tx[9] = ch15[1];
                    tx[10] = ch15[0];
                    break;
                case "瞬时保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("29", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("02", 16);
                    tx[6] = Convert.ToByte("04", 16);
                    tx[7] = Convert.ToByte("00", 16);
                    if (action_Value.ToString() == "任意值")
                    {
                        Guid guid = Guid.NewGuid();
                        byte a2 = (byte)new Random(guid.GetHashCode()).Next(13, 100);
                        tx[8] = (byte)a2;
                    }
                    else
                    {
                        tx[8] = (byte)int.Parse(action_Value);
                    }

                    switch (processing_Mode)
                    {
                        case "不处理":
                            tx[9] = 0x00;
                            tx[10] = 0x00;
                            break;
                        case "脱扣":
                            tx[9] = 0x00;
                            tx[10] = 0x02;
                            break;
                        case "任意值":
                            tx[9] = 0x00;
                            Guid guid1 = Guid.NewGuid();
                            byte a2 = (byte)new Random(guid1.GetHashCode()).Next(4, 100);
                            tx[10] = (byte)a2;
                            break;
                        default:
                            tx[9] = 0x00;
                            tx[10] = 0x02;
                            break;
                    }
                    break;
                case "短路短延时保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("25", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("04", 16);
                    tx[6] = Convert.ToByte("08", 16);

                    tx[7] = Convert.ToByte("00", 16);

                    if (action_Value.ToString() == "任意值")
                    {
                        Guid guid = Guid.NewGuid();
                        byte a2 = (byte)new Random(guid.GetHashCode()).Next(9, 100);
                        tx[8] = (byte)a2;
                    }
                    else
                    {
                        tx[8] = (byte)int.Parse(action_Value);
                    }

                    Byte[] ch16 = BitConverter.GetBytes(alarm_Value);
                    tx[9] = ch16[1];
                    tx[10] = ch16[0];

                    switch (action_Time)
                    {
                        case "0.1秒":
                            time = 1;
                            break;
                        case "0.2秒":
                            time = 2;
                            break;
                        case "0.3秒":
                            time = 3;
                            break;
                        case "任意值":
                            Guid guid1 = Guid.NewGuid();
                            time = (byte)new Random(guid1.GetHashCode()).Next(4, 100);
                            break;
                    }
                    tx[11] = 0x00;
                    tx[12] = time;

                    switch (processing_Mode)
                    {
                        case "不处理":
                            tx[13] = 0x00;
                            tx[14] = 0x00;
                            break;
                        case "报警":
                            tx[13] = 0x00;
                            tx[14] = 0x01;
                            break;
                        case "脱扣":
                            tx[13] = 0x00;
                            tx[14] = 0x02;
                            break;
                        case "报警+脱扣":
                            tx[13] = 0x00;
                            tx[14] = 0x03;
                            break;
                        case "任意值":
                            tx[13] = 0x00;
                            Guid guid2 = Guid.NewGuid();
                            byte a3 = (byte)new Random(guid2.GetHashCode()).Next(4, 100);
                            tx[14] = (byte)a3;
                            break;
                        default:
                            tx[13] = 0x00;
                            tx[14] = 0x00;
                            break;
                    }
                    break;
                case "缺相保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("39", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("04", 16);
                    tx[6] = Convert.ToByte("08", 16);

                    Byte[] ch17 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Value)));
                    tx[7] = ch17[1];
                    tx[8] = ch17[0];

                    Byte[] ch18 = BitConverter.GetBytes(alarm_Value);
                    tx[9] = ch18[1];
                    tx[10] = ch18[0];

                    Byte[] ch19 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Time)));
                    tx[11] = ch19[1];
                    tx[12] = ch19[0];
                    switch (processing_Mode)
                    {
                        case "不处理":
                            tx[13] = 0x00;
                            tx[14] = 0x00;
                            break;
                        case "报警":
                            tx[13] = 0x00;
                            tx[14] = 0x01;
                            break;
                        case "脱扣":
                            tx[13] = 0x00;
                            tx[14] = 0x02;
                            break;
                        case "报警+脱扣":
                            tx[13] = 0x00;
                            tx[14] = 0x03;
                            break;
                        case "任意值":
                            tx[13] = 0x00;
                            Guid guid2 = Guid.NewGuid();
                            byte a3 = (byte)new Random(guid2.GetHashCode()).Next(4, 100);
                            tx[14] = (byte)a3;
                            break;
                        default:
                            tx[13] = 0x00;
                            tx[14] = 0x00;
                            break;
                    }
                    break;
                case "起动超时保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("C1", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("01", 16);
                    tx[6] = Convert.ToByte("02", 16);
                    tx[7] = Convert.ToByte("00", 16);
                    if (action_Value.ToString() == "任意值")
                    {
                        Guid guid = Guid.NewGuid();
                        byte a2 = (byte)new Random(guid.GetHashCode()).Next(13, 100);
                        tx[8] = (byte)a2;
                    }
                    else
                    {
                        tx[8] = (byte)int.Parse(action_Value);
                    }
                    break;
                case "过压保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("35", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("04", 16);
                    tx[6] = Convert.ToByte("08", 16);

                    Byte[] ch20 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Value)));
                    tx[7] = ch20[1];
                    tx[8] = ch20[0];

                    Byte[] ch21 = BitConverter.GetBytes(alarm_Value);
                    tx[9] = ch21[1];
                    tx[10] = ch21[0];

                    Byte[] ch22 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Time)));
                    tx[11] = ch22[1];
                    tx[12] = ch22[0];
                    switch (processing_Mode)
                    {
                        case "不处理":
                            tx[13] = 0x00;
                            tx[14] = 0x00;
                            break;
                        case "报警":
                            tx[13] = 0x00;
                            tx[14] = 0x01;
                            break;
                        case "脱扣":
                            tx[13] = 0x00;
                            tx[14] = 0x02;
                            break;
                        case "报警+脱扣":
                            tx[13] = 0x00;
                            tx[14] = 0x03;
                            break;
                        case "任意值":
                            tx[13] = 0x00;
                            Guid guid2 = Guid.NewGuid();
                            byte a3 = (byte)new Random(guid2.GetHashCode()).Next(4, 100);
                            tx[14] = (byte)a3;
                            break;
                        default:
                            tx[13] = 0x00;
                            tx[14] = 0x00;
                            break;
                    }
                    break;
                case "过流堵转保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("C5", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("02", 16);
                    tx[6] = Convert.ToByte("04", 16);
                    tx[7] = Convert.ToByte("00", 16);
                    if (action_Value.ToString() == "任意值")
                    {
                        Guid guid = Guid.NewGuid();
                        byte a2 = (byte)new Random(guid.GetHashCode()).Next(7, 100);
                        tx[8] = (byte)a2;
                    }
                    else
                    {
                        tx[8] = (byte)int.Parse(action_Value);
                    }
                    Byte[] ch23 = BitConverter.GetBytes((int)Math.Round(float.Parse(action_Time) * 10.0));
                    tx[9] = ch23[1];
                    tx[10] = ch23[0];
                    break;
                case "过载保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("21", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("04", 16);
                    tx[6] = Convert.ToByte("08", 16);
                    switch (action_Value)
                    {
                        case "100":
                            time = 1;
                            break;
                        case "125":
                            time = 2;
                            break;
                        case "140":
                            time = 3;
                            break;
                        case "160":
                            time = 4;
                            break;
                        case "180":
                            time = 5;
                            break;
                        case "200":
                            time = 6;
                            break;
                        case "225":
                            time = 7;
                            break;
                        case "250":
                            time = 8;
                            break;
                        case "任意值":
                            Guid guid = Guid.NewGuid();
                            time = (byte)new Random(guid.GetHashCode()).Next(9, 100);
                            break;
                        default:
                            time = 0;
                            break;
                    }
                    tx[7] = 0x00;
                    tx[8] = time;
                    Byte[] ch24 = BitConverter.GetBytes(alarm_Value);
                    tx[9] = ch24[1];
                    tx[10] = ch24[0];
                    switch (action_Time)
                    {
                        case "12秒":
                            action2 = 1;
                            break;
                        case "36秒":
                            action2 = 2;
                            break;
                        case "60秒":
                            action2 = 3;
                            break;
                        case "80秒":
                            action2 = 4;
                            break;
                        case "100秒":
                            action2 = 5;
                            break;
                        case "任意值":
                            Guid guid1 = Guid.NewGuid();
                            action2 = (byte)new Random(guid1.GetHashCode()).Next(6, 100);
                            break;
                        default:
                            if (action_Time == "OFF")
                            {
                                action2 = 0;
                            }
                            break;

                    }
                    tx[11] = 0x00;
                    tx[12] = action2;
                    switch (processing_Mode)
                    {
                        case "不处理":
                            tx[13] = 0x00;
                            tx[14] = 0x00;
                            break;
                        case "报警":
                            tx[13] = 0x00;
                            tx[14] = 0x01;
                            break;
                        case "脱扣":
                            tx[13] = 0x00;
                            tx[14] = 0x02;
                            break;
                        case "报警+脱扣":
                            tx[13] = 0x00;
                            tx[14] = 0x03;
                            break;
                        case "任意值":
                            tx[13] = 0x00;
                            Guid guid3 = Guid.NewGuid();
                            byte a4 = (byte)new Random(guid3.GetHashCode()).Next(4, 100);
                            tx[14] = (byte)a4;
                            break;
                        default:
                            tx[13] = 0x00;
                            tx[14] = 0x00;
                            break;
                    }
                    break;
                case "额定电流Ie":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("C0", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("01", 16);
                    tx[6] = Convert.ToByte("02", 16);
                    Byte[] ch25 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Value)));
                    tx[7] = ch25[1];
                    tx[8] = ch25[0];
                    break;
                case "马保缺相保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("C7", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("02", 16);
                    tx[6] = Convert.ToByte("04", 16);
                    tx[7] = Convert.ToByte("00", 16);
                    if (action_Value.ToString() == "任意值")
                    {
                        Guid guid = Guid.NewGuid();
                        byte a2 = (byte)new Random(guid.GetHashCode()).Next(7, 100);
                        tx[8] = (byte)a2;
                    }
                    else
                    {
                        tx[8] = (byte)int.Parse(action_Value);
                    }
                    Byte[] ch26 = BitConverter.GetBytes((int)Math.Round(float.Parse(action_Time) * 10.0));
                    tx[9] = ch26[1];
                    tx[10] = ch26[0];
                    break;

                case "马保过载保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("C2", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("01", 16);
                    tx[6] = Convert.ToByte("02", 16);
                    tx[7] = Convert.ToByte("00", 16);
                    if (action_Value.ToString() == "任意值")
                    {
                        Guid guid = Guid.NewGuid();
                        byte a2 = (byte)new Random(guid.GetHashCode()).Next(6, 100);
                        tx[8] = (byte)a2;
                    }
                    else
                    {
                        switch (action_Value)
                        {
                            case "off":
                                tx[8] = 0x00;
                                break;
                            case "10A":
                                tx[8] = 0x01;
                                break;
                            case "10":
                                tx[8] = 0x02;
                                break;
                            case "20":
                                tx[8] = 0x03;
                                break;
                            case "30":
                                tx[8] = 0x04;
                                break;
                        }
                    }
                    break;
                default:
                    break;
            }
            StringBuilder builder = new StringBuilder();
            byte[] Tx = MBAP_Command.Concat(tx).ToArray();
            foreach (byte b in Tx)
            {
                builder.Append(b.ToString("X2") + " ");
            }

            list.Add("TX:" + builder.ToString());
            sslStream.Write(Tx, 0, Tx.Length);
            try
            {
                string receive = builder.ToString().Replace(" ", "");
                int length = receive.Length;
                UInt16 transaction =Convert.ToUInt16( receive.Substring(20, 2) + receive.Substring(22, 2),16);
                Dellay(300);
                byte[] temp2 = new byte[12];
                sslStream.Read(temp2, 0, temp2.Length);
                byte[] Rx = temp2.Skip(6).Take(temp2.Length).ToArray();
                byte[] Rx2 = temp2.Skip(5).Take(temp2.Length).ToArray();
                if ((Rx2[0] == 3) && (Rx2[3] == 11))//收到异常码
                {
                    list.Add("Lost UEM5Z1");
                    return list;
                }
                string receive2 = "";
                foreach (byte bt2 in Rx)
                {
                    receive2 = receive2 + bt2.ToString("X2") + " ";
                }
                if (receive2.Replace(" ", "") != list[0].Replace(" ", "").Substring(15,12))
                {
                    list.Add("fail:Rx:" + receive2);
                    sslStream.Flush();  
                    while (mystream.DataAvailable)
                    {
                        sslStream.Read(temp, 0, temp.Length);
                    }
                    return null;
                }
                list.Add("success:Rx:" + receive2);

            }
            catch (Exception)
            {
                list.Add("Receive error，retry！");
                sslStream.Flush();
                while (mystream.DataAvailable)
                {
                    sslStream.Read(temp, 0, temp.Length);
                }
                return null;
            }

            return list;
        }
    }
}
