/*
 * Builds command frames for a serial-attached module as hex text, sends them with a CRC appended
 * and turns each reply into strings for display. Each public method clears both port buffers, puts
 * the caller's moduleAddress at the front of a frame and hands the frame to ComTx. It then waits a
 * fixed time with Dellay, reads whatever bytes have arrived and formats them as spaced hex. ComTx
 * converts the text through StrToHexByte and appends CRC16 low byte first, the CRC-16 layout used
 * by Modbus RTU. Replies are read by the byte count available after the wait, not by expected
 * frame length, so a slow device gives a partial or empty reply. The private read helpers take
 * register data starting at reply offset 3.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CommunicateDLL
{
    public partial class Class_UEM5Z1
    {
        /// <summary>
        /// Writes one setting chosen by fun_type. The returned list holds one of four things: the
        /// 'unchanged' note, '发送失败' when no frame was sent, the read error text, or fun_type plus
        /// the reply hex. '发送失败' also appears for an unknown fun_type, because flag stays false.
        /// </summary>
        public List<string> SetTemperatureparmeter(string fun_type,string fun_data,SerialPort com,string moduleAddress)
        {
            List<string> returnListString = new List<string>();
            bool flag = false;
            // Clearing both buffers first means the bytes read after the delay belong to this
            // command's reply and not to an earlier one.
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (fun_type)
            {
                case "写温度系数A":
                    // An empty value sends nothing and returns the single message at once; the B,
                    // C and N cases below behave the same way.
                    if (fun_data == "")
                    {
                        returnListString.Add("A端系数不变");
                        return returnListString;
                    }
                    else
                    {
                        // short.Parse throws on non-numeric text or values outside -32768..32767;
                        // nothing here catches it, so the exception reaches the caller.
                        short T1A = short.Parse(fun_data);
                        // X2 pads to at least two hex digits, so the text is 2, 3 or 4 characters
                        // long. Negative values format as their 16-bit two's complement and are
                        // always 4 characters, e.g. -10 gives FFF6.
                        string byteT1A = string.Format("{0:X2}", T1A);
                        string byte1TA;
                        if (byteT1A.Length.ToString() == "3")
                        {
                            // Three digits, e.g. 300 -> 12C -> 012C. No space goes between the two
                            // bytes, which does no harm because StrToHexByte strips spaces before
                            // parsing.
                            byte1TA = "0" + string.Format("{0:X2}", T1A).Substring(0, 1) + string.Format("{0:X2}", T1A).Substring(1, 2);
                        }
                        else if (byteT1A.Length.ToString() == "2")
                        {
                            // Two digits, e.g. 100 -> 64 -> '00 64', with a zero high byte.
                            byte1TA = "00" + " " + string.Format("{0:X2}", T1A);
                        }
                        else if (byteT1A.Length.ToString() == "1")
                        {
                            byte1TA = "00" + " 0" + string.Format("{0:X2}", T1A);
                        }
                        else
                        {
                            // Four digits are split into high and low byte, e.g. -10 -> 'FF F6';
                            // the value is always sent high byte first.
                            byte1TA = string.Format("{0:X2}", T1A).Substring(0, 2) + " " + string.Format("{0:X2}", T1A).Substring(2, 2);
                        }
                        // Frame: address, function 06, register 02 70, then two data bytes; ComTx
                        // adds the CRC.
                        flag = ComTx(moduleAddress + " 06 02 70 " + byte1TA, com);
                        break;
                    }
                case "写温度系数B":
                    if (fun_data == "")
                    {
                        returnListString.Add("B端系数不变");
                        return returnListString;
                    }
                    else
                    {
                        // Same encoding as the A case.
                        short T2A = short.Parse(fun_data);
                        string byteT2A = string.Format("{0:X2}", T2A);
                        string byte1T;
                        if (byteT2A.Length.ToString() == "3")
                        {
                            byte1T = "0" + string.Format("{0:X2}", T2A).Substring(0, 1) + string.Format("{0:X2}", T2A).Substring(1, 2);
                        }
                        else if (byteT2A.Length.ToString() == "2")
                        {
                            byte1T = "00" + " " + string.Format("{0:X2}", T2A);
                        }
                        else if (byteT2A.Length.ToString() == "1")
                        {
                            byte1T = "00" + " 0" + string.Format("{0:X2}", T2A);
                        }
                        else
                        {
                            byte1T = string.Format("{0:X2}", T2A).Substring(0, 2) + " " + string.Format("{0:X2}", T2A).Substring(2, 2);
                        }
                        // Only the register differs from the A case: 02 71.
                        flag = ComTx(moduleAddress + " 06 02 71 " + byte1T, com);
                        break;
                    }
                case "写温度系数C":
                    if (fun_data == "")
                    {
                        returnListString.Add("C端系数不变");
                        return returnListString;
                    }
                    else
                    {
                        // Same encoding as the A case.
                        short T3A = short.Parse(fun_data);
                        string byteT3A = string.Format("{0:X2}", T3A);
                        string byte1TC;
                        if (byteT3A.Length.ToString() == "3")
                        {
                            byte1TC = "0" + string.Format("{0:X2}", T3A).Substring(0, 1) + string.Format("{0:X2}", T3A).Substring(1, 2);
                        }
                        else if (byteT3A.Length.ToString() == "2")
                        {
                            byte1TC = "00" + " " + string.Format("{0:X2}", T3A);
                        }
                        else if (byteT3A.Length.ToString() == "1")
                        {
                            byte1TC = "00" + " 0" + string.Format("{0:X2}", T3A);
                        }
                        else
                        {
                            byte1TC = string.Format("{0:X2}", T3A).Substring(0, 2) + " " + string.Format("{0:X2}", T3A).Substring(2, 2);
                        }
                        // Register 02 72.
                        flag = ComTx(moduleAddress + " 06 02 72 " + byte1TC, com);
                        break;
                    }
                case "写温度系数N":
                    if (fun_data == "")
                    {
                        returnListString.Add("N端系数不变");
                        return returnListString;
                    }
                    else
                    {
                        // Same encoding as the A case.
                        short T4A = short.Parse(fun_data);
                        string byteT4A = string.Format("{0:X2}", T4A);
                        string byte1TN;
                        if (byteT4A.Length.ToString() == "3")
                        {
                            byte1TN = "0" + string.Format("{0:X2}", T4A).Substring(0, 1) + string.Format("{0:X2}", T4A).Substring(1, 2);
                        }
                        else if (byteT4A.Length.ToString() == "2")
                        {
                            byte1TN = "00" + " " + string.Format("{0:X2}", T4A);
                        }
                        else if (byteT4A.Length.ToString() == "1")
                        {
                            byte1TN = "00" + " 0" + string.Format("{0:X2}", T4A);
                        }
                        else
                        {
                            byte1TN = string.Format("{0:X2}", T4A).Substring(0, 2) + " " + string.Format("{0:X2}", T4A).Substring(2, 2);
                        }
                        // Register 02 73.
                        flag = ComTx(moduleAddress + " 06 02 73 " + byte1TN, com);
                        break;
                    }
                case "写温度标志位":
                    string One;
                    // Only the exact text '0-旧版' selects 00 00; any other value, including an
                    // empty one, writes 00 01.
                    if (fun_data == "0-旧版")
                    {
                        One = "00 00";
                    }
                    else
                    {
                        One = "00 01";
                    }
                    flag = ComTx(moduleAddress + " 06 02 6E " + One, com);
                    break;
                case "写3P/3PN配置":
                    string Three;
                    // Only the exact text '0-3P' selects 00 00; anything else writes 00 01 to
                    // register 02 6F.
                    if (fun_data == "0-3P")
                    {
                        Three = "00 00";
                    }
                    else
                    {
                        Three = "00 01";
                    }
                    flag = ComTx(moduleAddress + " 06 02 6F " + Three, com);
                    break;
                default:
                    break;
            }
            // flag is false when ComTx failed or when fun_type matched no case.
            if (flag)
            {
                try
                {
                    // Fixed 200 ms wait. The reply is whatever arrived in that time and is not
                    // checked for length, CRC or content.
                    Dellay(200);
                    int byteCnt = com.BytesToRead;
                    byte[] ArrayInByte = new byte[byteCnt];
                    // Reads exactly the count available at this moment; a count of zero gives an
                    // empty hex string, not an error.
                    com.Read(ArrayInByte, 0, byteCnt);
                    string strIn = "";
                    foreach (byte inByte in ArrayInByte)
                    {
                        strIn += inByte.ToString("X2") + " ";
                    }
                    returnListString.Add(fun_type + ":" + strIn); //显示通讯数据
                }
                catch (Exception ex)
                {
                    returnListString.Add("接收数据出错，请重试！");
                    returnListString.Add(ex.Message);
                }
            }
            else
            {
                returnListString.Add("发送失败");
            }
            return returnListString;
        }

        /// <summary>
        /// Writes 15 consecutive registers from 02 21 with function 10 (count 00 0F, byte count
        /// 1E). fun_data must therefore hold 30 bytes of hex text to match the declared byte count.
        /// The reply is reported raw.
        /// </summary>
        public List<string> Setamoutregister(string fun_data,SerialPort com,string moduleAddress)
        {
            List<string> returnListString = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            if (ComTx(moduleAddress+" 10 02 21 00 0F 1E "+fun_data,com))
            {
                try
                {
                    // Longer wait than the single-register writes, before the reply is read.
                    Dellay(500);
                    int byteCnt = com.BytesToRead;
                    byte[] ArrayInByte = new byte[byteCnt];
                    com.Read(ArrayInByte, 0, byteCnt);
                    string strIn = "";
                    foreach (byte inByte in ArrayInByte)
                    {
                        strIn += inByte.ToString("X2") + " ";
                    }
                    returnListString.Add("写入15个寄存器:"+strIn); //显示通讯数据
                }
                catch (Exception ex)
                {
                    returnListString.Add("接收数据出错，请重试！");
                    returnListString.Add(ex.Message);
                }
            }
            else
            {
                returnListString.Add("发送失败");
            }
            return returnListString;
        }

        /// <summary>
        /// Sends moduleAddress followed by fun_data unchanged, so fun_data must be the rest of the
        /// frame as hex text, from the function code on and without a CRC. fun_type only labels the
        /// reported reply.
        /// </summary>
        public List<string> ErrorTest(string fun_type,string fun_data,SerialPort com, string moduleAddress)
        {
            List<string> returnListString = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            if (ComTx(moduleAddress + fun_data, com))
            {
                try
                {
                    Dellay(500);
                    int byteCnt = com.BytesToRead;
                    byte[] ArrayInByte = new byte[byteCnt];
                    com.Read(ArrayInByte, 0, byteCnt);
                    string strIn = "";
                    foreach (byte inByte in ArrayInByte)
                    {
                        strIn += inByte.ToString("X2") + " ";
                    }
                    returnListString.Add(fun_type+":" + strIn); //显示通讯数据
                }
                catch (Exception ex)
                {
                    returnListString.Add("接收数据出错，请重试！");
                    returnListString.Add(ex.Message);
                }
            }
            else
            {
                returnListString.Add("发送失败");
            }
            return returnListString;
        }

        /// <summary>
        /// Same send-and-report flow as ErrorTest: fun_data supplies everything after the address,
        /// and fun_type is the label.
        /// </summary>
        public List<string> ErrFaultRecordRead(string fun_type,string fun_data,SerialPort com, string moduleAddress)
        {
            List<string> returnListString = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            if (ComTx(moduleAddress+fun_data, com))
            {
                try
                {
                    Dellay(500);
                    int byteCnt = com.BytesToRead;
                    byte[] ArrayInByte = new byte[byteCnt];
                    com.Read(ArrayInByte, 0, byteCnt);
                    string strIn = "";
                    foreach (byte inByte in ArrayInByte)
                    {
                        strIn += inByte.ToString("X2") + " ";
                    }

                    returnListString.Add(fun_type+":"+strIn); //显示通讯数据
                }
                catch (Exception ex)
                {
                    returnListString.Add("接收数据出错，请重试！");
                    returnListString.Add(ex.Message);
                }
            }
            else
            {
                returnListString.Add("发送失败");
            }
            return returnListString;
        }
        /// <summary>
        /// Reads six registers from 02 06 with function 03 and returns the raw reply hex, the first
        /// register as a decimal number, and a device type decoded from the sixth register.
        /// </summary>
        public List<string> ReadComParameter(SerialPort com, string moduleAddress)
        {
            List<string> returnListString = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            if (ComTx(moduleAddress + " 03 02 06 00 06", com))
            {
                try
                {
                    Dellay(200);
                    int byteCnt = com.BytesToRead;
                    byte[] ArrayInByte = new byte[byteCnt];
                    com.Read(ArrayInByte, 0, byteCnt);
                    string strIn = "";
                    foreach (byte inByte in ArrayInByte)
                    {
                        strIn += inByte.ToString("X2") + " ";
                    }
                    byte [] cm1 = new byte[2];
                    byte [] cm6 = new byte[2];
                    returnListString.Add(strIn); //显示通讯数据
                    // The reply carries address, function and byte count, then big-endian register
                    // data from offset 3. Swapping bytes 3 and 4 into cm1 lets BitConverter, which
                    // reads low byte first on little-endian hosts, produce the register value,
                    // e.g. 00 05 -> 5.
                    cm1[0] = ArrayInByte[4];cm1[1]= ArrayInByte[3];
                    returnListString.Add(BitConverter.ToUInt16(cm1, 0).ToString());
                    // The sixth register sits at offsets 13 and 14 (3 + 5*2). A reply shorter than
                    // 15 bytes throws IndexOutOfRangeException, which the catch below reports,
                    // after the raw hex has already been added.
                    cm6[0] = ArrayInByte[14];cm6[1] = ArrayInByte[13];
                     // 4, 5 and 6 map to the three type names; any other value gives the
                     // read-error message instead.
                     if (BitConverter.ToUInt16(cm6, 0) == 4)
                    {
                        returnListString.Add("3P");
                    }
                    else if (BitConverter.ToUInt16(cm6, 0) == 5)
                    {
                        returnListString.Add("3PN");
                    }
                    else if (BitConverter.ToUInt16(cm6, 0) == 6)
                    {
                        returnListString.Add("3PNL");
                    }
                    else
                    {
                        returnListString.Add("设备类型读取错误");
                    }

                }
                catch (Exception ex)
                {
                    returnListString.Add("接收数据出错，请重试！");
                    returnListString.Add(ex.Message);
                }
            }
            else
            {
                returnListString.Add("发送失败");
            }
            return returnListString;
        }
        /// <summary>
        /// Builds one configuration frame from fun_type and fun_data, sends it and judges success
        /// by comparing the start of the reply with the start of the frame. The first list entry is
        /// always 'Tx:' plus the frame text.
        /// </summary>
        public List<string> SettingComParameter(string fun_type, string fun_data,SerialPort com,string moduleAddress)
        {
            List<string> returnListString = new List<string>();
            string txCode = string.Empty;
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (fun_type)
            {
                case "写设备地址":
                    string SetModuleCode = moduleAddress + " 10 02 03 00 01 02";
                    // int.Parse throws on non-numeric text. The value is encoded as two bytes,
                    // high byte first, with the same branches as the temperature coefficients,
                    // e.g. 5 -> '00 05'.
                    int module = int.Parse(fun_data);
                    string moduleByte = string.Format("{0:X2}", module);
                    string Modulebyte1;
                    if (moduleByte.Length.ToString() == "3")
                    {
                        Modulebyte1 = "0" + string.Format("{0:X2}", module).Substring(0, 1) + string.Format("{0:X2}", module).Substring(1, 2);
                    }
                    else if (moduleByte.Length.ToString() == "2")
                    {
                        Modulebyte1 = "00" + " " + string.Format("{0:X2}", module);
                    }
                    else
                    {
                        if (moduleByte.Length.ToString() == "1")
                        {
                            Modulebyte1 = "00" + " 0" + string.Format("{0:X2}", module);
                        }
                        else
                        {
                            Modulebyte1 = string.Format("{0:X2}", module).Substring(0, 2) + " " + string.Format("{0:X2}", module).Substring(2, 2);
                        }
                    }
                    // Result: address 10 02 03 00 01 02 hi lo, i.e. one register with a byte count
                    // of 2.
                    txCode = SetModuleCode + " " + Modulebyte1;
                    break;
                case "写设备类型":
                    string SetComTypeCode = moduleAddress + " 70 02 06 00 01 02";
                    // Only '3P' and '4P' are matched here; any other text writes 00 02.
                    switch (fun_data)
                    {
                        case "3P":
                            txCode = SetComTypeCode + " 00 0f";
                            break;
                        case "4P":
                            txCode = SetComTypeCode + " 00 0e";
                            break;
                        default:
                            txCode = SetComTypeCode + " 00 02";
                            break;
                    }
                    break;
                case "写波特率":
                    string SetComCode = moduleAddress + " 10 02 04 00 01 02";
                    // Baud rates map to codes 00..06 in ascending order; unrecognised text falls
                    // back to the 9600 code 00 03.
                    switch (fun_data)
                    {
                        case "1200":
                            txCode = SetComCode + " 00 00";
                            break;
                        case "2400":
                            txCode = SetComCode + " 00 01";
                            break;
                        case "4800":
                            txCode = SetComCode + " 00 02";
                            break;
                        case "9600":
                            txCode = SetComCode + " 00 03";
                            break;
                        case "14400":
                            txCode = SetComCode + " 00 04";
                            break;
                        case "19200":
                            txCode = SetComCode + " 00 05";
                            break;
                        case "38400":
                            txCode = SetComCode + " 00 06";
                            break;
                        default:
                            txCode = SetComCode + " 00 03";
                            break;
                    }
                    break;
                case "写停止位":
                    txCode = moduleAddress + " 10 02 05 00 01 02 ";
                    StringBuilder str = new StringBuilder();
                    // fun_data must contain '+', e.g. '1位+无校验'; without it Split returns a single
                    // element and index 1 throws, uncaught. The halves are joined without the '+',
                    // so '2位+偶校验' becomes '2位偶校验' -> 00 05.
                    string txCode1 = fun_data.Split('+')[0];
                    string txCode2 = fun_data.Split('+')[1];
                    str.Append(txCode1 + txCode2);
                    switch (str.ToString())
                    {
                        case "1位无校验":
                            txCode += "00 00";
                            break;
                        case "1位奇校验":
                            txCode += "00 02";
                            break;
                        case "1位偶校验":
                            txCode += "00 04";
                            break;
                        case "2位无校验":
                            txCode += "00 01";
                            break;
                        case "2位奇校验":
                            txCode += "00 03";
                            break;
                        case "2位偶校验":
                            txCode += "00 05";
                            break;
                        // An unmatched combination leaves the frame ending after the byte count,
                        // with no data bytes.
                        default:
                            break;
                    }
                    break;
                case "写所有通讯参数":
                    // Writes three registers from 02 03 in one frame; fun_data must supply the six
                    // data bytes as hex text.
                    txCode = moduleAddress + " 10 02 03 00 03 06 "+ fun_data;
                    break;
                case "写类型和电流":
                    string num_type = string.Empty;
                    // fun_data has the form 'type_current', e.g. '3P_250A' -> '00 0F 00 FA' (250 =
                    // 0xFA). It must contain '_' or index 1 throws. An unknown part adds nothing,
                    // so the data comes out shorter.
                    switch (fun_data.Split('_')[0])
                    {
                        case "3P+N":
                            num_type = "00 0D";
                            break;
                        case "4P":
                            num_type = "00 0E";
                            break;
                        case "3P":
                            num_type = "00 0F";
                            break;
                        default:
                            break;
                    }
                    switch (fun_data.Split('_')[1])
                    {
                        case "100A":
                            num_type += " 00 64";
                            break;
                        case "250A":
                            num_type += " 00 FA";
                            break;
                        case "400A":
                            num_type += " 01 90";
                            break;
                        default:
                            break;
                    }
                    txCode = moduleAddress + " 70 02 06 00 02 04 " + num_type;
                    break;
                default:
                    break;
            }



            returnListString.Add("Tx:" + txCode);

            // The send result is not checked here; a failed ComTx shows up as an empty or
            // mismatched reply.
            ComTx(txCode, com);
            Dellay(200);
            // This read has no try/catch, so port exceptions propagate to the caller.
            int byteCnt = com.BytesToRead;
            byte[] ArrayInByte = new byte[byteCnt];
            com.Read(ArrayInByte, 0, byteCnt);
            string strIn = "";
            foreach (byte inByte in ArrayInByte)
            {
                strIn += inByte.ToString("X2") + " ";
            }
           
            // Success means the first 12 hex digits (6 bytes) of the reply equal those of the
            // frame. With a one-byte address that covers address, function, start register and the
            // next two bytes. The length test keeps Substring from throwing on a short reply.
            if(strIn.Replace(" ","").Length >= 12 && strIn.Replace(" ","").Substring(0,12)== txCode.Replace(" ", "").Substring(0, 12))
            {
                returnListString.Add("success:Rx:" + strIn); //显示通讯数据
            }
            else
            {
                returnListString.Add("fail:Rx:" + strIn); //显示通讯数据
            }

            return returnListString;


        }


        /// <summary>
        /// Writes a time in six bytes, second first and year last, to one of two register blocks
        /// chosen by function_type. Each field is sent as its two decimal digits read as hex, i.e.
        /// BCD.
        /// </summary>
        public List<string> SetTime(string function_type,ushort Year,ushort Month,ushort Day,ushort Hour,ushort Minute,ushort Second, SerialPort com, string moduleAddres)
        {
            // Only the port is checked for null here.
            if (com == null)
            {
                throw new ArgumentNullException(nameof(com));
            }

            List<string> returnListString = new List<string>();

            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            string setCode = "";
            // An unknown function_type leaves setCode empty, so the frame consists of the six time
            // bytes alone.
            switch (function_type)
            {
                case "写装置时间":
                    setCode = moduleAddres+" 10 02 00 00 03 06 ";
                    break;
                case "写出厂时间":
                    setCode = moduleAddres + " 10 02 51 00 03 06 ";
                    break;
                default:
                    break;
            }
                // Tens and units digits are joined and later parsed as one hex byte, e.g. Minute
                // 45 -> '4'+'5' -> 0x45. A field makes exactly one byte only for 0..99, so Year is
                // taken as two digits, e.g. 24 -> 0x24.
                string Secondbyte1 = Second / 10 + "";
                string Secondbyte0 = Second % 10 + "";
                string Minubyte1 = Minute / 10 + "";
                string Minubyte0 = Minute % 10 + "";
                string Hourbyte1 = Hour / 10 + "";
                string Hourbyte0 = Hour % 10 + "";
                string Daybyte1 = Day / 10 + "";
                string Daybyte0 = Day % 10 + "";
                string Monthbyte1 = Month / 10 + "";
                string Monthbyte0 = Month % 10 + "";
                string Yearbyte1 = Year / 10 + "";
                string Yearbyte0 = Year % 10 + "";
                string txCode = setCode + Secondbyte1 + Secondbyte0 + " " + Minubyte1 + Minubyte0 + " " + Hourbyte1 + Hourbyte0 + " " + Daybyte1 + Daybyte0 + " " + Monthbyte1 + Monthbyte0 + " " + Yearbyte1 + Yearbyte0;

            returnListString.Add("Tx:" + txCode);
            // The send result is ignored; a missing reply is handled by the catch below.
            ComTx(txCode, com);
            try
            {
                Dellay(200);
                int byteCnt = com.BytesToRead;
                byte[] ArrayInByte = new byte[byteCnt];
                com.Read(ArrayInByte, 0, byteCnt);
                string strIn = "";
                foreach (byte inByte in ArrayInByte)
                {
                    strIn += inByte.ToString("X2") + " ";
                }
                // Unlike SettingComParameter there is no length test: a reply under 6 bytes makes
                // Substring throw, and the catch turns that into a plain 'fail' entry.
                if (strIn.Replace(" ", "").Substring(0, 12) == txCode.Replace(" ", "").Substring(0, 12))
                {
                    returnListString.Add("success:Rx:" + strIn); //显示通讯数据
                }
                else
                {
                    returnListString.Add("fail:Rx:" + strIn); //显示通讯数据
                }
            }
            catch (Exception)
            {
                returnListString.Add("fail");
                return returnListString;
            }
            return returnListString;
        }

        /// <summary>
        /// Writes NewmoduleAddress into register 02 03 with function 06. NewmoduleAddress goes in
        /// as-is, so it must already be two bytes of hex text. The Tx entry is logged whether or
        /// not the send succeeds.
        /// </summary>
        public List<string> SetModuleAddress(SerialPort com, string NewmoduleAddress,string moduleAddress)
        {
            List<string> returnListString = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();

            bool flag = ComTx(moduleAddress +" 06 02 03 "+ NewmoduleAddress, com);
            returnListString.Add("Tx:设置模块地址:"+moduleAddress + " 06 02 03 " +NewmoduleAddress); //显示通讯数据
            if (flag)
            {
                try
                {
                    Dellay(200);
                    int byteCnt = com.BytesToRead;
                    byte[] ArrayInByte = new byte[byteCnt];
                    com.Read(ArrayInByte, 0, byteCnt);
                    string strIn = "";
                    foreach (byte inByte in ArrayInByte)
                    {
                        strIn += inByte.ToString("X2") + " ";
                    }
                    returnListString.Add("Rx:设置通讯地址："+strIn); //显示通讯数据
                }
                catch (Exception ex)
                {
                    returnListString.Add("接收数据出错，请重试！");
                    returnListString.Add(ex.Message);
                }
            }
            else
            {
                returnListString.Add("发送失败");
            }
            return returnListString;
        }

        /// <summary>
        /// Sends a frame typed by the user, with its first byte replaced by moduleAddress. The
        /// reply is read without a try/catch, so port errors reach the caller.
        /// </summary>
        public List<string> Userdebug(string data,SerialPort com,string moduleAddress)
        {
            List<string> returnListString = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            string cmd = data.Replace(" ", "");
            string cmd1 = string.Empty;
            string txCode = string.Empty;
            // Starting at index 2 drops the first two hex digits; the rest are regrouped in pairs,
            // e.g. with moduleAddress '01', input '05 03 00 00' is sent as '01' + '03 00 00 '. An
            // odd digit count makes the last Substring throw, uncaught.
            for (int i = 2; i < cmd.Length; i+=2)
            {
                cmd1 = cmd1 + cmd.Substring(i, 2) + " ";
            }
            bool flag = ComTx(moduleAddress + cmd1, com);
            txCode = moduleAddress + " " + cmd1;
            returnListString.Add("Tx:" + txCode);
            // When the send fails, only the Tx entry is returned.
            if (flag)
            {
                Dellay(500);
                int byteCnt = com.BytesToRead;
                byte[] ArrayInByte = new byte[byteCnt];
                com.Read(ArrayInByte, 0, byteCnt);
                string strIn = "";
                foreach (byte inByte in ArrayInByte)
                {
                    strIn += inByte.ToString("X2") + " ";
                }
                returnListString.Add("Rx:" + strIn); 
            }
            return returnListString;
        }
        /// <summary>
        /// Single send path for every command: hex text to bytes, CRC appended low byte first, and
        /// one Write call. Any exception, whether from parsing or from the port, is swallowed and
        /// reported as false.
        /// </summary>
        private bool ComTx(string txCode,SerialPort com)
        {

            try
            {
                byte[] inputBytes = StrToHexByte(txCode);
                byte[] ReadTxCode = CRC16(inputBytes);

                byte[] SetOneReg = inputBytes.Concat(ReadTxCode).ToArray();
                com.Write(SetOneReg, 0, SetOneReg.Length);
                return true;
            }
            catch (Exception)
            { return false; }
        }

        /// <summary>
        /// Spaces are removed before pairing, so separators in the input are optional. Each pair is
        /// parsed base 16; a non-hex pair throws, and ComTx catches it.
        /// </summary>
        private byte[] StrToHexByte(string hexString)
        {
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
            {
                hexString += " ";
            }

            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }
            return returnBytes;
        }

        /// <summary>
        /// Collects every two-hex-digit group in order and treats them as a big-endian IEEE 754
        /// single. They are reversed because BitConverter reads host order, low byte first on
        /// little-endian machines. Example: '41 20 00 00' -&gt; 10.0. Fewer than four groups make
        /// ToSingle throw.
        /// </summary>
        private float HexToFloat(string hexString)
        {
            var r = new Regex(@"[0-9A-Fa-f]{2}", RegexOptions.IgnoreCase);
            var input = r.Matches(hexString);
            byte[] array = new byte[input.Count];

            for (int i = 0; i < array.Length; i++)
            {
                array[i] = byte.Parse(input[i].Value, System.Globalization.NumberStyles.AllowHexSpecifier);
            }

            return BitConverter.ToSingle(array.Reverse().ToArray(), 0);
        }

        /// <summary>
        /// Busy-waits for the given number of milliseconds while pumping UI messages so the window
        /// stays responsive. Event handlers can run during the wait, including ones that use the
        /// same port.
        /// </summary>
        private void Dellay(int milliSecond)
        {
            int start = Environment.TickCount;
            // Environment.TickCount counts milliseconds; the elapsed time is measured against the
            // start value read above.
            while (Math.Abs(Environment.TickCount - start) < milliSecond)//毫秒
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// CRC-16 with initial value FFFF and reflected polynomial A001, the checksum carried by
        /// Modbus RTU frames. Each byte is XORed into the low end, followed by eight right shifts,
        /// with A001 XORed in whenever the bit shifted out was 1. Example: 01 03 00 00 00 01 gives
        /// 0x0A84, returned as 84 0A.
        /// </summary>
        private byte[] CRC16(byte[] data)
        {
            int len = data.Length;
            if (len > 0)
            {
                ushort crc = 0xFFFF;

                for (int i = 0; i < len; i++)
                {
                    crc = (ushort)(crc ^ (data[i]));
                    for (int j = 0; j < 8; j++)
                    {
                        crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                    }
                }
                byte hi = (byte)((crc & 0xFF00) >> 8);  //高位置
                byte lo = (byte)(crc & 0x00FF);        //低位置

                // Low byte first, matching the order in which ComTx appends the CRC.
                return new byte[] { lo, hi };
            }
            // An empty frame gets two zero bytes instead of a computed CRC.
            return new byte[] { 0, 0 };
        }

        /// <summary>
        /// Sends command, waits 200 ms and returns the two data bytes at reply offsets 3 and 4.
        /// These are the first register after address, function and byte count, still high byte
        /// first. A reply shorter than 5 bytes gives two zero bytes, which look the same as a
        /// register holding 0.
        /// </summary>
        private byte[] ReadOneReg(string command,SerialPort com)
        {
            ComTx(command, com);

            Dellay(200);

            int byteCnt = com.BytesToRead;
            byte[] ImeData = new byte[byteCnt];
            com.Read(ImeData, 0, byteCnt);
            byte[] ArrayInByte = new byte[2];
            try
            {
                ArrayInByte[0] = ImeData[3];
                ArrayInByte[1] = ImeData[4];
                return ArrayInByte;
            }
            catch (Exception)
            {
                return new byte[2];
            }
        }

        /// <summary>
        /// Works like ReadOneReg for cntReg registers, copying 2*cntReg bytes from offset 3. A
        /// short reply returns an all-zero array of that size instead of the partial data.
        /// </summary>
        private byte[] ReadManyReg(string commond,SerialPort com,int cntReg)
        {
            ComTx(commond, com);

            Dellay(200);

            int byteCnt = com.BytesToRead;
            byte[] ImeData = new byte[byteCnt];
            com.Read(ImeData, 0, byteCnt);

            byte[] arrayInByte = new byte[2 * cntReg];
            try
            {

                for (int i = 0; i < 2 * cntReg; i++)
                {
                    arrayInByte[i] = ImeData[i + 3];
                }
                return arrayInByte;
            }
            catch (Exception)
            {
                return new byte[2 * cntReg];
            }
        }

        /// <summary>
        /// Reads two registers with the fixed frame below, which is addressed to module 01 and not
        /// to a caller-given address. The four bytes are decoded as a float through HexToFloat; a
        /// failed read gives zero bytes and so 0.0.
        /// </summary>
        private float ReadVolt(SerialPort com)
        {
            byte[] arrayInByte = ReadManyReg("01 04 05 06 00 02",com,2);
            string strvolt = "";
            foreach (byte i in arrayInByte)
            {
                strvolt += i.ToString("X2");
            }
            return HexToFloat(strvolt);
        }

      
        

        /// <summary>
        /// Parses s as a decimal number 0..65535 after removing spaces and returns its two bytes in
        /// host order: low byte first on little-endian machines, e.g. '300' -&gt; 2C 01. Bad or
        /// out-of-range text shows the exception in a message box and returns null, so callers must
        /// check for null.
        /// </summary>
        private byte[] UshortToByte(string s)
        {
            try
            {
                s = s.Replace(" ", "");
                return BitConverter.GetBytes(Convert.ToUInt16(s));
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
                return null;
            }
        }
    }

}
