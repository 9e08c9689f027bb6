/*
 * Talks Modbus RTU over a SerialPort to a circuit-breaker module at the given address. Each public
 * method turns a Chinese label string into a register address, a register count or a value to
 * write, builds the request frame, appends a CRC-16, writes it, waits for the reply and turns the
 * reply bytes into a List<string>. Requests given as hex text go through ComTx, which uses
 * StrToHexByte and CRC16; some setters build the byte array themselves and write it directly.
 * Waits poll BytesToRead through Dellay, which pumps Windows Forms messages, and register values
 * are taken big-endian from reply byte 3 onward, after the address, function code and byte count.
 * Most methods clear both port buffers first, so each call is one request and one reply, and the
 * code relies on only one exchange being open on a port at a time.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO.Ports;
using System.Windows.Forms;
using HslCommunication.ModBus;
using System.Linq;
using System.Globalization;
using System.Runtime.Remoting.Messaging;

namespace CommunicateDLL
{
    /// <summary>
    /// Has no fields, so every method works only through the SerialPort and moduleAddress it is
    /// given. moduleAddress is hex text for the device address, usually two digits such as "01". It
    /// is pasted into request text or parsed with base 16, and several methods compare it against
    /// reply text printed in upper case.
    /// </summary>
    public class Class_3PN
    {
        //基础功能设置：合闸，分闸，漏电自检，还原出厂默认值，清除电量
        public void SmartCircuitBreakerControl(string function_type, SerialPort com, string moduleAddress)
        {
            // Sends one Modbus write-single-register request (function 06) to register 0250, with
            // a command word chosen by function_type, and returns without reading a reply. The
            // bool from ComTx is ignored and an unknown function_type sends nothing. Clearing both
            // buffers first drops leftovers from earlier exchanges. The device's reply stays in
            // the input buffer until the next method clears it.
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            // Each case differs only in the 16-bit value written to 0250, given as two hex bytes.
            // The frame is the address, 06, 02 50, the value, then the two CRC bytes that ComTx
            // appends, eight bytes in all.
            switch (function_type)
            {
                case "合闸":
                    // 合闸 writes 0x0001. 分闸 writes 0x0004 and 强制分闸 writes 0x0003, so the three
                    // switching commands are distinguished only by the low byte.
                    ComTx(moduleAddress + " 06 02 50 00 01", com);//合闸
                    break;
                case "分闸":
                    ComTx(moduleAddress + " 06 02 50 00 04", com);//分闸
                    break;
                case "强制分闸":
                    // The trailing space is removed by StrToHexByte together with the other
                    // spaces, so this frame has the same six-byte layout as the other cases.
                    ComTx(moduleAddress + " 06 02 50 00 03 ", com);//强制分闸
                    break;
                case "零点校正":
                    // Each calibration command from here down to 温度校准 sets a single bit of the
                    // value: 0x0010, 0x0020, 0x0040, 0x0080, 0x0100, 0x0200, 0x0400 and 0x0800 in
                    // turn.
                    ComTx(moduleAddress + " 06 02 50 00 10", com);//零点校正
                    break;
                case "电量校正":
                    ComTx(moduleAddress + " 06 02 50 00 20", com);//电量校正
                    break;
                case "功率增益校正":
                    ComTx(moduleAddress + " 06 02 50 00 40", com);//功率增益校正
                    break;
                case "相位校正":
                    ComTx(moduleAddress + " 06 02 50 00 80", com);//相位校正
                    break;
                case "电压有效值校正":
                    ComTx(moduleAddress + " 06 02 50 01 00", com);//电压有效值校正
                    break;
                case "电流有效值校正":
                    ComTx(moduleAddress + " 06 02 50 02 00", com);//电流有效值校正
                    break;
                case "漏电校准":
                    ComTx(moduleAddress + " 06 02 50 04 00", com);//漏电校准
                    break;
                case "温度校准":
                    ComTx(moduleAddress + " 06 02 50 08 00", com);//温度校准
                    break;
                case "故障记录清除":
                    // The two record-clearing commands continue the single-bit pattern with 0x1000
                    // and 0x2000. The records they clear are the ones ReadFaultRecord and
                    // ReadAlarmRecord read.
                    ComTx(moduleAddress + " 06 02 50 10 00", com);//故障记录清除
                    break;
                case "报警记录清除":
                    ComTx(moduleAddress + " 06 02 50 20 00", com);//报警记录清除
                    break;
                case "漏电自检":
                    // 漏电自检 writes 0x0011, which combines the bit used by 零点校正 with the low bit
                    // used by 合闸. It is not a single bit like the calibration values.
                    ComTx(moduleAddress + " 06 02 50 00 11", com);//漏电自检
                    break;
                case "还原出厂默认值":
                    ComTx(moduleAddress + " 06 02 50 80 00", com);//还原出厂默认值
                    break;
                case "清除电量":
                    // Lower-case hex digits such as "ff f0" are accepted because Convert.ToByte
                    // with base 16 reads either case.
                    ComTx(moduleAddress + " 06 02 50 ff f0", com);//清除电量
                    break;
            }
        }

        //基础功能读取
        public List<string> ReadData(string function_type, SerialPort com, string moduleAddress)
        {
            // Sends one read request chosen by function_type, waits for a reply of the expected
            // size, checks its CRC and function code, then decodes the data bytes into text.
            // result[0] becomes "success:" or "fail:" followed by the reply in hex. The decoded
            // entries follow it even when the status is fail. An unknown function_type returns
            // ["无效指令", "发送失败"] and does nothing with the port beyond clearing its buffers.
            bool success = false;
            // Keeps a copy of the request text so that its last two hex digits, the low byte of
            // the register count, can set the expected reply length after the send.
            string _command = string.Empty;
            List<string> result = new List<string>();
            // Both buffers are cleared before sending, so the bytes counted after the send belong
            // to this request only, provided no other call writes to the port in between.
            com.DiscardOutBuffer(); //清空输出缓冲区
            com.DiscardInBuffer();  //清空输入缓冲区
            // Cases with function 03 read holding registers and cases with 04 read input
            // registers. Each text is the address, the function code, a two-byte start register
            // and a two-byte register count. success only records that ComTx could build and write
            // the frame, not that the device answered.
            switch (function_type)
            {
                case "读通讯参数":
                    // 读通讯参数 reads four holding registers from 0206. The decoder uses 0206, 0208
                    // and 0209; ReadComParameter reads six registers from the same start.
                    success = ComTx(moduleAddress + " 03 02 06 00 04", com);//读通讯参数
                    _command = moduleAddress + " 03 02 06 00 04";
                    break;
                case "读装置地址":
                    // This case sends to address 00 whatever moduleAddress holds, and reads the
                    // single register 0206, the register that SetModuleAddress and 写地址 write.
                    success = ComTx("00 03 02 06 00 01", com);//读装置地址
                    _command = "00 03 02 06 00 01";
                    break;
                case "读瞬时保护参数":
                    // Reads 0235 and 0236. 0235 is the action value that
                    // SettingInstantaneousProtectParameter writes and 0236 is the processing mode.
                    success = ComTx(moduleAddress + " 03 02 35 00 02", com);//读瞬时保护参数
                    _command = moduleAddress + " 03 02 35 00 02";
                    break;
                case "读瞬时脱扣次数":
                    // The trip and alarm counters are single input registers in the 0080 to 008A
                    // block, which 读所有统计参数 reads in one request.
                    success = ComTx(moduleAddress + " 04 00 82 00 01", com);//读瞬时脱扣次数
                    _command = moduleAddress + " 04 00 82 00 01";
                    break;
                case "读A相掉电电量":
                    // The four power-down energy cases read two registers each, at 0260, 0262,
                    // 0264 and 0266, but the decoder below uses only the first register of each
                    // pair.
                    success = ComTx(moduleAddress + " 03 02 60 00 02", com);//读A相掉电电量
                    _command = moduleAddress + " 03 02 60 00 02";
                    break;
                case "读B相掉电电量":
                    success = ComTx(moduleAddress + " 03 02 62 00 02", com);//读B相掉电电量
                    _command = moduleAddress + " 03 02 62 00 02";
                    break;
                case "读C相掉电电量":
                    success = ComTx(moduleAddress + " 03 02 64 00 02", com);//读C相掉电电量
                    _command = moduleAddress + " 03 02 64 00 02";
                    break;
                case "读T相掉电电量":
                    success = ComTx(moduleAddress + " 03 02 66 00 02", com);//读T相掉电电量
                    _command = moduleAddress + " 03 02 66 00 02";
                    break;
                case "读过载保护参数":
                    // Five registers from 0220. The decoder maps them to cooling time, action
                    // value, alarm value, time coefficient and processing mode. 0221 to 0224 are
                    // the registers that the 过载保护 setters write.
                    success = ComTx(moduleAddress + " 03 02 20 00 05", com);//读过载保护参数
                    _command = moduleAddress + " 03 02 20 00 05";
                    break;
                case "读过载脱扣次数":
                    success = ComTx(moduleAddress + " 04 00 81 00 01", com);//读过载脱扣次数
                    _command = moduleAddress + " 04 00 81 00 01";
                    break;
                case "读过压保护参数":
                    // Over- and undervoltage parameters are four-register blocks at 0229 and 0225,
                    // in the order action, alarm, trip time, mode. The setters write the same
                    // order.
                    success = ComTx(moduleAddress + " 03 02 29 00 04", com);//读过压保护参数
                    _command = moduleAddress + " 03 02 29 00 04";
                    break;
                case "读过压脱扣次数":
                    success = ComTx(moduleAddress + " 04 00 85 00 01", com);//读过压脱扣次数
                    _command = moduleAddress + " 04 00 85 00 01";
                    break;
                case "读欠压保护参数":
                    success = ComTx(moduleAddress + " 03 02 25 00 04", com);//读欠压保护参数
                    _command = moduleAddress + " 03 02 25 00 04";
                    break;
                case "读欠压脱扣次数":
                    success = ComTx(moduleAddress + " 04 00 84 00 01", com);//读欠压脱扣次数
                    _command = moduleAddress + " 04 00 84 00 01";
                    break;
                case "读漏电保护参数":
                    // Reads 022D to 0230. The 漏电保护 block setter writes only 022E to 0230, and the
                    // single-register setter writes 022E and 0230.
                    success = ComTx(moduleAddress + " 03 02 2d 00 04", com);//读漏电保护参数
                    _command = moduleAddress + " 03 02 2d 00 04";
                    break;
                case "读漏电脱扣次数":
                    success = ComTx(moduleAddress + " 04 00 83 00 01", com);//读漏电脱扣次数
                    _command = moduleAddress + " 04 00 83 00 01";
                    break;
                case "读额定漏电电流":
                    // Register 0204 holds the rated leakage current in tenths.
                    // SettingSystemParameter's 额定漏电电流 case writes it after multiplying by 10.
                    success = ComTx(moduleAddress + " 03 02 04 00 01", com);//读额定漏电电流
                    _command = moduleAddress + " 03 02 04 00 01";
                    break;
                case "读漏电电流系数":
                    success = ComTx(moduleAddress + " 03 02 56 00 01", com);//读漏电电流系数
                    _command = moduleAddress + " 03 02 56 00 01";
                    break;
                case "读漏电电流":
                    // Input register 0038 is also covered by 读所有电参数, which returns the same tenths
                    // value at reply indexes 83 and 84.
                    success = ComTx(moduleAddress + " 04 00 38 00 01", com);//读漏电电流
                    _command = moduleAddress + " 04 00 38 00 01";
                    break;
                case "读温度保护参数":
                    // The temperature (0231), terminal temperature (0237), over-power (023D) and
                    // phase-loss (0241) blocks are each four registers long, in the action, alarm,
                    // time, mode order.
                    success = ComTx(moduleAddress + " 03 02 31 00 04", com);//读温度保护参数
                    _command = moduleAddress + " 03 02 31 00 04";
                    break;
                case "读温度脱扣次数":
                    success = ComTx(moduleAddress + " 04 00 86 00 01", com);//读温度脱扣次数
                    _command = moduleAddress + " 04 00 86 00 01";
                    break;
                case "读过功率保护参数":
                    success = ComTx(moduleAddress + " 03 02 3D 00 04", com);//读过功率保护参数
                    _command = moduleAddress + " 03 02 3D 00 04";
                    break;
                case "读端子温度保护参数":
                    success = ComTx(moduleAddress + " 03 02 37 00 04", com);//读端子温度保护参数
                    _command = moduleAddress + " 03 02 37 00 04";
                    break;
                case "读缺相保护参数":
                    success = ComTx(moduleAddress + " 03 02 41 00 04", com);//读缺相保护参数
                    _command = moduleAddress + " 03 02 41 00 04";
                    break;
                case "读壳架电流":
                    // Register 026D is written by SettingSystemParameter's 壳架电流 case, and 026E
                    // below by SetTemperatureparmeter's 写新旧标志位.
                    success = ComTx(moduleAddress + " 03 02 6D 00 01", com);//读壳架电流
                    _command = moduleAddress + " 03 02 6D 00 01";
                    break;
                case "读新旧标志位":
                    success = ComTx(moduleAddress + " 03 02 6E 00 01", com);//读新旧标志位
                    _command = moduleAddress + " 03 02 6E 00 01";
                    break;
                case "读剩余电量":
                    // Two registers from 024D, a setting and a processing mode. They are the pair
                    // that SettingProtectParameter's 剩余电量 case writes.
                    success = ComTx(moduleAddress + " 03 02 4D 00 02", com);//读剩余电量
                    _command = moduleAddress + " 03 02 4D 00 02";
                    break;
                case "读预脱扣标志":
                    // The pre-trip, trip and second trip-flag words are single input registers
                    // (0002, 0003, 000F). Each is decoded bit by bit below.
                    success = ComTx(moduleAddress + " 04 00 02 00 01", com);//读预脱扣标志
                    _command = moduleAddress + " 04 00 02 00 01";
                    break;
                case "读脱扣标志":
                    success = ComTx(moduleAddress + " 04 00 03 00 01", com);//读脱扣标志
                    _command = moduleAddress + " 04 00 03 00 01";
                    break;
                case "读脱扣标志2":
                    success = ComTx(moduleAddress + " 04 00 0F 00 01", com);//读脱扣标志2
                    _command = moduleAddress + " 04 00 0F 00 01";
                    break;
                case "总报警次数":
                    success = ComTx(moduleAddress + " 04 00 89 00 01", com);//总报警次数
                    _command = moduleAddress + " 04 00 89 00 01";
                    break;
                case "读报警状态":
                    // Alarm state is input register 0001 and protection status is 0000; both are
                    // decoded bit by bit.
                    success = ComTx(moduleAddress + " 04 00 01 00 01", com);//读报警状态
                    _command = moduleAddress + " 04 00 01 00 01";
                    break;
                case "读保护状态":
                    success = ComTx(moduleAddress + " 04 00 00 00 01", com);//读保护状态
                    _command = moduleAddress + " 04 00 00 00 01";
                    break;
                case "读开关状态":
                    success = ComTx(moduleAddress + " 04 00 3B 00 01", com);//读开关状态
                    _command = moduleAddress + " 04 00 3B 00 01";
                    break;
                case "读故障类型2":
                    success = ComTx(moduleAddress + " 04 00 3A 00 01", com);//读故障类型2
                    _command = moduleAddress + " 04 00 3A 00 01";
                    break;
                case "读手自动信息":
                    success = ComTx(moduleAddress + " 04 00 05 00 01", com);//读手自动信息
                    _command = moduleAddress + " 04 00 05 00 01";
                    break;
                case "读剩余电能":
                    // 读剩余电能 reads holding register 0255 but has no branch in the decoding switch
                    // below, so its list ends with 无对应指令 after the status line.
                    success = ComTx(moduleAddress + " 03 02 55 00 01", com);//读剩余电能
                    _command = moduleAddress + " 03 02 55 00 01";
                    break;
                case "剩余电能":
                    // Input registers 004B and 004C hold one unsigned 32-bit value in thousandths.
                    // SettingSystemParameter's 剩余电能 case writes this pair with function 10.
                    success = ComTx(moduleAddress + " 04 00 4B 00 02", com);//剩余电能
                    _command = moduleAddress + " 04 00 4B 00 02";
                    break;
                case "读电量":
                    // Energy, voltage and current are eight-register blocks at 002C, 0018 and
                    // 0020. Each yields four unsigned 32-bit values.
                    success = ComTx(moduleAddress + " 04 00 2C 00 08", com);//读电量
                    _command = moduleAddress + " 04 00 2C 00 08";
                    break;
                case "读额定电压":
                    success = ComTx(moduleAddress + " 03 02 05 00 01", com);//读额定电压
                    _command = moduleAddress + " 03 02 05 00 01";
                    break;
                case "读额定电流":
                    success = ComTx(moduleAddress + " 04 00 0E 00 01", com);//读额定电流
                    _command = moduleAddress + " 04 00 0E 00 01";
                    break;
                case "读分合闸次数":
                    success = ComTx(moduleAddress + " 04 00 06 00 01", com);//读分合闸次数
                    _command = moduleAddress + " 04 00 06 00 01";
                    break;
                case "读分合闸总次数":
                    success = ComTx(moduleAddress + " 04 00 8a 00 01", com);//读分合闸总次数
                    _command = moduleAddress + " 04 00 8a 00 01";
                    break;
                case "读电流":
                    success = ComTx(moduleAddress + " 04 00 20 00 08", com);//读电流
                    _command = moduleAddress + " 04 00 20 00 08";
                    break;
                case "读N相电流":
                    success = ComTx(moduleAddress + " 04 00 40 00 02", com);//读N相电流
                    _command = moduleAddress + " 04 00 40 00 02";
                    break;
                case "读总脱扣次数":
                    success = ComTx(moduleAddress + " 04 00 80 00 01", com);//读总脱扣次数
                    _command = moduleAddress + " 04 00 80 00 01";
                    break;
                case "读整定电流":
                    success = ComTx(moduleAddress + " 03 02 03 00 01", com);//读整定电流
                    _command = moduleAddress + " 03 02 03 00 01";
                    break;
                case "读电压":
                    success = ComTx(moduleAddress + " 04 00 18 00 08", com);//读电压
                    _command = moduleAddress + " 04 00 18 00 08";
                    break;
                case "读所有电参数":
                    // Reads 0x36 = 54 input registers, 0010 to 0045. They cover the blocks that
                    // the power, voltage, current, power-factor, energy, frequency, leakage,
                    // temperature, switch, N-current and terminal-temperature cases read one by
                    // one. A complete reply is 54 × 2 + 5 = 113 bytes.
                    success = ComTx(moduleAddress + " 04 00 10 00 36", com);//读所有电参数
                    _command = moduleAddress + " 04 00 10 00 36";
                    break;
                case "读功率":
                    success = ComTx(moduleAddress + " 04 00 10 00 08", com);//读功率
                    _command = moduleAddress + " 04 00 10 00 08";
                    break;
                case "读频率":
                    success = ComTx(moduleAddress + " 04 00 34 00 01", com);//读频率
                    _command = moduleAddress + " 04 00 34 00 01";
                    break;
                case "读功率因数":
                    success = ComTx(moduleAddress + " 04 00 28 00 04", com);//读功率因数
                    _command = moduleAddress + " 04 00 28 00 04";
                    break;
                case "读地址":
                    // 读地址 requests eight registers from 0206, but only the first is decoded, as an
                    // unsigned value.
                    success = ComTx(moduleAddress + " 03 02 06 00 08", com);//读地址
                    _command = moduleAddress + " 03 02 06 00 08";
                    break;
                case "读温度":
                    success = ComTx(moduleAddress + " 04 00 39 00 01", com);//读温度
                    _command = moduleAddress + " 04 00 39 00 01";
                    break;
                case "读设备类型":
                    // Device type is input register 0004. This is the only case that waits a fixed
                    // time instead of polling for the expected length.
                    success = ComTx(moduleAddress + " 04 00 04 00 01", com);//读设备类型
                    _command = moduleAddress + " 04 00 04 00 01";
                    break;
                case "读设备ID":
                    // Input registers 003C to 003F, eight bytes, are printed as one hex ID below.
                    success = ComTx(moduleAddress + " 04 00 3C 00 04", com);//读设备ID
                    _command = moduleAddress + "04 00 3C 00 04";
                    break;
                case "读软件版本号":
                    success = ComTx(moduleAddress + " 03 02 51 00 01", com);//读软件版本号
                    _command = moduleAddress + " 03 02 51 00 01";
                    break;
                case "读电压系数":
                    success = ComTx(moduleAddress + " 03 02 54 00 01", com);//读电压系数
                    _command = moduleAddress + " 03 02 54 00 01";
                    break;
                case "读电流系数":
                    success = ComTx(moduleAddress + " 03 02 55 00 01", com);//读电流系数
                    _command = moduleAddress + " 03 02 55 00 01";
                    break;
                case "读功率系数":
                    success = ComTx(moduleAddress + " 03 02 53 00 01", com);//读功率系数
                    _command = moduleAddress + " 03 02 53 00 01";
                    break;
                case "读温度系数":
                    success = ComTx(moduleAddress + " 03 02 57 00 01", com);//读温度系数
                    _command = moduleAddress + " 03 02 57 00 01";
                    break;
                case "读电表常数":
                    success = ComTx(moduleAddress + " 03 02 5E 00 01", com);//读电表常数
                    _command = moduleAddress + " 03 02 5E 00 01";
                    break;
                case "自动重合闸":
                    // The label 自动重合闸 reads register 023C, which SettingSystemParameter's case of
                    // the same name writes.
                    success = ComTx(moduleAddress + " 03 02 3C 00 01", com);//读自动重合闸
                    _command = moduleAddress + " 03 02 3C 00 01";
                    break;
                case "读定时功能1":
                    // Three registers from 0245, and from 0248 for 定时功能2. These are the blocks
                    // SettingProtectParameter writes for 定时功能1 and 定时功能2.
                    success = ComTx(moduleAddress + " 03 02 45 00 03", com);
                    _command = moduleAddress + " 03 02 45 00 03";
                    break;
                case "读定时功能2":
                    success = ComTx(moduleAddress + " 03 02 48 00 03", com);
                    _command = moduleAddress + " 03 02 48 00 03";
                    break;
                case "读温度报警状态":
                    success = ComTx(moduleAddress + " 04 00 48 00 01", com);//读温度报警状态
                    _command = moduleAddress + " 04 00 48 00 01";
                    break;
                case "读温度脱扣标志":
                    success = ComTx(moduleAddress + " 04 00 47 00 01", com);//读温度脱扣标志
                    _command = moduleAddress + " 04 00 47 00 01";
                    break;
                case "A端子温度":
                    // The four terminal temperatures are single input registers 0042 to 0045.
                    // 读端子温度 below reads all four in one request.
                    success = ComTx(moduleAddress + " 04 00 42 00 01", com);
                    _command = moduleAddress + " 04 00 42 00 01";
                    break;
                case "B端子温度":
                    success = ComTx(moduleAddress + " 04 00 43 00 01", com);
                    _command = moduleAddress + " 04 00 42 00 01";
                    break;
                case "C端子温度":
                    success = ComTx(moduleAddress + " 04 00 44 00 01", com);
                    _command = moduleAddress + " 04 00 44 00 01";
                    break;
                case "N端子温度":
                    success = ComTx(moduleAddress + " 04 00 45 00 01", com);
                    _command = moduleAddress + " 04 00 45 00 01";
                    break;
                case "读端子温度":
                    success = ComTx(moduleAddress + " 04 00 42 00 04", com);//读端子温度
                    _command = moduleAddress + " 04 00 42 00 04";
                    break;
                case "读端子温度系数":
                    // Registers 0270 to 0273 hold the A, B, C and N coefficients that
                    // SetTemperatureparmeter writes one at a time.
                    success = ComTx(moduleAddress + " 03 02 70 00 04", com);
                    _command = moduleAddress + " 03 02 70 00 04";
                    break;
                case "读电压夹角":
                    success = ComTx(moduleAddress + " 04 00 35 00 03", com);
                    _command = moduleAddress + " 04 00 35 00 03";
                    break;
                case "读所有统计参数":
                    // Eleven input registers, 0080 to 008A. The single counter cases above each
                    // read one of them: 0080 total trips, 0081 overload, 0082 instant, 0083
                    // leakage, 0084 undervoltage, 0085 overvoltage, 0086 temperature, 0089 alarms
                    // and 008A switching.
                    success = ComTx(moduleAddress + " 04 00 80 00 0B", com);
                    _command = moduleAddress + " 04 00 80 00 0B";
                    break;
                case "读故障类型":
                    success = ComTx(moduleAddress + " 04 00 3A 00 01", com);
                    _command = moduleAddress + " 04 00 3A 00 01";
                    break;
                case "读3P/3PN配置":
                    success = ComTx(moduleAddress + " 04 00 4A 00 01", com);
                    _command = moduleAddress + " 04 00 4A 00 01";
                    break;
                case "读断路器时间":
                    // Three registers at 0200 hold the device time and three at 0258 hold the
                    // factory time. SetTime writes both blocks.
                    success = ComTx(moduleAddress + " 03 02 00 00 03", com);
                    _command = moduleAddress + " 03 02 00 00 03";
                    break;
                case "读出厂时间":
                    success = ComTx(moduleAddress + " 03 02 58 00 03", com);
                    _command = moduleAddress + " 03 02 58 00 03";
                    break;
                case "读电量存储偏置量":
                    success = ComTx(moduleAddress + " 03 02 5B 00 01", com);//读电量存储偏置量
                    _command = moduleAddress + " 03 02 5B 00 01";
                    break;
                case "读基波电压有效值":
                    // The fundamental RMS cases read six registers each (0060 and 0066), giving
                    // three unsigned 32-bit values.
                    success = ComTx(moduleAddress + " 04 00 60 00 06", com);//读基波电压有效值
                    _command = moduleAddress + " 04 00 60 00 06";
                    break;
                case "读基波电流有效值":
                    success = ComTx(moduleAddress + " 04 00 66 00 06", com);//读基波电流有效值
                    _command = moduleAddress + " 04 00 66 00 06";
                    break;
                case "读电量校准设定值":
                    success = ComTx(moduleAddress + " 03 02 5C 00 01", com);//读电量校准设定值
                    _command = moduleAddress + " 03 02 5C 00 01";
                    break;
                case "读温度校准设定值":
                    success = ComTx(moduleAddress + " 03 02 5D 00 01", com);//读温度校准设定值
                    _command = moduleAddress + " 03 02 5D 00 01";
                    break;
                case "读基波无功功率":
                    // The fundamental power and energy cases read eight registers and share the
                    // decoders of 读功率 and 读电量 below.
                    success = ComTx(moduleAddress + " 04 00 6C 00 08", com);//读基波无功功率
                    _command = moduleAddress + " 04 00 6C 00 08";
                    break;
                case "读基波有功功率":
                    success = ComTx(moduleAddress + " 04 00 50 00 08", com);//读基波有功功率
                    _command = moduleAddress + " 04 00 50 00 08";
                    break;
                case "读基波有功能量":
                    success = ComTx(moduleAddress + " 04 00 58 00 08", com);//读基波有功能量
                    _command = moduleAddress + " 04 00 58 00 08";
                    break;
                case "读基波谐波功能":
                    success = ComTx(moduleAddress + " 03 02 5F 00 01", com);//读基波谐波功能
                    _command = moduleAddress + " 03 02 5F 00 01";
                    break;
                case "读温度检测标志位0049":
                    success = ComTx(moduleAddress + " 04 00 49 00 01", com);
                    _command = moduleAddress + " 04 00 49 00 01";
                    break;
                case "读温度检测标志位026F":
                    // Holding register 026F is written by SetTemperatureparmeter's 写温度检测标志位. Input
                    // register 0049 in the previous case is read only.
                    success = ComTx(moduleAddress + " 03 02 6F 00 01", com);
                    _command = moduleAddress + " 03 02 6F 00 01";
                    break;
                case "读温度预脱扣标志":
                    success = ComTx(moduleAddress + " 04 00 46 00 01", com);//读温度预脱扣标志
                    _command = moduleAddress + " 04 00 46 00 01";
                    break;
                default:
                    // The default adds 无效指令 but leaves success false, so the final else adds 发送失败
                    // as a second entry.
                    result.Add("无效指令");
                    break;
            }

            // Reached only when the frame was written. Whether the device answered is decided by
            // the length wait and the CRC check that follow.
            if (success)
            {
                // RxLength keeps the last BytesToRead value seen. That many bytes are read below
                // even if the expected size never arrived.
                int RxLength = 0;
                // The last two hex digits of the request are the low byte of its register count.
                // For "… 04 00 20 00 08" that is 8, so a normal reply is 8 × 2 + 5 = 21 bytes:
                // address, function code, byte count, 16 data bytes and two CRC bytes. Every count
                // above has a high byte of 00.
                int TxLength = Convert.ToInt16((_command.Substring(_command.Length - 2, 2)), 16);
                // 读设备类型 skips the length poll, waits a fixed 800 ms and then reads whatever has
                // arrived.
                if ((function_type != "读设备类型"))
                {
                    // Polls up to 40 times, 100 ms apart, for about 4 s, and stops as soon as the
                    // byte count equals the expected length exactly. A reply that is longer or
                    // shorter keeps the loop running to the end, and RxLength is then the count
                    // from the last poll.
                    for (int n = 0; n < 40; n++)
                    {
                        RxLength = com.BytesToRead;
                        if (RxLength == ((TxLength * 2) + 5))
                        {
                            break;
                        }
                        else
                        {
                            Dellay(100);
                        }
                    }
                }
                else
                {
                    Dellay(800);
                    RxLength = com.BytesToRead;
                }
                try
                {
                    // An empty or one-byte reply leaves too few hex digits for the Substring calls
                    // below. They throw, and the catch at the end reports 类型读取失败.
                    byte[] buff = new byte[RxLength];
                    com.Read(buff, 0, RxLength); 
                    string strRx = "";
                    foreach (byte b in buff)
                    {
                        // Each byte becomes two upper-case hex digits and a space: {0x01, 0x04}
                        // gives "01 04 ". This spaced form, trailing space included, is what
                        // callers receive after the status prefix.
                        strRx += b.ToString("X2") + " ";
                    }
                    string RxCode = strRx.Replace(" ", "");
                    // The CRC is recomputed over every byte except the last two, which hold the
                    // CRC sent by the device.
                    byte[] RxCrc = CRC16(StrToHexByte(RxCode.Substring(0, RxCode.Length - 4))); //CRC16校验
                    // tt is the second byte of the reply, the function code the device echoes
                    // back.
                    String tt = strRx.Replace(" ", "").Substring(2, 2);
                    // CRC16 returns the low byte first. Read as a little-endian Int16 and printed
                    // with X4, it shows the high byte first: {0x84, 0x0A} prints as "0A84".
                    string ttttt = BitConverter.ToInt16(RxCrc, 0).ToString("X4");//CRC校验值
                    // Clears the list so that the status entry becomes result[0]. On this path
                    // nothing has been added yet, because the default case never sets success.
                    result.Clear();
                    // Swapping the two halves turns "0A84" into "840A", the order the CRC bytes
                    // have at the end of the reply. The computed and received CRC are then
                    // compared as text.
                    if (ttttt.Substring(2, 2) + ttttt.Substring(0, 2) == RxCode.Substring(RxCode.Length - 4, 4))
                    {
                        // A Modbus exception reply sets the top bit of the function code. 83 and
                        // 84 answer failed 03 and 04 reads, and 86 and 90 answer failed 06 and 10
                        // writes. Any of these marks the reply as fail even when the CRC is good.
                        if (tt != "90" && tt != "86" && tt != "83" && tt != "84")
                        {
                            result.Add("success:" + strRx);
                        }
                        else
                        {
                            result.Add("fail:" + strRx);
                        }
                    }
                    else
                    {
                        result.Add("fail:" + strRx);
                    }
                    // Decoding runs whatever status was recorded. A short or exception reply makes
                    // the buff indexes below go past the end, and the resulting
                    // IndexOutOfRangeException lands in the catch at the end.
                    switch (function_type)
                    {
                        case "A端子温度":
                        case "B端子温度":
                        case "C端子温度":
                        case "N端子温度":
                            // Registers arrive high byte first. Placing buff[4] before buff[3]
                            // gives BitConverter the low byte first, so reply data 01 2C becomes
                            // {0x2C, 0x01} = 300. Each single-terminal case reads one register, so
                            // only buff[3] and buff[4] carry data.
                            byte[] high_value = new byte[] { buff[4], buff[3] };
                            result.Add(BitConverter.ToInt16(high_value, 0).ToString());
                            break;
                        case "读端子温度":
                            // The four signed values come out in register order 0042 to 0045,
                            // which the single cases above label A, B, C and N, whatever the local
                            // names say.
                            byte[] high_value1 = new byte[] { buff[4], buff[3] };
                            result.Add(BitConverter.ToInt16(high_value1, 0).ToString());
                            byte[] A_value = new byte[] { buff[6], buff[5] };
                            result.Add(BitConverter.ToInt16(A_value, 0).ToString());
                            byte[] B_value = new byte[] { buff[8], buff[7] };
                            result.Add(BitConverter.ToInt16(B_value, 0).ToString());
                            byte[] C_value = new byte[] { buff[10], buff[9] };
                            result.Add(BitConverter.ToInt16(C_value, 0).ToString());
                            break;
                        case "读端子温度系数":
                            // Signed coefficients in the order A, B, C, N, the order of registers
                            // 0270 to 0273 that SetTemperatureparmeter writes.
                            byte[] coefficient_A = new byte[] { buff[4], buff[3] };
                            result.Add(BitConverter.ToInt16(coefficient_A, 0).ToString());
                            byte[] coefficient_B = new byte[] { buff[6], buff[5] };
                            result.Add(BitConverter.ToInt16(coefficient_B, 0).ToString());
                            byte[] coefficient_C = new byte[] { buff[8], buff[7] };
                            result.Add(BitConverter.ToInt16(coefficient_C, 0).ToString());
                            byte[] coefficient_N = new byte[] { buff[10], buff[9] };
                            result.Add(BitConverter.ToInt16(coefficient_N, 0).ToString());
                            break;

                        case "总报警次数":
                        case "读总脱扣次数":
                        case "读分合闸总次数":
                        case "读过载脱扣次数":
                        case "读瞬时脱扣次数":
                        case "读漏电脱扣次数":
                        case "读欠压脱扣次数":
                        case "读过压脱扣次数":
                        case "读温度脱扣次数":
                            // Counters are read unsigned, so a raw FF FF shows as 65535 and not as
                            // −1.
                            byte[] sum = new byte[] { buff[4], buff[3] };
                            result.Add(BitConverter.ToUInt16(sum, 0).ToString());
                            break;
                        case "分合闸次数":
                        case "读分合闸次数":
                        case "读壳架电流":
                        case "读整定电流":
                        case "读额定电压":
                        case "读额定电流":
                        case "读地址":
                            // Plain unsigned register values, returned as text with no scaling.
                            byte[] reg_value = new byte[] { buff[4], buff[3] };
                            result.Add(BitConverter.ToUInt16(reg_value, 0).ToString());
                            break;
                        case "读电压系数":
                        case "读电流系数":
                        case "读功率系数":
                        case "读温度系数":
                        case "读漏电电流系数":
                        case "读电表常数":
                        case "读电量存储偏置量":
                            // Calibration coefficients, meter constant and storage offset are
                            // returned as raw unsigned register values with no scaling.
                            byte[] coefficient = new byte[] { buff[4], buff[3] };
                            result.Add(BitConverter.ToUInt16(coefficient, 0).ToString());
                            break;
                        case "读N相电流":
                        case "剩余电能":
                            // Two registers form one unsigned 32-bit value, high word first,
                            // reported in thousandths: data 00 00 5B A0 is 23456 and shows as
                            // 23.456. double.ToString uses the current culture, so the decimal
                            // separator follows the machine's settings.
                            byte[] _cost = new byte[] { buff[6], buff[5], buff[4], buff[3] };
                            result.Add((BitConverter.ToUInt32(_cost, 0) / 1000.0).ToString());
                            break;
                        case "读A相掉电电量":
                        case "读B相掉电电量":
                        case "读C相掉电电量":
                        case "读T相掉电电量":
                        case "读电量校准设定值":
                            // Only the first of the two registers requested by the power-down
                            // cases is decoded, as an unsigned 16-bit value divided by 1000.
                            byte[] power_down = new byte[] { buff[4], buff[3] };
                            result.Add((BitConverter.ToUInt16(power_down, 0) / 1000.0).ToString());
                            break;
                        case "读功率":
                        case "读基波无功功率":
                        case "读基波有功功率":
                            // Four signed 32-bit values from consecutive register pairs, each in
                            // thousandths, so negative readings keep their sign. Offsets 3, 7, 11
                            // and 15 are the starts of registers 0, 2, 4 and 6 of the block, and
                            // callers get the values in that register order.
                            byte[] power = new byte[] { buff[6], buff[5], buff[4], buff[3] };
                            result.Add((BitConverter.ToInt32(power, 0) / 1000.0).ToString());
                            byte[] reactive_power = new byte[] { buff[10], buff[9], buff[8], buff[7] };
                            result.Add((BitConverter.ToInt32(reactive_power, 0) / 1000.0).ToString());
                            byte[] active_power = new byte[] { buff[14], buff[13], buff[12], buff[11] };
                            result.Add((BitConverter.ToInt32(active_power, 0) / 1000.0).ToString());
                            byte[] apparent_power = new byte[] { buff[18], buff[17], buff[16], buff[15] };
                            result.Add((BitConverter.ToInt32(apparent_power, 0) / 1000.0).ToString());
                            break;
                        case "读电压":
                        case "读电流":
                        case "读电量":
                        case "读基波有功能量":
                            // Same layout as the power case but unsigned. It gives four values in
                            // register order, which the local names call A, B, C and T.
                            byte[] power_A = new byte[] { buff[6], buff[5], buff[4], buff[3] };
                            result.Add((BitConverter.ToUInt32(power_A, 0) / 1000.0).ToString());
                            byte[] power_B = new byte[] { buff[10], buff[9], buff[8], buff[7] };
                            result.Add((BitConverter.ToUInt32(power_B, 0) / 1000.0).ToString());
                            byte[] power_C = new byte[] { buff[14], buff[13], buff[12], buff[11] };
                            result.Add((BitConverter.ToUInt32(power_C, 0) / 1000.0).ToString());
                            byte[] power_T = new byte[] { buff[18], buff[17], buff[16], buff[15] };
                            result.Add((BitConverter.ToUInt32(power_T, 0) / 1000.0).ToString());
                            break;
                        case "读基波电压有效值":
                        case "读基波电流有效值":
                            // Three unsigned 32-bit values in thousandths from the six registers
                            // requested.
                            byte[] rms_A = new byte[] { buff[6], buff[5], buff[4], buff[3] };
                            result.Add((BitConverter.ToUInt32(rms_A, 0) / 1000.0).ToString());
                            byte[] rms_B = new byte[] { buff[10], buff[9], buff[8], buff[7] };
                            result.Add((BitConverter.ToUInt32(rms_B, 0) / 1000.0).ToString());
                            byte[] rms_C = new byte[] { buff[14], buff[13], buff[12], buff[11] };
                            result.Add((BitConverter.ToUInt32(rms_C, 0) / 1000.0).ToString());
                            break;
                        case "读所有电参数":
                            // Byte index i holds register 0x10 + (i − 3) / 2. Indexes 3, 7, 11 and
                            // 15 are registers 0010, 0012, 0014 and 0016, the block 读功率 reads,
                            // decoded as signed thousandths.
                            for (int index = 3; index <= 15; index += 4)//功率
                            {
                                byte[] all_power = new byte[] { buff[index + 3], buff[index + 2], buff[index + 1], buff[index] };
                                result.Add((BitConverter.ToInt32(all_power, 0) / 1000.0).ToString());
                            }
                            // Indexes 19 to 47 cover registers 0018 to 0027, the blocks 读电压 and
                            // 读电流 read. They give eight unsigned values, four voltages and then
                            // four currents.
                            for (int index = 19; index <= 47; index += 4)//电压、电流
                            {
                                byte[] all_rms = new byte[] { buff[index + 3], buff[index + 2], buff[index + 1], buff[index] };
                                result.Add((BitConverter.ToUInt32(all_rms, 0) / 1000.0).ToString());
                            }
                            // Indexes 51 to 57 are registers 0028 to 002B, the power-factor block,
                            // decoded as signed 16-bit thousandths. FC 18 is −1000 and shows as
                            // −1.
                            for (int index = 51; index <= 57; index += 2)//功率因数
                            {
                                byte[] all_factor = new byte[] { buff[index + 1], buff[index] };
                                result.Add((BitConverter.ToInt16(all_factor, 0) / 1000.0).ToString());
                            }
                            // Indexes 59 to 71 are registers 002C to 0033, the energy block that
                            // 读电量 reads.
                            for (int index = 59; index <= 71; index += 4)//电量
                            {
                                byte[] all_energy = new byte[] { buff[index + 3], buff[index + 2], buff[index + 1], buff[index] };
                                result.Add((BitConverter.ToUInt32(all_energy, 0) / 1000.0).ToString());
                            }
                            // Index 75 is register 0034, the frequency in hundredths: 13 88 is
                            // 5000 and shows as 50.
                            byte[] all_frequency = new byte[] { buff[76], buff[75] };
                            result.Add((BitConverter.ToUInt16(all_frequency, 0) / 100.0).ToString());
                            // Registers 0035 to 0037 are the block 读电压夹角 reads, in tenths. Here
                            // they are prefixed Uab, Uac and Ubc.
                            byte[] voltage_ab = new byte[] { buff[78], buff[77] };
                            result.Add("Uab:" + (BitConverter.ToUInt16(voltage_ab, 0) / 10.0).ToString());
                            byte[] voltage_ac = new byte[] { buff[80], buff[79] };
                            result.Add("Uac:" + (BitConverter.ToUInt16(voltage_ac, 0) / 10.0).ToString());
                            byte[] voltage_bc = new byte[] { buff[82], buff[81] };
                            result.Add("Ubc:" + (BitConverter.ToUInt16(voltage_bc, 0) / 10.0).ToString());
                            // Register 0038 is the leakage current in tenths and register 0039 the
                            // signed temperature in tenths. Register 003A, at indexes 87 and 88,
                            // is read but not reported.
                            byte[] all_leakage = new byte[] { buff[84], buff[83] };
                            result.Add((BitConverter.ToUInt16(all_leakage, 0) / 10.0).ToString());
                            byte[] all_temperature = new byte[] { buff[86], buff[85] };
                            result.Add((BitConverter.ToInt16(all_temperature, 0) / 10.0).ToString());
                            // Register 003B is the switch state, where only the value 1 counts as
                            // closed. Registers 003C to 003F (indexes 91 to 98, the device ID) are
                            // skipped.
                            byte[] all_switch = new byte[] { buff[90], buff[89] };
                            if (BitConverter.ToUInt16(all_switch, 0) == 1)
                            {
                                result.Add("闭合");
                            }
                            else
                            {
                                result.Add("断开");
                            }
                            // Registers 0040 and 0041 are the pair 读N相电流 reads, as unsigned
                            // thousandths.
                            var strEMRTC = new byte[] { buff[102], buff[101], buff[100], buff[99] };
                            result.Add((BitConverter.ToUInt32(strEMRTC, 0) / 1000.0).ToString());
                            // Indexes 103 to 110 are registers 0042 to 0045, the terminal
                            // temperatures, returned as raw signed values whatever the local names
                            // say. With the status line the list then has 33 entries.
                            var int16Temperature = new byte[] { buff[104], buff[103] };
                            result.Add(BitConverter.ToInt16(int16Temperature, 0).ToString());
                            var int16Currents = new byte[] { buff[106], buff[105] };
                            result.Add(BitConverter.ToInt16(int16Currents, 0).ToString());
                            var rms_current = new byte[] { buff[108], buff[107] };
                            result.Add(BitConverter.ToInt16(rms_current, 0).ToString());
                            var int16CountLeakageProtectperistalsis = new byte[] { buff[110], buff[109] };
                            result.Add(BitConverter.ToInt16(int16CountLeakageProtectperistalsis, 0).ToString());
                            break;
                        case "读脱扣标志":
                            // One register of flag bits, tested from bit 0 upward with shift and
                            // modulo 2. Bits 0–2 are phase A, B, C overload, 3–5 instantaneous, 6
                            // leakage, 7–9 undervoltage, 10–12 overvoltage, 13 temperature, 14
                            // remote self-test and 15 phase loss. Each bit adds one 是 or 否 line,
                            // 16 lines in all.
                            byte[] switch_W = new byte[] { buff[4], buff[3] }; //读脱扣标志
                            if ((BitConverter.ToUInt16(switch_W, 0) % 2) == 1)
                            {
                                result.Add("A相过载脱扣：是");
                            }
                            else
                            {
                                result.Add("A相过载脱扣：否");
                            }

                            // Shifting right by n and taking the remainder mod 2 isolates bit n.
                            // For 0x0041, (0x0041 >> 6) % 2 is 1, so 漏电脱扣 is 是, while (0x0041 >>
                            // 1) % 2 is 0.
                            if (((BitConverter.ToUInt16(switch_W, 0) >> 1) % 2) == 1)
                            {
                                result.Add("B相过载脱扣：是");
                            }
                            else
                            {
                                result.Add("B相过载脱扣：否");
                            }

                            if (((BitConverter.ToUInt16(switch_W, 0) >> 2) % 2) == 1)
                            {
                                result.Add("C相过载脱扣：是");
                            }
                            else
                            {
                                result.Add("C相过载脱扣：否");
                            }

                            if (((BitConverter.ToUInt16(switch_W, 0) >> 3) % 2) == 1)
                            {
                                result.Add("A相瞬时脱扣：是");
                            }
                            else
                            {
                                result.Add("A相瞬时脱扣：否");
                            }

                            if (((BitConverter.ToUInt16(switch_W, 0) >> 4) % 2) == 1)
                            {
                                result.Add("B相瞬时脱扣：是");
                            }
                            else
                            {
                                result.Add("B相瞬时脱扣：否");
                            }

                            if (((BitConverter.ToUInt16(switch_W, 0) >> 5) % 2) == 1)
                            {
                                result.Add("C相瞬时脱扣：是");
                            }
                            else
                            {
                                result.Add("C相瞬时脱扣：否");
                            }

                            if (((BitConverter.ToUInt16(switch_W, 0) >> 6) % 2) == 1)
                            {
                                result.Add("漏电脱扣：是");
                            }
                            else
                            {
                                result.Add("漏电脱扣：否");
                            }

                            if (((BitConverter.ToUInt16(switch_W, 0) >> 7) % 2) == 1)
                            {
                                result.Add("A相欠压脱扣：是");
                            }
                            else
                            {
                                result.Add("A相欠压脱扣：否");
                            }

                            if (((BitConverter.ToUInt16(switch_W, 0) >> 8) % 2) == 1)
                            {
                                result.Add("B相欠压脱扣：是");
                            }
                            else
                            {
                                result.Add("B相欠压脱扣：否");
                            }

                            if (((BitConverter.ToUInt16(switch_W, 0) >> 9) % 2) == 1)
                            {
                                result.Add("C相欠压脱扣：是");
                            }
                            else
                            {
                                result.Add("C相欠压脱扣：否");
                            }

                            if (((BitConverter.ToUInt16(switch_W, 0) >> 10) % 2) == 1)
                            {
                                result.Add("A相过压脱扣：是");
                            }
                            else
                            {
                                result.Add("A相过压脱扣：否");
                            }

                            if (((BitConverter.ToUInt16(switch_W, 0) >> 11) % 2) == 1)
                            {
                                result.Add("B相过压脱扣：是");
                            }
                            else
                            {
                                result.Add("B相过压脱扣：否");
                            }

                            if (((BitConverter.ToUInt16(switch_W, 0) >> 12) % 2) == 1)
                            {
                                result.Add("C相过压脱扣：是");
                            }
                            else
                            {
                                result.Add("C相过压脱扣：否");
                            }


                            if (((BitConverter.ToUInt16(switch_W, 0) >> 13) % 2) == 1)
                            {
                                result.Add("温度脱扣：是");
                            }
                            else
                            {
                                result.Add("温度脱扣：否");
                            }

                            if (((BitConverter.ToUInt16(switch_W, 0) >> 14) % 2) == 1)
                            {
                                result.Add("远程自检脱扣：是");
                            }
                            else
                            {
                                result.Add("远程自检脱扣：否");
                            }

                            if (((BitConverter.ToUInt16(switch_W, 0) >> 15) % 2) == 1)
                            {
                                result.Add("缺相脱扣：是");
                            }
                            else
                            {
                                result.Add("缺相脱扣：否");
                            }


                            break;
                        case "读脱扣标志2":
                            // Only bits 0 and 1 of this second trip-flag word are reported, as
                            // remaining-energy and over-power trips; the other bits are ignored.
                            byte[] switch_W2 = new byte[] { buff[4], buff[3] };
                            if ((BitConverter.ToUInt16(switch_W2, 0) % 2) == 1)
                            {
                                result.Add("剩余电量脱扣：是");
                            }
                            else
                            {
                                result.Add("剩余电量脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(switch_W2, 0) >> 1) % 2) == 1)
                            {
                                result.Add("过功率脱扣：是");
                            }
                            else
                            {
                                result.Add("过功率脱扣：否");
                            }
                            break;
                        case "读报警状态":
                            // Sixteen alarm bits, one line each. Bits 0–2 are phase overload, 3 N
                            // overload, 4 over-power, 5 loss of voltage, 6 leakage, 7–9
                            // undervoltage, 10–12 overvoltage, 13 temperature, 14 remaining energy
                            // and 15 phase loss.
                            byte[] alarm_state = new byte[] { buff[4], buff[3] };
                            if ((BitConverter.ToUInt16(alarm_state, 0) % 2) == 1)
                            {
                                result.Add("A相过载报警：是");
                            }
                            else
                            {
                                result.Add("A相过载报警：否");
                            }
                            if (((BitConverter.ToUInt16(alarm_state, 0) >> 1) % 2) == 1)
                            {
                                result.Add("B相过载报警：是");
                            }
                            else
                            {
                                result.Add("B相过载报警：否");
                            }
                            if (((BitConverter.ToUInt16(alarm_state, 0) >> 2) % 2) == 1)
                            {
                                result.Add("C相过载报警：是");
                            }
                            else
                            {
                                result.Add("C相过载报警：否");
                            }
                            if (((BitConverter.ToUInt16(alarm_state, 0) >> 3) % 2) == 1)
                            {
                                result.Add("N相过载报警：是");
                            }
                            else
                            {
                                result.Add("N相过载报警：否");
                            }
                            if (((BitConverter.ToUInt16(alarm_state, 0) >> 4) % 2) == 1)
                            {
                                result.Add("过功率报警：是");
                            }
                            else
                            {
                                result.Add("过功率报警：否");
                            }
                            if (((BitConverter.ToUInt16(alarm_state, 0) >> 5) % 2) == 1)
                            {
                                result.Add("失压报警：是");
                            }
                            else
                            {
                                result.Add("失压报警：否");
                            }
                            if (((BitConverter.ToUInt16(alarm_state, 0) >> 6) % 2) == 1)
                            {
                                result.Add("漏电报警：是");
                            }
                            else
                            {
                                result.Add("漏电报警：否");
                            }
                            if (((BitConverter.ToUInt16(alarm_state, 0) >> 7) % 2) == 1)
                            {
                                result.Add("A相欠压报警：是");
                            }
                            else
                            {
                                result.Add("A相欠压报警：否");
                            }
                            if (((BitConverter.ToUInt16(alarm_state, 0) >> 8) % 2) == 1)
                            {
                                result.Add("B相欠压报警：是");
                            }
                            else
                            {
                                result.Add("B相欠压报警：否");
                            }
                            if (((BitConverter.ToUInt16(alarm_state, 0) >> 9) % 2) == 1)
                            {
                                result.Add("C相欠压报警：是");
                            }
                            else
                            {
                                result.Add("C相欠压报警：否");
                            }
                            if (((BitConverter.ToUInt16(alarm_state, 0) >> 10) % 2) == 1)
                            {
                                result.Add("A相过压报警：是");
                            }
                            else
                            {
                                result.Add("A相过压报警：否");
                            }
                            if (((BitConverter.ToUInt16(alarm_state, 0) >> 11) % 2) == 1)
                            {
                                result.Add("B相过压报警：是");
                            }
                            else
                            {
                                result.Add("B相过压报警：否");
                            }
                            if (((BitConverter.ToUInt16(alarm_state, 0) >> 12) % 2) == 1)
                            {
                                result.Add("C相过压报警：是");
                            }
                            else
                            {
                                result.Add("C相过压报警：否");
                            }
                            if (((BitConverter.ToUInt16(alarm_state, 0) >> 13) % 2) == 1)
                            {
                                result.Add("温度报警：是");
                            }
                            else
                            {
                                result.Add("温度报警：否");
                            }
                            if (((BitConverter.ToUInt16(alarm_state, 0) >> 14) % 2) == 1)
                            {
                                result.Add("剩余电量报警：是");
                            }
                            else
                            {
                                result.Add("剩余电量报警：否");
                            }
                            if (((BitConverter.ToUInt16(alarm_state, 0) >> 15) % 2) == 1)
                            {
                                result.Add("缺相报警：是");
                            }
                            else
                            {
                                result.Add("缺相报警：否");
                            }
                            break;
                        case "自动重合闸":
                            // Compared as a signed value: 0 shows 禁止, 1 shows 使能 and anything else
                            // Error.
                            byte[] reclosing = new byte[] { buff[4], buff[3] };
                            if (BitConverter.ToInt16(reclosing, 0) == 0)
                            {
                                result.Add("禁止");
                            }
                            else if (BitConverter.ToInt16(reclosing, 0) == 1)
                            {
                                result.Add("使能");
                            }
                            else
                            {
                                result.Add("Error");
                            }
                            break;
                        case "读保护状态":
                            // Only the low four bits are reported, as alarm, pre-trip, trip and
                            // communication indicators; higher bits are ignored.
                            byte[] _status = new byte[] { buff[4], buff[3] };
                            if ((BitConverter.ToUInt16(_status, 0) % 2) == 1)
                            {
                                result.Add("报警指示：是");
                            }
                            else
                            {
                                result.Add("报警指示：否");
                            }
                            if (((BitConverter.ToUInt16(_status, 0) >> 1) % 2) == 1)
                            {
                                result.Add("预脱扣指示：是");
                            }
                            else
                            {
                                result.Add("预脱扣指示：否");
                            }
                            if (((BitConverter.ToUInt16(_status, 0) >> 2) % 2) == 1)
                            {
                                result.Add("脱扣指示：是");
                            }
                            else
                            {
                                result.Add("脱扣指示：否");
                            }
                            if (((BitConverter.ToUInt16(_status, 0) >> 3) % 2) == 1)
                            {
                                result.Add("通讯状态指示：是");
                            }
                            else
                            {
                                result.Add("通讯状态指示：否");
                            }
                            break;
                        case "读出厂时间":
                        case "读断路器时间":
                            // The three registers hold six bytes, printed here from last to first
                            // as year, month, day, hour, minute and second. X2 prints each byte as
                            // two hex digits, so BCD bytes read as decimal: 30 15 09 01 06 24
                            // shows as 24年06月01日 09:15:30. SetTime writes the bytes in this same
                            // order.
                            result.Add(buff[8].ToString("X2") + "年" + buff[7].ToString("X2") + "月" + buff[6].ToString("X2") + "日 " + buff[5].ToString("X2") + ":" + buff[4].ToString("X2") + ":" + buff[3].ToString("X2"));
                            break;

                        case "读剩余电量":
                            // The first register is an unsigned setting shown raw and the second
                            // is the processing mode 0–3. SettingProtectParameter's 剩余电量 case
                            // writes them with alarm_Value first.
                            byte[] switch_state11 = new byte[] { buff[4], buff[3] };
                            result.Add(BitConverter.ToUInt16(switch_state11, 0).ToString());
                            byte[] remain1 = new byte[] { buff[6], buff[5] };
                            // Switching on the decimal text gives the same result as switching on
                            // the number. Values above 3 add 处理方式错误 instead of a mode name.
                            switch (BitConverter.ToUInt16(remain1, 0).ToString())
                            {
                                case "0":
                                    result.Add("不处理");
                                    break;
                                case "1":
                                    result.Add("报警");
                                    break;
                                case "2":
                                    result.Add("脱扣");
                                    break;
                                case "3":
                                    result.Add("报警+脱扣");
                                    break;
                                default:
                                    result.Add("处理方式错误");
                                    break;
                            }
                            break;
                        case "读功率因数":
                            // Four signed power factors in thousandths, in register order 0028 to
                            // 002B, as in the power-factor loop of 读所有电参数.
                            byte[] A_power_factor = new byte[] { buff[4], buff[3] };
                            result.Add((BitConverter.ToInt16(A_power_factor, 0) / 1000.0).ToString());
                            byte[] B_power_factor = new byte[] { buff[6], buff[5] };
                            result.Add((BitConverter.ToInt16(B_power_factor, 0) / 1000.0).ToString());
                            byte[] C_power_factor = new byte[] { buff[8], buff[7] };
                            result.Add((BitConverter.ToInt16(C_power_factor, 0) / 1000.0).ToString());
                            byte[] total_power_factor = new byte[] { buff[10], buff[9] };
                            result.Add((BitConverter.ToInt16(total_power_factor, 0) / 1000.0).ToString());
                            break;
                        case "读电压夹角":
                            // Three unsigned angles in tenths: a raw 0x04B0 (1200) shows as 120.
                            byte[] angle_A = new byte[] { buff[4], buff[3] };
                            result.Add((BitConverter.ToUInt16(angle_A, 0) / 10.0).ToString());
                            byte[] angle_B = new byte[] { buff[6], buff[5] };
                            result.Add((BitConverter.ToUInt16(angle_B, 0) / 10.0).ToString());
                            byte[] angle_C = new byte[] { buff[8], buff[7] };
                            result.Add((BitConverter.ToUInt16(angle_C, 0) / 10.0).ToString());
                            break;
                        case "读漏电电流":
                            // Leakage current in tenths, unsigned. The same register sits at
                            // indexes 83 and 84 of 读所有电参数.
                            byte[] leakage_current = new byte[] { buff[4], buff[3] };
                            result.Add((BitConverter.ToUInt16(leakage_current, 0) / 10.0).ToString());
                            break;
                        case "读频率":
                            // Frequency in hundredths, unsigned.
                            byte[] frequency = new byte[] { buff[4], buff[3] };
                            result.Add((BitConverter.ToUInt16(frequency, 0) / 100.0).ToString());
                            break;
                        case "读温度":
                            byte[] temperature = new byte[] { buff[4], buff[3] };
                            // Both operands are integers, so the tenths are cut off before
                            // formatting: 00 FD (253) gives 25 and FF F6 (−10) gives −1.
                            result.Add((BitConverter.ToInt16(temperature, 0) / 10).ToString());
                            break;
                        case "读装置地址":
                            byte[] address = new byte[] { buff[4], buff[3] };
                            // Signed register value with no scaling.
                            result.Add(BitConverter.ToInt16(address, 0).ToString());
                            break;
                        case "读设备ID":
                            // The eight bytes of registers 003C to 003F are printed in wire order,
                            // two hex digits each, giving a 16-character ID.
                            result.Add(buff[3].ToString("X2") + buff[4].ToString("X2") + buff[5].ToString("X2") + buff[6].ToString("X2") + buff[7].ToString("X2") + buff[8].ToString("X2") + buff[9].ToString("X2") + buff[10].ToString("X2"));
                            break;
                        case "读软件版本号":
                            byte[] software_version = new byte[] { buff[4], buff[3] };
                            // D3 pads the value to three digits, one per version part: 123 gives
                            // "1.2.3" and 5 gives "005", shown as "0.0.5". Values of 1000 or more
                            // keep only their first three digits.
                            string version = BitConverter.ToUInt16(software_version, 0).ToString("D3");
                            result.Add(version.Substring(0, 1) + "." + version.Substring(1, 1) + "." + version.Substring(2, 1));
                            break;
                        case "读新旧标志位":
                            byte[] old_new = new byte[] { buff[4], buff[3] };
                            // Values other than 0 and 1 add no entry, so the list then holds only
                            // the status line. The 3P/3PN and temperature-detection flag cases
                            // below behave the same way.
                            switch (BitConverter.ToUInt16(old_new, 0).ToString())
                            {
                                case "0":
                                    result.Add("0-旧版");
                                    break;
                                case "1":
                                    result.Add("1-新版");
                                    break;
                            }
                            break;
                        case "读定时功能1":
                        case "读定时功能2":
                            // The first register is shown as its low byte and then its high byte,
                            // in hex. This gives back the two two-digit numbers
                            // SettingProtectParameter packs there: action_Value 8 and alarm_Value
                            // 30 are written as 30 08 and print here as "08", "30".
                            result.Add(buff[4].ToString("X2"));
                            result.Add(buff[3].ToString("X2"));
                            // Second register: 0 shows 单次, 1 shows 循环, and any other value is
                            // reported as a read error.
                            byte[] cycle_mode = new byte[] { buff[6], buff[5] };
                            if (BitConverter.ToUInt16(cycle_mode, 0) == 0)
                            {
                                result.Add("单次");
                            }
                            else if (BitConverter.ToUInt16(cycle_mode, 0) == 1)
                            {
                                result.Add("循环");
                            }
                            else
                            {
                                result.Add("循环模式读取错误");
                            }
                            // Third register: 0, 1 and 2 are the codes SettingProtectParameter
                            // writes for off, 分闸 and 合闸 in the third register of the timer block.
                            byte[] timer_action = new byte[] { buff[8], buff[7] };
                            if (BitConverter.ToUInt16(timer_action, 0) == 0)
                            {
                                result.Add("off");
                            }
                            else if (BitConverter.ToUInt16(timer_action, 0) == 1)
                            {
                                result.Add("分闸");
                            }
                            else if (BitConverter.ToUInt16(timer_action, 0) == 2)
                            {
                                result.Add("合闸");
                            }
                            else
                            {
                                result.Add("处理方式读取错误");
                            }
                            break;
                        case "读通讯参数":
                            // Register 0206, the value that 写地址 and SetModuleAddress write, is
                            // shown raw. Register 0207 at indexes 5 and 6 is not decoded.
                            byte[] baud_rate = new byte[] { buff[4], buff[3] };
                            result.Add(BitConverter.ToUInt16(baud_rate, 0).ToString());
                            // Register 0208, written by 写波特率, becomes a baud-rate label by its
                            // value mod 4, so a stored 5 shows 9600.
                            byte[] parity = new byte[] { buff[8], buff[7] };
                            if (BitConverter.ToUInt16(parity, 0) % 4 == 0)
                            {
                                result.Add("4800");
                            }
                            else if (BitConverter.ToUInt16(parity, 0) % 4 == 1)
                            {
                                result.Add("9600");
                            }
                            else if (BitConverter.ToUInt16(parity, 0) % 4 == 2)
                            {
                                result.Add("14400");
                            }
                            else if (BitConverter.ToUInt16(parity, 0) % 4 == 3)
                            {
                                result.Add("19200");
                            }
                            // Register 0209 packs the stop bits in bit 0 and the parity in bits
                            // 1–2, the layout 写停止位校验 builds. "2位+偶校验" writes 1 + 4 = 5. Reading 5
                            // gives 5 % 2 = 1, so 2位, and (5 >> 1) % 4 = 2, so 偶校验.
                            byte[] stop_bits = new byte[] { buff[10], buff[9] };
                            if (BitConverter.ToUInt16(stop_bits, 0) % 2 == 1)
                            {
                                result.Add("2位");
                            }
                            else
                            {
                                result.Add("1位");
                            }
                            if (((BitConverter.ToUInt16(stop_bits, 0) >> 1) % 4) == 0)
                            {
                                result.Add("无校验");
                            }
                            else if (((BitConverter.ToUInt16(stop_bits, 0) >> 1) % 4) == 1)
                            {
                                result.Add("奇校验");
                            }
                            else if (((BitConverter.ToUInt16(stop_bits, 0) >> 1) % 4) == 2)
                            {
                                result.Add("偶校验");
                            }
                            else if (((BitConverter.ToUInt16(stop_bits, 0) >> 1) % 4) == 3)
                            {
                                result.Add("校验读取错误");
                            }
                            break;
                        case "读开关状态":
                            byte[] switch_state = new byte[] { buff[4], buff[3] };
                            // Only the value 1 counts as closed; any other value, including
                            // garbage, shows 断开.
                            if (BitConverter.ToUInt16(switch_state, 0) == 1)
                            {
                                result.Add("闭合");
                            }
                            else
                            {
                                result.Add("断开");
                            }
                            break;
                        case "读手自动信息":
                            byte[] manual_auto = new byte[] { buff[4], buff[3] };
                            // 0 is automatic, 1 is manual, and other values add an error text, so
                            // the list always gets exactly one entry here.
                            if (BitConverter.ToUInt16(manual_auto, 0) == 0)
                            {
                                result.Add("自动");
                            }
                            else if (BitConverter.ToUInt16(manual_auto, 0) == 1)
                            {
                                result.Add("手动");
                            }
                            else
                            {
                                result.Add("信息读取错误");
                            }
                            break;
                        case "读故障类型2":
                            // Only bits 0 and 1 of the second fault-type word are reported.
                            byte[] switch_state2 = new byte[] { buff[4], buff[3] };//读故障类型
                            if ((BitConverter.ToUInt16(switch_state2, 0) % 2) == 1)
                            {
                                result.Add("剩余电量故障：是");
                            }
                            else
                            {
                                result.Add("剩余电量故障：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state2, 0) >> 1) % 2) == 1)
                            {
                                result.Add("过功率跳故障：是");
                            }
                            else
                            {
                                result.Add("过功率跳故障：否");
                            }
                            break;
                        case "读故障类型":
                            // Same sixteen-bit layout as 读脱扣标志, reported as faults.
                            // ReadFaultRecord decodes the first register of each stored record
                            // with this layout too.
                            byte[] switch_state3 = new byte[] { buff[4], buff[3] };//读故障类型
                            if ((BitConverter.ToUInt16(switch_state3, 0) % 2) == 1)
                            {
                                result.Add("A相过载故障：是");
                            }
                            else
                            {
                                result.Add("A相过载故障：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state3, 0) >> 1) % 2) == 1)
                            {
                                result.Add("B相过载故障：是");
                            }
                            else
                            {
                                result.Add("B相过载故障：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state3, 0) >> 2) % 2) == 1)
                            {
                                result.Add("C相过载故障：是");
                            }
                            else
                            {
                                result.Add("C相过载故障：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state3, 0) >> 3) % 2) == 1)
                            {
                                result.Add("A相瞬时过载：是");
                            }
                            else
                            {
                                result.Add("A相瞬时过载：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state3, 0) >> 4) % 2) == 1)
                            {
                                result.Add("B相瞬时过载：是");
                            }
                            else
                            {
                                result.Add("B相瞬时过载：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state3, 0) >> 5) % 2) == 1)
                            {
                                result.Add("C相瞬时过载：是");
                            }
                            else
                            {
                                result.Add("C相瞬时过载：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state3, 0) >> 6) % 2) == 1)
                            {
                                result.Add("漏电故障：是");
                            }
                            else
                            {
                                result.Add("漏电故障：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state3, 0) >> 7) % 2) == 1)
                            {
                                result.Add("A相欠压故障：是");
                            }
                            else
                            {
                                result.Add("A相欠压故障：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state3, 0) >> 8) % 2) == 1)
                            {
                                result.Add("B相欠压故障：是");
                            }
                            else
                            {
                                result.Add("B相欠压故障：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state3, 0) >> 9) % 2) == 1)
                            {
                                result.Add("C相欠压故障：是");
                            }
                            else
                            {
                                result.Add("C相欠压故障：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state3, 0) >> 10) % 2) == 1)
                            {
                                result.Add("A相过压故障：是");
                            }
                            else
                            {
                                result.Add("A相过压故障：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state3, 0) >> 11) % 2) == 1)
                            {
                                result.Add("B相过压故障：是");
                            }
                            else
                            {
                                result.Add("B相过压故障：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state3, 0) >> 12) % 2) == 1)
                            {
                                result.Add("C相过压故障：是");
                            }
                            else
                            {
                                result.Add("C相过压故障：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state3, 0) >> 13) % 2) == 1)
                            {
                                result.Add("温度故障：是");
                            }
                            else
                            {
                                result.Add("温度故障：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state3, 0) >> 14) % 2) == 1)
                            {
                                result.Add("远程自检故障：是");
                            }
                            else
                            {
                                result.Add("远程自检故障：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state3, 0) >> 15) % 2) == 1)
                            {
                                result.Add("缺相故障：是");
                            }
                            else
                            {
                                result.Add("缺相故障：否");
                            }
                            break;
                        case "读基波谐波功能":
                            // 0 is off, 1 harmonic and 2 fundamental; any other value adds an
                            // error text.
                            byte[] A_big_one = new byte[] { buff[4], buff[3] };//读基波谐波功能
                            if (BitConverter.ToUInt16(A_big_one, 0) == 0)
                            {
                                result.Add("关闭");
                            }
                            else if (BitConverter.ToUInt16(A_big_one, 0) == 1)
                            {
                                result.Add("谐波");
                            }
                            else if (BitConverter.ToUInt16(A_big_one, 0) == 2)
                            {
                                result.Add("基波");
                            }
                            else
                            {
                                result.Add("基波谐波读取错误");
                            }
                            break;
                        case "读所有统计参数":
                            // The counters for registers 0080 to 0086 come from bytes 3 to 16, and
                            // those for 0088 to 008A from bytes 19 to 24. Register 0087 (bytes 17
                            // and 18) is read but not shown, so ten labelled counts follow the
                            // status line.
                            byte[] _total_trip = new byte[] { buff[4], buff[3] };
                            result.Add("总脱扣次数：" + BitConverter.ToUInt16(_total_trip, 0).ToString());
                            byte[] _overload_trip = new byte[] { buff[6], buff[5] };
                            result.Add("过载脱扣次数：" + BitConverter.ToUInt16(_overload_trip, 0).ToString());
                            byte[] _instant_trip = new byte[] { buff[8], buff[7] };
                            result.Add("瞬时脱扣次数：" + BitConverter.ToUInt16(_instant_trip, 0).ToString());
                            byte[] _leakage_trip = new byte[] { buff[10], buff[9] };
                            result.Add("漏电脱扣次数：" + BitConverter.ToUInt16(_leakage_trip, 0).ToString());
                            byte[] _undervoltage_trip = new byte[] { buff[12], buff[11] };
                            result.Add("欠压脱扣次数：" + BitConverter.ToUInt16(_undervoltage_trip, 0).ToString());
                            byte[] _overvoltage_trip = new byte[] { buff[14], buff[13] };
                            result.Add("过压脱扣次数：" + BitConverter.ToUInt16(_overvoltage_trip, 0).ToString());
                            byte[] _temperature_trip = new byte[] { buff[16], buff[15] };
                            result.Add("温度脱扣次数：" + BitConverter.ToUInt16(_temperature_trip, 0).ToString());
                            byte[] _phase_loss_trip = new byte[] { buff[20], buff[19] };
                            result.Add("缺相脱扣次数：" + BitConverter.ToUInt16(_phase_loss_trip, 0).ToString());
                            byte[] _total_alarm = new byte[] { buff[22], buff[21] };
                            result.Add("报警总次数：" + BitConverter.ToUInt16(_total_alarm, 0).ToString());
                            byte[] _total_switching = new byte[] { buff[24], buff[23] };
                            result.Add("分合闸总次数：" + BitConverter.ToUInt16(_total_switching, 0).ToString());
                            break;
                        case "读欠压保护参数":
                        case "读过压保护参数":
                            // Four registers: action and alarm values in volts, trip time in steps
                            // of 0.02 s, and the processing mode. A stored 50 means 1 s, the value
                            // the setters produce for 1 s. Modes above 3 add no entry.
                            byte[] voltage_action = new byte[] { buff[4], buff[3] };
                            result.Add("动作值：" + BitConverter.ToUInt16(voltage_action, 0).ToString() + "V");
                            byte[] voltage_alarm = new byte[] { buff[6], buff[5] };
                            result.Add("报警值：" + BitConverter.ToUInt16(voltage_alarm, 0).ToString() + "V");
                            byte[] voltage_time = new byte[] { buff[8], buff[7] };
                            result.Add("脱扣时间：" + (BitConverter.ToUInt16(voltage_time, 0) * 0.02).ToString() + "s");
                            byte[] voltage_mode = new byte[] { buff[10], buff[9] };
                            if (BitConverter.ToUInt16(voltage_mode, 0) == 0)
                            {
                                result.Add("处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(voltage_mode, 0) == 1)
                            {
                                result.Add("处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(voltage_mode, 0) == 2)
                            {
                                result.Add("处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(voltage_mode, 0) == 3)
                            {
                                result.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读过载保护参数":
                            // Cooling time and time coefficient are stored in half-second steps,
                            // so a stored 10 means 5 s. Action and alarm are shown as percentages
                            // of In.
                            byte[] overload_cooling = new byte[] { buff[4], buff[3] };
                            result.Add("冷却时间：" + (BitConverter.ToUInt16(overload_cooling, 0) * 0.5).ToString() + "s");
                            byte[] overload_action = new byte[] { buff[6], buff[5] };
                            result.Add("动作值：" + BitConverter.ToUInt16(overload_action, 0).ToString() + "%In");
                            byte[] overload_alarm = new byte[] { buff[8], buff[7] };
                            result.Add("报警值：" + BitConverter.ToUInt16(overload_alarm, 0).ToString() + "%In");
                            byte[] overload_time = new byte[] { buff[10], buff[9] };
                            result.Add("时间系数：" + (BitConverter.ToUInt16(overload_time, 0) * 0.5).ToString() + "s");
                            byte[] overload_mode = new byte[] { buff[12], buff[11] };
                            if (BitConverter.ToUInt16(overload_mode, 0) == 0)
                            {
                                result.Add("处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(overload_mode, 0) == 1)
                            {
                                result.Add("处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(overload_mode, 0) == 2)
                            {
                                result.Add("处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(overload_mode, 0) == 3)
                            {
                                result.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读瞬时保护参数":
                            // Register 0235 is the action value
                            // SettingInstantaneousProtectParameter writes, and 0236 is the
                            // processing mode.
                            byte[] instant_action = new byte[] { buff[4], buff[3] };
                            result.Add("动作值:" + BitConverter.ToUInt16(instant_action, 0).ToString() + "%In");
                            byte[] instant_mode = new byte[] { buff[6], buff[5] };
                            if (BitConverter.ToUInt16(instant_mode, 0) == 0)
                            {
                                result.Add("处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(instant_mode, 0) == 1)
                            {
                                result.Add("处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(instant_mode, 0) == 2)
                            {
                                result.Add("处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(instant_mode, 0) == 3)
                            {
                                result.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读温度保护参数":
                            byte[] _action = new byte[] { buff[4], buff[3] };//动作值
                            // Action and alarm are signed tenths of a degree;
                            // SettingProtectParameter writes them as value × 10, so 85 becomes
                            // 850. Trip time is in half seconds.
                            result.Add("动作值：" + ((BitConverter.ToInt16(_action, 0)) * 0.1).ToString() + "℃");
                            byte[] temp_co_3 = new byte[] { buff[6], buff[5] };
                            result.Add("报警值：" + ((BitConverter.ToInt16(temp_co_3, 0)) * 0.1).ToString() + "℃");
                            byte[] temp_co_1 = new byte[] { buff[8], buff[7] };
                            result.Add("脱扣时间：" + (((BitConverter.ToUInt16(temp_co_1, 0))) * 0.5).ToString() + "s");
                            byte[] temp_co_2 = new byte[] { buff[10], buff[9] };
                            if (BitConverter.ToUInt16(temp_co_2, 0) == 0)
                            {
                                result.Add("处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(temp_co_2, 0) == 1)
                            {
                                result.Add("处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(temp_co_2, 0) == 2)
                            {
                                result.Add("处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(temp_co_2, 0) == 3)
                            {
                                result.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读温度报警状态":
                            // temwarn is set when any of bits 0–4 is set and drives the summary
                            // entry placed after the fifth flag. Bits 5–8 follow the summary, so
                            // it sits at result[6].
                            string temwarn = "";
                            var temw1 = new byte[] { buff[4], buff[3] };
                            if ((BitConverter.ToUInt16(temw1, 0) % 2) == 1)
                            {
                                result.Add("A相端子过温报警：是");
                                temwarn = "温度报警";
                            }
                            else
                            {
                                result.Add("A相端子过温报警：否");
                            }
                            if (((BitConverter.ToUInt16(temw1, 0) >> 1) % 2) == 1)
                            {
                                result.Add("B相端子过温报警：是");
                                temwarn = "温度报警";
                            }
                            else
                            {
                                result.Add("B相端子过温报警：否");
                            }
                            if (((BitConverter.ToUInt16(temw1, 0) >> 2) % 2) == 1)
                            {
                                result.Add("C相端子过温报警：是");
                                temwarn = "温度报警";
                            }
                            else
                            {
                                result.Add("C相端子过温报警：否");
                            }
                            if (((BitConverter.ToUInt16(temw1, 0) >> 3) % 2) == 1)
                            {
                                result.Add("N相端子过温报警：是");
                                temwarn = "温度报警";
                            }
                            else
                            {
                                result.Add("N相端子过温报警：否");
                            }
                            if (((BitConverter.ToUInt16(temw1, 0) >> 4) % 2) == 1)
                            {
                                result.Add("芯片过温报警：是");
                                temwarn = "温度报警";
                            }
                            else
                            {
                                result.Add("芯片过温报警：否");
                            }
                            if (temwarn == "温度报警")
                            {
                                result.Add("温度报警");
                            }
                            else
                            {
                                result.Add("无温度报警");
                            }
                            // Bits 5 to 8 are reported after the summary and do not affect it:
                            // power-loss alarm and high overvoltage on phases A, B and C.
                            if (((BitConverter.ToUInt16(temw1, 0) >> 5) % 2) == 1)
                            {
                                result.Add("停电报警：是");
                            }
                            else
                            {
                                result.Add("停电报警：否");
                            }
                            if (((BitConverter.ToUInt16(temw1, 0) >> 6) % 2) == 1)
                            {
                                result.Add("A相高过压报警：是");
                            }
                            else
                            {
                                result.Add("A相高过压报警：否");
                            }
                            if (((BitConverter.ToUInt16(temw1, 0) >> 7) % 2) == 1)
                            {
                                result.Add("B相高过压报警：是");
                            }
                            else
                            {
                                result.Add("B相高过压报警：否");
                            }
                            if (((BitConverter.ToUInt16(temw1, 0) >> 8) % 2) == 1)
                            {
                                result.Add("C相高过压报警：是");
                            }
                            else
                            {
                                result.Add("C相高过压报警：否");
                            }
                            break;
                        case "读温度脱扣标志":
                            // Bits 0–4 give five lines and set re, which chooses the summary line
                            // that closes the list. Higher bits of this register are not reported.
                            string re = "";
                            var temw2 = new byte[] { buff[4], buff[3] };//读脱扣标志
                            if ((BitConverter.ToUInt16(temw2, 0) % 2) == 1)
                            {
                                result.Add("A相端子过温脱扣：是");
                                re = "温度脱扣";
                            }
                            else
                            {
                                result.Add("A相端子过温脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(temw2, 0) >> 1) % 2) == 1)
                            {
                                result.Add("B相端子过温脱扣：是");
                                re = "温度脱扣";
                            }
                            else
                            {
                                result.Add("B相端子过温脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(temw2, 0) >> 2) % 2) == 1)
                            {
                                result.Add("C相端子过温脱扣：是");
                                re = "温度脱扣";
                            }
                            else
                            {
                                result.Add("C相端子过温脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(temw2, 0) >> 3) % 2) == 1)
                            {
                                result.Add("N相端子过温脱扣：是");
                                re = "温度脱扣";
                            }
                            else
                            {
                                result.Add("N相端子过温脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(temw2, 0) >> 4) % 2) == 1)
                            {
                                result.Add("芯片过温脱扣：是");
                                re = "温度脱扣";
                            }
                            else
                            {
                                result.Add("芯片过温脱扣：否");
                            }
                            if (re == "温度脱扣")
                            {
                                result.Add("温度脱扣");
                            }
                            else
                            {
                                result.Add("无温度脱扣");
                            }
                            break;
                        case "读漏电保护参数":
                            byte[] leakage_1 = new byte[] { buff[4], buff[3] };
                            // Action and alarm are shown unscaled as percentages. Trip time is
                            // stored in 20 ms steps, so a stored 5 shows 100ms.
                            result.Add("动作值：" + Convert.ToUInt16(BitConverter.ToUInt16(leakage_1, 0)).ToString() + "%");
                            byte[] leakage_2 = new byte[] { buff[6], buff[5] };
                            result.Add("报警值：" + Convert.ToUInt16(BitConverter.ToUInt16(leakage_2, 0)).ToString() + "%");
                            byte[] leakage_3 = new byte[] { buff[8], buff[7] };
                            result.Add("脱扣时间：" + ((BitConverter.ToUInt16(leakage_3, 0)) * 20).ToString() + "ms");
                            byte[] leakage_4 = new byte[] { buff[10], buff[9] };
                            if (BitConverter.ToUInt16(leakage_4, 0) == 0)
                            {
                                result.Add("处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(leakage_4, 0) == 1)
                            {
                                result.Add("处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(leakage_4, 0) == 2)
                            {
                                result.Add("处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(leakage_4, 0) == 3)
                            {
                                result.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读额定漏电电流":
                            byte[] rated_current = new byte[] { buff[4], buff[3] };
                            // Stored in tenths. SettingSystemParameter's 额定漏电电流 case multiplies by
                            // 10 before writing, so writing 30 reads back as 30.
                            result.Add(((BitConverter.ToUInt16(rated_current, 0)) / 10.0).ToString());
                            break;
                        case "读3P/3PN配置":
                            byte[] _config = new byte[] { buff[4], buff[3] };
                            switch (BitConverter.ToUInt16(_config, 0).ToString())
                            {
                                case "0":
                                    result.Add("0-3P");
                                    break;
                                case "1":
                                    result.Add("1-3PN");
                                    break;

                            }
                            break;
                        case "读端子温度保护参数":
                            byte[] it_action = new byte[] { buff[4], buff[3] };//动作值
                            // Terminal temperature limits are whole degrees with no scaling,
                            // unlike 读温度保护参数, and trip time is in half seconds. The setters refuse
                            // alarm values outside 30–100 ℃ and times outside 6–60 s.
                            result.Add("动作值：" + (BitConverter.ToInt16(it_action, 0)) + "℃");
                            byte[] it_alarm_value = new byte[] { buff[6], buff[5] };
                            result.Add("报警值：" + (BitConverter.ToInt16(it_alarm_value, 0)) + "℃");
                            byte[] it_tripping_time = new byte[] { buff[8], buff[7] };
                            result.Add("脱扣时间：" + (((BitConverter.ToUInt16(it_tripping_time, 0))) * 0.5).ToString() + "s");
                            byte[] it_processing_mode = new byte[] { buff[10], buff[9] };
                            if (BitConverter.ToUInt16(it_processing_mode, 0) == 0)
                            {
                                result.Add("处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(it_processing_mode, 0) == 1)
                            {
                                result.Add("处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(it_processing_mode, 0) == 2)
                            {
                                result.Add("处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(it_processing_mode, 0) == 3)
                            {
                                result.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读缺相保护参数":
                            byte[] lack1_action = new byte[] { buff[4], buff[3] };
                            // Phase-loss action and alarm are percentages with no scaling, and the
                            // trip time is in half seconds.
                            result.Add("动作值：" + Convert.ToUInt16(BitConverter.ToUInt16(lack1_action, 0)).ToString() + "%");
                            byte[] lack1_alarm = new byte[] { buff[6], buff[5] };
                            result.Add("报警值：" + Convert.ToUInt16(BitConverter.ToUInt16(lack1_alarm, 0)).ToString() + "%");
                            byte[] lack1_release_time = new byte[] { buff[8], buff[7] };
                            result.Add("脱扣时间：" + ((BitConverter.ToUInt16(lack1_release_time, 0)) * 0.5).ToString() + "s");
                            byte[] lack1_processing_mode = new byte[] { buff[10], buff[9] };
                            if (BitConverter.ToUInt16(lack1_processing_mode, 0) == 0)
                            {
                                result.Add("处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(lack1_processing_mode, 0) == 1)
                            {
                                result.Add("处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(lack1_processing_mode, 0) == 2)
                            {
                                result.Add("处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(lack1_processing_mode, 0) == 3)
                            {
                                result.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读预脱扣标志":
                            // Bits 5 and 14 of the pre-trip word are not reported, so this case
                            // adds 14 lines.
                            var switch_state4 = new byte[] { buff[4], buff[3] };//读预脱扣标志
                            if ((BitConverter.ToUInt16(switch_state4, 0) % 2) == 1)
                            {
                                result.Add("A相过载预脱扣：是");
                            }
                            else
                            {
                                result.Add("A相过载预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state4, 0) >> 1) % 2) == 1)
                            {
                                result.Add("B相过载预脱扣：是");
                            }
                            else
                            {
                                result.Add("B相过载预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state4, 0) >> 2) % 2) == 1)
                            {
                                result.Add("C相过载预脱扣：是");
                            }
                            else
                            {
                                result.Add("C相过载预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state4, 0) >> 3) % 2) == 1)
                            {
                                result.Add("N相过载预脱扣：是");
                            }
                            else
                            {
                                result.Add("N相过载预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state4, 0) >> 4) % 2) == 1)
                            {
                                result.Add("过功率预脱扣：是");
                            }
                            else
                            {
                                result.Add("过功率预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state4, 0) >> 6) % 2) == 1)
                            {
                                result.Add("漏电保护预脱扣：是");
                            }
                            else
                            {
                                result.Add("漏电保护预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state4, 0) >> 7) % 2) == 1)
                            {
                                result.Add("A相欠压预脱扣：是");
                            }
                            else
                            {
                                result.Add("A相欠压预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state4, 0) >> 8) % 2) == 1)
                            {
                                result.Add("B相欠压预脱扣：是");
                            }
                            else
                            {
                                result.Add("B相欠压预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state4, 0) >> 9) % 2) == 1)
                            {
                                result.Add("C相欠压预脱扣：是");
                            }
                            else
                            {
                                result.Add("C相欠压预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state4, 0) >> 10) % 2) == 1)
                            {
                                result.Add("A相过压预脱扣：是");
                            }
                            else
                            {
                                result.Add("A相过压预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state4, 0) >> 11) % 2) == 1)
                            {
                                result.Add("B相过压预脱扣：是");
                            }
                            else
                            {
                                result.Add("B相过压预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state4, 0) >> 12) % 2) == 1)
                            {
                                result.Add("C相过压预脱扣：是");
                            }
                            else
                            {
                                result.Add("C相过压预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state4, 0) >> 13) % 2) == 1)
                            {
                                result.Add("温度保护预脱扣：是");
                            }
                            else
                            {
                                result.Add("温度保护预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(switch_state4, 0) >> 15) % 2) == 1)
                            {
                                result.Add("缺相保护预脱扣：是");
                            }
                            else
                            {
                                result.Add("缺相保护预脱扣：否");
                            }
                            break;
                        case "读温度检测标志位0049":
                            byte[] _open = new byte[] { buff[4], buff[3] };
                            // Input register 0049 is read only; its holding-register counterpart
                            // 026F is decoded the same way in the next case.
                            switch (BitConverter.ToUInt16(_open, 0).ToString())
                            {
                                case "0":
                                    result.Add("0-关闭");
                                    break;
                                case "1":
                                    result.Add("1-开启");
                                    break;

                            }
                            break;
                        case "读温度检测标志位026F":
                            byte[] _open1 = new byte[] { buff[4], buff[3] };
                            switch (BitConverter.ToUInt16(_open1, 0).ToString())
                            {
                                case "0":
                                    result.Add("0-关闭");
                                    break;
                                case "1":
                                    result.Add("1-开启");
                                    break;

                            }
                            break;
                        case "读设备类型":
                            byte[] type = new byte[] { buff[4], buff[3] };
                            // Model codes come from input register 0004; codes not listed, and 7
                            // and 17, give SelectType!. ReadComParameter and
                            // SettingSysetemParameter use the same codes 4, 5, 6 and 16 for 3P,
                            // 3PN, 3PNL and 4P.
                            switch (BitConverter.ToUInt16(type, 0))
                            {
                                case 1:
                                    result.Add("1P");
                                    break;

                                case 2:
                                    result.Add("1PN");
                                    break;

                                case 3:
                                    result.Add("1PNL");
                                    break;

                                case 4:
                                    result.Add("3P");
                                    break;

                                case 5:
                                    result.Add("3PN");
                                    break;

                                case 6:
                                    result.Add("3PNL");
                                    break;

                                case 7:
                                    result.Add("SelectType!");
                                    break;


                                case 8:
                                    result.Add("DORRODEX-1P");
                                    break;

                                case 9:
                                    result.Add("DORRODEX-1PN");
                                    break;

                                case 10:
                                    result.Add("3PN-CP");
                                    break;

                                case 11:
                                    result.Add("3PN-C");
                                    break;

                                case 12:
                                    result.Add("2P");
                                    break;

                                case 13:
                                case 14:
                                case 15:
                                    result.Add("UEM5Z1");
                                    break;
                                case 16:
                                    result.Add("4P");
                                    break;

                                case 17:
                                    result.Add("SelectType!");
                                    break;

                                case 18:
                                    result.Add("DORRODEX-3P");
                                    break;

                                case 19:
                                    result.Add("RCY-3PN");
                                    break;


                                case 20:
                                    result.Add("5G1U");
                                    break;

                                case 50:
                                case 51:
                                case 52:
                                case 53:
                                case 54:
                                case 55:
                                case 56:
                                case 57:
                                case 58:
                                case 59:
                                   result.Add("UEM5Z1_001");
                                    break;

                                default:
                                result.Add("SelectType!");
                                    break;
                            }
                            break;

                        case "读过功率保护参数":
                            // Over-power action in watts, alarm as a percentage, and time
                            // coefficient in half seconds, as SettingProtectParameter writes them.
                            byte[] pw_action = new byte[] { buff[4], buff[3] };//动作值
                            result.Add("动作值：" + (BitConverter.ToUInt16(pw_action, 0).ToString()) + "W");
                            byte[] pw_alarm_value = new byte[] { buff[6], buff[5] };
                            result.Add("报警值：" + (BitConverter.ToUInt16(pw_alarm_value, 0).ToString()) + "%");
                            byte[] pw_time_coefficient = new byte[] { buff[8], buff[7] };
                            result.Add("时间系数：" + (((BitConverter.ToUInt16(pw_time_coefficient, 0)) * 0.5).ToString()) + "s");
                            byte[] pw_processing_mode = new byte[] { buff[10], buff[9] };
                            if (BitConverter.ToUInt16(pw_processing_mode, 0) == 0)
                            {
                                result.Add("处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(pw_processing_mode, 0) == 1)
                            {
                                result.Add("处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(pw_processing_mode, 0) == 2)
                            {
                                result.Add("处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(pw_processing_mode, 0) == 3)
                            {
                                result.Add("处理方式：报警+脱扣");
                            }
                            break;

                        case "读温度校准设定值":
                            byte[] temp_setting_calibration = new byte[] { buff[4], buff[3] };
                            // Signed tenths, so FF 9C (−100) shows as −10.
                            result.Add((BitConverter.ToInt16(temp_setting_calibration, 0) / 10.0).ToString());
                            break;

                        case "读温度预脱扣标志":
                            // Same five-bit scheme as 读温度脱扣标志: any of bits 0–4 sets trip, and the
                            // summary closes the list.
                            string trip = "";
                            var temw3 = new byte[] { buff[4], buff[3] };//读温度预脱扣标志
                            if ((BitConverter.ToUInt16(temw3, 0) % 2) == 1)
                            {
                                result.Add("A相端子过温预脱扣：是");
                                trip = "温度预脱扣";
                            }
                            else
                            {
                                result.Add("A相端子过温预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(temw3, 0) >> 1) % 2) == 1)
                            {
                                result.Add("B相端子过温预脱扣：是");
                                trip = "温度预脱扣";
                            }
                            else
                            {
                                result.Add("B相端子过温预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(temw3, 0) >> 2) % 2) == 1)
                            {
                                result.Add("C相端子过温预脱扣：是");
                                trip = "温度预脱扣";
                            }
                            else
                            {
                                result.Add("C相端子过温预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(temw3, 0) >> 3) % 2) == 1)
                            {
                                result.Add("N相端子过温预脱扣：是");
                                trip = "温度预脱扣";
                            }
                            else
                            {
                                result.Add("N相端子过温预脱扣：否");
                            }
                            if (((BitConverter.ToUInt16(temw3, 0) >> 4) % 2) == 1)
                            {
                                result.Add("芯片过温预脱扣：是");
                                trip = "温度预脱扣";
                            }
                            else
                            {
                                result.Add("芯片过温预脱扣：否");
                            }
                            if (trip == "温度预脱扣")
                            {
                                result.Add("温度预脱扣");
                            }
                            else
                            {
                                result.Add("无温度预脱扣");
                            }
                            break;
                        default:
                            // Of the request cases above, only 读剩余电能 arrives here, and it gets
                            // 无对应指令 after its status line.
                            result.Add("无对应指令");
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception while reading or decoding, most often an index past the end of
                    // a short reply, appends these two entries. Entries already added stay in
                    // front of them.
                    result.Add("Select Type!");
                    result.Add("类型读取失败！");
                }
            }
            else
            {
                // Reached when ComTx failed to build or write the frame, or after the default
                // request case.
                result.Add("发送失败");
            }
            return result;
        }

        //故障记录读取
        public List<string> ReadFaultRecord(string function_type, SerialPort com, string moduleAddress)
        {
            // Reads one stored fault record as 16 input registers, from 00A0 for record 1 up to
            // 0130 for record 10 in steps of 0x10. It checks the CRC and function code, then
            // decodes the record into labelled lines. Unlike ReadData it waits a fixed 800 ms
            // instead of polling for the expected 37 bytes.
            List<string> result = new List<string>();
            // Summary text for the terminal and chip over-temperature bits. It stays 无温度脱扣 unless
            // one of them is set.
            string temptailface1 = "无温度脱扣";
            bool success = false;
            com.DiscardOutBuffer(); //清空输出缓冲区
            com.DiscardInBuffer();  //清空输入缓冲区

            switch (function_type)
            {
                case "第10条故障记录":
                    // Record 10 sits after record 9 at 0130; the cases are listed out of order,
                    // but each one only picks its start register.
                    success = ComTx(moduleAddress + " 04 01 30 00 10", com);
                    break;
                case "第1条故障记录":
                    success = ComTx(moduleAddress + " 04 00 A0 00 10", com);//第1条故障记录
                    break;
                case "第2条故障记录":
                    success = ComTx(moduleAddress + " 04 00 B0 00 10", com);//第2条故障记录
                    break;
                case "第3条故障记录":
                    success = ComTx(moduleAddress + " 04 00 C0 00 10", com);//第3条故障记录
                    break;
                case "第4条故障记录":
                    success = ComTx(moduleAddress + " 04 00 D0 00 10", com);//第4条故障记录
                    break;
                case "第5条故障记录":
                    success = ComTx(moduleAddress + " 04 00 E0 00 10", com);//第5条故障记录
                    break;
                case "第6条故障记录":
                    success = ComTx(moduleAddress + " 04 00 F0 00 10", com);//第6条故障记录
                    break;
                case "第7条故障记录":
                    success = ComTx(moduleAddress + " 04 01 00 00 10", com);//第7条故障记录
                    break;
                case "第8条故障记录":
                    success = ComTx(moduleAddress + " 04 01 10 00 10", com);//第8条故障记录
                    break;
                case "第9条故障记录":
                    success = ComTx(moduleAddress + " 04 01 20 00 10", com);//第9条故障记录
                    break;
                default:
                    result.Add("无效指令");
                    break;
            }
            if (success)
            {
                try
                {
                    // The fixed wait replaces a length poll, so a reply that takes longer than 800
                    // ms is read incomplete and usually fails the CRC comparison.
                    Dellay(800);//等待接收数据
                    int RxLength = com.BytesToRead;
                    byte[] buff = new byte[RxLength];
                    // With fewer than two bytes received, RxLength − 2 is negative and this
                    // allocation throws, so an empty reply ends in the catch below.
                    byte[] ddd = new byte[RxLength - 2];
                    com.Read(buff, 0, RxLength);
                    // CRCbuff is the reply without its two trailing CRC bytes, the part the CRC is
                    // computed over.
                    byte[] CRCbuff = buff.Skip(0).Take(RxLength - 2).ToArray();
                    //=====================显示报文功能=====================
                    string strRx = "";
                    foreach (byte b in buff)
                    {
                        strRx += b.ToString("X2") + " ";
                    }
                    //CRC校验
                    string CRCValue = strRx.Replace(" ", "").Substring(strRx.Replace(" ", "").Length - 4, 4);//报文CRC
                    {
                        // rr is the echoed function code, compared below against the Modbus
                        // exception codes.
                        String rr = strRx.Replace(" ", "").Substring(2, 2);//判断是否是异常响应报文
                        {
                            // Reversing the low-first CRC to high-first and reading it as a
                            // little-endian Int16 gives low × 256 + high. X4 then prints it in
                            // wire order: {0x84, 0x0A} gives "840A", which compares directly with
                            // the last four hex digits of the reply.
                            String computedCRC = BitConverter.ToInt16(CRC16(CRCbuff).Reverse().ToArray(), 0).ToString("X4");//CRC校验计算值
                            if (CRCValue == computedCRC)
                            {
                                // 90, 86, 83 and 84 are exception replies to function 10, 06, 03
                                // and 04. This read uses 04, and the others are rejected too.
                                if (rr != "90" && rr != "86" && rr != "83" && rr != "84")
                                {
                                    // The status line starts with the literal text
                                    // "function_type:success:Rx:", not with the value of
                                    // function_type.
                                    result.Add("function_type:success:Rx:" + strRx);
                                    switch (function_type)
                                    {
                                        case "第10条故障记录":
                                        case "第1条故障记录":
                                        case "第2条故障记录":
                                        case "第3条故障记录":
                                        case "第4条故障记录":
                                        case "第5条故障记录":
                                        case "第6条故障记录":
                                        case "第7条故障记录":
                                        case "第8条故障记录":
                                        case "第9条故障记录":
                                            // Register 1 of the record (bytes 3 and 4) is the
                                            // fault word, decoded bit by bit into 16 lines with
                                            // the layout of ReadData's 读故障类型.
                                            var switch_state1_1 = new byte[] { buff[4], buff[3] };
                                            if ((BitConverter.ToUInt16(switch_state1_1, 0) % 2) == 1)
                                            {
                                                result.Add("A相过载故障：是");
                                            }
                                            else
                                            {
                                                result.Add("A相过载故障：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1_1, 0) >> 1) % 2) == 1)
                                            {
                                                result.Add("B相过载故障：是");
                                            }
                                            else
                                            {
                                                result.Add("B相过载故障：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1_1, 0) >> 2) % 2) == 1)
                                            {
                                                result.Add("C相过载故障：是");
                                            }
                                            else
                                            {
                                                result.Add("C相过载故障：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1_1, 0) >> 3) % 2) == 1)
                                            {
                                                result.Add("A相瞬时故障：是");
                                            }
                                            else
                                            {
                                                result.Add("A相瞬时故障：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1_1, 0) >> 4) % 2) == 1)
                                            {
                                                result.Add("B相瞬时故障：是");
                                            }
                                            else
                                            {
                                                result.Add("B相瞬时故障：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1_1, 0) >> 5) % 2) == 1)
                                            {
                                                result.Add("C相瞬时故障：是");
                                            }
                                            else
                                            {
                                                result.Add("C相瞬时故障：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1_1, 0) >> 6) % 2) == 1)
                                            {
                                                result.Add("漏电故障：是");
                                            }
                                            else
                                            {
                                                result.Add("漏电故障：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1_1, 0) >> 7) % 2) == 1)
                                            {
                                                result.Add("A相欠压故障：是");
                                            }
                                            else
                                            {
                                                result.Add("A相欠压故障：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1_1, 0) >> 8) % 2) == 1)
                                            {
                                                result.Add("B相欠压故障：是");
                                            }
                                            else
                                            {
                                                result.Add("B相欠压故障：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1_1, 0) >> 9) % 2) == 1)
                                            {
                                                result.Add("C相欠压故障：是");
                                            }
                                            else
                                            {
                                                result.Add("C相欠压故障：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1_1, 0) >> 10) % 2) == 1)
                                            {
                                                result.Add("A相过压故障：是");
                                            }
                                            else
                                            {
                                                result.Add("A相过压故障：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1_1, 0) >> 11) % 2) == 1)
                                            {
                                                result.Add("B相过压故障：是");
                                            }
                                            else
                                            {
                                                result.Add("B相过压故障：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1_1, 0) >> 12) % 2) == 1)
                                            {
                                                result.Add("C相过压故障：是");
                                            }
                                            else
                                            {
                                                result.Add("C相过压故障：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1_1, 0) >> 13) % 2) == 1)
                                            {
                                                result.Add("温度故障：是");
                                            }
                                            else
                                            {
                                                result.Add("温度故障：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1_1, 0) >> 14) % 2) == 1)
                                            {
                                                result.Add("远程自检故障：是");
                                            }
                                            else
                                            {
                                                result.Add("远程自检故障：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1_1, 0) >> 15) % 2) == 1)
                                            {
                                                result.Add("缺相故障：是");
                                            }
                                            else
                                            {
                                                result.Add("缺相故障：否");
                                            }
                                            // Register 16 (bytes 33 and 34) is a second flag word;
                                            // only bits 0 and 1 are reported.
                                            var switch_state1_2 = new byte[] { buff[34], buff[33] };
                                            if ((BitConverter.ToUInt16(switch_state1_2, 0) % 2) == 1)
                                            {
                                                result.Add("剩余电量脱扣：是");
                                            }
                                            else
                                            {
                                                result.Add("剩余电量脱扣：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1_2, 0) >> 1) % 2) == 1)
                                            {
                                                result.Add("过功率故障：是");
                                            }
                                            else
                                            {
                                                result.Add("过功率故障：否");
                                            }

                                            // Registers 2 to 9 (bytes 5 to 20) hold the phase
                                            // currents, phase voltages, leakage current and
                                            // temperature, each unsigned in tenths, so 01 2C reads
                                            // 30.
                                            var tripping_phase_current1 = new byte[] { buff[6], buff[5] };
                                            result.Add("脱扣时A相电流：" + (BitConverter.ToUInt16(tripping_phase_current1, 0) / 10.0).ToString());

                                            var tripping_phase_current2 = new byte[] { buff[8], buff[7] };
                                            result.Add("脱扣时B相电流：" + (BitConverter.ToUInt16(tripping_phase_current2, 0) / 10.0).ToString());

                                            var tripping_phase_current3 = new byte[] { buff[10], buff[9] };
                                            result.Add("脱扣时C相电流：" + (BitConverter.ToUInt16(tripping_phase_current3, 0) / 10.0).ToString());

                                            var tripping_phase_voltage1 = new byte[] { buff[12], buff[11] };
                                            result.Add("脱扣时A相电压：" + (BitConverter.ToUInt16(tripping_phase_voltage1, 0) / 10.0).ToString());

                                            var tripping_phase_voltage2 = new byte[] { buff[14], buff[13] };
                                            result.Add("脱扣时B相电压：" + (BitConverter.ToUInt16(tripping_phase_voltage2, 0) / 10.0).ToString());

                                            var tripping_phase_voltage3 = new byte[] { buff[16], buff[15] };
                                            result.Add("脱扣时C相电压：" + (BitConverter.ToUInt16(tripping_phase_voltage3, 0) / 10.0).ToString());

                                            var Leakage_current = new byte[] { buff[18], buff[17] };
                                            result.Add("脱扣时漏电电流：" + (BitConverter.ToUInt16(Leakage_current, 0) / 10.0).ToString());

                                            // The temperature is read unsigned here, so a negative
                                            // reading stored as two's complement would show as a
                                            // large positive number.
                                            var tripping_temperature1 = new byte[] { buff[20], buff[19] };
                                            result.Add("脱扣时温度：" + (BitConverter.ToUInt16(tripping_temperature1, 0) / 10.0).ToString());

                                            // Bytes 21 to 26 are the BCD timestamp, in the same
                                            // second-to-year order as ReadData's 读断路器时间.
                                            result.Add("脱扣时间：" + buff[26].ToString("X2") + "年" + buff[25].ToString("X2") + "月" + buff[24].ToString("X2") + "日 " + buff[23].ToString("X2") + ":" + buff[22].ToString("X2") + ":" + buff[21].ToString("X2"));

                                            // Register 13 (bytes 27 and 28) is the trip count, and
                                            // register 14 (bytes 29 and 30) the N-phase current in
                                            // tenths.
                                            var tripping_counts = new byte[] { buff[28], buff[27] };
                                            result.Add("脱扣次数：" + BitConverter.ToUInt16(tripping_counts, 0).ToString());

                                            var tripping_phase_current4 = new byte[] { buff[30], buff[29] };
                                            result.Add("跳闸时N相电流：" + (BitConverter.ToUInt16(tripping_phase_current4, 0) / 10.0).ToString());

                                            // Register 15 (bytes 31 and 32) holds the terminal and
                                            // chip over-temperature bits 0–4. Any of them switches
                                            // the summary to 温度脱扣.
                                            var switch_state2_1 = new byte[] { buff[32], buff[31] };
                                            if ((BitConverter.ToUInt16(switch_state2_1, 0) % 2) == 1)
                                            {
                                                result.Add("A相端子过温脱扣：是");
                                                temptailface1 = "温度脱扣";
                                            }
                                            else
                                            {
                                                result.Add("A相端子过温脱扣：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state2_1, 0) >> 1) % 2) == 1)
                                            {
                                                result.Add("B相端子过温脱扣：是");
                                                temptailface1 = "温度脱扣";
                                            }
                                            else
                                            {
                                                result.Add("B相端子过温脱扣：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state2_1, 0) >> 2) % 2) == 1)
                                            {
                                                result.Add("C相端子过温脱扣：是");
                                                temptailface1 = "温度脱扣";
                                            }
                                            else
                                            {
                                                result.Add("C相端子过温脱扣：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state2_1, 0) >> 3) % 2) == 1)
                                            {
                                                result.Add("N相端子过温脱扣：是");
                                                temptailface1 = "温度脱扣";
                                            }
                                            else
                                            {
                                                result.Add("N相端子过温脱扣：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state2_1, 0) >> 4) % 2) == 1)
                                            {
                                                result.Add("芯片过温脱扣：是");
                                                temptailface1 = "温度脱扣";
                                                // When bit 4 is set, the summary is added here and
                                                // again after the if, so the record then ends with
                                                // two summary lines.
                                                result.Add(temptailface1);
                                            }
                                            else
                                            {
                                                result.Add("芯片过温脱扣：否");
                                            }
                                            // The summary closes the list, for example 无温度脱扣 when
                                            // bits 0–4 are all clear.
                                            result.Add(temptailface1);
                                            break;
                                        default:
                                            result.Add("解析：无效指令");
                                            break;
                                    }
                                }
                                else
                                {
                                    // On an exception code or a bad CRC the method returns with
                                    // the fail line and the raw reply only.
                                    result.Add("fail:Rx:" + strRx);
                                    return result;
                                }

                            }
                            else
                            {
                                result.Add("fail:Rx:" + strRx);
                                return result;
                            }


                        }
                    }


                }
                catch (Exception ex)
                {
                    // Covers a short or missing reply: a negative array size, a Substring past the
                    // end or a buff index past the reply all end here, with the exception message
                    // as a second line.
                    result.Add("接收数据出错，请重试！");
                    result.Add(ex.Message);
                }
            }
            else
            {
                result.Add("发送失败");
            }
            return result;
        }
        /// <summary>
        /// Reads the single input register 00AE and reports which terminal or chip over-temperature
        /// trip bit is set, after a fixed 200 ms wait and without a CRC check. The else-if chain
        /// reports only the lowest set bit among bits 0–4: 00 06 gives only B相端子过温脱扣：是, and a value
        /// with none of them set gives 无温度脱扣. The raw reply in hex is the first entry.
        /// </summary>
        public List<string> readtemFault(SerialPort com, string moduleAddress)
                {
                    List<string> result = new List<string>();
                    com.DiscardOutBuffer(); //清空输出缓冲区
                    com.DiscardInBuffer();  //清空输入缓冲区
                    if (ComTx(moduleAddress + " 04 00 AE 00 01", com))
                    {
                        try
                        {
                            // A reply still incomplete after 200 ms is read as it stands. If fewer
                            // than five bytes arrived, the buff indexes throw and the catch
                            // reports it.
                            Dellay(200);//等待接收数据
                            int RxLength = com.BytesToRead;
                            byte[] buff = new byte[RxLength];
                            com.Read(buff, 0, RxLength);
                    //显示报文功能
                    string strRx = "";
                            foreach (byte b in buff)
                            {
                                strRx += b.ToString("X2") + " ";
                            }
                            result.Add(strRx);
                            var tripping_tailface_temperature = new byte[] { buff[4], buff[3] };
                            if ((BitConverter.ToUInt16(tripping_tailface_temperature, 0) % 2) == 1)
                            {
                                result.Add("A相端子过温脱扣：是");
                            }
                            else if (((BitConverter.ToUInt16(tripping_tailface_temperature, 0) >> 1) % 2) == 1)
                            {
                                result.Add("B相端子过温脱扣：是");
                            }
                            else if (((BitConverter.ToUInt16(tripping_tailface_temperature, 0) >> 2) % 2) == 1)
                            {
                                result.Add("C相端子过温脱扣：是");
                            }
                            else if (((BitConverter.ToUInt16(tripping_tailface_temperature, 0) >> 3) % 2) == 1)
                            {
                                result.Add("N相端子过温脱扣：是");
                            }
                            else if (((BitConverter.ToUInt16(tripping_tailface_temperature, 0) >> 4) % 2) == 1)
                            {
                                result.Add("芯片温度过温脱扣：是");
                            }
                            else
                            {
                                result.Add("无温度脱扣");
                            }
                        }
                        catch (Exception ex)
                        {
                result.Add("接收数据出错，请重试！");
                            result.Add(ex.Message);
                        }
                    }
                    else
                    {
                        result.Add("发送失败");
                    }
                    return result;
                }

        //报警记录读取
        public List<string> ReadAlarmRecord(string function_type, SerialPort com, string moduleAddress)
        {
            // Reads one stored alarm record, 16 input registers from 0150 for record 1 up to 01E0
            // for record 10 in steps of 0x10. It uses the same fixed wait, CRC comparison and
            // function-code check as ReadFaultRecord.
            List<string> result = new List<string>();
            bool success = false;
            com.DiscardOutBuffer(); //清空输出缓冲区
            com.DiscardInBuffer();  //清空输入缓冲区

            switch (function_type)
            {
                case "第10条报警记录":
                    success = ComTx(moduleAddress + " 04 01 E0 00 10", com);//第10条报警记录
                    break;
                case "第1条报警记录":
                    success = ComTx(moduleAddress + " 04 01 50 00 10", com);//第1条报警记录
                    break;
                case "第2条报警记录":
                    success = ComTx(moduleAddress + " 04 01 60 00 10", com);//第2条报警记录 
                    break;
                case "第3条报警记录":
                    success = ComTx(moduleAddress + " 04 01 70 00 10", com);//第3条报警记录
                    break;
                case "第4条报警记录":
                    success = ComTx(moduleAddress + " 04 01 80 00 10", com);//第4条报警记录
                    break;
                case "第5条报警记录":
                    success = ComTx(moduleAddress + " 04 01 90 00 10", com);//第5条报警记录
                    break;
                case "第6条报警记录":
                    success = ComTx(moduleAddress + " 04 01 A0 00 10", com);//第6条报警记录
                    break;
                case "第7条报警记录":
                    success = ComTx(moduleAddress + " 04 01 B0 00 10", com);//第7条报警记录
                    break;
                case "第8条报警记录":
                    success = ComTx(moduleAddress + " 04 01 C0 00 10", com);//第8条报警记录
                    break;
                case "第9条报警记录":
                    success = ComTx(moduleAddress + " 04 01 D0 00 10", com);//第9条报警记录
                    break;
                default:
                    result.Add("无效指令");
                    break;
            }

            if (success)
            {
                try
                {
                    Dellay(800);//等待接收数据
                    int RxLength = com.BytesToRead;
                    byte[] buff = new byte[RxLength];
                    // With fewer than two bytes received this allocation throws, so a missing
                    // reply ends in the catch with the retry message.
                    byte[] ddd = new byte[RxLength - 2];
                    com.Read(buff, 0, RxLength);
                    byte[] CRCbuff = buff.Skip(0).Take(RxLength - 2).ToArray();
                    //=====================显示报文功能=====================
                    string strRx = "";
                    foreach (byte b in buff)
                    {
                        strRx += b.ToString("X2") + " ";
                    }
                    //CRC校验
                    string CRCValue = strRx.Replace(" ", "").Substring(strRx.Replace(" ", "").Length - 4, 4);//报文CRC
                    {
                        String rr = strRx.Replace(" ", "").Substring(2, 2);//判断是否是异常响应报文
                        {
                            // Same CRC text conversion as in ReadFaultRecord: the reversed
                            // low-first CRC read as an Int16 prints in wire order.
                            String computedCRC = BitConverter.ToInt16(CRC16(CRCbuff).Reverse().ToArray(), 0).ToString("X4");//CRC校验计算值
                            if (CRCValue == computedCRC)
                            {
                                if (rr != "90" && rr != "86" && rr != "83" && rr != "84")
                                {
                                    // Only the status line carries the raw reply. The decoded
                                    // alarm lines follow it in the order below.
                                    result.Add("function_type:success:Rx:" + strRx);
                                    switch (function_type)
                                    {
                                        case "第10条报警记录":
                                        case "第1条报警记录":
                                        case "第2条报警记录":
                                        case "第3条报警记录":
                                        case "第4条报警记录":
                                        case "第5条报警记录":
                                        case "第6条报警记录":
                                        case "第7条报警记录":
                                        case "第8条报警记录":
                                        case "第9条报警记录":
                                            // Alarm word with the layout of ReadData's 读报警状态,
                                            // except that bit 13 is not reported, so 15 lines
                                            // follow.
                                            var switch_state1 = new byte[] { buff[4], buff[3] };
                                            if ((BitConverter.ToUInt16(switch_state1, 0) % 2) == 1)
                                            {
                                                result.Add("A相过载报警：是");
                                            }
                                            else
                                            {
                                                result.Add("A相过载报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1, 0) >> 1) % 2) == 1)
                                            {
                                                result.Add("B相过载报警：是");
                                            }
                                            else
                                            {
                                                result.Add("B相过载报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1, 0) >> 2) % 2) == 1)
                                            {
                                                result.Add("C相过载报警：是");
                                            }
                                            else
                                            {
                                                result.Add("C相过载报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1, 0) >> 3) % 2) == 1)
                                            {
                                                result.Add("N相过载报警：是");
                                            }
                                            else
                                            {
                                                result.Add("N相过载报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1, 0) >> 4) % 2) == 1)
                                            {
                                                result.Add("过功率报警：是");
                                            }
                                            else
                                            {
                                                result.Add("过功率报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1, 0) >> 5) % 2) == 1)
                                            {
                                                result.Add("失压报警：是");
                                            }
                                            else
                                            {
                                                result.Add("失压报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1, 0) >> 6) % 2) == 1)
                                            {
                                                result.Add("漏电报警：是");
                                            }
                                            else
                                            {
                                                result.Add("漏电报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1, 0) >> 7) % 2) == 1)
                                            {
                                                result.Add("A相欠压报警：是");
                                            }
                                            else
                                            {
                                                result.Add("A相欠压报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1, 0) >> 8) % 2) == 1)
                                            {
                                                result.Add("B相欠压报警：是");
                                            }
                                            else
                                            {
                                                result.Add("B相欠压报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1, 0) >> 9) % 2) == 1)
                                            {
                                                result.Add("C相欠压报警：是");
                                            }
                                            else
                                            {
                                                result.Add("C相欠压报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1, 0) >> 10) % 2) == 1)
                                            {
                                                result.Add("A相过压报警：是");
                                            }
                                            else
                                            {
                                                result.Add("A相过压报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1, 0) >> 11) % 2) == 1)
                                            {
                                                result.Add("B相过压报警：是");
                                            }
                                            else
                                            {
                                                result.Add("B相过压报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1, 0) >> 12) % 2) == 1)
                                            {
                                                result.Add("C相过压报警：是");
                                            }
                                            else
                                            {
                                                result.Add("C相过压报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1, 0) >> 14) % 2) == 1)
                                            {
                                                result.Add("剩余电量报警：是");
                                            }
                                            else
                                            {
                                                result.Add("剩余电量报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state1, 0) >> 15) % 2) == 1)
                                            {
                                                result.Add("缺相报警：是");
                                            }
                                            else
                                            {
                                                result.Add("缺相报警：否");
                                            }

                                            // Register 15 (bytes 31 and 32) holds bits 0–4 for
                                            // terminal and chip over-temperature, bit 5 for power
                                            // loss, and bits 6–8 for high overvoltage on A, B and
                                            // C, as in ReadData's 读温度报警状态.
                                            var switch_state2 = new byte[] { buff[32], buff[31] };
                                            if ((BitConverter.ToUInt16(switch_state2, 0) % 2) == 1)
                                            {
                                                result.Add("A端过温报警：是");
                                            }
                                            else
                                            {
                                                result.Add("A端过温报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state2, 0) >> 1) % 2) == 1)
                                            {
                                                result.Add("B端过温报警：是");
                                            }
                                            else
                                            {
                                                result.Add("B端过温报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state2, 0) >> 2) % 2) == 1)
                                            {
                                                result.Add("C端过温报警：是");
                                            }
                                            else
                                            {
                                                result.Add("C端过温报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state2, 0) >> 3) % 2) == 1)
                                            {
                                                result.Add("N端过温报警：是");
                                            }
                                            else
                                            {
                                                result.Add("N端过温报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state2, 0) >> 4) % 2) == 1)
                                            {
                                                result.Add("芯片过温报警：是");
                                            }
                                            else
                                            {
                                                result.Add("芯片过温报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state2, 0) >> 5) % 2) == 1)
                                            {
                                                result.Add("停电报警：是");
                                            }
                                            else
                                            {
                                                result.Add("停电报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state2, 0) >> 6) % 2) == 1)
                                            {
                                                result.Add("A相高过压报警：是");
                                            }
                                            else
                                            {
                                                result.Add("A相高过压报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state2, 0) >> 7) % 2) == 1)
                                            {
                                                result.Add("B相高过压报警：是");
                                            }
                                            else
                                            {
                                                result.Add("B相高过压报警：否");
                                            }
                                            if (((BitConverter.ToUInt16(switch_state2, 0) >> 8) % 2) == 1)
                                            {
                                                result.Add("C相高过压报警：是");
                                            }
                                            else
                                            {
                                                result.Add("C相高过压报警：否");
                                            }

                                            // Currents, voltages, leakage and temperature are
                                            // unsigned tenths as in the fault record. The N-phase
                                            // current from register 14 (bytes 29 and 30) is placed
                                            // after the three phase currents.
                                            var alarm_leakage_current1 = new byte[] { buff[6], buff[5] };
                                            result.Add("报警时A相电流：" + (BitConverter.ToUInt16(alarm_leakage_current1, 0) / 10.0).ToString());

                                            var alarm_leakage_current2 = new byte[] { buff[8], buff[7] };
                                            result.Add("报警时B相电流：" + (BitConverter.ToUInt16(alarm_leakage_current2, 0) / 10.0).ToString());

                                            var alarm_leakage_current3 = new byte[] { buff[10], buff[9] };
                                            result.Add("报警时C相电流：" + (BitConverter.ToUInt16(alarm_leakage_current3, 0) / 10.0).ToString());

                                            var alarm_leakage_current4 = new byte[] { buff[30], buff[29] };
                                            result.Add("报警时N相电流：" + (BitConverter.ToUInt16(alarm_leakage_current4, 0) / 10.0).ToString());

                                            var alarm_phase_voltage1 = new byte[] { buff[12], buff[11] };
                                            result.Add("报警时A相电压：" + (BitConverter.ToUInt16(alarm_phase_voltage1, 0) / 10.0).ToString());

                                            var alarm_phase_voltage2 = new byte[] { buff[14], buff[13] };
                                            result.Add("报警时B相电压：" + (BitConverter.ToUInt16(alarm_phase_voltage2, 0) / 10.0).ToString());

                                            var alarm_phase_voltage3 = new byte[] { buff[16], buff[15] };
                                            result.Add("报警时C相电压：" + (BitConverter.ToUInt16(alarm_phase_voltage3, 0) / 10.0).ToString());

                                            var alarm_leakage_current = new byte[] { buff[18], buff[17] };
                                            result.Add("报警时漏电电流：" + (BitConverter.ToUInt16(alarm_leakage_current, 0) / 10.0).ToString());

                                            var alarm_temperature1 = new byte[] { buff[20], buff[19] };
                                            result.Add("报警时温度：" + (BitConverter.ToUInt16(alarm_temperature1, 0) / 10.0).ToString());
                                            // Bytes 21 to 26 are the BCD timestamp, printed from
                                            // year down to second.
                                            result.Add("报警时间：" + buff[26].ToString("X2") + "年" + buff[25].ToString("X2") + "月" + buff[24].ToString("X2") + "日 " + buff[23].ToString("X2") + ":" + buff[22].ToString("X2") + ":" + buff[21].ToString("X2"));
                                            // Register 13 (bytes 27 and 28) is the record count.
                                            // Register 16 (bytes 33 and 34) is not decoded for
                                            // alarm records.
                                            var number_records = new byte[] { buff[28], buff[27] };
                                            result.Add("记录次数：" + BitConverter.ToUInt16(number_records, 0).ToString());
                                            break;
                                        default:
                                            result.Add("解析：无效指令");
                                            break;
                                    }
                                }
                                else
                                {
                                    // On an exception code or a CRC mismatch, only this fail line
                                    // is returned.
                                    result.Add("fail:Rx:" + strRx);
                                    return result;

                                }

                            }
                            else
                            {
                                result.Add("fail:Rx:" + strRx);
                                return result;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    result.Add("接收数据出错，请重试！");
                    result.Add(ex.Message);
                }
            }
            else
            {
                result.Add("发送失败");
            }
            return result;
        }

        /// <summary>
        /// Reads 14 input registers from 015E but decodes only the first. Its bits 0–4 flag
        /// terminal and chip over-temperature alarms, one line per bit, and a final summary line
        /// reads 温度报警 when any of them is set. The method waits a fixed 200 ms, does not check the
        /// CRC and puts the raw reply first.
        /// </summary>
        public List<string> ReadtemAlarmRecord(SerialPort com, string moduleAddress)
        {
            List<string> result = new List<string>();
            // tem_warn becomes "是" when any of the five bits is set and selects the summary line
            // at the end.
            string tem_warn = "";
            com.DiscardOutBuffer(); //清空输出缓冲区
            com.DiscardInBuffer();  //清空输入缓冲区
            if (ComTx(moduleAddress + " 04 01 5E 00 0E", com))
            {
                try
                {
                    Dellay(200);//等待接收数据
                    int RxLength = com.BytesToRead;
                    byte[] buff = new byte[RxLength];
                    com.Read(buff, 0, RxLength);
                    //显示报文功能
                    string strRx = "";
                    foreach (byte b in buff)
                    {
                        strRx += b.ToString("X2") + " ";
                    }
                    result.Add(strRx);
                    var temalarm1 = new byte[] { buff[4], buff[3] };
                    if (BitConverter.ToUInt16(temalarm1, 0) % 2 == 1)
                    {
                        result.Add("A相端子过温报警：是");
                        tem_warn = "是";
                    }
                    else
                    {
                        result.Add("A相端子过温报警：否");
                    }
                    if (((BitConverter.ToUInt16(temalarm1, 0) >> 1) % 2) == 1)
                    {
                        result.Add("B相端子过温报警：是");
                        tem_warn = "是";
                    }
                    else
                    {
                        result.Add("B相端子过温报警：否");
                    }
                    if (((BitConverter.ToUInt16(temalarm1, 0) >> 2) % 2) == 1)
                    {
                        result.Add("C相端子过温报警：是");
                        tem_warn = "是";
                    }
                    else
                    {
                        result.Add("C相端子过温报警：否");
                    }
                    if (((BitConverter.ToUInt16(temalarm1, 0) >> 3) % 2) == 1)
                    {
                        result.Add("N相端子过温报警：是");
                        tem_warn = "是";
                    }
                    else
                    {
                        result.Add("N相端子过温报警：否");
                    }
                    if (((BitConverter.ToUInt16(temalarm1, 0) >> 4) % 2) == 1)
                    {
                        tem_warn = "是";
                        result.Add("芯片温度过温报警：是");

                    }
                    else
                    {
                        result.Add("芯片温度过温报警：否");
                    }
                    if (tem_warn == "是")
                    {
                        result.Add("温度报警");
                    }
                    else
                    {
                        result.Add("无温度报警");
                    }

                }
                catch (Exception ex)
                {
                    result.Add("接收数据出错，请重试！");
                    result.Add(ex.Message);
                }
            }
            else
            {
                result.Add("发送失败");
            }

            return result;
        }

        //系统设置
        public List<string> SettingSystemParameter(string function_type, string data, SerialPort com, string moduleAddress)
        {
            // Writes one setting chosen by function_type, building the frame bytes here and
            // writing them directly. It then polls for a reply and reports success when the
            // reply's first four bytes (address, function code, register address) match the
            // request. The reply's CRC is not checked, and parse errors in data throw out of the
            // method because there is no try block.
            com.DiscardOutBuffer(); //清空输出缓冲区
            com.DiscardInBuffer();  //清空输入缓冲区
            // _command is used only for its first eight hex digits; where it carries a value part,
            // that part is never compared.
            string _command = String.Empty;
            switch (function_type)
            {
                case "剩余电能":
                    // The value is stored in thousandths: "12" becomes 12000 and is sent as 00 00
                    // 2E E0 across registers 004B and 004C, which ReadData's 剩余电能 divides by 1000
                    // again. data above 2147483 no longer fits an int after multiplying, and the
                    // method throws an OverflowException.
                    int Kwh = int.Parse(data) * 1000;
                    byte[] bz = ULongToByte(Kwh.ToString());
                    // Header for function 10: start register 004B, two registers, four data bytes.
                    // The value and the CRC are appended below.
                    byte[] txCode1 = StrToHexByte((moduleAddress + " 10 00 4B 00 02 04 "));
                    _command = moduleAddress + "10 00 4B 00 02" ;
                    // BitConverter produces little-endian bytes. Reversing them puts the high byte
                    // first, as Modbus registers expect.
                    Array.Reverse(bz);
                    byte[] txCode2 = txCode1.Concat(bz).ToArray();
                    byte[] CRCCode1 = CRC16(txCode2);
                    byte[] txCode3 = txCode2.Concat(CRCCode1).ToArray();
                    com.Write(txCode3, 0, txCode3.Length);
                    break;
                case "壳架电流":
                    // UshortToByte parses data as a decimal number from 0 to 65535. "250" gives
                    // {0xFA, 0x00}, which is reversed to 00 FA and sent with function 06 to
                    // register 026D.
                    byte[] bz1 = UshortToByte(data);
                    byte[] txCode4 = StrToHexByte((moduleAddress + " 06 02 6D"));
                    _command = moduleAddress + " 06 02 6D"  + int.Parse(data).ToString("X4");
                    Array.Reverse(bz1);
                    byte[] txCode5 = txCode4.Concat(bz1).ToArray();
                    byte[] CRCCode2 = CRC16(txCode5);
                    byte[] txCode6 = txCode5.Concat(CRCCode2).ToArray();
                    com.Write(txCode6, 0, txCode6.Length);
                    break;
                case "整定电流":
                    // 整定电流 writes register 0203, the register ReadData's 读整定电流 reads, using the
                    // same two-byte encoding.
                    byte[] bz2 = UshortToByte(data);
                    byte[] txCode7 = StrToHexByte((moduleAddress + " 06 02 03"));
                    _command = moduleAddress + " 06 02 03" + int.Parse(data).ToString("X4");
                    Array.Reverse(bz2);
                    byte[] txCode8 = txCode7.Concat(bz2).ToArray();
                    byte[] CRCCode3 = CRC16(txCode8);
                    byte[] txCode9 = txCode8.Concat(CRCCode3).ToArray();
                    com.Write(txCode9, 0, txCode9.Length);
                    break;
                case "自动重合闸":
                    // Writes register 023C; ReadData's 自动重合闸 shows 0 as disabled and 1 as enabled.
                    byte[] bz3 = UshortToByte(data);//自动重合闸
                    byte[] txCode16 = StrToHexByte((moduleAddress + " 06 02 3C"));
                    _command = moduleAddress + " 06 02 3C" + int.Parse(data).ToString("X4");
                    Array.Reverse(bz3);
                    byte[] txCode17 = txCode16.Concat(bz3).ToArray();
                    byte[] CRCCode8 = CRC16(txCode17);
                    byte[] txCode18 = txCode17.Concat(CRCCode8).ToArray();
                    com.Write(txCode18, 0, txCode18.Length);
                    break;
                case "额定漏电电流":
                    // The rated leakage current is sent in tenths: "30" becomes 300 and is sent as
                    // 01 2C, matching ReadData's division by 10.0 on register 0204.
                    int bz4tem4 = (Convert.ToUInt16(data)) *10;
                    byte[] bz4 = UshortToByte(bz4tem4.ToString());
                    byte[] txCode10 = StrToHexByte((moduleAddress + " 06 02 04"));
                    _command = moduleAddress +" 06 02 04" + (int.Parse(data)).ToString("X4");
                    Array.Reverse(bz4);
                    byte[] txCode11 = txCode10.Concat(bz4).ToArray();
                    byte[] CRCCode4 = CRC16(txCode11);
                    byte[] txCode12 = txCode11.Concat(CRCCode4).ToArray();
                    com.Write(txCode12, 0, txCode12.Length);
                    break;
                case "额定电压":
                    // 额定电压 writes register 0205, the register ReadData's 读额定电压 reads, with no
                    // scaling.
                    byte[] bz5 = UshortToByte(data);
                    byte[] txCode13 = StrToHexByte((moduleAddress + " 06 02 05"));
                    _command = moduleAddress + " 06 02 05" + int.Parse(data).ToString("X4");
                    Array.Reverse(bz5);
                    byte[] txCode14 = txCode13.Concat(bz5).ToArray();
                    byte[] CRCCode5 = CRC16(txCode14);
                    byte[] txCode15 = txCode14.Concat(CRCCode5).ToArray();
                    com.Write(txCode15, 0, txCode15.Length);
                    break;
                case "额定电流":
                    byte[] bz6 = UshortToByte(data);
                    // 额定电流 writes holding register 0268 with no scaling.
                    byte[] txCode16x = StrToHexByte((moduleAddress + " 06 02 68"));
                    _command = moduleAddress + " 06 02 68" + int.Parse(data).ToString("X4");
                    Array.Reverse(bz6);
                    byte[] txCode17x = txCode16x.Concat(bz6).ToArray();
                    byte[] CRCCode6 = CRC16(txCode17x);
                    byte[] txCode18x = txCode17x.Concat(CRCCode6).ToArray();
                    com.Write(txCode18x, 0, txCode18x.Length);
                    break;
            }


            // Polls up to 20 times, 100 ms apart, for more than six bytes. A reply of six bytes or
            // fewer keeps it waiting the full 2 s, and the count from the last poll is what gets
            // read.
            int Rxlength = 0;
                for (int i = 0; i < 20; i++)
                {
                    Rxlength = com.BytesToRead;

                    if (Rxlength > 6)
                    {
                        break;
                    }
                    Dellay(100);
                }
                List<string> result = new List<string>();
                byte[] buff1 = new byte[Rxlength];
                com.Read(buff1, 0, Rxlength);
                string strRx1 = "";
                foreach (byte b in buff1)
                {
                    strRx1 += b.ToString("X2") + " ";
                }
                // Compares the first eight hex digits, which are the address, function code and
                // register: "0106026D" for 壳架电流 at address 01. moduleAddress must be two
                // upper-case hex digits for the texts to match. The length checks keep Substring
                // from throwing on a short reply or on an unknown function_type, and both cases
                // then report fail.
                if (strRx1.Replace(" ", "").Length >= 8 && _command.Replace(" ", "").Length >= 8 && (strRx1.Replace(" ", "")).Substring(0,8) == _command.Replace(" ", "").Substring(0, 8))//本次报文即为接受报文即为成功修改，并返回报文
                {
                    result.Add("success:" + strRx1);
                }
                else
                {
                    result.Add("fail:" + strRx1);

                }
                return result;
            }

        //保护参数设置1：剩余电量+过载+温度+漏电+端子温度保护+定时功能+过功率+
        public List<string> SettingProtectParameter(string function_type, ushort action_Value, ushort alarm_Value, float action_Time, string processing_Mode, SerialPort com, string moduleAddress)
        {

            // Writes a whole block of protection registers with one function 10 request, then
            // checks the reply's CRC and function code. function_type selects the start register
            // and count. action_Value, alarm_Value and action_Time are scaled per block, and the
            // processing_Mode text becomes the last register except in the timer blocks.
            // Out-of-range terminal-temperature values and the 任意值 mode show a message box.
            List<string> result = new List<string>();
            // The frame is 7 header bytes plus two per register: 15 for the four-register blocks,
            // 13 for the three-register 漏电保护 and timer blocks, and 11 for the two-register 剩余电量
            // block.
            byte[] txCode = new byte[15]; ;
            if (function_type == "漏电保护" || function_type == "定时功能1" || function_type == "定时功能2")
            {
                txCode = new byte[13];
            }else if(function_type == "剩余电量")
            {
                txCode = new byte[11];
            }
            
            // moduleAddress is parsed as hex, so "0A" and "a" both give 10; a value above FF
            // throws before anything is sent.
            txCode[0] = Convert.ToByte(moduleAddress, 16);//设备地址
            txCode[1] = Convert.ToByte("10", 16);//功能码
            switch (function_type)
            {
                case "剩余电量":
                    txCode[2] = Convert.ToByte("02", 16);//地址
                    txCode[3] = Convert.ToByte("4D", 16);//地址
                    txCode[4] = Convert.ToByte("00", 16);//高位寄存器行数
                    txCode[5] = Convert.ToByte("02", 16);//低位寄存器行数
                    txCode[6] = Convert.ToByte("04", 16);//字节数
                    // Only alarm_Value and processing_Mode are used here, high byte first. A mode
                    // text not listed leaves 00 00 in the second register.
                    byte[] kbv = BitConverter.GetBytes(alarm_Value);//剩余电量报警值
                    txCode[7] = kbv[1];
                    txCode[8] = kbv[0];
                    switch(processing_Mode)
                    {
                        case "不处理":
                            txCode[9] = 0;
                            txCode[10] = 0;
                            break;
                        case "报警":
                            txCode[9] = 0;
                            txCode[10] = 1;
                            break ;
                        case "脱扣":
                            txCode[9] = 0;
                            txCode[10] = 2;
                            break;
                        case "报警+脱扣":
                            txCode[9] = 0;
                            txCode[10] = 3;
                            break;  
                    }
                    break;
                case "定时功能1":
                    txCode[2] = Convert.ToByte("02", 16);//地址
                    txCode[3] = Convert.ToByte("45", 16);//地址
                    txCode[4] = Convert.ToByte("00", 16);
                    txCode[5] = Convert.ToByte("03", 16);
                    txCode[6] = Convert.ToByte("06", 16);
                    // action_Value and alarm_Value are each printed as two decimal digits and read
                    // back as hex, so 8 and 30 give "0830", i.e. {0x08, 0x30}. The swap puts 0x30
                    // in the high byte and 0x08 in the low byte. Both values must be 0–99 to fit
                    // this two-byte layout.
                    byte[] value10 = StrToHexByte(action_Value.ToString("D2") + alarm_Value.ToString("D2"));
                    txCode[7] = value10[1];//动作值和报警值
                    txCode[8] = value10[0];//动作值和报警值
                    // (int)action_Time drops the fraction. Only the low 16 bits are sent, high
                    // byte first.
                    byte[] value11 = BitConverter.GetBytes((int)action_Time);//动作时间
                    txCode[9] = value11[1];
                    txCode[10] = value11[0];
                    switch (processing_Mode)
                    {
                        case "off":
                            txCode[11] = 0;
                            txCode[12] = 0;
                            break;
                        case "分闸":
                            txCode[11] = 0;
                            txCode[12] = 1;
                            break;
                        case "合闸":
                            txCode[11] = 0;
                            txCode[12] = 2;
                            break;
                        case "任意值":
                            txCode[11] = 0;
                            // This Random is seeded with the constant 6, so every call produces
                            // the same value in 3–99. This timer block sends it without a message
                            // box, while 定时功能2 shows one.
                            Random temporary11 = new Random(6);
                            var temporary12 = byte.Parse(temporary11.Next(3, 100).ToString());
                            txCode[12] = (byte)temporary12;
                            break;
                    }
                    break;
                case "定时功能2":
                    txCode[2] = Convert.ToByte("02", 16);//地址
                    txCode[3] = Convert.ToByte("48", 16);//地址
                    txCode[4] = Convert.ToByte("00", 16);
                    txCode[5] = Convert.ToByte("03", 16);
                    txCode[6] = Convert.ToByte("06", 16);
                    byte[] value13 = StrToHexByte(action_Value.ToString("D2") + alarm_Value.ToString("D2"));
                    txCode[7] = value13[1];//动作值和报警值
                    txCode[8] = value13[0];//动作值和报警值
                    byte[] value14 = BitConverter.GetBytes((int)action_Time);//动作时间
                    txCode[9] = value14[1];
                    txCode[10] = value14[0];
                    switch (processing_Mode)
                    {
                        case "off":
                            txCode[11] = 0;
                            txCode[12] = 0;
                            break;
                        case "分闸":
                            txCode[11] = 0;
                            txCode[12] = 1;
                            break;
                        case "合闸":
                            txCode[11] = 0;
                            txCode[12] = 2;
                            break;
                        case "任意值":
                            txCode[11] = 0;
                            // Same fixed seed as in 定时功能1, so the value sent is the same on every
                            // call; the message box asks the user to check the result.
                            Random temporary13 = new Random(6);
                            var temporary14 = byte.Parse(temporary13.Next(3, 100).ToString());
                            txCode[12] = (byte)temporary14;
                            MessageBox.Show("输入的<处理方式>超范围，请确认<处理方式>是否修改成功");
                            break;
                    }
                    break;
                case "欠压保护":
                    txCode[2] = Convert.ToByte("02", 16);//地址
                    txCode[3] = Convert.ToByte("25", 16);//地址
                    txCode[4] = Convert.ToByte("00", 16);//高位寄存器行数
                    txCode[5] = Convert.ToByte("04", 16);//低位寄存器行数
                    txCode[6] = Convert.ToByte("08", 16);//字节数
                    byte[] value6 = BitConverter.GetBytes(action_Value);//动作值
                    txCode[7] = value6[1];
                    txCode[8] = value6[0];
                    byte[] value7 = BitConverter.GetBytes(alarm_Value);//报警值
                    txCode[9] = value7[1];
                    txCode[10] = value7[0];
                    // Trip time is sent in steps of 0.02 s, rounded, so 1.5 s gives 75 (00 4B).
                    // ReadData multiplies by 0.02 when reading it back.
                    byte[] value8 = BitConverter.GetBytes((int)Math.Round(action_Time / 0.02));//脱扣时间
                    txCode[11] = value8[1];
                    txCode[12] = value8[0];
                    break;
                case "温度保护":    //温度保护
                    txCode[2] = Convert.ToByte("02", 16);//地址
                    txCode[3] = Convert.ToByte("31", 16);//地址
                    txCode[4] = Convert.ToByte("00", 16);//高位寄存器行数
                    txCode[5] = Convert.ToByte("04", 16);//低位寄存器行数
                    txCode[6] = Convert.ToByte("08", 16);//字节数
                    // ushort × 10 is an int, so 85 becomes 850 and its two low bytes are sent.
                    // ReadData's 读温度保护参数 shows it multiplied by 0.1.
                    byte[] value15 = BitConverter.GetBytes(action_Value * 10);//动作值
                    txCode[7] = value15[1];
                    txCode[8] = value15[0];
                    byte[] value16 = BitConverter.GetBytes(alarm_Value * 10);//报警值
                    txCode[9] = value16[1];
                    txCode[10] = value16[0];
                    // Half-second steps, truncated: 2.7 s gives 5.
                    byte[] value17 = BitConverter.GetBytes((int)(action_Time * 2));//脱扣时间
                    txCode[11] = value17[1];
                    txCode[12] = value17[0];
                    break;
                case "漏电保护":    //漏电保护
                    txCode[2] = Convert.ToByte("02", 16);//地址
                    txCode[3] = Convert.ToByte("2E", 16);//地址
                    txCode[4] = Convert.ToByte("00", 16);//高位寄存器行数
                    txCode[5] = Convert.ToByte("03", 16);//低位寄存器行数
                    txCode[6] = Convert.ToByte("06", 16);//字节数
                    // This block starts at 022E, so action_Value is not sent. The trip-time
                    // register 022F is written as 0, and the mode goes into bytes 11 and 12
                    // further down.
                    byte[] value18 = BitConverter.GetBytes(alarm_Value);//报警值
                    txCode[7] = value18[1];
                    txCode[8] = value18[0];
                    txCode[9] = 0;//脱扣时间
                    txCode[10] = 0;
                    break;
                case "端子温度保护":    //端子温度保护
                    // An action value outside 30–125 only warns and adds 输入超范围; the frame is still
                    // built and sent, so that entry comes before the reply status. The alarm and
                    // time checks below return before anything is sent.
                    if (action_Value < 30 || action_Value > 125)
                    {
                        Console.Beep();
                        MessageBox.Show("动作值超范围，请验证动作值是否修改成功");
                        result.Add("输入超范围");

                    }
                    if (alarm_Value < 30 || alarm_Value > 100)
                    {
                        Console.Beep();
                        MessageBox.Show("报警值超范围，请验证报警值是否修改成功");
                        result.Add("输入超范围");
                        return result;
                    }

                    if (action_Time < 6 || action_Time > 60)
                    {
                        Console.Beep();
                        MessageBox.Show("跳闸时间超范围,请验证跳闸时间是否修改成功");
                        result.Add("输入超范围");
                        return result;
                    }
                    txCode[2] = Convert.ToByte("02", 16);//地址
                    txCode[3] = Convert.ToByte("37", 16);//地址
                    txCode[4] = Convert.ToByte("00", 16);//高位寄存器行数
                    txCode[5] = Convert.ToByte("04", 16);//低位寄存器行数
                    txCode[6] = Convert.ToByte("08", 16);//字节数
                    // Terminal-temperature values are sent in whole degrees with no scaling; only
                    // the time is doubled into half-second steps.
                    byte[] value19 = BitConverter.GetBytes(action_Value);//动作值
                    txCode[7] = value19[1];
                    txCode[8] = value19[0];
                    byte[] value20 = BitConverter.GetBytes(alarm_Value);//报警值
                    txCode[9] = value20[1];
                    txCode[10] = value20[0];
                    byte[] value21 = BitConverter.GetBytes((int)(action_Time * 2));//脱扣时间
                    txCode[11] = value21[1];
                    txCode[12] = value21[0];
                    break;
                case "缺相保护":    //缺相保护
                    txCode[2] = Convert.ToByte("02", 16);//地址
                    txCode[3] = Convert.ToByte("41", 16);//地址
                    txCode[4] = Convert.ToByte("00", 16);//高位寄存器行数
                    txCode[5] = Convert.ToByte("04", 16);//低位寄存器行数
                    txCode[6] = Convert.ToByte("08", 16);//字节数
                    byte[] value22 = BitConverter.GetBytes(action_Value);//动作值
                    txCode[7] = value22[1];
                    txCode[8] = value22[0];
                    byte[] value23 = BitConverter.GetBytes(alarm_Value);//报警值
                    txCode[9] = value23[1];
                    txCode[10] = value23[0];
                    // Half-second steps, truncated, so 3.2 s gives 6. Over-power and overload
                    // below use the same time scaling.
                    byte[] value24 = BitConverter.GetBytes((int)(action_Time / 0.5));//脱扣时间
                    txCode[11] = value24[1];
                    txCode[12] = value24[0];
                    break;
                case "过功率保护":    //过功率保护
                    txCode[2] = Convert.ToByte("02", 16);//地址
                    txCode[3] = Convert.ToByte("3D", 16);//地址
                    txCode[4] = Convert.ToByte("00", 16);//高位寄存器行数
                    txCode[5] = Convert.ToByte("04", 16);//低位寄存器行数
                    txCode[6] = Convert.ToByte("08", 16);//字节数
                    byte[] value25 = BitConverter.GetBytes(action_Value);//动作值
                    txCode[7] = value25[1];
                    txCode[8] = value25[0];
                    byte[] value26 = BitConverter.GetBytes(alarm_Value);//报警值
                    txCode[9] = value26[1];
                    txCode[10] = value26[0];
                    byte[] value27 = BitConverter.GetBytes((int)(action_Time / 0.5));//时间系数
                    txCode[11] = value27[1];
                    txCode[12] = value27[0];
                    break;
                case "过压保护":    //过压保护
                    txCode[2] = Convert.ToByte("02", 16);//地址
                    txCode[3] = Convert.ToByte("29", 16);//地址
                    txCode[4] = Convert.ToByte("00", 16);//高位寄存器行数
                    txCode[5] = Convert.ToByte("04", 16);//低位寄存器行数
                    txCode[6] = Convert.ToByte("08", 16);//字节数
                    byte[] value28 = BitConverter.GetBytes(action_Value);//动作值
                    txCode[7] = value28[1];
                    txCode[8] = value28[0];
                    byte[] value29 = BitConverter.GetBytes(alarm_Value);//报警值
                    txCode[9] = value29[1];
                    txCode[10] = value29[0];
                    // Like the undervoltage block, the overvoltage time goes in 0.02 s steps,
                    // rounded.
                    byte[] value30 = BitConverter.GetBytes((int)Math.Round(action_Time / 0.02));//时间系数
                    txCode[11] = value30[1];
                    txCode[12] = value30[0];
                    break;
                case "过载保护":
                    txCode[2] = Convert.ToByte("02", 16);//地址
                    // The overload block starts at 0221, leaving the cooling-time register 0220,
                    // which ReadData reads first, untouched.
                    txCode[3] = Convert.ToByte("21", 16);//地址
                    txCode[4] = Convert.ToByte("00", 16);//高位寄存器行数
                    txCode[5] = Convert.ToByte("04", 16);//低位寄存器行数
                    txCode[6] = Convert.ToByte("08", 16);//字节数
                    byte[] value31 = BitConverter.GetBytes(action_Value);//动作值
                    txCode[7] = value31[1];
                    txCode[8] = value31[0];
                    byte[] value32 = BitConverter.GetBytes(alarm_Value);//报警值
                    txCode[9] = value32[1];
                    txCode[10] = value32[0];
                    byte[] value33 = BitConverter.GetBytes((int)(action_Time / 0.5));//时间系数
                    txCode[11] = value33[1];
                    txCode[12] = value33[0];
                    break;
            }
            //==================处理方式====================
            if ((function_type != "漏电保护"))
            {
                // The is bool test always holds because Contains returns bool, so these two
                // conditions only exclude the timer and 剩余电量 blocks, whose last register was
                // filled in their own case. Every other block, and an unknown function_type, gets
                // the mode in bytes 13 and 14.
                if ((function_type.Contains("定时功能") is bool) && (function_type.Contains("定时功能") as bool? == false))
                {
                    if ((function_type.Contains("剩余电量") is bool) && (function_type.Contains("剩余电量") as bool? == false))
                    {
                        switch (processing_Mode)
                        {
                            case "不处理":
                                txCode[13] = 0;
                                txCode[14] = 0;
                                break;
                            case "报警":
                                txCode[13] = 0;
                                txCode[14] = 1;
                                break;
                            case "脱扣":
                                txCode[13] = 0;
                                txCode[14] = 2;
                                break;
                            case "报警+脱扣":
                                txCode[13] = 0;
                                txCode[14] = 3;
                                break;
                            case "任意值":
                                txCode[13] = 0;
                                // Unlike the timer blocks, this Random is seeded from a new Guid,
                                // so the value in 3–99 differs between calls. It is sent in place
                                // of a mode code.
                                Random temporary1 = new Random(System.Guid.NewGuid().GetHashCode());
                                var temporary2 = byte.Parse(temporary1.Next(3, 100).ToString());
                                txCode[14] = (byte)temporary2;
                                MessageBox.Show("输入的<处理方式>超范围，请确认<处理方式>是否修改成功");
                                break;
                        }
                    }
                }
            }
            if (function_type == "漏电保护")
            {
                // For 漏电保护 the mode is the third register of the block, so it goes in bytes 11 and
                // 12 of the 13-byte frame.
                switch (processing_Mode)
                {
                    case "不处理":
                        txCode[11] = 0;
                        txCode[12] = 0;
                        break;
                    case "报警":
                        txCode[11] = 0;
                        txCode[12] = 1;
                        break;
                    case "脱扣":
                        txCode[11] = 0;
                        txCode[12] = 2;
                        break;
                    case "报警+脱扣":
                        txCode[11] = 0;
                        txCode[12] = 3;
                        break;
                    case "任意值":
                        txCode[11] = 0;
                        Random temporary12 = new Random(System.Guid.NewGuid().GetHashCode());
                        var temporary13 = byte.Parse(temporary12.Next(3, 100).ToString());
                        txCode[12] = (byte)temporary13;
                        MessageBox.Show("输入的<处理方式>超范围，请确认<处理方式>是否修改成功");
                        break;
                }
            }
            //==============================================
            byte[] CRCCode = CRC16(txCode);
            byte[] txCode1 = txCode.Concat(CRCCode).ToArray();
            com.Write(txCode1, 0, txCode1.Length);
            // Waits 500 ms, then polls up to ten more times at 500 ms for at least six bytes,
            // about 5.5 s at most.
            Dellay(500);//等待接收数据
            int Rxlength = 0;
            for (int i = 0; i < 10; i++)
            {
                Rxlength = com.BytesToRead;
                if (Rxlength >= 6)
                {
                    break;
                }
                Dellay(500);//等待接收数据
            }
            try
            {
                byte[] buff1 = new byte[Rxlength];
                // With fewer than two bytes received, the negative array size throws and the catch
                // reports 设置失败！.
                byte[] ddd = new byte[Rxlength - 2];
                com.Read(buff1, 0, Rxlength);
                byte[] CRCbuff = buff1.Skip(0).Take(Rxlength - 2).ToArray();
                
                string strRx1 = "";
                foreach (byte b in buff1)
                {
                    strRx1 += b.ToString("X2") + " ";
                }
                //CRC校验
                string CRCValue = strRx1.Replace(" ", "").Substring(strRx1.Replace(" ", "").Length - 4, 4);//报文CRC
                {
                    String rr = strRx1.Replace(" ", "").Substring(2, 2);//判断是否是异常响应报文
                    {
                        // Same wire-order CRC text as in the record readers, compared with the
                        // last four hex digits of the reply.
                        String computedCRC = BitConverter.ToInt16(CRC16(CRCbuff).Reverse().ToArray(), 0).ToString("X4");//CRC校验计算值
                        if (CRCValue == computedCRC)
                        {
                            // Only 90 and 86, the exception codes of the two write functions 10
                            // and 06, are checked here.
                            if (rr != "90" && rr != "86")
                            {
                                result.Add("function_type:success:Rx:" + strRx1);
                            }
                            else
                            {
                                result.Add("fail:Rx:" + strRx1);
                                return result;
                                
                            }
                        }
                        else
                        {
                            result.Add("fail:Rx:" + strRx1);

                            return result;
                        }
                    }
                }


            }
            catch (Exception)
            {
                result.Add("设置失败！");

                return result;

            }
            return result;
        }

        //保护参数设置2：欠压保护+温度保护+漏电保护+端子温度保护+缺相保护+过功率保护+过压保护+过载保护
        public List<string> SettingSingleProtectParameter(string function, string fun_type, string fun_data, SerialPort com, string moduleAddress)
        {
            // Writes one protection register with a function 06 request. The register comes from
            // function and fun_type, and fun_data is encoded according to fun_type. Success is
            // reported once the frame is written; the reply is not read and stays in the input
            // buffer until a later method clears it. Unlike most methods here, this one does not
            // clear the port buffers first.
            List<string> result = new List<string>();
            // Six bytes: address, 06, register high and low, value high and low. The register and
            // value start at zero and stay zero when a name is not matched.
            byte[] txCode = new byte[] { Convert.ToByte(moduleAddress, 16), Convert.ToByte("06", 16), 0x00, 0x00, 0x00, 0x00 };

            // Within each block the fun_type order 动作值, 报警值, 脱扣时间, 处理方式 maps to consecutive
            // registers, such as 0225 to 0228 for 欠压保护 and 0221 to 0224 for 过载保护. These are the
            // registers ReadData reads as parameter blocks.
            switch (function)
            {
                case "欠压保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("25", 16);
                            break;
                        case "报警值":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("26", 16);
                            break;
                        case "脱扣时间":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("27", 16);
                            break;
                        case "处理方式":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("28", 16);
                            break;
                    }
                    break;
                case "温度保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("31", 16);
                            break;
                        case "报警值":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("32", 16);
                            break;
                        case "脱扣时间":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("33", 16);
                            break;
                        case "处理方式":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("34", 16);
                            break;
                    }
                    break;
                case "漏电保护":
                    // For 漏电保护 only the alarm value (022E) and the mode (0230) have registers
                    // here.
                    switch (fun_type)
                    {
                        case "报警值":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("2E", 16);
                            break;
                        case "处理方式":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("30", 16);
                            break;
                    }
                    break;
                case "端子温度保护":
                    if (fun_type=="动作值")
                    {
                        // An action value outside 30–125 only warns and adds 输入超范围; the write
                        // still goes ahead. The alarm and time checks below return before anything
                        // is sent. Convert.ToUInt16 throws on non-numeric fun_data.
                        if (Convert.ToUInt16(fun_data) < 30 || Convert.ToUInt16(fun_data) > 125)
                        {
                            Console.Beep();
                            MessageBox.Show("动作值超范围，请验证动作值是否修改成功");
                            result.Add("输入超范围");

                        }
                    }
                    if(fun_type == "报警值") { 
                        if (Convert.ToUInt16(fun_data) < 30 || Convert.ToUInt16(fun_data) > 100)
                        {
                            Console.Beep();
                            MessageBox.Show("报警值超范围，请验证报警值是否修改成功");
                            result.Add("输入超范围");
                            return result;
                        }
                    }
                   if(fun_type=="脱扣时间")
                    {
                        if (float.Parse(fun_data)  < 6 || float.Parse(fun_data) > 60)
                        {
                            Console.Beep();
                            MessageBox.Show("跳闸时间超范围,请验证跳闸时间是否修改成功");
                            result.Add("输入超范围");
                            return result;
                        }
                    }
                    switch (fun_type)
                    {
                        case "动作值":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("37", 16);
                            break;
                        case "报警值":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("38", 16);
                            break;
                        case "脱扣时间":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("39", 16);
                            break;
                        case "处理方式":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("3A", 16);
                            break;
                    }
                    break;
                case "缺相保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("41", 16);
                            break;
                        case "报警值":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("42", 16);
                            break;
                        case "脱扣时间":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("43", 16);
                            break;
                        case "处理方式":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("44", 16);
                            break;
                    }
                    break;
                case "过压保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("29", 16);
                            break;
                        case "报警值":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("2A", 16);
                            break;
                        case "脱扣时间":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("2B", 16);
                            break;
                        case "处理方式":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("2C", 16);
                            break;
                    }
                    break;
                case "过载保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("21", 16);
                            break;
                        case "报警值":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("22", 16);
                            break;
                        case "脱扣时间":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("23", 16);
                            break;
                        case "处理方式":
                            txCode[2] = Convert.ToByte("02", 16);
                            txCode[3] = Convert.ToByte("24", 16);
                            break;
                    }
                    break;
                default:
                    // An unknown function falls back to register 022E, the leakage alarm register.
                    txCode[2] = Convert.ToByte("02", 16);
                    txCode[3] = Convert.ToByte("2E", 16);
                    break;
            }

            //==============参数内容=================
            if(function== "漏电保护")
            {
                // Leakage is handled apart because its block has no action-value or trip-time
                // register here; other fun_type values leave the value bytes at zero.
                switch (fun_type)
                {
                    case "报警值":
                        // Convert.ToUInt16 parses decimal text from 0 to 65535 and throws on
                        // anything else. The high byte goes first.
                        txCode[4] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[1];
                        txCode[5] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[0];
                        break;
                    case "处理方式":
                        switch (fun_data)
                        {
                            case "不处理":
                                txCode[4] = 0x00;
                                txCode[5] = 0x00;
                                break;
                            case "报警":
                                txCode[4] = 0x00;
                                txCode[5] = 0x01;
                                break;
                            case "脱扣":
                                txCode[4] = 0x00;
                                txCode[5] = 0x02;
                                break;
                            case "报警+脱扣":
                                txCode[4] = 0x00;
                                txCode[5] = 0x03;
                                break;
                            case "任意值":
                                txCode[4] = 0x00;
                                Random temporary = new Random(System.Guid.NewGuid().GetHashCode());
                                txCode[5] = byte.Parse(temporary.Next(3, 100).ToString());
                                MessageBox.Show("输入的<处理方式>超范围，请确认<处理方式>是否修改成功");
                                break;
                        }
                        break;
                }
            }
            else
            {
                switch (fun_type)
                {
                    case "动作值":
                        txCode[4] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[1];
                        txCode[5] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[0];
                        break;
                    case "报警值":
                        txCode[4] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[1];
                        txCode[5] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[0];
                        break;
                    case "脱扣时间":
                        switch (function)
                        {
                            case "过载保护":
                                // Time is sent in half-second steps, truncated (2.5 → 5), for 过载,
                                // 温度, 端子温度 and 缺相, and in 0.02 s steps, rounded (1.5 → 75), for 欠压
                                // and 过压. These match the scales ReadData applies when reading
                                // them back; other functions leave 00 00.
                                txCode[4] = BitConverter.GetBytes((int)(float.Parse(fun_data)/ 0.5))[1];
                                txCode[5] = BitConverter.GetBytes((int)(float.Parse(fun_data) /0.5))[0];
                                break;
                            case "温度保护":
                                txCode[4] = BitConverter.GetBytes((int)(float.Parse(fun_data) / 0.5))[1];
                                txCode[5] = BitConverter.GetBytes((int)(float.Parse(fun_data) / 0.5))[0];
                                break;
                            case "端子温度保护":
                                txCode[4] = BitConverter.GetBytes((int)(float.Parse(fun_data) / 0.5))[1];
                                txCode[5] = BitConverter.GetBytes((int)(float.Parse(fun_data) / 0.5))[0];
                                break;
                            case "缺相保护":
                                txCode[4] = BitConverter.GetBytes((int)(float.Parse(fun_data) / 0.5))[1];
                                txCode[5] = BitConverter.GetBytes((int)(float.Parse(fun_data) / 0.5))[0];
                                break;
                            case "欠压保护":
                                txCode[4] = BitConverter.GetBytes((int)Math.Round(float.Parse(fun_data) / 0.02))[1];
                                txCode[5] = BitConverter.GetBytes((int)Math.Round(float.Parse(fun_data) / 0.02))[0];
                                break;
                            case "过压保护":
                                txCode[4] = BitConverter.GetBytes((int)Math.Round(float.Parse(fun_data) / 0.02))[1];
                                txCode[5] = BitConverter.GetBytes((int)Math.Round(float.Parse(fun_data) / 0.02))[0];
                                break;

                        }
                        break;
                    case "处理方式":
                        // Mode texts map to 0 through 3. 任意值 sends a random 3–99 from a
                        // Guid-seeded Random after a message box, and any other text leaves 00 00.
                        switch (fun_data)
                        {
                            case "不处理":
                                txCode[4] = 0x00;
                                txCode[5] = 0x00;
                                break;
                            case "报警":
                                txCode[4] = 0x00;
                                txCode[5] = 0x01;
                                break;
                            case "脱扣":
                                txCode[4] = 0x00;
                                txCode[5] = 0x02;
                                break;
                            case "报警+脱扣":
                                txCode[4] = 0x00;
                                txCode[5] = 0x03;
                                break;
                            case "任意值":
                                txCode[4] = 0x00;
                                Random temporary = new Random(System.Guid.NewGuid().GetHashCode());
                                txCode[5] = byte.Parse(temporary.Next(3, 100).ToString());
                                MessageBox.Show("输入的<处理方式>超范围，请确认<处理方式>是否修改成功");
                                break;
                        }
                        break;
                  
                    }
            }
            //=======================================
            byte[] txCode1 = CRC16(txCode);
            // The CRC is appended low byte first, making an eight-byte frame.
            byte[] txCode2 = txCode.Concat(txCode1).ToArray();
            com.Write(txCode2, 0, txCode2.Length);

            // The success text is added without looking at the reply, so it only means the frame
            // was written.
            result.Add(function + "的" + fun_type + "设置成功！");
            return result;
        }

        //瞬时保护参数设置
        public List<string> SettingInstantaneousProtectParameter(UInt16 action_Value, SerialPort com, string moduleAddress)
        {
            // Writes register 0235 with a one-register function 10 request and decides success
            // from the echo in the reply. The reply's CRC is not checked.
            List<string> result = new List<string>();
            com.DiscardInBuffer();
            com.DiscardOutBuffer();
            // The frame is the address, 10, start 0235, count 0001, byte count 02, then the value
            // high byte first. 500 becomes 01 F4.
            byte[] txCode = new byte[] { Convert.ToByte(moduleAddress, 16), Convert.ToByte("10", 16), Convert.ToByte("02", 16), Convert.ToByte("35", 16), Convert.ToByte("00", 16), Convert.ToByte("01", 16), Convert.ToByte("02", 16), 0x00, 0x00 };
            byte[] value = BitConverter.GetBytes(action_Value);
            txCode[7] = value[1];
            txCode[8] = value[0];
            byte[] CRCCode = CRC16(txCode);
            byte[] txCode1 = txCode.Concat(CRCCode).ToArray();
            com.Write(txCode1, 0, txCode1.Length);
            // Waits 300 ms, then polls up to 20 times at 100 ms for six bytes or more.
            Dellay(300);//等待接收数据
            int Rxlength = 0;
            for (int i = 0; i < 20; i++)
            {
                Rxlength = com.BytesToRead;
                if (Rxlength >= 6)
                {
                    break;
                }
                else
                {
                    Dellay(100);//等待接收数据
                    Rxlength = com.BytesToRead;
                }
            }
            // A missing reply reads zero bytes and fails the length check below without throwing.
            byte[] buff1 = new byte[Rxlength];
            com.Read(buff1, 0, Rxlength);
            string strRx1 = string.Empty;
            foreach (byte b in buff1)
            {
                strRx1 += b.ToString("X2") + " ";
            }
            // A function 10 reply echoes the address, function code, start and count, so its first
            // twelve hex digits must equal moduleAddress followed by 1002350001. moduleAddress has
            // to be two upper-case hex digits, such as "01", for the texts to match.
            if(strRx1.Replace(" ", "").Length >= 12 && (strRx1.Replace(" ", "")).Substring(0,12) == moduleAddress + "1002350001")
            {
                result.Add("success:" + strRx1);
            }
            else
            {
                result.Add("fail:" + strRx1);
            }
            return result;
        }
        //保护温度参数设置
        public List<string> SetTemperatureparmeter(string fun_type, string fun_data, SerialPort com, string moduleAddress)
        {
            // Writes one register with function 06 for the selected fun_type, waits 200 ms and
            // returns the reply as hex behind fun_type, without checking it. An unknown fun_type
            // sends nothing and returns 发送失败.
            List<string> result = new List<string>();
            bool success = false;
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (fun_type)
            {
                case "写新旧标志位":
                    // Any text other than 0-旧版 writes 1.
                    string _keywo = fun_data == "0-旧版" ? "00 00" : "00 01";
                    success = ComTx(moduleAddress + " 06 02 6E " + _keywo, com);//写新旧标志位
                    break;
                case "写3P/3PN配置":
                    string _set = fun_data == "0-3P" ? "00 00" : "00 01";
                    // The 3P/3PN setting goes to holding register 0050 with the same 0/1 rule:
                    // only 0-3P writes 0.
                    success = ComTx(moduleAddress + " 06 00 50 " + _set, com);//写3P/3PN配置
                    break;
                case "写温度系数A":
                    // An empty fun_data leaves the coefficient unchanged and sends nothing. The B,
                    // C and N cases do the same.
                    if (fun_data == "")
                    {
                        result.Add("A端系数不变");
                        return result;
                    }
                    // Int16.Parse accepts −32768 to 32767 and throws otherwise, before anything is
                    // sent.
                    short shortA = Int16.Parse(fun_data);
                    // X2 gives at least two hex digits, and for a negative short it prints the
                    // four-digit two's complement. The branches pad the value to four digits: 50 →
                    // "32" → "00 32", 300 → "12C" → "012C", 4660 → "1234" → "12 34", −5 → "FFFB" →
                    // "FF FB".
                    string hexA = string.Format("{0:X2}", shortA);
                    string strA;
                    if (hexA.Length.ToString() == "3")
                    {
                        strA = "0" + string.Format("{0:X2}", shortA).Substring(0, 1) + string.Format("{0:X2}", shortA).Substring(1, 2);
                    }
                    else if (hexA.Length.ToString() == "2")
                    {
                        strA = "00 " + string.Format("{0:X2}", shortA);
                    }
                    else if (hexA.Length.ToString() == "1")
                    {
                        strA = "00 0" + string.Format("{0:X2}", shortA);
                    }
                    else
                    {
                        strA = string.Format("{0:X2}", shortA).Substring(0, 2) + " " + string.Format("{0:X2}", shortA).Substring(2, 2);
                    }
                    // Register 0270 holds the A coefficient. B, C and N follow at 0271 to 0273,
                    // the block ReadData's 读端子温度系数 reads back as signed values.
                    success = ComTx(moduleAddress + " 06 02 70 " + strA, com);//写端子温度系数A
                    break;
                case "写温度系数B":
                    if (fun_data == "")
                    {
                        result.Add("B端系数不变");
                        return result;
                    }
                    short shortB = Int16.Parse(fun_data);
                    string hexB = string.Format("{0:X2}", shortB);
                    string strB;
                    if (hexB.Length.ToString() == "3")
                    {
                        strB = "0" + string.Format("{0:X2}", shortB).Substring(0, 1) + string.Format("{0:X2}", shortB).Substring(1, 2);
                    }
                    else if (hexB.Length.ToString() == "2")
                    {
                        strB = "00 " + string.Format("{0:X2}", shortB);
                    }
                    else if (hexB.Length.ToString() == "1")
                    {
                        strB = "00 0" + string.Format("{0:X2}", shortB);
                    }
                    else
                    {
                        strB = string.Format("{0:X2}", shortB).Substring(0, 2) + " " + string.Format("{0:X2}", shortB).Substring(2, 2);
                    }
                    success = ComTx(moduleAddress + " 06 02 71 " + strB, com);//写端子温度系数B
                    break;
                case "写温度系数C":
                    if (fun_data == "")
                    {
                        result.Add("C端系数不变");
                        return result;
                    }
                    short shortC = Int16.Parse(fun_data);
                    string hexC = string.Format("{0:X2}", shortC);
                    string strC;
                    if (hexC.Length.ToString() == "3")
                    {
                        strC = "0" + string.Format("{0:X2}", shortC).Substring(0, 1) + string.Format("{0:X2}", shortC).Substring(1, 2);
                    }
                    else if (hexC.Length.ToString() == "2")
                    {
                        strC = "00 " + string.Format("{0:X2}", shortC);
                    }
                    else if (hexC.Length.ToString() == "1")
                    {
                        strC = "00 0" + string.Format("{0:X2}", shortC);
                    }
                    else
                    {
                        strC = string.Format("{0:X2}", shortC).Substring(0, 2) + " " + string.Format("{0:X2}", shortC).Substring(2, 2);
                    }
                    success = ComTx(moduleAddress + " 06 02 72 " + strC, com);//写端子温度系数C
                    break;
                case "写温度系数N":
                    if (fun_data == "")
                    {
                        result.Add("N端系数不变");
                        return result;
                    }
                    short shortD = Int16.Parse(fun_data);
                    string hexD = string.Format("{0:X2}", shortD);
                    string strD;
                    if (hexD.Length.ToString() == "3")
                    {
                        strD = "0" + string.Format("{0:X2}", shortD).Substring(0, 1) + string.Format("{0:X2}", shortD).Substring(1, 2);
                    }
                    else if (hexD.Length.ToString() == "2")
                    {
                        strD = "00 " + string.Format("{0:X2}", shortD);
                    }
                    else if (hexD.Length.ToString() == "1")
                    {
                        strD = "00 0" + string.Format("{0:X2}", shortD);
                    }
                    else
                    {
                        strD = string.Format("{0:X2}", shortD).Substring(0, 2) + " " + string.Format("{0:X2}", shortD).Substring(2, 2);
                    }
                    success = ComTx(moduleAddress + " 06 02 73 " + strD, com);//写端子温度系数N
                    break;

                case "写温度检测标志位":
                    string _keywoKi;
                    // Text other than the two listed writes a random value 2–99 from a Guid-seeded
                    // Random, after a message box.
                    switch (fun_data)
                    {
                        case "1-开启":
                            _keywoKi = "00 01";
                            break;
                        case "0-关闭":
                            _keywoKi = "00 00";
                            break;
                        default:
                            string _randomKi = "00 ";
                            Random temporary = new Random(System.Guid.NewGuid().GetHashCode());
                            var myvalue2 = temporary.Next(2, 100);
                            _keywoKi = _randomKi + myvalue2.ToString("X2");
                            MessageBox.Show("输入不在范围，请确定<温度标志位>是否修改成功!");
                            break;
                    }
                    success = ComTx(moduleAddress + " 06 02 6F " + _keywoKi, com);//写温度检测标志位
                    break;
            }
            /*-----------------------------读取通讯报文情況-----------------------------------*/
            if (success)
            {
                try
                {
                    // Fixed 200 ms wait; whatever has arrived by then is returned, even a partial
                    // or empty reply.
                    Dellay(200);//等待接收数据
                    int RxLength = com.BytesToRead;
                    byte[] buff = new byte[RxLength];
                    com.Read(buff, 0, RxLength);
                    //显示报文功能
                    string strRx = "";
                    foreach (byte b in buff)
                    {
                        strRx += b.ToString("X2") + " ";
                    }
                    result.Add(fun_type + ":" + strRx);
                }
                catch (Exception ex)
                {
                    result.Add("接收数据出错，请重试！");
                    result.Add(ex.Message);
                }
            }
            else
            {
                result.Add("发送失败");
            }

            return result;
        }

        //读通讯参数
        public List<string> ReadComParameter(SerialPort com, string moduleAddress)
        {
            // Reads six holding registers from 0206 and reports the raw reply, the value of 0206
            // and the device type held in 020B, after a fixed 200 ms wait without a CRC check.
            List<string> result = new List<string>();
            com.DiscardOutBuffer(); //清空输出缓冲区
            com.DiscardInBuffer();  //清空输入缓冲区
            if (ComTx(moduleAddress + " 03 02 06 00 06", com))
            {
                try
                {
                    Dellay(200);//等待接收数据
                    int RxLength = com.BytesToRead;
                    byte[] buff = new byte[RxLength];
                    com.Read(buff, 0, RxLength);
                   //显示报文功能
                   string strRx = "";
                   foreach (byte b in buff)
                    {
                        strRx += b.ToString("X2") + " ";
                    }
                    result.Add(strRx);
                    // Register 0206 holds the value that 写地址 and SetModuleAddress write, shown as
                    // an unsigned number.
                    var temaddress = new byte[] { buff[4], buff[3] };
                    result.Add(BitConverter.ToUInt16(temaddress, 0).ToString());
                    // Bytes 13 and 14 are register 020B, which SettingSysetemParameter's 写设备类型
                    // writes. 4, 5 and 6 map to 3P, 3PN and 3PNL; the 4P code 16 that it can also
                    // write gives the error text here.
                    var devicenumber = new byte[] { buff[14], buff[13] };
                    if (BitConverter.ToUInt16(devicenumber, 0) == 4)
                    {
                        result.Add("3P");
                    }
                    else if (BitConverter.ToUInt16(devicenumber, 0) == 5)
                    {
                        result.Add("3PN");
                    }
                    else if (BitConverter.ToUInt16(devicenumber, 0) == 6)
                    {
                        result.Add("3PNL");
                    }
                    else
                    {
                        result.Add("设备类型读取错误");
                    }
                }
                catch (Exception ex)
                {
                    result.Add("接收数据出错，请重试！");
                    result.Add(ex.Message);
                }
            }
            else
            {
                result.Add("发送失败");
            }

            return result;
        }
        /// <summary>
        /// Writes communication and type settings as hex text through ComTx, polls for a reply and
        /// reports success when the first twelve hex digits of the reply match the request. There
        /// is no try block, so a reply shorter than six bytes makes Substring throw out of the
        /// method.
        /// </summary>
        public List<string> SettingSysetemParameter(string fun, string data, SerialPort com, string moduleAddress)
        {
            List<string> result = new List<string>();
            com.DiscardOutBuffer(); //清空输出缓冲区
            com.DiscardInBuffer();  //清空输入缓冲区
            // The address is joined to the rest without a separator. StrToHexByte removes spaces
            // anyway, so only the digit sequence matters.
            string _commond = moduleAddress;
            switch (fun)
            {
                case "写地址":
                    // data is appended as raw hex text and must be exactly four hex digits to fill
                    // the single register the byte count 02 announces, e.g. "0005".
                    _commond += "10 02 06 00 01 02" + data;
                    break;
                case "写波特率":
                    // The baud setting is the decimal number in data, printed as four hex digits.
                    // ReadData's 读通讯参数 maps it back by its value mod 4.
                    _commond += "10 02 08 00 01 02" +int.Parse(data).ToString("X4");
                    break;
                case "写停止位校验":
                    // data has the form "stop+parity", e.g. "2位+偶校验". Bit 0 carries the stop bits
                    // and bits 1–2 the parity, so that example writes 1 + 4 = 5 as 0005. Text
                    // without a "+" throws IndexOutOfRangeException at Split()[1].
                    int temstop = 0;
                    switch (data.Split('+')[0])
                    {
                        case "1位":
                            temstop = 0;
                            break;
                        case "2位":
                            temstop = 1;
                            break;
                    }
                    int temstopsum;
                    switch (data.Split('+')[1])
                    {
                        case "无校验":
                            temstopsum = temstop + 0;
                            break;
                        case "奇校验":
                            temstopsum = temstop + 2;
                            break;
                        case "偶校验":
                            temstopsum = temstop + 4;
                            break;
                        default:
                            temstopsum = temstop + 0;
                            break;
                    }
                    _commond += "10 02 09 00 01 02" + temstopsum.ToString("X4");
                    break;
                case "写设备类型":
                    switch (data)
                    {
                        case "3P":
                            // Codes 4, 5, 6 and 0x10 (16) go to register 020B with function 06;
                            // the double space disappears in StrToHexByte. Other data adds
                            // nothing, and only the address with its CRC is sent.
                            _commond += "06 02 0B  00 04";
                            break;
                        case "3PN":
                            _commond += "06 02 0B  00 05";
                            break;
                        case "3PNL":
                            _commond += "06 02 0B  00 06";
                            break;
                        case "4P":
                            _commond += "06 02 0B  00 10";
                            break;
                    }
                    break;
            }
            // ComTx's result is not checked. A frame that fails to build produces no reply, and
            // the loop below times out.
            ComTx(_commond, com);
            int Rxlength = 0;
            for (int i = 0; i < 20; i++)
            {
                Rxlength = com.BytesToRead;
                if (Rxlength >= 6)
                {
                    break;
                }
                else
                {
                    Dellay(100);//等待接收数据
                }
            }
            byte[] buff1 = new byte[Rxlength];
            com.Read(buff1, 0, Rxlength);
            string strRx1 = "";
            foreach (byte b in buff1)
            {
                strRx1 += b.ToString("X2") + " ";
            }
            // Twelve hex digits cover the address, function code, register, and either the
            // register count (function 10 echo) or the written value (function 06 echo).
            if ((strRx1.Replace(" ","")).Substring(0, 12)== _commond.Replace(" ", "").Substring(0,12))
            {
                
                result.Add("success:" + strRx1);
            }
            else
            {
                result.Add("fail:" + strRx1);
            }

            return result;
        }

        //时间设置
        public List<string> SetTime(string function_type,ushort Year, ushort Month, ushort Day, ushort Hour, ushort Minute, ushort Second, SerialPort com, string moduleAddres)
        {
            // Writes a timestamp as three registers with function 10, to 0200 for the device time
            // or 0258 for the factory time, then checks the reply's CRC and function code. An
            // unknown function_type falls back to 0200.
            if (com == null)
            {
                throw new ArgumentNullException("com");
            }
            List<string> result = new List<string>();
            com.DiscardOutBuffer(); //清空输出缓冲区
            com.DiscardInBuffer();  //清空输入缓冲区
            string _commond;
            switch (function_type)
            {
                case "写装置时间":
                    _commond = moduleAddres + " 10 02 00 00 03 06";
                    break;
                case "写出厂时间":
                    _commond = moduleAddres + " 10 02 58 00 03 06";
                    break;
                case "同步装置时间":
                    _commond = moduleAddres + " 10 02 00 00 03 06";
                    break;
                case "同步出厂时间":
                    _commond = moduleAddres + " 10 02 58 00 03 06";
                    break;
                default:
                    _commond = moduleAddres + " 10 02 00 00 03 06";
                    break;
            }
            // Each field is printed as two decimal digits that are then read as hex, giving BCD
            // bytes: Second 45 becomes "45" and then 0x45. Fields go second, minute, hour, day,
            // month, year, the order ReadData prints in reverse. Each must be 0–99, so Year is the
            // two-digit year; 2024 would add extra digits beyond the six bytes announced.
            _commond = _commond + (Second / 10).ToString() + (Second % 10).ToString() + " " + (Minute / 10).ToString() + (Minute % 10).ToString() + " " + (Hour / 10).ToString() + (Hour % 10).ToString() + " " + (Day / 10).ToString() + (Day % 10).ToString() + " " + (Month / 10).ToString() + (Month % 10).ToString() + " " + (Year / 10).ToString() + (Year % 10).ToString();
            ComTx(_commond, com);

            int Rxlength = 0;
            // Polls up to 20 times at 100 ms and stops early only when exactly six bytes are
            // waiting; otherwise the count from the last poll is used.
            for (int i = 0; i < 20; i++)
            {
                Rxlength = com.BytesToRead;
                if (Rxlength == 6)
                {
                    break;
                }
                Dellay(100);
            }
            // Fewer than two bytes leaves no CRC to check, so the method fails at once.
            if (Rxlength < 2)
            {
                result.Add("fail:Rx:");
                return result;
            }
            byte[] buff = new byte[Rxlength];
            byte[] ddd = new byte[Rxlength - 2];
            com.Read(buff, 0, Rxlength);
            byte[] CRCbuff = buff.Skip(0).Take(Rxlength - 2).ToArray();
            //=====================显示报文功能=====================
            string strRx = "";
            foreach (byte b in buff)
            {
                strRx += b.ToString("X2") + " ";
            }
            //CRC校验
            string CRCValue = strRx.Replace(" ", "").Substring(strRx.Replace(" ", "").Length - 4, 4);//报文CRC
            {
                // rr is the echoed function code. A normal reply echoes 10, and an exception reply
                // 90.
                String rr = strRx.Replace(" ", "").Substring(2, 2);//判断是否是异常响应报文
                {
                    // Same wire-order CRC text as in the record readers, compared with the last
                    // four hex digits of the reply.
                    String computedCRC = BitConverter.ToInt16(CRC16(CRCbuff).Reverse().ToArray(), 0).ToString("X4");//CRC校验计算值
                    if (CRCValue == computedCRC)
                    {
                        if (rr != "90" && rr != "86" && rr != "83" && rr != "83")
                        {
                            result.Add("function_type:success:Rx:" + strRx);
                        }
                        else
                        {
                            result.Add("fail:Rx:" + strRx);
                            return result;
                        }
                    }
                    else
                    {
                        result.Add("fail:Rx:" + strRx);
                        return result;
                    }
                }
            }
            return result;
        }

        //设置ModuleAddress
        public List<string> SetModuleAddress(SerialPort com, string NewmoduleAddress, string moduleAddress)
        {

            // Writes NewmoduleAddress to register 0206 with function 10, sent to the old address,
            // waits 200 ms and checks that the first twelve hex digits of the reply equal those of
            // the request. NewmoduleAddress is appended as hex text and should be four hex digits,
            // e.g. "0005".
            List<string> result = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            bool success = ComTx(moduleAddress + " 10 02 06 00 01 02" + NewmoduleAddress, com);
            // The same text is kept for the comparison below, which uses only its first twelve
            // digits: old address, 10, 0206 and 0001.
            string command = moduleAddress + " 10 02 06 00 01 02" + NewmoduleAddress;
            if (success)
            {
                try
                {
                    Dellay(200);//等待接收数据
                    int RxLength = com.BytesToRead;
                    byte[] buff = new byte[RxLength];
                    com.Read(buff, 0, RxLength);
                    string strRx = "";
                    foreach (byte b in buff)
                    {
                        strRx += b.ToString("X2") + " ";
                    }
                    // A reply shorter than six bytes makes Substring throw, and the catch reports
                    // it with the exception message.
                    if ((strRx.Replace(" ", "")).Substring(0, 12) == command.Replace(" ", "").Substring(0, 12))//本次报文即为地址设置报文，已成功设置地址
                    {
                        result.Add("success:" + strRx);
                    }
                    else
                    {
                        result.Add("fail:" + strRx);
                    }
                }
                catch (Exception ex)
                {
                    result.Add("接收数据出错，请重试！");
                    result.Add(ex.Message);
                }
            }
            else
            {
                result.Add("发送失败");
            }
            return result;
        }



        #region 串口口通讯 
        /// <summary>
        /// Turns hex text into bytes, appends the CRC low byte first and writes the frame. Any
        /// exception, such as odd-length or non-hex text or a closed port, makes it return false
        /// instead. true only means the write call returned, not that the device answered.
        /// </summary>
        private bool ComTx(string txCode, SerialPort com)
        {
            try
            {
                // "01 03 00 00 00 01" becomes six bytes and, with its CRC 84 0A, an eight-byte
                // frame.
                byte[] txCode1 = StrToHexByte(txCode);
                byte[] CRCCode = CRC16(txCode1);
                byte[] txCode2 = txCode1.Concat(CRCCode).ToArray();
                com.Write(txCode2, 0, txCode2.Length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        //功能码转换2
        private byte[] StrToHexByte(string hexString)
        {
            // Spaces are only separators, so "0103" and "01 03" give the same bytes.
            hexString = hexString.Replace(" ", "");

            // An odd digit count gets a space appended, which leaves the last pair as one digit
            // and a space. Convert.ToByte rejects that, so text such as "1 03" cannot be
            // converted.
            if ((hexString.Length % 2) != 0)
                hexString += " ";

            // Each pair of digits becomes one byte: "FF F0" gives {0xFF, 0xF0}.
            byte[] returnBytes = new byte[hexString.Length / 2];

            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }

        //将16进制转换成float
        private float HexToFloat(string hexString)
        {
            // Collects every pair of hex digits, ignoring separators, and reads them as a
            // big-endian IEEE 754 single: "3F 80 00 00" gives 1.0. Reversing puts the bytes in the
            // little-endian order BitConverter expects on such machines. Fewer than four pairs
            // make ToSingle throw.
            MatchCollection matchCollection = Regex.Matches(hexString, @"[0-9A-Fa-f]{2}");

            byte[] buffer = new byte[matchCollection.Count];

            for (int index = 0; index < buffer.Length; index++)
                buffer[index] = byte.Parse(matchCollection[index].Value, NumberStyles.AllowHexSpecifier);

            return BitConverter.ToSingle(buffer.Reverse().ToArray(), 0);
        }

        //延时毫秒
        private void Dellay(int milliSecond)
        {
            // Waits the given number of milliseconds by comparing Environment.TickCount readings
            // while calling Application.DoEvents. The window stays responsive, but other UI
            // events, including ones that start another port call, can run in the middle of an
            // exchange.
            int start = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - start) < milliSecond)
            {
                Application.DoEvents();
            }
        }

        //CRC校验
        private byte[] CRC16(byte[] data)
        {
            //计算CRC16校验码
            int len = data.Length;
            //参数说明：要计算crc的字节长度
            if (len <= 0)
            {
                // An empty array gives {0, 0} without running the loop.
                return new byte[2] { 0, 0 };
            }
            //参数说明：预置值
            ushort GP = 0xFFFF;
            // This is the Modbus RTU CRC-16. It starts at 0xFFFF, XORs in each byte, then shifts
            // right eight times, XORing in the reflected polynomial 0xA001 whenever a 1 bit drops
            // out.
            ushort CRC = GP;
            //初始化crc变量

            byte CL;
            for (int i = 0; i < len; i++)
            {
                // Each byte is folded into the low end of the register before its eight shifts.
                // This bit order is why the polynomial is the reflected form.
                CRC ^= (ushort)(data[i]);
                for (int j = 0; j < 8; j++)
                {
                    if ((CRC & 0x0001) != 0)//右移移除的是1则执行if
                    {
                        CRC >>= 1;//先右移1位 右端补0
                        CRC ^= 0xA001;//再与多项式异或
                    }
                    else
                    {
                        CRC = (ushort)(CRC >> 1);//右移1位 右端补0
                    }
                }
            }

            //校验码先发低位再发高位
            CL = (byte)((CRC & 0xFF00) >> 8);

            // The result is low byte first, the order Modbus puts the CRC on the wire: for 01 03
            // 00 00 00 01 the CRC is 0x0A84 and the result is {0x84, 0x0A}.
            byte[] result = new byte[2];
            result[0] = (byte)(CRC & 0xFF);
            result[1] = CL;//高位
            return result;
        }

        //报文发送与接收封装
        private byte[] ReadOneReg(string command, SerialPort com)
        {
            // Writes the command bytes exactly as given, with no CRC appended (unlike ComTx), then
            // waits 200 ms and reads whatever has arrived.
            com.Write(StrToHexByte(command), 0, StrToHexByte(command).Length);

            Dellay(200);
            int RxLength = com.BytesToRead;
            byte[] buff = new byte[RxLength];
            com.Read(buff, 0, RxLength); //从缓冲区读取报文

            // Returns the two data bytes of the first register in wire order, high byte first. A
            // reply shorter than five bytes ends in the catch and gives {0, 0}.
            byte[] valueBuff = new byte[2];
            try
            {
                valueBuff[0] = buff[3];
                valueBuff[1] = buff[4];
                return valueBuff;
            }
            catch (Exception)
            {
                return new byte[2] { 0, 0 };
            }
        }
        /// <summary>
        /// Same as ReadOneReg but copies cntReg registers, 2 × cntReg bytes starting at index 3. A
        /// short reply gives an all-zero array of the same size.
        /// </summary>
        private byte[] ReadManyReg(string commond, SerialPort com, int cntReg)
        {
            com.Write(StrToHexByte(commond), 0, StrToHexByte(commond).Length);

            Dellay(200);
            int RxLength = com.BytesToRead;
            byte[] buff = new byte[RxLength];
            com.Read(buff, 0, RxLength);//从缓冲区读取报文

            byte[] valueBuff = new byte[2 * cntReg];
            try
            {
                for (int i = 0; i < cntReg * 2; i++)
                {
                    valueBuff[i] = buff[i + 3];
                }
                return valueBuff;
            }
            catch (Exception)
            {
                return new byte[2 * cntReg];
            }
        }

        //读电压
        private float ReadVolt(SerialPort com)
        {
            // Reads through ReadOneReg with the fixed text "01 04 05 06" and passes the two
            // returned bytes, as hex text, to HexToFloat.
            byte[] valueByte = ReadOneReg("01 04 05 06", com);
            string strValue = "";
            foreach (byte b in valueByte)
            {
                strValue += b.ToString("X2");
            }

            return HexToFloat(strValue);
        }

        //字符串转byte字节流
        private byte[] UshortToByte(string s)
        {
            // Parses decimal text after removing spaces and returns its two bytes little-endian:
            // "300" gives {0x2C, 0x01}. Callers reverse them for the wire. Values outside 0–65535
            // or non-digit text throw.
            s = s.Replace(" ", "");
            return BitConverter.GetBytes(Convert.ToUInt16(s));//十进制转换16进制
        }

        //字符串转byte字节流
        private byte[] ULongToByte(string s)
        {
            // The 32-bit unsigned version: "12000" gives {0xE0, 0x2E, 0x00, 0x00}.
            // SettingSystemParameter's 剩余电能 case reverses it to 00 00 2E E0.
            s = s.Replace(" ", "");
            return BitConverter.GetBytes(Convert.ToUInt32(s));//十进制转换16进制
        }
        #endregion
    }
}
