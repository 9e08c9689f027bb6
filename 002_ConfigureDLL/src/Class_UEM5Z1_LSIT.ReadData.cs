/*
 * Reads one named group of values from a device over a serial port and turns the reply into
 * display strings. The request is a Modbus-style read: a device address, function code 03 (holding
 * registers) or 04 (input registers), a two-byte start register and a two-byte register count.
 * ReadData picks this text from the Chinese command name and passes it to ComTx. After a fixed
 * wait through Dellay it takes every byte waiting on the port and decodes it with a second switch
 * on the same name. Each list the method returns carries, in order, any error or "Rx:" dump, the
 * decoded strings or failure text, and a closing "TX:" entry.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace CommunicateDLL
{
    public partial class Class_UEM5Z1_LSIT
    {

        /// <summary>
        /// 读取各项数据
        /// </summary>
        public List<string> ReadData(string function_type, SerialPort com, string moduleAddress)
        {
            // Becomes true only when a case below calls ComTx and ComTx reports success. The
            // default branch never calls ComTx, so an unknown name leaves this false and later
            // adds "发送失败".
            bool flag = false;

            // Gathers every result string in the order produced. The caller reads the entries by
            // position, so adding or reordering entries in any decode branch shifts what the
            // caller sees.
            List<string> list = new List<string>(); //返回值
            // Text echoed into the closing "TX:" entry. Cases that never assign it, and the
            // default branch, leave it empty, so their entry ends with a bare colon.
            string strTX = "";
            // Stale bytes are dropped from both buffers before sending. BytesToRead is sampled
            // after the wait, so this clearing makes that count cover only bytes that arrived
            // after this request, plus anything the device sends late.
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            // Each case builds the request as text: moduleAddress, then function code, start
            // register high and low, count high and low. For example, moduleAddress "01" with " 04
            // 00 28 00 08" gives "01 04 00 28 00 08", which reads 8 input registers from 0x0028.
            // That is 16 data bytes.
            switch (function_type)
            {
                #region "读相电压 01H"
                // Reads 8 registers from 0x0028, which is four 32-bit values. The per-phase cases
                // read the same words two registers at a time, at 0x28, 0x2A, 0x2C and 0x2E. The
                // decode switch splits this reply into four unsigned values.
                case "读相电压":
                    flag = ComTx((moduleAddress + " 04 00 28 00 08"), com);
                    strTX = (moduleAddress + " 04 00 28 00 08");
                    break;
                // Single-phase reads take two registers, one 32-bit value, at the offset of that
                // phase inside the 0x28 block. The sent text ends in a space here, unlike the
                // block read above.
                case "读A相相电压":
                    flag = ComTx((moduleAddress + " 04 00 28 00 02 "), com);
                    strTX = (moduleAddress + " 04 00 28 00 02");
                    break;
                case "读B相相电压":
                    flag = ComTx((moduleAddress + " 04 00 2A 00 02 "), com);
                    strTX = (moduleAddress + " 04 00 2A 00 02 ");
                    break;
                case "读C相相电压":
                    flag = ComTx((moduleAddress + " 04 00 2C 00 02 "), com);
                    strTX = (moduleAddress + " 04 00 2C 00 02 ");
                    break;
                case "读合相相电压":
                    flag = ComTx((moduleAddress + " 04 00 2E 00 02"), com);
                    strTX = (moduleAddress + " 04 00 2E 00 02 ");
                    break;
                #endregion
                #region "读电流 02H"
                // Reads 10 registers from 0x0030, which is five 32-bit values (A, B, C, 合 and N).
                // The decode branch for this name reads five values, through rX[22].
                case "读电流":
                    flag = ComTx((moduleAddress + " 04 00 30 00 0A"), com);
                    strTX = (moduleAddress + " 04 00 30 00 0A");
                    break;
                // Each phase current is two registers: A at 0x30, B at 0x32, C at 0x34, 合 at 0x36
                // and N at 0x38. The decode switch treats N separately and formats it with two
                // decimals.
                case "读A相电流":
                    flag = ComTx((moduleAddress + " 04 00 30 00 02 "), com);
                    strTX = (moduleAddress + " 04 00 30 00 02");
                    break;
                case "读B相电流":
                    flag = ComTx((moduleAddress + " 04 00 32 00 02 "), com);
                    strTX = (moduleAddress + " 04 00 30 00 02");
                    break;
                case "读C相电流":
                    flag = ComTx((moduleAddress + " 04 00 34 00 02 "), com);
                    strTX = (moduleAddress + " 04 00 30 00 02");
                    break;
                case "读合相电流":
                    flag = ComTx((moduleAddress + " 04 00 36 00 02 "), com);
                    strTX = (moduleAddress + " 04 00 30 00 02");
                    break;
                case "读N相电流":
                    flag = ComTx((moduleAddress + " 04 00 38 00 02 "), com);
                    strTX = (moduleAddress + " 04 00 30 00 02");
                    break;
                //读保护电流（0x04功能码）
                case "读保护电流":
                    // Reads 8 registers from 0x027A. The decode branch uses only the first four
                    // registers, as 16-bit values, and leaves the remaining eight bytes unread.
                    flag = ComTx((moduleAddress + " 04 02 7A 00 08"), com);
                    strTX = (moduleAddress + " 04 02 7A 00 08");
                    break;
                #endregion

                #region "读功率 03H"
                // Reads the same two registers as the A-phase active power case (0x0010). It
                // differs only in how the reply is formatted: one signed value with two decimals
                // instead of three.
                case "读功率":
                    flag = ComTx((moduleAddress + " 04 00 10 00 02 "), com);
                    strTX = (moduleAddress + " 04 00 10 00 02 ");
                    break;
                // The power block starts at 0x0010: active 0x10–0x17, reactive 0x18–0x1F and
                // apparent 0x20–0x27. Each group is 8 registers holding four signed 32-bit values.
                // The single-phase cases pick one pair of registers inside each group.
                case "读有功功率":
                    flag = ComTx((moduleAddress + " 04 00 10 00 08"), com);
                    strTX = (moduleAddress + " 04 00 10 00 08");
                    break;
                case "读A相有功功率":
                    flag = ComTx((moduleAddress + " 04 00 10 00 02 "), com);
                    strTX = (moduleAddress + " 04 00 10 00 02");
                    break;
                case "读B相有功功率":
                    flag = ComTx((moduleAddress + " 04 00 12 00 02 "), com);
                    strTX = (moduleAddress + " 04 00 12 00 02");
                    break;
                case "读C相有功功率":
                    flag = ComTx((moduleAddress + " 04 00 14 00 02 "), com);
                    strTX = (moduleAddress + " 04 00 14 00 02");
                    break;
                case "读合相有功功率":
                    flag = ComTx((moduleAddress + " 04 00 16 00 02 "), com);
                    strTX = (moduleAddress + " 04 00 16 00 02");
                    break;
                // Reactive power uses the second 8-register group from 0x0018. The A, B, C and 合
                // values sit at 0x18, 0x1A, 0x1C and 0x1E.
                case "读无功功率":
                    flag = ComTx((moduleAddress + " 04 00 18 00 08"), com);
                    strTX = (moduleAddress + " 04 00 18 00 08");
                    break;
                case "读A相无功功率":
                    flag = ComTx((moduleAddress + " 04 00 18 00 02"), com);
                    strTX = (moduleAddress + " 04 00 18 00 02");
                    break;
                case "读B相无功功率":
                    flag = ComTx((moduleAddress + " 04 00 1A 00 02"), com);
                    strTX = (moduleAddress + " 04 00 1A 00 02");
                    break;
                case "读C相无功功率":
                    flag = ComTx((moduleAddress + " 04 00 1C 00 02"), com);
                    strTX = (moduleAddress + " 04 00 1C 00 02");
                    break;
                case "读合相无功功率":
                    flag = ComTx((moduleAddress + " 04 00 1E 00 02"), com);
                    strTX = (moduleAddress + " 04 00 1E 00 02");
                    break;
                // Apparent power uses the third 8-register group from 0x0020. Single phases sit at
                // 0x20, 0x22, 0x24 and 0x26, two registers each.
                case "读视在功率":
                    flag = ComTx((moduleAddress + " 04 00 20 00 08"), com);
                    strTX = (moduleAddress + " 04 00 20 00 08");
                    break;
                case "读A相视在功率":
                    flag = ComTx((moduleAddress + " 04 00 20 00 02"), com);
                    strTX = (moduleAddress + " 04 00 20 00 02");
                    break;
                case "读B相视在功率":
                    flag = ComTx((moduleAddress + " 04 00 22 00 02"), com);
                    strTX = (moduleAddress + " 04 00 20 00 02");
                    break;
                case "读C相视在功率":
                    flag = ComTx((moduleAddress + " 04 00 24 00 02"), com);
                    strTX = (moduleAddress + " 04 00 20 00 02");
                    break;
                case "读合相视在功率":
                    flag = ComTx((moduleAddress + " 04 00 26 00 02"), com);
                    strTX = (moduleAddress + " 04 00 20 00 02");
                    break;
                // Power factor is four single registers from 0x003A, one per phase plus 合. The
                // decode reads each as a signed 16-bit value divided by 1000.
                case "读功率因素":
                    flag = ComTx((moduleAddress + " 04 00 3A 00 04"), com);
                    strTX = (moduleAddress + " 04 00 3A 00 04");
                    break;
                case "读A相功率因素":
                    flag = ComTx((moduleAddress + " 04 00 3A 00 01 "), com);
                    strTX = (moduleAddress + " 04 00 3A 00 01");
                    break;
                case "读B相功率因素":
                    flag = ComTx((moduleAddress + " 04 00 3B 00 01 "), com);
                    strTX = (moduleAddress + " 04 00 3B 00 01");
                    break;
                case "读C相功率因素":
                    flag = ComTx((moduleAddress + " 04 00 3C 00 01 "), com);
                    strTX = (moduleAddress + " 04 00 3C 00 01");
                    break;
                case "读合相功率因素":
                    flag = ComTx((moduleAddress + " 04 00 3D 00 01 "), com);
                    strTX = (moduleAddress + " 04 00 3D 00 01");
                    break;
                // The energy blocks follow the power factor: active from 0x3E, reactive from 0x46
                // and apparent from 0x4E. Each block is 8 registers, four unsigned 32-bit values.
                case "读有功电量":
                    flag = ComTx((moduleAddress + " 04 00 3E 00 08"), com);
                    strTX = (moduleAddress + " 04 00 3E 00 08");
                    break;
                case "读A相有功电量":
                    flag = ComTx((moduleAddress + " 04 00 3E 00 02"), com);
                    strTX = (moduleAddress + " 04 00 3E 00 02");
                    break;
                case "读B相有功电量":
                    flag = ComTx((moduleAddress + " 04 00 40 00 02"), com);
                    strTX = (moduleAddress + " 04 00 40 00 02");
                    break;
                case "读C相有功电量":
                    flag = ComTx((moduleAddress + " 04 00 42 00 02"), com);
                    strTX = (moduleAddress + " 04 00 42 00 02");
                    break;
                case "读合相有功电量":
                    flag = ComTx((moduleAddress + " 04 00 44 00 02"), com);
                    strTX = (moduleAddress + " 04 00 44 00 02");
                    break;
                // Reactive energy covers 0x46–0x4D. The single-phase cases read two registers at
                // 0x46, 0x48, 0x4A and 0x4C.
                case "读无功电量":
                    flag = ComTx((moduleAddress + " 04 00 46 00 08"), com);
                    strTX = (moduleAddress + " 04 00 46 00 08");
                    break;
                case "读A相无功电量":
                    flag = ComTx((moduleAddress + " 04 00 46 00 02"), com);
                    strTX = (moduleAddress + " 04 00 46 00 02");
                    break;
                case "读B相无功电量":
                    flag = ComTx((moduleAddress + " 04 00 48 00 02"), com);
                    strTX = (moduleAddress + " 04 00 48 00 02");
                    break;
                case "读C相无功电量":
                    flag = ComTx((moduleAddress + " 04 00 4A 00 02"), com);
                    strTX = (moduleAddress + " 04 00 4A 00 02");
                    break;
                case "读合相无功电量":
                    flag = ComTx((moduleAddress + " 04 00 4C 00 02"), com);
                    strTX = (moduleAddress + " 04 00 4C 00 02");
                    break;
                // Apparent energy covers 0x4E–0x55. The phases sit at 0x4E, 0x50, 0x52 and 0x54.
                case "读视在电量":
                    flag = ComTx((moduleAddress + " 04 00 4E 00 08"), com);
                    strTX = (moduleAddress + " 04 00 4E 00 08");
                    break;
                case "读A相视在电量":
                    flag = ComTx((moduleAddress + " 04 00 4E 00 02"), com);
                    strTX = (moduleAddress + " 04 00 4E 00 02");
                    break;
                case "读B相视在电量":
                    flag = ComTx((moduleAddress + " 04 00 50 00 02"), com);
                    strTX = (moduleAddress + " 04 00 50 00 02");
                    break;
                case "读C相视在电量":
                    flag = ComTx((moduleAddress + " 04 00 52 00 02"), com);
                    strTX = (moduleAddress + " 04 00 52 00 02");
                    break;
                case "读合相视在电量":
                    flag = ComTx((moduleAddress + " 04 00 54 00 02"), com);
                    strTX = (moduleAddress + " 04 00 54 00 02");
                    break;
                #endregion
                #region "读频率 谐波  电压夹角 04H"
                // Frequency is a single register at 0x0058. It is decoded as unsigned hundredths.
                case "读频率":
                    flag = ComTx((moduleAddress + " 04 00 58 00 01"), com);
                    strTX = (moduleAddress + " 04 00 58 00 01");
                    break;
                // Three angle registers sit at 0x59–0x5B. The group read returns all three and the
                // single cases read one register each.
                case "读电压夹角":
                    flag = ComTx((moduleAddress + " 04 00 59 00 03"), com);
                    strTX = (moduleAddress + " 04 00 59 00 03");
                    break;
                case "读Uab电压夹角":
                    flag = ComTx((moduleAddress + " 04 00 59 00 01"), com);
                    strTX = (moduleAddress + " 04 00 59 00 01");
                    break;
                case "读Uac电压夹角":
                    flag = ComTx((moduleAddress + " 04 00 5A 00 01"), com);
                    strTX = (moduleAddress + " 04 00 5A 00 01");
                    break;
                case "读Ubc电压夹角":
                    flag = ComTx((moduleAddress + " 04 00 5B 00 01"), com);
                    strTX = (moduleAddress + " 04 00 5B 00 01");
                    break;
                #endregion
                #region "读温度 04H"
                // Four temperature registers sit at 0x5C–0x5F: A, B, C and N. The group decode
                // reads them as signed, so readings below zero keep their sign.
                case "读温度":
                    flag = ComTx((moduleAddress + " 04 00 5C 00 04"), com);
                    strTX = (moduleAddress + " 04 00 5C 00 04");
                    break;
                case "读A相温度":
                    flag = ComTx((moduleAddress + " 04 00 5C 00 01"), com);
                    strTX = (moduleAddress + " 04 00 5C 00 01");
                    break;
                case "读B相温度":
                    flag = ComTx((moduleAddress + " 04 00 5D 00 01"), com);
                    strTX = (moduleAddress + " 04 00 5D 00 01");
                    break;
                case "读C相温度":
                    flag = ComTx((moduleAddress + " 04 00 5E 00 01"), com);
                    strTX = (moduleAddress + " 04 00 5E 00 01");
                    break;
                case "读N相温度":
                    flag = ComTx((moduleAddress + " 04 00 5F 00 01"), com);
                    strTX = (moduleAddress + " 04 00 5F 00 01");
                    break;
                #endregion
                #region "读开关状态 04H"
                //读开关状态（0x04功能码）
                case "读开关状态":
                    // The switch state is one register at 0x0060. The decode maps it to closed,
                    // tripped or open text.
                    flag = ComTx((moduleAddress + " 04 00 60 00 01"), com);
                    strTX = (moduleAddress + " 04 00 60 00 01");
                    break;
                #endregion
                #region "读电压 04H"
                //读线电压（0x04功能码）
                case "读线电压":
                    // Reads 6 registers from 0x0061, decoded as three 32-bit values. The
                    // single-line cases below read one register each at 0x61, 0x62 and 0x63 and
                    // decode it as a 16-bit value.
                    flag = ComTx((moduleAddress + " 04 00 61 00 06"), com);
                    strTX = (moduleAddress + " 04 00 61 00 06");
                    break;
                case "读Uab电压":
                    flag = ComTx((moduleAddress + " 04 00 61 00 01"), com);
                    strTX = (moduleAddress + " 04 00 61 00 01");
                    break;
                case "读Ubc电压":
                    flag = ComTx((moduleAddress + " 04 00 62 00 01"), com);
                    strTX = (moduleAddress + " 04 00 61 00 01");
                    break;
                case "读Uca电压":
                    flag = ComTx((moduleAddress + " 04 00 63 00 01"), com);
                    strTX = (moduleAddress + " 04 00 61 00 01");
                    break;
                //读出厂时间（0x03功能码）
                case "读出厂时间":
                    // Settings and device information use function 03, holding registers, mostly
                    // in the 0x02xx range. This read takes three registers, six bytes, which the
                    // decoder prints byte by byte.
                    flag = ComTx((moduleAddress + " 03 02 51 00 03"), com);
                    strTX = (moduleAddress + " 03 02 51 00 03");
                    break;
                //读设备时间（0x03功能码）
                case "读设备时间":
                    // Device time is three registers from 0x0200. The decoder prints the six bytes
                    // as two-digit hex groups, most significant byte first.
                    flag = ComTx((moduleAddress + " 03 02 00 00 03"), com);
                    strTX = (moduleAddress + " 03 02 00 00 03");
                    break;
                //读软件版本号（0x03功能码）
                case "读软件版本号":
                    // The software version and the hardware version below send the same request,
                    // one register at 0x0254. The decode takes the high byte rX[3] for software
                    // and the low byte rX[4] for hardware.
                    flag = ComTx((moduleAddress + " 03 02 54 00 01"), com);
                    strTX = (moduleAddress + " 03 02 54 00 01");
                    break;
                //读硬件版本号（0x03功能码）
                case "读硬件版本号":
                    flag = ComTx((moduleAddress + " 03 02 54 00 01"), com);
                    strTX = (moduleAddress + " 03 02 54 00 01");
                    break;
                //读功率系数（0x03功能码）
                case "读功率系数":
                    // Each coefficient is a single holding register. The decode for this whole
                    // group prints the unsigned 16-bit value unchanged.
                    flag = ComTx((moduleAddress + " 03 02 5A 00 01"), com);
                    strTX = (moduleAddress + " 03 02 5A 00 01");
                    break;
                //读电压系数（0x03功能码）
                case "读电压系数":
                    flag = ComTx((moduleAddress + " 03 02 5B 00 01"), com);
                    strTX = (moduleAddress + " 03 02 5B 00 01");
                    break;
                //读电流系数（0x04功能码）
                case "读电流系数":
                    // The current coefficient uses function 04 while the neighbouring coefficients
                    // use 03. The register number 0x025C follows the same 0x025A/0x025B run.
                    flag = ComTx((moduleAddress + " 04 02 5C 00 01"), com);
                    strTX = (moduleAddress + " 04 02 5C 00 01");
                    break;
                //读VDS参数（0x03功能码）
                case "读VDS参数":
                    // Reads 5 registers from 0x0285: three signed phase voltages, a flag word and
                    // an alarm threshold. The shorter 读VDS电压 case reads just the first three.
                    flag = ComTx((moduleAddress + " 03 02 85 00 05"), com);
                    strTX = (moduleAddress + " 03 02 85 00 05");
                    break;
                //读电量存储偏置量（0x03功能码）
                case "读电量存储偏置量":
                    flag = ComTx((moduleAddress + " 03 02 5D 00 01"), com);
                    strTX = (moduleAddress + " 03 02 5D 00 01");
                    break;
                //读EEPROM写次数（0x04功能码）
                case "读EEPROM写次数":
                    // The EEPROM write count is two registers at 0x0056, one unsigned 32-bit value
                    // shown as a plain integer.
                    flag = ComTx((moduleAddress + " 04 00 56 00 02"), com);
                    strTX = (moduleAddress + " 04 00 56 00 02");
                    break;
                //读电表常数（0x03功能码）
                case "读电表常数":
                    flag = ComTx((moduleAddress + " 03 02 5E 00 01"), com);
                    strTX = (moduleAddress + " 03 02 5E 00 01");
                    break;
                //读相掉电电量(有功)（0x04功能码）
                case "读相掉电电量(有功)":
                    // The three power-loss energy groups are 8 registers each, at 0x0260, 0x0268
                    // and 0x0270. Each decodes as four unsigned 32-bit values in thousandths.
                    flag = ComTx((moduleAddress + " 04 02 60 00 08"), com);
                    strTX = (moduleAddress + " 04 02 60 00 08");
                    break;
                //读相掉电电量(无功)（0x04功能码）
                case "读相掉电电量(无功)":
                    flag = ComTx((moduleAddress + " 04 02 68 00 08"), com);
                    strTX = (moduleAddress + " 04 02 08 00 08");
                    break;
                //读相掉电电量(视在)（0x04功能码）
                case "读相掉电电量(视在)":
                    flag = ComTx((moduleAddress + " 04 02 70 00 08"), com);
                    strTX = (moduleAddress + " 04 02 70 00 08");
                    break;
                #endregion
                #region "读 额定电流 "
                //读额定电流（0x03功能码）
                case "读额定电流":
                    // The rated current is a single holding register at 0x0207, printed as an
                    // unsigned integer.
                    flag = ComTx((moduleAddress + " 03 02 07 00 01"), com);
                    strTX = (moduleAddress + " 03 02 07 00 01");
                    break;
                #endregion
                #region "读设备ID类型标志 "
                //读设备ID（0x03功能码）
                case "读设备ID":
                    // Reads 4 registers, eight bytes, from 0x0255. The decode prints the bytes in
                    // wire order as 16 hex digits.
                    flag = ComTx((moduleAddress + " 03 02 55 00 04"), com);
                    strTX = (moduleAddress + " 03 02 55 00 04");
                    break;
                //读设备标志ID（0x03功能码）
                case "读位标志设备ID":
                    // Uses the same 8-byte decode as 读设备ID but reads from holding register 0x0008.
                    flag = ComTx((moduleAddress + " 03 00 08 00 04"), com);
                    strTX = (moduleAddress + " 03 00 08 00 04");
                    break;
                //读设备类型（0x04功能码）
                case "读设备类型":
                    // Two names read a device type word: input register 0x0206 here and 0x0007
                    // below. Both share one decode branch that maps the code to 3P or 4P.
                    flag = ComTx((moduleAddress + " 04 02 06 00 01"), com);
                    strTX = (moduleAddress + " 04 02 06 00 01");
                    break;
                case "读只读设备类型":
                    flag = ComTx((moduleAddress + " 04 00 07 00 01"), com);
                    strTX = (moduleAddress + " 04 00 07 00 01");
                    break;
                #endregion

                #region "读所有电参数 05H"
                //读所有电参数（0x04功能码）
                case "读所有电参数":
                    // 0x51 is 81 registers, 162 data bytes, covering 0x0010 through 0x0060 in one
                    // read. The decoder walks this span in the register order that the single-item
                    // cases above use individually.
                    flag = ComTx((moduleAddress + " 04 00 10 00 51"), com);
                    strTX = (moduleAddress + " 04 00 10 00 51");
                    break;
                #endregion

                #region "读 统计参数  06H"
                //读总脱扣次数（0x04功能码）
                case "读总脱扣次数":
                    // The statistics counters are single input registers from 0x0080 upward. For
                    // example, 0x80 is the total and 0x81 is overload.
                    flag = ComTx((moduleAddress + " 04 00 80 00 01"), com);
                    strTX = (moduleAddress + " 04 00 80 00 01");
                    break;
                //读过载脱扣次数（0x04功能码）
                case "读过载脱扣次数":
                    flag = ComTx((moduleAddress + " 04 00 81 00 01"), com);
                    strTX = (moduleAddress + " 04 00 81 00 01");
                    break;
                //读短路短延时跳闸次数（0x04功能码）
                case "读短路短延时跳闸次数":
                    flag = ComTx((moduleAddress + " 04 00 82 00 01"), com);
                    strTX = (moduleAddress + " 04 00 82 00 01");
                    break;
                //读瞬时脱扣次数（0x04功能码）
                case "读瞬时脱扣次数":
                    flag = ComTx((moduleAddress + " 04 00 83 00 01"), com);
                    strTX = (moduleAddress + " 04 00 83 00 01");
                    break;
                //读报警次数（0x04功能码）
                case "读报警次数":
                    // The same register as 总报警次数 (0x0088), but this name's decode reads it as
                    // signed 16-bit. A count of 0x8000 or above therefore prints negative here and
                    // positive under the other name.
                    flag = ComTx((moduleAddress + " 04 00 88 00 01"), com);
                    strTX = (moduleAddress + " 04 00 88 00 01");
                    break;
                //读欠压脱扣次数
                case "读欠压脱扣次数":
                    // This case and the next leave strTX unassigned, so their closing TX entry has
                    // no request text after the name.
                    flag = ComTx((moduleAddress + " 04 00 85 00 01"), com);
                    break;
                //读过压脱扣次数
                case "读过压脱扣次数":
                    flag = ComTx((moduleAddress + " 04 00 86 00 01"), com);
                    break;
                //读温度脱扣次数
                case "读温度脱扣次数":
                    flag = ComTx((moduleAddress + " 04 00 84 00 01"), com);
                    strTX = (moduleAddress + " 04 00 84 00 01");
                    break;
                //总报警次数（0x04功能码）
                case "总报警次数":
                    flag = ComTx((moduleAddress + " 04 00 88 00 01"), com);
                    strTX = (moduleAddress + " 04 00 88 00 01");
                    break;
                //读分合闸总次数
                case "读分合闸总次数":
                    flag = ComTx((moduleAddress + " 04 00 89 00 01"), com);
                    strTX = (moduleAddress + " 04 00 89 00 01");
                    break;
                //读所有统计参数（0x04功能码）
                case "读所有统计参数":
                    // Sends a request for 0x0D, which is 13 registers or 26 bytes from 0x0080. The
                    // decoder reads exactly 13 labelled counters, through rX[28].
                    flag = ComTx((moduleAddress + " 04 00 80 00 0D"), com);
                    strTX = (moduleAddress + " 04 00 80 00 0C");
                    break;
                //读脱扣失败次数
                case "读脱扣失败次数":
                    flag = ComTx((moduleAddress + " 04 00 8A 00 01"), com);
                    strTX = (moduleAddress + " 04 00 8A 00 01");
                    break;
                //读过载保护次数（0x04功能码）
                case "读过载保护次数":
                    // The 保护次数 names reread the counters at 0x81–0x87. They are decoded as signed
                    // 16-bit through the first group in the decode switch.
                    flag = ComTx((moduleAddress + " 04 00 81 00 01"), com);
                    strTX = (moduleAddress + " 04 00 81 00 01");
                    break;
                //读短路保护次数
                case "读短路保护次数":
                    flag = ComTx((moduleAddress + " 04 00 82 00 01"), com);
                    strTX = (moduleAddress + " 04 00 82 00 01");
                    break;
                //读瞬时保护次数
                case "读瞬时保护次数":
                    flag = ComTx((moduleAddress + " 04 00 83 00 01"), com);
                    strTX = (moduleAddress + " 04 00 83 00 01");
                    break;
                //读温度保护次数
                case "读温度保护次数":
                    flag = ComTx((moduleAddress + " 04 00 84 00 01"), com);
                    strTX = (moduleAddress + " 04 00 84 00 01");
                    break;
                //读欠压保护次数
                case "读欠压保护次数":
                    flag = ComTx((moduleAddress + " 04 00 85 00 01"), com);
                    strTX = (moduleAddress + " 04 00 85 00 01");
                    break;
                //读过压保护次数
                case "读过压保护次数":
                    flag = ComTx((moduleAddress + " 04 00 86 00 01"), com);
                    strTX = (moduleAddress + " 04 00 86 00 01");
                    break;
                //读缺相保护次数
                case "读缺相保护次数":
                    flag = ComTx((moduleAddress + " 04 00 87 00 01"), com);
                    strTX = (moduleAddress + " 04 00 87 00 01");
                    break;
                //超时保护
                case "读超时保护次数":
                    // 读超时保护次数, 读相序保护次数 and 读过流堵转保护次数 all send the same request as 读缺相保护次数
                    // (0x0087). None of them has a decode case, so after the Rx dump they add
                    // "无对应指令".
                    flag = ComTx((moduleAddress + " 04 00 87 00 01"), com);
                    strTX = (moduleAddress + " 04 00 87 00 01");
                    break;
                //相序保护
                case "读相序保护次数":
                    flag = ComTx((moduleAddress + " 04 00 87 00 01"), com);
                    strTX = (moduleAddress + " 04 00 87 00 01");
                    break;
                case "读过流堵转保护次数":
                    flag = ComTx((moduleAddress + " 04 00 87 00 01"), com);
                    strTX = (moduleAddress + " 04 00 87 00 01");
                    break;
                //读保护次数（0x04功能码）
                case "读保护次数":
                    // Register 0x0080 again, decoded as an unsigned count through the counter
                    // group.
                    flag = ComTx((moduleAddress + " 04 00 80 00 01"), com);
                    strTX = (moduleAddress + " 04 00 80 00 01");
                    break;
                //读分合闸次数（0x04功能码）
                case "读分合闸次数":
                    flag = ComTx((moduleAddress + " 04 00 89 00 01"), com);
                    strTX = (moduleAddress + " 04 00 89 00 01");
                    break;
                #endregion
                #region "读 保护  07H"
                //读过载保护参数
                case "读过载保护参数":
                    //01 03 02 20 00 05 CC40
                    flag = ComTx((moduleAddress + " 03 02 20 00 05"), com);
                    // Reads 5 holding registers from 0x0220. The decode reads them as cooling
                    // time, current setting code, alarm percent, time code and handling mode.
                    strTX = (moduleAddress + " 03 02 20 00 05");
                    break;
                //读短路短延时保护参数
                case "读短路短延时保护参数":
                    //01 03 02 25 00 04 4D44
                    flag = ComTx((moduleAddress + " 03 02 25 00 04"), com);
                    // Reads 4 registers from 0x0225: setting multiple, alarm percent, time code
                    // and handling mode.
                    strTX = (moduleAddress + " 03 02 25 00 04");
                    break;
                //读瞬时保护参数
                case "读瞬时保护参数":
                    //01 03 02 29 00 02 5C43
                    flag = ComTx((moduleAddress + " 03 02 29 00 02"), com);
                    // Reads 2 registers from 0x0229: a setting multiple and a handling mode.
                    strTX = (moduleAddress + " 03 02 29 00 02");
                    break;
                //读温度保护参数
                case "读温度保护参数":
                    //01 03 02 2B 00 04 AC42
                    flag = ComTx((moduleAddress + " 03 02 2B 00 04"), com);
                    // Reads 4 registers from 0x022B: signed action and alarm temperatures, trip
                    // time and handling mode.
                    strTX = (moduleAddress + " 03 02 2B 00 04");
                    break;
                //读VDS保护参数（0x03功能码）
                case "读VDS保护参数":
                    flag = ComTx((moduleAddress + " 03 02 89 00 01"), com);
                    // A single register at 0x0289 holds the VDS threshold, printed in volts.
                    strTX = (moduleAddress + " 03 02 89 00 01");
                    break;
                //读中性线保护参数
                case "读中性线保护参数":
                    //01 03 02 2F 00 02 CC41
                    flag = ComTx((moduleAddress + " 03 02 2F 00 02"), com);
                    // Two registers are requested from 0x022F, but the decode reads only the first
                    // register's code.
                    strTX = (moduleAddress + " 03 02 2F 00 02");
                    break;
                //读欠压保护参数
                case "读欠压保护参数":
                    //01 03 02 31 00 04 1D42
                    flag = ComTx((moduleAddress + " 03 02 31 00 04"), com);
                    // Four registers from 0x0231: action volts, alarm volts, trip seconds and
                    // handling mode.
                    strTX = (moduleAddress + " 03 02 31 00 01");
                    break;
                //读过压保护参数
                case "读过压保护参数":
                    //01 03 02 35 00 04 5D4A
                    flag = ComTx((moduleAddress + " 03 02 35 00 04"), com);
                    // The overvoltage parameters have the same four-register layout from 0x0235.
                    strTX = (moduleAddress + " 03 02 35 00 04");
                    break;
                //读缺相保护参数
                case "读缺相保护参数":
                    //01 03 02 39 00 04 9D4B
                    flag = ComTx((moduleAddress + " 03 02 39 00 04"), com);
                    // The phase-loss parameters have the same four-register layout from 0x0239,
                    // with percentages instead of volts.
                    strTX = (moduleAddress + " 03 02 39 00 04");
                    break;
                //起动超时保护
                case "起动超时保护":
                    //01 03 02 C1 00 01 211A
                    flag = ComTx((moduleAddress + " 03 02 C1 00 01"), com);
                    // The motor start timeout is one register at 0x02C1, printed in seconds.
                    strTX = (moduleAddress + " 03 02 C1 00 01");
                    break;
                //相序保护
                case "读相序保护":
                    //01 03 02 C3 00 02 80D4
                    flag = ComTx((moduleAddress + " 03 02 C3 00 02"), com);
                    // Two registers from 0x02C3: an on/off code, then a trip time in seconds.
                    strTX = (moduleAddress + " 03 02 C3 00 02");
                    break;
                //过流堵转保护
                case "读过流堵转保护":
                    //01 03 02 C5 00 02 CF90
                    flag = ComTx((moduleAddress + " 03 02 C5 00 02"), com);
                    // Two registers from 0x02C5: the locked-rotor current multiple of Ie, then a
                    // trip time in tenths.
                    strTX = (moduleAddress + " 03 02 C5 00 02");
                    break;
                //读所有保护参数
                case "读所有保护参数":
                    flag = ComTx((moduleAddress + " 03 02 21 00 0F"), com);
                    // 0x0F is 15 registers, 30 bytes, from 0x0221. The decode reads the L, S, I, T
                    // and N settings from them in sequence, ending at rX[32].
                    strTX = (moduleAddress + " 03 02 21 00 0F");
                    break;
                case "读所有保护参数(28)":
                    flag = ComTx((moduleAddress + " 03 02 21 00 1C"), com);
                    // 0x1C is 28 registers, 56 bytes. The first 15 registers decode exactly like
                    // the 15-register version. The rest add the undervoltage, overvoltage and
                    // phase-loss blocks that the separate cases read at 0x0231, 0x0235 and 0x0239.
                    strTX = (moduleAddress + " 03 02 21 00 1C");
                    break;
                #endregion


                #region "马保 09H"
                //读马保
                case "额定电流Ie":
                    // The motor-protection holding registers sit around 0x02C0: Ie at 0x02C0, the
                    // trip class at 0x02C2, phase loss at 0x02C7 and ground at 0x02C9.
                    flag = ComTx((moduleAddress + " 03 02 C0 00 01"), com);
                    strTX = (moduleAddress + " 03 02 C0 00 01");
                    break;
                case "马保过载保护":
                    flag = ComTx((moduleAddress + " 03 02 C2 00 01"), com);
                    strTX = (moduleAddress + " 03 02 C2 00 01");
                    break;
                case "马保缺相保护":
                    flag = ComTx((moduleAddress + " 03 02 C7 00 02"), com);
                    strTX = (moduleAddress + " 03 02 C7 00 02");
                    break;
                case "接地保护":
                    flag = ComTx((moduleAddress + " 03 02 C9 00 02"), com);
                    strTX = (moduleAddress + " 03 02 C9 00 02");
                    break;
                case "读漏电保护参数":
                    // Reads 4 registers from 0x022D. strTX is not set here, so the TX entry
                    // carries no request text.
                    flag = ComTx((moduleAddress + " 03 02 2D 00 04"), com);
                    break;
                case "读马保故障类型":
                    // The motor fault type is one input register at 0x02D4. Codes 1–6 map to names
                    // and any other value reads as "无故障".
                    flag = ComTx((moduleAddress + " 04 02 D4 00 01"), com);
                    strTX = (moduleAddress + " 04 02 D4 00 01");
                    break;
                #endregion
                //读校表参数（0x03功能码）
                case "读校表参数":
                    // 0x23 is 35 registers, 70 bytes. The decode loop steps w = 3, 5, …, 71 and
                    // produces 35 signed values, the last built from rX[72] and rX[71].
                    flag = ComTx((moduleAddress + " 03 02 90 00 23"), com);
                    strTX = (moduleAddress + " 03 02 90 00 23");
                    break;
                #region "读 控制命令 08H"
                //读故障类型（0x04功能码）
                case "读故障类型":
                    // The fault type is one register at 0x00A0. The decoder reads its high byte as
                    // the fault code and its low byte as the phase.
                    flag = ComTx((moduleAddress + " 04 00 A0 00 01"), com);
                    strTX = (moduleAddress + " 04 00 A0 00 01");
                    break;
                //读报警状态（0x04功能码）
                case "读报警状态":
                    // The alarm status is two registers from 0x0001, decoded bit by bit into
                    // per-phase yes/no lines. The protection status at 0x0000, trip flags at
                    // 0x0005 and pre-trip flags at 0x0003 are read in the same bit-field style.
                    flag = ComTx((moduleAddress + " 04 00 01 00 02"), com);
                    strTX = (moduleAddress + " 04 00 01 00 02");
                    break;                
                //读保护状态（0x04功能码）
                case "读保护状态":
                    flag = ComTx((moduleAddress + " 04 00 00 00 01"), com);
                    strTX = (moduleAddress + " 04 00 00 00 01");
                    break;
                //读脱扣标志（0x04功能码）
                case "读脱扣标志":
                    flag = ComTx((moduleAddress + " 04 00 05 00 02"), com);
                    strTX = (moduleAddress + " 04 00 05 00 02");
                    break;
                //读预脱扣标志
                case "读预脱扣标志":
                    flag = ComTx((moduleAddress + " 04 00 03 00 02"), com);
                    strTX = (moduleAddress + " 04 00 03 00 02");
                    break;
                #endregion

                #region "读 校验参数 10H"

                //读通讯参数
                case "读通讯参数":
                    // Three registers from 0x0203: the address, a baud code and a parity/stop-bit
                    // word. 读波特率 and 读校验 read the last two singly.
                    flag = ComTx((moduleAddress + " 03 02 03 00 03"), com);
                    strTX = (moduleAddress + " 03 02 03 00 03");
                    break;

                //读通讯地址
                case "读通讯地址":
                    // The communication address is read through function 03 at 0x001A, outside the
                    // 0x02xx settings block.
                    flag = ComTx((moduleAddress + " 03 00 1A 00 01"), com);
                    strTX = (moduleAddress + " 03 00 1A 00 01");
                    break;
                //读波特率
                case "读波特率":
                    // A baud code at 0x0204, mapped to a rate by a 0–6 table. 读额定电压 below sends
                    // the same request but prints the raw number.
                    flag = ComTx((moduleAddress + " 03 02 04 00 01"), com);
                    strTX = (moduleAddress + " 03 02 04 00 01");
                    break;
                //读校验
                case "读校验":
                    flag = ComTx((moduleAddress + " 03 02 05 00 01"), com);
                    strTX = (moduleAddress + " 03 02 05 00 01");
                    break;                
                case "读装置地址":
                    // This request starts with a fixed "00" instead of moduleAddress, so it goes
                    // out with address byte 00 whatever address the caller passed. It reads input
                    // register 0x0205.
                    flag = ComTx(("00 04 02 05 00 01"), com);
                    strTX = ("00 04 02 05 00 01");
                    break;
                case "读类型电流":
                    // Two registers from 0x0206: a type code (13 → 3P, 14 → 4P) and a current
                    // printed with "A".
                    flag = ComTx((moduleAddress + " 04 02 06 00 02"), com);
                    strTX = (moduleAddress + " 04 02 06 00 02");
                    break;
                case "读基波有功功率":
                    // The fundamental-wave reads leave strTX empty. Their replies are decoded with
                    // the same layouts as the power, energy, voltage and current blocks: four
                    // signed, four unsigned, three unsigned and four signed 32-bit values
                    // respectively.
                    flag = ComTx((moduleAddress + " 04 00 50 00 08"), com);
                    break;
                case "读基波有功能量":
                    flag = ComTx((moduleAddress + " 04 00 58 00 08"), com);
                    break;
                case "读基波电压有效值":
                    flag = ComTx((moduleAddress + " 04 00 60 00 06"), com);
                    break;
                case "读基波电流有效值":
                    flag = ComTx((moduleAddress + " 04 00 66 00 06"), com);
                    break;
                case "读基波无功功率":
                    flag = ComTx((moduleAddress + " 04 00 6C 00 08"), com);
                    break;
                case "读基波谐波功能":
                    // The same register 0x025F is read with function 04 here and with function 03
                    // below. Only this function-04 name has a decode branch mapping 0/1/2 to text.
                    flag = ComTx((moduleAddress + " 04 02 5F 00 01"), com);
                    strTX = (moduleAddress + " 04 02 5F 00 01");
                    break;
                case "基波谐波功能":
                    flag = ComTx((moduleAddress + " 03 02 5F 00 01"), com);
                    strTX = (moduleAddress + " 03 02 5F 00 01");
                    break;
                case "读额定电压":
                    // Reads holding register 0x0204, the same as 读波特率, and prints it as an
                    // unsigned integer.
                    flag = ComTx((moduleAddress + " 03 02 04 00 01"), com);
                    strTX = (moduleAddress + " 03 02 04 00 01");
                    break;
                case "读VDS电压":
                    // Three registers from 0x0285, the voltage part of 读VDS参数, decoded as unsigned
                    // tenths.
                    flag = ComTx((moduleAddress + " 03 02 85 00 03"), com);
                    strTX = (moduleAddress + " 03 02 85 00 03");
                    break;
                #endregion

                #region "读 控制命令 11H"
                //读控制命令（0x03功能码）
                case "读控制命令":
                    // The control command is one holding register at 0x0250. The decoder
                    // recognises only a fixed set of exact values and adds nothing for the rest.
                    flag = ComTx((moduleAddress + " 03 02 50 00 01"), com);
                    strTX = (moduleAddress + " 03 02 50 00 01");
                    break;
                #endregion
                // An unknown name sends nothing and flag stays false. For "xyz" the list ends up
                // as "无效指令", "发送失败", "TX:xyz:".
                default:
                    list.Add("无效指令");
                    break;
            }

            // The reply is read only when a request actually went out. Otherwise the else branch
            // records the failure and control goes straight to the TX entry.
            if (flag == true)   // 发送指令成功
            {
                // The try wraps the wait, the read and the decode. A short or empty reply makes a
                // fixed index such as rX[10] throw, and the catch turns that into two text entries
                // instead of an exception for the caller.
                try
                {
                    // The all-parameters read gets Dellay(500) and every other name Dellay(800).
                    // The byte count is sampled only after this wait, so changing these numbers
                    // changes how much of a reply is captured.
                    if (function_type.Equals("读所有电参数"))
                    {
                        Dellay(500);
                    }
                    else
                    {
                        Dellay(800);
                    }

                    // Whatever has arrived by now is all that gets read. Bytes that come later
                    // stay in the input buffer until the next call discards them at its start.
                    int n = com.BytesToRead;

                    // The array is sized from the snapshot. When nothing arrived, n is 0, the
                    // array is empty and the first fixed index used in decoding throws.
                    byte[] rX = new byte[n];

                    com.Read(rX, 0, n);

                    // Builds a hex dump with a space after each byte. For example, bytes 01 04 02
                    // give "01 04 02 ".
                    string strRX = "";

                    foreach (byte item in rX)
                    {
                        strRX += item.ToString("X2") + " ";
                    }

                    // The dump entry has the form "Rx:<name>:<hex>". It comes before any decoded
                    // value, so decoded values start at the list position after it.
                    list.Add("Rx:" + function_type + ":" + strRX);

                    // Decoding assumes the Modbus reply layout: rX[0] is the address, rX[1] the
                    // function and rX[2] the byte count, with register data from rX[3]. Register k
                    // has its high byte at rX[3+2k] and low byte at rX[4+2k]. Bytes are fed to
                    // BitConverter in reverse so a little-endian host rebuilds the big-endian
                    // value.
                    switch (function_type)
                    {
                        // These counters are read as signed 16-bit. For example, rX[3]=0x00,
                        // rX[4]=0x2A gives arr {0x2A,0x00} → 42 → "42"; rX[3]=0xFF, rX[4]=0xFF
                        // would print "-1".
                        case "读装置地址":
                        case "读报警次数":
                        case "读过载保护次数":
                        case "读短路保护次数":
                        case "读瞬时保护次数":
                        case "读温度保护次数":
                        case "读欠压保护次数":
                        case "读过压保护次数":
                        case "读缺相保护次数":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add(BitConverter.ToInt16(arr, 0).ToString());
                            }
                            break;
                        // Four signed 32-bit values in thousandths, taken from consecutive 4-byte
                        // groups at rX[3], rX[7], rX[11] and rX[15]. For example, bytes FF FF FC
                        // 18 give -1000 → -1.0 → "-1.000".
                        case "读有功功率":
                        case "读无功功率":
                        case "读视在功率":
                        case "读基波有功功率":
                        case "读基波无功功率":
                            {
                                // Byte order within the group is reversed for BitConverter. rX[3]
                                // is the most significant byte of the first value and rX[6] the
                                // least.
                                byte[] arr = { rX[6], rX[5], rX[4], rX[3] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString("F3"));
                                arr = new byte[] { rX[10], rX[9], rX[8], rX[7] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString("F3"));
                                arr = new byte[] { rX[14], rX[13], rX[12], rX[11] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString("F3"));
                                arr = new byte[] { rX[18], rX[17], rX[16], rX[15] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString("F3"));
                            }
                            break;
                        // Frequency is unsigned hundredths. For example, rX[3]=0x13, rX[4]=0x88
                        // gives 0x1388 = 5000 → 50.0 → "50.0" with one decimal.
                        case "读频率":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add((BitConverter.ToUInt16(arr, 0) / 100.0).ToString("F1"));
                            }
                            break;
                        // Three unsigned angle registers in tenths. A raw value of 1200 prints
                        // "120.0".
                        case "读电压夹角":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add((BitConverter.ToUInt16(arr, 0) / 10.0).ToString("F1"));
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add((BitConverter.ToUInt16(arr, 0) / 10.0).ToString("F1"));
                                arr = new byte[] { rX[8], rX[7] };
                                list.Add((BitConverter.ToUInt16(arr, 0) / 10.0).ToString("F1"));
                            }
                            break;
                        case "读漏电电流":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add((BitConverter.ToUInt16(arr, 0) / 10.0).ToString("F2"));
                            }
                            break;
                        // Four signed temperature registers in tenths with two decimals. For
                        // example, bytes FF C9 give -55 → -5.5 → "-5.50".
                        case "读温度":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 10.0).ToString("F2"));
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 10.0).ToString("F2"));
                                arr = new byte[] { rX[8], rX[7] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 10.0).ToString("F2"));
                                arr = new byte[] { rX[10], rX[9] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 10.0).ToString("F2"));
                            }
                            break;
                        case "A端子温度":
                        case "B端子温度":
                        case "C端子温度":
                        case "N端子温度":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add(BitConverter.ToInt16(arr, 0).ToString("F1"));
                            }
                            break;
                        // Four unsigned 32-bit values in thousandths with four decimals. For
                        // example, 00 03 84 5C = 230492 → "230.4920". The same layout serves the
                        // phase voltage block, all three energy blocks and fundamental active
                        // energy.
                        case "读相电压":
                        case "读有功电量":
                        case "读无功电量":
                        case "读视在电量":
                        case "读基波有功能量":
                            {
                                byte[] arr = { rX[6], rX[5], rX[4], rX[3] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                                arr = new byte[] { rX[10], rX[9], rX[8], rX[7] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                                arr = new byte[] { rX[14], rX[13], rX[12], rX[11] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                                arr = new byte[] { rX[18], rX[17], rX[16], rX[15] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                            }
                            break;
                        // Only three values are read because the line-voltage request returns 6
                        // registers, 12 bytes, ending at rX[14].
                        case "读线电压":
                            {
                                byte[] arr = { rX[6], rX[5], rX[4], rX[3] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                                arr = new byte[] { rX[10], rX[9], rX[8], rX[7] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                                arr = new byte[] { rX[14], rX[13], rX[12], rX[11] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                            }
                            break;
                        // Five unsigned 32-bit currents in thousandths. The first four use three
                        // decimals and the fifth (bytes rX[19]–rX[22]) uses one.
                        case "读电流":
                            {
                                byte[] arr = { rX[6], rX[5], rX[4], rX[3] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F3"));
                                arr = new byte[] { rX[10], rX[9], rX[8], rX[7] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F3"));
                                arr = new byte[] { rX[14], rX[13], rX[12], rX[11] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F3"));
                                arr = new byte[] { rX[18], rX[17], rX[16], rX[15] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F3"));
                                arr = new byte[] { rX[22], rX[21], rX[20], rX[19] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F1"));
                            }
                            break;
                        // Four raw unsigned 16-bit values with no scaling. The "F3" format only
                        // pads decimals, so 250 prints "250.000".
                        case "读保护电流":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add((BitConverter.ToUInt16(arr, 0)).ToString("F3"));
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add((BitConverter.ToUInt16(arr, 0)).ToString("F3"));
                                arr = new byte[] { rX[8], rX[7] };
                                list.Add((BitConverter.ToUInt16(arr, 0)).ToString("F3"));
                                arr = new byte[] { rX[10], rX[9] };
                                list.Add((BitConverter.ToUInt16(arr, 0)).ToString("F3"));
                            }
                            break;
                        // One signed 32-bit value from the first two registers, in thousandths
                        // with two decimals. 1234 prints "1.23".
                        case "读功率":
                            {
                                byte[] arr = { rX[6], rX[5], rX[4], rX[3] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString("F2"));
                            }
                            break;
                        // Each of these reads two registers, so exactly one unsigned 32-bit value
                        // in thousandths is produced. 5000 prints "5.000".
                        case "读A相相电压":
                        case "读B相相电压":
                        case "读C相相电压":
                        case "读合相相电压":
                        case "读A相电流":
                        case "读B相电流":
                        case "读C相电流":
                        case "读合相电流":
                        case "读A相视在功率":
                        case "读B相视在功率":
                        case "读C相视在功率":
                        case "读合相视在功率":
                        case "读A相有功电量":
                        case "读B相有功电量":
                        case "读C相有功电量":
                        case "读合相有功电量":
                        case "读A相无功电量":
                        case "读B相无功电量":
                        case "读C相无功电量":
                        case "读合相无功电量":
                        case "读A相视在电量":
                        case "读B相视在电量":
                        case "读C相视在电量":
                        case "读合相视在电量":
                            {
                                byte[] arr = { rX[6], rX[5], rX[4], rX[3] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F3"));
                            }
                            break;
                        // Active and reactive single-phase powers are signed, so a negative flow
                        // keeps its sign. FF FF FF 9C (-100) prints "-0.100".
                        case "读A相有功功率":
                        case "读B相有功功率":
                        case "读C相有功功率":
                        case "读合相有功功率":
                        case "读A相无功功率":
                        case "读B相无功功率":
                        case "读C相无功功率":
                        case "读合相无功功率":
                            {
                                byte[] arr = { rX[6], rX[5], rX[4], rX[3] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString("F3"));
                            }
                            break;
                        // An unsigned 32-bit count shown unscaled.
                        case "读EEPROM写次数":
                            {
                                byte[] arr = { rX[6], rX[5], rX[4], rX[3] };
                                list.Add((BitConverter.ToUInt32(arr, 0)).ToString());
                            }
                            break;
                        // One signed 16-bit register divided by 1000. Single-phase power factor
                        // and the single-register line voltages share this branch, so 0x03E8
                        // (1000) prints "1.000".
                        case "读A相功率因素":
                        case "读B相功率因素":
                        case "读C相功率因素":
                        case "读合相功率因素":
                        case "读Uab电压":
                        case "读Ubc电压":
                        case "读Uca电压":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 1000.0).ToString("F3"));
                            }
                            break;
                        // One unsigned register in tenths with two decimals. 253 prints "25.30".
                        // Because the value is unsigned, temperatures below zero come out as large
                        // positive numbers here, unlike the signed group decode.
                        case "读Uab电压夹角":
                        case "读Uac电压夹角":
                        case "读Ubc电压夹角":
                        case "读A相温度":
                        case "读B相温度":
                        case "读C相温度":
                        case "读N相温度":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add((BitConverter.ToUInt16(arr, 0) / 10.0).ToString("F2"));
                            }
                            break;
                        // Same 32-bit thousandths as the other currents, but with two decimals.
                        // 1500 prints "1.50".
                        case "读N相电流":
                            {
                                byte[] arr = { rX[6], rX[5], rX[4], rX[3] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F2"));
                            }
                            break;
                        // Three unsigned 32-bit values in thousandths with default double
                        // formatting. 230000 prints "230" rather than "230.000".
                        case "读基波电压有效值":
                        case "读基波电流有效值":
                            {
                                byte[] arr = { rX[6], rX[5], rX[4], rX[3] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[10], rX[9], rX[8], rX[7] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[14], rX[13], rX[12], rX[11] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                            }
                            break;
                        // Four signed 16-bit power factors, one per register from rX[3] to rX[10].
                        // Negative values keep their sign, so 0xFC18 prints "-1.000".
                        case "读功率因素":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 1000.0).ToString("F3"));
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 1000.0).ToString("F3"));
                                arr = new byte[] { rX[8], rX[7] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 1000.0).ToString("F3"));
                                arr = new byte[] { rX[10], rX[9] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 1000.0).ToString("F3"));
                            }
                            break;
                        case "读端子温度":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add((BitConverter.ToInt16(arr, 0)).ToString("F1"));
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add((BitConverter.ToInt16(arr, 0)).ToString());
                                arr = new byte[] { rX[8], rX[7] };
                                list.Add((BitConverter.ToInt16(arr, 0)).ToString());
                                arr = new byte[] { rX[10], rX[9] };
                                list.Add((BitConverter.ToInt16(arr, 0)).ToString());
                            }
                            break;
                        case "读温度标志位":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                switch (BitConverter.ToUInt16(arr, 0).ToString())
                                {
                                    case "0":
                                        list.Add("0-旧版");
                                        break;
                                    case "1":
                                        list.Add("1-新版");
                                        break;
                                    default:
                                        break;
                                }
                            }
                            break;
                        case "读3P/3PN配置":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                switch (BitConverter.ToUInt16(arr, 0).ToString())
                                {
                                    case "0":
                                        list.Add("0-3P");
                                        break;
                                    case "1":
                                        list.Add("1-3PN");
                                        break;
                                    default:
                                        break;
                                }
                            }
                            break;
                        case "读端子温度系数":
                            {
                                int w = 3;
                                for (int i = 0; i < 4; i++)
                                {
                                    byte[] arr = { rX[w + 1], rX[w] };//反向
                                    list.Add(BitConverter.ToInt16(arr, 0).ToString());
                                    w = w + 2;
                                }
                            }
                            break;
                        // Reads 35 consecutive signed 16-bit registers as raw integers, one list
                        // entry each.
                        case "读校表参数":
                            {
                                int w = 3;
                                // The bound 72 matches the 70-byte reply. The last step reads
                                // rX[72] and rX[71], and a reply shorter than that throws into the
                                // catch.
                                while(w < 72)
                                {
                                    byte[] arr = { rX[w + 1], rX[w] };//反向
                                    list.Add(BitConverter.ToInt16(arr, 0).ToString());
                                    w = w + 2;
                                }
                            }
                            break;
                        // The fault register's high byte is the fault code and its low byte the
                        // phase. Both are combined into one entry such as "C相:短路短延时保护".
                        case "读故障类型":
                            {
                                string ErrorType = "";
                                string Phase = "";
                                {
                                    // Putting rX[3] first with a zero after it makes the value
                                    // equal to rX[3] alone on a little-endian host, so only the
                                    // high byte is examined.
                                    byte[] arr = { rX[3], 0 };
                                    string g = BitConverter.ToUInt16(arr, 0).ToString();
                                    // Only one-digit codes are looked at, so only 1–8 produce a
                                    // fault name. 0, 9 and anything from 10 upward leave ErrorType
                                    // empty and end as "无故障".
                                    switch (g.Length)
                                    {
                                        case 1:
                                            switch (g[0])
                                            {
                                                case '1':
                                                    ErrorType = "过载长延时保护";
                                                    break;
                                                case '2':
                                                    ErrorType = "短路短延时保护";
                                                    break;
                                                case '3':
                                                    ErrorType = "瞬时保护";
                                                    break;
                                                case '4':
                                                    ErrorType = "过压保护";
                                                    break;
                                                case '5':
                                                    ErrorType = "欠压保护";
                                                    break;
                                                case '6':
                                                    ErrorType = "温度保护";
                                                    break;
                                                case '7':
                                                    ErrorType = "缺相保护";
                                                    break;
                                                case '8':
                                                    ErrorType = "机构失效";
                                                    break;
                                            }

                                            break;
                                    }
                                }
                                {
                                    // The phase byte comes from rX[4], the low byte of the
                                    // register. Codes 1–5 map to a prefix and any other value
                                    // leaves the prefix empty.
                                    byte[] arr = { rX[4], 0 };
                                    string g = BitConverter.ToUInt16(arr, 0).ToString();
                                    switch (g)
                                    {
                                        case "1":
                                            Phase = "A相:";
                                            break;
                                        case "2":
                                            Phase = "B相:";
                                            break;
                                        case "3":
                                            Phase = "C相:";
                                            break;
                                        case "4":
                                            Phase = "N相:";
                                            break;
                                        case "5":
                                            Phase = "其他:";
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                // An empty fault name wins over the phase, so a reply with phase 3
                                // but code 0 still reports "无故障". For example, rX[3]=2 and rX[4]=3
                                // give "C相:短路短延时保护".
                                if (ErrorType == "")
                                {
                                    list.Add("无故障");
                                    break;
                                }
                                list.Add(Phase + ErrorType);
                                break;
                            }
                        // The motor fault code is the whole 16-bit register. Values 1–6 have names
                        // and every other value, including 0, adds "无故障".
                        case "读马保故障类型":
                            {
                                string ErrorType = "";
                                byte[] arr = { rX[4], rX[3] };
                                string g = BitConverter.ToUInt16(arr, 0).ToString();
                                switch (g)
                                {
                                    case "1":
                                        ErrorType = "起动超时故障";
                                        break;
                                    case "2":
                                        ErrorType = "马保过载保护故障";
                                        break;
                                    case "3":
                                        ErrorType = "相序故障";
                                        break;
                                    case "4":
                                        ErrorType = "过流堵转故障";
                                        break;
                                    case "5":
                                        ErrorType = "马保缺相";
                                        break;
                                    case "6":
                                        ErrorType = "接地保护";
                                        break;
                                    default:
                                        ErrorType = "无故障";
                                        break;
                                }
                                list.Add(ErrorType);
                                break;
                            }
                        // 1 maps to "闭合" and 2 to "脱扣". Any other value, 0 included, falls through
                        // to "断开".
                        case "读开关状态":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("闭合");
                                    break;
                                }
                                else
                                {
                                    if(BitConverter.ToUInt16(arr, 0) == 2)
                                    {
                                        list.Add("脱扣");
                                        break;
                                    }
                                }
                                list.Add("断开");
                            }
                            break;
                        // These counters are read as unsigned 16-bit, so the full 0–65535 range
                        // prints positive.
                        case "读总脱扣次数":
                        case "读短路短延时跳闸次数":
                        case "读脱扣失败次数":
                        case "读过载脱扣次数":
                        case "读瞬时脱扣次数":
                        case "读漏电脱扣次数":
                        case "读欠压脱扣次数":
                        case "读过压脱扣次数":
                        case "读温度脱扣次数":
                        case "总报警次数":
                        case "读分合闸总次数":
                        case "读保护次数":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add(BitConverter.ToUInt16(arr, 0).ToString());
                            }
                            break;
                        // Six bytes print in reverse wire order, rX[8] first, each as two hex
                        // digits between 年, 月, 日 and colons. A byte 0x12 prints "12", so a value
                        // stored one field per byte displays digit for digit.
                        case "读设备时间":
                            {
                                list.Add(rX[8].ToString("X2") + "年" + rX[7].ToString("X2") + "月" + rX[6].ToString("X2") +
                                    "日 " + rX[5].ToString("X2") + ":" + rX[4].ToString("X2") + ":" + rX[3].ToString("X2"));
                            }
                            break;
                        case "读额定漏电电流":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add((BitConverter.ToUInt16(arr, 0) / (double)10).ToString());
                            }
                            break;
                        // Plain unsigned 16-bit integers with no unit. This group covers the rated
                        // current, the rated voltage and the open/close count among its names.
                        case "分合闸次数":
                        case "读额定电流":
                        case "读额定电压":
                        case "读分合闸次数":
                        case "读壳架电流":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add(BitConverter.ToUInt16(arr, 0).ToString());
                            }
                            break;
                        // Three registers: the address as a decimal, a baud code from 0 to 6, and
                        // a parity/stop-bit word. For example, 00 01 00 03 00 05 gives "通讯地址:1",
                        // "波特率:9600", "校验位:2位", "校验:偶校验".
                        case "读通讯参数":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add("通讯地址:" + BitConverter.ToUInt16(arr, 0).ToString());
                                arr = new byte[] { rX[6], rX[5] };
                                // The baud table: 0→1200, 1→2400, 2→4800, 3→9600, 4→14400,
                                // 5→19200, 6→38400. Any other code adds "波特率读取异常".
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("波特率:1200");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("波特率:2400");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 2)
                                {
                                    list.Add("波特率:4800");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 3)
                                {
                                    list.Add("波特率:9600");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 4)
                                {
                                    list.Add("波特率:14400");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 5)
                                {
                                    list.Add("波特率:19200");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 6)
                                {
                                    list.Add("波特率:38400");
                                }
                                else
                                {
                                    list.Add("波特率读取异常");
                                }
                                arr = new byte[] { rX[8], rX[7] };
                                // Bit 0 of the word picks the stop bits, 1 for two and 0 for one.
                                // It is labelled 校验位 in the output.
                                if (BitConverter.ToUInt16(arr, 0) % 2 == 1)
                                {
                                    list.Add("校验位:2位");
                                }
                                else
                                {
                                    list.Add("校验位:1位");
                                }
                                // Bits 1–2 select parity: 0 none, 1 odd, 2 even, 3 error text. The
                                // break statements leave the outer switch once a match is added.
                                if ((BitConverter.ToUInt16(arr, 0) >> 1) % 4 == 0)
                                {
                                    list.Add("校验:无校验");
                                    break;
                                }
                                if ((BitConverter.ToUInt16(arr, 0) >> 1) % 4 == 1)
                                {
                                    list.Add("校验:奇校验");
                                    break;
                                }
                                if ((BitConverter.ToUInt16(arr, 0) >> 1) % 4 == 2)
                                {
                                    list.Add("校验:偶校验");
                                    break;
                                }
                                if ((BitConverter.ToUInt16(arr, 0) >> 1) % 4 == 3)
                                {
                                    list.Add("校验读取错误");
                                }
                            }
                            break;
                        // The address register is printed as a plain unsigned decimal.
                        case "读通讯地址":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add(BitConverter.ToUInt16(arr, 0).ToString());
                            }
                            break;
                        // The same baud table as in 读通讯参数. Here a code outside 0–6 adds no entry
                        // at all, so the list has nothing between the Rx and TX entries.
                        case "读波特率":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("波特率:1200");
                                    break;
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("波特率:2400");
                                    break;
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 2)
                                {
                                    list.Add("波特率:4800");
                                    break;
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 3)
                                {
                                    list.Add("波特率:9600");
                                    break;
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 4)
                                {
                                    list.Add("波特率:14400");
                                    break;
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 5)
                                {
                                    list.Add("波特率:19200");
                                    break;
                                }
                                else
                                {
                                    if (BitConverter.ToUInt16(arr, 0) == 6)
                                    {
                                        list.Add("波特率:38400");
                                    }
                                }
                            }
                            break;
                        // The same bit layout as the third register of 读通讯参数: bit 0 stop bits and
                        // bits 1–2 parity. For example, value 2 gives "校验位:1位" and "校验:奇校验".
                        case "读校验":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                if (BitConverter.ToUInt16(arr, 0) % 2 == 1)
                                {
                                    list.Add("校验位:2位");
                                }
                                else
                                {
                                    list.Add("校验位:1位");
                                }
                                if ((BitConverter.ToUInt16(arr, 0) >> 1) % 4 == 0)
                                {
                                    list.Add("校验:无校验");
                                    break;
                                }
                                if ((BitConverter.ToUInt16(arr, 0) >> 1) % 4 == 1)
                                {
                                    list.Add("校验:奇校验");
                                    break;
                                }
                                if ((BitConverter.ToUInt16(arr, 0) >> 1) % 4 == 2)
                                {
                                    list.Add("校验:偶校验");
                                    break;
                                }
                                if ((BitConverter.ToUInt16(arr, 0) >> 1) % 4 == 3)
                                {
                                    list.Add("校验读取错误");
                                }
                            }
                            break;
                        // Five registers in order: cooling time, long-delay current code, alarm
                        // percent of Ir, long-delay time code and handling mode.
                        case "读过载保护参数":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                // The cooling time is stored in half-seconds. 20 → 20 × 0.5 = 10 →
                                // "冷却时间:10s".
                                list.Add("冷却时间:" + (BitConverter.ToUInt16(arr, 0) * 0.5).ToString() + "s");
                                arr = new byte[] { rX[6], rX[5] };
                                // Current codes 1–8 map to 100A through 250A. Code 0 or any value
                                // above 8 adds no entry, which shifts the positions of the entries
                                // that follow.
                                switch (BitConverter.ToUInt16(arr, 0).ToString())
                                {
                                    case "1":
                                        list.Add("长延时整定电流:100A");
                                        break;
                                    case "2":
                                        list.Add("长延时整定电流:125A");
                                        break;
                                    case "3":
                                        list.Add("长延时整定电流:140A");
                                        break;
                                    case "4":
                                        list.Add("长延时整定电流:160A");
                                        break;
                                    case "5":
                                        list.Add("长延时整定电流:180A");
                                        break;
                                    case "6":
                                        list.Add("长延时整定电流:200A");
                                        break;
                                    case "7":
                                        list.Add("长延时整定电流:225A");
                                        break;
                                    case "8":
                                        list.Add("长延时整定电流:250A");
                                        break;
                                    default:
                                        break;
                                }
                                arr = new byte[] { rX[8], rX[7] };
                                list.Add("报警值:" + BitConverter.ToUInt16(arr, 0).ToString() + "%Ir");
                                arr = new byte[] { rX[10], rX[9] };
                                // Time codes 1–5 map to 12, 36, 60, 80 and 100 seconds. Other
                                // values add nothing.
                                switch (BitConverter.ToUInt16(arr, 0).ToString())
                                {
                                    case "1":
                                        list.Add("长延时整定时间:12s");
                                        break;
                                    case "2":
                                        list.Add("长延时整定时间:36s");
                                        break;
                                    case "3":
                                        list.Add("长延时整定时间:60s");
                                        break;
                                    case "4":
                                        list.Add("长延时整定时间:80s");
                                        break;
                                    case "5":
                                        list.Add("长延时整定时间:100s");
                                        break;
                                    default:
                                        break;
                                }
                                // Handling codes: 0 none, 1 alarm, 2 trip, 3 alarm plus trip. Any
                                // other code adds no entry.
                                arr = new byte[] { rX[12], rX[11] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("处理方式：不处理");
                                    break;
                                }
                                else
                                {
                                    if (BitConverter.ToUInt16(arr, 0) == 1)
                                    {
                                        list.Add("处理方式：报警");
                                        break;
                                    }
                                    else if (BitConverter.ToUInt16(arr, 0) == 2)
                                    {
                                        list.Add("处理方式：脱扣");
                                        break;
                                    }
                                    else
                                    {
                                        if (BitConverter.ToUInt16(arr, 0) == 3)
                                        {
                                            list.Add("处理方式：报警+脱扣");
                                        }
                                    }
                                }
                            }
                            break;
                        // Four registers: the short-delay multiple of Ir, alarm percent of Is, a
                        // time code and the handling mode.
                        case "读短路短延时保护参数":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add("短延时整定电流:" + BitConverter.ToUInt16(arr, 0).ToString() + "*Ir");
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add("报警值:" + BitConverter.ToUInt16(arr, 0).ToString() + "%Is");
                                arr = new byte[] { rX[8], rX[7] };
                                // Time codes 1–3 map to 0.1, 0.2 and 0.3 s. Other codes add no
                                // entry, so the handling-mode entry moves up one position.
                                if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("短延时整定时间:0.1s");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 2)
                                {
                                    list.Add("短延时整定时间:0.2s");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 3)
                                {
                                    list.Add("短延时整定时间:0.3s");
                                }
                                arr = new byte[] { rX[10], rX[9] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("处理方式：不处理");
                                    break;
                                }
                                else
                                {
                                    if (BitConverter.ToUInt16(arr, 0) == 1)
                                    {
                                        list.Add("处理方式：报警");
                                        break;
                                    }
                                    else if (BitConverter.ToUInt16(arr, 0) == 2)
                                    {
                                        list.Add("处理方式：脱扣");
                                        break;
                                    }
                                    else
                                    {
                                        if (BitConverter.ToUInt16(arr, 0) == 3)
                                        {
                                            list.Add("处理方式：报警+脱扣");
                                        }
                                    }
                                }
                            }
                            break;
                        // Four registers: the action and alarm percentages, then a trip time
                        // stored in 20 ms steps (5 → "脱扣时间:100ms"), then the handling mode.
                        case "读漏电保护参数":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add("动作值:" + BitConverter.ToUInt16(arr, 0).ToString() + "%");
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add("报警值:" + BitConverter.ToUInt16(arr, 0).ToString() + "%");
                                arr = new byte[] { rX[8], rX[7] };
                                list.Add("脱扣时间:" + (BitConverter.ToUInt16(arr, 0) * 20).ToString() + "ms");
                                arr = new byte[] { rX[10], rX[9] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("处理方式：不处理");
                                }
                                else
                                {
                                    if (BitConverter.ToUInt16(arr, 0) == 1)
                                    {
                                        list.Add("处理方式：报警");
                                    }
                                    else if (BitConverter.ToUInt16(arr, 0) == 2)
                                    {
                                        list.Add("处理方式：脱扣");
                                    }
                                    else
                                    {
                                        if (BitConverter.ToUInt16(arr, 0) == 3)
                                        {
                                            list.Add("处理方式：报警+脱扣");
                                        }
                                    }
                                }
                            }
                            break;
                        // The action and alarm temperatures are signed, so settings below zero
                        // print with a minus sign. The trip time and handling mode are unsigned.
                        case "读温度保护参数":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add("动作值:" + BitConverter.ToInt16(arr, 0).ToString() + "℃");
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add("报警值:" + BitConverter.ToInt16(arr, 0).ToString() + "℃");
                                arr = new byte[] { rX[8], rX[7] };
                                list.Add("脱扣时间:" + BitConverter.ToUInt16(arr, 0).ToString() + "s");
                                arr = new byte[] { rX[10], rX[9] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("处理方式：不处理");
                                }
                                else
                                {
                                    if (BitConverter.ToUInt16(arr, 0) == 1)
                                    {
                                        list.Add("处理方式：报警");
                                    }
                                    else if (BitConverter.ToUInt16(arr, 0) == 2)
                                    {
                                        list.Add("处理方式：脱扣");
                                    }
                                    else
                                    {
                                        if (BitConverter.ToUInt16(arr, 0) == 3)
                                        {
                                            list.Add("处理方式：报警+脱扣");
                                        }
                                    }
                                }
                            }
                            break;
                        // Code 0 is OFF and 1–5 map to 0.5, 0.6, 0.8, 1.0 and 1.2. Other codes add
                        // no entry. Only the first of the two requested registers is read.
                        case "读中性线保护参数":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("动作值:OFF");
                                }
                                else
                                {
                                    if (BitConverter.ToUInt16(arr, 0) == 1)
                                    {
                                        list.Add("动作值:0.5");
                                    }
                                    else if (BitConverter.ToUInt16(arr, 0) == 2)
                                    {
                                        list.Add("动作值:0.6");
                                    }
                                    else if (BitConverter.ToUInt16(arr, 0) == 3)
                                    {
                                        list.Add("动作值:0.8");
                                    }
                                    else if (BitConverter.ToUInt16(arr, 0) == 4)
                                    {
                                        list.Add("动作值:1.0");
                                    }
                                    else if (BitConverter.ToUInt16(arr, 0) == 5)
                                    {
                                        list.Add("动作值:1.2");
                                    }
                                }
                            }
                            break;
                        case "读端子温度保护参数":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add("动作值：" + BitConverter.ToInt16(arr, 0).ToString() + "℃");
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add("报警值：" + BitConverter.ToInt16(arr, 0).ToString() + "℃");
                                arr = new byte[] { rX[8], rX[7] };
                                list.Add("脱扣时间：" + (BitConverter.ToUInt16(arr, 0) * 0.5).ToString() + "s");
                                arr = new byte[] { rX[10], rX[9] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("处理方式：不处理");
                                    break;
                                }
                                else
                                {
                                    if (BitConverter.ToUInt16(arr, 0) == 1)
                                    {
                                        list.Add("处理方式：报警");
                                        break;
                                    }
                                    else if (BitConverter.ToUInt16(arr, 0) == 2)
                                    {
                                        list.Add("处理方式：脱扣");
                                        break;
                                    }
                                    else
                                    {
                                        if (BitConverter.ToUInt16(arr, 0) == 3)
                                        {
                                            list.Add("处理方式：报警+脱扣");
                                        }
                                    }
                                }
                            }
                            break;
                        // Two registers: the instantaneous multiple of Ir, then the handling mode,
                        // using the same 0–3 table as the other protection branches.
                        case "读瞬时保护参数":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add("整定电流:" + BitConverter.ToUInt16(arr, 0).ToString() + "*Ir");
                                arr = new byte[] { rX[6], rX[5] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("处理方式：不处理");
                                    break;
                                }
                                else
                                {
                                    if (BitConverter.ToUInt16(arr, 0) == 1)
                                    {
                                        list.Add("处理方式：报警");
                                        break;
                                    }
                                    else if (BitConverter.ToUInt16(arr, 0) == 2)
                                    {
                                        list.Add("处理方式：脱扣");
                                        break;
                                    }
                                    else
                                    {
                                        if (BitConverter.ToUInt16(arr, 0) == 3)
                                        {
                                            list.Add("处理方式：报警+脱扣");
                                        }
                                    }
                                }
                            }
                            break;
                        // One unsigned register printed with a V unit.
                        case "读VDS保护参数":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add("VDS保护阀值:" + BitConverter.ToUInt16(arr, 0).ToString() + "V");
                            }
                            break;
                        // Four unsigned registers: action volts, alarm volts, trip seconds,
                        // handling mode. For example, 00 B4 gives "动作值:180V".
                        case "读欠压保护参数":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add("动作值:" + BitConverter.ToUInt16(arr, 0).ToString() + "V");
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add("报警值:" + BitConverter.ToUInt16(arr, 0).ToString() + "V");
                                arr = new byte[] { rX[8], rX[7] };
                                list.Add("脱扣时间:" + BitConverter.ToUInt16(arr, 0).ToString() + "s");
                                arr = new byte[] { rX[10], rX[9] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("处理方式：不处理");
                                    break;
                                }
                                else
                                {
                                    if (BitConverter.ToUInt16(arr, 0) == 1)
                                    {
                                        list.Add("处理方式：报警");
                                        break;
                                    }
                                    else if (BitConverter.ToUInt16(arr, 0) == 2)
                                    {
                                        list.Add("处理方式：脱扣");
                                        break;
                                    }
                                    else
                                    {
                                        if (BitConverter.ToUInt16(arr, 0) == 3)
                                        {
                                            list.Add("处理方式：报警+脱扣");
                                        }
                                    }
                                }
                            }
                            break;
                        // The same four-register layout as the undervoltage branch, with the
                        // registers read from 0x0235.
                        case "读过压保护参数":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add("动作值:" + BitConverter.ToUInt16(arr, 0).ToString() + "V");
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add("报警值:" + BitConverter.ToUInt16(arr, 0).ToString() + "V");
                                arr = new byte[] { rX[8], rX[7] };
                                list.Add("脱扣时间:" + BitConverter.ToUInt16(arr, 0).ToString() + "s");
                                arr = new byte[] { rX[10], rX[9] };

                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("处理方式：不处理");
                                    break;
                                }
                                else
                                {
                                    if (BitConverter.ToUInt16(arr, 0) == 1)
                                    {
                                        list.Add("处理方式：报警");
                                        break;
                                    }
                                    else if (BitConverter.ToUInt16(arr, 0) == 2)
                                    {
                                        list.Add("处理方式：脱扣");
                                        break;
                                    }
                                    else
                                    {
                                        if (BitConverter.ToUInt16(arr, 0) == 3)
                                        {
                                            list.Add("处理方式：报警+脱扣");
                                        }
                                    }
                                }
                            }
                            break;
                        // The same four-register layout, with percentages for the action and alarm
                        // values.
                        case "读缺相保护参数":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add("动作值:" + BitConverter.ToUInt16(arr, 0).ToString() + "%");
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add("报警值:" + BitConverter.ToUInt16(arr, 0).ToString() + "%");
                                arr = new byte[] { rX[8], rX[7] };
                                list.Add("脱扣时间:" + BitConverter.ToUInt16(arr, 0).ToString() + "s");
                                arr = new byte[] { rX[10], rX[9] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("处理方式：不处理");
                                    break;
                                }
                                else
                                {
                                    if (BitConverter.ToUInt16(arr, 0) == 1)
                                    {
                                        list.Add("处理方式：报警");
                                        break;
                                    }
                                    else if (BitConverter.ToUInt16(arr, 0) == 2)
                                    {
                                        list.Add("处理方式：脱扣");
                                        break;
                                    }
                                    else
                                    {
                                        if (BitConverter.ToUInt16(arr, 0) == 3)
                                        {
                                            list.Add("处理方式：报警+脱扣");
                                        }
                                    }
                                }
                            }
                            break;
                        // One register in whole seconds.
                        case "起动超时保护":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add("超时时间:" + BitConverter.ToUInt16(arr, 0).ToString() + "s");
                            }
                            break;
                        // The first register is 0 for off, 1 for on, and anything else gives the
                        // error text. The second register is the trip time in seconds.
                        case "读相序保护":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("相序保护:关闭");
                                }
                                else
                                {
                                    if (BitConverter.ToUInt16(arr, 0) == 1)
                                    {
                                        list.Add("相序保护:开启");
                                    }
                                    else
                                    {
                                        list.Add("相序保护读取异常");
                                    }
                                }
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add("脱扣时间:" + BitConverter.ToUInt16(arr, 0).ToString() + "s");
                            }
                            break;
                        // The trip time is stored in tenths. Values below 10 are printed by
                        // prefixing "0.", so 5 → "0.5s", and larger values are divided, so 25 →
                        // "2.5s". Both paths leave the switch with break, so no case body follows.
                        case "读过流堵转保护":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add("堵转电流:" + BitConverter.ToUInt16(arr, 0).ToString() + "*Ie");
                                arr = new byte[] { rX[6], rX[5] };
                                if (BitConverter.ToUInt16(arr, 0) < 10)
                                {
                                    list.Add("脱扣时间:0." + BitConverter.ToUInt16(arr, 0).ToString() + "s");
                                    break;
                                }
                                else
                                {
                                    list.Add("脱扣时间:" + (BitConverter.ToUInt16(arr, 0) / 10.0).ToString() + "s");
                                    break;
                                }
                            }
                        // One register printed in amperes.
                        case "额定电流Ie":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add("额定电流Ie:" + BitConverter.ToUInt16(arr, 0).ToString() + "A");
                                break;
                            }

                        // Trip-class codes: 0 off, 1 "10A", 2 "10", 3 "20", 4 "30". Other values
                        // add nothing.
                        case "马保过载保护":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                switch (BitConverter.ToUInt16(arr, 0).ToString())
                                {
                                    case "0":
                                        list.Add("脱扣等级:off");
                                        break;
                                    case "1":
                                        list.Add("脱扣等级:10A");
                                        break;
                                    case "2":
                                        list.Add("脱扣等级:10");
                                        break;
                                    case "3":
                                        list.Add("脱扣等级:20");
                                        break;
                                    case "4":
                                        list.Add("脱扣等级:30");
                                        break;
                                    default:
                                        break;
                                }
                            }
                            break;
                        // An action percentage, then a trip time stored in tenths of a second and
                        // multiplied by 0.1.
                        case "马保缺相保护":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add("动作值:" + BitConverter.ToUInt16(arr, 0).ToString() + "%");
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add("脱扣时间:" + (BitConverter.ToUInt16(arr, 0) * 0.1).ToString() + "s");
                            }
                            break;
                        // The action value is printed unscaled. The time code 1–5 maps to 0.5, 1,
                        // 2, 5 and 10 s, and any other code adds "脱扣时间读取异常".
                        case "接地保护":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add("动作值:" + BitConverter.ToUInt16(arr, 0).ToString());
                                arr = new byte[] { rX[6], rX[5] };
                                switch (BitConverter.ToUInt16(arr, 0).ToString())
                                {
                                    case "1":
                                        list.Add("0.5秒");
                                        break;
                                    case "2":
                                        list.Add("1秒");
                                        break;
                                    case "3":
                                        list.Add("2秒");
                                        break;
                                    case "4":
                                        list.Add("5秒");
                                        break;
                                    case "5":
                                        list.Add("10秒");
                                        break;
                                    default:
                                        list.Add("脱扣时间读取异常");
                                        break;
                                }
                            }
                            break;
                        case "读所有保护参数":
                            {
                                // This L-current table has seven codes, 100A to 250A without 140A,
                                // unlike the eight-code table in 读过载保护参数. Codes outside 1–7 add no
                                // entry.
                                byte[] arr = { rX[4], rX[3] };
                                switch (BitConverter.ToUInt16(arr, 0).ToString())
                                {
                                    case "1":
                                        list.Add("L保护动作值:100A");
                                        break;
                                    case "2":
                                        list.Add("L保护动作值:125A");
                                        break;
                                    case "3":
                                        list.Add("L保护动作值:160A");
                                        break;
                                    case "4":
                                        list.Add("L保护动作值:180A");
                                        break;
                                    case "5":
                                        list.Add("L保护动作值:200A");
                                        break;
                                    case "6":
                                        list.Add("L保护动作值:225A");
                                        break;
                                    case "7":
                                        list.Add("L保护动作值:250A");
                                        break;
                                    default:
                                        break;
                                }
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add("L保护报警值:" + BitConverter.ToUInt16(arr, 0).ToString() + "%Ir");
                                // The third register's time code maps like the long-delay time
                                // table, but is labelled as the L alarm time.
                                arr = new byte[] { rX[8], rX[7] };
                                switch (BitConverter.ToUInt16(arr, 0).ToString())
                                {
                                    case "1":
                                        list.Add("L保护报警时间:12s");
                                        break;
                                    case "2":
                                        list.Add("L保护报警时间:36s");
                                        break;
                                    case "3":
                                        list.Add("L保护报警时间:60s");
                                        break;
                                    case "4":
                                        list.Add("L保护报警时间:80s");
                                        break;
                                    case "5":
                                        list.Add("L保护报警时间:100s");
                                        break;
                                    default:
                                        break;
                                }
                                arr = new byte[] { rX[10], rX[9] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("L保护处理方式:不处理");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("L保护处理方式:报警");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 2)
                                {
                                    list.Add("L保护处理方式:脱扣");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 3)
                                {
                                    list.Add("L保护处理方式:报警+脱扣");
                                }
                                // The S block starts at register 4 (rX[11]): current multiple,
                                // alarm percent, a 1–3 time code and the handling mode.
                                arr = new byte[] { rX[12], rX[11] };
                                list.Add("S保护电流:" + BitConverter.ToUInt16(arr, 0).ToString() + "*Ir");
                                arr = new byte[] { rX[14], rX[13] };
                                list.Add("S保护报警值:" + BitConverter.ToUInt16(arr, 0).ToString() + "%Is");
                                arr = new byte[] { rX[16], rX[15] };
                                if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("S保护时间:0.1s");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 2)
                                {
                                    list.Add("S保护时间:0.2s");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 3)
                                {
                                    list.Add("S保护时间:0.3s");
                                }
                                arr = new byte[] { rX[18], rX[17] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("S保护处理方式:不处理");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("S保护处理方式:报警");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 2)
                                {
                                    list.Add("S保护处理方式:脱扣");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 3)
                                {
                                    list.Add("S保护处理方式:报警+脱扣");
                                }
                                arr = new byte[] { rX[20], rX[19] };
                                list.Add("I保护整定电流:" + BitConverter.ToUInt16(arr, 0).ToString() + "*In");

                                arr = new byte[] { rX[22], rX[21] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("I保护处理方式:不处理");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("I保护处理方式:报警");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 2)
                                {
                                    list.Add("I保护处理方式:脱扣");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 3)
                                {
                                    list.Add("I保护处理方式:报警+脱扣");
                                }
                                // The T block's temperatures are signed. The trip time and mode
                                // that follow are unsigned.
                                arr = new byte[] { rX[24], rX[23] };
                                list.Add("T保护动作值:" + BitConverter.ToInt16(arr, 0).ToString() + "℃");
                                arr = new byte[] { rX[26], rX[25] };
                                list.Add("T保护报警值:" + BitConverter.ToInt16(arr, 0).ToString() + "℃");
                                arr = new byte[] { rX[28], rX[27] };
                                list.Add("T保护脱扣时间:" + BitConverter.ToUInt16(arr, 0).ToString() + "s");
                                arr = new byte[] { rX[30], rX[29] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("T保护处理方式:不处理");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("T保护处理方式:报警");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 2)
                                {
                                    list.Add("T保护处理方式:脱扣");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 3)
                                {
                                    list.Add("T保护处理方式:报警+脱扣");
                                }
                                // The last register selects N: 0 OFF, and 1–4 map to 0.6, 0.8, 1.0
                                // and 1.2. This table is shorter than the 读中性线保护参数 one. The inner
                                // breaks end the case, which is already its last step.
                                arr = new byte[] { rX[32], rX[31] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("N保护动作值:OFF");
                                }
                                else
                                {
                                    if (BitConverter.ToUInt16(arr, 0) == 1)
                                    {
                                        list.Add("N保护动作值:0.6");
                                    }
                                    else if (BitConverter.ToUInt16(arr, 0) == 2)
                                    {
                                        list.Add("N保护动作值:0.8");
                                    }
                                    else if (BitConverter.ToUInt16(arr, 0) == 3)
                                    {
                                        list.Add("N保护动作值:1.0");
                                    }
                                    else if (BitConverter.ToUInt16(arr, 0) == 4)
                                    {
                                        list.Add("N保护动作值:1.2");
                                        break;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                            break;
                        // The first 15 registers decode the same way as the 15-register branch
                        // above. The remaining 13 are read from rX[35] onward.
                        case "读所有保护参数(28)":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                switch (BitConverter.ToUInt16(arr, 0).ToString())
                                {
                                    case "1":
                                        list.Add("L保护动作值:100A");
                                        break;
                                    case "2":
                                        list.Add("L保护动作值:125A");
                                        break;
                                    case "3":
                                        list.Add("L保护动作值:160A");
                                        break;
                                    case "4":
                                        list.Add("L保护动作值:180A");
                                        break;
                                    case "5":
                                        list.Add("L保护动作值:200A");
                                        break;
                                    case "6":
                                        list.Add("L保护动作值:225A");
                                        break;
                                    case "7":
                                        list.Add("L保护动作值:250A");
                                        break;
                                    default:
                                        break;
                                }
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add("L保护报警值:" + BitConverter.ToUInt16(arr, 0).ToString() + "%Ir");
                                arr = new byte[] { rX[8], rX[7] };
                                switch (BitConverter.ToUInt16(arr, 0).ToString())
                                {
                                    case "1":
                                        list.Add("L保护报警时间:12s");
                                        break;
                                    case "2":
                                        list.Add("L保护报警时间:36s");
                                        break;
                                    case "3":
                                        list.Add("L保护报警时间:60s");
                                        break;
                                    case "4":
                                        list.Add("L保护报警时间:80s");
                                        break;
                                    case "5":
                                        list.Add("L保护报警时间:100s");
                                        break;
                                    default:
                                        break;
                                }
                                arr = new byte[] { rX[10], rX[9] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("L保护处理方式:不处理");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("L保护处理方式:报警");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 2)
                                {
                                    list.Add("L保护处理方式:脱扣");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 3)
                                {
                                    list.Add("L保护处理方式:报警+脱扣");
                                }
                                arr = new byte[] { rX[12], rX[11] };
                                list.Add("S保护电流:" + BitConverter.ToUInt16(arr, 0).ToString() + "*Ir");
                                arr = new byte[] { rX[14], rX[13] };
                                list.Add("S保护报警值:" + BitConverter.ToUInt16(arr, 0).ToString() + "%Is");
                                arr = new byte[] { rX[16], rX[15] };
                                if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("S保护时间:0.1s");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 2)
                                {
                                    list.Add("S保护时间:0.2s");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 3)
                                {
                                    list.Add("S保护时间:0.3s");
                                }
                                arr = new byte[] { rX[18], rX[17] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("S保护处理方式:不处理");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("S保护处理方式:报警");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 2)
                                {
                                    list.Add("S保护处理方式:脱扣");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 3)
                                {
                                    list.Add("S保护处理方式:报警+脱扣");
                                }
                                arr = new byte[] { rX[20], rX[19] };
                                list.Add("I保护整定电流:" + BitConverter.ToUInt16(arr, 0).ToString() + "*In");

                                arr = new byte[] { rX[22], rX[21] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("I保护处理方式:不处理");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("I保护处理方式:报警");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 2)
                                {
                                    list.Add("I保护处理方式:脱扣");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 3)
                                {
                                    list.Add("I保护处理方式:报警+脱扣");
                                }
                                arr = new byte[] { rX[24], rX[23] };
                                list.Add("T保护动作值:" + BitConverter.ToInt16(arr, 0).ToString() + "℃");
                                arr = new byte[] { rX[26], rX[25] };
                                list.Add("T保护报警值:" + BitConverter.ToInt16(arr, 0).ToString() + "℃");
                                arr = new byte[] { rX[28], rX[27] };
                                list.Add("T保护脱扣时间:" + BitConverter.ToUInt16(arr, 0).ToString() + "s");
                                arr = new byte[] { rX[30], rX[29] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("T保护处理方式:不处理");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("T保护处理方式:报警");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 2)
                                {
                                    list.Add("T保护处理方式:脱扣");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 3)
                                {
                                    list.Add("T保护处理方式:报警+脱扣");
                                }
                                // Unlike the 15-register branch, unknown N codes here simply add
                                // nothing, and decoding then continues with the voltage blocks.
                                arr = new byte[] { rX[32], rX[31] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("N保护动作值:OFF");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("N保护动作值:0.6");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 2)
                                {
                                    list.Add("N保护动作值:0.8");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 3)
                                {
                                    list.Add("N保护动作值:1.0");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 4)
                                {
                                    list.Add("N保护动作值:1.2");
                                }

                                // Register 15 (rX[33]–rX[34]) is skipped. The undervoltage block
                                // starts at register 16, which is 0x0221 + 16 = 0x0231, the same
                                // start that 读欠压保护参数 uses.
                                arr = new byte[] { rX[36], rX[35] };
                                list.Add("欠压动作值:" + BitConverter.ToUInt16(arr, 0).ToString() + "V");
                                arr = new byte[] { rX[38], rX[37] };
                                list.Add("欠压报警值:" + BitConverter.ToUInt16(arr, 0).ToString() + "V");
                                arr = new byte[] { rX[40], rX[39] };
                                list.Add("欠压脱扣时间:" + BitConverter.ToUInt16(arr, 0).ToString() + "s");
                                arr = new byte[] { rX[42], rX[41] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("欠压处理方式：不处理");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("欠压处理方式：报警");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 2)
                                {
                                    list.Add("欠压处理方式：脱扣");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 3)
                                {
                                    list.Add("欠压处理方式：报警+脱扣");
                                }

                                // Overvoltage starts at register 20, 0x0235, in the same
                                // action/alarm/time/mode layout.
                                arr = new byte[] { rX[44], rX[43] };
                                list.Add("过压动作值:" + BitConverter.ToUInt16(arr, 0).ToString() + "V");
                                arr = new byte[] { rX[46], rX[45] };
                                list.Add("过压报警值:" + BitConverter.ToUInt16(arr, 0).ToString() + "V");
                                arr = new byte[] { rX[48], rX[47] };
                                list.Add("过压脱扣时间:" + BitConverter.ToUInt16(arr, 0).ToString() + "s");
                                arr = new byte[] { rX[50], rX[49] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("过压处理方式：不处理");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("过压处理方式：报警");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 2)
                                {
                                    list.Add("过压处理方式：脱扣");
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 3)
                                {
                                    list.Add("过压处理方式：报警+脱扣");
                                }

                                // Phase loss starts at register 24, 0x0239. Its handling mode at
                                // rX[57]–rX[58] is the last byte pair of the 56-byte data.
                                arr = new byte[] { rX[52], rX[51] };
                                list.Add("缺相动作值:" + BitConverter.ToUInt16(arr, 0).ToString() + "%");
                                arr = new byte[] { rX[54], rX[53] };
                                list.Add("缺相报警值:" + BitConverter.ToUInt16(arr, 0).ToString() + "%");
                                arr = new byte[] { rX[56], rX[55] };
                                list.Add("缺相脱扣时间:" + BitConverter.ToUInt16(arr, 0).ToString() + "s");
                                arr = new byte[] { rX[58], rX[57] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("缺相处理方式：不处理");
                                    break;
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("缺相处理方式：报警");
                                    break;
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 2)
                                {
                                    list.Add("缺相处理方式：脱扣");
                                    break;
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 3)
                                {
                                    list.Add("缺相处理方式：报警+脱扣");
                                }
                            }
                            break;
                        // Bits of one register: bit 0 alarm, bit 1 pre-trip, bit 2 trip. For
                        // example, value 5 (binary 101) gives alarm yes, pre-trip no and trip yes.
                        case "读保护状态":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                if (BitConverter.ToUInt16(arr, 0) % 2 == 1)
                                {
                                    list.Add("报警指示：是");
                                }
                                else
                                {
                                    list.Add("报警指示：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 1) % 2) == 1)
                                {
                                    list.Add("预脱扣指示：是");
                                }
                                else
                                {
                                    list.Add("预脱扣指示：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 2) % 2) == 1)
                                {
                                    list.Add("脱扣指示：是");
                                    break;
                                }
                                list.Add("脱扣指示：否");
                            }
                            break;
                        // The first register's bits 0–14 cover overload, short delay and
                        // temperature for A, B, C and N, then VDS for A, B and C. For example,
                        // 0x0101 sets bits 0 and 8, so "A相过载报警：是" and "A相温度报警：是".
                        case "读报警状态":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                if (BitConverter.ToUInt16(arr, 0) % 2 == 1)
                                {
                                    list.Add("A相过载报警：是");
                                }
                                else
                                {
                                    list.Add("A相过载报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 1) % 2) == 1)
                                {
                                    list.Add("B相过载报警：是");
                                }
                                else
                                {
                                    list.Add("B相过载报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 2) % 2) == 1)
                                {
                                    list.Add("C相过载报警：是");
                                }
                                else
                                {
                                    list.Add("C相过载报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 3) % 2) == 1)
                                {
                                    list.Add("N相过载报警：是");
                                }
                                else
                                {
                                    list.Add("N相过载报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 4) % 2) == 1)
                                {
                                    list.Add("A相短路短延时报警：是");
                                }
                                else
                                {
                                    list.Add("A相短路短延时报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 5) % 2) == 1)
                                {
                                    list.Add("B相短路短延时报警：是");
                                }
                                else
                                {
                                    list.Add("B相短路短延时报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 6) % 2) == 1)
                                {
                                    list.Add("C相短路短延时报警：是");
                                }
                                else
                                {
                                    list.Add("C相短路短延时报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 7) % 2) == 1)
                                {
                                    list.Add("N相短路短延时报警：是");
                                }
                                else
                                {
                                    list.Add("N相短路短延时报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 8) % 2) == 1)
                                {
                                    list.Add("A相温度报警：是");
                                }
                                else
                                {
                                    list.Add("A相温度报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 9) % 2) == 1)
                                {
                                    list.Add("B相温度报警：是");
                                }
                                else
                                {
                                    list.Add("B相温度报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 10) % 2) == 1)
                                {
                                    list.Add("C相温度报警：是");
                                }
                                else
                                {
                                    list.Add("C相温度报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 11) % 2) == 1)
                                {
                                    list.Add("N相温度报警：是");
                                }
                                else
                                {
                                    list.Add("N相温度报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 12) % 2) == 1)
                                {
                                    list.Add("A相VDS报警：是");
                                }
                                else
                                {
                                    list.Add("A相VDS报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 13) % 2) == 1)
                                {
                                    list.Add("B相VDS报警：是");
                                }
                                else
                                {
                                    list.Add("B相VDS报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 14) % 2) == 1)
                                {
                                    list.Add("C相VDS报警：是");
                                }
                                else
                                {
                                    list.Add("C相VDS报警：否");
                                }
                                // The second register's bits 0–6 cover undervoltage A/B/C,
                                // overvoltage A/B/C and then phase loss. Each register is rebuilt
                                // with its own byte pair.
                                byte[] k = { rX[6], rX[5] };
                                if (BitConverter.ToUInt16(k, 0) % 2 == 1)
                                {
                                    list.Add("A相欠压报警：是");
                                }
                                else
                                {
                                    list.Add("A相欠压报警：否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 1) % 2) == 1)
                                {
                                    list.Add("B相欠压报警：是");
                                }
                                else
                                {
                                    list.Add("B相欠压报警：否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 2) % 2) == 1)
                                {
                                    list.Add("C相欠压报警：是");
                                }
                                else
                                {
                                    list.Add("C相欠压报警：否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 3) % 2) == 1)
                                {
                                    list.Add("A相过压报警：是");
                                }
                                else
                                {
                                    list.Add("A相过压报警：否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 4) % 2) == 1)
                                {
                                    list.Add("B相过压报警：是");
                                }
                                else
                                {
                                    list.Add("B相过压报警：否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 5) % 2) == 1)
                                {
                                    list.Add("C相过压报警：是");
                                }
                                else
                                {
                                    list.Add("C相过压报警：否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 6) % 2) == 1)
                                {
                                    list.Add("缺相报警指示：是");
                                    break;
                                }
                                list.Add("缺相报警指示：否");
                            }
                            break;
                        case "读温度报警状态":
                            {
                                string str = "";
                                byte[] arr = { rX[4], rX[3] };
                                if (BitConverter.ToUInt16(arr, 0) % 2 == 1)
                                {
                                    list.Add("A相端子过温报警：是");
                                    str = "温度报警";
                                }
                                else
                                {
                                    list.Add("A相端子过温报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 1) % 2) == 1)
                                {
                                    list.Add("B相端子过温报警：是");
                                    str = "温度报警";
                                }
                                else
                                {
                                    list.Add("B相端子过温报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 2) % 2) == 1)
                                {
                                    list.Add("C相端子过温报警：是");
                                    str = "温度报警";
                                }
                                else
                                {
                                    list.Add("C相端子过温报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 3) % 2) == 1)
                                {
                                    list.Add("N相端子过温报警：是");
                                    str = "温度报警";
                                }
                                else
                                {
                                    list.Add("N相端子过温报警：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 4) % 2) == 1)
                                {
                                    list.Add("芯片过温报警：是");
                                    str = "温度报警";
                                }
                                else
                                {
                                    list.Add("芯片过温报警：否");
                                }
                                if (str == "温度报警")
                                {
                                    list.Add("温度报警");
                                    break;
                                }
                                list.Add("无温度报警");
                            }
                            break;
                        // Pre-trip flags use the same idea: first-register bits 0–11 for overload,
                        // short delay and temperature per phase, and second-register bits 0–6 for
                        // undervoltage, overvoltage and phase loss.
                        case "读预脱扣标志":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                if (BitConverter.ToUInt16(arr, 0) % 2 == 1)
                                {
                                    list.Add("A相过载预跳闸:是");
                                }
                                else
                                {
                                    list.Add("A相过载预跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 1) % 2) == 1)
                                {
                                    list.Add("B相过载预跳闸:是");
                                }
                                else
                                {
                                    list.Add("B相过载预跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 2) % 2) == 1)
                                {
                                    list.Add("C相过载预跳闸:是");
                                }
                                else
                                {
                                    list.Add("C相过载预跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 3) % 2) == 1)
                                {
                                    list.Add("N相过载预跳闸:是");
                                }
                                else
                                {
                                    list.Add("N相过载预跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 4) % 2) == 1)
                                {
                                    list.Add("A相短延时预跳闸:是");
                                }
                                else
                                {
                                    list.Add("A相短延时预跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 5) % 2) == 1)
                                {
                                    list.Add("B相短延时预跳闸:是");
                                }
                                else
                                {
                                    list.Add("B相短延时预跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 6) % 2) == 1)
                                {
                                    list.Add("C相短延时预跳闸:是");
                                }
                                else
                                {
                                    list.Add("C相短延时预跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 7) % 2) == 1)
                                {
                                    list.Add("N相短延时预跳闸:是");
                                }
                                else
                                {
                                    list.Add("N相短延时预跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 8) % 2) == 1)
                                {
                                    list.Add("A相温度预跳闸:是");
                                }
                                else
                                {
                                    list.Add("A相温度预跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 9) % 2) == 1)
                                {
                                    list.Add("B相温度预跳闸:是");
                                }
                                else
                                {
                                    list.Add("B相温度预跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 10) % 2) == 1)
                                {
                                    list.Add("C相温度预跳闸:是");
                                }
                                else
                                {
                                    list.Add("C相温度预跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 11) % 2) == 1)
                                {
                                    list.Add("N相温度预跳闸:是");
                                }
                                else
                                {
                                    list.Add("N相温度预跳闸:否");
                                }
                                // k holds the second register. Bit 6 is phase loss, and its break
                                // only ends the case early, after the last entry.
                                byte[] k = { rX[6], rX[5] };
                                if (BitConverter.ToUInt16(k, 0) % 2 == 1)
                                {
                                    list.Add("A相欠压预跳闸:是");
                                }
                                else
                                {
                                    list.Add("A相欠压预跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 1) % 2) == 1)
                                {
                                    list.Add("B相欠压预跳闸:是");
                                }
                                else
                                {
                                    list.Add("B相欠压预跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 2) % 2) == 1)
                                {
                                    list.Add("C相欠压预跳闸:是");
                                }
                                else
                                {
                                    list.Add("C相欠压预跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 3) % 2) == 1)
                                {
                                    list.Add("A相过压预跳闸:是");
                                }
                                else
                                {
                                    list.Add("A相过压预跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 4) % 2) == 1)
                                {
                                    list.Add("B相过压预跳闸:是");
                                }
                                else
                                {
                                    list.Add("B相过压预跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 5) % 2) == 1)
                                {
                                    list.Add("C相过压预跳闸:是");
                                }
                                else
                                {
                                    list.Add("C相过压预跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 6) % 2) == 1)
                                {
                                    list.Add("缺相预跳闸:是");
                                    break;
                                }
                                list.Add("缺相预跳闸:否");
                            }
                            break;
                        case "读温度预脱扣标志":
                            {
                                string str = "";
                                byte[] arr = { rX[4], rX[3] };
                                if (BitConverter.ToUInt16(arr, 0) % 2 == 1)
                                {
                                    list.Add("A相端子过温预脱扣：是");
                                    str = "温度预脱扣";
                                }
                                else
                                {
                                    list.Add("A相端子过温预脱扣：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 1) % 2) == 1)
                                {
                                    list.Add("B相端子过温预脱扣：是");
                                    str = "温度预脱扣";
                                }
                                else
                                {
                                    list.Add("B相端子过温预脱扣：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 2) % 2) == 1)
                                {
                                    list.Add("C相端子过温预脱扣：是");
                                    str = "温度预脱扣";
                                }
                                else
                                {
                                    list.Add("C相端子过温预脱扣：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 3) % 2) == 1)
                                {
                                    list.Add("N相端子过温预脱扣：是");
                                    str = "温度预脱扣";
                                }
                                else
                                {
                                    list.Add("N相端子过温预脱扣：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 4) % 2) == 1)
                                {
                                    list.Add("芯片过温预脱扣：是");
                                    str = "温度预脱扣";
                                }
                                else
                                {
                                    list.Add("芯片过温预脱扣：否");
                                }
                                if (str == "温度预脱扣")
                                {
                                    list.Add("温度预脱扣");
                                    break;
                                }
                                list.Add("无温度预脱扣");
                            }
                            break;
                        // The trip flags use all 16 bits of the first register: overload, short
                        // delay, instantaneous and temperature, each for A, B, C and N. For
                        // example, bit 9 set gives "B相瞬时跳闸:是".
                        case "读脱扣标志":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                if (BitConverter.ToUInt16(arr, 0) % 2 == 1)
                                {
                                    list.Add("A相过载跳闸:是");
                                }
                                else
                                {
                                    list.Add("A相过载跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 1) % 2) == 1)
                                {
                                    list.Add("B相过载跳闸:是");
                                }
                                else
                                {
                                    list.Add("B相过载跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 2) % 2) == 1)
                                {
                                    list.Add("C相过载跳闸:是");
                                }
                                else
                                {
                                    list.Add("C相过载跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 3) % 2) == 1)
                                {
                                    list.Add("N相过载跳闸:是");
                                }
                                else
                                {
                                    list.Add("N相过载跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 4) % 2) == 1)
                                {
                                    list.Add("A相短延时跳闸:是");
                                }
                                else
                                {
                                    list.Add("A相短延时跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 5) % 2) == 1)
                                {
                                    list.Add("B相短延时跳闸:是");
                                }
                                else
                                {
                                    list.Add("B相短延时跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 6) % 2) == 1)
                                {
                                    list.Add("C相短延时跳闸:是");
                                }
                                else
                                {
                                    list.Add("C相短延时跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 7) % 2) == 1)
                                {
                                    list.Add("N相短延时跳闸:是");
                                }
                                else
                                {
                                    list.Add("N相短延时跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 8) % 2) == 1)
                                {
                                    list.Add("A相瞬时跳闸:是");
                                }
                                else
                                {
                                    list.Add("A相瞬时跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 9) % 2) == 1)
                                {
                                    list.Add("B相瞬时跳闸:是");
                                }
                                else
                                {
                                    list.Add("B相瞬时跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 10) % 2) == 1)
                                {
                                    list.Add("C相瞬时跳闸:是");
                                }
                                else
                                {
                                    list.Add("C相瞬时跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 11) % 2) == 1)
                                {
                                    list.Add("N相瞬时跳闸:是");
                                }
                                else
                                {
                                    list.Add("N相瞬时跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 12) % 2) == 1)
                                {
                                    list.Add("A相温度跳闸:是");
                                }
                                else
                                {
                                    list.Add("A相温度跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 13) % 2) == 1)
                                {
                                    list.Add("B相温度跳闸:是");
                                }
                                else
                                {
                                    list.Add("B相温度跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 14) % 2) == 1)
                                {
                                    list.Add("C相温度跳闸:是");
                                }
                                else
                                {
                                    list.Add("C相温度跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 15) % 2) == 1)
                                {
                                    list.Add("N相温度跳闸:是");
                                }
                                else
                                {
                                    list.Add("N相温度跳闸:否");
                                }
                                // Second register: bits 1–3 map to undervoltage A/B/C, bits 4–6 to
                                // overvoltage A/B/C and bit 7 to phase loss. Bit 0 is not
                                // examined.
                                byte[] k = { rX[6], rX[5] };
                                if (((BitConverter.ToUInt16(k, 0) >> 1) % 2) == 1)
                                {
                                    list.Add("A相欠压跳闸:是");
                                }
                                else
                                {
                                    list.Add("A相欠压跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 2) % 2) == 1)
                                {
                                    list.Add("B相欠压跳闸:是");
                                }
                                else
                                {
                                    list.Add("B相欠压跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 3) % 2) == 1)
                                {
                                    list.Add("C相欠压跳闸:是");
                                }
                                else
                                {
                                    list.Add("C相欠压跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 4) % 2) == 1)
                                {
                                    list.Add("A相过压跳闸:是");
                                }
                                else
                                {
                                    list.Add("A相过压跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 5) % 2) == 1)
                                {
                                    list.Add("B相过压跳闸:是");
                                }
                                else
                                {
                                    list.Add("B相过压跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 6) % 2) == 1)
                                {
                                    list.Add("C相过压跳闸:是");
                                }
                                else
                                {
                                    list.Add("C相过压跳闸:否");
                                }
                                if (((BitConverter.ToUInt16(k, 0) >> 7) % 2) == 1)
                                {
                                    list.Add("缺相跳闸:是");
                                    break;
                                }
                                list.Add("缺相跳闸:否");
                            }
                            break;
                        case "读温度脱扣标志":
                            {
                                string str = "";
                                byte[] arr = { rX[4], rX[3] };
                                if (BitConverter.ToUInt16(arr, 0) % 2 == 1)
                                {
                                    list.Add("A相端子过温脱扣：是");
                                    str = "温度脱扣";
                                }
                                else
                                {
                                    list.Add("A相端子过温脱扣：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 1) % 2) == 1)
                                {
                                    list.Add("B相端子过温脱扣：是");
                                    str = "温度脱扣";
                                }
                                else
                                {
                                    list.Add("B相端子过温脱扣：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 2) % 2) == 1)
                                {
                                    list.Add("C相端子过温脱扣：是");
                                    str = "温度脱扣";
                                }
                                else
                                {
                                    list.Add("C相端子过温脱扣：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 3) % 2) == 1)
                                {
                                    list.Add("N相端子过温脱扣：是");
                                    str = "温度脱扣";
                                }
                                else
                                {
                                    list.Add("N相端子过温脱扣：否");
                                }
                                if (((BitConverter.ToUInt16(arr, 0) >> 4) % 2) == 1)
                                {
                                    list.Add("芯片过温脱扣：是");
                                    str = "温度脱扣";
                                }
                                else
                                {
                                    list.Add("芯片过温脱扣：否");
                                }
                                if (str == "温度脱扣")
                                {
                                    list.Add("温度脱扣");
                                    break;
                                }
                                list.Add("无温度脱扣");
                            }
                            break;

                        // Type codes 1 or 13 print "3P", and 2 or 14 print "4P". Anything else
                        // prints "类型读取错误".
                        case "读设备类型":
                        case "读只读设备类型":
                            {
                                byte[] arr = new byte[] { rX[4], rX[3] };
                                if (BitConverter.ToUInt16(arr, 0) == 1|| BitConverter.ToUInt16(arr, 0) == 13)
                                {
                                    list.Add("3P");
                                    break;
                                }
                                else
                                {
                                    if (BitConverter.ToUInt16(arr, 0) == 2 || BitConverter.ToUInt16(arr, 0) == 14)
                                    {
                                        list.Add("4P");
                                        break;
                                    }
                                }
                                list.Add("类型读取错误");
                            }
                            break;
                        // The first register's 13 or 14 maps to 3P or 4P, and other values add no
                        // type entry. The second register is printed as an ampere figure.
                        case "读类型电流":
                            {
                                byte[] arr = new byte[] { rX[4], rX[3] };
                                if (BitConverter.ToUInt16(arr, 0).ToString() == "13")
                                {
                                    list.Add("3P");
                                }
                                else if (BitConverter.ToUInt16(arr, 0).ToString() == "14")
                                {
                                    list.Add("4P");
                                }
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add(BitConverter.ToUInt16(arr, 0).ToString() + "A");
                            }
                            break;
                        case "读手自动信息":
                            {
                                byte[] arr = new byte[] { rX[4], rX[3] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("自动");
                                    break;
                                }
                                else if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("手动");
                                    break;
                                }
                                list.Add("信息读取错误");
                            }
                            break;
                        // Prints the eight data bytes rX[3]–rX[10] in wire order as two hex digits
                        // each, so an ID always shows as 16 characters.
                        case "读设备ID":
                        case "读位标志设备ID":
                            {
                                byte[] arr = new byte[] { rX[4], rX[3] };
                                list.Add(rX[3].ToString("X2") + rX[4].ToString("X2") + rX[5].ToString("X2") + rX[6].ToString("X2") +
                                    rX[7].ToString("X2") + rX[8].ToString("X2") + rX[9].ToString("X2") + rX[10].ToString("X2"));
                            }
                            break;
                        //读软件版本号（0x03功能码）
                        case "读软件版本号":
                            {
                                // Uses only the register's high byte. A byte of 12 gives 12 / 10.0
                                // = 1.2 → "1.2".
                                byte[] arr = new byte[] { rX[3], 0 };
                                list.Add((BitConverter.ToUInt16(arr, 0) / 10.0).ToString("F1"));
                            }
                            break;
                        //读硬件版本号（0x03功能码）
                        case "读硬件版本号":
                            {
                                // Uses only the low byte of the same register, scaled the same
                                // way. The two version numbers come from one shared read.
                                byte[] arr = new byte[] { rX[4], 0 };
                                list.Add((BitConverter.ToUInt16(arr, 0) / 10.0).ToString("F1"));
                            }
                            break;
                        //读功率系数（0x03功能码）
                        case "读功率系数":
                        // Each of these is a single unsigned register printed without scaling.
                        case "读电压系数":
                        case "读电流系数":
                        case "读漏电电流系数":
                        case "读温度系数":
                        case "读电量存储偏置量":
                        case "读电表常数":
                            {
                                byte[] arr = new byte[] { rX[4], rX[3] };
                                list.Add(BitConverter.ToUInt16(arr, 0).ToString());
                            }
                            break;
                        //读出厂时间（0x03功能码）
                        case "读出厂时间":
                            {
                                // The same six-byte, reverse-order hex formatting as 读设备时间.
                                list.Add(rX[8].ToString("X2") + "年" + rX[7].ToString("X2") + "月" + rX[6].ToString("X2") +
                                    "日 " + rX[5].ToString("X2") + ":" + rX[4].ToString("X2") + ":" + rX[3].ToString("X2"));
                            }
                            break;
                        //读电量校准设定值
                        case "读电量校准设定值":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add((BitConverter.ToUInt16(arr, 0) / 1000.0).ToString());
                            }
                            break;
                        //读VDS参数（0x03功能码）
                        case "读VDS参数":
                            {
                                // The first three registers are signed phase voltages in tenths.
                                // For example, FF F6 gives -10 → "-1V".
                                byte[] arr = { rX[4], rX[3] };
                                list.Add("VDS电压（A相）:" + (BitConverter.ToInt16(arr, 0) / 10.0).ToString() + "V");
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add("VDS电压（B相）:" + (BitConverter.ToInt16(arr, 0) / 10.0).ToString() + "V");
                                arr = new byte[] { rX[8], rX[7] };
                                list.Add("VDS电压（C相）:" + (BitConverter.ToInt16(arr, 0) / 10.0).ToString() + "V");
                                arr = new byte[] { rX[10], rX[9] };
                                // Bits 0–2 of the fourth register each append an On or Off label
                                // for A, B and C.
                                StringBuilder str = new StringBuilder();
                                if (BitConverter.ToUInt16(arr, 0) % 2 == 1)
                                    str.Append("A:On ");
                                else
                                    str.Append("A:Off ");
                                if ((BitConverter.ToUInt16(arr, 0) >> 1) % 2 == 1)
                                    str.Append("B:On ");
                                else
                                    str.Append("B:Off ");
                                if ((BitConverter.ToUInt16(arr, 0) >> 2) % 2 == 1)
                                    str.Append("C:On ");
                                else
                                    str.Append("C:Off ");
                                if (str.Length != 0)
                                    list.Add(str.ToString());
                                else
                                    list.Add("无VDS报警");
                                // The fifth register is the alarm threshold, printed unscaled
                                // without a unit.
                                arr = new byte[] { rX[12], rX[11] };
                                list.Add("VDS报警电压阈值:" + BitConverter.ToUInt16(arr, 0).ToString());
                            }
                            break;
                        // Three unsigned registers in tenths with one decimal. A raw value of 123
                        // prints "12.3".
                        case "读VDS电压":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add((BitConverter.ToUInt16(arr, 0) / 10.0).ToString("F1"));
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add((BitConverter.ToUInt16(arr, 0) / 10.0).ToString("F1"));
                                arr = new byte[] { rX[8], rX[7] };
                                list.Add((BitConverter.ToUInt16(arr, 0) / 10.0).ToString("F1"));
                            }
                            break;
                        // Four unsigned 32-bit values in thousandths, labelled A, B, C and T. The
                        // labels use the same wording pattern for all three energy types.
                        case "读相掉电电量(有功)":
                            {
                                byte[] arr = { rX[6], rX[5], rX[4], rX[3] };
                                list.Add("A相掉电电量（有功)：" + (BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[10], rX[9], rX[8], rX[7] };
                                list.Add("B相掉电电量（有功)：" + (BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[14], rX[13], rX[12], rX[11] };
                                list.Add("C相掉电电量（有功)：" + (BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[18], rX[17], rX[16], rX[15] };
                                list.Add("T相掉电电量（有功)：" + (BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                            }
                            break;
                        case "读相掉电电量(无功)":
                            {
                                byte[] arr = { rX[6], rX[5], rX[4], rX[3] };
                                list.Add("A相掉电电量（无功)：" + (BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[10], rX[9], rX[8], rX[7] };
                                list.Add("B相掉电电量（无功)：" + (BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[14], rX[13], rX[12], rX[11] };
                                list.Add("C相掉电电量（无功)：" + (BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[18], rX[17], rX[16], rX[15] };
                                list.Add("T相掉电电量（无功)：" + (BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                            }
                            break;
                        case "读相掉电电量(视在)":
                            {
                                byte[] arr = { rX[6], rX[5], rX[4], rX[3] };
                                list.Add("A相掉电电量（视在)：" + (BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[10], rX[9], rX[8], rX[7] };
                                list.Add("B相掉电电量（视在)：" + (BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[14], rX[13], rX[12], rX[11] };
                                list.Add("C相掉电电量（视在)：" + (BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[18], rX[17], rX[16], rX[15] };
                                list.Add("T相掉电电量（视在)：" + (BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                            }
                            break;
                        //读温度校准设定值
                        case "读温度校准设定值":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 10.0).ToString());
                            }
                            break;
                        //读基波谐波功能（0x04功能码）
                        case "读基波谐波功能":
                            {
                                // 0 prints "关闭", 1 prints "谐波" and 2 prints "基波". Any other value
                                // prints the error text.
                                byte[] arr = { rX[4], rX[3] };
                                if (BitConverter.ToUInt16(arr, 0) == 0)
                                {
                                    list.Add("关闭");
                                    break;
                                }
                                if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("谐波");
                                    break;
                                }
                                else
                                {
                                    if (BitConverter.ToUInt16(arr, 0) == 2)
                                    {
                                        list.Add("基波");
                                    }
                                    else
                                    {
                                        list.Add("基波谐波读取错误");
                                    }
                                }
                            }
                            break;
                        #region "读统计参数"
                        //读统计参数
                        case "读所有统计参数":
                            {
                                // Thirteen unsigned counters, one per register from 0x0080, each
                                // prefixed with its label. Their order follows the register order
                                // of the single-counter reads.
                                byte[] arr = { rX[4], rX[3] };
                                list.Add("保护总次数：" + BitConverter.ToUInt16(arr, 0).ToString());
                                arr = new byte[] { rX[6], rX[5] };
                                list.Add("过载长延时保护次数：" + BitConverter.ToUInt16(arr, 0).ToString());
                                arr = new byte[] { rX[8], rX[7] };
                                list.Add("短延时保护次数：" + BitConverter.ToUInt16(arr, 0).ToString());
                                arr = new byte[] { rX[10], rX[9] };
                                list.Add("瞬时保护次数：" + BitConverter.ToUInt16(arr, 0).ToString());
                                arr = new byte[] { rX[12], rX[11] };
                                list.Add("温度保护次数：" + BitConverter.ToUInt16(arr, 0).ToString());
                                arr = new byte[] { rX[14], rX[13] };
                                list.Add("欠压保护次数：" + BitConverter.ToUInt16(arr, 0).ToString());
                                arr = new byte[] { rX[16], rX[15] };
                                list.Add("过压保护次数：" + BitConverter.ToUInt16(arr, 0).ToString());
                                arr = new byte[] { rX[18], rX[17] };
                                list.Add("缺相保护次数：" + BitConverter.ToUInt16(arr, 0).ToString());
                                arr = new byte[] { rX[20], rX[19] };
                                list.Add("报警次数：" + BitConverter.ToUInt16(arr, 0).ToString());
                                arr = new byte[] { rX[22], rX[21] };
                                list.Add("分合闸总次数：" + BitConverter.ToUInt16(arr, 0).ToString());
                                arr = new byte[] { rX[24], rX[23] };
                                list.Add("机构失效次数：" + BitConverter.ToUInt16(arr, 0).ToString());
                                arr = new byte[] { rX[26], rX[25] };
                                list.Add("脱扣记录次数：" + BitConverter.ToUInt16(arr, 0).ToString());
                                arr = new byte[] { rX[28], rX[27] };
                                list.Add("马达脱扣记录次数：" + BitConverter.ToUInt16(arr, 0).ToString());
                            }
                            break;
                        #endregion
                        #region "读所有电参数"
                        // The 162-byte reply follows the register order from 0x0010. The 24 power
                        // registers become 12 signed values, the phase voltages and five currents
                        // become 9 unsigned values, then come 4 power factors, 12 energies, the
                        // EEPROM count, frequency, 3 angles, 4 temperatures and the switch state.
                        case "读所有电参数":
                            {
                                // Power values are signed 32-bit in thousandths with default
                                // formatting, so 1500 prints "1.5" rather than "1.500".
                                byte[] arr = { rX[6], rX[5], rX[4], rX[3] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[10], rX[9], rX[8], rX[7] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[14], rX[13], rX[12], rX[11] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[18], rX[17], rX[16], rX[15] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[22], rX[21], rX[20], rX[19] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[26], rX[25], rX[24], rX[23] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[30], rX[29], rX[28], rX[27] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[34], rX[33], rX[32], rX[31] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[38], rX[37], rX[36], rX[35] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[42], rX[41], rX[40], rX[39] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[46], rX[45], rX[44], rX[43] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[50], rX[49], rX[48], rX[47] };
                                list.Add((BitConverter.ToInt32(arr, 0) / 1000.0).ToString());
                                // From rX[51], registers 0x28–0x39: the four phase voltages and
                                // the five currents, unsigned 32-bit in thousandths.
                                arr = new byte[] { rX[54], rX[53], rX[52], rX[51] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[58], rX[57], rX[56], rX[55] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[62], rX[61], rX[60], rX[59] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[66], rX[65], rX[64], rX[63] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[70], rX[69], rX[68], rX[67] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[74], rX[73], rX[72], rX[71] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[78], rX[77], rX[76], rX[75] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[82], rX[81], rX[80], rX[79] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[86], rX[85], rX[84], rX[83] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString());
                                // Registers 0x3A–0x3D are signed 16-bit power factors in
                                // thousandths, at rX[87]–rX[94].
                                arr = new byte[] { rX[88], rX[87] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[90], rX[89] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[92], rX[91] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 1000.0).ToString());
                                arr = new byte[] { rX[94], rX[93] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 1000.0).ToString());
                                // Registers 0x3E–0x55 hold three energy blocks of four values
                                // each. They are unsigned, in thousandths, printed with four
                                // decimals.
                                arr = new byte[] { rX[98], rX[97], rX[96], rX[95] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                                arr = new byte[] { rX[102], rX[101], rX[100], rX[99] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                                arr = new byte[] { rX[106], rX[105], rX[104], rX[103] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                                arr = new byte[] { rX[110], rX[109], rX[108], rX[107] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                                arr = new byte[] { rX[114], rX[113], rX[112], rX[111] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                                arr = new byte[] { rX[118], rX[117], rX[116], rX[115] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                                arr = new byte[] { rX[122], rX[121], rX[120], rX[119] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                                arr = new byte[] { rX[126], rX[125], rX[124], rX[123] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                                arr = new byte[] { rX[130], rX[129], rX[128], rX[127] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                                arr = new byte[] { rX[134], rX[133], rX[132], rX[131] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                                arr = new byte[] { rX[138], rX[137], rX[136], rX[135] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                                arr = new byte[] { rX[142], rX[141], rX[140], rX[139] };
                                list.Add((BitConverter.ToUInt32(arr, 0) / 1000.0).ToString("F4"));
                                // Registers 0x56–0x57 are the EEPROM write count, unsigned and
                                // unscaled.
                                arr = new byte[] { rX[146], rX[145], rX[144], rX[143] };
                                list.Add((BitConverter.ToUInt32(arr, 0)).ToString());
                                // The frequency at 0x58 is in hundredths, with default formatting.
                                // 5000 prints "50", not the "50.0" of 读频率.
                                arr = new byte[] { rX[148], rX[147] };
                                list.Add((BitConverter.ToUInt16(arr, 0) / 100.0).ToString());
                                // The three angles at 0x59–0x5B are unsigned tenths.
                                arr = new byte[] { rX[150], rX[149] };
                                list.Add((BitConverter.ToUInt16(arr, 0) / 10.0).ToString());
                                arr = new byte[] { rX[152], rX[151] };
                                list.Add((BitConverter.ToUInt16(arr, 0) / 10.0).ToString());
                                arr = new byte[] { rX[154], rX[153] };
                                list.Add((BitConverter.ToUInt16(arr, 0) / 10.0).ToString());
                                // The four temperatures at 0x5C–0x5F are signed tenths with one
                                // decimal.
                                arr = new byte[] { rX[156], rX[155] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 10.0).ToString("F1"));
                                arr = new byte[] { rX[158], rX[157] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 10.0).ToString("F1"));
                                arr = new byte[] { rX[160], rX[159] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 10.0).ToString("F1"));
                                arr = new byte[] { rX[162], rX[161] };
                                list.Add((BitConverter.ToInt16(arr, 0) / 10.0).ToString("F1"));
                                // The last register, 0x60, is the switch state: 1 "闭合", 0 "断开", 2
                                // "脱扣". Any other value adds nothing, so the list then holds one
                                // entry fewer.
                                arr = new byte[] { rX[164], rX[163] };
                                if (BitConverter.ToUInt16(arr, 0) == 1)
                                {
                                    list.Add("闭合");
                                    break;
                                }
                                else
                                {
                                    if (BitConverter.ToUInt16(arr, 0) == 0)
                                    {
                                        list.Add("断开");
                                        break;
                                    }
                                    else
                                    {
                                        if (BitConverter.ToUInt16(arr, 0) == 2)
                                        {
                                            list.Add("脱扣");
                                        }
                                    }
                                }
                            }
                            break;
                        #endregion
                        #region "控制命令"
                        // The command register is matched by its decimal text. The length switch
                        // and first character only narrow the search, and each inner switch still
                        // needs the exact string.
                        case "读控制命令":
                            {
                                byte[] arr = { rX[4], rX[3] };
                                // Converting to a decimal string means a match needs an exact
                                // value. Only 0, 1, 4, 5, 16, 32, 64, 128, 256, 512, 1024, 2048,
                                // 4096, 8192, 32768 and 65520 add an entry.
                                string temp = BitConverter.ToUInt16(arr, 0).ToString();

                                // For example, 256 has length 3 and first digit '2', then "256"
                                // matches and "电流有效值校正" is added. A value such as 3 has length 1
                                // and no matching digit, so nothing is added.
                                switch (temp.Length)
                                {
                                    case 1:
                                        switch (temp[0])
                                        {
                                            case '0':
                                                list.Add("无命令");
                                                break;
                                            case '1':
                                                list.Add("合闸");
                                                break;
                                            case '4':
                                                list.Add("分闸");
                                                break;
                                            case '5':
                                                list.Add("恢复默认保护参数及通讯参数");
                                                break;
                                            default:
                                                break;
                                        }
                                        break;
                                    case 2:
                                        switch (temp[0])
                                        {
                                            case '1':
                                                switch (temp)
                                                {
                                                    case "16":
                                                        list.Add("零点校正");
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                break;
                                            case '3':
                                                switch (temp)
                                                {
                                                    case "32":
                                                        list.Add("功率增益校正");
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                break;
                                            case '6':
                                                switch (temp)
                                                {
                                                    case "64":
                                                        list.Add("相位校正");
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                        break;
                                    case 3:
                                        switch (temp[0])
                                        {
                                            case '1':
                                                switch (temp)
                                                {
                                                    case "128":
                                                        list.Add("电压有效值校正");
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                break;
                                            case '2':
                                                switch (temp)
                                                {
                                                    case "256":
                                                        list.Add("电流有效值校正");
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                break;
                                            case '5':
                                                switch (temp)
                                                {
                                                    case "512":
                                                        list.Add("POFFSET校正");
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                        break;
                                    case 4:
                                        switch (temp[0])
                                        {
                                            case '1':
                                                switch (temp)
                                                {
                                                    case "1024":
                                                        list.Add("QOFFSET校正");
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                break;
                                            case '2':
                                                switch (temp)
                                                {
                                                    case "2048":
                                                        list.Add("小信号电流有效值校正");
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                break;
                                            case '4':
                                                switch (temp)
                                                {
                                                    case "4096":
                                                        list.Add("清除故障记录及保护次数");
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                break;
                                            case '8':
                                                switch (temp)
                                                {
                                                    case "8192":
                                                        list.Add("清除报警记录");
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                        break;
                                    case 5:
                                        switch (temp[0])
                                        {
                                            case '3':
                                                switch (temp)
                                                {
                                                    case "32768":
                                                        list.Add("恢复出厂");
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                break;
                                            case '6':
                                                switch (temp)
                                                {
                                                    // A five-digit value starting with '6' is accepted
                                                    // only as exactly 65520.
                                                    case "65520":
                                                        list.Add("清除电量");
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                            break;
                        #endregion
                        // A name that was sent but has no decode branch still keeps its Rx dump,
                        // followed by this marker.
                        default:
                            list.Add("无对应指令");
                            break;
                    }
                }
                catch (Exception ex)
                {

                    // Any exception during the wait, read or decode lands here. Entries added
                    // before the exception stay in the list, and these two lines follow them.
                    list.Add("接收数据出错，请重试！");
                    list.Add(ex.Message);
                }
            }
            else   // 发送指令失败
            {
                // Reached when flag is false, either because ComTx reported failure or because the
                // name was unknown.
                list.Add("发送失败");
            }
            // Added on every path that returns, so the request record is always the last entry. It
            // may end in an empty request text.
            list.Add("TX:" + function_type + ":" + strTX);
            return list;
        }
    }
}
