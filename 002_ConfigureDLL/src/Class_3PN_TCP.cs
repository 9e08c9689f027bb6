/*
 * Turns named breaker operations into Modbus TCP register reads and writes through an
 * HslCommunication ModbusTcpNet client passed in by the caller, and turns the replies into lists
 * of display strings. Each public method takes a Chinese operation name, picks a register address
 * and count in a switch, and makes one library call. Read methods then decode the big-endian reply
 * bytes in a second switch keyed by the same name. Write methods scale numbers, pack digits as BCD
 * or map text choices to codes that mirror what ReadData decodes, using the private helpers at the
 * end for packing. No state is kept between calls; the client argument is the only shared object.
 */
using HslCommunication;
using HslCommunication.ModBus;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CommunicateDLL
{
    /// <summary>
    /// The class has no fields, so each method depends only on its arguments and one instance can
    /// be used with any client. Read addresses written as "x=4;n" tell the library to read input
    /// registers with Modbus function code 4, and "x=3;n" to read holding registers with function
    /// code 3. The bare numeric addresses used for writes address holding registers. Register
    /// numbers are zero-based addresses as the library sends them.
    /// </summary>
    public class Class_3PN_TCP
    {
        #region 智能断路器控制
        /// <summary>
        /// 3P/3PN智能断路器控制
        /// </summary>
        /// <param name="function_type"></param>
        public void SmartCircuitBreakerControl(string function_type, ModbusTcpNet busTcpClient)
        {
            // Every command goes to the same holding register, 592; the switch only chooses the
            // 16-bit value. result starts as null, so an unrecognized function_type sends no
            // request, and the null check below then shows nothing either. The method has no
            // return value; a failure is reported only through the dialog.
            OperateResult result = null;
            switch (function_type)
            {
                case "合闸":
                    // The ushort cast selects the library's 16-bit Write overload, so exactly one
                    // register is written. An int literal would instead select the overload that
                    // writes a 32-bit value across two registers.
                    result = busTcpClient.Write("592", (ushort)0x0001);
                    break;
                case "分闸":
                    result = busTcpClient.Write("592", (ushort)0x0004);
                    break;
                case "自检":
                    result = busTcpClient.Write("592", (ushort)0x0011);
                    break;
                case "强制分闸":
                    result = busTcpClient.Write("592", (ushort)0x0003);
                    break;
                case "零点校正":
                    result = busTcpClient.Write("592", (ushort)0x0010);
                    break;
                case "电量校正":
                    result = busTcpClient.Write("592", (ushort)0x0020);
                    break;
                case "功率增益校正":
                    result = busTcpClient.Write("592", (ushort)0x0040);
                    break;
                case "相位校正":
                    result = busTcpClient.Write("592", (ushort)0x0080);
                    break;
                case "电压有效值校正":
                    result = busTcpClient.Write("592", (ushort)0x0100);
                    break;
                case "电流有效值校正":
                    result = busTcpClient.Write("592", (ushort)0x0200);
                    break;
                case "漏电校准":
                    result = busTcpClient.Write("592", (ushort)0x0400);
                    break;
                case "温度校准":
                    result = busTcpClient.Write("592", (ushort)0x0800);
                    break;
                case "故障记录清除":
                    result = busTcpClient.Write("592", (ushort)0x1000);
                    break;
                case "报警记录清除":
                    result = busTcpClient.Write("592", (ushort)0x2000);
                    break;
                case "漏电自检":
                    result = busTcpClient.Write("592", (ushort)0x4000);
                    break;
                case "还原出厂默认值":
                    result = busTcpClient.Write("592", (ushort)0x8000);
                    break;
                case "清除电量":
                    // Unlike the other commands, this value has twelve bits set at once: 0xFFF0
                    // covers bits 4 through 15, while each calibration or clearing command above
                    // sets a single bit.
                    result = busTcpClient.Write("592", (ushort)0xFFF0);
                    break;
                default:
                    break;
            }
            // Only a request that completed and reported failure raises the dialog. A successful
            // write is silent, and an unmatched name never reaches this point with a result, so
            // neither produces any message.
            if (result != null && !result.IsSuccess)
            {
                MessageBox.Show("fail:" + result.Message);
            }
        }
        #endregion

        #region 对智能断路器数据的读取
        /// <summary>
        /// 对智能断路器数据的读取，进行了分类
        /// </summary>
        /// <param name="function_type"></param>
        public List<string> ReadData(string function_type, ModbusTcpNet busTcpClient)
        {
            // read starts as an empty result rather than null, so after an unknown function_type
            // the decoding block below still has an object whose Message it can inspect. message
            // collects every line returned to the caller, in the order the cases add them.
            OperateResult<byte[]> read = new OperateResult<byte[]>();
            List<string> message = new List<string>();

            // First switch: map the operation name to a start address and a register count. Each
            // register becomes two bytes in read.Content, so the count decides how far the second
            // switch may index; a count of 8 gives m[0] through m[15]. An unmatched name adds 无效指令
            // and sends no request.
            switch (function_type)
            {
                case "读报警状态":
                    // The alarm, protection, trip and pre-trip words sit at input registers 0 to
                    // 3. Each is a single 16-bit register read as a bit field, one bit per
                    // condition, decoded further down.
                    read = busTcpClient.Read("x=4;1", 1);
                    break;
                case "读保护状态":
                    read = busTcpClient.Read("x=4;0", 1);
                    break;
                case "读脱扣标志":
                    read = busTcpClient.Read("x=4;3", 1);
                    break;
                case "读预脱扣标志":
                    read = busTcpClient.Read("x=4;2", 1);
                    break;
                case "剩余电能":
                    // Two registers hold one 32-bit value, high word first; the decoder below
                    // joins them and shows the result in thousandths. SettingSystemParameter
                    // writes this quantity as a four-byte array at address 75.
                    read = busTcpClient.Read("x=4;75", 2);
                    break;
                case "A端子温度":
                    read = busTcpClient.Read("x=4;66", 1);
                    break;
                case "B端子温度":
                    read = busTcpClient.Read("x=4;67", 1);
                    break;
                case "C端子温度":
                    read = busTcpClient.Read("x=4;68", 1);
                    break;
                case "N端子温度":
                    read = busTcpClient.Read("x=4;69", 1);
                    break;
                case "自动重合闸":
                    // Holding register 572 is the same address SettingSystemParameter writes under
                    // 自动重合闸, so a value set there reads back here as 禁止 for 0, 使能 for 1, or Error
                    // for anything else.
                    read = busTcpClient.Read("x=3;572", 1);
                    break;


                case "读功率":
                    // Input registers 16–23 hold four 32-bit power values, 24–31 four voltages,
                    // 32–39 four currents, 40–43 four 16-bit power factors and 44–51 four
                    // energies. 读所有电参数 below fetches all of these in a single request, so the byte
                    // offsets there follow the same register order.
                    read = busTcpClient.Read("x=4;16", 8);
                    break;
                case "读电压":
                    read = busTcpClient.Read("x=4;24", 8);
                    break;
                case "读电流":
                    read = busTcpClient.Read("x=4;32", 8);
                    break;
                case "读功率因数":
                    read = busTcpClient.Read("x=4;40", 4);
                    break;
                case "读电量":
                    read = busTcpClient.Read("x=4;44", 8);
                    break;
                case "读N相电流":
                    read = busTcpClient.Read("x=4;64", 2);
                    break;
                case "读频率":
                    read = busTcpClient.Read("x=4;52", 1);
                    break;
                case "读电压夹角":
                    read = busTcpClient.Read("x=4;53", 3);
                    break;
                case "读温度":
                    read = busTcpClient.Read("x=4;57", 1);
                    break;
                case "读开关状态":
                    read = busTcpClient.Read("x=4;59", 8);
                    break;
                case "读故障类型":
                    read = busTcpClient.Read("x=4;58", 8);
                    break;
                case "读漏电电流":
                    read = busTcpClient.Read("x=4;56", 1);
                    break;
                case "读所有电参数":
                    // Fifty-four registers from input 16 cover registers 16 through 69, that is
                    // 108 bytes. Register r lands at byte offset 2*(r-16); for example frequency
                    // register 52 sits at bytes 72 and 73, and the last terminal temperature,
                    // register 69, at bytes 106 and 107.
                    read = busTcpClient.Read("x=4;16", 54);
                    break;


                case "总报警次数":
                    read = busTcpClient.Read("x=4;137", 1);
                    break;
                case "读分合闸次数":
                    read = busTcpClient.Read("x=4;6", 1);
                    break;
                case "读手自动信息":
                    read = busTcpClient.Read("x=4;5", 1);
                    break;
                case "读断路器时间":
                    // Three holding registers from 512 carry six BCD bytes of the breaker clock.
                    // SetTime writes this same block under 写装置时间 and 同步装置时间, so a clock set there
                    // reads back here.
                    read = busTcpClient.Read("x=3;512", 3);
                    break;
                case "读出厂时间":
                    // Holding registers 600–602 use the same six-byte BCD layout as the breaker
                    // clock. SetTime writes them under 写出厂时间 and 同步出厂时间.
                    read = busTcpClient.Read("x=3;600", 3);
                    break;
                case "读剩余电量":
                    // Holding registers 589 and 590 hold a raw threshold followed by a handling
                    // code from 0 to 3. SettingProtectParameter writes both together under 剩余电量,
                    // as the array {alarm_Value, action_mode}.
                    read = busTcpClient.Read("x=3;589", 2);
                    break;
                case "读功率系数":
                    // The coefficient registers 595 to 599 are each one holding register. The
                    // decoder shows each as a plain unsigned number with no scaling, so the
                    // printed value is the register content as stored.
                    read = busTcpClient.Read("x=3;595", 1);
                    break;
                case "读电压系数":
                    read = busTcpClient.Read("x=3;596", 1);
                    break;
                case "读电流系数":
                    read = busTcpClient.Read("x=3;597", 1);
                    break;
                case "读温度系数":
                    read = busTcpClient.Read("x=3;599", 1);
                    break;
                case "读漏电电流系数":
                    read = busTcpClient.Read("x=3;598", 1);
                    break;
                case "读新旧标志位":
                    read = busTcpClient.Read("x=3;622", 1);
                    break;
                case "读壳架电流":
                    read = busTcpClient.Read("x=3;621", 1);
                    break;
                case "读软件版本号":
                    read = busTcpClient.Read("x=3;593", 1);
                    break;
                case "读整定电流":
                    read = busTcpClient.Read("x=3;515", 1);
                    break;
                case "读额定电压":
                    read = busTcpClient.Read("x=3;517", 1);
                    break;
                case "读额定电流":
                    read = busTcpClient.Read("x=4;14", 1);
                    break;
                case "读电表常数":
                    read = busTcpClient.Read("x=3;606", 1);
                    break;


                case "读通讯参数":
                    // Six holding registers, 518–523: the device address, a word not decoded, the
                    // baud code, the stop and parity word, another word not decoded, and the
                    // device-type code. SetSerialpara writes 518, 520 and 521, and
                    // SettingComParameter writes 523.
                    read = busTcpClient.Read("x=3;518", 6);
                    break;
                case "读装置地址":
                    // Only register 518 of the block above is read here. It is the same register
                    // SetSerialpara writes under 写设备地址, shown unscaled.
                    read = busTcpClient.Read("x=3;518", 1);
                    break;
                case "读脱扣标志2":
                    read = busTcpClient.Read("x=4;15", 1);
                    break;
                case "读设备类型":
                    // Input register 4 holds the device type. Its decoder uses a wider code table
                    // than the one applied to the holding copy at 523 in 读通讯参数 and
                    // ReadComParameter.
                    read = busTcpClient.Read("x=4;4", 1);
                    break;
                case "读设备ID":
                    // Four registers give eight bytes. They are shown as one 16-character hex
                    // string in wire order, with no byte swapping.
                    read = busTcpClient.Read("x=4;60", 4);
                    break;


                case "读定时功能1":
                    // Holding registers 581–583 (timer 1) and 584–586 (timer 2) hold a packed pair
                    // of bytes, a single-or-cycle flag and an action code. This is the same layout
                    // SettingProtectParameter writes for 定时功能1 and 定时功能2.
                    read = busTcpClient.Read("x=3;581", 3);
                    break;
                case "读定时功能2":
                    read = busTcpClient.Read("x=3;584", 3);
                    break;
                case "读欠压保护参数":
                    // Most protection blocks are four consecutive holding registers: action value,
                    // alarm value, time count and handling code. The blocks start at 549
                    // (under-voltage), 553 (over-voltage), 557 (leakage), 561 (temperature), 567
                    // (terminal temperature), 573 (over-power) and 577 (phase loss).
                    read = busTcpClient.Read("x=3;549", 4);
                    break;
                case "读温度保护参数":
                    read = busTcpClient.Read("x=3;561", 4);
                    break;
                case "读端子温度保护参数":
                    read = busTcpClient.Read("x=3;567", 4);
                    break;
                case "读漏电保护参数":
                    read = busTcpClient.Read("x=3;557", 4);
                    break;
                case "读缺相保护参数":
                    read = busTcpClient.Read("x=3;577", 4);
                    break;
                case "读过功率保护参数":
                    read = busTcpClient.Read("x=3;573", 4);
                    break;
                case "读过压保护参数":
                    read = busTcpClient.Read("x=3;553", 4);
                    break;
                case "读过载保护参数":
                    // The overload block starts one register earlier, at 544, and is five
                    // registers long because it carries a cooling time before the usual four
                    // fields. SettingProtectParameter writes from 545, so the cooling time is not
                    // written there.
                    read = busTcpClient.Read("x=3;544", 5);
                    break;
                case "读瞬时保护参数":
                    // The instantaneous block is only two registers: action value in percent of
                    // rated current, and the handling code. SettingInstantaneousProtectParameter
                    // writes only the first of them.
                    read = busTcpClient.Read("x=3;565", 2);
                    break;
                case "读额定漏电电流":
                    // Holding register 516 stores tenths. SettingSystemParameter multiplies by 10
                    // before writing 额定漏电电流, and the decoder below divides by 10.0, so a value
                    // written as 30 reads back as 30.
                    read = busTcpClient.Read("x=3;516", 1);
                    break;


                case "读温度预脱扣标志":
                    // Input registers 70, 71 and 72 hold the temperature pre-trip, trip and alarm
                    // bit fields. The decoders below also add a summary line saying whether any
                    // temperature bit was set.
                    read = busTcpClient.Read("x=4;70", 1);
                    break;
                case "读温度报警状态":
                    read = busTcpClient.Read("x=4;72", 1);
                    break;
                case "读温度脱扣标志":
                    read = busTcpClient.Read("x=4;71", 1);
                    break;
                case "读过压脱扣次数":
                    // The trip and event counters occupy input registers 128 to 138. Each single
                    // read here fetches one counter, shown as an unsigned count with no scaling.
                    read = busTcpClient.Read("x=4;133", 1);
                    break;
                case "读过载脱扣次数":
                    read = busTcpClient.Read("x=4;129", 1);
                    break;
                case "读欠压脱扣次数":
                    read = busTcpClient.Read("x=4;132", 1);
                    break;
                case "读温度脱扣次数":
                    read = busTcpClient.Read("x=4;134", 1);
                    break;
                case "读漏电脱扣次数":
                    read = busTcpClient.Read("x=4;131", 1);
                    break;
                case "读瞬时脱扣次数":
                    read = busTcpClient.Read("x=4;130", 1);
                    break;
                case "读总脱扣次数":
                    read = busTcpClient.Read("x=4;128", 1);
                    break;
                case "读分合闸总次数":
                    read = busTcpClient.Read("x=4;138", 1);
                    break;
                case "读所有统计参数":
                    // Eleven registers from 128 return all counters at once. Register 128+k
                    // arrives at bytes 2k and 2k+1, so register 137, the alarm total, lands at
                    // bytes 18 and 19.
                    read = busTcpClient.Read("x=4;128", 11);
                    break;
                case "读A相掉电电量":
                    // Each of these four requests reads two registers, 608–615 in pairs, but only
                    // the first register of each pair is decoded below.
                    read = busTcpClient.Read("x=3;608", 2);
                    break;
                case "读B相掉电电量":
                    read = busTcpClient.Read("x=3;610", 2);
                    break;
                case "读C相掉电电量":
                    read = busTcpClient.Read("x=3;612", 2);
                    break;
                case "读T相掉电电量":
                    read = busTcpClient.Read("x=3;614", 2);
                    break;
                case "读温度检测标志位0049":
                    // Input register 73 and holding register 623 are two separate
                    // temperature-detection flags. The decoder shows 0-关闭 or 1-开启 for each;
                    // SetTemperatureparmeter writes only 623.
                    read = busTcpClient.Read("x=4;73", 1);
                    break;
                case "读温度检测标志位026F":
                    read = busTcpClient.Read("x=3;623", 1);
                    break;
                case "读电量存储偏置量":
                    read = busTcpClient.Read("x=3;603", 1);
                    break;
                case "读温度校准设定值":
                    read = busTcpClient.Read("x=3;605", 1);
                    break;
                case "读电量校准设定值":
                    read = busTcpClient.Read("x=3;604", 1);
                    break;
                case "读端子温度系数":
                    // Holding registers 624–627 hold four terminal temperature coefficients.
                    // SetTemperatureparmeter writes them one at a time: A to 624, B to 625, C to
                    // 626 and N to 627.
                    read = busTcpClient.Read("x=3;624", 4);
                    break;
                case "读3P/3PN配置":
                    // Input register 74 holds the 3P/3PN setting, decoded as 0-3P or 1-3PN. Any
                    // other value adds nothing after the hex line.
                    read = busTcpClient.Read("x=4;74", 1);
                    break;
                case "读基波谐波功能":
                    read = busTcpClient.Read("x=3;607", 1);
                    break;
                case "读基波有功功率":
                    // The fundamental-wave blocks begin at input register 80 (active power), 88
                    // (active energy), 96 (voltage), 102 (current) and 108 (reactive power). Power
                    // and energy are eight registers, four 32-bit values; voltage and current are
                    // six registers, three values.
                    read = busTcpClient.Read("x=4;80", 8);
                    break;
                case "读基波有功能量":
                    read = busTcpClient.Read("x=4;88", 8);
                    break;
                case "读基波无功功率":
                    read = busTcpClient.Read("x=4;108", 8);
                    break;
                case "读基波电压有效值":
                    read = busTcpClient.Read("x=4;96", 6);
                    break;
                case "读基波电流有效值":
                    read = busTcpClient.Read("x=4;102", 6);
                    break;
                default:
                    // No request is sent; read keeps the empty result created at the start, and
                    // the method goes on to inspect that unfilled object below.
                    message.Add("无效指令");
                    break;
            }
            // Everything after the request is inside try. A reply shorter than a case expects,
            // where an index such as m[15] is out of range, then ends as error lines in the list
            // instead of an exception reaching the caller.
            try
            {
                // Success is judged by comparing the result's message text with 成功, not by
                // IsSuccess. The check therefore depends on the library reporting success with
                // exactly that text.
                if (read.Message == "成功")
                {
                    // Content holds the register data in wire order, with each register's high
                    // byte first. m[0] and m[1] are the first register, m[2] and m[3] the second,
                    // and so on.
                    var m = read.Content;

                    // Build a space-separated uppercase hex dump; bytes 0x01 and 0xA0 give "01 A0
                    // ". It becomes the first list entry, prefixed with success:, so the raw reply
                    // appears ahead of the decoded values.
                    string hexString = "";
                    foreach (var item in m)
                    {
                        hexString += item.ToString("X2") + " ";
                    }
                    message.Add("success:" + hexString);

                    // Second switch, keyed by the same name, decodes m. A name the first switch
                    // accepts but this switch lacks ends with 无对应指令 after the hex line.
                    switch (function_type)
                    {
                        case "读报警状态":
                            // Swapping the two bytes turns the big-endian register into the
                            // little-endian order BitConverter reads on little-endian machines. A
                            // reply of 00 05 becomes {05, 00} and reads as 5.
                            byte[] bytes_alarm = { m[1], m[0] };
                            // x % 2 == 1 tests bit 0, and (x >> k) % 2 == 1 tests bit k. A value
                            // of 5 (binary 101) marks A-phase and C-phase overload as 是 and every
                            // other line as 否. Each of the 16 bits adds one line, so this case
                            // always adds 16 entries after the hex line.
                            if ((BitConverter.ToUInt16(bytes_alarm, 0)) % 2 == 1)
                            {
                                message.Add("A相过载报警：是");
                            }
                            else
                            {
                                message.Add("A相过载报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_alarm, 0)) >> 1) % 2 == 1)
                            {
                                message.Add("B相过载报警：是");
                            }
                            else
                            {
                                message.Add("B相过载报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_alarm, 0)) >> 2) % 2 == 1)
                            {
                                message.Add("C相过载报警：是");
                            }
                            else
                            {
                                message.Add("C相过载报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_alarm, 0)) >> 3) % 2 == 1)
                            {
                                message.Add("N相过载报警：是");
                            }
                            else
                            {
                                message.Add("N相过载报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_alarm, 0)) >> 4) % 2 == 1)
                            {
                                message.Add("过功率报警：是");
                            }
                            else
                            {
                                message.Add("过功率报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_alarm, 0)) >> 5) % 2 == 1)
                            {
                                message.Add("失压报警：是");
                            }
                            else
                            {
                                message.Add("失压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_alarm, 0)) >> 6) % 2 == 1)
                            {
                                message.Add("漏电报警：是");
                            }
                            else
                            {
                                message.Add("漏电报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_alarm, 0)) >> 7) % 2 == 1)
                            {
                                message.Add("A相欠压报警：是");
                            }
                            else
                            {
                                message.Add("A相欠压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_alarm, 0)) >> 8) % 2 == 1)
                            {
                                message.Add("B相欠压报警：是");
                            }
                            else
                            {
                                message.Add("B相欠压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_alarm, 0)) >> 9) % 2 == 1)
                            {
                                message.Add("C相欠压报警：是");
                            }
                            else
                            {
                                message.Add("C相欠压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_alarm, 0)) >> 10) % 2 == 1)
                            {
                                message.Add("A相过压报警：是");
                            }
                            else
                            {
                                message.Add("A相过压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_alarm, 0)) >> 11) % 2 == 1)
                            {
                                message.Add("B相过压报警：是");
                            }
                            else
                            {
                                message.Add("B相过压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_alarm, 0)) >> 12) % 2 == 1)
                            {
                                message.Add("C相过压报警：是");
                            }
                            else
                            {
                                message.Add("C相过压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_alarm, 0)) >> 13) % 2 == 1)
                            {
                                message.Add("温度报警：是");
                            }
                            else
                            {
                                message.Add("温度报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_alarm, 0)) >> 14) % 2 == 1)
                            {
                                message.Add("剩余电量报警：是");
                            }
                            else
                            {
                                message.Add("剩余电量报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_alarm, 0)) >> 15) % 2 == 1)
                            {
                                message.Add("缺相报警：是");
                            }
                            else
                            {
                                message.Add("缺相报警：否");
                            }

                            break;
                        case "读保护状态":
                            // Only bits 0 to 3 of the protection status word are read, giving four
                            // lines: alarm, pre-trip, trip and communication status. Higher bits
                            // are ignored.
                            byte[] bytes_flag = { m[1], m[0] };
                            if ((BitConverter.ToUInt16(bytes_flag, 0)) % 2 == 1)
                            {
                                message.Add("报警指示：是");
                            }
                            else
                            {
                                message.Add("报警指示：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_flag, 0)) >> 1) % 2 == 1)
                            {
                                message.Add("预脱扣指示：是");
                            }
                            else
                            {
                                message.Add("预脱扣指示：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_flag, 0)) >> 2) % 2 == 1)
                            {
                                message.Add("脱扣指示：是");
                            }
                            else
                            {
                                message.Add("脱扣指示：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_flag, 0)) >> 3) % 2 == 1)
                            {
                                message.Add("通讯状态指示：是");
                            }
                            else
                            {
                                message.Add("通讯状态指示：否");
                            }
                            break;
                        case "读脱扣标志":
                            // All 16 bits of the trip flag word are reported, in bit order from
                            // A-phase overload at bit 0 to phase loss at bit 15. Bits 3 to 5 are
                            // the per-phase instantaneous trips.
                            byte[] bytes = { m[1], m[0] };
                            if ((BitConverter.ToUInt16(bytes, 0)) % 2 == 1)
                            {
                                message.Add("A相过载脱扣：是");
                            }
                            else
                            {
                                message.Add("A相过载脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes, 0)) >> 1) % 2 == 1)
                            {
                                message.Add("B相过载脱扣：是");
                            }
                            else
                            {
                                message.Add("B相过载脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes, 0)) >> 2) % 2 == 1)
                            {
                                message.Add("C相过载脱扣：是");
                            }
                            else
                            {
                                message.Add("C相过载脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes, 0)) >> 3) % 2 == 1)
                            {
                                message.Add("A相瞬时脱扣：是");
                            }
                            else
                            {
                                message.Add("A相瞬时脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes, 0)) >> 4) % 2 == 1)
                            {
                                message.Add("B相瞬时脱扣：是");
                            }
                            else
                            {
                                message.Add("B相瞬时脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes, 0)) >> 5) % 2 == 1)
                            {
                                message.Add("C相瞬时脱扣：是");
                            }
                            else
                            {
                                message.Add("C相瞬时脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes, 0)) >> 6) % 2 == 1)
                            {
                                message.Add("漏电脱扣：是");
                            }
                            else
                            {
                                message.Add("漏电脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes, 0)) >> 7) % 2 == 1)
                            {
                                message.Add("A相欠压脱扣：是");
                            }
                            else
                            {
                                message.Add("A相欠压脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes, 0)) >> 8) % 2 == 1)
                            {
                                message.Add("B相欠压脱扣：是");
                            }
                            else
                            {
                                message.Add("B相欠压脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes, 0)) >> 9) % 2 == 1)
                            {
                                message.Add("C相欠压脱扣：是");
                            }
                            else
                            {
                                message.Add("C相欠压脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes, 0)) >> 10) % 2 == 1)
                            {
                                message.Add("A相过压脱扣：是");
                            }
                            else
                            {
                                message.Add("A相过压脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes, 0)) >> 11) % 2 == 1)
                            {
                                message.Add("B相过压脱扣：是");
                            }
                            else
                            {
                                message.Add("B相过压脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes, 0)) >> 12) % 2 == 1)
                            {
                                message.Add("C相过压脱扣：是");
                            }
                            else
                            {
                                message.Add("C相过压脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes, 0)) >> 13) % 2 == 1)
                            {
                                message.Add("温度脱扣：是");
                            }
                            else
                            {
                                message.Add("温度脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes, 0)) >> 14) % 2 == 1)
                            {
                                message.Add("远程自检脱扣：是");
                            }
                            else
                            {
                                message.Add("远程自检脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes, 0)) >> 15) % 2 == 1)
                            {
                                message.Add("缺相脱扣：是");
                            }
                            else
                            {
                                message.Add("缺相脱扣：否");
                            }
                            break;
                        case "读预脱扣标志":
                            // The pre-trip word uses the same bit positions as the alarm word, but
                            // bits 5 and 14 are not reported. This case therefore adds 14 entries
                            // after the hex line.
                            byte[] bytes_pretrip = { m[1], m[0] };
                            if ((BitConverter.ToUInt16(bytes_pretrip, 0)) % 2 == 1)
                            {
                                message.Add("A相过载预脱扣：是");
                            }
                            else
                            {
                                message.Add("A相过载预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_pretrip, 0)) >> 1) % 2 == 1)
                            {
                                message.Add("B相过载预脱扣：是");
                            }
                            else
                            {
                                message.Add("B相过载预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_pretrip, 0)) >> 2) % 2 == 1)
                            {
                                message.Add("C相过载预脱扣：是");
                            }
                            else
                            {
                                message.Add("C相过载预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_pretrip, 0)) >> 3) % 2 == 1)
                            {
                                message.Add("N相过载预脱扣：是");
                            }
                            else
                            {
                                message.Add("N相过载预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_pretrip, 0)) >> 4) % 2 == 1)
                            {
                                message.Add("过功率预脱扣：是");
                            }
                            else
                            {
                                message.Add("过功率预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_pretrip, 0)) >> 6) % 2 == 1)
                            {
                                message.Add("漏电保护预脱扣：是");
                            }
                            else
                            {
                                message.Add("漏电保护预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_pretrip, 0)) >> 7) % 2 == 1)
                            {
                                message.Add("A相欠压预脱扣：是");
                            }
                            else
                            {
                                message.Add("A相欠压预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_pretrip, 0)) >> 8) % 2 == 1)
                            {
                                message.Add("B相欠压预脱扣：是");
                            }
                            else
                            {
                                message.Add("B相欠压预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_pretrip, 0)) >> 9) % 2 == 1)
                            {
                                message.Add("C相欠压预脱扣：是");
                            }
                            else
                            {
                                message.Add("C相欠压预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_pretrip, 0)) >> 10) % 2 == 1)
                            {
                                message.Add("A相过压预脱扣：是");
                            }
                            else
                            {
                                message.Add("A相过压预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_pretrip, 0)) >> 11) % 2 == 1)
                            {
                                message.Add("B相过压预脱扣：是");
                            }
                            else
                            {
                                message.Add("B相过压预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_pretrip, 0)) >> 12) % 2 == 1)
                            {
                                message.Add("C相过压预脱扣：是");
                            }
                            else
                            {
                                message.Add("C相过压预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_pretrip, 0)) >> 13) % 2 == 1)
                            {
                                message.Add("温度保护预脱扣：是");
                            }
                            else
                            {
                                message.Add("温度保护预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_pretrip, 0)) >> 15) % 2 == 1)
                            {
                                message.Add("缺相保护预脱扣：是");
                            }
                            else
                            {
                                message.Add("缺相保护预脱扣：否");
                            }
                            break;
                        case "剩余电能":
                            // All four bytes are reversed at once. A reply of 00 01 86 A0 becomes
                            // {A0, 86, 01, 00}, which ToUInt32 reads as 100000; divided by 1000.0
                            // it shows as 100.
                            byte[] bytes_percent = { m[3], m[2], m[1], m[0] };
                            message.Add((BitConverter.ToUInt32(bytes_percent, 0) / 1000.0).ToString());
                            break;
                        case "A端子温度":
                        case "B端子温度":
                        case "C端子温度":
                        case "N端子温度":
                            // All four terminal names share this decoder; only the register
                            // address differs. The value is signed 16-bit and unscaled, so a
                            // reading below zero stays negative: FF F6 gives -10.
                            byte[] bytes_terminal_t = { m[1], m[0] };
                            message.Add((BitConverter.ToInt16(bytes_terminal_t, 0)).ToString());
                            break;
                        case "自动重合闸":
                            byte[] bytes_reclose = { m[1], m[0] };
                            // The value is turned into a string and compared with "0" and "1",
                            // which is the same as comparing the number. Any other value shows
                            // Error.
                            if ((BitConverter.ToInt16(bytes_reclose, 0)).ToString() == "0")
                            {
                                message.Add("禁止");
                            }
                            else if ((BitConverter.ToInt16(bytes_reclose, 0)).ToString() == "1")
                            {
                                message.Add("使能");
                            }
                            else
                            {
                                message.Add("Error");
                            }
                            break;
                        case "读功率":
                            // Four signed 32-bit values, each in thousandths. Signed decoding lets
                            // a negative power through: FF FF FC 18 is -1000, shown as -1.
                            byte[] bytes_p1 = { m[3], m[2], m[1], m[0] };
                            message.Add((BitConverter.ToInt32(bytes_p1, 0) / 1000.0).ToString());
                            byte[] bytes_p2 = { m[7], m[6], m[5], m[4] };
                            message.Add((BitConverter.ToInt32(bytes_p2, 0) / 1000.0).ToString());
                            byte[] bytes_p3 = { m[11], m[10], m[9], m[8] };
                            message.Add((BitConverter.ToInt32(bytes_p3, 0) / 1000.0).ToString());
                            byte[] bytes_p4 = { m[15], m[14], m[13], m[12] };
                            message.Add((BitConverter.ToInt32(bytes_p4, 0) / 1000.0).ToString());
                            break;
                        case "读电压":
                            // Voltage, current and energy use unsigned 32-bit values in
                            // thousandths. A reply of 00 03 5B 60 is 220000, shown as 220.
                            byte[] bytes_u1 = { m[3], m[2], m[1], m[0] };
                            message.Add((BitConverter.ToUInt32(bytes_u1, 0) / 1000.0).ToString());
                            byte[] bytes_u2 = { m[7], m[6], m[5], m[4] };
                            message.Add((BitConverter.ToUInt32(bytes_u2, 0) / 1000.0).ToString());
                            byte[] bytes_u3 = { m[11], m[10], m[9], m[8] };
                            message.Add((BitConverter.ToUInt32(bytes_u3, 0) / 1000.0).ToString());
                            byte[] bytes_u4 = { m[15], m[14], m[13], m[12] };
                            message.Add((BitConverter.ToUInt32(bytes_u4, 0) / 1000.0).ToString());
                            break;
                        case "读电流":
                            byte[] bytes_i1 = { m[3], m[2], m[1], m[0] };
                            message.Add((BitConverter.ToUInt32(bytes_i1, 0) / 1000.0).ToString());
                            byte[] bytes_i2 = { m[7], m[6], m[5], m[4] };
                            message.Add((BitConverter.ToUInt32(bytes_i2, 0) / 1000.0).ToString());
                            byte[] bytes_i3 = { m[11], m[10], m[9], m[8] };
                            message.Add((BitConverter.ToUInt32(bytes_i3, 0) / 1000.0).ToString());
                            byte[] bytes_i4 = { m[15], m[14], m[13], m[12] };
                            message.Add((BitConverter.ToUInt32(bytes_i4, 0) / 1000.0).ToString());
                            break;
                        case "读功率因数":
                            // Power factors are signed 16-bit thousandths, so the sign of the
                            // factor survives. 03 E8 is 1000, shown as 1; FC 18 is -1000, shown as
                            // -1.
                            byte[] bytes_pf = { m[1], m[0] };
                            message.Add((BitConverter.ToInt16(bytes_pf, 0) / 1000.0).ToString());
                            byte[] bytes_pfa = { m[3], m[2] };
                            message.Add((BitConverter.ToInt16(bytes_pfa, 0) / 1000.0).ToString());
                            byte[] bytes_pfb = { m[5], m[4] };
                            message.Add((BitConverter.ToInt16(bytes_pfb, 0) / 1000.0).ToString());
                            byte[] bytes_pfc = { m[7], m[6] };
                            message.Add((BitConverter.ToInt16(bytes_pfc, 0) / 1000.0).ToString());
                            break;
                        case "读电量":
                            byte[] bytes_e1 = { m[3], m[2], m[1], m[0] };
                            message.Add((BitConverter.ToUInt32(bytes_e1, 0) / 1000.0).ToString());
                            byte[] bytes_e2 = { m[7], m[6], m[5], m[4] };
                            message.Add((BitConverter.ToUInt32(bytes_e2, 0) / 1000.0).ToString());
                            byte[] bytes_e3 = { m[11], m[10], m[9], m[8] };
                            message.Add((BitConverter.ToUInt32(bytes_e3, 0) / 1000.0).ToString());
                            byte[] bytes_e4 = { m[15], m[14], m[13], m[12] };
                            message.Add((BitConverter.ToUInt32(bytes_e4, 0) / 1000.0).ToString());
                            break;
                        case "读N相电流":
                            // The N-phase current spans two registers, unsigned in thousandths
                            // like the phase currents. It arrives as a single 32-bit value, high
                            // word first.
                            byte[] bytes_nI = { m[3], m[2], m[1], m[0] };
                            message.Add((BitConverter.ToUInt32(bytes_nI, 0) / 1000.0).ToString());
                            break;
                        case "读频率":
                            byte[] bytes_f = { m[1], m[0] };
                            // Frequency is stored in hundredths: 13 88 is 5000, shown as 50.
                            message.Add((BitConverter.ToUInt16(bytes_f, 0) / 100.0).ToString());
                            break;
                        case "读电压夹角":
                            byte[] bytes_ua = { m[1], m[0] };
                            // The three voltage angles are tenths of a degree: 04 B0 is 1200,
                            // shown as 120.
                            message.Add((BitConverter.ToUInt16(bytes_ua, 0) / 10.0).ToString());
                            byte[] bytes_ub = { m[3], m[2] };
                            message.Add((BitConverter.ToUInt16(bytes_ub, 0) / 10.0).ToString());
                            byte[] bytes_uc = { m[5], m[4] };
                            message.Add((BitConverter.ToUInt16(bytes_uc, 0) / 10.0).ToString());
                            break;
                        case "读温度":
                            byte[] bytes_t = { m[1], m[0] };
                            // The value is divided by the integer 10, so the fraction is dropped
                            // before ToString. 02 55 is 597, shown as 59, and negative values
                            // truncate toward zero.
                            message.Add((BitConverter.ToInt16(bytes_t, 0) / 10).ToString());
                            break;
                        case "读开关状态":
                            byte[] bytes_s = { m[1], m[0] };
                            // Only the exact value 1 reads as 闭合. Every other value, including 0,
                            // reads as 断开.
                            if (BitConverter.ToUInt16(bytes_s, 0) == 1)
                            {
                                message.Add("闭合");
                            }
                            else
                            {
                                message.Add("断开");
                            }
                            break;
                        case "读故障类型":
                            // The fault word uses the same 16 bit positions as the trip flags, and
                            // each bit adds one line. This case therefore always adds 16 entries
                            // after the hex line.
                            byte[] bytes_error = { m[1], m[0] };
                            if ((BitConverter.ToUInt16(bytes_error, 0)) % 2 == 1)
                            {
                                message.Add("A相过载故障：是");
                            }
                            else
                            {
                                message.Add("A相过载故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_error, 0)) >> 1) % 2 == 1)
                            {
                                message.Add("B相过载故障：是");
                            }
                            else
                            {
                                message.Add("B相过载故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_error, 0)) >> 2) % 2 == 1)
                            {
                                message.Add("C相过载故障：是");
                            }
                            else
                            {
                                message.Add("C相过载故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_error, 0)) >> 3) % 2 == 1)
                            {
                                message.Add("A相瞬时过载：是");
                            }
                            else
                            {
                                message.Add("A相瞬时过载：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_error, 0)) >> 4) % 2 == 1)
                            {
                                message.Add("B相瞬时过载：是");
                            }
                            else
                            {
                                message.Add("B相瞬时过载：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_error, 0)) >> 5) % 2 == 1)
                            {
                                message.Add("C相瞬时过载：是");
                            }
                            else
                            {
                                message.Add("C相瞬时过载：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_error, 0)) >> 6) % 2 == 1)
                            {
                                message.Add("漏电故障：是");
                            }
                            else
                            {
                                message.Add("漏电故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_error, 0)) >> 7) % 2 == 1)
                            {
                                message.Add("A相欠压故障：是");
                            }
                            else
                            {
                                message.Add("A相欠压故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_error, 0)) >> 8) % 2 == 1)
                            {
                                message.Add("B相欠压故障：是");
                            }
                            else
                            {
                                message.Add("B相欠压故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_error, 0)) >> 9) % 2 == 1)
                            {
                                message.Add("C相欠压故障：是");
                            }
                            else
                            {
                                message.Add("C相欠压故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_error, 0)) >> 10) % 2 == 1)
                            {
                                message.Add("A相过压故障：是");
                            }
                            else
                            {
                                message.Add("A相过压故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_error, 0)) >> 11) % 2 == 1)
                            {
                                message.Add("B相过压故障：是");
                            }
                            else
                            {
                                message.Add("B相过压故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_error, 0)) >> 12) % 2 == 1)
                            {
                                message.Add("C相过压故障：是");
                            }
                            else
                            {
                                message.Add("C相过压故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_error, 0)) >> 13) % 2 == 1)
                            {
                                message.Add("温度故障：是");
                            }
                            else
                            {
                                message.Add("温度故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_error, 0)) >> 14) % 2 == 1)
                            {
                                message.Add("远程自检故障：是");
                            }
                            else
                            {
                                message.Add("远程自检故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_error, 0)) >> 15) % 2 == 1)
                            {
                                message.Add("缺相故障：是");
                            }
                            else
                            {
                                message.Add("缺相故障：否");
                            }
                            break;
                        case "读漏电电流":
                            byte[] bytes_leakI = { m[1], m[0] };
                            // Leakage current is stored in tenths: 00 1E is 30, shown as 3.
                            message.Add((BitConverter.ToUInt16(bytes_leakI, 0) / 10.0).ToString());
                            break;
                        case "总报警次数":
                            byte[] bytes_totalAlarm = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_totalAlarm, 0)).ToString());
                            break;
                        case "分合闸次数":
                            byte[] bytes_offOn = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_offOn, 0)).ToString());
                            break;
                        case "读出厂时间":
                            // Each byte is printed with X2, so a BCD byte shows its two decimal
                            // digits directly: 0x24 prints as "24". Seconds are in m[0] and the
                            // year in m[5], the same places SetTime packs them.
                            message.Add(m[5].ToString("X2") + "年" + m[4].ToString("X2") + "月" + m[3].ToString("X2") + "日 " + m[2].ToString("X2") + ":" + m[1].ToString("X2") + ":" + m[0].ToString("X2"));
                            break;
                        case "读剩余电量":
                            // The first register is shown raw. The second is a handling code: 0
                            // none, 1 alarm, 2 trip, 3 alarm plus trip, the same mapping
                            // SettingProtectParameter uses for 剩余电量. Any other code shows 处理方式错误.
                            byte[] bytes_rc1 = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_rc1, 0)).ToString());
                            byte[] bytes_rc2 = { m[3], m[2] };
                            switch ((BitConverter.ToUInt16(bytes_rc2, 0)).ToString())
                            {
                                case "0":
                                    message.Add("不处理");
                                    break;
                                case "1":
                                    message.Add("报警");
                                    break;
                                case "2":
                                    message.Add("脱扣");
                                    break;
                                case "3":
                                    message.Add("报警+脱扣");
                                    break;
                                default:
                                    message.Add("处理方式错误");
                                    break;
                            }
                            break;
                        case "读功率系数":
                            // Coefficients are shown as unsigned 16-bit numbers with no scaling,
                            // so the printed number is the register content unchanged.
                            byte[] bytes_power_coef = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_power_coef, 0)).ToString());
                            break;
                        case "读电压系数":
                            byte[] bytes_voltage_coef = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_voltage_coef, 0)).ToString());
                            break;
                        case "读电流系数":
                            byte[] bytes_current_coef = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_current_coef, 0)).ToString());
                            break;
                        case "读温度系数":
                            byte[] bytes_temp_coef = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_temp_coef, 0)).ToString());
                            break;
                        case "读漏电电流系数":
                            byte[] bytes_leak_coef = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_leak_coef, 0)).ToString());
                            break;
                        case "读新旧标志位":
                            byte[] bytes_flags = { m[1], m[0] };
                            // Values other than 0 and 1 add nothing, so this case may add only the
                            // hex line. The same holds for the two temperature-detection flags,
                            // the 3P/3PN setting and the 3P/3PN decoding further down.
                            switch ((BitConverter.ToUInt16(bytes_flags, 0)).ToString())
                            {
                                case "0":
                                    message.Add("0-旧版");
                                    break;
                                case "1":
                                    message.Add("1-新版");
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case "读壳架电流":
                            byte[] bytes_housing = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_housing, 0)).ToString());
                            break;
                        case "读软件版本号":
                            byte[] bytes_swversion = { m[1], m[0] };
                            // TransUInt16 uses the client's ByteTransform, which for Modbus reads
                            // the register big-endian, so no swap is needed here. D3 pads to at
                            // least three digits: 123 gives "1.2.3" and 5 gives "005", shown as
                            // "0.0.5". A value of 1000 or more has four digits, and only the first
                            // three are shown.
                            string version = busTcpClient.ByteTransform.TransUInt16(m, 0).ToString("D3");
                            message.Add(version.Substring(0, 1) + "." + version.Substring(1, 1) + "." + version.Substring(2, 1));
                            break;
                        case "读整定电流":
                            byte[] bytes_setcurrent = { m[1], m[0] };
                            // The setting current at holding 515 is shown unscaled.
                            // SettingSystemParameter writes this register under 整定电流.
                            message.Add((BitConverter.ToUInt16(bytes_setcurrent, 0)).ToString());
                            break;
                        case "读额定电压":
                            byte[] bytes_ratedu = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_ratedu, 0)).ToString());
                            break;
                        case "读额定电流":
                            byte[] bytes_ratedi = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_ratedi, 0)).ToString());
                            break;
                        case "读额定漏电电流":
                            byte[] bytes_rated_leak = { m[1], m[0] };
                            // The rated leakage current is stored in tenths. Division by 10.0
                            // undoes the ×10 applied when it is written, so 300 reads as 30.
                            message.Add((BitConverter.ToUInt16(bytes_rated_leak, 0) / 10.0).ToString());
                            break;
                        case "读电表常数":
                            byte[] bytes_eleconst = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_eleconst, 0)).ToString());
                            break;
                        case "读通讯参数":
                            byte[] bytes_addr = { m[1], m[0] };
                            // The first entry after the hex line is the device address from
                            // register 518. The word at 519 is held in bytes_check but adds no
                            // entry.
                            message.Add((BitConverter.ToUInt16(bytes_addr, 0)).ToString());
                            byte[] bytes_check = { m[3], m[2] };
                            byte[] bytes_baud = { m[5], m[4] };
                            // Only the low two bits of the baud code matter. A stored 5 gives 5 %
                            // 4 = 1, shown as 9600; 0, 2 and 3 give 4800, 14400 and 19200.
                            if ((BitConverter.ToUInt16(bytes_baud, 0)) % 4 == 0)
                            {
                                message.Add("4800");
                            }
                            else
                            {
                                if ((BitConverter.ToUInt16(bytes_baud, 0)) % 4 == 1)
                                {
                                    message.Add("9600");
                                }
                                else if ((BitConverter.ToUInt16(bytes_baud, 0)) % 4 == 2)
                                {
                                    message.Add("14400");
                                }
                                else if ((BitConverter.ToUInt16(bytes_baud, 0)) % 4 == 3)
                                {
                                    message.Add("19200");
                                }
                            }
                            // Register 521 packs bit 0 as the stop-bit count and bits 1–2 as the
                            // parity code, the same packing SetSerialpara builds. A stored 5 gives
                            // bit 0 = 1, shown as 2位, and (5 >> 1) % 4 = 2, shown as 偶校验.
                            byte[] bytes_stopcheck = { m[7], m[6] };
                            if ((BitConverter.ToUInt16(bytes_stopcheck, 0)) % 2 == 1)  //停止位读取
                            {
                                message.Add("2位");
                            }
                            else
                            {
                                message.Add("1位");
                            }
                            if (((BitConverter.ToUInt16(bytes_stopcheck, 0)) >> 1) % 4 == 0)  //校验位读取
                            {
                                message.Add("无校验");
                            }
                            else if (((BitConverter.ToUInt16(bytes_stopcheck, 0)) >> 1) % 4 == 1)
                            {
                                message.Add("奇校验");
                            }
                            else if (((BitConverter.ToUInt16(bytes_stopcheck, 0)) >> 1) % 4 == 2)
                            {
                                message.Add("偶校验");
                            }
                            else if (((BitConverter.ToUInt16(bytes_stopcheck, 0)) >> 1) % 4 == 3)
                            {
                                message.Add("校验读取错误");
                            }
                            byte[] bytes_rated = { m[9], m[8] };
                            byte[] bytes_type = { m[11], m[10] };

                            // The holding type code at 523 uses 4 for 3P, 5 for 3PN and 6 for
                            // 3PNL, the codes SettingComParameter writes. Any other value,
                            // including the 4P code 16, shows Error.
                            if ((BitConverter.ToUInt16(bytes_type, 0)) == 4)
                            {
                                message.Add("3P");
                            }
                            else if ((BitConverter.ToUInt16(bytes_type, 0)) == 5)
                            {
                                message.Add("3PN");
                            }
                            else if ((BitConverter.ToUInt16(bytes_type, 0)) == 6)
                            {
                                message.Add("3PNL");
                            }
                            else
                            {
                                message.Add("Error");
                            }
                            break;
                        case "读装置地址":
                            byte[] bytes_addr2 = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_addr2, 0)).ToString());
                            break;
                        case "读脱扣标志2":
                            byte[] bytes_tripflag2 = { m[1], m[0] };
                            // The second trip word at input register 15 carries only two flags:
                            // bit 0 is remaining-energy trip and bit 1 is over-power trip.
                            if ((BitConverter.ToUInt16(bytes_tripflag2, 0)) % 2 == 1)
                            {
                                message.Add("剩余电量脱扣：是");
                            }
                            else
                            {
                                message.Add("剩余电量脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_tripflag2, 0)) >> 1) % 2 == 1)       //第二位是过功率脱扣
                            {
                                message.Add("过功率脱扣：是");
                            }
                            else
                            {
                                message.Add("过功率脱扣：否");
                            }
                            break;
                        case "读设备类型":
                            byte[] bytes_type1 = { m[1], m[0] };
                            // The input-register type table has eight codes: 1, 2 and 3 for the 1P
                            // variants, 4, 5 and 6 for the 3P variants, 12 for 2P and 16 for 4P.
                            // Anything else shows 类型读取错误.
                            if ((BitConverter.ToUInt16(bytes_type1, 0)) == 4)
                            {
                                message.Add("3P");
                            }
                            else if ((BitConverter.ToUInt16(bytes_type1, 0)) == 5)
                            {
                                message.Add("3PN");
                            }
                            else if ((BitConverter.ToUInt16(bytes_type1, 0)) == 6)
                            {
                                message.Add("3PNL");
                            }
                            else if ((BitConverter.ToUInt16(bytes_type1, 0)) == 1)
                            {
                                message.Add("1P");
                            }
                            else if ((BitConverter.ToUInt16(bytes_type1, 0)) == 2)
                            {
                                message.Add("1PN");
                            }
                            else if ((BitConverter.ToUInt16(bytes_type1, 0)) == 3)
                            {
                                message.Add("1PNL");
                            }
                            else if ((BitConverter.ToUInt16(bytes_type1, 0)) == 12)
                            {
                                message.Add("2P");
                            }
                            else if ((BitConverter.ToUInt16(bytes_type1, 0)) == 16)
                            {
                                message.Add("4P");
                            }
                            else
                            {
                                message.Add("类型读取错误");
                            }
                            break;
                        case "读设备ID":
                            // The bytes are printed in wire order with no swap, so the ID reads
                            // exactly as the device sends it: eight bytes become 16 hex
                            // characters.
                            message.Add(m[0].ToString("X2") + m[1].ToString("X2") + m[2].ToString("X2") + m[3].ToString("X2") + m[4].ToString("X2") + m[5].ToString("X2") + m[6].ToString("X2") + m[7].ToString("X2"));
                            break;
                        case "读定时功能1":
                        case "读定时功能2":
                            // The first timer register packs two bytes. m[1], its low byte, is
                            // shown first and m[0], its high byte, second. SettingProtectParameter
                            // puts action_Value's digits in the low byte and alarm_Value's in the
                            // high byte, and the one-element copies exist only for printing.
                            byte[] bytes_start = { m[1], 0 };
                            message.Add((bytes_start[0]).ToString("X2"));
                            byte[] bytes_end = { m[0], 0 };
                            message.Add((bytes_end[0]).ToString("X2"));
                            byte[] bytes_timemod = { m[3], m[2] };
                            // The second register is the repeat flag: 0 shows 单次, 1 shows 循环, and
                            // anything else shows an error line. It is the value
                            // SettingProtectParameter writes from action_Time.
                            if ((BitConverter.ToUInt16(bytes_timemod, 0)).ToString() == "0")
                            {
                                message.Add("单次");
                            }
                            else
                            {
                                ushort action_flag = BitConverter.ToUInt16(bytes_timemod, 0);
                                if (action_flag.ToString() == "1")
                                {
                                    message.Add("循环");
                                }
                                else
                                {
                                    message.Add("循环模式读取错误");
                                }
                            }
                            byte[] bytes_mod = { m[5], m[4] };
                            // The third register is the action code: 0 off, 1 分闸, 2 合闸. This
                            // matches the timer mapping in SettingProtectParameter; the 任意值 codes
                            // there, 3 and above, show 处理方式读取错误.
                            ushort action_mode = BitConverter.ToUInt16(bytes_mod, 0);
                            if (action_mode.ToString() == "0")
                            {
                                message.Add("off");
                            }
                            else if (action_mode.ToString() == "1")
                            {
                                message.Add("分闸");
                            }
                            else if (action_mode.ToString() == "2")
                            {
                                message.Add("合闸");
                            }
                            else
                            {
                                message.Add("处理方式读取错误");
                            }
                            break;
                        case "读所有电参数":
                            // Byte offsets are 2*(register-16). Bytes 0–15 hold the powers
                            // (signed), bytes 16–31 the voltages and 32–47 the currents
                            // (unsigned), 48–55 the power factors and 56–71 the energies, each
                            // scaled as in the single-block reads. Exactly 32 entries follow the
                            // hex line.
                            byte[] bytes_allp = { m[3], m[2], m[1], m[0] };
                            message.Add((BitConverter.ToInt32(bytes_allp, 0) / 1000.0).ToString());
                            byte[] bytes_allq = { m[7], m[6], m[5], m[4] };
                            message.Add((BitConverter.ToInt32(bytes_allq, 0) / 1000.0).ToString());
                            byte[] bytes_alls = { m[11], m[10], m[9], m[8] };
                            message.Add((BitConverter.ToInt32(bytes_alls, 0) / 1000.0).ToString());
                            byte[] bytes_allu = { m[15], m[14], m[13], m[12] };
                            message.Add((BitConverter.ToInt32(bytes_allu, 0) / 1000.0).ToString());
                            byte[] bytes_alle = { m[19], m[18], m[17], m[16] };
                            message.Add((BitConverter.ToUInt32(bytes_alle, 0) / 1000.0).ToString());
                            byte[] bytes_alle2 = { m[23], m[22], m[21], m[20] };
                            message.Add((BitConverter.ToUInt32(bytes_alle2, 0) / 1000.0).ToString());
                            byte[] bytes_i = { m[27], m[26], m[25], m[24] };
                            message.Add((BitConverter.ToUInt32(bytes_i, 0) / 1000.0).ToString());
                            byte[] bytes_Ni = { m[31], m[30], m[29], m[28] };
                            message.Add((BitConverter.ToUInt32(bytes_Ni, 0) / 1000.0).ToString());
                            byte[] bytes_allf = { m[35], m[34], m[33], m[32] };
                            message.Add((BitConverter.ToUInt32(bytes_allf, 0) / 1000.0).ToString());
                            byte[] bytes_allT = { m[39], m[38], m[37], m[36] };
                            message.Add((BitConverter.ToUInt32(bytes_allT, 0) / 1000.0).ToString());
                            byte[] bytes_allE3 = { m[43], m[42], m[41], m[40] };
                            message.Add((BitConverter.ToUInt32(bytes_allE3, 0) / 1000.0).ToString());
                            byte[] bytes_allE4 = { m[47], m[46], m[45], m[44] };
                            message.Add((BitConverter.ToUInt32(bytes_allE4, 0) / 1000.0).ToString());
                            byte[] bytes_allpf = { m[49], m[48] };
                            message.Add((BitConverter.ToInt16(bytes_allpf, 0) / 1000.0).ToString());
                            byte[] bytes_allpfa = { m[51], m[50] };
                            message.Add((BitConverter.ToInt16(bytes_allpfa, 0) / 1000.0).ToString());
                            byte[] bytes_allpfb = { m[53], m[52] };
                            message.Add((BitConverter.ToInt16(bytes_allpfb, 0) / 1000.0).ToString());
                            byte[] bytes_allpfc = { m[55], m[54] };
                            message.Add((BitConverter.ToInt16(bytes_allpfc, 0) / 1000.0).ToString());
                            byte[] bytes_allE4_1 = { m[59], m[58], m[57], m[56] };
                            message.Add((BitConverter.ToUInt32(bytes_allE4_1, 0) / 1000.0).ToString());
                            byte[] bytes_allE4_2 = { m[63], m[62], m[61], m[60] };
                            message.Add((BitConverter.ToUInt32(bytes_allE4_2, 0) / 1000.0).ToString());
                            byte[] bytes_allE4_3 = { m[67], m[66], m[65], m[64] };
                            message.Add((BitConverter.ToUInt32(bytes_allE4_3, 0) / 1000.0).ToString());
                            byte[] bytes_allE4_4 = { m[71], m[70], m[69], m[68] };
                            message.Add((BitConverter.ToUInt32(bytes_allE4_4, 0) / 1000.0).ToString());
                            byte[] bytes_b = { m[73], m[72] };
                            // Register 52 gives the frequency in hundredths. Registers 53–55
                            // follow as the three voltage angles labelled Uab, Uac and Ubc in
                            // tenths, then register 56 as leakage current in tenths.
                            message.Add((BitConverter.ToUInt16(bytes_b, 0) / 100.0).ToString());
                            byte[] bytes_ab = { m[75], m[74] };
                            message.Add("Uab:" + (BitConverter.ToUInt16(bytes_ab, 0) / 10.0).ToString());
                            byte[] bytes_ac = { m[77], m[76] };
                            message.Add("Uac:" + (BitConverter.ToUInt16(bytes_ac, 0) / 10.0).ToString());
                            byte[] bytes_bc = { m[79], m[78] };
                            message.Add("Ubc:" + (BitConverter.ToUInt16(bytes_bc, 0) / 10.0).ToString());
                            byte[] bytes_I0 = { m[81], m[80] };
                            message.Add((BitConverter.ToUInt16(bytes_I0, 0) / 10.0).ToString());
                            byte[] bytes_T = { m[83], m[82] };
                            // Register 57 is the temperature, decoded here as signed tenths with
                            // the fraction kept. Register 58, at bytes 84–85, is held in bytes_st
                            // but adds no entry, and register 59 gives the switch state, 1 for
                            // closed.
                            message.Add((BitConverter.ToInt16(bytes_T, 0) / 10.0).ToString());
                            byte[] bytes_st = { m[85], m[84] };
                            byte[] bytes_sw = { m[87], m[86] };
                            if ((BitConverter.ToUInt16(bytes_sw, 0)) == 1)
                            {
                                message.Add("闭合");
                            }
                            else
                            {
                                message.Add("断开");
                            }
                            byte[] bytes_allE4_5 = { m[99], m[98], m[97], m[96] };
                            // Bytes 88–95, registers 60–63 (the device ID), are skipped. Bytes
                            // 96–99 hold the N-phase current in thousandths, and 100–107 the four
                            // terminal temperatures, signed and unscaled as in the 端子温度 reads.
                            message.Add((BitConverter.ToUInt32(bytes_allE4_5, 0) / 1000.0).ToString());
                            byte[] bytes_leak = { m[101], m[100] };
                            message.Add((BitConverter.ToInt16(bytes_leak, 0)).ToString());
                            byte[] bytes_C = { m[103], m[102] };
                            message.Add((BitConverter.ToInt16(bytes_C, 0)).ToString());
                            byte[] bytes_T1 = { m[105], m[104] };
                            message.Add((BitConverter.ToInt16(bytes_T1, 0)).ToString());
                            byte[] bytes_T2 = { m[107], m[106] };
                            message.Add((BitConverter.ToInt16(bytes_T2, 0)).ToString());
                            break;
                        case "读手自动信息":
                            byte[] bytes_hand_auto = { m[1], m[0] };
                            // Input register 5 holds 0 for automatic and 1 for manual operation.
                            // Any other value shows 信息读取错误.
                            if (BitConverter.ToUInt16(bytes_hand_auto, 0) == 0)
                            {
                                message.Add("自动");
                            }
                            else if (BitConverter.ToUInt16(bytes_hand_auto, 0) == 1)
                            {
                                message.Add("手动");
                            }
                            else
                            {
                                message.Add("信息读取错误");
                            }
                            break;
                        case "读断路器时间":
                            // The breaker clock uses the same BCD layout as the factory time:
                            // seconds in m[0] up to the year in m[5], each byte printed with X2.
                            // 0x59 in m[0] shows as 59 seconds.
                            message.Add(m[5].ToString("X2") + "年" + m[4].ToString("X2") + "月" + m[3].ToString("X2") + "日 " + m[2].ToString("X2") + ":" + m[1].ToString("X2") + ":" + m[0].ToString("X2"));
                            break;
                        case "读欠压脱扣次数":
                        case "读温度脱扣次数":
                        case "读漏电脱扣次数":
                        case "读瞬时脱扣次数":
                        case "读过压脱扣次数":
                        case "读总脱扣次数":
                        case "读过载脱扣次数":
                            // Each per-cause trip counter is one unsigned register shown as a
                            // plain count; only the address chosen above differs between these
                            // names.
                            byte[] bytes1 = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes1, 0)).ToString());
                            break;
                        case "读分合闸总次数":
                        case "读分合闸次数":
                            byte[] bytes_switch = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_switch, 0)).ToString());
                            break;
                        case "读欠压保护参数":
                        case "读过压保护参数":
                            // The under- and over-voltage blocks share a layout: action and alarm
                            // values in volts, a time count in 20 ms steps, and a handling code. A
                            // count of 75 gives 75 × 0.02 = 1.5 s, the inverse of the Math.Round(t
                            // / 0.02) used when writing. Codes above 3 add no handling line.
                            byte[] bytes_uu = { m[1], m[0] };
                            message.Add("动作值：" + (BitConverter.ToUInt16(bytes_uu, 0)).ToString() + "V");
                            byte[] bytes_uu2 = { m[3], m[2] };
                            message.Add("报警值：" + (BitConverter.ToUInt16(bytes_uu2, 0)).ToString() + "V");
                            byte[] bytes_uu3 = { m[5], m[4] };
                            message.Add("脱扣时间：" + (BitConverter.ToUInt16(bytes_uu3, 0) * 0.02).ToString() + "s");
                            byte[] bytes_uu4 = { m[7], m[6] };
                            if ((BitConverter.ToUInt16(bytes_uu4, 0) == 0))
                            {
                                message.Add("处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(bytes_uu4, 0) == 1)
                            {
                                message.Add("处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(bytes_uu4, 0) == 2)
                            {
                                message.Add("处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(bytes_uu4, 0) == 3)
                            {
                                message.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读过功率保护参数":
                            byte[] bytes_op1 = { m[1], m[0] };
                            // Over-power: the action value is shown in watts and the alarm value
                            // in percent. The time count is in half-second steps, so 6 shows 3 s;
                            // the handling code maps as in the other blocks.
                            message.Add("动作值：" + (BitConverter.ToUInt16(bytes_op1, 0)).ToString() + "W");
                            byte[] bytes_op2 = { m[3], m[2] };
                            message.Add("报警值：" + (BitConverter.ToUInt16(bytes_op2, 0)).ToString() + "%");
                            byte[] bytes_op3 = { m[5], m[4] };
                            message.Add("时间系数：" + (BitConverter.ToUInt16(bytes_op3, 0) * 0.5).ToString() + "s");
                            byte[] bytes_op4 = { m[7], m[6] };
                            if ((BitConverter.ToUInt16(bytes_op4, 0) == 0))
                            {
                                message.Add("处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(bytes_op4, 0) == 1)
                            {
                                message.Add("处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(bytes_op4, 0) == 2)
                            {
                                message.Add("处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(bytes_op4, 0) == 3)
                            {
                                message.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读瞬时保护参数":
                            byte[] bytes_inst1 = { m[1], m[0] };
                            // The instantaneous action value is a percentage of rated current,
                            // shown unscaled, followed by the handling code. The block has no
                            // alarm value and no time field.
                            message.Add("动作值:" + (BitConverter.ToUInt16(bytes_inst1, 0)).ToString() + "%In");
                            byte[] bytes_inst2 = { m[3], m[2] };
                            if ((BitConverter.ToUInt16(bytes_inst2, 0) == 0))
                            {
                                message.Add("处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(bytes_inst2, 0) == 1)
                            {
                                message.Add("处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(bytes_inst2, 0) == 2)
                            {
                                message.Add("处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(bytes_inst2, 0) == 3)
                            {
                                message.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读温度报警状态":
                            // tem_ok is only a marker. Any of bits 0–4 sets it, and after bit 4 a
                            // single summary line reports whether any temperature alarm was
                            // present. Bits 5–8 are reported after the summary. With 0x0010, only
                            // chip over-temperature is 是 and the summary reads 温度报警.
                            string tem_ok = "";
                            byte[] bytes_tem_alarm = { m[1], m[0] };
                            if ((BitConverter.ToUInt16(bytes_tem_alarm, 0)) % 2 == 1)
                            {
                                message.Add("A相端子过温报警：是");
                                tem_ok = "温度报警";
                            }
                            else
                            {
                                message.Add("A相端子过温报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_tem_alarm, 0)) >> 1) % 2 == 1)
                            {
                                message.Add("B相端子过温报警：是");
                                tem_ok = "温度报警";
                            }
                            else
                            {
                                message.Add("B相端子过温报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_tem_alarm, 0)) >> 2) % 2 == 1)
                            {
                                message.Add("C相端子过温报警：是");
                                tem_ok = "温度报警";
                            }
                            else
                            {
                                message.Add("C相端子过温报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_tem_alarm, 0)) >> 3) % 2 == 1)
                            {
                                message.Add("N相端子过温报警：是");
                                tem_ok = "温度报警";
                            }
                            else
                            {
                                message.Add("N相端子过温报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_tem_alarm, 0)) >> 4) % 2 == 1)
                            {
                                message.Add("芯片过温报警：是");
                                tem_ok = "温度报警";
                            }
                            else
                            {
                                message.Add("芯片过温报警：否");
                            }
                            if (tem_ok == "温度报警")
                            {
                                message.Add("温度报警");
                            }
                            else
                            {
                                message.Add("无温度报警");
                            }
                            if (((BitConverter.ToUInt16(bytes_tem_alarm, 0)) >> 5) % 2 == 1)
                            {
                                message.Add("停电报警：是");
                            }
                            else
                            {
                                message.Add("停电报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_tem_alarm, 0)) >> 6) % 2 == 1)
                            {
                                message.Add("A相高过压报警：是");
                            }
                            else
                            {
                                message.Add("A相高过压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_tem_alarm, 0)) >> 7) % 2 == 1)
                            {
                                message.Add("B相高过压报警：是");
                            }
                            else
                            {
                                message.Add("B相高过压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_tem_alarm, 0)) >> 8) % 2 == 1)
                            {
                                message.Add("C相高过压报警：是");
                            }
                            else
                            {
                                message.Add("C相高过压报警：否");
                            }
                            break;
                        case "读温度脱扣标志":
                            // Only bits 0–4 are checked here. The summary line comes last, after
                            // the five per-terminal and chip lines, so this case adds six entries.
                            string tem_trip_ok = "";
                            byte[] bytes_tem_trip = { m[1], m[0] };
                            if ((BitConverter.ToUInt16(bytes_tem_trip, 0)) % 2 == 1)
                            {
                                message.Add("A相端子过温脱扣：是");
                                tem_trip_ok = "温度脱扣";
                            }
                            else
                            {
                                message.Add("A相端子过温脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_tem_trip, 0)) >> 1) % 2 == 1)
                            {
                                message.Add("B相端子过温脱扣：是");
                                tem_trip_ok = "温度脱扣";
                            }
                            else
                            {
                                message.Add("B相端子过温脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_tem_trip, 0)) >> 2) % 2 == 1)
                            {
                                message.Add("C相端子过温脱扣：是");
                                tem_trip_ok = "温度脱扣";
                            }
                            else
                            {
                                message.Add("C相端子过温脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_tem_trip, 0)) >> 3) % 2 == 1)
                            {
                                message.Add("N相端子过温脱扣：是");
                                tem_trip_ok = "温度脱扣";
                            }
                            else
                            {
                                message.Add("N相端子过温脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_tem_trip, 0)) >> 4) % 2 == 1)
                            {
                                message.Add("芯片过温脱扣：是");
                                tem_trip_ok = "温度脱扣";
                            }
                            else
                            {
                                message.Add("芯片过温脱扣：否");
                            }
                            if (tem_trip_ok == "温度脱扣")
                            {
                                message.Add("温度脱扣");
                            }
                            else
                            {
                                message.Add("无温度脱扣");
                            }
                            break;
                        case "读温度预脱扣标志":
                            // Pre-trip decoding follows the same pattern as the trip flags: five
                            // bit lines, then the summary. With 0x0003, the A and B terminal lines
                            // are 是 and the summary reads 温度预脱扣.
                            string tem_pre_ok = "";
                            byte[] bytes_tem_pre = { m[1], m[0] };
                            if ((BitConverter.ToUInt16(bytes_tem_pre, 0)) % 2 == 1)
                            {
                                message.Add("A相端子过温预脱扣：是");
                                tem_pre_ok = "温度预脱扣";
                            }
                            else
                            {
                                message.Add("A相端子过温预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_tem_pre, 0)) >> 1) % 2 == 1)
                            {
                                message.Add("B相端子过温预脱扣：是");
                                tem_pre_ok = "温度预脱扣";
                            }
                            else
                            {
                                message.Add("B相端子过温预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_tem_pre, 0)) >> 2) % 2 == 1)
                            {
                                message.Add("C相端子过温预脱扣：是");
                                tem_pre_ok = "温度预脱扣";
                            }
                            else
                            {
                                message.Add("C相端子过温预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_tem_pre, 0)) >> 3) % 2 == 1)
                            {
                                message.Add("N相端子过温预脱扣：是");
                                tem_pre_ok = "温度预脱扣";
                            }
                            else
                            {
                                message.Add("N相端子过温预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_tem_pre, 0)) >> 4) % 2 == 1)
                            {
                                message.Add("芯片过温预脱扣：是");
                                tem_pre_ok = "温度预脱扣";
                            }
                            else
                            {
                                message.Add("芯片过温预脱扣：否");
                            }
                            if (tem_pre_ok == "温度预脱扣")
                            {
                                message.Add("温度预脱扣");
                            }
                            else
                            {
                                message.Add("无温度预脱扣");
                            }
                            break;
                        case "读温度保护参数":
                            byte[] bytes_t1 = { m[1], m[0] };
                            // Action and alarm values are signed tenths of a degree, matching the
                            // ×10 applied when writing: 03 52 is 850, shown as 85. The time count
                            // is in half seconds.
                            message.Add("动作值：" + (BitConverter.ToInt16(bytes_t1, 0) * 0.1).ToString() + "℃");
                            byte[] bytes_t2 = { m[3], m[2] };
                            message.Add("报警值：" + (BitConverter.ToInt16(bytes_t2, 0) * 0.1).ToString() + "℃");
                            byte[] bytes_t3 = { m[5], m[4] };
                            message.Add("脱扣时间：" + (BitConverter.ToUInt16(bytes_t3, 0) * 0.5).ToString() + "s");
                            byte[] bytes_t4 = { m[7], m[6] };
                            if ((BitConverter.ToUInt16(bytes_t4, 0) == 0))
                            {
                                message.Add("处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(bytes_t4, 0) == 1)
                            {
                                message.Add("处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(bytes_t4, 0) == 2)
                            {
                                message.Add("处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(bytes_t4, 0) == 3)
                            {
                                message.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读端子温度保护参数":
                            byte[] bytes_tr1 = { m[1], m[0] };
                            // Terminal temperature limits are whole degrees, signed and unscaled,
                            // with the time in half-second steps. SettingProtectParameter writes
                            // them without scaling too.
                            message.Add("动作值：" + (BitConverter.ToInt16(bytes_tr1, 0)).ToString() + "℃");
                            byte[] bytes_tr2 = { m[3], m[2] };
                            message.Add("报警值：" + (BitConverter.ToInt16(bytes_tr2, 0)).ToString() + "℃");
                            byte[] bytes_tr3 = { m[5], m[4] };
                            message.Add("脱扣时间：" + (BitConverter.ToUInt16(bytes_tr3, 0) * 0.5).ToString() + "s");
                            byte[] bytes_tr4 = { m[7], m[6] };
                            if ((BitConverter.ToUInt16(bytes_tr4, 0) == 0))
                            {
                                message.Add("处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(bytes_tr4, 0) == 1)
                            {
                                message.Add("处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(bytes_tr4, 0) == 2)
                            {
                                message.Add("处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(bytes_tr4, 0) == 3)
                            {
                                message.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读漏电保护参数":
                            byte[] bytes_l1 = { m[1], m[0] };
                            // Leakage action and alarm values are shown unscaled with no unit. The
                            // time count is multiplied by 20 and shown with an s suffix, so 3
                            // shows as 60.
                            message.Add("动作值：" + (BitConverter.ToUInt16(bytes_l1, 0)).ToString());
                            byte[] bytes_l2 = { m[3], m[2] };
                            message.Add("报警值：" + (BitConverter.ToUInt16(bytes_l2, 0)).ToString());
                            byte[] bytes_l3 = { m[5], m[4] };
                            message.Add("脱扣时间：" + (BitConverter.ToUInt16(bytes_l3, 0) * 20).ToString() + "s");
                            byte[] bytes_l4 = { m[7], m[6] };
                            if ((BitConverter.ToUInt16(bytes_l4, 0) == 0))
                            {
                                message.Add("处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(bytes_l4, 0) == 1)
                            {
                                message.Add("处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(bytes_l4, 0) == 2)
                            {
                                message.Add("处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(bytes_l4, 0) == 3)
                            {
                                message.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读缺相保护参数":
                            byte[] bytes_n1 = { m[1], m[0] };
                            // Phase-loss action and alarm values are percentages, with the time in
                            // half seconds. The handling code follows the shared 0–3 mapping.
                            message.Add("动作值：" + (BitConverter.ToUInt16(bytes_n1, 0)).ToString() + "%");
                            byte[] bytes_n2 = { m[3], m[2] };
                            message.Add("报警值：" + (BitConverter.ToUInt16(bytes_n2, 0)).ToString() + "%");
                            byte[] bytes_n3 = { m[5], m[4] };
                            message.Add("脱扣时间：" + (BitConverter.ToUInt16(bytes_n3, 0) * 0.5).ToString() + "s");
                            byte[] bytes_n4 = { m[7], m[6] };
                            if ((BitConverter.ToUInt16(bytes_n4, 0) == 0))
                            {
                                message.Add("处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(bytes_n4, 0) == 1)
                            {
                                message.Add("处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(bytes_n4, 0) == 2)
                            {
                                message.Add("处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(bytes_n4, 0) == 3)
                            {
                                message.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读过载保护参数":
                            byte[] bytes_oc1 = { m[1], m[0] };
                            // The overload block has five fields from 544: cooling time in half
                            // seconds, action and alarm values as percent of rated current, a time
                            // coefficient in half seconds, and the handling code at 548.
                            // SettingProtectParameter writes 545–548 and leaves 544 alone.
                            message.Add("冷却时间：" + (BitConverter.ToUInt16(bytes_oc1, 0) * 0.5).ToString() + "s");
                            byte[] bytes_oc2 = { m[3], m[2] };
                            message.Add("动作值：" + (BitConverter.ToUInt16(bytes_oc2, 0)).ToString() + "%In");
                            byte[] bytes_oc3 = { m[5], m[4] };
                            message.Add("报警值：" + (BitConverter.ToUInt16(bytes_oc3, 0)).ToString() + "%In");
                            byte[] bytes_oc4 = { m[7], m[6] };
                            message.Add("时间系数：" + (BitConverter.ToUInt16(bytes_oc4, 0) * 0.5).ToString() + "s");
                            byte[] bytes_oc5 = { m[9], m[8] };
                            if ((BitConverter.ToUInt16(bytes_oc5, 0) == 0))
                            {
                                message.Add("处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(bytes_oc5, 0) == 1)
                            {
                                message.Add("处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(bytes_oc5, 0) == 2)
                            {
                                message.Add("处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(bytes_oc5, 0) == 3)
                            {
                                message.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读所有统计参数":
                            // Register 128+k sits at bytes 2k and 2k+1. Register 135, at bytes
                            // 14–15, is held in bytes_all_ci8 but not shown, so ten labelled
                            // entries follow the hex line.
                            byte[] bytes_all_ci1 = { m[1], m[0] };
                            message.Add("总脱扣次数：" + (BitConverter.ToUInt16(bytes_all_ci1, 0)).ToString());
                            byte[] bytes_all_ci2 = { m[3], m[2] };
                            message.Add("过载脱扣次数：" + (BitConverter.ToUInt16(bytes_all_ci2, 0)).ToString());
                            byte[] bytes_all_ci3 = { m[5], m[4] };
                            message.Add("瞬时脱扣次数：" + (BitConverter.ToUInt16(bytes_all_ci3, 0)).ToString());
                            byte[] bytes_all_ci4 = { m[7], m[6] };
                            message.Add("漏电脱扣次数：" + (BitConverter.ToUInt16(bytes_all_ci4, 0)).ToString());
                            byte[] bytes_all_ci5 = { m[9], m[8] };
                            message.Add("欠压脱扣次数：" + (BitConverter.ToUInt16(bytes_all_ci5, 0)).ToString());
                            byte[] bytes_all_ci6 = { m[11], m[10] };
                            message.Add("过压脱扣次数：" + (BitConverter.ToUInt16(bytes_all_ci6, 0)).ToString());
                            byte[] bytes_all_ci7 = { m[13], m[12] };
                            message.Add("温度脱扣次数：" + (BitConverter.ToUInt16(bytes_all_ci7, 0)).ToString());
                            byte[] bytes_all_ci8 = { m[15], m[14] };
                            byte[] bytes_all_ci9 = { m[17], m[16] };
                            message.Add("缺相脱扣次数：" + (BitConverter.ToUInt16(bytes_all_ci9, 0)).ToString());
                            byte[] bytes_all_ci10 = { m[19], m[18] };
                            message.Add("报警总次数：" + (BitConverter.ToUInt16(bytes_all_ci10, 0)).ToString());
                            byte[] bytes_all_ci11 = { m[21], m[20] };
                            message.Add("分合闸总次数：" + (BitConverter.ToUInt16(bytes_all_ci11, 0)).ToString());
                            break;
                        case "读A相掉电电量":
                            byte[] bytes_a_p = { m[1], m[0] };
                            // Only the first of the two registers read is used, as an unsigned
                            // 16-bit value in thousandths: 03 E8 is 1000, shown as 1.
                            message.Add((BitConverter.ToUInt16(bytes_a_p, 0) / 1000.0).ToString());
                            break;
                        case "读B相掉电电量":
                            byte[] bytes_b_p = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_b_p, 0) / 1000.0).ToString());
                            break;
                        case "读C相掉电电量":
                            byte[] bytes_c_p = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_c_p, 0) / 1000.0).ToString());
                            break;
                        case "读T相掉电电量":
                            byte[] bytes_t_p = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_t_p, 0) / 1000.0).ToString());
                            break;
                        case "读温度检测标志位0049":
                            byte[] bytes_tem_flag1 = { m[1], m[0] };
                            // Input register 73 is decoded as a 0/1 switch. Other values add
                            // nothing beyond the hex line.
                            switch ((BitConverter.ToUInt16(bytes_tem_flag1, 0)).ToString())
                            {
                                case "0":
                                    message.Add("0-关闭");
                                    break;
                                case "1":
                                    message.Add("1-开启");
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case "读温度检测标志位026F":
                            byte[] bytes_tem_flag2 = { m[1], m[0] };
                            switch ((BitConverter.ToUInt16(bytes_tem_flag2, 0)).ToString())
                            {
                                case "0":
                                    message.Add("0-关闭");
                                    break;
                                case "1":
                                    message.Add("1-开启");
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case "读电量存储偏置量":
                            byte[] bytes_vendor_p = { m[1], m[0] };
                            message.Add((BitConverter.ToUInt16(bytes_vendor_p, 0)).ToString());
                            break;
                        case "读温度校准设定值":
                            byte[] bytes_T_vendor_p = { m[1], m[0] };
                            // Temperature calibration is signed tenths, so 00 FA is 250, shown as
                            // 25. Negative settings stay negative.
                            message.Add((BitConverter.ToInt16(bytes_T_vendor_p, 0) / 10.0).ToString());
                            break;
                        case "读电量校准设定值":
                            byte[] bytes_p_vendor_p = { m[1], m[0] };
                            // Energy calibration is unsigned thousandths, the same scaling as the
                            // other energy values.
                            message.Add((BitConverter.ToUInt16(bytes_p_vendor_p, 0) / 1000.0).ToString());
                            break;
                        case "读端子温度系数":
                            byte[] bytes_tr_c = { m[1], m[0] };
                            // Four signed, unscaled coefficients in register order 624 to 627.
                            // These are the same registers SetTemperatureparmeter writes one at a
                            // time.
                            message.Add((BitConverter.ToInt16(bytes_tr_c, 0)).ToString());
                            byte[] bytes_tr_A = { m[3], m[2] };
                            message.Add((BitConverter.ToInt16(bytes_tr_A, 0)).ToString());
                            byte[] bytes_tr_C = { m[5], m[4] };
                            message.Add((BitConverter.ToInt16(bytes_tr_C, 0)).ToString());
                            byte[] bytes_tr_N = { m[7], m[6] };
                            message.Add((BitConverter.ToInt16(bytes_tr_N, 0)).ToString());
                            break;
                        case "读3P/3PN配置":
                            byte[] bytes_type_3ps = { m[1], m[0] };
                            // Input register 74 is shown with its code as 0-3P or 1-3PN. These are
                            // the texts SetTemperatureparmeter compares against when writing its
                            // 3P/3PN setting to register 80.
                            switch ((BitConverter.ToUInt16(bytes_type_3ps, 0)).ToString())
                            {
                                case "0":
                                    message.Add("0-3P");
                                    break;
                                case "1":
                                    message.Add("1-3PN");
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case "读基波谐波功能":
                            byte[] bytes_tc_hf = { m[1], m[0] };
                            // Holding register 607 selects the measuring mode: 0 off, 1 harmonic,
                            // 2 fundamental. Any other value shows 基波谐波读取错误.
                            switch ((BitConverter.ToUInt16(bytes_tc_hf, 0)).ToString())
                            {
                                case "0":
                                    message.Add("关闭");
                                    break;
                                case "1":
                                    message.Add("谐波");
                                    break;
                                case "2":
                                    message.Add("基波");
                                    break;
                                default:
                                    message.Add("基波谐波读取错误");
                                    break;
                            }
                            break;
                        case "读基波有功功率":
                        case "读基波无功功率":
                            // Fundamental active and reactive power share one decoder: four signed
                            // 32-bit values in thousandths, read from different start registers.
                            byte[] bytes_p_1 = { m[3], m[2], m[1], m[0] };
                            message.Add((BitConverter.ToInt32(bytes_p_1, 0) / 1000.0).ToString());
                            byte[] bytes_p_2 = { m[7], m[6], m[5], m[4] };
                            message.Add((BitConverter.ToInt32(bytes_p_2, 0) / 1000.0).ToString());
                            byte[] bytes_p_3 = { m[11], m[10], m[9], m[8] };
                            message.Add((BitConverter.ToInt32(bytes_p_3, 0) / 1000.0).ToString());
                            byte[] bytes_p_4 = { m[15], m[14], m[13], m[12] };
                            message.Add((BitConverter.ToInt32(bytes_p_4, 0) / 1000.0).ToString());
                            break;
                        case "读基波有功能量":
                            // Fundamental active energy is four unsigned 32-bit values in
                            // thousandths, so it cannot show negative values.
                            byte[] bytes_pe_1 = { m[3], m[2], m[1], m[0] };
                            message.Add((BitConverter.ToUInt32(bytes_pe_1, 0) / 1000.0).ToString());
                            byte[] bytes_pe_2 = { m[7], m[6], m[5], m[4] };
                            message.Add((BitConverter.ToUInt32(bytes_pe_2, 0) / 1000.0).ToString());
                            byte[] bytes_pe_3 = { m[11], m[10], m[9], m[8] };
                            message.Add((BitConverter.ToUInt32(bytes_pe_3, 0) / 1000.0).ToString());
                            byte[] bytes_pe_4 = { m[15], m[14], m[13], m[12] };
                            message.Add((BitConverter.ToUInt32(bytes_pe_4, 0) / 1000.0).ToString());
                            break;
                        case "读基波电压有效值":
                            // Voltage and current RMS values of the fundamental are three unsigned
                            // 32-bit values each, so only twelve of the bytes are used.
                            byte[] bytes_ud_1 = { m[3], m[2], m[1], m[0] };
                            message.Add((BitConverter.ToUInt32(bytes_ud_1, 0) / 1000.0).ToString());
                            byte[] bytes_ud_2 = { m[7], m[6], m[5], m[4] };
                            message.Add((BitConverter.ToUInt32(bytes_ud_2, 0) / 1000.0).ToString());
                            byte[] bytes_ud_3 = { m[11], m[10], m[9], m[8] };
                            message.Add((BitConverter.ToUInt32(bytes_ud_3, 0) / 1000.0).ToString());
                            break;
                        case "读基波电流有效值":
                            byte[] bytes_i_1 = { m[3], m[2], m[1], m[0] };
                            message.Add((BitConverter.ToUInt32(bytes_i_1, 0) / 1000.0).ToString());
                            byte[] bytes_i_2 = { m[7], m[6], m[5], m[4] };
                            message.Add((BitConverter.ToUInt32(bytes_i_2, 0) / 1000.0).ToString());
                            byte[] bytes_i_3 = { m[11], m[10], m[9], m[8] };
                            message.Add((BitConverter.ToUInt32(bytes_i_3, 0) / 1000.0).ToString());
                            break;
                        default:
                            // Reached for names that were requested above but have no decoder
                            // here, after the hex line was already added.
                            message.Add("无对应指令");
                            break;
                    }
                }
                else
                {
                    // Reached whenever the result's message text is anything other than 成功. The
                    // list then ends with fail, after any line added by the first switch.
                    message.Add("fail");
                }
            }
            catch (Exception error)
            {
                // An index past the end of a short reply lands here. The caller receives the fixed
                // retry text followed by the exception's own message, instead of a thrown
                // exception.
                message.Add("接收数据出错，请重试！");
                message.Add(error.Message);
            }
            return message;
        }
        #endregion

        #region 读取故障记录
        /// <summary>
        /// 读取故障记录
        /// </summary>
        /// <param name="function_type"></param>
        public List<string> ReadFaultRecord(string function_type, ModbusTcpNet busTcpClient)
        {
            // error starts as the no-temperature-trip text. It switches to 温度脱扣 when any terminal
            // or chip over-temperature bit of the record is set, and it is appended near the end
            // of the record's lines.
            OperateResult<byte[]> read = new OperateResult<byte[]>();
            List<string> message = new List<string>();
            string error = "无温度脱扣";
            // Ten records of 16 input registers each start at 160 and step by 16. Record n begins
            // at 160 + 16*(n-1): record 3 at 192 and record 10 at 304, so the last record ends at
            // register 319.
            switch (function_type)
            {
                case "第1条故障记录":
                    read = busTcpClient.Read("x=4;160", 16);
                    break;
                case "第2条故障记录":
                    read = busTcpClient.Read("x=4;176", 16);
                    break;
                case "第3条故障记录":
                    read = busTcpClient.Read("x=4;192", 16);
                    break;
                case "第4条故障记录":
                    read = busTcpClient.Read("x=4;208", 16);
                    break;
                case "第5条故障记录":
                    read = busTcpClient.Read("x=4;224", 16);
                    break;
                case "第6条故障记录":
                    read = busTcpClient.Read("x=4;240", 16);
                    break;
                case "第7条故障记录":
                    read = busTcpClient.Read("x=4;256", 16);
                    break;
                case "第8条故障记录":
                    read = busTcpClient.Read("x=4;272", 16);
                    break;
                case "第9条故障记录":
                    read = busTcpClient.Read("x=4;288", 16);
                    break;
                case "第10条故障记录":
                    read = busTcpClient.Read("x=4;304", 16);
                    break;
                default:
                    message.Add("无效指令");
                    break;
            }
            try
            {
                // Unlike ReadData, there is no else branch. A failed read adds nothing, so a valid
                // record name with a failed request returns an empty list.
                if (read.Message == "成功")
                {
                    var m = read.Content;

                    string hexString = "";
                    foreach (var item in m)
                    {
                        hexString += item.ToString("X2") + " ";
                    }
                    message.Add("success:" + hexString);

                    // Record layout, 32 bytes: word 0 fault bits, words 1–3 phase currents, 4–6
                    // phase voltages, 7 leakage, 8 temperature, 9–11 BCD time, 12 trip count, 13 N
                    // current, 14 temperature-trip bits, 15 second flag word.
                    switch (function_type)
                    {
                        case "第1条故障记录":
                        case "第2条故障记录":
                        case "第3条故障记录":
                        case "第4条故障记录":
                        case "第5条故障记录":
                        case "第6条故障记录":
                        case "第7条故障记录":
                        case "第8条故障记录":
                        case "第9条故障记录":
                        case "第10条故障记录":
                            byte[] bytes_F_1 = { m[1], m[0] };
                            // Word 0 uses the same 16 bit positions as 读故障类型 in ReadData, with
                            // each bit adding one 是 or 否 line.
                            if ((BitConverter.ToUInt16(bytes_F_1, 0)) % 2 == 1)
                            {
                                message.Add("A相过载故障：是");
                            }
                            else
                            {
                                message.Add("A相过载故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_1, 0)) >> 1) % 2 == 1)
                            {
                                message.Add("B相过载故障：是");
                            }
                            else
                            {
                                message.Add("B相过载故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_1, 0)) >> 2) % 2 == 1)
                            {
                                message.Add("C相过载故障：是");
                            }
                            else
                            {
                                message.Add("C相过载故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_1, 0)) >> 3) % 2 == 1)
                            {
                                message.Add("A相瞬时故障：是");
                            }
                            else
                            {
                                message.Add("A相瞬时故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_1, 0)) >> 4) % 2 == 1)
                            {
                                message.Add("B相瞬时故障：是");
                            }
                            else
                            {
                                message.Add("B相瞬时故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_1, 0)) >> 5) % 2 == 1)
                            {
                                message.Add("C相瞬时故障：是");
                            }
                            else
                            {
                                message.Add("C相瞬时故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_1, 0)) >> 6) % 2 == 1)
                            {
                                message.Add("漏电故障：是");
                            }
                            else
                            {
                                message.Add("漏电故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_1, 0)) >> 7) % 2 == 1)
                            {
                                message.Add("A相欠压故障：是");
                            }
                            else
                            {
                                message.Add("A相欠压故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_1, 0)) >> 8) % 2 == 1)
                            {
                                message.Add("B相欠压故障：是");
                            }
                            else
                            {
                                message.Add("B相欠压故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_1, 0)) >> 9) % 2 == 1)
                            {
                                message.Add("C相欠压故障：是");
                            }
                            else
                            {
                                message.Add("C相欠压故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_1, 0)) >> 10) % 2 == 1)
                            {
                                message.Add("A相过压故障：是");
                            }
                            else
                            {
                                message.Add("A相过压故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_1, 0)) >> 11) % 2 == 1)
                            {
                                message.Add("B相过压故障：是");
                            }
                            else
                            {
                                message.Add("B相过压故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_1, 0)) >> 12) % 2 == 1)
                            {
                                message.Add("C相过压故障：是");
                            }
                            else
                            {
                                message.Add("C相过压故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_1, 0)) >> 13) % 2 == 1)
                            {
                                message.Add("温度故障：是");
                            }
                            else
                            {
                                message.Add("温度故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_1, 0)) >> 14) % 2 == 1)
                            {
                                message.Add("远程自检故障：是");
                            }
                            else
                            {
                                message.Add("远程自检故障：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_1, 0)) >> 15) % 2 == 1)
                            {
                                message.Add("缺相故障：是");
                            }
                            else
                            {
                                message.Add("缺相故障：否");
                            }

                            // The last word, at bytes 30–31, is reported before the measured
                            // values even though it is stored last. Only bit 0 and bit 1 are read
                            // from it.
                            byte[] bytes_F_1_2 = { m[31], m[30] };
                            if ((BitConverter.ToUInt16(bytes_F_1_2, 0)) % 2 == 1)       //剩余电量脱扣
                            {
                                message.Add("剩余电量脱扣：是");
                            }
                            else
                            {
                                message.Add("剩余电量脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_1_2, 0)) >> 1) % 2 == 1)       //过功率脱扣
                            {
                                message.Add("过功率故障：是");
                            }
                            else
                            {
                                message.Add("过功率故障：否");
                            }

                            byte[] bytes_F_2 = { m[3], m[2] };
                            // Currents, voltages and leakage current in the record are unsigned
                            // tenths: 08 98 is 2200, shown as 220.
                            message.Add("脱扣时A相电流：" + (BitConverter.ToUInt16(bytes_F_2, 0) / 10.0).ToString());
                            byte[] bytes_F_3 = { m[5], m[4] };
                            message.Add("脱扣时B相电流：" + (BitConverter.ToUInt16(bytes_F_3, 0) / 10.0).ToString());
                            byte[] bytes_F_4 = { m[7], m[6] };
                            message.Add("脱扣时C相电流：" + (BitConverter.ToUInt16(bytes_F_4, 0) / 10.0).ToString());
                            byte[] bytes_F_5 = { m[9], m[8] };
                            message.Add("脱扣时A相电压：" + (BitConverter.ToUInt16(bytes_F_5, 0) / 10.0).ToString());
                            byte[] bytes_F_6 = { m[11], m[10] };
                            message.Add("脱扣时B相电压：" + (BitConverter.ToUInt16(bytes_F_6, 0) / 10.0).ToString());
                            byte[] bytes_F_7 = { m[13], m[12] };
                            message.Add("脱扣时C相电压：" + (BitConverter.ToUInt16(bytes_F_7, 0) / 10.0).ToString());
                            byte[] bytes_F_8 = { m[15], m[14] };
                            message.Add("脱扣时漏电电流：" + (BitConverter.ToUInt16(bytes_F_8, 0) / 10.0).ToString());
                            byte[] bytes_F_9 = { m[17], m[16] };
                            // The record's temperature is decoded as unsigned tenths, unlike the
                            // signed temperature reads in ReadData, so 01 2C shows as 30.
                            message.Add("脱扣时温度：" + (BitConverter.ToUInt16(bytes_F_9, 0) / 10.0).ToString());
                            // Bytes 18–23 hold the BCD timestamp, seconds first, printed with X2
                            // in the same year-to-second order as the clock reads in ReadData.
                            message.Add("脱扣时间：" + m[23].ToString("X2") + "年" + m[22].ToString("X2") + "月" + m[21].ToString("X2") + "日 " + m[20].ToString("X2") + ":" + m[19].ToString("X2") + ":" + m[18].ToString("X2"));
                            byte[] bytes_F_10 = { m[25], m[24] };
                            message.Add("脱扣次数：" + (BitConverter.ToUInt16(bytes_F_10, 0)).ToString());
                            byte[] bytes_F_11 = { m[27], m[26] };
                            message.Add("跳闸时N相电流：" + (BitConverter.ToUInt16(bytes_F_11, 0) / 10.0).ToString());
                            byte[] bytes_F_12 = { m[29], m[28] };
                            // Each set bit of word 14 also sets error. Bits 0–4 are the A, B, C
                            // and N terminals and the chip.
                            if ((BitConverter.ToUInt16(bytes_F_12, 0)) % 2 == 1)
                            {
                                message.Add("A相端子过温脱扣：是");
                                error = "温度脱扣";
                            }
                            else
                            {
                                message.Add("A相端子过温脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_12, 0)) >> 1) % 2 == 1)
                            {
                                message.Add("B相端子过温脱扣：是");
                                error = "温度脱扣";
                            }
                            else
                            {
                                message.Add("B相端子过温脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_12, 0)) >> 2) % 2 == 1)
                            {
                                message.Add("C相端子过温脱扣：是");
                                error = "温度脱扣";
                            }
                            else
                            {
                                message.Add("C相端子过温脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_12, 0)) >> 3) % 2 == 1)
                            {
                                message.Add("N相端子过温脱扣：是");
                                error = "温度脱扣";
                            }
                            else
                            {
                                message.Add("N相端子过温脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_F_12, 0)) >> 4) % 2 == 1)
                            {
                                message.Add("芯片过温脱扣：是");
                                error = "温度脱扣";
                                message.Add(error);
                            }
                            else
                            {
                                message.Add("芯片过温脱扣：否");
                            }
                            // After the five bits are checked, error carries the summary. A word
                            // 14 of 0x0004 makes 温度脱扣 the final entry.
                            message.Add(error);
                            break;
                        default:
                            message.Add("解析：无效指令");
                            break;
                    }
                }
            }
            catch (Exception error_message)
            {
                message.Add("接收数据出错，请重试！");
                message.Add(error_message.Message);
            }
            return message;
        }
        #endregion

        #region 读取报警记录
        /// <summary>
        /// 读取报警记录
        /// </summary>
        /// <param name="function_type"></param>
        public List<string> ReadAlarmRecord(string function_type, ModbusTcpNet busTcpClient)
        {
            // Alarm records follow the same 16-register layout as fault records. Record n starts
            // at 336 + 16*(n-1), so record 10 begins at 480 and ends at 495.
            OperateResult<byte[]> read = new OperateResult<byte[]>();
            List<string> message = new List<string>();

            // As in ReadFaultRecord, an unmatched name adds 无效指令 and sends no request.
            switch (function_type)
            {
                case "第1条报警记录":
                    read = busTcpClient.Read("x=4;336", 16);
                    break;
                case "第2条报警记录":
                    read = busTcpClient.Read("x=4;352", 16);
                    break;
                case "第3条报警记录":
                    read = busTcpClient.Read("x=4;368", 16);
                    break;
                case "第4条报警记录":
                    read = busTcpClient.Read("x=4;384", 16);
                    break;
                case "第5条报警记录":
                    read = busTcpClient.Read("x=4;400", 16);
                    break;
                case "第6条报警记录":
                    read = busTcpClient.Read("x=4;416", 16);
                    break;
                case "第7条报警记录":
                    read = busTcpClient.Read("x=4;432", 16);
                    break;
                case "第8条报警记录":
                    read = busTcpClient.Read("x=4;448", 16);
                    break;
                case "第9条报警记录":
                    read = busTcpClient.Read("x=4;464", 16);
                    break;
                case "第10条报警记录":
                    read = busTcpClient.Read("x=4;480", 16);
                    break;
                default:
                    message.Add("无效指令");
                    break;
            }
            try
            {
                // With no else branch, a failed read adds nothing, and a valid record name then
                // returns an empty list.
                if (read.Message == "成功")
                {
                    var m = read.Content;

                    string hexString = "";
                    foreach (var item in m)
                    {
                        hexString += item.ToString("X2") + " ";
                    }
                    message.Add("success:" + hexString);

                    // Layout: word 0 alarm bits, words 1–3 currents, 4–6 voltages, 7 leakage, 8
                    // temperature, 9–11 BCD time, 12 record count, 13 N current, 14 a second alarm
                    // word. Word 15 is not decoded.
                    switch (function_type)
                    {
                        case "第1条报警记录":
                        case "第2条报警记录":
                        case "第3条报警记录":
                        case "第4条报警记录":
                        case "第5条报警记录":
                        case "第6条报警记录":
                        case "第7条报警记录":
                        case "第8条报警记录":
                        case "第9条报警记录":
                        case "第10条报警记录":
                            byte[] bytes_A_1 = { m[1], m[0] };
                            // Bit 13 of word 0 is not reported here, so 15 lines come from this
                            // word. The other positions match the alarm-state word decoded by
                            // ReadData.
                            if ((BitConverter.ToUInt16(bytes_A_1, 0)) % 2 == 1)
                            {
                                message.Add("A相过载报警：是");
                            }
                            else
                            {
                                message.Add("A相过载报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_1, 0)) >> 1) % 2 == 1)
                            {
                                message.Add("B相过载报警：是");
                            }
                            else
                            {
                                message.Add("B相过载报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_1, 0)) >> 2) % 2 == 1)
                            {
                                message.Add("C相过载报警：是");
                            }
                            else
                            {
                                message.Add("C相过载报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_1, 0)) >> 3) % 2 == 1)
                            {
                                message.Add("N相过载报警：是");
                            }
                            else
                            {
                                message.Add("N相过载报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_1, 0)) >> 4) % 2 == 1)
                            {
                                message.Add("过功率报警：是");
                            }
                            else
                            {
                                message.Add("过功率报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_1, 0)) >> 5) % 2 == 1)
                            {
                                message.Add("失压报警：是");
                            }
                            else
                            {
                                message.Add("失压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_1, 0)) >> 6) % 2 == 1)
                            {
                                message.Add("漏电报警：是");
                            }
                            else
                            {
                                message.Add("漏电报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_1, 0)) >> 7) % 2 == 1)
                            {
                                message.Add("A相欠压报警：是");
                            }
                            else
                            {
                                message.Add("A相欠压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_1, 0)) >> 8) % 2 == 1)
                            {
                                message.Add("B相欠压报警：是");
                            }
                            else
                            {
                                message.Add("B相欠压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_1, 0)) >> 9) % 2 == 1)
                            {
                                message.Add("C相欠压报警：是");
                            }
                            else
                            {
                                message.Add("C相欠压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_1, 0)) >> 10) % 2 == 1)
                            {
                                message.Add("A相过压报警：是");
                            }
                            else
                            {
                                message.Add("A相过压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_1, 0)) >> 11) % 2 == 1)
                            {
                                message.Add("B相过压报警：是");
                            }
                            else
                            {
                                message.Add("B相过压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_1, 0)) >> 12) % 2 == 1)
                            {
                                message.Add("C相过压报警：是");
                            }
                            else
                            {
                                message.Add("C相过压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_1, 0)) >> 14) % 2 == 1)
                            {
                                message.Add("剩余电量报警：是");
                            }
                            else
                            {
                                message.Add("剩余电量报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_1, 0)) >> 15) % 2 == 1)
                            {
                                message.Add("缺相报警：是");
                            }
                            else
                            {
                                message.Add("缺相报警：否");
                            }
                            // The second alarm word, word 14, has nine bits: bits 0–4 terminal and
                            // chip over-temperature, bit 5 power loss, bits 6–8 the per-phase high
                            // over-voltage alarms.
                            byte[] bytes_A_2 = { m[29], m[28] };
                            if ((BitConverter.ToUInt16(bytes_A_2, 0)) % 2 == 1)
                            {
                                message.Add("A端过温报警：是");
                            }
                            else
                            {
                                message.Add("A端过温报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_2, 0)) >> 1) % 2 == 1)
                            {
                                message.Add("B端过温报警：是");
                            }
                            else
                            {
                                message.Add("B端过温报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_2, 0)) >> 2) % 2 == 1)
                            {
                                message.Add("C端过温报警：是");
                            }
                            else
                            {
                                message.Add("C端过温报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_2, 0)) >> 3) % 2 == 1)
                            {
                                message.Add("N端过温报警：是");
                            }
                            else
                            {
                                message.Add("N端过温报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_2, 0)) >> 4) % 2 == 1)
                            {
                                message.Add("芯片过温报警：是");
                            }
                            else
                            {
                                message.Add("芯片过温报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_2, 0)) >> 5) % 2 == 1)
                            {
                                message.Add("停电报警：是");
                            }
                            else
                            {
                                message.Add("停电报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_2, 0)) >> 6) % 2 == 1)
                            {
                                message.Add("A相高过压报警：是");
                            }
                            else
                            {
                                message.Add("A相高过压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_2, 0)) >> 7) % 2 == 1)
                            {
                                message.Add("B相高过压报警：是");
                            }
                            else
                            {
                                message.Add("B相高过压报警：否");
                            }
                            if (((BitConverter.ToUInt16(bytes_A_2, 0)) >> 8) % 2 == 1)
                            {
                                message.Add("C相高过压报警：是");
                            }
                            else
                            {
                                message.Add("C相高过压报警：否");
                            }
                            byte[] bytes_A_3 = { m[3], m[2] };
                            // The N-phase current from word 13 is printed right after the three
                            // phase currents, before the voltages, so the output order differs
                            // from storage order.
                            message.Add("报警时A相电流：" + (BitConverter.ToUInt16(bytes_A_3, 0) / 10.0).ToString());
                            byte[] bytes_A_4 = { m[5], m[4] };
                            message.Add("报警时B相电流：" + (BitConverter.ToUInt16(bytes_A_4, 0) / 10.0).ToString());
                            byte[] bytes_A_5 = { m[7], m[6] };
                            message.Add("报警时C相电流：" + (BitConverter.ToUInt16(bytes_A_5, 0) / 10.0).ToString());
                            byte[] bytes_A_6 = { m[27], m[26] };
                            message.Add("报警时N相电流：" + (BitConverter.ToUInt16(bytes_A_6, 0) / 10.0).ToString());
                            byte[] bytes_A_7 = { m[9], m[8] };
                            message.Add("报警时A相电压：" + (BitConverter.ToUInt16(bytes_A_7, 0) / 10.0).ToString());
                            byte[] bytes_A_8 = { m[11], m[10] };
                            message.Add("报警时B相电压：" + (BitConverter.ToUInt16(bytes_A_8, 0) / 10.0).ToString());
                            byte[] bytes_A_9 = { m[13], m[12] };
                            message.Add("报警时C相电压：" + (BitConverter.ToUInt16(bytes_A_9, 0) / 10.0).ToString());
                            byte[] bytes_A_10 = { m[15], m[14] };
                            message.Add("报警时漏电电流：" + (BitConverter.ToUInt16(bytes_A_10, 0) / 10.0).ToString());
                            byte[] bytes_A_11 = { m[17], m[16] };
                            message.Add("报警时温度：" + (BitConverter.ToUInt16(bytes_A_11, 0) / 10.0).ToString());
                            // The timestamp uses the same BCD byte order as the fault records,
                            // seconds in m[18] up to the year in m[23].
                            message.Add("报警时间：" + m[23].ToString("X2") + "年" + m[22].ToString("X2") + "月" + m[21].ToString("X2") + "日 " + m[20].ToString("X2") + ":" + m[19].ToString("X2") + ":" + m[18].ToString("X2"));
                            byte[] bytes_A_12 = { m[25], m[24] };
                            message.Add("记录次数：" + (BitConverter.ToUInt16(bytes_A_12, 0)).ToString());
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception error)
            {
                // As in the other read methods, an out-of-range index on a short reply becomes the
                // retry text plus the exception message.
                message.Add("接收数据出错，请重试！");
                message.Add(error.Message);
            }
            return message;
        }
        #endregion

        #region 设置系统参数
        public List<string> SettingSystemParameter(string function_type, string data, ModbusTcpNet busTcpClient)
        {
            // Spaces are removed first, so "2 0 0" parses as 200. data must then be a decimal
            // integer: otherwise int.Parse throws FormatException to the caller, since this method
            // has no try block, and nothing is written.
            data = data.Replace(" ", "");                            //去除字符串中的空格
            ushort write_data = 0x0000;
            byte[] write_data2 = null;
            // Every name except 剩余电能 becomes one 16-bit value. Convert.ToUInt16 throws
            // OverflowException outside 0–65535; for 额定漏电电流, 6554 × 10 = 65540 already exceeds it.
            if (function_type != "剩余电能")
            {
                if (function_type == "额定漏电电流")
                {
                    // The device stores tenths, so the value is scaled by 10. ReadData divides
                    // register 516 by 10.0, so 30 is written as 300 and reads back as 30.
                    write_data = Convert.ToUInt16(int.Parse(data) * 10);
                }
                else
                {
                    write_data = Convert.ToUInt16(int.Parse(data));
                }
            }
            else
            {
                // The value is scaled to thousandths, then the 32-bit number is split into bytes
                // and reversed to big-endian. 5 becomes 5000, i.e. 0x00001388, which is written as
                // {00, 00, 13, 88}, high word first — the order ReadData reassembles for 剩余电能.
                int d = int.Parse(data) * 1000;
                write_data2 = ULongToByte(d.ToString());
                Array.Reverse(write_data2);
            }
            List<string> message = new List<string>
            {

            };

            // read_message stays empty if the name matches no case. The check below then reports
            // fail without any request being sent.
            string read_message = string.Empty;

            switch (function_type)
            {
                case "整定电流":
                    read_message = busTcpClient.Write("515", write_data).Message;
                    break;
                case "壳架电流":
                    read_message = busTcpClient.Write("621", write_data).Message;
                    break;
                case "自动重合闸":
                    read_message = busTcpClient.Write("572", write_data).Message;
                    break;
                case "额定电压":
                    read_message = busTcpClient.Write("517", write_data).Message;
                    break;
                case "额定电流":
                    read_message = busTcpClient.Write("616", write_data).Message;
                    break;
                case "额定漏电电流":
                    read_message = busTcpClient.Write("516", write_data).Message;
                    break;
                case "剩余电能":
                    // Passing the four-byte array writes two consecutive registers starting at 75,
                    // high word first.
                    read_message = busTcpClient.Write("75", write_data2).Message;
                    break;
                default:
                    break;
            }
            //---------检查是否修改成功，并消息提醒-------------
            if (read_message.Contains("成功"))
            {
                message.Add("success");
            }
            else
            {
                message.Add("fail");
            }
            return message;
        }
        #endregion

        #region 设置温度系数
        /// <summary>
        /// 3P设置温度系数
        /// </summary>
        public List<string> SetTemperatureparmeter(string fun_type, string fun_data, ModbusTcpNet busTcpClient)
        {
            // Each case writes one holding register and appends a label plus the library's message
            // text. The caller therefore sees the raw result text, not a success or fail flag.
            List<string> message = new List<string>();
            switch (fun_type)
            {
                case "写3P/3PN配置":
                    ushort tempm;
                    // Any text other than exactly 0-3P writes 1, so an empty or misspelled value
                    // selects 3PN. The value goes to register 80.
                    if (fun_data == "0-3P")
                    {
                        tempm = (ushort)0x0000;  //0-3P
                    }
                    else
                    {
                        tempm = (ushort)0x0001;  //1-3PN
                    }
                    message.Add("3P/3PN配置写入:" + busTcpClient.Write("80", tempm).Message);
                    break;
                case "写新旧标志位":
                    ushort oldnew;
                    // The same pattern applies to register 622: only the exact text 0-旧版 writes 0,
                    // and everything else writes 1.
                    if (fun_data == "0-旧版")
                    {
                        oldnew = (ushort)0x0000;  //0-旧版
                    }
                    else
                    {
                        oldnew = (ushort)0x0001;  //1-新版
                    }
                    message.Add("新旧标志位写入:" + busTcpClient.Write("622", oldnew).Message);
                    break;
                case "写温度检测标志位":
                    ushort temp;
                    // Only the two texts ReadData produces for this flag, 1-开启 and 0-关闭, map to 1
                    // and 0.
                    switch (fun_data)
                    {
                        case "1-开启":
                            temp = (ushort)0x0001;  //1-开启
                            break;
                        case "0-关闭":
                            temp = (ushort)0x0000;  //0-关闭
                            break;
                        default:
                            // Seeding from a new GUID's hash gives an unpredictable seed on each
                            // call. Next(2, 100) returns 2 to 99, never 0 or 1, and the dialog
                            // asks the user to check whether the write succeeded.
                            Random random_1 = new Random(Guid.NewGuid().GetHashCode());
                            temp = (ushort)random_1.Next(2, 100);            //随机数
                            MessageBox.Show("输入不在范围，请确定<温度标志位>是否修改成功!");
                            break;
                    }
                    message.Add("温度检测标志位写入:" + busTcpClient.Write("623", temp).Message);
                    break;
                case "写温度系数A":
                    // An empty string leaves the coefficient unchanged and returns at once, with
                    // no request sent. Otherwise Convert.ToUInt16 must accept the text, or it
                    // throws FormatException or OverflowException to the caller.
                    if(fun_data == "")
                    {
                        message.Add("A端系数不变");
                        return message;
                    }
                    ushort temAA = Convert.ToUInt16(fun_data);
                    // The four terminal coefficients go to registers 624 (A), 625 (B), 626 (C) and
                    // 627 (N), the block ReadData reads back under 读端子温度系数.
                    message.Add("A端系数写入:" + busTcpClient.Write("624", temAA).Message);
                    break;
                case "写温度系数B":
                    if (fun_data == "")
                    {
                        message.Add("B端系数不变");
                        return message;
                    }
                    ushort temBB = Convert.ToUInt16(fun_data);
                    message.Add("B端系数写入:" + busTcpClient.Write("625", temBB).Message);
                    break;
                case "写温度系数C":
                    if (fun_data == "")
                    {
                        message.Add("C端系数不变");
                        return message;
                    }
                    ushort temCC = Convert.ToUInt16(fun_data);
                    message.Add("C端系数写入:" + busTcpClient.Write("626", temCC).Message);
                    break;
                case "写温度系数N":
                    if (fun_data == "")
                    {
                        message.Add("N端系数不变");
                        return message;
                    }
                    ushort temNN = Convert.ToUInt16(fun_data);
                    message.Add("N端系数写入:" + busTcpClient.Write("627", temNN).Message);
                    break;
                default:
                    break;
            }
            return message;
        }
        #endregion

        #region 设置各种保护参数(动作值、报警值、动作时间、处理方式)
        /// <summary>
        /// 设置保护参数
        /// </summary>
        /// <param name="function_type"></param>
        /// <param name="action_Value"></param>
        /// <param name="alarm_Value"></param>
        /// <param name="action_Time"></param>
        /// <param name="processing_Mode"></param>
        /// <param name="busTcpClient"></param>
        /// <returns></returns>
        public List<string> SettingProtectParameter(string function_type, ushort action_Value, ushort alarm_Value, float action_Time, string processing_Mode, ModbusTcpNet busTcpClient)
        {
            // Two handling-code variables differ only by case: action_mode serves the timer and
            // 剩余电量 paths, action_Mode every protection path. Time holds the packed timer register.
            // All three start at 0, and that 0 is written when a timer or 剩余电量 mode text matches
            // no case.
            List<string> message = new List<string>();
            ushort action_Mode = 0;
            ushort Time = 0;
            ushort action_mode = 0;
            // Timer path: alarm_Value and action_Value are packed into one register, and
            // processing_Mode selects the action code.
            if (function_type == "定时功能1" || function_type == "定时功能2")
            {
                string wenduH, wenduD;
                string yushelvH, yushelvD;
                int s;
                // Each value is split into tens and units, and the digits are joined as four hex
                // digits, so decimal digits become BCD nibbles. alarm_Value 8 and action_Value 30
                // give "0" "8" "3" "0", i.e. "0830", i.e. 0x0830. Each value must be 0–99 for its
                // half to stay two digits.
                s = (alarm_Value / 10);
                wenduH = s.ToString();
                s = (alarm_Value % 10);
                wenduD = s.ToString();
                s = (action_Value / 10);
                yushelvH = s.ToString();
                s = (action_Value % 10);
                yushelvD = s.ToString();
                Time = HexToUshort(wenduH + wenduD + yushelvH + yushelvD);
                // off, 分闸 and 合闸 map to 0, 1 and 2, the codes ReadData decodes for the timer
                // action. An unmatched text leaves the initial 0.
                switch (processing_Mode)
                {
                    case "off":
                        action_mode = (ushort)0x0000;
                        break;
                    case "分闸":
                        action_mode = (ushort)0x0001;
                        break;
                    case "合闸":
                        action_mode = (ushort)0x0002;
                        break;
                    case "任意值":
                        // The fixed seed 6 makes Next(3, 100) return the same code, between 3 and
                        // 99, on every call. That code is always outside the three valid action
                        // codes.
                        Random moe = new Random(6);
                        action_mode = (ushort)moe.Next(3, 100);
                        break;
                    default:
                        break;
                }
            }
            else if (function_type == "剩余电量")
            {
                // 剩余电量 uses the shared four-way handling mapping, and an unmatched text leaves 0.
                // ReadData decodes the same codes from register 590.
                switch (processing_Mode)
                {
                    case "不处理":
                        action_mode = (ushort)0x0000;
                        break;
                    case "报警":
                        action_mode = (ushort)0x0001;
                        break;
                    case "脱扣":
                        action_mode = (ushort)0x0002;
                        break;
                    case "报警+脱扣":
                        action_mode = (ushort)0x0003;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Protection blocks map the same four texts, and an unmatched text is also written
                // as 0, here set explicitly in default.
                switch (processing_Mode)
                {
                    case "不处理":
                        action_Mode = (ushort)0x0000;
                        break;
                    case "报警":
                        action_Mode = (ushort)0x0001;
                        break;
                    case "脱扣":
                        action_Mode = (ushort)0x0002;
                        break;
                    case "报警+脱扣":
                        action_Mode = (ushort)0x0003;
                        break;
                    default:
                        action_Mode = (ushort)0x0000;
                        break;
                }
            }
            // Each case writes one ushort array as consecutive holding registers starting at the
            // given address. It appends 设置 plus the name plus the library's message text.
            switch (function_type)
            {
                case "剩余电量":
                    // Two registers from 589: the threshold, then the handling code, matching the
                    // layout 读剩余电量 decodes.
                    ushort[] residual_capacity_Data = { alarm_Value, action_mode };
                    message.Add("设置" + function_type + busTcpClient.Write("589", residual_capacity_Data).Message);
                    break;
                case "定时功能1":
                    // Three registers from 581: Time, then action_Time truncated to a whole number
                    // (the 0/1 single-or-cycle flag ReadData decodes), then the action code.
                    ushort[] schedule1_Data = { Time, (ushort)action_Time, action_mode };
                    message.Add("设置" + function_type + busTcpClient.Write("581", schedule1_Data).Message);
                    break;
                case "定时功能2":
                    ushort[] schedule2_Data = { Time, (ushort)action_Time, action_mode };
                    message.Add("设置" + function_type + busTcpClient.Write("584", schedule2_Data).Message);
                    break;
                case "欠压保护":
                    // The time is rounded to 20 ms steps. Math.Round keeps 1.5 s at 75 even though
                    // 0.02 is not exact in binary floating point, where truncation could give 74.
                    ushort[] underVoltage_Data = { action_Value, alarm_Value, (ushort)Math.Round(action_Time / 0.02), action_Mode };
                    message.Add("设置" + function_type + busTcpClient.Write("549", underVoltage_Data).Message);
                    break;
                case "温度保护":
                    // Temperatures are scaled by 10 to tenths, so 85 becomes 850. The ushort cast
                    // wraps above 6553: 6554 × 10 = 65540 becomes 4. The time is divided by 0.5
                    // and truncated, so 2.3 s gives 4.6, written as 4.
                    ushort[] temperature_Data = { (ushort)(action_Value * 10), (ushort)(alarm_Value * 10), (ushort)(action_Time / 0.5), action_Mode };
                    message.Add("设置" + function_type + busTcpClient.Write("561", temperature_Data).Message);
                    break;
                case "漏电保护":
                    // Leakage writes three registers, 558–560: the alarm value, a 0, and the
                    // handling code. action_Value and action_Time do not reach the device in this
                    // case, and register 557 is not written.
                    ushort[] leakageCurrent_Data = { alarm_Value,0, action_Mode };
                    message.Add("设置" + function_type + busTcpClient.Write("558", leakageCurrent_Data).Message);
                    break;
                case "端子温度保护":
                    // Terminal temperature, phase loss and over-power write their values unscaled,
                    // with the time in truncated half-second steps.
                    ushort[] terminalTemperatur_Data = { action_Value, alarm_Value, (ushort)(action_Time / 0.5), action_Mode };
                    message.Add("设置" + function_type + busTcpClient.Write("567", terminalTemperatur_Data).Message);
                    break;
                case "缺相保护":
                    ushort[] Lack_of_phase_Data = { action_Value, alarm_Value, (ushort)(action_Time / 0.5), action_Mode };
                    message.Add("设置" + function_type + busTcpClient.Write("577", Lack_of_phase_Data).Message);
                    break;
                case "过功率保护":
                    ushort[] overPower_Data = { action_Value, alarm_Value, (ushort)(action_Time / 0.5), action_Mode };
                    message.Add("设置" + function_type + busTcpClient.Write("573", overPower_Data).Message);
                    break;
                case "过压保护":
                    ushort[] overVoltage_Data = { action_Value, alarm_Value, (ushort)Math.Round(action_Time / 0.02), action_Mode };
                    message.Add("设置" + function_type + busTcpClient.Write("553", overVoltage_Data).Message);
                    break;
                case "过载保护":
                    ushort[] overCurrent_Data = { action_Value, alarm_Value, (ushort)(action_Time / 0.5), action_Mode };
                    // Overload writes four registers, 545–548, leaving the cooling time at 544
                    // unchanged.
                    message.Add("设置" + function_type + busTcpClient.Write("545", overCurrent_Data).Message);
                    break;
                default:
                    // An unrecognized name writes the overload layout to 545, and the entry then
                    // holds only the library's message text, without the 设置 prefix.
                    ushort[] writeData = { action_Value, alarm_Value, (ushort)(action_Time / 0.5), action_Mode };
                    message.Add( busTcpClient.Write("545", writeData).Message);
                    break;
            }
            return message;
        }
        #endregion

        #region 设置单项保护参数(动作值、报警值、动作时间、处理方式)
        /// <summary>
        /// 设置单项保护参数
        /// </summary>
        /// <param name="protect_type"></param>
        /// <param name="function_type"></param>
        /// <param name="write_data"></param>
        /// <param name="busTcpClient"></param>
        public List<string> SettingSingleProtectParameter(string protect_type, string function_type, string write_data, ModbusTcpNet busTcpClient)
        {
            // Writes one register of a protection block: protect_type selects the block and
            // function_type the field. In most blocks the action value is at the block start, then
            // alarm +1, time +2, handling code +3. When nothing matches, address stays empty and
            // data 0, and the write below is still issued.
            List<string> message = new List<string>();
            ushort data = 0;
            string address = string.Empty;
            switch (protect_type)
            {
                case "欠压保护":
                    switch (function_type)
                    {
                        case "动作值":
                            address = "549";
                            // Convert.ToUInt16 throws FormatException for non-numeric text and
                            // OverflowException outside 0–65535. Nothing in this method catches
                            // either exception.
                            data = Convert.ToUInt16(write_data);
                            break;
                        case "报警值":
                            data = Convert.ToUInt16(write_data);
                            address = "550";
                            break;
                        case "脱扣时间":
                            // The trip time is rounded to 20 ms steps, as in
                            // SettingProtectParameter: 1.5 gives 75.
                            data = (ushort)Math.Round(float.Parse(write_data) / 0.02);
                            address = "551";
                            break;
                        case "处理方式":
                            address = "552";
                            switch (write_data)
                            {
                                case "不处理":
                                    data = (ushort)0x0000;
                                    break;
                                case "报警":
                                    data = (ushort)0x0001;
                                    break;
                                case "脱扣":
                                    data = (ushort)0x0002;
                                    break;
                                case "报警+脱扣":
                                    data = (ushort)0x0003;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "温度保护":
                    switch (function_type)
                    {
                        case "动作值":
                            // The UInt16 result times 10 is an int, and the ushort cast wraps
                            // above 6553, so 6554 is written as 4.
                            data = (ushort)(Convert.ToUInt16(write_data) * 10);
                            address = "561";
                            break;
                        case "报警值":
                            data = (ushort)(Convert.ToUInt16(write_data) * 10);
                            address = "562";
                            break;
                        case "脱扣时间":
                            // Half-second steps, truncated by the cast: 2.3 gives 4.6, written as
                            // 4.
                            data = (ushort)(float.Parse(write_data) / 0.5);
                            address = "563";
                            break;
                        case "处理方式":
                            address = "564";
                            switch (write_data)
                            {
                                case "不处理":
                                    data = (ushort)0x0000;
                                    break;
                                case "报警":
                                    data = (ushort)0x0001;
                                    break;
                                case "脱扣":
                                    data = (ushort)0x0002;
                                    break;
                                case "报警+脱扣":
                                    data = (ushort)0x0003;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "漏电保护":
                    switch (function_type)
                    {
                        case "动作值":
                            address = "0x022E";
                            break;
                        case "报警值":
                            // The alarm value goes to 558, the register SettingProtectParameter
                            // also uses for it.
                            data = Convert.ToUInt16(write_data);
                            address = "558";
                            break;
                        case "脱扣时间":
                            // The trip time goes to 559 as rounded 20 ms steps, e.g. 0.1 s gives
                            // 5.
                            data = (ushort)Math.Round(float.Parse(write_data) / 0.02);
                            address = "559";
                            break;
                        case "处理方式":
                            address = "0x0230";
                            switch (write_data)
                            {
                                case "不处理":
                                    data = (ushort)0x0000;
                                    break;
                                case "报警":
                                    data = (ushort)0x0001;
                                    break;
                                case "脱扣":
                                    data = (ushort)0x0002;
                                    break;
                                case "报警+脱扣":
                                    data = (ushort)0x0003;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "端子温度保护":
                    switch (function_type)
                    {
                        case "动作值":
                            data = Convert.ToUInt16(write_data);
                            address = "567";
                            break;
                        case "报警值":
                            data = Convert.ToUInt16(write_data);
                            address = "568";
                            break;
                        case "脱扣时间":
                            address = "569";
                            data = (ushort)(float.Parse(write_data) / 0.5);
                            break;
                        case "处理方式":
                            address = "570";
                            switch (write_data)
                            {
                                case "不处理":
                                    data = (ushort)0x0000;
                                    break;
                                case "报警":
                                    data = (ushort)0x0001;
                                    break;
                                case "脱扣":
                                    data = (ushort)0x0002;
                                    break;
                                case "报警+脱扣":
                                    data = (ushort)0x0003;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "缺相保护":
                    switch (function_type)
                    {
                        case "动作值":
                            address = "577";
                            data = Convert.ToUInt16(write_data);
                            break;
                        case "报警值":
                            data = Convert.ToUInt16(write_data);
                            address = "578";
                            break;
                        case "脱扣时间":
                            address = "579";
                            data = (ushort)(float.Parse(write_data) / 0.5);
                            break;
                        case "处理方式":
                            address = "580";
                            switch (write_data)
                            {
                                case "不处理":
                                    data = (ushort)0x0000;
                                    break;
                                case "报警":
                                    data = (ushort)0x0001;
                                    break;
                                case "脱扣":
                                    data = (ushort)0x0002;
                                    break;
                                case "报警+脱扣":
                                    data = (ushort)0x0003;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "过压保护":
                    switch (function_type)
                    {
                        case "动作值":
                            address = "553";
                            data = Convert.ToUInt16(write_data);
                            break;
                        case "报警值":
                            data = Convert.ToUInt16(write_data);
                            address = "554";
                            break;
                        case "脱扣时间":
                            data = (ushort)Math.Round(float.Parse(write_data) / 0.02);
                            address = "555";
                            break;
                        case "处理方式":
                            address = "556";
                            switch (write_data)
                            {
                                case "不处理":
                                    data = (ushort)0x0000;
                                    break;
                                case "报警":
                                    data = (ushort)0x0001;
                                    break;
                                case "脱扣":
                                    data = (ushort)0x0002;
                                    break;
                                case "报警+脱扣":
                                    data = (ushort)0x0003;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "过载保护":
                    switch (function_type)
                    {
                        case "动作值":
                            address = "545";
                            data = Convert.ToUInt16(write_data);
                            break;
                        case "报警值":
                            address = "546";
                            data = Convert.ToUInt16(write_data);
                            break;
                        case "脱扣时间":
                            data = (ushort)(float.Parse(write_data) / 0.5);
                            address = "547";
                            break;
                        case "处理方式":
                            address = "548";
                            switch (write_data)
                            {
                                case "不处理":
                                    data = (ushort)0x0000;
                                    break;
                                case "报警":
                                    data = (ushort)0x0001;
                                    break;
                                case "脱扣":
                                    data = (ushort)0x0002;
                                    break;
                                case "报警+脱扣":
                                    data = (ushort)0x0003;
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
            // One request per call. The entry echoes both names and the library's message text, so
            // the caller can tell which field the result belongs to.
            message.Add("写入:" + protect_type + ":" + function_type + ":" + busTcpClient.Write(address, data).Message);
            return message;
        }
        #endregion

        #region 设置瞬时保护参数(动作值)
        /// <summary>
        /// 设置瞬时保护参数
        /// </summary>
        /// <param name="action_Value"></param>
        /// <param name="busTcpClient"></param>
        /// <returns></returns>
        public List<string> SettingInstantaneousProtectParameter(ushort action_Value, ModbusTcpNet busTcpClient)
        {
            // Only the action value is written, at 565 as percent of rated current; the handling
            // code at 566 is left as it is. Success requires the message to equal 成功 exactly.
            List<string> message = new List<string>();
            if (busTcpClient.Write("565", action_Value).Message == "成功")
            {
                message.Add("success");
            }
            else
            {
                message.Add("fail");
            }
            return message;
        }
        #endregion

        #region 读通讯参数
        public List<string> ReadComParameter(ModbusTcpNet busTcpClient)
        {
            // The same reading and decoding steps as 读通讯参数 in ReadData, but only the address and
            // the device type are reported.
            OperateResult<byte[]> read = new OperateResult<byte[]>();
            List<string> message = new List<string>();
            // The same block as 读通讯参数: holding registers 518–523.
            read = busTcpClient.Read("x=3;518", 6);
            try
            {
                // With no else branch, a failed read returns an empty list.
                if (read.Message == "成功")
                {
                    var m = read.Content;

                    string hexString = "";
                    foreach (var item in m)
                    {
                        hexString += item.ToString("X2") + " ";
                    }
                    // The hex dump is added without the success: prefix used in the other read
                    // methods. Entry 0 is the raw hex, entry 1 the address and entry 2 the type.
                    message.Add(hexString);
                    byte[] bytes_addr = { m[1], m[0] };
                    message.Add((BitConverter.ToUInt16(bytes_addr, 0)).ToString());
                    byte[] bytes_check = { m[3], m[2] };
                    byte[] bytes_baud = { m[5], m[4] };
                    byte[] bytes_stopcheck = { m[7], m[6] };
                    byte[] bytes_rated = { m[9], m[8] };
                    byte[] bytes_type = { m[11], m[10] };

                    // The type code at 523 is decoded with the three 3P codes. Other values,
                    // including 16 written for 4P, show 设备类型读取错误.
                    if ((BitConverter.ToUInt16(bytes_type, 0)) == 4)
                    {
                        message.Add("3P");
                    }
                    else if ((BitConverter.ToUInt16(bytes_type, 0)) == 5)
                    {
                        message.Add("3PN");
                    }
                    else if ((BitConverter.ToUInt16(bytes_type, 0)) == 6)
                    {
                        message.Add("3PNL");
                    }
                    else
                    {
                        message.Add("设备类型读取错误");
                    }
                }
            }
            catch (Exception error)
            {
                message.Add("接收数据出错，请重试！");
                message.Add(error.Message);
            }
            return message;
        }
        #endregion

        #region 设置设备类型
        public List<string> SettingComParameter(string deviceType, ModbusTcpNet busTcpClient)
        {
            // The device-type text maps to the code written to holding register 523: 4, 5, 6 or
            // 16. Any unrecognized text writes 4, i.e. 3P.
            List<string> message = new List<string>();
            ushort data;
            switch (deviceType)
            {
                case "3P":
                    data = (ushort)4;
                    break;
                case "3PN":
                    data = (ushort)5;
                    break;
                case "3PNL":
                    data = (ushort)6;
                    break;
                case "4P":
                    data = (ushort)16;
                    break;
                default:
                    data = (ushort)4;
                    break;
            }
            // ReadComParameter and 读通讯参数 read this register back at bytes 10 and 11 of their
            // block.
            message.Add(busTcpClient.Write("523", data).Message);
            return message;
        }
        #endregion

        #region 设置时间
        /// <summary>
        /// 设置时间
        /// </summary>
        /// <param name="function_type"></param>
        /// <param name="Hour"></param>
        /// <param name="Minute"></param>
        /// <param name="busTcpClient"></param>
        public List<string> SetTime(string function_type, ushort Year, ushort Month, ushort Day, ushort Hour, ushort Minute, ushort Second, ModbusTcpNet busTcpClient)
        {
            // Packs six date-time fields into three BCD registers, written to 512 (device clock)
            // or 600 (factory time), the blocks ReadData prints with X2.
            List<string> message = new List<string>();
            string sH, sD;
            string mH, mD;
            string hH, hD;
            string dH, dD;
            string MH, MD;
            string YH, YD;

            int s;
            // Each field is split into two decimal digits, and each pair is then read as hex,
            // turning 45 into 0x45. Every field must be 0–99, so Year is the two-digit year.
            s = Second / 10; sH = s.ToString();
            s = Second % 10; sD = s.ToString();
            s = Minute / 10; mH = s.ToString();
            s = Minute % 10; mD = s.ToString();
            // Seconds go to the high byte and minutes to the low byte: 45 s and 30 min give
            // "4530", i.e. 0x4530, sent as bytes 45 30. ReadData shows m[0] as seconds and m[1] as
            // minutes.
            ushort SecondMinute = HexToUshort(sH + sD + mH + mD);

            s = Hour / 10; hH = s.ToString();
            s = Hour % 10; hD = s.ToString();
            s = Day / 10; dH = s.ToString();
            s = Day % 10; dD = s.ToString();
            // The second register puts the hour in the high byte and the day in the low byte: 8 h
            // on day 17 gives 0x0817.
            ushort HourDay = HexToUshort(hH + hD + dH + dD);

            s = Month / 10; MH = s.ToString();
            s = Month % 10; MD = s.ToString();
            s = Year / 10; YH = s.ToString();
            s = Year % 10; YD = s.ToString();
            // The third register puts the month in the high byte and the year in the low byte, so
            // ReadData shows the year from m[5] and the month from m[4].
            ushort MonthYear = HexToUshort(MH + MD + YH + YD);

            ushort[] writeData = { SecondMinute, HourDay, MonthYear };
            // The 写 and 同步 names write identical data to the same address. An unknown name writes
            // to 512, the device clock.
            switch (function_type)
            {
                case "写装置时间":
                    message.Add(function_type + busTcpClient.Write("512", writeData).Message);
                    break;
                case "同步装置时间":
                    message.Add(function_type + busTcpClient.Write("512", writeData).Message);
                    break;
                case "写出厂时间":
                    message.Add(function_type + busTcpClient.Write("600", writeData).Message);
                    break;
                case "同步出厂时间":
                    message.Add(function_type + busTcpClient.Write("600", writeData).Message);
                    break;
                default:
                    message.Add(function_type + busTcpClient.Write("512", writeData).Message);
                    break;
            }
            return message;
        }
        #endregion

        #region 串口参数设置--地址、波特率、校验位、停止位
        /// <summary>
        /// 设置地址、波特率、校验位、停止位
        /// </summary>
        /// <param name="fun"></param>
        /// <param name="data"></param>
        /// <param name="busTcpClient"></param>
        public List<string> SetSerialpara(string fun, string data, ModbusTcpNet busTcpClient)
        {
            // Each case writes one holding register, 518, 520 or 521, and the list holds a single
            // success or fail entry.
            List<string> s = new List<string>();
            string read_message = string.Empty;
            switch (fun)
            {
                case "写设备地址":
                    // ushort.Parse throws FormatException for non-numeric text and
                    // OverflowException outside 0–65535; nothing here catches them.
                    ushort mod_addr = ushort.Parse(data);
                    read_message = busTcpClient.Write("518", mod_addr).Message;
                    break;
                case "写波特率":
                    // The baud code is written raw to 520. ReadData keeps only its low two bits,
                    // so 1 reads back as 9600.
                    ushort mod_baud = ushort.Parse(data);
                    read_message = busTcpClient.Write("520", mod_baud).Message;
                    break;
                case "写停止校验方式":
                    ushort stop_bit;
                    // data must look like "2位+偶校验". A missing '+' makes Split(...)[1] throw
                    // IndexOutOfRangeException, which this method does not catch.
                    switch (data.Split('+')[0])
                    {
                        case "1位": stop_bit = 0x0000; break;
                        case "2位": stop_bit = 0x0001; break;
                        default: stop_bit = 0x0000; break;
                    }
                    ushort check_bit;
                    switch (data.Split('+')[1])
                    {
                        // Parity adds 2 (odd) or 4 (even) on top of the stop bit: 2位+偶校验 gives 1 +
                        // 4 = 5, which ReadData decodes back to 2位 and 偶校验.
                        case "无校验": check_bit = stop_bit; break;
                        case "奇校验": check_bit = (ushort)(stop_bit + 0x0002); break;
                        case "偶校验": check_bit = (ushort)(stop_bit + 0x0004); break;
                        default: check_bit = stop_bit; break;
                    }
                    read_message = busTcpClient.Write("521", check_bit).Message;
                    break;
                default:
                    break;
            }
            // Exact equality with 成功 decides the single result entry.
            if (read_message == "成功")
            {
                s.Add("success");
            }
            else
            {
                s.Add("fail");
            }
            return s;
        }
        #endregion


        /// <summary>
        /// Hex转ushort
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        private ushort HexToUshort(string hexString)
        {
            // Splits the text into consecutive two-hex-digit pairs and parses each as a byte, so
            // "4530" gives {45, 30}. A trailing single digit is not matched.
            MatchCollection match = Regex.Matches(hexString, @"[0-9A-Fa-f]{2}");
            byte[] result = new byte[match.Count];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = byte.Parse(match[i].Value, System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            // Reversing and reading the first two bytes little-endian turns {45, 30} into 0x4530.
            // With fewer than two pairs BitConverter throws; with more than two, only the last two
            // pairs count after the reverse.
            return BitConverter.ToUInt16(result.Reverse().ToArray(), 0);
        }

        private byte[] ULongToByte(string s)
        {
            // Parses the text as unsigned 32-bit after removing spaces; negative text throws
            // OverflowException. GetBytes returns the machine's byte order, little-endian on
            // common platforms, which is why SettingSystemParameter reverses the result.
            s = s.Replace(" ", "");   //去除字符串中的空格
            return BitConverter.GetBytes(Convert.ToUInt32(s));
        }

        private ushort[] IntToByte(string s)
        {
            s = s.Replace(" ", "");   //去除字符串中的空格
            ushort temp = Convert.ToUInt16(s);
            ushort[] result = new ushort[2] { BitConverter.GetBytes(temp)[0], BitConverter.GetBytes(temp)[1] };
            return result;
        }
    }
}
