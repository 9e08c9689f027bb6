using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CommunicateDLL
{
    public partial class Class_UEM5Z1
    {
        /// <summary>
        /// Builds one write frame for function_type and sends it. The frame is address, function
        /// code 0x10, start address, count, byte count, values, then the CRC16 result. Returns the
        /// "TX" hex line and the raw "Rx:" reply. An unrecognised function_type keeps the 15-byte
        /// array with only the address and function code set, and it is still sent.
        /// </summary>
        public List<string> SettingProtectParameter(string function_type, string action_Value, ushort alarm_Value, string action_Time, string processing_Mode, SerialPort com,string moduleAddress)
        {
            List<string> result = new List<string>();
            // The length must match the fields the case fills: 15 bytes carry four 16-bit values
            // (byte count 08), 11 carry two (04), 9 carry one (02).
            byte[] data = new byte[15];
            if (function_type == "瞬时保护" || function_type == "马保缺相保护" || function_type == "相序保护"||function_type=="过流堵转保护"||function_type=="接地保护")
            {
                data = new byte[11];
            }
            else if (function_type == "中性线保护" || function_type == "VDS保护" || function_type == "额定电流Ie" || function_type == "马保过载保护"||function_type=="起动超时保护")
            {
                data = new byte[9];
            }
            // moduleAddress must be hex text for one byte, e.g. "0A" gives 10. Text above FF
            // throws OverflowException; non-hex text throws FormatException.
            data[0] = Convert.ToByte(moduleAddress, 16);                 //断路器地址
            data[1] = Convert.ToByte("10", 16);                 //功能代码
           
            byte actionParam = 0;
            byte timeParam = 0;
            switch (function_type)
            {
                case "短路短延时保护":
                    data[2] = Convert.ToByte("02", 16);     //起始地址
                    data[3] = Convert.ToByte("25", 16);
                    data[4] = Convert.ToByte("00", 16);     //数据长度
                    data[5] = Convert.ToByte("04", 16);
                    data[6] = Convert.ToByte("08", 16);     
                    data[7] = 0x00;
                    // "任意值" sends a random value from Random.Next's half-open range, here 9..99.
                    // Other text is parsed as decimal and cast to byte, keeping only the low byte,
                    // so "300" sends 44 (0x2C).
                    if (action_Value.ToString() == "任意值")
                    {
                        // Seeding each Random from a new Guid's hash gives instances created in
                        // quick succession different seeds.
                        Guid guid = Guid.NewGuid();
                        Random random = new Random(guid.GetHashCode());
                        int actionParam2 = random.Next(9, 100);
                        data[8] = (byte)actionParam2;
                    }
                    else
                    {
                        data[8] = (byte)int.Parse(action_Value);
                    }    
                    // On the usual little-endian platforms GetBytes puts the low byte at [0] and
                    // the high byte at [1]. The frame sends the high byte first, e.g. 500 (0x01F4)
                    // becomes 01 F4.
                    byte[] alarmParam = BitConverter.GetBytes(alarm_Value);
                    data[9] = alarmParam[1];
                    data[10] = alarmParam[0];
                    // An action_Time not listed here leaves timeParam at 0.
                    switch (action_Time)
                    {
                        case "0.1秒":
                            timeParam = 1;
                            break;
                        case "0.2秒":
                            timeParam = 2;
                            break;
                        case "0.3秒":
                            timeParam = 3;
                            break;
                        // The random range starts at 4, just above the three listed codes.
                        case"任意值":
                            Guid guid = Guid.NewGuid();
                            Random random = new Random(guid.GetHashCode());
                            timeParam = (byte)random.Next(4, 100);
                            break;
                    }
                    data[11] = 0x00;
                    data[12] = timeParam;
                    // Mode codes are 不处理 0, 报警 1, 脱扣 2, 报警+脱扣 3. Unlisted text sends 0, while
                    // "任意值" sends a random 4..99, outside those codes.
                    switch (processing_Mode)
                    {
                        case "不处理":
                            data[13] = 0x00;
                            data[14] = 0x00;
                            break;
                        case "报警":
                            data[13] = 0x00;
                            data[14] = 0x01;
                            break;
                        case "脱扣":
                            data[13] = 0x00;
                            data[14] = 0x02;
                            break;
                        case "报警+脱扣":
                            data[13] = 0x00;
                            data[14] = 0x03;
                            break;
                        case"任意值":
                            data[13] = 0x00;
                            Guid guid1 = Guid.NewGuid();
                            Random random1 = new Random(guid1.GetHashCode());
                            int paramx=random1.Next(4, 100);
                            data[14] = (byte)paramx;
                            break;
                        default:
                            data[13] = 0x00;
                            data[14] = 0x00;
                            break;
                    }
                    break;
                case "瞬时保护":
                    data[2] = Convert.ToByte("02", 16);     //起始地址
                    data[3] = Convert.ToByte("29", 16);
                    data[4] = Convert.ToByte("00", 16);     //数据长度
                    data[5] = Convert.ToByte("02", 16);
                    data[6] = Convert.ToByte("04", 16);
                    data[7] = 0x00;
                    if (action_Value.ToString() == "任意值")
                    {
                        Guid guid = Guid.NewGuid();
                        Random random = new Random(guid.GetHashCode());
                        int actionParam2 = random.Next(13, 100);
                        data[8] = (byte)actionParam2;
                    }
                    else
                    {
                        data[8] = (byte)int.Parse(action_Value);
                    }
                    // Unlike the other groups, an unlisted processing_Mode here sends 2 (脱扣).
                    switch (processing_Mode)
                    {
                        case "不处理":
                            data[9] = 0x00;
                            data[10] = 0x00;
                            break;
                        case "脱扣":
                            data[9] = 0x00;
                            data[10] = 0x02;
                            break;
                        case "任意值":
                            data[9] = 0x00;
                            Guid guid1 = Guid.NewGuid();
                            Random random1 = new Random(guid1.GetHashCode());
                            int paramx = random1.Next(4, 100);
                            data[10] =(byte)paramx;
                            break;
                        default:
                            data[9] = 0x00;
                            data[10] = 0x02;
                            break;
                    }
                    break;
                case "过流堵转保护":
                    data[2] = Convert.ToByte("02", 16);     //起始地址
                    data[3] = Convert.ToByte("C5", 16);
                    data[4] = Convert.ToByte("00", 16);     //数据长度
                    data[5] = Convert.ToByte("02", 16);
                    data[6] = Convert.ToByte("04", 16);
                    data[7] = 0x00;
                    if (action_Value.ToString() == "任意值")
                    {
                        Guid guid = Guid.NewGuid();
                        Random random = new Random(guid.GetHashCode());
                        int actionParam2 = random.Next(7, 100);
                        data[8] = (byte)actionParam2;
                    }
                    else
                    {
                        data[8] = (byte)int.Parse(action_Value);
                    }
                    // action_Time is seconds with one decimal, scaled by 10 and sent as two bytes,
                    // high first: "1.5" gives 15, sent as 00 0F. The int cast truncates, so "0.25"
                    // gives 2. float.Parse follows the current culture's decimal separator.
                    byte[] alarmParam5 = BitConverter.GetBytes((int)(float.Parse(action_Time) * 10.0));
                    data[9] = alarmParam5[1];
                    data[10] = alarmParam5[0];
                    break;
                case "欠压保护":
                    data[2] = Convert.ToByte("02", 16);     //起始地址
                    data[3] = Convert.ToByte("31", 16);
                    data[4] = Convert.ToByte("00", 16);     //数据长度
                    data[5] = Convert.ToByte("04", 16);
                    data[6] = Convert.ToByte("08", 16);     //数据字节数  
                    // Convert.ToUInt16 throws OverflowException outside 0..65535 rather than
                    // wrapping like the byte casts.
                    byte[] actionParam3 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Value)));
                    data[7] = actionParam3[1];
                    data[8] = actionParam3[0];
                    byte[] alarmParam2 = BitConverter.GetBytes(alarm_Value);
                    data[9] = alarmParam2[1];
                    data[10] = alarmParam2[0];
                    // action_Time here is plain integer text, not the "秒" labels used by 短路短延时保护.
                    byte[] timeParam2 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Time)));
                    data[11] = timeParam2[1];
                    data[12] = timeParam2[0];
                    switch (processing_Mode)
                    {
                        case "不处理":
                            data[13] = 0x00;
                            data[14] = 0x00;
                            break;
                        case "报警":
                            data[13] = 0x00;
                            data[14] = 0x01;
                            break;
                        case "脱扣":
                            data[13] = 0x00;
                            data[14] = 0x02;
                            break;
                        case "报警+脱扣":
                            data[13] = 0x00;
                            data[14] = 0x03;
                            break;
                        case"任意值":
                            data[13] = 0x00;
                            Guid guid = Guid.NewGuid();
                            Random random = new Random(guid.GetHashCode());
                            int paramx=random.Next(4, 100);
                            data[14] = (byte)paramx;
                            break;
                        default:
                            data[13] = 0x00;
                            data[14] = 0x00;
                            break;
                    }
                    break;
                case "过压保护":
                    data[2] = Convert.ToByte("02", 16);     //起始地址
                    data[3] = Convert.ToByte("35", 16);
                    data[4] = Convert.ToByte("00", 16);     //数据长度
                    data[5] = Convert.ToByte("04", 16);
                    data[6] = Convert.ToByte("08", 16);     //数据字节数  
                    byte[] actionParam4 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Value)));
                    data[7] = actionParam4[1];
                    data[8] = actionParam4[0];
                    byte[] alarmParam3 = BitConverter.GetBytes(alarm_Value);
                    data[9] = alarmParam3[1];
                    data[10] = alarmParam3[0];
                    byte[] timeParam3 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Time)));
                    data[11] = timeParam3[1];
                    data[12] = timeParam3[0];
                    switch (processing_Mode)
                    {
                        case "不处理":
                            data[13] = 0x00;
                            data[14] = 0x00;
                            break;
                        case "报警":
                            data[13] = 0x00;
                            data[14] = 0x01;
                            break;
                        case "脱扣":
                            data[13] = 0x00;
                            data[14] = 0x02;
                            break;
                        case "报警+脱扣":
                            data[13] = 0x00;
                            data[14] = 0x03;
                            break;
                        case "任意值":
                            data[13] = 0x00;
                            Guid guid = Guid.NewGuid();
                            Random random = new Random(guid.GetHashCode());
                            int paramx = random.Next(4, 100);
                            data[14] =(byte)paramx;
                            break;
                        default:
                            data[13] = 0x00;
                            data[14] = 0x00;
                            break;
                    }
                    break;
                case "缺相保护":
                    data[2] = Convert.ToByte("02", 16);     //起始地址
                    data[3] = Convert.ToByte("39", 16);
                    data[4] = Convert.ToByte("00", 16);     //数据长度
                    data[5] = Convert.ToByte("04", 16);
                    data[6] = Convert.ToByte("08", 16);     //数据字节数
                    byte[] actionParam5 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Value)));
                    data[7] = actionParam5[1];
                    data[8] = actionParam5[0];
                    byte[] alarmParam12 = BitConverter.GetBytes(alarm_Value);
                    data[9] = alarmParam12[1];
                    data[10] = alarmParam12[0];
                    byte[] timeParam5 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Time)));
                    data[11] = timeParam5[1];
                    data[12] = timeParam5[0];
                    switch (processing_Mode)
                    {
                        case "不处理":
                            data[13] = 0x00;
                            data[14] = 0x00;
                            break;
                        case "报警":
                            data[13] = 0x00;
                            data[14] = 0x01;
                            break;
                        case "脱扣":
                            data[13] = 0x00;
                            data[14] = 0x02;
                            break;
                        case "报警+脱扣":
                            data[13] = 0x00;
                            data[14] = 0x03;
                            break;
                        case "任意值":
                            data[13] = 0x00;
                            Guid guid = Guid.NewGuid();
                            Random random = new Random(guid.GetHashCode());
                            int paramx = random.Next(4, 100);
                            data[14] = (byte)paramx;
                            break;
                        default:
                            data[13] = 0x00;
                            data[14] = 0x00;
                            break;
                    }
                    break;
                case "温度保护":
                    data[2] = Convert.ToByte("02", 16);     //起始地址
                    data[3] = Convert.ToByte("2B", 16);
                    data[4] = Convert.ToByte("00", 16);     //数据长度
                    data[5] = Convert.ToByte("04", 16);
                    data[6] = Convert.ToByte("08", 16); 
                    byte[] actionParam6 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Value)));
                    data[7] = actionParam6[1];      
                    data[8] = actionParam6[0];   
                    byte[] alarmParam6 = BitConverter.GetBytes(alarm_Value);
                    data[9] = alarmParam6[1];           
                    data[10] = alarmParam6[0];   
                    byte[] timeParam6 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Time)));
                    data[11] = timeParam6[1];   
                    data[12] = timeParam6[0];    
                    switch (processing_Mode)
                    {
                        case "不处理":
                            data[13] = 0x00;
                            data[14] = 0x00;
                            break;
                        case "报警":
                            data[13] = 0x00;
                            data[14] = 0x01;
                            break;
                        case "脱扣":
                            data[13] = 0x00;
                            data[14] = 0x02;
                            break;
                        case "报警+脱扣":
                            data[13] = 0x00;
                            data[14] = 0x03;
                            break;
                        case "任意值":
                            data[13] = 0x00;
                            Guid guid = Guid.NewGuid();
                            Random random = new Random(guid.GetHashCode());
                            int paramx = random.Next(4, 100);
                            data[14] = (byte)paramx;
                            break;
                        default:
                            data[13] = 0x00;
                            data[14] = 0x00;
                            break;
                    }
                    break;
                case "相序保护":
                    data[2] = Convert.ToByte("02", 16);     //起始地址
                    data[3] = Convert.ToByte("C3", 16);
                    data[4] = Convert.ToByte("00", 16);     //数据长度
                    data[5] = Convert.ToByte("02", 16);
                    data[6] = Convert.ToByte("04", 16);                   
                    data[7] = 0x00;         
                    // Text other than 关闭 or 开启 leaves data[8] at 0, the same as 关闭.
                    switch (action_Value)
                    {
                        case "关闭":
                            data[8] = 0x00;  
                            break;
                        case "开启":
                            data[8] = 0x01;  
                            break;
                    }           
                    // GetBytes of an int yields four bytes and only the low two are sent, so
                    // values above 65535 lose their upper bits.
                    byte[] alarmParam4 = BitConverter.GetBytes(int.Parse(action_Time));   
                    data[9] = alarmParam4[1];           
                    data[10] = alarmParam4[0];    
                    break;
                case "接地保护":
                    data[2] = Convert.ToByte("02", 16);     //起始地址
                    data[3] = Convert.ToByte("C9", 16);
                    data[4] = Convert.ToByte("00", 16);     //数据长度
                    data[5] = Convert.ToByte("02", 16);
                    data[6] = Convert.ToByte("04", 16);                   
                    data[7] = 0x00;
                    data[8] = (byte)int.Parse(action_Value);      
                    int paramx1 = 0;          
                    // An unlisted action_Time sends 0.
                    switch (action_Time)
                    {
                        case "0.5秒":
                            paramx1 = 0x01;
                            break;
                        case "1秒":
                            paramx1 = 0x02;
                            break;
                        case "2秒":
                            paramx1 = 0x03;
                            break;
                        case "5秒":
                            paramx1 = 0x04;
                            break;
                        case "10秒":
                            paramx1 = 0x05;
                            break;
                    }               
                    byte[] alarmParam9 = BitConverter.GetBytes(paramx1);     
                    data[9] = alarmParam9[1];     
                    data[10] = alarmParam9[0];    
                    break;
                case "过载保护":
                    data[2] = Convert.ToByte("02", 16);     //起始地址
                    data[3] = Convert.ToByte("21", 16);
                    data[4] = Convert.ToByte("00", 16);     //数据长度
                    data[5] = Convert.ToByte("04", 16);
                    data[6] = Convert.ToByte("08", 16);
                    // These labels map to codes 1..8 in the order listed, and "任意值" draws from
                    // 9..99. An unlisted label sends 0, the initial value of actionParam.
                    switch (action_Value)
                    {
                        case "100":
                            actionParam = 0x01;
                            break;
                        case "125":
                            actionParam = 0x02;
                            break;
                        case "140":
                            actionParam = 0x03;
                            break;
                        case "160":
                            actionParam = 0x04;
                            break;
                        case "180":
                            actionParam = 0x05;
                            break;
                        case "200":
                            actionParam = 0x06;
                            break;
                        case "225":
                            actionParam = 0x07;
                            break;
                        case "250":
                            actionParam = 0x08;
                            break;
                        case"任意值":
                            Guid guid = Guid.NewGuid();
                            Random random = new Random(guid.GetHashCode());
                            int paramx2 = random.Next(9, 100);
                            actionParam = (byte)paramx2;
                            break;
                    }            
                    data[7] = 0x00;       
                    data[8] = actionParam;
                    byte[] alarmParam10 = BitConverter.GetBytes(alarm_Value);   
                    data[9] = alarmParam10[1];      
                    data[10] = alarmParam10[0];        
                    // Labels map to 1..5, "任意值" draws from 6..99, and an unlisted label sends 0.
                    switch (action_Time)   
                    {
                        case "12秒":
                            timeParam = 0x01;
                            break;
                        case "36秒":
                            timeParam = 0x02;
                            break;
                        case "60秒":
                            timeParam = 0x03;
                            break;
                        case "80秒":
                            timeParam = 0x04;
                            break;
                        case "100秒":
                            timeParam = 0x05;
                            break;
                        case"任意值":
                            Guid guid = Guid.NewGuid();
                            Random random = new Random(guid.GetHashCode());
                            int paramx2 = random.Next(6, 100);
                            timeParam = (byte)paramx2;
                            break;
                    }           
                    data[11] = 0x00;           
                    data[12] = timeParam;    
                    switch(processing_Mode)
                    {
                        case "不处理":
                            data[13] = 0x00;
                            data[14] = 0x00;
                            break;
                        case "报警":
                            data[13] = 0x00;
                            data[14] = 0x01;
                            break;
                        case "脱扣":
                            data[13] = 0x00;
                            data[14] = 0x02;
                            break;
                        case "报警+脱扣":
                            data[13] = 0x00;
                            data[14] = 0x03;
                            break;
                        case"任意值":
                            data[13] = 0x00;
                            Guid guid = Guid.NewGuid();
                            Random random = new Random(guid.GetHashCode());
                            int paramx2 = random.Next(4, 100);
                            data[14] = (byte)paramx2;
                            break;
                        default:
                            data[13] = 0x00;
                            data[14] = 0x00;
                            break;
                    }
                    break;
                case "额定电流Ie":
                    data[2] = Convert.ToByte("02", 16);     //起始地址
                    data[3] = Convert.ToByte("C0", 16);
                    data[4] = Convert.ToByte("00", 16);     //数据长度
                    data[5] = Convert.ToByte("01", 16);
                    data[6] = Convert.ToByte("02", 16);     //数据字节数                
                    // Ie is sent as one 16-bit value, high byte first: "630" becomes 02 76.
                    byte[] action4 = BitConverter.GetBytes(Convert.ToUInt16(int.Parse(action_Value)));
                    data[7] = action4[1];         
                    data[8] = action4[0];        
                    break;
                case "中性线保护":
                    data[2] = Convert.ToByte("02", 16);
                    data[3] = Convert.ToByte("2F", 16);
                    data[4] = Convert.ToByte("00", 16);
                    data[5] = Convert.ToByte("01", 16); 
                    data[6] = Convert.ToByte("02", 16); 
                    // OFF, 0.5, 0.6, 0.8 and 1.0 map to 0..4, and "任意值" draws from 5..99. An
                    // unlisted label also sends 0, the same as OFF.
                    switch (action_Value)
                    {
                        case "OFF":
                            actionParam = 0;
                            break;
                        case "0.5":
                            actionParam = 1;
                            break;
                        case "0.6":
                            actionParam = 2;
                            break;
                        case "0.8":
                            actionParam = 3;
                            break;
                        case "1.0":
                            actionParam = 4;
                            break;
                        case "任意值":
                            Guid guid = Guid.NewGuid();
                            Random random = new Random(guid.GetHashCode());
                            int paramx2 = random.Next(5, 100);
                            actionParam = (byte)paramx2;
                            break;
                    }
                    data[7] = 0x00;
                    data[8] = actionParam; 
                    break;
                case "VDS保护":
                    data[2] = Convert.ToByte("02", 16);     //起始地址
                    data[3] = Convert.ToByte("89", 16);
                    data[4] = Convert.ToByte("00", 16);     //数据长度
                    data[5] = Convert.ToByte("01", 16);
                    data[6] = Convert.ToByte("02", 16);      
                    // alarm_Value is already a ushort, so this conversion cannot fail.
                    byte[] alarmParam11 = BitConverter.GetBytes(Convert.ToUInt16(alarm_Value));
                    data[7] = alarmParam11[1];
                    data[8] = alarmParam11[0];
                    break;
                case "马保缺相保护":
                    data[2] = Convert.ToByte("02", 16);     //起始地址
                    data[3] = Convert.ToByte("C7", 16);
                    data[4] = Convert.ToByte("00", 16);     //数据长度
                    data[5] = Convert.ToByte("02", 16);
                    data[6] = Convert.ToByte("04", 16);                 
                    data[7] = 0x00;
                    if (action_Value.ToString() == "任意值")
                    {
                        Guid guid = Guid.NewGuid();
                        Random random = new Random(guid.GetHashCode());
                        int paramx = random.Next(7, 100);
                        data[8] = (byte)paramx;
                    }
                    else
                    {
                        data[8] = (byte)int.Parse(action_Value);
                    }
                        
                    // This uses the same tenths-of-a-second scaling as 过流堵转保护: "0.5" gives 5.
                    byte[] alarmParam7 = BitConverter.GetBytes((int)(float.Parse(action_Time) * 10.0));
                    data[9] = alarmParam7[1];
                    data[10] = alarmParam7[0];
                    break;
                case "起动超时保护":
                    data[2] = Convert.ToByte("02", 16);     //起始地址
                    data[3] = Convert.ToByte("C1", 16);
                    data[4] = Convert.ToByte("00", 16);     //数据长度
                    data[5] = Convert.ToByte("01", 16);
                    data[6] = Convert.ToByte("02", 16);                
                    data[7] = 0x00;      
                    if (action_Value.ToString() == "任意值")
                    {
                        Guid guid = Guid.NewGuid();
                        Random random = new Random(guid.GetHashCode());
                        int paramx = random.Next(13, 100);
                        data[8] = (byte)paramx;
                    }
                    else
                    {
                        data[8] = (byte)int.Parse(action_Value);
                    }
                    break;
                case "马保过载保护":
                    data[2] = Convert.ToByte("02", 16);     //起始地址
                    data[3] = Convert.ToByte("C2", 16);
                    data[4] = Convert.ToByte("00", 16);     //数据长度
                    data[5] = Convert.ToByte("01", 16);
                    data[6] = Convert.ToByte("02", 16);                     
                    data[7] = 0x00;
                    if (action_Value.ToString() == "任意值")
                    {
                        Guid guid = Guid.NewGuid();
                        Random random = new Random(guid.GetHashCode());
                        int paramx = random.Next(6, 100);
                        data[8] = (byte)paramx;
                    }
                    else
                    {
                        // Matching is case-sensitive. Any unmatched label, including "OFF", leaves
                        // data[8] at 0, the same code as "off".
                        switch (action_Value)
                        {
                            case "off":
                                data[8] = 0x00;
                                break;
                            case "10A":
                                data[8] = 0x01;
                                break;
                            case "10":
                                data[8] = 0x02;
                                break;
                            case "20":
                                data[8] = 0x03;
                                break;
                            case "30":
                                data[8] = 0x04;
                                break;
                        }
                             
                    }
                    break;
            }
            // The CRC16 result covers only data at its final length and is appended after it.
            byte[] byCRC = CRC16(data);
            byte[] byResult = data.Concat(byCRC).ToArray();
            StringBuilder sb = new StringBuilder();
            foreach (byte b in byResult)
            {
                sb.Append(b.ToString("X2") + " ");
            }
            // This prefix is "TX" with no colon, unlike "Rx:".
            result.Add("TX" + sb.ToString());
            com.Write(byResult, 0, byResult.Length);
            // The input buffer is not cleared before writing, so bytes left from earlier traffic
            // also appear in the Rx line. Only bytes present after the wait are read, and the
            // reply is returned unchecked.
            Dellay(200);
            int n = com.BytesToRead;
            byte[] buf = new byte[n];
            com.Read(buf, 0, n);
            string text3 = "";
            byte[] array = buf;
            foreach (byte b in array)
            {
                text3 = text3 + b.ToString("X2") + " ";
            }
            result.Add("Rx:" + text3);
            return result;
        }

        /// <summary>
        /// Writes a single 16-bit value chosen by function and fun_type, always as a 9-byte frame
        /// with count 1 and byte count 2. An unmatched function falls back to start address 02 21.
        /// An unmatched fun_type within a known function leaves the start address 00 00. A fun_type
        /// outside the four kinds sends the value 00 00.
        /// </summary>
        public List<string> SettingSingleProtectParameter(string function,string fun_type,string fun_data, SerialPort com, string moduleAddress)
        {
            List<string> result = new List<string>();
            byte[] data = new byte[9];
            data[0] = Convert.ToByte(moduleAddress, 16);                   //断路器地址
            data[1] = Convert.ToByte("10", 16);                   //功能代码
            
            switch (function)
            {
                case "短路短延时保护":
                    switch (fun_type)
                    {
                        // Each group's fields sit at consecutive addresses from the block start
                        // used by SettingProtectParameter: 动作值 +0, 报警值 +1, 脱扣时间 +2, 处理方式 +3 (e.g.
                        // 02 25..02 28 here).
                        case "动作值":
                            data[2] = Convert.ToByte("02", 16);       //起始地址
                            data[3] = Convert.ToByte("25", 16);
                            break;                    
                        case "报警值":
                            data[2] = Convert.ToByte("02", 16);      
                            data[3] = Convert.ToByte("26", 16);
                            break;                    
                        case "脱扣时间":
                            data[2] = Convert.ToByte("02", 16);       
                            data[3] = Convert.ToByte("27", 16);
                            break;
                        case "处理方式":
                            data[2] = Convert.ToByte("02", 16);      
                            data[3] = Convert.ToByte("28", 16);
                            break;
                    }          
                    break;
                case "瞬时保护":
                    switch(fun_type)
                    {
                        case "动作值":
                            data[2] = Convert.ToByte("02", 16);      
                            data[3] = Convert.ToByte("29", 16);
                            break;                      
                        case "处理方式":
                            data[2] = Convert.ToByte("02", 16);
                            data[3] = Convert.ToByte("2A", 16);
                            break;
                    }          
                    break;
                case "过载保护":
                    switch(fun_type)
                    {
                        case "动作值":                         
                            data[2] = Convert.ToByte("02", 16);      
                            data[3] = Convert.ToByte("21", 16);
                            break;                        
                        case "报警值":
                            data[2] = Convert.ToByte("02", 16);
                            data[3] = Convert.ToByte("22", 16);
                            break;                      
                        case "脱扣时间":
                            data[2] = Convert.ToByte("02", 16);    
                            data[3] = Convert.ToByte("23", 16);
                            break;                       
                        case "处理方式":
                            data[2] = Convert.ToByte("02", 16);     
                            data[3] = Convert.ToByte("24", 16);
                            break;
                    }          
                    break;
                case "温度保护":
                    switch(fun_type)
                    {
                        case "动作值":
                            data[2] = Convert.ToByte("02", 16);     
                            data[3] = Convert.ToByte("2B", 16);
                            break;                        
                        case "报警值":
                            data[2] = Convert.ToByte("02", 16);       
                            data[3] = Convert.ToByte("2C", 16);
                            break;                   
                        case "脱扣时间":
                            data[2] = Convert.ToByte("02", 16);      
                            data[3] = Convert.ToByte("2D", 16);
                            break;       
                        case "处理方式":
                            data[2] = Convert.ToByte("02", 16);      
                            data[3] = Convert.ToByte("2E", 16);
                            break;
                    }       
                    break;
                case"中性线保护":
                    switch(fun_type)
                    {
                        case"动作值":
                            data[2] = Convert.ToByte("02", 16);    
                            data[3] = Convert.ToByte("2F", 16);
                            break;                   
                    }      
                    break;
                case "VDS保护":
                    switch(fun_type)
                    {
                        case "报警值":
                            data[2] = Convert.ToByte("02", 16);    
                            data[3] = Convert.ToByte("89", 16);
                            break;                 
                    }                
                    break;
                case "欠压保护":
                    switch(fun_type)
                    {
                        case "动作值":
                            data[2] = Convert.ToByte("02", 16);          
                            data[3] = Convert.ToByte("31", 16);
                            break;                               
                        case "报警值":
                            data[2] = Convert.ToByte("02", 16);     
                            data[3] = Convert.ToByte("32", 16);
                            break;                 
                        case "脱扣时间":
                            data[2] = Convert.ToByte("02", 16);      
                            data[3] = Convert.ToByte("33", 16);
                            break;                  
                        case "处理方式":
                            data[2] = Convert.ToByte("02", 16);       
                            data[3] = Convert.ToByte("34", 16);
                            break;
                    }                   
                    break;
                case "过压保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            data[2] = Convert.ToByte("02", 16);      
                            data[3] = Convert.ToByte("35", 16);
                            break;                       
                        case "报警值":
                            data[2] = Convert.ToByte("02", 16);    
                            data[3] = Convert.ToByte("36", 16);
                            break;                    
                        case "脱扣时间":
                            data[2] = Convert.ToByte("02", 16);       
                            data[3] = Convert.ToByte("37", 16);
                            break;
                        case "处理方式":
                            data[2] = Convert.ToByte("02", 16);    
                            data[3] = Convert.ToByte("38", 16);
                            break;
                    }      
                    break;
                case "缺相保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            data[2] = Convert.ToByte("02", 16);      
                            data[3] = Convert.ToByte("39", 16);
                            break;                 
                        case "报警值":
                            data[2] = Convert.ToByte("02", 16);      
                            data[3] = Convert.ToByte("3A", 16);
                            break;                     
                        case "脱扣时间":
                            data[2] = Convert.ToByte("02", 16);      
                            data[3] = Convert.ToByte("3B", 16);
                            break;                 
                        case "处理方式":
                            data[2] = Convert.ToByte("02", 16);     
                            data[3] = Convert.ToByte("3C", 16);
                            break;
                    }          
                    break;
                default:
                    data[2] = Convert.ToByte("02", 16);
                    data[3] = Convert.ToByte("21", 16);
                    break;
            }          
            data[4] = Convert.ToByte("00", 16);    
            data[5] = Convert.ToByte("01", 16);
            data[6] = Convert.ToByte("02", 16);    

            switch (fun_type)
            {
                case "动作值":
                    // Convert.ToUInt16 accepts decimal text and throws outside 0..65535: "300"
                    // gives 01 2C.
                    data[7] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[1];      
                    data[8] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[0];   
                    break;
                case "报警值":               
                    data[7] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[1];      
                    data[8] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[0];                                
                    break;
            case "脱扣时间":
                // int.Parse keeps only the low two bytes here, so values above 65535 wrap instead
                // of throwing.
                data[7] = BitConverter.GetBytes(int.Parse(fun_data))[1];          
                data[8] = BitConverter.GetBytes(int.Parse(fun_data))[0];       
                break;
            case "处理方式":
                switch (fun_data)
                {
                    case "不处理":
                        data[7] = 0x00;
                        data[8] = 0x00;
                        break;
                    case "报警":
                        data[7] = 0x00;
                        data[8] = 0x01;
                        break;
                    case "脱扣":
                        data[7] = 0x00;
                        data[8] = 0x02;
                        break;
                    case "报警+脱扣":
                        data[7] = 0x00;
                        data[8] = 0x03;
                        break;
                    default:
                        data[7] = 0x00;
                        // The MessageBox blocks the calling thread until dismissed, and the frame
                        // is still sent afterwards with a random 4..99.
                        MessageBox.Show("输入的处理方式超范围");
                        Random random = new Random(Guid.NewGuid().GetHashCode());
                        data[8] = (byte)random.Next(4, 100);
                        break;
                }
                break;
        }
            byte[] byCRC = CRC16(data);
            byte[] byResult = data.Concat(byCRC).ToArray();
            // BitConverter.ToString gives "01-10-..."; replacing the dashes gives space-separated
            // hex with no trailing space.
            result.Add("TX" + function +"<" + fun_type + ">:" + BitConverter.ToString(byResult).Replace("-", " "));
            com.Write(byResult, 0, byResult.Length);
            Dellay(200);
            int n = com.BytesToRead;
            byte[] buf = new byte[n];
            com.Read(buf, 0, n);
            string text3 = "";
            byte[] array = buf;
            foreach (byte b in array)
            {
                text3 = text3 + b.ToString("X2") + " ";
            }
            result.Add("Rx:" + function + "<" + fun_type + ">:" + text3);
            return result;
        }

        /// <summary>
        /// Writes only the 瞬时保护 action value at 02 29 and does not read a reply, so any response
        /// stays in the input buffer.
        /// </summary>
        public void SettingInstantaneousProtectParameter(ushort action_Value, SerialPort com, string moduleAddress)
        {
            byte[] data = new byte[9]
            {
                Convert.ToByte(moduleAddress, 16),                  //断路器地址
                Convert.ToByte("10", 16),                           //功能代码
                Convert.ToByte("02", 16),                           //起始地址
                Convert.ToByte("29", 16),
                Convert.ToByte("00", 16),                           //数据长度
                Convert.ToByte("01", 16),
                Convert.ToByte("02", 16),                           //数据字节数
                0x00,                                               //动作值(高)
                0x00                                                //动作值(低)
            };
            // High byte first: 1200 (0x04B0) becomes 04 B0.
            byte[] o = BitConverter.GetBytes(action_Value);
            data[7] = o[1];
            data[8] = o[0];
            byte[] byCRC = CRC16(data);
            byte[] byResult = data.Concat(byCRC).ToArray();
            com.Write(byResult, 0, byResult.Length);
        }

        /// <summary>
        /// Writes the VDS alarm value at 02 89 and returns the logged frame and the raw reply.
        /// </summary>
        public List<string> SettingVDSParameter(ushort alarm_Value, SerialPort com,string moduleAddress)
        {
            List<string> result = new List<string>();
            byte[] data = new byte[9]
            {
                Convert.ToByte(moduleAddress, 16),          //断路器地址
                Convert.ToByte("10", 16),               //功能代码
                Convert.ToByte("02", 16),               //起始地址
                Convert.ToByte("89", 16),
                Convert.ToByte("00", 16),               //数据长度
                Convert.ToByte("01", 16),
                Convert.ToByte("02", 16),               //数据字节数
                0x00,                                   //报警值(高)
                0x00                                    //报警值(低)
         };
            byte[] o = BitConverter.GetBytes(alarm_Value);
            data[7] = o[1];
            data[8] = o[0];
            string p = data[7].ToString("X2");
            string q = data[8].ToString("X2");
            // This log line is rebuilt from moduleAddress as passed and leaves out the CRC. It can
            // therefore differ from the bytes written, e.g. "a" is logged as "a" but sent as 0A.
            result.Add("TX:写VDS报警值:" +moduleAddress+" 10 02 89 00 01 02 " + p + " " + q);
            byte[] byCRC = CRC16(data);
            byte[] byResult = data.Concat(byCRC).ToArray();
            com.Write(byResult, 0, byResult.Length);
            Dellay(200);
            int n = com.BytesToRead;
            byte[] buf = new byte[n];
            com.Read(buf, 0, n);
            string text3 = "";
            byte[] array = buf;
            foreach (byte b in array)
            {
                text3 = text3 + b.ToString("X2") + " ";
            }
            result.Add("Rx:写VDS报警值:" + text3);
            return result;
        }
    }
}
