/*
 * Builds one Modbus RTU write-multiple-registers request (function 0x10) for a chosen protection
 * setting of the addressed device, sends it on the given serial port and checks the reply.
 * SettingProtecParameter picks the frame size and register block from function_type and encodes
 * the string arguments as register values. It then has Modbus_LRC append a CRC-16 and writes the
 * frame. It reads at least eight reply bytes and compares them with the echo a 0x10 request should
 * produce, rebuilt from the first six request bytes plus their CRC. The returned list logs the
 * sent bytes and either the reply or an exception message, and a mismatching reply makes the
 * method return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using HslCommunication.ModBus;

namespace CommunicateDLL
{
    /// <summary>
    /// Keeps no fields, so each call builds and sends its frame on its own. SerialPort.Write throws
    /// if the caller has not opened the port.
    /// </summary>
    public class Class_UEM5Z1_RS485
    {

        /// <summary>
        /// Returns a log list that starts with a "TX:" entry and then holds either "success:Rx:"
        /// with the reply bytes or a read exception message. It returns null when eight reply bytes
        /// arrive but differ from the expected echo. Parse and conversion errors from the argument
        /// strings occur before the try block, so they reach the caller instead of the list, as do
        /// errors from the write.
        /// </summary>
        public List<string> SettingProtecParameter(ModbusRtu modbusrtu_struct, SerialPort serialport, string function_type, string action_Value, ushort alarm_Value, string action_Time, string processing_Mode, byte address)
        {
            List<string> list = new List<string>();
            byte[] Tx;
            // Default size 15 is 7 header bytes plus 8 data bytes, i.e. four registers. A
            // function_type that matches no case keeps 15 bytes with only the address and function
            // code set, and that frame is still sent.
            byte[] tx = new byte[15];
            // Each name listed here writes two registers in its case below, so the frame needs 4
            // data bytes.
            if ((function_type == "瞬时保护") || (function_type == "马保缺相保护") || (function_type == "相序保护") || (function_type == "过流堵转保护") || (function_type == "接地保护"))
            {
                tx = new byte[11];
            }
            else if ((function_type == "中性线保护") || (function_type == "VDS保护") || (function_type == "额定电流Ie") || (function_type == "马保过载保护") || (function_type == "起动超时保护"))
            {
                // These cases write a single register, so 2 data bytes follow the header.
                tx = new byte[9];
            }

            // Byte 0 is the slave address and byte 1 the function code 0x10. In every case, bytes
            // 2–3 hold the starting register (high, low), 4–5 the register count, and 6 the byte
            // count, which is twice the register count.
            tx[0] = Convert.ToByte(address);
            tx[1] = Convert.ToByte("10", 16);
            byte action;
            // action2 starts at 0, so a time string that matches no case and is not OFF still
            // sends 0.
            byte action2 = 0;
            switch (function_type)
            {
                case "VDS保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("89", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("01", 16);
                    tx[6] = Convert.ToByte("02", 16);
                    // BitConverter returns bytes in host order, so on a little-endian host index 0
                    // is the low byte. Writing [1] then [0] puts the register high byte first, as
                    // Modbus expects, and every multi-byte value below uses the same swap.
                    Byte[] bt4 = BitConverter.GetBytes(Convert.ToUInt16(alarm_Value));
                    tx[7] = bt4[1];
                    tx[8] = bt4[0];
                    break;
                case "中性线保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("2F", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("01", 16);
                    tx[6] = Convert.ToByte("02", 16);
                    // Maps the displayed threshold to codes 0–4 in the order listed. Unknown text
                    // falls back to 0, the same code as OFF.
                    switch (action_Value)
                    {
                        case "OFF":
                            action = 0;
                            break;
                        case "0.5":
                            action = 1;
                            break;
                        case "0.6":
                            action = 2;
                            break;
                        case "0.8":
                            action = 3;
                            break;
                        case "1.0":
                            action = 4;
                            break;
                        case "任意值":
                            // 任意值 draws a code from 5 to 99, past the largest listed code 4. Each
                            // draw uses a new Random seeded from a fresh Guid's hash, so calls in
                            // quick succession do not repeat the same default time-based seed.
                            Guid guid = Guid.NewGuid();
                            action = Convert.ToByte(new Random(guid.GetHashCode()).Next(5, 100));
                            break;
                        default:
                            action = 0;
                            break;
                    }
                    // The single register carries the code in its low byte, with the high byte
                    // fixed at 0.
                    tx[7] = 0x00;
                    tx[8] = action;
                    break;
                case "接地保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("C9", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("02", 16);
                    tx[6] = Convert.ToByte("04", 16);
                    tx[7] = 0x00;
                    // action_Value must parse as an int. The byte cast keeps only the low eight
                    // bits in the default unchecked context, so 300 is sent as 44.
                    tx[8] = (byte)int.Parse(action_Value);
                    int time3 = 0;
                    // Time text maps to codes 1–5, while OFF and any unlisted text both leave 0.
                    // For example, "2秒" gives 3, sent as 0x00 0x03.
                    switch (action_Time)
                    {
                        case "0.5秒":
                            time3 = 1;
                            break;
                        case "1秒":
                            time3 = 2;
                            break;
                        case "2秒":
                            time3 = 3;
                            break;
                        case "5秒":
                            time3 = 4;
                            break;
                        case "10秒":
                            time3 = 5;
                            break;
                        default:
                            if (action_Time == "OFF")
                            {
                                time3 = 0;
                            }
                            break;

                    }
                    // time3 is an int, so GetBytes yields four bytes and only the low two are
                    // sent.
                    Byte[] time3_temp = BitConverter.GetBytes(time3);
                    tx[9] = time3_temp[1];
                    tx[10] = time3_temp[0];
                    break;
                // Four registers starting at 0x0231 hold action value, alarm value, action time
                // and processing mode, in that order.
                case "欠压保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("31", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("04", 16);
                    tx[6] = Convert.ToByte("08", 16);
                    // Convert.ToUInt16 throws OverflowException outside 0–65535. For example,
                    // "380" becomes 0x017C and is sent as 0x01 0x7C.
                    Byte[] bt1 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Value)));
                    tx[7] = bt1[1];
                    tx[8] = bt1[0];
                    ushort temp2 = Convert.ToUInt16(alarm_Value);
                    Byte[] bt2 = BitConverter.GetBytes(temp2);
                    tx[9] = bt2[1];
                    tx[10] = bt2[0];
                    Byte[] bt3 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Time)));
                    tx[11] = bt3[1];
                    tx[12] = bt3[0];
                    // Mode text maps to 0–3 in the order listed, 任意值 sends a random 4–99, and
                    // unknown text sends 0.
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
                // Uses the same four-register layout as 欠压保护, starting at register 0x022B. Here
                // alarm_Value goes to GetBytes directly because it is already a ushort.
                case "温度保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("2B", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("04", 16);
                    tx[6] = Convert.ToByte("08", 16);
                    Byte[] bt = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Value)));
                    tx[7] = bt[1];
                    tx[8] = bt[0];
                    Byte[] tx3 = BitConverter.GetBytes(alarm_Value);
                    tx[9] = tx3[1];
                    tx[10] = tx3[0];
                    Byte[] tx4 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Time)));
                    tx[11] = tx4[1];
                    tx[12] = tx4[0];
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
                            tx[14] = a2;
                            break;
                        default:
                            tx[13] = 0x00;
                            tx[14] = 0x00;
                            break;
                    }

                    break;
                // Two registers starting at 0x02C3: an on/off flag, then a time value.
                case "相序保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("C3", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("02", 16);
                    tx[6] = Convert.ToByte("04", 16);
                    tx[7] = Convert.ToByte("00", 16);

                    // 关闭 sends 0 and 开启 sends 1; any other text defaults to 0.
                    switch (action_Value)
                    {
                        case "关闭":
                            tx[8] = Convert.ToByte("00", 16);
                            break;
                        case "开启":
                            tx[8] = Convert.ToByte("01", 16);
                            break;
                        default:
                            tx[8] = Convert.ToByte("00", 16);
                            break;

                    }
                    // action_Time is parsed as an int and only its low two bytes are sent, so
                    // 70000 would go out as 4464 (0x1170).
                    Byte[] tx5 = BitConverter.GetBytes(int.Parse(action_Time));
                    tx[9] = tx5[1];
                    tx[10] = tx5[0];
                    break;
                // Two registers starting at 0x0229: an action value byte, then a processing mode.
                case "瞬时保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("29", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("02", 16);
                    tx[6] = Convert.ToByte("04", 16);
                    tx[7] = 0x00;
                    // 任意值 gives 13–99, OFF gives 0, and any other text is parsed as an int and
                    // cast to a byte.
                    if (action_Value.ToString() == "任意值")
                    {
                        Guid guid = Guid.NewGuid();
                        byte a2 = (byte)new Random(guid.GetHashCode()).Next(13, 100);
                        tx[8] = a2;
                    }
                    else if (action_Value == "OFF")
                    {
                        tx[8] = Convert.ToByte("00", 16);
                    }
                    else
                    {
                        tx[8] = (byte)int.Parse(action_Value);
                    }

                    // Only two modes are listed here, and unknown text defaults to 2, the 脱扣 code.
                    // The four-register cases default to 0 instead.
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
                            tx[10] = a2;
                            break;
                        default:
                            tx[9] = 0x00;
                            tx[10] = 0x02;
                            break;
                    }
                    break;
                // Four registers starting at 0x0225: action value byte, alarm value, delay code
                // and processing mode.
                case "短路短延时保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("25", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("04", 16);
                    tx[6] = Convert.ToByte("08", 16);

                    tx[7] = 0x00;

                    if (action_Value.ToString() == "任意值")
                    {
                        Guid guid = Guid.NewGuid();
                        byte a2 = (byte)new Random(guid.GetHashCode()).Next(9, 100);
                        tx[8] = a2;
                    }
                    else
                    {
                        tx[8] = (byte)int.Parse(action_Value);
                    }

                    Byte[] tx6 = BitConverter.GetBytes(alarm_Value);
                    tx[9] = tx6[1];
                    tx[10] = tx6[0];

                    // Delay text maps to 1–3 and 任意值 to 4–99. OFF and unlisted text leave action2
                    // at its initial 0.
                    switch (action_Time)
                    {
                        case "0.1秒":
                            action2 = 1;
                            break;
                        case "0.2秒":
                            action2 = 2;
                            break;
                        case "0.3秒":
                            action2 = 3;
                            break;
                        case "任意值":
                            Guid guid1 = Guid.NewGuid();
                            action2 = (byte)new Random(guid1.GetHashCode()).Next(4, 100);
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
                            tx[14] = a4;
                            break;
                        default:
                            tx[13] = 0x00;
                            tx[14] = 0x00;
                            break;
                    }
                    break;
                // Same four-register layout as 欠压保护, starting at register 0x0239.
                case "缺相保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("39", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("04", 16);
                    tx[6] = Convert.ToByte("08", 16);
                    Byte[] tx7 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Value)));
                    tx[7] = tx7[1];
                    tx[8] = tx7[0];
                    Byte[] tx8 = BitConverter.GetBytes(alarm_Value);
                    tx[9] = tx8[1];
                    tx[10] = tx8[0];
                    Byte[] tx9 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Time)));
                    tx[11] = tx9[1];
                    tx[12] = tx9[0];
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
                            Guid guid4 = Guid.NewGuid();
                            byte a5 = (byte)new Random(guid4.GetHashCode()).Next(4, 100);
                            tx[14] = a5;
                            break;
                        default:
                            tx[13] = 0x00;
                            tx[14] = 0x00;
                            break;
                    }
                    break;
                // One register at 0x02C1 with its high byte fixed at 0. The low byte is a random
                // 13–99 for 任意值, or else the parsed value cast to a byte.
                case "起动超时保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("C1", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("01", 16);
                    tx[6] = Convert.ToByte("02", 16);
                    tx[7] = 0x00;
                    if (action_Value.ToString() == "任意值")
                    {
                        Guid guid = Guid.NewGuid();
                        byte a2 = (byte)new Random(guid.GetHashCode()).Next(13, 100);
                        tx[8] = a2;
                    }
                    else
                    {
                        tx[8] = (byte)int.Parse(action_Value);
                    }
                    break;
                // Same four-register layout as 欠压保护, starting at register 0x0235.
                case "过压保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("35", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("04", 16);
                    tx[6] = Convert.ToByte("08", 16);
                    Byte[] tx10 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Value)));
                    tx[7] = tx10[1];
                    tx[8] = tx10[0];
                    Byte[] tx11 = BitConverter.GetBytes(alarm_Value);
                    tx[9] = tx11[1];
                    tx[10] = tx11[0];
                    Byte[] tx12 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Time)));
                    tx[11] = tx12[1];
                    tx[12] = tx12[0];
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
                            tx[14] = a3;
                            break;
                        default:
                            tx[13] = 0x00;
                            tx[14] = 0x00;
                            break;
                    }
                    break;
                // Two registers starting at 0x02C5: an action value byte (random 7–99, 0 for OFF,
                // or parsed), then a scaled time.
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
                        tx[8] = a2;
                    }
                    else if (action_Value.ToString() == "OFF")
                    {
                        tx[8] = Convert.ToByte("00", 16);
                    }
                    else
                    {
                        tx[8] = (byte)int.Parse(action_Value);
                    }
                    // action_Time is parsed as a float, multiplied by 10 and rounded, so "2.5"
                    // becomes 25 and is sent as 0x00 0x19. Math.Round rounds halves to even, so
                    // "0.25" gives 2.5, which becomes 2.
                    Byte[] tx13 = BitConverter.GetBytes((int)Math.Round(float.Parse(action_Time) * 10.0));
                    tx[9] = tx13[1];
                    tx[10] = tx13[0];
                    break;
                // Four registers starting at 0x0221: action code, alarm value, time code and
                // processing mode.
                case "过载保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("21", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("04", 16);
                    tx[6] = Convert.ToByte("08", 16);
                    // Displayed values map to codes 0–8 in the order listed, 任意值 gives 9–99, and
                    // unknown text gives 0.
                    switch (action_Value)
                    {
                        case "OFF":
                            action = 0;
                            break;
                        case "100":
                            action = 1;
                            break;
                        case "125":
                            action = 2;
                            break;
                        case "140":
                            action = 3;
                            break;
                        case "160":
                            action = 4;
                            break;
                        case "180":
                            action = 5;
                            break;
                        case "200":
                            action = 6;
                            break;
                        case "225":
                            action = 7;
                            break;
                        case "250":
                            action = 8;
                            break;
                        case "任意值":
                            Guid guid = Guid.NewGuid();
                            action = (byte)new Random(guid.GetHashCode()).Next(9, 100);
                            break;
                        default:
                            action = 0;
                            break;
                    }
                    tx[7] = 0x00;
                    tx[8] = action;
                    Byte[] tx14 = BitConverter.GetBytes(alarm_Value);
                    tx[9] = tx14[1];
                    tx[10] = tx14[0];
                    // Time text maps to codes 1–5 and 任意值 to 6–99. OFF and unlisted text leave
                    // action2 at 0.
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
                            tx[14] = a4;
                            break;
                        default:
                            tx[13] = 0x00;
                            tx[14] = 0x00;
                            break;
                    }
                    break;
                // Writes the value as one big-endian register at 0x02C0. Values outside 0–65535
                // throw OverflowException.
                case "额定电流Ie":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("C0", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("01", 16);
                    tx[6] = Convert.ToByte("02", 16);
                    Byte[] tx15 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Value)));
                    tx[7] = tx15[1];
                    tx[8] = tx15[0];
                    break;
                // Same two-register layout as 过流堵转保护, starting at 0x02C7, with the same ×10
                // rounding of action_Time.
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
                        tx[8] = a2;
                    }
                    else if (action_Value.ToString() == "OFF")
                    {
                        tx[8] = Convert.ToByte("00", 16);
                    }
                    else
                    {
                        tx[8] = (byte)int.Parse(action_Value);
                    }
                    Byte[] tx16 = BitConverter.GetBytes((int)Math.Round(float.Parse(action_Time) * 10.0));
                    tx[9] = tx16[1];
                    tx[10] = tx16[0];
                    break;

                // One register at 0x02C2 with its high byte fixed at 0.
                case "马保过载保护":
                    tx[2] = Convert.ToByte("02", 16);
                    tx[3] = Convert.ToByte("C2", 16);
                    tx[4] = Convert.ToByte("00", 16);
                    tx[5] = Convert.ToByte("01", 16);
                    tx[6] = Convert.ToByte("02", 16);
                    tx[7] = 0x00;
                    if (action_Value.ToString() == "任意值")
                    {
                        Guid guid = Guid.NewGuid();
                        byte a2 = (byte)new Random(guid.GetHashCode()).Next(6, 100);
                        tx[8] = a2;
                    }
                    else
                    {
                        // Matching is case-sensitive. Lowercase "off" maps to 0, "10A" to 1, and
                        // "10", "20", "30" to 2–4. Anything else, including "OFF", gives 0.
                        switch (action_Value)
                        {
                            case "off":
                                tx[8] = Convert.ToByte("00", 16);
                                break;
                            case "10A":
                                tx[8] = Convert.ToByte("01", 16);
                                break;
                            case "10":
                                tx[8] = Convert.ToByte("02", 16);
                                break;
                            case "20":
                                tx[8] = Convert.ToByte("03", 16);
                                break;
                            case "30":
                                tx[8] = Convert.ToByte("04", 16);
                                break;
                            default:
                                tx[8] = Convert.ToByte("00", 16);
                                break;
                        }
                    }
                    break;
                default:
                    break;
            }

            StringBuilder builder = new StringBuilder();
            // Tx is tx plus two bytes, and Modbus_LRC writes the CRC into indexes tx.Length and
            // tx.Length + 1.
            Tx = new byte[tx.Length + 2]; tx.CopyTo(Tx, 0); Modbus_LRC(tx, Tx, tx.Length);
            // The logged TX text is built from tx, so it leaves out the two CRC bytes that are
            // actually sent.
            foreach (byte b in tx)
            {
                builder.Append(b.ToString("X2") + " ");
            }

            list.Add("TX:" + builder.ToString());
            serialport.Write(Tx, 0, Tx.Length);
            try
            {
                // If no byte arrives within 1000 ms, each Read throws TimeoutException, which
                // lands in the catch below.
                serialport.ReadTimeout = 1000;
                byte[] response = new byte[80];
                int count = serialport.Read(response, 0, 80);
                // Reading continues until at least eight bytes have arrived, the length of a
                // normal 0x10 reply. A shorter reply, such as a five-byte Modbus exception
                // response, never reaches eight, so the wait ends in a timeout and the list gets
                // the exception message instead of a fail entry.
                while (count < 8)
                {
                    count += serialport.Read(response, count, 80 - count);
                }
                byte[] Rx = response.Skip(0).Take(count).ToArray();
                string receive = "";
                foreach (byte bt2 in Rx)
                {
                    receive = receive + bt2.ToString("X2") + " ";
                }
                // A correct 0x10 reply echoes the address, function, start register and register
                // count, which are the first six request bytes, followed by their CRC. The
                // expected reply is rebuilt the same way here.
                byte[] feedback = tx.Skip(0).Take(6).ToArray();
                byte[] command = new byte[8];
                feedback.CopyTo(command, 0);
                Modbus_LRC(feedback, command, feedback.Length);
                byte[] responseRTU = new byte[8];//根据从机的反馈，计算出从机反馈数据的总长度
                // Only the first eight received bytes are compared, and any extra bytes are
                // ignored.
                Array.Copy(Rx, responseRTU, 8);
                if (responseRTU.SequenceEqual(command))
                {
                    list.Add("success:Rx:" + receive);
                }
                else
                {
                    list.Add("fail:Rx:" + receive);
                    // On a mismatch the caller receives null rather than the list, so the fail
                    // entry just added is not returned.
                    return null;
                }

            }
            catch (Exception ex)
            {
                // Timeouts and other read errors are stored as text and the list is still
                // returned, so callers must inspect the entries to tell success from failure.
                list.Add(ex.Message);
            }

            return list;


        }
        #region 从机返回校验结果
            /// <summary>
            /// Computes the Modbus CRC-16 (start 0xFFFF, reflected polynomial 0xA001) over
            /// Feedback[0..length-1]. It stores the result in Command at length and length + 1, low
            /// byte first. Command must be at least length + 2 long and already hold the data
            /// bytes.
            /// </summary>
            private void Modbus_LRC(byte[] Feedback, byte[] Command, int length)
        {
            ushort value = 0xFFFF;
            int temp = 0;
            for (int i = 0; i < length; i++)
            {
                // Each byte is XORed into the low half of the running value, then shifted out one
                // bit at a time.
                value ^= (ushort)Feedback[i];
                for (int j = 0; j < 8; j++)
                {
                    // value % 2 is the bit about to be shifted out and value / 2 is the right
                    // shift by one. When that bit was 1, the polynomial is XORed in.
                    temp = value % 2;
                    value = (ushort)(value / 2);
                    if (temp == 1)
                    {
                        value ^= 0xA001;
                    }
                }
            }
            // On a little-endian host bt[0] is the low byte, which gives the low-then-high CRC
            // order Modbus RTU sends.
            byte[] bt = BitConverter.GetBytes(value);
            Command[length] = bt[0];
            Command[length + 1] = bt[1];
        }
        #endregion
    }
}
