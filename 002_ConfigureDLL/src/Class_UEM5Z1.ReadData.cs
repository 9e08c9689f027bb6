/*
 * Sends one Modbus read request for a named quantity over a serial port and turns the device's
 * reply into a list of display strings. The first switch on function_type picks the function code
 * (03 or 04), the start register and the register count, passes the hex text to ComTx and keeps a
 * copy in str. After a pause, the second switch on the same label decodes the bytes that arrived.
 * The returned list begins with an "Rx:" hex dump when the send succeeded, continues with the
 * decoded entries and always ends with "TX:" plus the request text. The two switches must stay in
 * step: a label needs a send case to get a reply and a decode case to be parsed, or it ends up in
 * one of the default entries.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace CommunicateDLL
{
    public partial class Class_UEM5Z1
    {
        /// <summary>
        /// function_type is an exact label that selects both the request and how its reply is
        /// decoded, so any spelling difference lands in the default branch. moduleAddress is hex
        /// text that is put in front of the request, so "01" produces "01 04 00 28 00 08". com must
        /// already be open and configured. The result list is built in a fixed order: an optional
        /// "Rx:" dump, then zero or more decoded strings or error text, and finally the "TX:"
        /// entry.
        /// </summary>
        public List<string> ReadData(string function_type, SerialPort com, string moduleAddress)
        {
            // Stays false on the default path, so an unknown label skips the receive block
            // completely and gets "Error" instead. Otherwise it holds ComTx's result, and only
            // true lets the port be read.
            bool SendSuccess = false;
            // Callers get every result as text in this one list, including the raw dump, decoded
            // values, error messages and the echo of the request. Nothing else is returned.
            List<string> listRecvData = new List<string>();//接收的数据列表
            // Holds the request text that goes into the final "TX:" entry. It stays empty for an
            // unknown label and in any case that never assigns it, so the last entry can be just
            // "TX:".
            string str = "";
            // Both port buffers are cleared before the request goes out, so bytes left over from
            // an earlier exchange are not counted in BytesToRead later on. These calls sit outside
            // the try block, so an exception they throw (for example on a port that is not open)
            // goes straight to the caller, and no list is returned.
            com.DiscardOutBuffer();//清空串口输出缓存
            com.DiscardInBuffer();//清空串口接收缓存

            // Each case builds "address function start-high start-low count-high count-low" as
            // space-separated hex. In Modbus, 04 reads input registers and 03 reads holding
            // registers. The count is in 16-bit registers, so the reply carries 2 × count data
            // bytes after a 3-byte header. For example, "01 04 00 28 00 08" asks for 8 registers
            // from 0x0028, and those 16 data bytes land in buff[3..18].
            switch (function_type)
            {
                case "读相电压":
                    //       地址   功能码 起始地址  读取地址长度
                    //        1 --   04    00 28    00 08
                    SendSuccess = ComTx(moduleAddress + " 04 00 28 00 08", com);
                    // str repeats the text sent to ComTx, so the TX entry shows the request that
                    // matches the Rx dump above it.
                    str = moduleAddress + " 04 00 28 00 08";
                    break;

                // The per-phase voltage reads each take 2 registers (one 32-bit value) at 0x28,
                // 0x2A, 0x2C and 0x2E. These are the same four slots that 读相电压 reads together as 8
                // registers from 0x28. The decode side uses the same 32-bit layout for both.
                case "读A相相电压":
                    SendSuccess = ComTx(moduleAddress + " 04 00 28 00 02 ", com);
                    str = moduleAddress + " 04 00 28 00 02";
                    break;

                case "读B相相电压":
                    SendSuccess = ComTx(moduleAddress + " 04 00 2A 00 02 ", com);
                    str = moduleAddress + " 04 00 2A 00 02 ";
                    break;

                case "读C相相电压":
                    SendSuccess = ComTx(moduleAddress + " 04 00 2C 00 02 ", com);
                    str = moduleAddress + " 04 00 2C 00 02 ";
                    break;

                case "读合相相电压":
                    SendSuccess = ComTx(moduleAddress + " 04 00 2E 00 02", com);
                    str = moduleAddress + " 04 00 2E 00 02 ";
                    break;

                // 读电流 reads 8 registers from 0x30, which gives four 32-bit values at buff[3..18].
                // 读保护电流 reads 8 registers from 0x027A, but its decode uses only the first four
                // 16-bit words (buff[3..10]).
                case "读电流":
                    SendSuccess = ComTx(moduleAddress + " 04 00 30 00 08", com);
                    str = moduleAddress + " 04 00 30 00 08";
                    break;

                case "读保护电流":
                    SendSuccess = ComTx(moduleAddress + " 04 02 7A 00 08", com);
                    str = moduleAddress + " 04 02 7A 00 08";
                    break;

                // The single-current reads step through 0x30, 0x32, 0x34 and 0x36, two registers
                // each. 读N相电流 at 0x38 lies just past the 8-register block that 读电流 requests
                // (0x30..0x37).
                case "读A相电流":
                    SendSuccess = ComTx(moduleAddress + " 04 00 30 00 02 ", com);
                    str = moduleAddress + " 04 00 30 00 02";
                    break;

                case "读B相电流":
                    SendSuccess = ComTx(moduleAddress + " 04 00 32 00 02 ", com);
                    str = moduleAddress + " 04 00 32 00 02";
                    break;

                case "读C相电流":
                    SendSuccess = ComTx(moduleAddress + " 04 00 34 00 02 ", com);
                    str = moduleAddress + " 04 00 34 00 02";
                    break;

                case "读合相电流":
                    SendSuccess = ComTx(moduleAddress + " 04 00 36 00 02 ", com);
                    str = moduleAddress + " 04 00 36 00 02";
                    break;


                case "读N相电流":
                    SendSuccess = ComTx(moduleAddress + " 04 00 38 00 02 ", com);
                    str = moduleAddress + " 04 00 38 00 02";
                    break;

                // 读功率 sends the same request as 读A相有功功率 (2 registers from 0x10). Only the decode
                // differs: F2 formatting here against F3 for the per-phase label.
                case "读功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 10 00 02 ", com);
                    str = moduleAddress + " 04 00 10 00 02 ";
                    break;

                // The power blocks are contiguous: active power at 0x10..0x17, reactive at
                // 0x18..0x1F and apparent at 0x20..0x27, each holding four 32-bit values. The
                // per-phase labels below read two registers at the matching offset inside each
                // block.
                case "读有功功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 10 00 08", com);
                    str = moduleAddress + " 04 00 10 00 08";
                    break;

                case "读A相有功功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 10 00 02 ", com);
                    str = moduleAddress + " 04 00 10 00 02";
                    break;

                case "读B相有功功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 12 00 02 ", com);
                    str = moduleAddress + " 04 00 12 00 02";
                    break;

                case "读C相有功功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 14 00 02 ", com);
                    str = moduleAddress + " 04 00 14 00 02";
                    break;

                case "读合相有功功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 16 00 02 ", com);
                    str = moduleAddress + " 04 00 16 00 02";
                    break;

                case "读无功功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 18 00 08", com);
                    str = moduleAddress + " 04 00 18 00 08";
                    break;

                case "读A相无功功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 18 00 02", com);
                    str = moduleAddress + " 04 00 18 00 02";
                    break;

                case "读B相无功功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 1A 00 02", com);
                    str = moduleAddress + " 04 00 1A 00 02";
                    break;

                case "读C相无功功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 1C 00 02", com);
                    str = moduleAddress + " 04 00 1C 00 02";
                    break;

                case "读合相无功功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 1E 00 02", com);
                    str = moduleAddress + " 04 00 1E 00 02";
                    break;

                case "读视在功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 20 00 08", com);
                    str = moduleAddress + " 04 00 20 00 08";
                    break;

                case "读A相视在功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 20 00 02", com);
                    str = moduleAddress + " 04 00 20 00 02";
                    break;

                case "读B相视在功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 22 00 02", com);
                    str = moduleAddress + " 04 00 22 00 02";
                    break;

                case "读C相视在功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 24 00 02", com);
                    str = moduleAddress + " 04 00 24 00 02";
                    break;

                case "读合相视在功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 26 00 02", com);
                    str = moduleAddress + " 04 00 26 00 02";
                    break;

                // The power-factor reads use one register per value, at 0x3A to 0x3D. The combined
                // read takes all 4, which the decode turns into four signed 16-bit numbers.
                case "读功率因素":
                    SendSuccess = ComTx(moduleAddress + " 04 00 3A 00 04", com);
                    str = moduleAddress + " 04 00 3A 00 04";
                    break;

                case "读A相功率因素":
                    SendSuccess = ComTx(moduleAddress + " 04 00 3A 00 01 ", com);
                    str = moduleAddress + " 04 00 3A 00 01";
                    break;

                case "读B相功率因素":
                    SendSuccess = ComTx(moduleAddress + " 04 00 3B 00 01 ", com);
                    str = moduleAddress + " 04 00 3B 00 01";
                    break;

                case "读C相功率因素":
                    SendSuccess = ComTx(moduleAddress + " 04 00 3C 00 01 ", com);
                    str = moduleAddress + " 04 00 3C 00 01";
                    break;

                case "读合相功率因素":
                    SendSuccess = ComTx(moduleAddress + " 04 00 3D 00 01 ", com);
                    str = moduleAddress + " 04 00 3D 00 01";
                    break;

                // The energy blocks follow the same pattern as the power blocks: active at 0x3E,
                // reactive at 0x46 and apparent at 0x4E, each 8 registers wide. The per-phase
                // labels pick 2 registers at offsets 0, 2, 4 and 6 within each block.
                case "读有功电量":
                    SendSuccess = ComTx(moduleAddress + " 04 00 3E 00 08", com);
                    str = moduleAddress + " 04 00 3E 00 08";
                    break;

                case "读A相有功电量":
                    SendSuccess = ComTx(moduleAddress + " 04 00 3E 00 02", com);
                    str = moduleAddress + " 04 00 3E 00 02";
                    break;

                case "读B相有功电量":
                    SendSuccess = ComTx(moduleAddress + " 04 00 40 00 02", com);
                    str = moduleAddress + " 04 00 40 00 02";
                    break;

                case "读C相有功电量":
                    SendSuccess = ComTx(moduleAddress + " 04 00 42 00 02", com);
                    str = moduleAddress + " 04 00 42 00 02";
                    break;

                case "读合相有功电量":
                    SendSuccess = ComTx(moduleAddress + " 04 00 44 00 02", com);
                    str = moduleAddress + " 04 00 44 00 02";
                    break;

                case "读无功电量":
                    SendSuccess = ComTx(moduleAddress + " 04 00 46 00 08", com);
                    str = moduleAddress + " 04 00 46 00 08";
                    break;

                case "读A相无功电量":
                    SendSuccess = ComTx(moduleAddress + " 04 00 46 00 02", com);
                    str = moduleAddress + " 04 00 46 00 02";
                    break;

                case "读B相无功电量":
                    SendSuccess = ComTx(moduleAddress + " 04 00 48 00 02", com);
                    str = moduleAddress + " 04 00 48 00 02";
                    break;

                case "读C相无功电量":
                    SendSuccess = ComTx(moduleAddress + " 04 00 4A 00 02", com);
                    str = moduleAddress + " 04 00 4A 00 02";
                    break;

                case "读合相无功电量":
                    SendSuccess = ComTx(moduleAddress + " 04 00 4C 00 02", com);
                    str = moduleAddress + " 04 00 4C 00 02";
                    break;

                case "读视在电量":
                    SendSuccess = ComTx(moduleAddress + " 04 00 4E 00 08", com);
                    str = moduleAddress + " 04 00 4E 00 08";
                    break;

                case "读A相视在电量":
                    SendSuccess = ComTx(moduleAddress + " 04 00 4E 00 02", com);
                    str = moduleAddress + " 04 00 4E 00 02";
                    break;

                case "读B相视在电量":
                    SendSuccess = ComTx(moduleAddress + " 04 00 50 00 02", com);
                    str = moduleAddress + " 04 00 50 00 02";
                    break;

                case "读C相视在电量":
                    SendSuccess = ComTx(moduleAddress + " 04 00 52 00 02", com);
                    str = moduleAddress + " 04 00 52 00 02";
                    break;

                case "读合相视在电量":
                    SendSuccess = ComTx(moduleAddress + " 04 00 54 00 02", com);
                    str = moduleAddress + " 04 00 54 00 02";
                    break;

                // Frequency is a single register at 0x58. Its decode divides by 100, so the device
                // must report hundredths.
                case "读频率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 58 00 01", com);
                    str = moduleAddress + " 04 00 58 00 01";
                    break;

                // Function 03 is used here, so this reads holding register 0x028A rather than an
                // input register.
                case "读电压标志位":
                    SendSuccess = ComTx(moduleAddress + " 03 02 8A 00 01", com);
                    str = moduleAddress + " 03 02 8A 00 01";
                    break;

                // The three voltage-angle registers sit at 0x59, 0x5A and 0x5B. 读电压夹角 reads all 3,
                // and the single-angle labels read one each.
                case "读电压夹角":
                    SendSuccess = ComTx(moduleAddress + " 04 00 59 00 03", com);
                    str = moduleAddress + " 04 00 59 00 03";
                    break;

                case "读Uab电压夹角":
                    SendSuccess = ComTx(moduleAddress + " 04 00 59 00 01", com);
                    str = moduleAddress + " 04 00 59 00 01";
                    break;

                case "读Uac电压夹角":
                    SendSuccess = ComTx(moduleAddress + " 04 00 5A 00 01", com);
                    str = moduleAddress + " 04 00 5A 00 01";
                    break;

                case "读Ubc电压夹角":
                    SendSuccess = ComTx(moduleAddress + " 04 00 5B 00 01", com);
                    str = moduleAddress + " 04 00 5B 00 01";
                    break;

                // The four temperatures sit at 0x5C..0x5F, one register per channel. The combined
                // read and the per-channel reads use different signedness when they decode.
                case "读温度":
                    SendSuccess = ComTx(moduleAddress + " 04 00 5C 00 04", com);
                    str = moduleAddress + " 04 00 5C 00 04";
                    break;

                case "读A相温度":
                    SendSuccess = ComTx(moduleAddress + " 04 00 5C 00 01", com);
                    str = moduleAddress + " 04 00 5C 00 01";
                    break;

                case "读B相温度":
                    SendSuccess = ComTx(moduleAddress + " 04 00 5D 00 01", com);
                    str = moduleAddress + " 04 00 5D 00 01";
                    break;

                case "读C相温度":
                    SendSuccess = ComTx(moduleAddress + " 04 00 5E 00 01", com);
                    str = moduleAddress + " 04 00 5E 00 01";
                    break;

                case "读N相温度":
                    SendSuccess = ComTx(moduleAddress + " 04 00 5F 00 01", com);
                    str = moduleAddress + " 04 00 5F 00 01";
                    break;

                // The switch state is one register at 0x60, decoded as 1, 2 or anything else.
                case "读开关状态":
                    SendSuccess = ComTx(moduleAddress + " 04 00 60 00 01", com);
                    str = moduleAddress + " 04 00 60 00 01";
                    break;

                // The line voltages use 6 registers from 0x61, which gives three 32-bit values.
                // The single reads show the order: Uab at 0x61, Uca at 0x63 and Ubc at 0x65. The
                // combined decode follows that register order.
                case "读线电压":
                    SendSuccess = ComTx(moduleAddress + " 04 00 61 00 06", com);
                    str = moduleAddress + " 04 00 61 00 06";
                    break;

                case "读Uab电压":
                    SendSuccess = ComTx(moduleAddress + " 04 00 61 00 02", com);
                    str = moduleAddress + " 04 00 61 00 02";
                    break;

                case "读Ubc电压":
                    SendSuccess = ComTx(moduleAddress + " 04 00 65 00 02", com);
                    str = moduleAddress + " 04 00 65 00 02";
                    break;

                case "读Uca电压":
                    SendSuccess = ComTx(moduleAddress + " 04 00 63 00 02", com);
                    str = moduleAddress + " 04 00 63 00 02";
                    break;

                // Factory time and device time each read 3 registers, six bytes, which the decode
                // prints byte by byte in reverse wire order.
                case "读出厂时间":
                    SendSuccess = ComTx(moduleAddress + " 03 02 51 00 03", com);
                    str = moduleAddress + " 03 02 51 00 03";
                    break;

                case "读设备时间":
                    SendSuccess = ComTx(moduleAddress + " 03 02 00 00 03", com);
                    str = moduleAddress + " 03 02 00 00 03";
                    break;

                // The software and hardware version cases send the identical request for register
                // 0x0254. They differ only on the decode side, which takes the high byte for
                // software and the low byte for hardware.
                case "读软件版本号":
                    SendSuccess = ComTx(moduleAddress + " 03 02 54 00 01", com);
                    str = moduleAddress + " 03 02 54 00 01";

                    break;

                case "读硬件版本号":
                    SendSuccess = ComTx(moduleAddress + " 03 02 54 00 01", com);
                    str = moduleAddress + " 03 02 54 00 01";
                    break;

                case "读功率系数":
                    SendSuccess = ComTx(moduleAddress + " 03 02 5A 00 01", com);
                    str = moduleAddress + " 03 02 5A 00 01";
                    break;

                case "读电压系数":
                    SendSuccess = ComTx(moduleAddress + " 03 02 5B 00 01", com);
                    str = moduleAddress + " 03 02 5B 00 01";
                    break;

                case "读电流系数":
                    SendSuccess = ComTx(moduleAddress + " 04 02 5C 00 01", com);
                    str = moduleAddress + " 04 02 5C 00 01";
                    break;

                case "读VDS参数":
                    SendSuccess = ComTx(moduleAddress + " 03 02 85 00 05", com);
                    str = moduleAddress + " 03 02 85 00 05";
                    break;

                // Holding register 0x0005 is decoded as 0 or 1 into a remote or local text.
                case "读本地/远程":
                    SendSuccess = ComTx(moduleAddress + " 03 00 05 00 01", com);
                    str = moduleAddress + " 03 00 05 00 01";
                    break;

                case "读电量存储偏置量":
                    SendSuccess = ComTx(moduleAddress + " 03 02 5D 00 01", com);
                    str = moduleAddress + " 03 02 5D 00 01";
                    break;

                case "读EEPROM写次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 56 00 02", com);
                    str = moduleAddress + " 04 00 56 00 02";
                    break;

                case "读电表常数":
                    SendSuccess = ComTx(moduleAddress + " 03 02 5E 00 01", com);
                    str = moduleAddress + " 03 02 5E 00 01";
                    break;

                // Each power-loss energy read takes 8 registers (four 32-bit values) from 0x0260,
                // 0x0268 and 0x0270. These three blocks are contiguous.
                case "读相掉电电量(有功)":
                    SendSuccess = ComTx(moduleAddress + " 04 02 60 00 08", com);
                    str = moduleAddress + " 04 02 60 00 08";
                    break;

                case "读相掉电电量(无功)":
                    SendSuccess = ComTx(moduleAddress + " 04 02 68 00 08", com);
                    str = moduleAddress + " 04 02 68 00 08";
                    break;

                case "读相掉电电量(视在)":
                    SendSuccess = ComTx(moduleAddress + " 04 02 70 00 08", com);
                    str = moduleAddress + " 04 02 70 00 08";
                    break;

                case "读额定电流":
                    SendSuccess = ComTx(moduleAddress + " 03 02 07 00 01", com);
                    str = moduleAddress + " 03 02 07 00 01";
                    break;

                case "读只读额定电流":
                    SendSuccess = ComTx(moduleAddress + " 03 00 0E 00 01", com);
                    str = moduleAddress + " 03 00 0E 00 01";
                    break;

                // The device-ID reads take 4 registers, 8 bytes, which the decode concatenates as
                // hex in wire order. The two labels read different addresses but share one decode.
                case "读设备ID":
                    SendSuccess = ComTx(moduleAddress + " 03 02 55 00 04", com);
                    str = moduleAddress + " 03 02 55 00 04";
                    break;

                case "读位标志设备ID":
                    SendSuccess = ComTx(moduleAddress + " 03 00 09 00 04", com);
                    str = moduleAddress + " 03 00 09 00 04";
                    break;

                case "读设备类型":
                    SendSuccess = ComTx(moduleAddress + " 04 02 06 00 01", com);
                    str = moduleAddress + " 04 02 06 00 01";
                    break;

                case "读只读设备类型":
                    SendSuccess = ComTx(moduleAddress + " 04 00 04 00 01", com);
                    str = moduleAddress + " 04 00 04 00 01";
                    break;

                // 0x51 is 81 registers, spanning 0x10 through 0x60 inclusive, so the reply carries
                // 162 data bytes and the whole frame is 3 + 162 + 2 = 167 bytes. The decode relies
                // on buff index = 3 + 2 × (register − 0x10).
                case "读所有电参数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 10 00 51", com);
                    str = moduleAddress + " 04 00 10 00 51";
                    break;

                // The statistics counters are single registers from 0x80 upward. Several labels
                // below reuse these same addresses and differ only in how the decode treats the
                // sign.
                case "读总脱扣次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 80 00 01", com);
                    str = moduleAddress + " 04 00 80 00 01";
                    break;

                case "读过载脱扣次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 81 00 01", com);
                    str = moduleAddress + " 04 00 81 00 01";
                    break;

                case "读短路短延时跳闸次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 82 00 01", com);
                    str = moduleAddress + " 04 00 82 00 01";
                    break;

                case "读瞬时脱扣次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 83 00 01", com);
                    str = moduleAddress + " 04 00 83 00 01";
                    break;

                case "读报警次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 88 00 01", com);
                    str = moduleAddress + " 04 00 88 00 01";
                    break;

                case "读欠压脱扣次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 85 00 01", com);
                    break;

                case "读过压脱扣次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 86 00 01", com);
                    break;

                case "读温度脱扣次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 84 00 01", com);
                    str = moduleAddress + " 04 00 84 00 01";
                    break;

                // This label sends the same request as 读报警次数 (register 0x88). Its decode case
                // reads the value unsigned, while 读报警次数 sits in the signed group, so a register of
                // 0xFFFF shows as 65535 here and -1 there.
                case "总报警次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 88 00 01", com);
                    str = moduleAddress + " 04 00 88 00 01";
                    break;

                case "读分合闸总次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 89 00 01", com);
                    str = moduleAddress + " 04 00 89 00 01";
                    break;

                // 0x0D is 13 registers from 0x80, covering 0x80..0x8C. The decode pairs them
                // one-to-one with a 13-name array.
                case "读所有统计参数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 80 00 0D", com);
                    str = moduleAddress + " 04 00 80 00 0D";
                    break;

                case "读脱扣失败次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 8A 00 01", com);
                    str = moduleAddress + " 04 00 8A 00 01";
                    break;

                case "读过载保护次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 81 00 01", com);
                    str = moduleAddress + " 04 00 81 00 01";
                    break;

                case "读短路保护次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 82 00 01", com);
                    str = moduleAddress + " 04 00 82 00 01";
                    break;

                case "读瞬时保护次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 83 00 01", com);
                    str = moduleAddress + " 04 00 83 00 01";
                    break;

                case "读温度保护次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 84 00 01", com);
                    str = moduleAddress + " 04 00 84 00 01";
                    break;

                case "读欠压保护次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 85 00 01", com);
                    str = moduleAddress + " 04 00 85 00 01";
                    break;

                case "读过压保护次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 86 00 01", com);
                    str = moduleAddress + " 04 00 86 00 01";
                    break;

                case "读缺相保护次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 87 00 01", com);
                    str = moduleAddress + " 04 00 87 00 01";
                    break;

                case "读超时保护次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 87 00 01", com);
                    str = moduleAddress + " 04 00 87 00 01";
                    break;

                case "读相序保护次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 87 00 01", com);
                    str = moduleAddress + " 04 00 87 00 01";
                    break;

                case "读过流堵转保护次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 87 00 01", com);
                    str = moduleAddress + " 04 00 87 00 01";
                    break;

                // This reads the same register (0x80) as 读总脱扣次数 and lands in the same unsigned
                // decode group.
                case "读保护次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 80 00 01", com);
                    str = moduleAddress + " 04 00 80 00 01";
                    break;

                case "读分合闸次数":
                    SendSuccess = ComTx(moduleAddress + " 04 00 89 00 01", com);
                    str = moduleAddress + " 04 00 89 00 01";
                    break;

                // The single-protection reads start at holding registers 0x0220 (overload, 5
                // registers), 0x0225 (short delay, 4), 0x0229 (instantaneous, 2) and 0x022B
                // (temperature, 4). Each decode case reads its fields in that register order.
                case "读过载保护参数":
                    SendSuccess = ComTx(moduleAddress + " 03 02 20 00 05", com);
                    str = moduleAddress + " 03 02 20 00 05";
                    break;

                case "读短路短延时保护参数":
                    SendSuccess = ComTx(moduleAddress + " 03 02 25 00 04", com);
                    str = moduleAddress + " 03 02 25 00 04";
                    break;

                case "读瞬时保护参数":
                    SendSuccess = ComTx(moduleAddress + " 03 02 29 00 02", com);
                    str = moduleAddress + " 03 02 29 00 02";
                    break;

                case "读温度保护参数":
                    SendSuccess = ComTx(moduleAddress + " 03 02 2B 00 04", com);
                    str = moduleAddress + " 03 02 2B 00 04";
                    break;

                case "读VDS保护参数":
                    SendSuccess = ComTx(moduleAddress + " 03 02 89 00 01", com);
                    str = moduleAddress + " 03 02 89 00 01";
                    break;

                case "读中性线保护参数":
                    SendSuccess = ComTx(moduleAddress + " 03 02 2F 00 02", com);
                    str = moduleAddress + " 03 02 2F 00 02";
                    break;

                case "读欠压保护参数":
                    SendSuccess = ComTx(moduleAddress + " 03 02 31 00 04", com);
                    str = moduleAddress + " 03 02 31 00 04";
                    break;

                case "读过压保护参数":
                    SendSuccess = ComTx(moduleAddress + " 03 02 35 00 04", com);
                    str = moduleAddress + " 03 02 35 00 04";
                    break;

                case "读缺相保护参数":
                    SendSuccess = ComTx(moduleAddress + " 03 02 39 00 04", com);
                    str = moduleAddress + " 03 02 39 00 04";
                    break;

                case "起动超时保护":
                    SendSuccess = ComTx(moduleAddress + " 03 02 C1 00 01", com);
                    str = moduleAddress + " 03 02 C1 00 01";
                    break;

                case "读相序保护":
                    SendSuccess = ComTx(moduleAddress + " 03 02 C3 00 02", com);
                    str = moduleAddress + " 03 02 C3 00 02";
                    break;

                case "读过流堵转保护":
                    SendSuccess = ComTx(moduleAddress + " 03 02 C5 00 02", com);
                    str = moduleAddress + " 03 02 C5 00 02";
                    break;

                // Both bulk reads start at 0x0221, one register after the overload block's first
                // field. The 0x0F form reads 15 registers (up to 0x022F). The (28) form reads 0x1C
                // = 28 registers (up to 0x023C), which adds the under-voltage, over-voltage and
                // phase-loss blocks.
                case "读所有保护参数":
                    SendSuccess = ComTx(moduleAddress + " 03 02 21 00 0F", com);
                    str = moduleAddress + " 03 02 21 00 0F";
                    break;

                case "读所有保护参数(28)":
                    SendSuccess = ComTx(moduleAddress + " 03 02 21 00 1C", com);
                    str = moduleAddress + " 03 02 21 00 1C";
                    break;

                // These reads target holding registers 0x02C0..0x02CA, each decoded by its own
                // case further down.
                case "额定电流Ie":
                    SendSuccess = ComTx(moduleAddress + " 03 02 C0 00 01", com);
                    str = moduleAddress + " 03 02 C0 00 01";
                    break;

                case "马保过载保护":
                    SendSuccess = ComTx(moduleAddress + " 03 02 C2 00 01", com);
                    str = moduleAddress + " 03 02 C2 00 01";
                    break;

                case "马保缺相保护":
                    SendSuccess = ComTx(moduleAddress + " 03 02 C7 00 02", com);
                    str = moduleAddress + " 03 02 C7 00 02";
                    break;

                case "接地保护":
                    SendSuccess = ComTx(moduleAddress + " 03 02 C9 00 02", com);
                    str = moduleAddress + " 03 02 C9 00 02";
                    break;

                case "读漏电保护参数":
                    SendSuccess = ComTx(moduleAddress + " 03 02 2D 00 04", com);
                    break;

                case "读马保故障类型":
                    SendSuccess = ComTx(moduleAddress + " 04 02 D4 00 01", com);
                    str = moduleAddress + " 04 02 D4 00 01";
                    break;

                // 0x23 is 35 registers, so the decode loop walks 70 data bytes from buff[3] to
                // buff[72].
                case "读校表参数":
                    SendSuccess = ComTx(moduleAddress + " 03 02 90 00 23", com);
                    str = moduleAddress + " 03 02 90 00 23";
                    break;

                // Fault type is one register whose high and low bytes are decoded separately: the
                // action comes from the high byte and the phase from the low byte.
                case "读故障类型":
                    SendSuccess = ComTx(moduleAddress + " 04 00 A0 00 01", com);
                    str = moduleAddress + " 04 00 A0 00 01";
                    break;

                // The status reads are bit fields. The alarm status takes 2 registers from 0x01,
                // the protection state 1 register at 0x00, the trip flags 2 registers from 0x07
                // and the pre-trip flags 4 registers from 0x03. Each decode case tests single
                // bits.
                case "读报警状态":
                    SendSuccess = ComTx(moduleAddress + " 04 00 01 00 02", com);
                    str = moduleAddress + " 04 00 01 00 02";
                    break;

                case "读保护状态":
                    SendSuccess = ComTx(moduleAddress + " 04 00 00 00 01", com);
                    str = moduleAddress + " 04 00 00 00 01";
                    break;

                case "读脱扣标志":
                    SendSuccess = ComTx(moduleAddress + " 04 00 07 00 02", com);
                    str = moduleAddress + " 04 00 07 00 02";
                    break;

                case "读预脱扣标志":
                    SendSuccess = ComTx(moduleAddress + " 04 00 03 00 04", com);
                    str = moduleAddress + " 04 00 03 00 04";
                    break;

                // The communication parameters are three consecutive holding registers from
                // 0x0203: address, baud index and frame format. The three single reads below
                // target each one alone.
                case "读通讯参数":
                    SendSuccess = ComTx(moduleAddress + " 03 02 03 00 03", com);
                    str = moduleAddress + " 03 02 03 00 03";
                    break;

                case "读通讯地址":
                    SendSuccess = ComTx(moduleAddress + " 03 02 03 00 01", com);
                    str = moduleAddress + " 03 02 03 00 01";
                    break;

                case "读波特率":
                    SendSuccess = ComTx(moduleAddress + " 03 02 04 00 01", com);
                    str = moduleAddress + " 03 02 04 00 01";
                    break;

                case "读校验":
                    SendSuccess = ComTx(moduleAddress + " 03 02 05 00 01", com);
                    str = moduleAddress + " 03 02 05 00 01";
                    break;

                // The request goes to address 00 instead of moduleAddress. Its reply is decoded in
                // the signed-count group.
                case "读装置地址":
                    SendSuccess = ComTx("00 04 02 05 00 01", com);
                    str = "00 04 02 05 00 01";
                    break;

                // Two registers from 0x0206: a type code and a current in amperes.
                case "读类型电流":
                    SendSuccess = ComTx(moduleAddress + " 04 02 06 00 02", com);
                    str = moduleAddress + " 04 02 06 00 02";
                    break;

                case "读基波有功功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 50 00 08", com);
                    break;

                case "读基波有功能量":
                    SendSuccess = ComTx(moduleAddress + " 04 00 58 00 08", com);
                    break;

                case "读基波电压有效值":
                    SendSuccess = ComTx(moduleAddress + " 04 00 60 00 06", com);
                    break;

                case "读基波电流有效值":
                    SendSuccess = ComTx(moduleAddress + " 04 00 66 00 06", com);
                    break;

                case "读基波无功功率":
                    SendSuccess = ComTx(moduleAddress + " 04 00 6C 00 08", com);
                    break;

                // The two labels address register 0x025F, with 04 and 03 respectively. Only
                // 读基波谐波功能 has a decode case, so the other ends in the default entry after its Rx
                // dump.
                case "读基波谐波功能":
                    SendSuccess = ComTx(moduleAddress + " 04 02 5F 00 01", com);
                    str = moduleAddress + " 04 02 5F 00 01";
                    break;

                case "基波谐波功能":
                    SendSuccess = ComTx(moduleAddress + " 03 02 5F 00 01", com);
                    str = moduleAddress + " 03 02 5F 00 01";
                    break;

                case "读额定电压":
                    SendSuccess = ComTx(moduleAddress + " 03 02 04 00 01", com);
                    str = moduleAddress + " 03 02 04 00 01";
                    break;

                case "读VDS电压":
                    SendSuccess = ComTx(moduleAddress + " 03 02 85 00 03", com);
                    str = moduleAddress + " 03 02 85 00 03";
                    break;

                case "读控制命令":
                    SendSuccess = ComTx(moduleAddress + " 03 02 50 00 01", com);
                    str = moduleAddress + " 03 02 50 00 01";
                    break;

                case "读温度标志位":
                    SendSuccess = ComTx(moduleAddress + " 03 02 6E 00 01", com);
                    str = moduleAddress + " 03 02 6E 00 01";
                    break;

                case "读3P/3PN配置":
                    SendSuccess = ComTx(moduleAddress + " 03 02 6F 00 01", com);
                    str = moduleAddress + " 03 02 6F 00 01";
                    break;

                // An unknown label adds "无效指令" here. SendSuccess stays false, so "Error" follows
                // and then "TX:" with empty str, giving the list ["无效指令", "Error", "TX:"].
                default: listRecvData.Add("无效指令"); break;

            }//switch

            //如果发送指令成功
            if (SendSuccess)
            {
                #region 接收信息
                // Everything from the wait to the last decode is guarded, so a reply shorter than
                // a case expects ends in an IndexOutOfRangeException caught below rather than
                // reaching the caller.
                try
                {
                    // Dellay is called with 500 for the bulk electrical read and 800 for all other
                    // labels before BytesToRead is sampled. Whatever has arrived by the time it
                    // returns is all that gets decoded, because there is no loop waiting for a
                    // complete frame.
                    if(function_type.Equals("读所有电参数")) { Dellay(500); }
                    else { Dellay(800); }
                    // The count is taken once. Bytes arriving later stay in the port's buffer
                    // until the next call's DiscardInBuffer removes them.
                    int n = com.BytesToRead;//读取接收的字节数量
                    byte[] buff = new byte[n];//创建字节数组
                    com.Read(buff, 0, n);//将缓冲区的数据接受


                    #region 接收命令示例：
                    //01 03 04 00 00 00 00 FA 33
                    //地址 功能码 字节数 响应数据 CRC
                    #endregion

                    string byte_rec = "";//接收到的数据包转换为字符串，用于输出log日志及数据窗显示
                    // Each byte becomes two uppercase hex digits plus a space, so 0x01 0x04
                    // renders as "01 04 ".
                    foreach (byte b in buff)
                    {
                        //接受的字节数据转换为2位的16进制字符串
                        byte_rec += b.ToString("X2") + " ";
                    }

                    // The dump is added before decoding, so it stays in the list even when a
                    // decode step throws. Callers can still inspect the raw frame in that case.
                    listRecvData.Add("Rx:" + byte_rec);

                    #region 分析数据
                    // The reply layout is buff[0] address, buff[1] function, buff[2] byte count,
                    // data from buff[3], then the CRC. Registers are big-endian on the wire, so
                    // each case builds its array with the higher index first; BitConverter on a
                    // little-endian host then reads the right value. For example, bytes 13 88 at
                    // [3],[4] become {0x88, 0x13}, which reads as 0x1388 = 5000.
                    switch (function_type)
                    {
                        // The command register is decoded into a fixed set of named command
                        // values. Only exact matches add an entry, so an unlisted value leaves
                        // just the Rx and TX entries.
                        case "读控制命令":
                            string command;
                            // The register is read as a signed 16-bit value, and its decimal text
                            // drives the nested switches below.
                            Int16 commandnumber = BitConverter.ToInt16(new byte[] { buff[4], buff[3] }, 0);
                            command = commandnumber.ToString();
                            // Dispatch goes by text length, then first character, then the exact
                            // text. For example, 256 gives "256": length 3, first char '2',
                            // matches "256", and 电流有效值校正 is added. A value of 3 gives length 1 and
                            // char '3', which no case names, so nothing is added.
                            switch(command.Length)
                            {
                                case 1:
                                    switch(command[0])
                                    {
                                        case '0':listRecvData.Add("无命令"); break;
                                        case '1':listRecvData.Add("合闸"); break;
                                        case '4':listRecvData.Add("分闸"); break;
                                        case '5':listRecvData.Add("恢复默认保护参数及通讯参数"); break;
                                    }
                                    break;
                                case 2:
                                    switch(command[0])
                                    {
                                        case '1':
                                            switch(command)
                                            {
                                                case "16":
                                                    listRecvData.Add("零点校正");
                                                    break;
                                            }
                                            break;

                                        case '3':
                                            switch(command)
                                            {
                                                case "32":
                                                    listRecvData.Add("功率增益校正");
                                                    break;
                                            }
                                            break;

                                        case '6':
                                            switch(command)
                                            {
                                                case "64":
                                                    listRecvData.Add("相位校正");
                                                    break;
                                            }
                                            break;
                                    }
                                    break;
                                case 3:
                                    switch(command[0])
                                    {
                                        case '1':
                                            switch(command)
                                            {
                                                case "128":listRecvData.Add("电压有效值校正"); break;
                                            }
                                            break;

                                        case '2':
                                            switch(command)
                                            {
                                                case "256":listRecvData.Add("电流有效值校正"); break;
                                            }
                                            break;
                                        case '5':
                                            switch(command)
                                            {
                                                case "512":listRecvData.Add("POFFSET校正"); break;
                                            }
                                            break;
                                    }
                                    break;
                                case 4:
                                    switch(command[0])
                                    {
                                        case '1':
                                            switch(command)
                                            {
                                                case "1024":listRecvData.Add("QOFFSET校正"); break;
                                            }
                                            break;
                                        case '2':
                                            switch(command)
                                            {
                                                case "2048":listRecvData.Add("小信号电流有效值校正"); break;
                                            }
                                            break;
                                        case '4':
                                            switch(command)
                                            {
                                                case "4096":listRecvData.Add("清除故障记录及保护次数"); break;
                                            }
                                            break;
                                        case '8':
                                            switch(command)
                                            {
                                                case "8192":listRecvData.Add("清除报警记录"); break;
                                            }
                                            break;
                                        case '3':
                                            break;
                                    }
                                    break;
                                case 5:
                                    switch(command[0])
                                    {
                                        case '3':
                                            switch(command)
                                            {
                                                case "32768":listRecvData.Add("恢复出厂"); break;
                                            }
                                            break;
                                        case '6':
                                            switch(command)
                                            {
                                                case "65520":listRecvData.Add("清除电量"); break;
                                            }
                                            break;
                                    }
                                    break;

                                default: break;
                            }

                            // This ends the command case. Values whose text has more than five
                            // characters, such as negative numbers, reach the default and add
                            // nothing.
                            break;

                        //统计次数（有符号）
                        case "读装置地址":
                        // This group reads one register as signed Int16, so 0xFFFF shows as "-1".
                        // 读装置地址 shares this path and reports its register value the same way.
                        case "读报警次数":
                        case "读过载保护次数":
                        case "读短路保护次数":
                        case "读瞬时保护次数":
                        case "读温度保护次数":
                        case "读欠压保护次数":
                        case "读过压保护次数":
                        case "读缺相保护次数":
                            byte[] count16 = new byte[] { buff[4], buff[3] };
                            listRecvData.Add(BitConverter.ToInt16(count16, 0).ToString());
                            break;

                        //三相电流
                        case "读保护电流":
                            #region 三相电流
                            //eg: 01 04 08 0003 0003 0000 0000 6F57        IaX = 0x0003 = 3A, IbX = 0x0003 = 3A

                            byte[] proiA = new byte[] { buff[4], buff[3] };
                            // The integer is formatted with "F3" and not scaled, so 0x0003 shows
                            // as "3.000", as in the example above. Four words are read from the
                            // first 8 of the 16 data bytes.
                            listRecvData.Add(BitConverter.ToUInt16(proiA, 0).ToString("F3"));
                            byte[] proiB = new byte[] { buff[6], buff[5] };
                            listRecvData.Add(BitConverter.ToUInt16(proiB, 0).ToString("F3"));
                            byte[] proiC = new byte[] { buff[8], buff[7] };
                            listRecvData.Add(BitConverter.ToUInt16(proiC, 0).ToString("F3"));
                            byte[] proiD = new byte[] { buff[10], buff[9] };
                            listRecvData.Add(BitConverter.ToUInt16(proiD, 0).ToString("F3"));
                            #endregion
                            break;

                        case "读电流"://iA
                            #region 三相电流
                            //读取A、B、C、N相电流值

                            //6 5 | 4 3
                            byte[] liA = new byte[] { buff[6], buff[5], buff[4], buff[3] };
                            // Four bytes are reversed into one UInt32 and divided by 1000. For
                            // example, 00 00 0B B8 is 3000, shown as "3.000". The four values
                            // occupy buff[3..6], [7..10], [11..14] and [15..18], which matches 8
                            // requested registers.
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(liA, 0)) / 1000).ToString("F3"));
                            byte[] liB = new byte[] { buff[10], buff[9], buff[8], buff[7] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(liB, 0)) / 1000).ToString("F3"));
                            byte[] liC = new byte[] { buff[14], buff[13], buff[12], buff[11] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(liC, 0)) / 1000).ToString("F3"));
                            byte[] liN = new byte[] { buff[18], buff[17], buff[16], buff[15] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(liN, 0)) / 1000).ToString("F3"));

                            #endregion
                            break;

                        case "读相掉电电量(有功)":
                            #region
                            //uA
                            byte[] pulA = new byte[] { buff[6], buff[5], buff[4], buff[3] };
                            // Each power-loss energy is a UInt32 divided by 1000 and printed with
                            // plain ToString. 1500 therefore shows as "1.5" with no fixed
                            // decimals. The labels run A, B, C and then T for the fourth slot.
                            listRecvData.Add("A相掉电电量（有功)：" + (Convert.ToDouble(BitConverter.ToUInt32(pulA, 0)) / 1000).ToString());
                            //uB
                            byte[] pulB = new byte[] { buff[10], buff[9], buff[8], buff[7] };
                            listRecvData.Add("B相掉电电量（有功)：" + (Convert.ToDouble(BitConverter.ToUInt32(pulB, 0)) / 1000).ToString());
                            //uC
                            byte[] pulC = new byte[] { buff[14], buff[13], buff[12], buff[11] };
                            listRecvData.Add("C相掉电电量（有功)：" + (Convert.ToDouble(BitConverter.ToUInt32(pulC, 0)) / 1000).ToString());
                            //uN
                            byte[] pulN = new byte[] { buff[18], buff[17], buff[16], buff[15] };
                            listRecvData.Add("T相掉电电量（有功)：" + (Convert.ToDouble(BitConverter.ToUInt32(pulN, 0)) / 1000).ToString());
                            #endregion
                            break;
                        case "读相掉电电量(无功)":
                            #region
                            byte[] pwlA = new byte[] { buff[6], buff[5], buff[4], buff[3] };
                            listRecvData.Add("A相掉电电量（无功)：" + (Convert.ToDouble(BitConverter.ToUInt32(pwlA, 0)) / 1000).ToString());
                            //uB
                            byte[] pwlB = new byte[] { buff[10], buff[9], buff[8], buff[7] };
                            listRecvData.Add("B相掉电电量（无功)：" + (Convert.ToDouble(BitConverter.ToUInt32(pwlB, 0)) / 1000).ToString());
                            //uC
                            byte[] pwlC = new byte[] { buff[14], buff[13], buff[12], buff[11] };
                            listRecvData.Add("C相掉电电量（无功)：" + (Convert.ToDouble(BitConverter.ToUInt32(pwlC, 0)) / 1000).ToString());
                            //uN
                            byte[] pwlN = new byte[] { buff[18], buff[17], buff[16], buff[15] };
                            listRecvData.Add("T相掉电电量（无功)：" + (Convert.ToDouble(BitConverter.ToUInt32(pwlN, 0)) / 1000).ToString());
                            #endregion
                            break;
                        case "读相掉电电量(视在)":
                            #region
                            //uA
                            byte[] psarA = new byte[] { buff[6], buff[5], buff[4], buff[3] };
                            listRecvData.Add("A相掉电电量（视在)：" + (Convert.ToDouble(BitConverter.ToUInt32(psarA, 0)) / 1000).ToString());
                            //uB
                            byte[] psarB = new byte[] { buff[10], buff[9], buff[8], buff[7] };
                            listRecvData.Add("B相掉电电量（视在)：" + (Convert.ToDouble(BitConverter.ToUInt32(psarB, 0)) / 1000).ToString());
                            //uC
                            byte[] psarC = new byte[] { buff[14], buff[13], buff[12], buff[11] };
                            listRecvData.Add("C相掉电电量（视在)：" + (Convert.ToDouble(BitConverter.ToUInt32(psarC, 0)) / 1000).ToString());
                            //uN
                            byte[] psarN = new byte[] { buff[18], buff[17], buff[16], buff[15] };
                            listRecvData.Add("T相掉电电量（视在)：" + (Convert.ToDouble(BitConverter.ToUInt32(psarN, 0)) / 1000).ToString());
                            #endregion
                            break;

                        case "读功率":
                            byte[] power = new byte[] { buff[6], buff[5], buff[4], buff[3] };
                            // Power is read as a signed Int32, so FF FF FC 18 gives -1000, shown
                            // as "-1.00". Only one value is decoded, matching the 2-register
                            // request.
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToInt32(power, 0)) / 1000).ToString("F2"));
                            break;

                        case "读频率":
                            #region 频率
                            byte[] freqq = new byte[] { buff[4], buff[3] };
                            // 0x1388 = 5000 divided by 100 shows as "50.0".
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt16(freqq, 0)) / 100).ToString("F1"));
                            #endregion
                            break;

                        case "读电压标志位":
                            #region
                            byte[] flag = new byte[] { buff[4], buff[3] };

                            string vflag = string.Empty;
                            // Any nonzero register counts as voltage present. Only exactly 0 gives
                            // 无电压.
                            if (BitConverter.ToUInt16(flag, 0) == 0)
                            {
                                vflag = "无电压";
                            }
                            else
                            {
                                vflag = "有电压";
                            }

                            listRecvData.Add(vflag);

                            #endregion
                            break;

                        //读取电压夹角
                        case "读电压夹角":

                            #region
                            byte[] Vangle = new byte[] { buff[4], buff[3] };
                            // Each angle register is divided by 10, so 0x04B0 = 1200 shows as
                            // "120.0". Three values come from buff[3..8].
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt16(Vangle, 0)) / 10).ToString("F1"));

                            byte[] Vangle2 = new byte[] { buff[6], buff[5] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt16(Vangle2, 0)) / 10).ToString("F1"));

                            byte[] Vangle3 = new byte[] { buff[8], buff[7] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt16(Vangle3, 0)) / 10).ToString("F1"));

                            #endregion
                            break;

                        case "读漏电电流":

                            #region
                            byte[] ldz = new byte[] { buff[4], buff[3] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt16(ldz, 0)) / 10).ToString("F2"));
                            #endregion
                            break;

                        //温度4通道
                        case "读温度":
                            #region 多通道温度
                            //01 04 08 0363 0364 0363 0362 4C48  A:86.7 B:86.8 C:86.7 N:86.6

                            byte[] TA = new byte[] { buff[4], buff[3] };
                            // Temperatures are signed and divided by 10 with F2 formatting. 0x0363
                            // = 867 shows as "86.70", and 0xFF9C = -100 shows as "-10.00".
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToInt16(TA, 0)) / 10).ToString("F2"));
                            byte[] TB = new byte[] { buff[6], buff[5] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToInt16(TB, 0)) / 10).ToString("F2"));
                            byte[] TC = new byte[] { buff[8], buff[7] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToInt16(TC, 0)) / 10).ToString("F2"));
                            byte[] TN = new byte[] { buff[10], buff[9] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToInt16(TN, 0)) / 10).ToString("F2"));

                            #endregion
                            break;

                        //A相温度
                        case "A端子温度":
                            #region A相温度
                            byte[] TTa = new byte[] { buff[4], buff[3] };
                            listRecvData.Add(Convert.ToInt16(BitConverter.ToInt16(TTa, 0)).ToString("F1"));
                            #endregion
                            break;

                        //b相温度
                        case "B端子温度":
                            #region B相温度
                            byte[] TTb = new byte[] { buff[4], buff[3] };
                            listRecvData.Add(Convert.ToInt16(BitConverter.ToInt16(TTb, 0)).ToString("F1"));
                            #endregion
                            break;

                        //C相温度
                        case "C端子温度":
                            #region C相温度
                            byte[] TTc = new byte[] { buff[4], buff[3] };
                            listRecvData.Add(Convert.ToInt16(BitConverter.ToInt16(TTc, 0)).ToString("F1"));
                            #endregion
                            break;

                        //N相温度
                        case "N端子温度":
                            #region N相温度
                            byte[] TTn = new byte[] { buff[4], buff[3] };
                            listRecvData.Add(Convert.ToInt16(BitConverter.ToInt16(TTn, 0)).ToString("F1"));
                            #endregion
                            break;

                        case "读端子温度":
                            byte[] tt1 = new byte[] { buff[4], buff[3] };
                            listRecvData.Add(BitConverter.ToInt16(tt1, 0).ToString("F1"));

                            byte[] tt2 = new byte[] { buff[6], buff[5] };
                            listRecvData.Add(BitConverter.ToInt16(tt2, 0).ToString());

                            byte[] tt3 = new byte[] { buff[8], buff[7] };
                            listRecvData.Add(BitConverter.ToInt16(tt3, 0).ToString());

                            byte[] tt4 = new byte[] { buff[10], buff[9] };
                            listRecvData.Add(BitConverter.ToInt16(tt4, 0).ToString());
                            break;

                        //读取温度标志位
                        case "读温度标志位":
                            //01 04 02 00 01 B8 B7        0：旧版 1：新版
                            string strt = BitConverter.ToUInt16(new byte[] { buff[4], buff[3] }, 0).ToString();

                            // Only 0 and 1 produce an entry. Any other register value adds
                            // nothing, so the list then holds only Rx and TX.
                            if (strt == "0") { listRecvData.Add("0-旧版"); }
                            else if (strt == "1") { listRecvData.Add("1-新版"); }

                            break;

                        //读取3P/3PN配置
                        case "读3P/3PN配置":

                            string strp = BitConverter.ToUInt16(new byte[] { buff[4], buff[3] }, 0).ToString();

                            // This uses the same 0/1 rule as the temperature flag. Other values
                            // add nothing.
                            if (strp == "0") { listRecvData.Add("0-3P"); }
                            else if (strp == "1") { listRecvData.Add("1-3PN"); }

                            break;

                        //读取端子温度系数
                        case "读端子温度系数":
                            #region
                            byte[] ttc1 = new byte[] { buff[4], buff[3] };
                            listRecvData.Add(BitConverter.ToInt16(ttc1, 0).ToString());

                            byte[] ttc2 = new byte[] { buff[6], buff[5] };
                            listRecvData.Add(BitConverter.ToInt16(ttc2, 0).ToString());

                            byte[] ttc3 = new byte[] { buff[8], buff[7] };
                            listRecvData.Add(BitConverter.ToInt16(ttc3, 0).ToString());

                            byte[] ttc4 = new byte[] { buff[10], buff[9] };
                            listRecvData.Add(BitConverter.ToInt16(ttc4, 0).ToString());

                            #endregion
                            break;

                        #region 读校表参数
                        case "读校表参数":
                            // The loop starts at the first data byte and steps one register at a
                            // time: 3, 5, …, 71 gives 35 iterations, one per requested register.
                            // Each value is signed and unscaled. The last read touches buff[72],
                            // so all 70 data bytes must have arrived.
                            int iadj = 3;
                            while (iadj < 72)
                            {
                                byte[] readdj = new byte[] { buff[iadj + 1], buff[iadj] };
                                listRecvData.Add(BitConverter.ToInt16(readdj, 0).ToString());
                                iadj = iadj + 2;
                            }
                            break;
                        #endregion

                        #region 读故障
                        case "读故障类型":
                            string action = "";
                            string phase = "";
                            // Only buff[3], the high byte of the register, is used, paired with a
                            // zero byte, so the value equals that byte. Values 1 to 8 name an
                            // action. Any other value, including 0 and anything of two or more
                            // digits, leaves action empty.
                            int failtemp = BitConverter.ToUInt16(new byte[] { buff[3], (byte)0 }, 0);

                            switch (failtemp.ToString().Length)
                            {
                                //0-9
                                case 1:
                                    switch (failtemp.ToString()[0])
                                    {
                                        case '1':
                                            action = "过载长延时保护"; break;
                                        case '2':
                                            action = "短路短延时保护"; break;
                                        case '3':
                                            action = "瞬时保护"; break;
                                        case '4':
                                            action = "过压保护"; break;
                                        case '5':
                                            action = "欠压保护"; break;
                                        case '6':
                                            action = "温度保护"; break;
                                        case '7':
                                            action = "缺相保护"; break;
                                        case '8':
                                            action = "机构失效"; break;
                                    }
                                    break;
                            }

                            // The phase comes from the low byte buff[4]: 1 to 5 select A, B, C, N
                            // or "其他". Other values leave phase empty.
                            switch (BitConverter.ToUInt16(new byte[] { buff[4], (byte)0 }, 0).ToString())
                            {
                                case "1":
                                    phase = "A相:";
                                    break;
                                case "2":
                                    phase = "B相:";
                                    break;
                                case "3":
                                    phase = "C相:";
                                    break;
                                case "4":
                                    phase = "N相:";
                                    break;
                                case "5":
                                    phase = "其他:";
                                    break;
                            }

                            // An empty action gives 无故障 even when the phase byte is set. For
                            // example, register 0x0302 gives action 瞬时保护 and phase B, and the
                            // entry is "B相:瞬时保护".
                            if (action == "")
                            {
                                listRecvData.Add("无故障");
                            }
                            else
                            {
                                listRecvData.Add(phase+action);
                            }
                            break;
                        #endregion

                        #region 马保故障类型
                        case "读马保故障类型":
                            string fail2 = BitConverter.ToUInt16(new byte[] { buff[4], buff[3] }, 0).ToString();
                            string te = "";

                            // Codes 1 to 6 name a motor fault. Every other value, including 0,
                            // falls to the default and reports 无故障.
                            switch (fail2)
                            {
                                case "1":
                                    te = "起动超时故障";
                                    break;
                                case "2":
                                    te = "马保过载保护故障";
                                    break;
                                case "3":
                                    te = "相序故障";
                                    break;
                                case "4":
                                    te = "过流堵转故障";
                                    break;
                                case "5":
                                    te = "马保缺相";
                                    break;
                                case "6":
                                    te = "接地保护";
                                    break;
                                default:
                                    te = "无故障";
                                    break;

                            }
                            listRecvData.Add(te);
                            break;
                        #endregion

                        case "读开关状态":
                            byte[] kaiguanstate = new byte[] { buff[4], buff[3] };
                            // 1 means 闭合 and 2 means 脱扣. Every other value, including 0, is
                            // reported as 断开, so this case always adds exactly one entry.
                            if(BitConverter.ToUInt16(kaiguanstate, 0)== 1)
                            {
                                listRecvData.Add("闭合");
                            } else if(BitConverter.ToUInt16(kaiguanstate, 0)== 2){
                                listRecvData.Add("脱扣");
                            }
                            else
                            {
                                listRecvData.Add("断开");

                            }
                            break;

                        #region 读统计参数
                        // This group reads one register unsigned, so 0xFFFF shows as "65535". The
                        // signed group above shows the same register as "-1".
                        case "读总脱扣次数":
                        case "读过载脱扣次数":
                        case "读短路短延时跳闸次数":
                        case "读瞬时脱扣次数":
                        case "读漏电脱扣次数":
                        case "读欠压脱扣次数":
                        case "读过压脱扣次数":
                        case "读温度脱扣次数":
                        case "总报警次数":
                        case "读分合闸总次数":
                        case "读保护次数":
                            byte[] trip_total = new byte[] { buff[4], buff[3] };
                            listRecvData.Add(BitConverter.ToUInt16(trip_total, 0).ToString());
                            break;

                        case "读所有统计参数":
                            // The 13 names line up with the 13 registers requested (0x0D), and
                            // entry i reads buff[3 + 2i]. If the request count or the name list
                            // changes, the other must change with it, or the loop reads past the
                            // reply or leaves registers unnamed.
                            string[] statName = new string[] { "保护总次数：", "过载长延时保护次数：", "短延时保护次数：", "瞬时保护次数：", "温度保护次数：", "欠压保护次数：", "过压保护次数：", "缺相保护次数：", "报警次数：", "分合闸总次数：", "机构失效次数：", "脱扣记录次数：", "马达脱扣记录次数：" };
                            for (int istat = 0; istat < statName.Length; istat++)
                            {
                                byte[] statcount = new byte[] { buff[4 + istat * 2], buff[3 + istat * 2] };
                                listRecvData.Add(statName[istat] + BitConverter.ToUInt16(statcount, 0).ToString());
                            }
                            break;
                        #endregion

                        case "读设备时间":

                            #region
                            // The six data bytes are printed high index first, each as two hex
                            // digits, in the layout "Device:[8]/[7]/[6]  [5]:[4]:[3]". A byte 0x12
                            // therefore shows as "12", not as its decimal value 18.
                            listRecvData.Add("Device:" + buff[8].ToString("X2") + "/" + buff[7].ToString("X2") + "/" + buff[6].ToString("X2") + "  " + buff[5].ToString("X2") + ":" + buff[4].ToString("X2") + ":" + buff[3].ToString("X2"));

                            // The PC entry is built from the current culture's long date text with
                            // its first two characters removed, plus the local time as HH:mm:ss.
                            // The exact text therefore depends on the machine's regional settings.
                            string year = System.DateTime.Now.ToLongDateString().ToString().Substring(2);
                            //添加pc时间
                            string Time = System.DateTime.Now.ToString("HH:mm:ss");
                            listRecvData.Add("PC:" + year + " " + Time);
                            #endregion
                            break;

                        case "读额定漏电电流":
                            byte[] rdz = new byte[] {buff[4],buff[3] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt16(rdz, 0)) / 10).ToString());

                            break;

                        case "分合闸次数":
                            byte[] cc = new byte[] { buff[4], buff[3] };
                            listRecvData.Add(BitConverter.ToUInt16(cc, 0).ToString());
                            break;
                        case "读只读额定电流":
                        // Both rated-current labels report the raw unsigned register with no
                        // scaling or unit.
                        case"读额定电流":
                            byte[] read_readCurrent = new byte[] { buff[4], buff[3]};
                            listRecvData.Add(BitConverter.ToUInt16(read_readCurrent, 0).ToString());
                            break;


                        // This is a raw unsigned count, the same decode as the unsigned statistics
                        // group.
                        case "读分合闸次数":
                            byte[] read_on_off = new byte[] { buff[4], buff[3] };
                            listRecvData.Add(BitConverter.ToUInt16(read_on_off, 0).ToString());
                            break;

                        case "读壳架电流":
                            byte[] read_shellCurrent = new byte[] { buff[4], buff[3] };
                            listRecvData.Add(BitConverter.ToUInt16(read_shellCurrent, 0).ToString());
                            break;

                        // The raw register is shown with no unit or scaling.
                        case "读额定电压":
                            byte[] vt = new byte[] { buff[4], buff[3] };
                            listRecvData.Add(BitConverter.ToUInt16(vt, 0).ToString());
                            break;

                        #region 读通讯参数
                        case "读通讯参数":
                            byte[] commAdd = new byte[] { buff[4], buff[3] };
                            // The first of the three registers is the address, shown as an
                            // unsigned decimal.
                            listRecvData.Add("通讯地址:"+BitConverter.ToUInt16(commAdd, 0).ToString());
                            byte[] commBAUD = new byte[] { buff[6], buff[5] };
                            // The baud index maps 0 to 6 onto 1200, 2400, 4800, 9600, 14400, 19200
                            // and 38400. Any other value adds 波特率读取异常, so this field always adds
                            // one entry.
                            if (BitConverter.ToUInt16(commBAUD, 0) == 0)
                            {
                                listRecvData.Add("波特率:1200");
                            }
                            else if (BitConverter.ToUInt16(commBAUD, 0) == 1)
                            {
                                listRecvData.Add("波特率:2400");

                            }
                            else if (BitConverter.ToUInt16(commBAUD, 0) == 2)
                            {
                                listRecvData.Add("波特率:4800");
                            }
                            else if (BitConverter.ToUInt16(commBAUD, 0) == 3)
                            {
                                listRecvData.Add("波特率:9600");

                            }
                            else if (BitConverter.ToUInt16(commBAUD, 0) == 4)
                            {
                                listRecvData.Add("波特率:14400");
                            }
                            else if (BitConverter.ToUInt16(commBAUD, 0) == 5)
                            {
                                listRecvData.Add("波特率:19200");

                            }
                            else if (BitConverter.ToUInt16(commBAUD, 0) == 6)
                            {
                                listRecvData.Add("波特率:38400");
                            }
                            else
                            {
                                listRecvData.Add("波特率读取异常");
                            }

                            byte[] commOT = new byte[] { buff[8], buff[7] };
                            // Bit 0 of the format word selects two stop bits (set) or one (clear).
                            // Bits 1 and 2 select the parity: 0 none, 1 odd, 2 even, 3 an error
                            // text. For example, 5 gives "校验位:2位", and (5 >> 1) % 4 = 2 gives 偶校验.
                            // Each break inside an if here leaves the whole switch section.
                            if (BitConverter.ToUInt16(commOT, 0) % 2 == 1)
                            {
                                listRecvData.Add("校验位:2位");
                            }
                            else
                            {
                                listRecvData.Add("校验位:1位");

                            }
                            if (((BitConverter.ToUInt16(commOT, 0) >> 1) % 4) == 0)
                            {
                                listRecvData.Add("校验:无校验"); break;

                            }
                            else if (((BitConverter.ToUInt16(commOT, 0) >> 1) % 4) == 1)
                            {
                                listRecvData.Add("校验:奇校验"); break;

                            }
                            else if (((BitConverter.ToUInt16(commOT, 0) >> 1) % 4) == 2)
                            {
                                listRecvData.Add("校验:偶校验"); break;

                            }
                            else if (((BitConverter.ToUInt16(commOT, 0) >> 1) % 4) == 3)
                            {
                                listRecvData.Add("校验读取错误"); break;

                            }

                            break;
                        #endregion
                        // Only the address register is read, and it is shown with the same prefix
                        // as in the full parameter read.
                        case "读通讯地址":
                            byte[] Commadress = new byte[] { buff[4], buff[3] };
                            listRecvData.Add("通讯地址:"+BitConverter.ToUInt16(Commadress, 0).ToString());
                            break;
                        case "读波特率":
                            byte[] baudrate = new byte[] { buff[4], buff[3] };
                            // This is the same index table as in 读通讯参数, but here a value outside 0
                            // to 6 adds no entry at all.
                            if (BitConverter.ToUInt16(baudrate, 0) == 0)
                            {
                                listRecvData.Add("波特率:1200");
                            }
                            else if (BitConverter.ToUInt16(baudrate, 0) == 1)
                            {
                                listRecvData.Add("波特率:2400");

                            }
                            else if (BitConverter.ToUInt16(baudrate, 0) == 2)
                            {
                                listRecvData.Add("波特率:4800");
                            }
                            else if (BitConverter.ToUInt16(baudrate, 0) == 3)
                            {
                                listRecvData.Add("波特率:9600");

                            }
                            else if (BitConverter.ToUInt16(baudrate, 0) == 4)
                            {
                                listRecvData.Add("波特率:14400");
                            }
                            else if (BitConverter.ToUInt16(baudrate, 0) == 5)
                            {
                                listRecvData.Add("波特率:19200");

                            }
                            else if (BitConverter.ToUInt16(baudrate, 0) == 6)
                            {
                                listRecvData.Add("波特率:38400");
                            }
                            break;
                        case "读校验":
                            byte[] parity = new byte[] { buff[4], buff[3] };
                            // This is the same bit layout as the format word in 读通讯参数, decoded
                            // from a reply that holds just that one register.
                            if (BitConverter.ToUInt16(parity, 0) % 2 == 1)
                            {
                                listRecvData.Add("校验位:2位");
                            }
                            else
                            {
                                listRecvData.Add("校验位:1位");

                            }
                            if (((BitConverter.ToUInt16(parity, 0) >> 1) % 4) == 0)
                            {
                                listRecvData.Add("校验:无校验"); break;

                            }
                            else if (((BitConverter.ToUInt16(parity, 0) >> 1) % 4) == 1)
                            {
                                listRecvData.Add("校验:奇校验"); break;

                            }
                            else if (((BitConverter.ToUInt16(parity, 0) >> 1) % 4) == 2)
                            {
                                listRecvData.Add("校验:偶校验"); break;

                            }
                            else if (((BitConverter.ToUInt16(parity, 0) >> 1) % 4) == 3)
                            {
                                listRecvData.Add("校验读取错误"); break;

                            }

                            break;

                        case "读本地/远程":
                            byte[] localremote = new byte[] { buff[4], buff[3] };
                            // 0 is 远程 and 1 is 本地. Other values add nothing.
                            if (BitConverter.ToUInt16(localremote, 0) == 0)
                            {
                                listRecvData.Add("远程");
                            }
                            else if (BitConverter.ToUInt16(localremote, 0) == 1)
                            {
                                listRecvData.Add("本地");
                            }
                            break;

                        case "读手自动信息":
                            byte[] autoinform = new byte[] { buff[4], buff[3] };
                            if (BitConverter.ToUInt16(autoinform, 0) == 0)
                            {
                                listRecvData.Add("自动");
                            }
                            else if (BitConverter.ToUInt16(autoinform, 0) == 1)
                            {
                                listRecvData.Add("手动");

                            }
                            else
                            {
                                listRecvData.Add("信息读取错误");

                            }
                            break;

                        case "读设备ID":
                        case "读位标志设备ID":
                            // The eight data bytes are concatenated as hex in wire order, with no
                            // byte swap. Bytes 00 11 22 33 44 55 66 77 give "0011223344556677".
                            listRecvData.Add(buff[3].ToString("X2")
                                + buff[4].ToString("X2")
                                + buff[5].ToString("X2")
                                + buff[6].ToString("X2")
                                + buff[7].ToString("X2")
                                + buff[8].ToString("X2")
                                + buff[9].ToString("X2")
                                + buff[10].ToString("X2"));

                            break;

                        case "读软件版本号":
                            // The software version is the high byte buff[3] divided by 10. The
                            // hardware version case below takes the low byte buff[4] from the same
                            // reply. For example, register 0x0B0A gives software "1.1" and
                            // hardware "1.0".
                            byte[] softver = new byte[] { buff[3], (byte)0 };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt16(softver, 0)) / 10).ToString("F1"));
                            break;

                        case "读硬件版本号":
                            byte[] hardver = new byte[] { buff[4], (byte)0 };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt16(hardver, 0)) / 10).ToString("F1"));
                            break;

                        case "读功率系数":
                            byte[] power_factor = new byte[] { buff[4], buff[3] };
                            // The coefficient reads report the raw unsigned register with no
                            // scaling.
                            listRecvData.Add(BitConverter.ToUInt16(power_factor, 0).ToString());
                            break;


                        case "读电压系数":
                            byte[] va_factor = new byte[] { buff[4], buff[3] };
                            listRecvData.Add(BitConverter.ToUInt16(va_factor, 0).ToString());
                            break;


                        case "读电流系数":
                            byte[] ia_factor = new byte[] { buff[4], buff[3] };
                            listRecvData.Add(BitConverter.ToUInt16(ia_factor, 0).ToString());
                            break;


                        case "读漏电电流系数":
                            byte[] leakage_factor = new byte[] { buff[4], buff[3] };
                            listRecvData.Add(BitConverter.ToUInt16(leakage_factor, 0).ToString());
                            break;

                        case "读温度系数":
                        case "读电量存储偏置量":
                        case "读电表常数":
                            // The cases grouped here all report the raw unsigned register.
                            byte[] temp_factor = new byte[] { buff[4], buff[3] };
                            listRecvData.Add(BitConverter.ToUInt16(temp_factor, 0).ToString());
                            break;

                        case "读EEPROM写次数":

                            #region
                            byte[] writetime = new byte[] { buff[6], buff[5], buff[4], buff[3] };
                            // The EEPROM write count is an unscaled UInt32, so bytes 00 01 00 00
                            // show as "65536".
                            listRecvData.Add(BitConverter.ToUInt32(writetime, 0).ToString());
                            #endregion
                            break;

                        #region 过载保护参数
                        case "读过载保护参数":
                            byte[] realoadp = new byte[] { buff[4], buff[3] };
                            // The cooling time register counts half-seconds, so a raw 20 shows as
                            // "冷却时间:10s".
                            listRecvData.Add("冷却时间:" + ((Convert.ToDouble(BitConverter.ToUInt16(realoadp, 0)) * 0.5).ToString() + "s"));

                            byte[] orp = new byte[] { buff[6], buff[5] };
                            // Index 1 to 8 maps to a long-delay current text. Any other value adds
                            // nothing, so the number of entries from this case can vary.
                            switch (BitConverter.ToUInt16(orp, 0).ToString())
                            {
                                case "1":
                                    listRecvData.Add("长延时整定电流:100A"); break;
                                case "2":
                                    listRecvData.Add("长延时整定电流:125A"); break;
                                case "3":
                                    listRecvData.Add("长延时整定电流:140A"); break;
                                case "4":
                                    listRecvData.Add("长延时整定电流:160A"); break;
                                case "5":
                                    listRecvData.Add("长延时整定电流:180A"); break;
                                case "6":
                                    listRecvData.Add("长延时整定电流:200A"); break;
                                case "7":
                                    listRecvData.Add("长延时整定电流:225A"); break;
                                case "8":
                                    listRecvData.Add("长延时整定电流:250A"); break;

                            }


                            byte[] orpp = new byte[] { buff[8], buff[7] };
                            // The alarm level is the raw register followed by "%Ir", with no
                            // scaling.
                            listRecvData.Add("报警值:" + (BitConverter.ToUInt16(orpp, 0)).ToString() + "%Ir");


                            byte[] orppp = new byte[] { buff[10], buff[9] };

                            // Index 1 to 5 maps to a time text. Other values add nothing.
                            switch (BitConverter.ToUInt16(orppp, 0).ToString())
                            {
                                case "1":
                                    listRecvData.Add("长延时整定时间:12s"); break;
                                case "2":
                                    listRecvData.Add("长延时整定时间:36s"); break;
                                case "3":
                                    listRecvData.Add("长延时整定时间:60s"); break;
                                case "4":
                                    listRecvData.Add("长延时整定时间:80s"); break;
                                case "5":
                                    listRecvData.Add("长延时整定时间:100s"); break;
                            }


                            byte[] orppp2 = new byte[] { buff[12], buff[11] };

                            // Handling codes 0 to 3 map to none, alarm, trip and alarm plus trip.
                            // The break inside each branch ends the case at once, which is
                            // harmless here because this is the last field. The same pattern
                            // closes the other single-protection cases below.
                            if (BitConverter.ToUInt16(orppp2, 0) == 0)
                            {
                                listRecvData.Add("处理方式：不处理"); break;
                            }
                            else if (BitConverter.ToUInt16(orppp2, 0) == 1)
                            {
                                listRecvData.Add("处理方式：报警"); break;
                            }
                            else if (BitConverter.ToUInt16(orppp2, 0) == 2)
                            {
                                listRecvData.Add("处理方式：脱扣"); break;
                            }
                            else if (BitConverter.ToUInt16(orppp2, 0) == 3)
                            {
                                listRecvData.Add("处理方式：报警+脱扣"); break;
                            }

                            break;
                        #endregion

                        #region 短路保护参数
                        case "读短路短延时保护参数":
                            byte[] sfp = new byte[] { buff[4], buff[3] };
                            // The short-delay current is the raw register shown as a multiple of
                            // Ir, and the alarm level that follows is a raw percentage of Is.
                            listRecvData.Add("短延时整定电流:" + (BitConverter.ToUInt16(sfp, 0)).ToString() + "*Ir");

                            byte[] sfpp = new byte[] { buff[6], buff[5] };
                            listRecvData.Add("报警值:" + (BitConverter.ToUInt16(sfpp, 0)).ToString() + "%Is");

                            byte[] sfppp = new byte[] { buff[8], buff[7] };
                            // 1 to 3 map to 0.1, 0.2 and 0.3 s. Other values add nothing, and the
                            // handling field is still decoded.
                            if (BitConverter.ToUInt16(sfppp, 0) == 1)
                            {
                                listRecvData.Add("短延时整定时间:0.1s");
                            }
                            else if (BitConverter.ToUInt16(sfppp, 0) == 2)
                            {
                                listRecvData.Add("短延时整定时间:0.2s");
                            }
                            else if (BitConverter.ToUInt16(sfppp, 0) == 3)
                            {
                                listRecvData.Add("短延时整定时间:0.3s");
                            }

                            byte[] sfpr = new byte[] { buff[10], buff[9] };

                            if (BitConverter.ToUInt16(sfpr, 0) == 0)
                            {
                                listRecvData.Add("处理方式：不处理"); break;
                            }
                            else if (BitConverter.ToUInt16(sfpr, 0) == 1)
                            {
                                listRecvData.Add("处理方式：报警"); break;
                            }
                            else if (BitConverter.ToUInt16(sfpr, 0) == 2)
                            {
                                listRecvData.Add("处理方式：脱扣"); break;
                            }
                            else if (BitConverter.ToUInt16(sfpr, 0) == 3)
                            {
                                listRecvData.Add("处理方式：报警+脱扣"); break;
                            }

                            break;
                        #endregion

                        #region 漏电保护参数
                        case "读漏电保护参数":
                            byte[] lepa = new byte[] { buff[4], buff[3] };
                            // Action and alarm are raw percentages. The trip time register counts
                            // 20 ms steps, so a raw 5 shows as "100ms".
                            listRecvData.Add("动作值:" + (BitConverter.ToUInt16(lepa, 0)).ToString() + "%");

                            byte[] lepaw = new byte[] { buff[6], buff[5] };
                            listRecvData.Add("报警值:" + (BitConverter.ToUInt16(lepaw, 0).ToString()) + "%");

                            byte[] lepat = new byte[] { buff[8], buff[7] };
                            listRecvData.Add("脱扣时间:" + (BitConverter.ToUInt16(lepat, 0) * 20).ToString() + "ms");

                            byte[] lepas = new byte[] { buff[10], buff[9] };

                            if (BitConverter.ToUInt16(lepas, 0) == 0)
                            {
                                listRecvData.Add("处理方式：不处理"); break;
                            }
                            else if (BitConverter.ToUInt16(lepas, 0) == 1)
                            {
                                listRecvData.Add("处理方式：报警"); break;
                            }
                            else if (BitConverter.ToUInt16(lepas, 0) == 2)
                            {
                                listRecvData.Add("处理方式：脱扣"); break;
                            }
                            else if (BitConverter.ToUInt16(lepas, 0) == 3)
                            {
                                listRecvData.Add("处理方式：报警+脱扣"); break;
                            }

                            break;
                        #endregion

                        #region 过温保护参数
                        case "读温度保护参数":
                            byte[] htp = new byte[] { buff[4], buff[3] };
                            // Temperature thresholds are read signed, so they can show below zero.
                            // The trip time after them is unsigned seconds.
                            listRecvData.Add("动作值:" + (BitConverter.ToInt16(htp, 0).ToString()) + "℃");

                            byte[] htpw = new byte[] { buff[6], buff[5] };
                            listRecvData.Add("报警值:" + (BitConverter.ToInt16(htpw, 0)).ToString() + "℃");

                            byte[] htps = new byte[] { buff[8], buff[7] };
                            listRecvData.Add("脱扣时间:" + (BitConverter.ToUInt16(htps, 0)).ToString() + "s");

                            byte[] htpd = new byte[] { buff[10], buff[9] };

                            if (BitConverter.ToUInt16(htpd, 0) == 0)
                            {
                                listRecvData.Add("处理方式：不处理"); break;
                            }
                            else if (BitConverter.ToUInt16(htpd, 0) == 1)
                            {
                                listRecvData.Add("处理方式：报警"); break;
                            }
                            else if (BitConverter.ToUInt16(htpd, 0) == 2)
                            {
                                listRecvData.Add("处理方式：脱扣"); break;
                            }
                            else if (BitConverter.ToUInt16(htpd, 0) == 3)
                            {
                                listRecvData.Add("处理方式：报警+脱扣"); break;
                            }
                            break;
                        #endregion

                        #region 端子温度保护参数
                        case "读端子温度保护参数":
                            byte[] tprot1 = new byte[] { buff[4], buff[3] };
                            listRecvData.Add("动作值：" + BitConverter.ToInt16(tprot1, 0).ToString() + "℃");

                            byte[] tprot2 = new byte[] { buff[6], buff[5] };
                            listRecvData.Add("报警值：" + BitConverter.ToInt16(tprot2, 0).ToString() + "℃");

                            byte[] tprot3 = new byte[] { buff[8], buff[7] };
                            listRecvData.Add("脱扣时间：" + (Convert.ToDouble(BitConverter.ToUInt16(tprot3, 0)) * 0.5).ToString() + "s");

                            byte[] tprot4 = new byte[] { buff[10], buff[9] };

                            if (BitConverter.ToUInt16(tprot4, 0) == 0)
                            {
                                listRecvData.Add("处理方式：不处理"); break;
                            }
                            else if (BitConverter.ToUInt16(tprot4, 0) == 1)
                            {
                                listRecvData.Add("处理方式：报警"); break;
                            }
                            else if (BitConverter.ToUInt16(tprot4, 0) == 2)
                            {
                                listRecvData.Add("处理方式：脱扣"); break;
                            }
                            else if (BitConverter.ToUInt16(tprot4, 0) == 3)
                            {
                                listRecvData.Add("处理方式：报警+脱扣"); break;
                            }
                            break;
                        #endregion

                        #region 瞬时保护参数
                        case "读瞬时保护参数":
                            byte[] IP = new byte[] { buff[4], buff[3] };
                            // The instantaneous current is the raw register shown as a multiple of
                            // In, followed by the handling code in the next register.
                            listRecvData.Add("整定电流:" + (BitConverter.ToUInt16(IP, 0).ToString()) + "*In");

                            byte[] IPP = new byte[] { buff[6], buff[5] };

                            if (BitConverter.ToUInt16(IPP, 0) == 0)
                            {
                                listRecvData.Add("处理方式：不处理"); break;
                            }
                            else if (BitConverter.ToUInt16(IPP, 0) == 1)
                            {
                                listRecvData.Add("处理方式：报警"); break;
                            }
                            else if (BitConverter.ToUInt16(IPP, 0) == 2)
                            {
                                listRecvData.Add("处理方式：脱扣"); break;
                            }
                            else if (BitConverter.ToUInt16(IPP, 0) == 3)
                            {
                                listRecvData.Add("处理方式：报警+脱扣"); break;
                            }
                            break;
                        #endregion

                        #region VDS保护参数
                        case "读VDS保护参数":
                            byte[] VDSB = new byte[] { buff[4], buff[3] };
                            // One register, shown raw with a "V" suffix.
                            listRecvData.Add("VDS保护阀值:" + (BitConverter.ToUInt16(VDSB, 0).ToString()) + "V");

                            break;
                        #endregion

                        #region 欠压保护参数
                        case "读欠压保护参数":
                            byte[] UVP = new byte[] { buff[4], buff[3] };
                            // The under-voltage fields are action volts, alarm volts, trip seconds
                            // and handling code, all raw unsigned values in consecutive registers.
                            listRecvData.Add("动作值:" + (BitConverter.ToUInt16(UVP, 0).ToString()) + "V");

                            byte[] UVPP = new byte[] { buff[6], buff[5] };
                            listRecvData.Add("报警值:" + (BitConverter.ToUInt16(UVPP, 0)).ToString() + "V");

                            byte[] UVPPP = new byte[] { buff[8], buff[7] };
                            listRecvData.Add("脱扣时间:" + (BitConverter.ToUInt16(UVPPP, 0)).ToString() + "s");

                            byte[] UVPPPP = new byte[] { buff[10], buff[9] };

                            if (BitConverter.ToUInt16(UVPPPP, 0) == 0)
                            {
                                listRecvData.Add("处理方式：不处理"); break;
                            }
                            else if (BitConverter.ToUInt16(UVPPPP, 0) == 1)
                            {
                                listRecvData.Add("处理方式：报警"); break;
                            }
                            else if (BitConverter.ToUInt16(UVPPPP, 0) == 2)
                            {
                                listRecvData.Add("处理方式：脱扣"); break;
                            }
                            else if (BitConverter.ToUInt16(UVPPPP, 0) == 3)
                            {
                                listRecvData.Add("处理方式：报警+脱扣"); break;
                            }
                            break;
                        #endregion

                        #region 过压保护参数
                        case "读过压保护参数":
                            byte[] OVP = new byte[] { buff[4], buff[3] };
                            // The over-voltage case has the same four-field layout as the
                            // under-voltage case, over its own block of registers.
                            listRecvData.Add("动作值:" + (BitConverter.ToUInt16(OVP, 0).ToString()) + "V");

                            byte[] OVPP = new byte[] { buff[6], buff[5] };
                            listRecvData.Add("报警值:" + (BitConverter.ToUInt16(OVPP, 0)).ToString() + "V");

                            byte[] OVPPP = new byte[] { buff[8], buff[7] };
                            listRecvData.Add("脱扣时间:" + (BitConverter.ToUInt16(OVPPP, 0)).ToString() + "s");

                            byte[] OVPPPP = new byte[] { buff[10], buff[9] };

                            if (BitConverter.ToUInt16(OVPPPP, 0) == 0)
                            {
                                listRecvData.Add("处理方式：不处理"); break;
                            }
                            else if (BitConverter.ToUInt16(OVPPPP, 0) == 1)
                            {
                                listRecvData.Add("处理方式：报警"); break;
                            }
                            else if (BitConverter.ToUInt16(OVPPPP, 0) == 2)
                            {
                                listRecvData.Add("处理方式：脱扣"); break;
                            }
                            else if (BitConverter.ToUInt16(OVPPPP, 0) == 3)
                            {
                                listRecvData.Add("处理方式：报警+脱扣"); break;
                            }
                            break;
                        #endregion

                        case "读中性线保护参数":
                            byte[] NP = new byte[] { buff[4], buff[3] };

                            // The neutral setting maps 0 to 4 onto OFF, 0.5, 0.6, 0.8 and 1.0.
                            // Other values add nothing. This table is kept apart from the N tables
                            // in the bulk protection cases, so editing one does not change the
                            // others.
                            if (BitConverter.ToUInt16(NP, 0) == 0)
                            {
                                listRecvData.Add("动作值:OFF");
                                break;
                            }
                            else if (BitConverter.ToUInt16(NP, 0) == 1)
                            {
                                listRecvData.Add("动作值:0.5");
                                break;
                            }
                            else if (BitConverter.ToUInt16(NP, 0) == 2)
                            {
                                listRecvData.Add("动作值:0.6");
                                break;
                            }
                            else if (BitConverter.ToUInt16(NP, 0) == 3)
                            {
                                listRecvData.Add("动作值:0.8");
                                break;
                            }
                            else if (BitConverter.ToUInt16(NP, 0) == 4)
                            {
                                listRecvData.Add("动作值:1.0");
                                break;
                            }
                            break;

                        #region 缺相保护参数
                        case "读缺相保护参数":
                            byte[] PP = new byte[] { buff[4], buff[3] };
                            // The phase-loss case has the same four-field shape: percentage
                            // action, percentage alarm, seconds, handling code.
                            listRecvData.Add("动作值:" + (BitConverter.ToUInt16(PP, 0).ToString()) + "%");

                            byte[] PPP = new byte[] { buff[6], buff[5] };
                            listRecvData.Add("报警值:" + (BitConverter.ToUInt16(PPP, 0)).ToString() + "%");

                            byte[] PPPP = new byte[] { buff[8], buff[7] };
                            listRecvData.Add("脱扣时间:" + (BitConverter.ToUInt16(PPPP, 0)).ToString() + "s");

                            byte[] PPPPP = new byte[] { buff[10], buff[9] };

                            if (BitConverter.ToUInt16(PPPPP, 0) == 0)
                            {
                                listRecvData.Add("处理方式：不处理"); break;
                            }
                            else if (BitConverter.ToUInt16(PPPPP, 0) == 1)
                            {
                                listRecvData.Add("处理方式：报警"); break;
                            }
                            else if (BitConverter.ToUInt16(PPPPP, 0) == 2)
                            {
                                listRecvData.Add("处理方式：脱扣"); break;
                            }
                            else if (BitConverter.ToUInt16(PPPPP, 0) == 3)
                            {
                                listRecvData.Add("处理方式：报警+脱扣"); break;
                            }

                            break;
                        #endregion

                        #region 马保类
                        case "起动超时保护":
                            byte[] starttimeout = new byte[] { buff[4], buff[3] };
                            // The start timeout is the raw register in seconds.
                            listRecvData.Add("超时时间:" + BitConverter.ToUInt16(starttimeout, 0).ToString() + "s");
                            break;

                        case "读相序保护":
                            byte[] phaseseq = new byte[] { buff[4], buff[3] };
                            // 0 means off and 1 means on. Any other value adds the read-error
                            // text. The trip time in the next register follows either way.
                            if (BitConverter.ToUInt16(phaseseq, 0) == 0)
                            {
                                listRecvData.Add("相序保护:关闭");
                            }
                            else if (BitConverter.ToUInt16(phaseseq, 0) == 1)
                            {
                                listRecvData.Add("相序保护:开启");
                            }
                            else
                            {
                                listRecvData.Add("相序保护读取异常");
                            }

                            byte[] phaseseqt = new byte[] { buff[6], buff[5] };
                            listRecvData.Add("脱扣时间:" + BitConverter.ToUInt16(phaseseqt, 0).ToString() + "s");
                            break;

                        case "读过流堵转保护":
                            byte[] lockrotor = new byte[] { buff[4], buff[3] };
                            listRecvData.Add("堵转电流:" + BitConverter.ToUInt16(lockrotor, 0).ToString() + "*Ie");

                            byte[] lockrotort = new byte[] { buff[6], buff[5] };
                            // The register counts tenths of a second. Below 10 the text is built
                            // as "0." plus the digit, so 5 gives "0.5s". From 10 up it is divided
                            // by 10.0, so 25 gives "2.5s".
                            if (BitConverter.ToUInt16(lockrotort, 0) < 10)
                            {
                                listRecvData.Add("脱扣时间:0." + BitConverter.ToUInt16(lockrotort, 0).ToString() + "s");
                            }
                            else
                            {
                                listRecvData.Add("脱扣时间:" + (BitConverter.ToUInt16(lockrotort, 0) / 10.0).ToString() + "s");
                            }
                            break;

                        case "额定电流Ie":
                            byte[] ratedIe = new byte[] { buff[4], buff[3] };
                            // The rated current Ie is the raw register with an "A" suffix.
                            listRecvData.Add("额定电流Ie:" + BitConverter.ToUInt16(ratedIe, 0).ToString() + "A");
                            break;

                        case "马保过载保护":
                            string motorload = BitConverter.ToUInt16(new byte[] { buff[4], buff[3] }, 0).ToString();
                            // Trip levels 0 to 4 each have a text. Other values add nothing.
                            switch (motorload)
                            {
                                case "0":
                                    listRecvData.Add("脱扣等级:off"); break;
                                case "1":
                                    listRecvData.Add("脱扣等级:10A"); break;
                                case "2":
                                    listRecvData.Add("脱扣等级:10"); break;
                                case "3":
                                    listRecvData.Add("脱扣等级:20"); break;
                                case "4":
                                    listRecvData.Add("脱扣等级:30"); break;
                            }
                            break;

                        case "马保缺相保护":
                            byte[] motorphase = new byte[] { buff[4], buff[3] };
                            listRecvData.Add("动作值:" + BitConverter.ToUInt16(motorphase, 0).ToString() + "%");

                            byte[] motorphaset = new byte[] { buff[6], buff[5] };
                            // The trip time is scaled by 0.1, so a raw 20 shows as "脱扣时间:2s".
                            listRecvData.Add("脱扣时间:" + (Convert.ToDouble(BitConverter.ToUInt16(motorphaset, 0)) * 0.1).ToString() + "s");
                            break;

                        case "接地保护":
                            byte[] ground = new byte[] { buff[4], buff[3] };
                            // The action value is shown raw. The time code 1 to 5 maps to fixed
                            // texts, and anything else adds 脱扣时间读取异常.
                            listRecvData.Add("动作值:" + BitConverter.ToUInt16(ground, 0).ToString());

                            byte[] groundt = new byte[] { buff[6], buff[5] };
                            switch (BitConverter.ToUInt16(groundt, 0).ToString())
                            {
                                case "1":
                                    listRecvData.Add("脱扣时间:0.5秒"); break;
                                case "2":
                                    listRecvData.Add("脱扣时间:1秒"); break;
                                case "3":
                                    listRecvData.Add("脱扣时间:2秒"); break;
                                case "4":
                                    listRecvData.Add("脱扣时间:5秒"); break;
                                case "5":
                                    listRecvData.Add("脱扣时间:10秒"); break;
                                default:
                                    listRecvData.Add("脱扣时间读取异常"); break;
                            }
                            break;
                        #endregion

                        case "读所有保护参数":
                            #region 读所有保护参数
                            byte[] slor1 = new byte[] { buff[4], buff[3] };

                            switch (BitConverter.ToUInt16(slor1, 0).ToString())
                            {
                                case "1":
                                    listRecvData.Add("L保护动作值:100A"); break;
                                case "2":
                                    listRecvData.Add("L保护动作值:125A"); break;
                                case "3":
                                    listRecvData.Add("L保护动作值:160A"); break;
                                case "4":
                                    listRecvData.Add("L保护动作值:180A"); break;
                                case "5":
                                    listRecvData.Add("L保护动作值:200A"); break;
                                case "6":
                                    listRecvData.Add("L保护动作值:225A"); break;
                                case "7":
                                    listRecvData.Add("L保护动作值:250A"); break;
                            }

                            byte[] slor2 = new byte[] { buff[6], buff[5] };
                            listRecvData.Add("L保护报警值:" + (BitConverter.ToUInt16(slor2, 0)).ToString() + "%Ir");

                            byte[] slor2p2 = new byte[] { buff[8], buff[7] };

                            switch (BitConverter.ToUInt16(slor2p2, 0).ToString())
                            {
                                case "1":
                                    listRecvData.Add("L保护报警时间:12s"); break;
                                case "2":
                                    listRecvData.Add("L保护报警时间:36s"); break;
                                case "3":
                                    listRecvData.Add("L保护报警时间:60s"); break;
                                case "4":
                                    listRecvData.Add("L保护报警时间:80s"); break;
                                case "5":
                                    listRecvData.Add("L保护报警时间:100s"); break;
                            }

                            // No break is placed in these branches, because a break inside an if
                            // would leave the whole switch section and skip the S, I, T and N
                            // fields that follow.
                            byte[] orppp22 = new byte[] { buff[10], buff[9] };

                            if (BitConverter.ToUInt16(orppp22, 0) == 0)
                            {
                                listRecvData.Add("L保护处理方式:不处理");
                            }
                            else if (BitConverter.ToUInt16(orppp22, 0) == 1)
                            {
                                listRecvData.Add("L保护处理方式:报警");
                            }
                            else if (BitConverter.ToUInt16(orppp22, 0) == 2)
                            {
                                listRecvData.Add("L保护处理方式:脱扣");
                            }
                            else if (BitConverter.ToUInt16(orppp22, 0) == 3)
                            {
                                listRecvData.Add("L保护处理方式:报警+脱扣");
                            }



                            // The S block starts at k = 4 (register 0x0225), matching the start of
                            // the separate short-delay read.
                            byte[] ssds1 = new byte[] { buff[12], buff[11] };
                            listRecvData.Add("S保护电流:" + (BitConverter.ToUInt16(ssds1, 0).ToString()) + "*Ir");

                            byte[] ssds2 = new byte[] { buff[14], buff[13] };
                            listRecvData.Add("S保护报警值:" + (BitConverter.ToUInt16(ssds2, 0)).ToString() + "%Is");

                            byte[] ssds2p2 = new byte[] { buff[16], buff[15] };

                            if (BitConverter.ToUInt16(ssds2p2, 0) == 1)
                            {
                                listRecvData.Add("S保护时间:0.1s");
                            }
                            else if (BitConverter.ToUInt16(ssds2p2, 0) == 2)
                            {
                                listRecvData.Add("S保护时间:0.2s");
                            }
                            else if (BitConverter.ToUInt16(ssds2p2, 0) == 3)
                            {
                                listRecvData.Add("S保护时间:0.3s");
                            }

                            byte[] ssds2p3 = new byte[] { buff[18], buff[17] };

                            if (BitConverter.ToUInt16(ssds2p3, 0) == 0)
                            {
                                listRecvData.Add("S保护处理方式:不处理");
                            }
                            else if (BitConverter.ToUInt16(ssds2p3, 0) == 1)
                            {
                                listRecvData.Add("S保护处理方式:报警");
                            }
                            else if (BitConverter.ToUInt16(ssds2p3, 0) == 2)
                            {
                                listRecvData.Add("S保护处理方式:脱扣");
                            }
                            else if (BitConverter.ToUInt16(ssds2p3, 0) == 3)
                            {
                                listRecvData.Add("S保护处理方式:报警+脱扣");
                            }


                            byte[] ssds32 = new byte[] { buff[20], buff[19] };
                            listRecvData.Add("I保护整定电流:" + (BitConverter.ToUInt16(ssds32, 0).ToString()) + "*In");

                            byte[] ssds2p9 = new byte[] { buff[22], buff[21] };

                            if (BitConverter.ToUInt16(ssds2p9, 0) == 0)
                            {
                                listRecvData.Add("I保护处理方式:不处理");
                            }
                            else if (BitConverter.ToUInt16(ssds2p9, 0) == 1)
                            {
                                listRecvData.Add("I保护处理方式:报警");
                            }
                            else if (BitConverter.ToUInt16(ssds2p9, 0) == 2)
                            {
                                listRecvData.Add("I保护处理方式:脱扣");
                            }
                            else if (BitConverter.ToUInt16(ssds2p9, 0) == 3)
                            {
                                listRecvData.Add("I保护处理方式:报警+脱扣");
                            }

                            // The T block is k = 10 to 13, with signed action and alarm
                            // temperatures, as in 读温度保护参数.
                            byte[] tttt1 = new byte[] { buff[24], buff[23] };
                            listRecvData.Add("T保护动作值:" + (BitConverter.ToInt16(tttt1, 0).ToString()) + "℃");

                            byte[] tttt2 = new byte[] { buff[26], buff[25] };
                            listRecvData.Add("T保护报警值:" + (BitConverter.ToInt16(tttt2, 0)).ToString() + "℃");

                            byte[] tttt3 = new byte[] { buff[28], buff[27] };
                            listRecvData.Add("T保护脱扣时间:" + (BitConverter.ToUInt16(tttt3, 0)).ToString() + "s");

                            byte[] tttt4 = new byte[] { buff[30], buff[29] };

                            if (BitConverter.ToUInt16(tttt4, 0) == 0)
                            {
                                listRecvData.Add("T保护处理方式:不处理");
                            }
                            else if (BitConverter.ToUInt16(tttt4, 0) == 1)
                            {
                                listRecvData.Add("T保护处理方式:报警");
                            }
                            else if (BitConverter.ToUInt16(tttt4, 0) == 2)
                            {
                                listRecvData.Add("T保护处理方式:脱扣");
                            }
                            else if (BitConverter.ToUInt16(tttt4, 0) == 3)
                            {
                                listRecvData.Add("T保护处理方式:报警+脱扣");
                            }


                            // The N field is k = 14 (register 0x022F). Its table maps 0 to 4 onto
                            // OFF, 0.6, 0.8, 1.0 and 1.2. A break in each branch is safe because
                            // this is the last field of the case.
                            byte[] gtttt4 = new byte[] { buff[32], buff[31] };

                            if (BitConverter.ToUInt16(gtttt4, 0) == 0)
                            {
                                listRecvData.Add("N保护动作值:OFF");break;

                            }
                            else if (BitConverter.ToUInt16(gtttt4, 0) == 1)
                            {
                                listRecvData.Add("N保护动作值:0.6");break;

                            }
                            else if (BitConverter.ToUInt16(gtttt4, 0) == 2)
                            {
                                listRecvData.Add("N保护动作值:0.8");break;

                            }
                            else if (BitConverter.ToUInt16(gtttt4, 0) == 3)
                            {
                                listRecvData.Add("N保护动作值:1.0");break;

                            }
                            else if (BitConverter.ToUInt16(gtttt4, 0) == 4)
                            {
                                listRecvData.Add("N保护动作值:1.2");break;

                            }

                            #endregion
                            break;
                        case "读所有保护参数(28)":
                            #region 读所有保护参数28
                            // The first 15 registers are decoded the same way as in 读所有保护参数,
                            // without breaks, so the later blocks are still reached.
                            byte[] slor128 = new byte[] { buff[4],buff[3]};

                            switch (BitConverter.ToUInt16(slor128, 0).ToString())
                            {
                                case "1":
                                    listRecvData.Add("L保护动作值:100A"); break;
                                case "2":
                                    listRecvData.Add("L保护动作值:125A"); break;
                                case "3":
                                    listRecvData.Add("L保护动作值:160A"); break;
                                case "4":
                                    listRecvData.Add("L保护动作值:180A"); break;
                                case "5":
                                    listRecvData.Add("L保护动作值:200A"); break;
                                case "6":
                                    listRecvData.Add("L保护动作值:225A"); break;
                                case "7":
                                    listRecvData.Add("L保护动作值:250A"); break;
                            }

                            byte[] slor12 = new byte[] { buff[6],buff[5]};
                            listRecvData.Add("L保护报警值:" + (BitConverter.ToUInt16(slor12, 0)).ToString() + "%Ir");

                            byte[] slor2p12 = new byte[] { buff[8],buff[7]};

                            switch (BitConverter.ToUInt16(slor2p12, 0).ToString())
                            {
                                case "1":
                                    listRecvData.Add("L保护报警时间:12s"); break;
                                case "2":
                                    listRecvData.Add("L保护报警时间:36s"); break;
                                case "3":
                                    listRecvData.Add("L保护报警时间:60s"); break;
                                case "4":
                                    listRecvData.Add("L保护报警时间:80s"); break;
                                case "5":
                                    listRecvData.Add("L保护报警时间:100s"); break;
                            }

                            byte[] orppp212 = new byte[] { buff[10],buff[9]};

                            if (BitConverter.ToUInt16(orppp212, 0) == 0)
                            {
                                listRecvData.Add("L保护处理方式:不处理");
                            }
                            else if (BitConverter.ToUInt16(orppp212, 0) == 1)
                            {
                                listRecvData.Add("L保护处理方式:报警");
                            }
                            else if (BitConverter.ToUInt16(orppp212, 0) == 2)
                            {
                                listRecvData.Add("L保护处理方式:脱扣");
                            }
                            else if (BitConverter.ToUInt16(orppp212, 0) == 3)
                            {
                                listRecvData.Add("L保护处理方式:报警+脱扣");
                            }



                            byte[] ssds12 = new byte[] { buff[12],buff[11]};
                            listRecvData.Add("S保护电流:" + (BitConverter.ToUInt16(ssds12, 0).ToString()) + "*Ir");

                            byte[] ssds212 = new byte[] { buff[14],buff[13]};
                            listRecvData.Add("S保护报警值:" + (BitConverter.ToUInt16(ssds212, 0)).ToString() + "%Is");

                            byte[] ssds2p212 = new byte[] { buff[16],buff[15]};

                            if (BitConverter.ToUInt16(ssds2p212, 0) == 1)
                            {
                                listRecvData.Add("S保护时间:0.1s");
                            }
                            else if (BitConverter.ToUInt16(ssds2p212, 0) == 2)
                            {
                                listRecvData.Add("S保护时间:0.2s");
                            }
                            else if (BitConverter.ToUInt16(ssds2p212, 0) == 3)
                            {
                                listRecvData.Add("S保护时间:0.3s");
                            }

                            byte[] ssds2p312 = new byte[] { buff[18],buff[17]};

                            if (BitConverter.ToUInt16(ssds2p312, 0) == 0)
                            {
                                listRecvData.Add("S保护处理方式:不处理");
                            }
                            else if (BitConverter.ToUInt16(ssds2p312, 0) == 1)
                            {
                                listRecvData.Add("S保护处理方式:报警");
                            }
                            else if (BitConverter.ToUInt16(ssds2p312, 0) == 2)
                            {
                                listRecvData.Add("S保护处理方式:脱扣");
                            }
                            else if (BitConverter.ToUInt16(ssds2p312, 0) == 3)
                            {
                                listRecvData.Add("S保护处理方式:报警+脱扣");
                            }


                            byte[] ssds3212 = new byte[] { buff[20],buff[19]};
                            listRecvData.Add("I保护整定电流:" + (BitConverter.ToUInt16(ssds3212, 0).ToString()) + "*In");

                            byte[] ssds2p912 = new byte[] { buff[22],buff[21]};

                            if (BitConverter.ToUInt16(ssds2p912, 0) == 0)
                            {
                                listRecvData.Add("I保护处理方式:不处理");
                            }
                            else if (BitConverter.ToUInt16(ssds2p912, 0) == 1)
                            {
                                listRecvData.Add("I保护处理方式:报警");
                            }
                            else if (BitConverter.ToUInt16(ssds2p912, 0) == 2)
                            {
                                listRecvData.Add("I保护处理方式:脱扣");
                            }
                            else if (BitConverter.ToUInt16(ssds2p912, 0) == 3)
                            {
                                listRecvData.Add("I保护处理方式:报警+脱扣");
                            }

                            byte[] tttt112 = new byte[] { buff[24],buff[23]};
                            listRecvData.Add("T保护动作值:" + (BitConverter.ToInt16(tttt112, 0).ToString()) + "℃");

                            byte[] tttt212 = new byte[] { buff[26],buff[25]};
                            listRecvData.Add("T保护报警值:" + (BitConverter.ToInt16(tttt212, 0)).ToString() + "℃");

                            byte[] tttt312 = new byte[] { buff[28],buff[27]};
                            listRecvData.Add("T保护脱扣时间:" + (BitConverter.ToUInt16(tttt312, 0)).ToString() + "s");

                            byte[] tttt412 = new byte[] { buff[30],buff[29]};

                            if (BitConverter.ToUInt16(tttt412, 0) == 0)
                            {
                                listRecvData.Add("T保护处理方式:不处理");
                            }
                            else if (BitConverter.ToUInt16(tttt412, 0) == 1)
                            {
                                listRecvData.Add("T保护处理方式:报警");
                            }
                            else if (BitConverter.ToUInt16(tttt412, 0) == 2)
                            {
                                listRecvData.Add("T保护处理方式:脱扣");
                            }
                            else if (BitConverter.ToUInt16(tttt412, 0) == 3)
                            {
                                listRecvData.Add("T保护处理方式:报警+脱扣");
                            }


                            byte[] gtttt412 = new byte[] { buff[32],buff[31]};

                            if (BitConverter.ToUInt16(gtttt412, 0) == 0)
                            {
                                listRecvData.Add("N保护动作值:OFF");
                            }
                            else if (BitConverter.ToUInt16(gtttt412, 0) == 1)
                            {
                                listRecvData.Add("N保护动作值:0.6");
                            }
                            else if (BitConverter.ToUInt16(gtttt412, 0) == 2)
                            {
                                listRecvData.Add("N保护动作值:0.8");
                            }
                            else if (BitConverter.ToUInt16(gtttt412, 0) == 3)
                            {
                                listRecvData.Add("N保护动作值:1.0");
                            }
                            else if (BitConverter.ToUInt16(gtttt412, 0) == 4)
                            {
                                listRecvData.Add("N保护动作值:1.2");
                            }


                            // Register 0x0230 at buff[33..34] is skipped. The under-voltage block
                            // is k = 16 to 19 (0x0231..0x0234), matching the start of the separate
                            // under-voltage read.
                            byte[] uvp2 = new byte[] { buff[36], buff[35] };
                            listRecvData.Add("欠压动作值:" + (BitConverter.ToUInt16(uvp2, 0).ToString()) + "V");

                            byte[] uvp22 = new byte[] { buff[38], buff[37] };
                            listRecvData.Add("欠压报警值:" + (BitConverter.ToUInt16(uvp22, 0)).ToString() + "V");

                            byte[] uvpp222 = new byte[] { buff[40], buff[39] };
                            listRecvData.Add("欠压脱扣时间:" + (BitConverter.ToUInt16(uvpp222, 0)).ToString() + "s");

                            byte[] uvpp223 = new byte[] { buff[42], buff[41] };

                            if (BitConverter.ToUInt16(uvpp223, 0) == 0)
                            {
                                listRecvData.Add("欠压处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(uvpp223, 0) == 1)
                            {
                                listRecvData.Add("欠压处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(uvpp223, 0) == 2)
                            {
                                listRecvData.Add("欠压处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(uvpp223, 0) == 3)
                            {
                                listRecvData.Add("欠压处理方式：报警+脱扣");
                            }


                            // The over-voltage block is k = 20 to 23 (registers 0x0235..0x0238).
                            byte[] ovp2 = new byte[] { buff[44], buff[43] };
                            listRecvData.Add("过压动作值:" + (BitConverter.ToUInt16(ovp2, 0).ToString()) + "V");

                            byte[] ovp22 = new byte[] { buff[46], buff[45] };
                            listRecvData.Add("过压报警值:" + (BitConverter.ToUInt16(ovp22, 0)).ToString() + "V");

                            byte[] ovp32 = new byte[] { buff[48], buff[47] };
                            listRecvData.Add("过压脱扣时间:" + (BitConverter.ToUInt16(ovp32, 0)).ToString() + "s");

                            byte[] ovp42 = new byte[] { buff[50], buff[49] };

                            if (BitConverter.ToUInt16(ovp42, 0) == 0)
                            {
                                listRecvData.Add("过压处理方式：不处理");
                            }
                            else if (BitConverter.ToUInt16(ovp42, 0) == 1)
                            {
                                listRecvData.Add("过压处理方式：报警");
                            }
                            else if (BitConverter.ToUInt16(ovp42, 0) == 2)
                            {
                                listRecvData.Add("过压处理方式：脱扣");
                            }
                            else if (BitConverter.ToUInt16(ovp42, 0) == 3)
                            {
                                listRecvData.Add("过压处理方式：报警+脱扣");
                            }

                            // The phase-loss block is k = 24 to 27. Its last field reads buff[58],
                            // which needs all 56 data bytes of the 28-register reply.
                            byte[] ppp42 = new byte[] { buff[52], buff[51] };
                            listRecvData.Add("缺相动作值:" + (BitConverter.ToUInt16(ppp42, 0).ToString()) + "%");

                            byte[] ppp22 = new byte[] { buff[54], buff[53] };
                            listRecvData.Add("缺相报警值:" + (BitConverter.ToUInt16(ppp22, 0)).ToString() + "%");

                            byte[] ppp2 = new byte[] { buff[56], buff[55] };
                            listRecvData.Add("缺相脱扣时间:" + (BitConverter.ToUInt16(ppp2, 0)).ToString() + "s");

                            byte[] ppp423 = new byte[] { buff[58], buff[57] };

                            if (BitConverter.ToUInt16(ppp423, 0) == 0)
                            {
                                listRecvData.Add("缺相处理方式：不处理"); break;
                            }
                            else if (BitConverter.ToUInt16(ppp423, 0) == 1)
                            {
                                listRecvData.Add("缺相处理方式：报警"); break;
                            }
                            else if (BitConverter.ToUInt16(ppp423, 0) == 2)
                            {
                                listRecvData.Add("缺相处理方式：脱扣"); break;
                            }
                            else if (BitConverter.ToUInt16(ppp423, 0) == 3)
                            {
                                listRecvData.Add("缺相处理方式：报警+脱扣"); break;
                            }

                            #endregion
                            break;

                        //00 04 02 00 02
                        //类型     额定电流
                        case "读类型电流":

                            #region  类型电流
                            // Type codes 13, 14 and 15 map to 3P+N, 4P and 3P. Other codes add
                            // nothing. The second register is the rated current with an "A"
                            // suffix.
                            byte[] type_electric = new byte[] { buff[4], buff[3] };

                            if(BitConverter.ToUInt16(type_electric,0).ToString()=="13")
                            {
                                listRecvData.Add("3P+N");
                            }
                            else if (BitConverter.ToUInt16(type_electric, 0).ToString() == "14")
                            {
                                listRecvData.Add("4P");
                            }
                            else if (BitConverter.ToUInt16(type_electric, 0).ToString() == "15")
                            {
                                listRecvData.Add("3P");
                            }

                            byte[] na_electric = new byte[] { buff[6], buff[5] };
                            listRecvData.Add(BitConverter.ToUInt16(na_electric, 0).ToString()+"A");
                            #endregion
                            break;

                        case "读基波谐波功能":
                            byte[] hb = new byte[] { buff[4], buff[3] };
                            // 0 is off, 1 harmonic and 2 fundamental, and anything else adds an
                            // error text. Every branch ends with break, so no statement after the
                            // if chain is needed.
                            if (BitConverter.ToUInt16(hb, 0) == 0)
                            {
                                listRecvData.Add("关闭");
                                break;
                            }
                            else if (BitConverter.ToUInt16(hb, 0) == 1)
                            {
                                listRecvData.Add("谐波");
                                break;
                            }
                            else if (BitConverter.ToUInt16(hb, 0) == 2)
                            {
                                listRecvData.Add("基波");
                                break;
                            }
                            else { listRecvData.Add("基波谐波读取错误"); break; }

                        //VDS参数
                        case "读VDS参数":

                            #region
                            byte[] vdsA = new byte[] { buff[4], buff[3] };
                            // The three VDS voltages are signed and divided by 10, so 0x0898 =
                            // 2200 shows as "220V".
                            listRecvData.Add("VDS电压（A相）:" + (Convert.ToDouble(BitConverter.ToInt16(vdsA, 0)) / 10).ToString() + "V");

                            byte[] vdsB = new byte[] { buff[6], buff[5] };
                            listRecvData.Add("VDS电压（B相）:" + (Convert.ToDouble(BitConverter.ToInt16(vdsB, 0)) / 10).ToString() + "V");

                            byte[] vdsC = new byte[] { buff[8], buff[7] };
                            listRecvData.Add("VDS电压（C相）:" + (Convert.ToDouble(BitConverter.ToInt16(vdsC, 0)) / 10).ToString() + "V");

                            byte[] vdsflag = new byte[] { buff[10], buff[9] };

                            StringBuilder fflag = new StringBuilder();


                            // Bits 0, 1 and 2 of the flag register give On or Off for A, B and C.
                            // All three are joined into one entry such as "A:On B:Off C:Off ".
                            if (BitConverter.ToUInt16(vdsflag, 0) % 2 == 1)
                                fflag.Append("A:On ");
                            else
                                fflag.Append("A:Off ");

                            if ((BitConverter.ToUInt16(vdsflag, 0) >> 1) % 2 == 1)
                                fflag.Append("B:On ");
                            else
                                fflag.Append("B:Off ");

                            if ((BitConverter.ToUInt16(vdsflag, 0) >> 2) % 2 == 1)
                                fflag.Append("C:On ");
                            else
                                fflag.Append("C:Off ");


                            if (fflag.Length!=0)
                                listRecvData.Add(fflag.ToString());
                            else
                                listRecvData.Add("无VDS报警");

                            // The threshold is the raw unsigned fifth register, with no unit
                            // suffix.
                            byte[] volt4 = new byte[] { buff[12], buff[11] };
                            listRecvData.Add("VDS报警电压阈值:"+BitConverter.ToUInt16(volt4,0).ToString());
                            #endregion
                            break;

                        //VDS测量电压
                        case "读VDS电压":

                            #region
                            byte[] volt11 = new byte[] { buff[4], buff[3] };
                            // Three unsigned registers divided by 10 with one decimal, so 2205
                            // shows as "220.5".
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt16(volt11, 0)) / 10).ToString("F1"));

                            byte[] volt22 = new byte[] { buff[6], buff[5] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt16(volt22, 0)) / 10).ToString("F1"));

                            byte[] volt33 = new byte[] { buff[8], buff[7] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt16(volt33, 0)) / 10).ToString("F1"));
                            #endregion
                            break;

                        //3相有功/无功/视在功率
                        case "读有功功率":
                        case "读无功功率":
                        case "读视在功率":
                        case "读基波有功功率":
                        case "读基波无功功率":

                            #region
                            // Four signed Int32 values divided by 1000 with F3. For the combined
                            // power reads they are A, B, C and 合 in register order. A negative
                            // reading such as FF FF FC 18 shows as "-1.000".
                            byte[] i1 = new byte[] { buff[6], buff[5], buff[4], buff[3] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToInt32(i1, 0)) / 1000).ToString("F3"));

                            byte[] Fa1 = new byte[] { buff[10], buff[9], buff[8], buff[7] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToInt32(Fa1, 0)) / 1000).ToString("F3"));

                            byte[] Pp = new byte[] { buff[14], buff[13], buff[12], buff[11] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToInt32(Pp, 0)) / 1000).ToString("F3"));

                            byte[] Pp1 = new byte[] { buff[18], buff[17], buff[16], buff[15] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToInt32(Pp1, 0)) / 1000).ToString("F3"));
                            #endregion
                            break;

                        //基波电压/电流有效值
                        case "读基波电压有效值":
                        case "读基波电流有效值":

                            #region
                            // Only the first three 32-bit values are decoded, divided by 1000 with
                            // plain ToString, so 220500 shows as "220.5".
                            byte[] uA = new byte[] { buff[6], buff[5], buff[4], buff[3] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(uA, 0)) / 1000).ToString());

                            byte[] uB = new byte[] { buff[10], buff[9], buff[8], buff[7] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(uB, 0)) / 1000).ToString());

                            byte[] uC = new byte[] { buff[14], buff[13], buff[12], buff[11] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(uC, 0)) / 1000).ToString());
                            #endregion
                            break;

                        //多路电压/电能
                        case "读相电压":
                        case "读有功电量":
                        case "读无功电量":
                        case "读视在电量":
                        case "读基波有功能量":

                            #region
                            // Four unsigned 32-bit values divided by 1000 with F4. For example,
                            // 220000 shows as "220.0000".
                            byte[] A1 = new byte[] { buff[6], buff[5], buff[4], buff[3] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(A1, 0)) / 1000).ToString("F4"));

                            byte[] B1 = new byte[] { buff[10], buff[9], buff[8], buff[7] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(B1, 0)) / 1000).ToString("F4"));

                            byte[] C1 = new byte[] { buff[14], buff[13], buff[12], buff[11] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(C1, 0)) / 1000).ToString("F4"));

                            byte[] D1 = new byte[] { buff[18], buff[17], buff[16], buff[15] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(D1, 0)) / 1000).ToString("F4"));
                            #endregion
                            break;

                        //3相线电压
                        case "读线电压":
                            // The three values follow register order: Uab (0x61), Uca (0x63), Ubc
                            // (0x65). They use the same scaling as the phase voltages.
                            byte[] uA1 = new byte[] { buff[6], buff[5], buff[4], buff[3] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(uA1, 0)) / 1000).ToString("F4"));

                            byte[] uB2 = new byte[] { buff[10], buff[9], buff[8], buff[7] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(uB2, 0)) / 1000).ToString("F4"));

                            byte[] uC3 = new byte[] { buff[14], buff[13], buff[12], buff[11] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(uC3, 0)) / 1000).ToString("F4"));

                            break;

                        //单相数值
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
                        case "读Uab电压":
                        case "读Ubc电压":
                        case "读Uca电压":
                            // All single-value 32-bit reads share this decode: unsigned, divided
                            // by 1000, F3. 0x00035B60 = 220000 shows as "220.000".
                            byte[] uAa = new byte[] { buff[6], buff[5], buff[4], buff[3] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(uAa, 0)) / 1000).ToString("F3"));

                            break;

                        case "读N相电流":
                            byte[] nCurrent = new byte[] { buff[6], buff[5], buff[4], buff[3] };
                            // This is the same decode as the single-value group but formatted with
                            // two decimals.
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(nCurrent, 0)) / 1000).ToString("F2"));
                            break;

                        //读单相无功功率
                        //01 04 04 0000 0000  256D
                        case "读A相有功功率":
                        case "读B相有功功率":
                        case "读C相有功功率":
                        case "读合相有功功率":
                        case "读A相无功功率":
                        case "读B相无功功率":
                        case "读C相无功功率":
                        case "读合相无功功率":

                            #region
                            // The single-phase power values are signed Int32 divided by 1000,
                            // unlike the unsigned group above, so a negative power keeps its sign.
                            byte[] SW10 = new byte[] { buff[6], buff[5], buff[4], buff[3] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToInt32(SW10, 0)) / 1000).ToString("F3"));
                            #endregion
                            break;

                        #region A相功率因素
                        case "读A相功率因素":
                        case "读B相功率因素":
                        case "读C相功率因素":
                        case "读合相功率因素":
                            byte[] cp1 = new byte[] { buff[4], buff[3] };
                            // The power factor is signed and divided by 1000. 0x03E8 shows as
                            // "1.000", and 0xFC18 shows as "-1.000".
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToInt16(cp1, 0)) / 1000).ToString("F3"));
                            break;
                        #endregion

                        //功率因素
                        case "读功率因素":

                            #region
                            // The combined power-factor read uses the same rule for four registers
                            // from buff[3..10].
                            byte[] GL1 = new byte[] { buff[4], buff[3] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToInt16(GL1, 0)) / 1000).ToString("F3"));

                            byte[] GL2 = new byte[] { buff[6], buff[5] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToInt16(GL2, 0)) / 1000).ToString("F3"));

                            byte[] GL3 = new byte[] { buff[8], buff[7] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToInt16(GL3, 0)) / 1000).ToString("F3"));

                            byte[] GL4 = new byte[] { buff[10], buff[9] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToInt16(GL4, 0)) / 1000).ToString("F3"));
                            #endregion
                            break;

                        //单个电压夹角及单相温度
                        case "读Uab电压夹角":
                        case "读Uac电压夹角":
                        case "读Ubc电压夹角":
                        case "读A相温度":
                        case "读B相温度":
                        case "读C相温度":
                        case "读N相温度":
                            byte[] TTP1 = new byte[] { buff[4], buff[3] };
                            // Values are read unsigned and divided by 10 with F2. 0x04B0 shows as
                            // "120.00", while 0xFF9C shows as "6551.60" here but "-10.00" under
                            // 读温度.
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt16(TTP1, 0)) / 10).ToString("F2"));
                            break;

                        case "读出厂时间":
                            // This is the same byte order as the device-time entry, but without a
                            // prefix and with a single space between the halves.
                            listRecvData.Add(buff[8].ToString("X2") + "/" + buff[7].ToString("X2") + "/" + buff[6].ToString("X2") + " " + buff[5].ToString("X2") + ":" + buff[4].ToString("X2") + ":" + buff[3].ToString("X2"));
                            break;

                        //校准值
                        case "读电量校准设定值":
                            byte[] dd1 = new byte[] { buff[4], buff[3] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt16(dd1, 0)) / 1000).ToString());
                            break;

                        case "读温度校准设定值":
                            byte[] dd2 = new byte[] { buff[4], buff[3] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToInt16(dd2, 0)) / 10).ToString());
                            break;

                        #region 读开关相关标志位
                        case "读脱扣标志":

                            // Bit n is tested as (value >> n) % 2. The first register holds four
                            // groups of four bits (A, B, C, N) for overload, short delay,
                            // instantaneous and temperature. Every bit adds a 是 or 否 entry, so
                            // this register always yields 16 entries. For example, 0x0012 sets
                            // bits 1 and 4: B overload and A short delay.
                            byte[] trip_control = new byte[] { buff[4], buff[3] };
                            if (BitConverter.ToUInt16(trip_control, 0) % 2 == 1)
                            {
                                listRecvData.Add("A相过载跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("A相过载跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control, 0) >> 1) % 2 == 1)
                            {
                                listRecvData.Add("B相过载跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("B相过载跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control, 0) >> 2) % 2 == 1)
                            {
                                listRecvData.Add("C相过载跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("C相过载跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control, 0) >> 3) % 2 == 1)
                            {
                                listRecvData.Add("N相过载跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("N相过载跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control, 0) >> 4) % 2 == 1)
                            {
                                listRecvData.Add("A相短延时跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("A相短延时跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control, 0) >> 5) % 2 == 1)
                            {
                                listRecvData.Add("B相短延时跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("B相短延时跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control, 0) >> 6) % 2 == 1)
                            {
                                listRecvData.Add("C相短延时跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("C相短延时跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control, 0) >> 7) % 2 == 1)
                            {
                                listRecvData.Add("N相短延时跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("N相短延时跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control, 0) >> 8) % 2 == 1)
                            {
                                listRecvData.Add("A相瞬时跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("A相瞬时跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control, 0) >> 9) % 2 == 1)
                            {
                                listRecvData.Add("B相瞬时跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("B相瞬时跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control, 0) >> 10) % 2 == 1)
                            {
                                listRecvData.Add("C相瞬时跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("C相瞬时跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control, 0) >> 11) % 2 == 1)
                            {
                                listRecvData.Add("N相瞬时跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("N相瞬时跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control, 0) >> 12) % 2 == 1)
                            {
                                listRecvData.Add("A相温度跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("A相温度跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control, 0) >> 13) % 2 == 1)
                            {
                                listRecvData.Add("B相温度跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("B相温度跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control, 0) >> 14) % 2 == 1)
                            {
                                listRecvData.Add("C相温度跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("C相温度跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control, 0) >> 15) % 2 == 1)
                            {
                                listRecvData.Add("N相温度跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("N相温度跳闸:否");
                            }

                            // The second register is tested at bits 1 to 7, which adds seven more
                            // entries, so this case always returns 23 decoded lines.
                            byte[] trip_control2 = new byte[] { buff[6], buff[5] };

                            if ((BitConverter.ToUInt16(trip_control2, 0) >> 1) % 2 == 1)
                            {
                                listRecvData.Add("A相欠压跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("A相欠压跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control2, 0) >> 2) % 2 == 1)
                            {
                                listRecvData.Add("B相欠压跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("B相欠压跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control2, 0) >> 3) % 2 == 1)
                            {
                                listRecvData.Add("C相欠压跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("C相欠压跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control2, 0) >> 4) % 2 == 1)
                            {
                                listRecvData.Add("A相过压跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("A相过压跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control2, 0) >> 5) % 2 == 1)
                            {
                                listRecvData.Add("B相过压跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("B相过压跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control2, 0) >> 6) % 2 == 1)
                            {
                                listRecvData.Add("C相过压跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("C相过压跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(trip_control2, 0) >> 7) % 2 == 1)
                            {
                                listRecvData.Add("缺相跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("缺相跳闸:否");
                            }

                            break;
                        #endregion

                        #region 读预脱扣状态
                        case "读预脱扣标志":

                            // Pre-trip flags use bits 0 to 11 of the first register: overload,
                            // short delay and temperature for A, B, C and N.
                            byte[] pretrip_control = new byte[] { buff[4], buff[3] };
                            if (BitConverter.ToUInt16(pretrip_control, 0) % 2 == 1)
                            {
                                listRecvData.Add("A相过载预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("A相过载预跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(pretrip_control, 0) >> 1) % 2 == 1)
                            {
                                listRecvData.Add("B相过载预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("B相过载预跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(pretrip_control, 0) >> 2) % 2 == 1)
                            {
                                listRecvData.Add("C相过载预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("C相过载预跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(pretrip_control, 0) >> 3) % 2 == 1)
                            {
                                listRecvData.Add("N相过载预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("N相过载预跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(pretrip_control, 0) >> 4) % 2 == 1)
                            {
                                listRecvData.Add("A相短延时预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("A相短延时预跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(pretrip_control, 0) >> 5) % 2 == 1)
                            {
                                listRecvData.Add("B相短延时预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("B相短延时预跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(pretrip_control, 0) >> 6) % 2 == 1)
                            {
                                listRecvData.Add("C相短延时预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("C相短延时预跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(pretrip_control, 0) >> 7) % 2 == 1)
                            {
                                listRecvData.Add("N相短延时预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("N相短延时预跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(pretrip_control, 0) >> 8) % 2 == 1)
                            {
                                listRecvData.Add("A相温度预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("A相温度预跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(pretrip_control, 0) >> 9) % 2 == 1)
                            {
                                listRecvData.Add("B相温度预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("B相温度预跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(pretrip_control, 0) >> 10) % 2 == 1)
                            {
                                listRecvData.Add("C相温度预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("C相温度预跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(pretrip_control, 0) >> 11) % 2 == 1)
                            {
                                listRecvData.Add("N相温度预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("N相温度预跳闸:否");
                            }

                            // The second word is read from buff[9..10], the fourth register of the
                            // 4-register reply. The two registers in between are not decoded. Bits
                            // 0 to 6 are tested.
                            byte[] pretrip_control2 = new byte[] { buff[10], buff[9] };

                            if (BitConverter.ToUInt16(pretrip_control2, 0) % 2 == 1)
                            {
                                listRecvData.Add("A相欠压预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("A相欠压预跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(pretrip_control2, 0) >> 1) % 2 == 1)
                            {
                                listRecvData.Add("B相欠压预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("B相欠压预跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(pretrip_control2, 0) >> 2) % 2 == 1)
                            {
                                listRecvData.Add("C相欠压预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("C相欠压预跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(pretrip_control2, 0) >> 3) % 2 == 1)
                            {
                                listRecvData.Add("A相过压预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("A相过压预跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(pretrip_control2, 0) >> 4) % 2 == 1)
                            {
                                listRecvData.Add("B相过压预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("B相过压预跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(pretrip_control2, 0) >> 5) % 2 == 1)
                            {
                                listRecvData.Add("C相过压预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("C相过压预跳闸:否");
                            }

                            if ((BitConverter.ToUInt16(pretrip_control2, 0) >> 6) % 2 == 1)
                            {
                                listRecvData.Add("缺相预跳闸:是");
                            }
                            else
                            {
                                listRecvData.Add("缺相预跳闸:否");
                            }
                            break;


                        #endregion

                        #region 读状态标志位
                        case "读保护状态":
                            // Bits 0, 1 and 2 report alarm, pre-trip and trip indication, always
                            // as three entries.
                            byte[] other_control1 = new byte[] { buff[4], buff[3] };

                            if (BitConverter.ToUInt16(other_control1, 0) % 2 == 1)
                            {
                                listRecvData.Add("报警指示：是");
                            }
                            else
                            {
                                listRecvData.Add("报警指示：否");
                            }

                            if ((BitConverter.ToUInt16(other_control1, 0) >> 1) % 2 == 1)
                            {
                                listRecvData.Add("预脱扣指示：是");
                            }
                            else
                            {
                                listRecvData.Add("预脱扣指示：否");
                            }

                            if ((BitConverter.ToUInt16(other_control1, 0) >> 2) % 2 == 1)
                            {
                                listRecvData.Add("脱扣指示：是");
                            }
                            else
                            {
                                listRecvData.Add("脱扣指示：否");
                            }

                            break;
                        #endregion

                        #region 读报警状态
                        case "读报警状态":
                            // Bits 0 to 14 of the first register cover overload, short delay and
                            // temperature for A, B, C and N, then VDS for A, B and C. That gives
                            // 15 entries before the second register is read.
                            byte[] other_control2 = new byte[] { buff[4], buff[3] };

                            if (BitConverter.ToUInt16(other_control2, 0) % 2 == 1)
                            {
                                listRecvData.Add("A相过载报警：是");
                            }
                            else
                            {
                                listRecvData.Add("A相过载报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control2, 0) >> 1) % 2 == 1)
                            {
                                listRecvData.Add("B相过载报警：是");
                            }
                            else
                            {
                                listRecvData.Add("B相过载报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control2, 0) >> 2) % 2 == 1)
                            {
                                listRecvData.Add("C相过载报警：是");
                            }
                            else
                            {
                                listRecvData.Add("C相过载报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control2, 0) >> 3) % 2 == 1)
                            {
                                listRecvData.Add("N相过载报警：是");
                            }
                            else
                            {
                                listRecvData.Add("N相过载报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control2, 0) >> 4) % 2 == 1)
                            {
                                listRecvData.Add("A相短路短延时报警：是");
                            }
                            else
                            {
                                listRecvData.Add("A相短路短延时报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control2, 0) >> 5) % 2 == 1)
                            {
                                listRecvData.Add("B相短路短延时报警：是");
                            }
                            else
                            {
                                listRecvData.Add("B相短路短延时报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control2, 0) >> 6) % 2 == 1)
                            {
                                listRecvData.Add("C相短路短延时报警：是");
                            }
                            else
                            {
                                listRecvData.Add("C相短路短延时报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control2, 0) >> 7) % 2 == 1)
                            {
                                listRecvData.Add("N相短路短延时报警：是");
                            }
                            else
                            {
                                listRecvData.Add("N相短路短延时报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control2, 0) >> 8) % 2 == 1)
                            {
                                listRecvData.Add("A相温度报警：是");
                            }
                            else
                            {
                                listRecvData.Add("A相温度报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control2, 0) >> 9) % 2 == 1)
                            {
                                listRecvData.Add("B相温度报警：是");
                            }
                            else
                            {
                                listRecvData.Add("B相温度报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control2, 0) >> 10) % 2 == 1)
                            {
                                listRecvData.Add("C相温度报警：是");
                            }
                            else
                            {
                                listRecvData.Add("C相温度报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control2, 0) >> 11) % 2 == 1)
                            {
                                listRecvData.Add("N相温度报警：是");
                            }
                            else
                            {
                                listRecvData.Add("N相温度报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control2, 0) >> 12) % 2 == 1)
                            {
                                listRecvData.Add("A相VDS报警：是");
                            }
                            else
                            {
                                listRecvData.Add("A相VDS报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control2, 0) >> 13) % 2 == 1)
                            {
                                listRecvData.Add("B相VDS报警：是");
                            }
                            else
                            {
                                listRecvData.Add("B相VDS报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control2, 0) >> 14) % 2 == 1)
                            {
                                listRecvData.Add("C相VDS报警：是");
                            }
                            else
                            {
                                listRecvData.Add("C相VDS报警：否");
                            }

                            byte[] other_control3 = new byte[] { buff[6], buff[5] };

                            // Bits 0 to 6 of the second register cover under-voltage and
                            // over-voltage per phase plus phase loss, adding seven entries.
                            if (BitConverter.ToUInt16(other_control3, 0) % 2 == 1)
                            {
                                listRecvData.Add("A相欠压报警：是");
                            }
                            else
                            {
                                listRecvData.Add("A相欠压报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control3, 0) >> 1) % 2 == 1)
                            {
                                listRecvData.Add("B相欠压报警：是");
                            }
                            else
                            {
                                listRecvData.Add("B相欠压报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control3, 0) >> 2) % 2 == 1)
                            {
                                listRecvData.Add("C相欠压报警：是");
                            }
                            else
                            {
                                listRecvData.Add("C相欠压报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control3, 0) >> 3) % 2 == 1)
                            {
                                listRecvData.Add("A相过压报警：是");
                            }
                            else
                            {
                                listRecvData.Add("A相过压报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control3, 0) >> 4) % 2 == 1)
                            {
                                listRecvData.Add("B相过压报警：是");
                            }
                            else
                            {
                                listRecvData.Add("B相过压报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control3, 0) >> 5) % 2 == 1)
                            {
                                listRecvData.Add("C相过压报警：是");
                            }
                            else
                            {
                                listRecvData.Add("C相过压报警：否");
                            }

                            if ((BitConverter.ToUInt16(other_control3, 0) >> 6) % 2 == 1)
                            {
                                listRecvData.Add("缺相报警指示：是");
                            }
                            else
                            {
                                listRecvData.Add("缺相报警指示：否");
                            }
                            break;


                        #endregion

                        #region 读温度标志位
                        case "读温度报警状态":

                            string strta = "";

                            byte[] t_control2 = new byte[] { buff[4], buff[3] };

                            if (BitConverter.ToUInt16(t_control2, 0) % 2 == 1)
                            {
                                listRecvData.Add("A相端子过温报警：是");
                                strta = "温度报警";
                            }
                            else
                            {
                                listRecvData.Add("A相端子过温报警：否");
                            }

                            if ((BitConverter.ToUInt16(t_control2, 0) >> 1) % 2 == 1)
                            {
                                listRecvData.Add("B相端子过温报警：是");
                                strta = "温度报警";
                            }
                            else
                            {
                                listRecvData.Add("B相端子过温报警：否");
                            }

                            if ((BitConverter.ToUInt16(t_control2, 0) >> 2) % 2 == 1)
                            {
                                listRecvData.Add("C相端子过温报警：是");
                                strta = "温度报警";
                            }
                            else
                            {
                                listRecvData.Add("C相端子过温报警：否");
                            }

                            if ((BitConverter.ToUInt16(t_control2, 0) >> 3) % 2 == 1)
                            {
                                listRecvData.Add("N相端子过温报警：是");
                                strta = "温度报警";
                            }
                            else
                            {
                                listRecvData.Add("N相端子过温报警：否");
                            }

                            if ((BitConverter.ToUInt16(t_control2, 0) >> 4) % 2 == 1)
                            {
                                listRecvData.Add("芯片过温报警：是");
                                strta = "温度报警";
                            }
                            else
                            {
                                listRecvData.Add("芯片过温报警：否");
                            }

                            if (strta == "温度报警")
                            {
                                listRecvData.Add("温度报警");
                            }
                            else
                            {
                                listRecvData.Add("无温度报警");
                            }
                            break;

                        #endregion

                        #region 读预脱扣温度
                        case "读温度预脱扣标志":
                            string strt0 = "";
                            byte[] t_control = new byte[] { buff[4], buff[3] };

                            if (BitConverter.ToUInt16(t_control, 0) % 2 == 1)
                            {
                                listRecvData.Add("A相端子过温预脱扣：是");
                                strt0 = "温度预脱扣";
                            }
                            else
                            {
                                listRecvData.Add("A相端子过温预脱扣：否");
                            }

                            if ((BitConverter.ToUInt16(t_control, 0) >> 1) % 2 == 1)
                            {
                                listRecvData.Add("B相端子过温预脱扣：是");
                                strt0 = "温度预脱扣";
                            }
                            else
                            {
                                listRecvData.Add("B相端子过温预脱扣：否");
                            }

                            if ((BitConverter.ToUInt16(t_control, 0) >> 2) % 2 == 1)
                            {
                                listRecvData.Add("C相端子过温预脱扣：是");
                                strt0 = "温度预脱扣";
                            }
                            else
                            {
                                listRecvData.Add("C相端子过温预脱扣：否");
                            }

                            if ((BitConverter.ToUInt16(t_control, 0) >> 3) % 2 == 1)
                            {
                                listRecvData.Add("N相端子过温预脱扣：是");
                                strt0 = "温度预脱扣";
                            }
                            else
                            {
                                listRecvData.Add("N相端子过温预脱扣：否");
                            }

                            if ((BitConverter.ToUInt16(t_control, 0) >> 4) % 2 == 1)
                            {
                                listRecvData.Add("芯片过温预脱扣：是");
                                strt0 = "温度预脱扣";
                            }
                            else
                            {
                                listRecvData.Add("芯片过温预脱扣：否");
                            }

                            if (strt0 == "温度预脱扣")
                            {
                                listRecvData.Add("温度预脱扣");
                            }
                            else
                            {
                                listRecvData.Add("无温度预脱扣");
                            }
                            break;

                        #endregion

                        #region 读脱扣温度
                        case "读温度脱扣标志":
                            string strt1 = "";
                            byte[] t_control1 = new byte[] { buff[4], buff[3] };

                            if (BitConverter.ToUInt16(t_control1, 0) % 2 == 1)
                            {
                                listRecvData.Add("A相端子过温脱扣：是");
                                strt1 = "温度脱扣";
                            }
                            else
                            {
                                listRecvData.Add("A相端子过温脱扣：否");
                            }

                            if ((BitConverter.ToUInt16(t_control1, 0) >> 1) % 2 == 1)
                            {
                                listRecvData.Add("B相端子过温脱扣：是");
                                strt1 = "温度脱扣";
                            }
                            else
                            {
                                listRecvData.Add("B相端子过温脱扣：否");
                            }

                            if ((BitConverter.ToUInt16(t_control1, 0) >> 2) % 2 == 1)
                            {
                                listRecvData.Add("C相端子过温脱扣：是");
                                strt1 = "温度脱扣";
                            }
                            else
                            {
                                listRecvData.Add("C相端子过温脱扣：否");
                            }

                            if ((BitConverter.ToUInt16(t_control1, 0) >> 3) % 2 == 1)
                            {
                                listRecvData.Add("N相端子过温脱扣：是");
                                strt1 = "温度脱扣";
                            }
                            else
                            {
                                listRecvData.Add("N相端子过温脱扣：否");
                            }

                            if ((BitConverter.ToUInt16(t_control1, 0) >> 4) % 2 == 1)
                            {
                                listRecvData.Add("芯片过温脱扣：是");
                                strt1 = "温度脱扣";
                            }
                            else
                            {
                                listRecvData.Add("芯片过温脱扣：否");
                            }


                            if (strt1 == "温度脱扣")
                            {
                                listRecvData.Add("温度脱扣");
                            }
                            else
                            {
                                listRecvData.Add("无温度脱扣");
                            }
                            break;


                        #endregion

                        #region 设备类型
                        case "读设备类型":
                        case "读只读设备类型":

                            // Codes 1 or 13 mean 3P+N, 2 or 14 mean 4P, and 3 or 15 mean 3P. Any
                            // other value adds 类型读取错误.
                            byte[] devicetype = new byte[] { buff[4], buff[3] };
                            if(BitConverter.ToUInt16(devicetype, 0)==1|| BitConverter.ToUInt16(devicetype, 0) == 13)
                            {
                                listRecvData.Add("3P+N");
                            }
                            else if(BitConverter.ToUInt16(devicetype, 0)==2 || BitConverter.ToUInt16(devicetype, 0) == 14)
                            {
                                listRecvData.Add("4P");
                            }
                            else if(BitConverter.ToUInt16(devicetype, 0)==3 || BitConverter.ToUInt16(devicetype, 0) == 15)
                            {
                                listRecvData.Add("3P");
                            }
                            else
                            {
                                listRecvData.Add("类型读取错误");

                            }
                            break;
                        #endregion

                        #region 读所有电参数
                        // Register r sits at buff[3 + 2 × (r − 0x10)]. For example, frequency 0x58
                        // is at 147 and switch state 0x60 is at 163. The entries come out in the
                        // order power (12 signed), voltage and current (9), power factor (4),
                        // energy (12), EEPROM count, frequency, angles (3), temperatures (4) and
                        // switch state: up to 47 entries.
                        case "读所有电参数":
                            //有功、无功、视在功率（有符号）
                            for (int ipower = 3; ipower <= 47; ipower += 4)
                            {
                                // 3, 7, …, 47 gives 12 signed values covering registers
                                // 0x10..0x27: active, reactive and apparent power, four each.
                                byte[] allPower = new byte[] { buff[ipower + 3], buff[ipower + 2], buff[ipower + 1], buff[ipower] };
                                listRecvData.Add((Convert.ToDouble(BitConverter.ToInt32(allPower, 0)) / 1000).ToString());
                            }
                            //相电压、电流
                            for (int iui = 51; iui <= 83; iui += 4)
                            {
                                // 51 to 83 gives 9 unsigned values: four phase voltages from 0x28,
                                // then five currents from 0x30 up to the N current at 0x38.
                                byte[] allUI = new byte[] { buff[iui + 3], buff[iui + 2], buff[iui + 1], buff[iui] };
                                listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(allUI, 0)) / 1000).ToString());
                            }
                            //功率因素
                            for (int ipf = 87; ipf <= 93; ipf += 2)
                            {
                                // 87, 89, 91 and 93 give the four signed power factors at
                                // registers 0x3A..0x3D, divided by 1000.
                                byte[] allPF = new byte[] { buff[ipf + 1], buff[ipf] };
                                listRecvData.Add((Convert.ToDouble(BitConverter.ToInt16(allPF, 0)) / 1000).ToString());
                            }
                            //有功、无功、视在电量
                            for (int ienergy = 95; ienergy <= 139; ienergy += 4)
                            {
                                // 95 to 139 gives 12 energies from 0x3E, ending at buff[142],
                                // right before the EEPROM count at 143.
                                byte[] allEnergy = new byte[] { buff[ienergy + 3], buff[ienergy + 2], buff[ienergy + 1], buff[ienergy] };
                                listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt32(allEnergy, 0)) / 1000).ToString("F4"));
                            }

                            // The 32-bit EEPROM count at register 0x56 is shown unscaled, followed
                            // by the frequency at 0x58 divided by 100.
                            byte[] allEEprom = new byte[] { buff[146], buff[145], buff[144], buff[143] };
                            listRecvData.Add(BitConverter.ToUInt32(allEEprom, 0).ToString());

                            byte[] allFreq = new byte[] { buff[148], buff[147] };
                            listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt16(allFreq, 0)) / 100).ToString());

                            //电压夹角
                            for (int iangle = 149; iangle <= 153; iangle += 2)
                            {
                                // The angles at 0x59..0x5B are divided by 10. The temperatures
                                // that follow at 0x5C..0x5F are read signed with one decimal.
                                byte[] allAngle = new byte[] { buff[iangle + 1], buff[iangle] };
                                listRecvData.Add((Convert.ToDouble(BitConverter.ToUInt16(allAngle, 0)) / 10).ToString());
                            }
                            //温度
                            for (int itemp = 155; itemp <= 161; itemp += 2)
                            {
                                byte[] allTemp = new byte[] { buff[itemp + 1], buff[itemp] };
                                listRecvData.Add((Convert.ToDouble(BitConverter.ToInt16(allTemp, 0)) / 10).ToString("F1"));
                            }

                            //开关状态
                            byte[] allState = new byte[] { buff[164], buff[163] };
                            // 1, 0 and 2 map to 闭合, 断开 and 脱扣. Any other value adds nothing, so
                            // the list can then be one entry shorter.
                            if (BitConverter.ToUInt16(allState, 0) == 1)
                            {
                                listRecvData.Add("闭合");
                            }
                            else if (BitConverter.ToUInt16(allState, 0) == 0)
                            {
                                listRecvData.Add("断开");
                            }
                            else if (BitConverter.ToUInt16(allState, 0) == 2)
                            {
                                listRecvData.Add("脱扣");
                            }
                            break;
                        #endregion

                        // Reached when a label has a send case but no decode case. The Rx dump is
                        // already in the list, so the raw frame is still available.
                        default:
                            listRecvData.Add("无对应指令");
                            break;
                    }
                    #endregion

                }
                catch(Exception ex)
                {
                    // Two entries are added, a fixed retry text and the exception message. If the
                    // failure came while decoding, the Rx dump added earlier stays in front of
                    // them.
                    listRecvData.Add("retrive data error，retry！");
                    listRecvData.Add(ex.Message);
                }
                #endregion

            }//if
            else
            {
                // Added when ComTx reported failure or the label was unknown. Nothing is read from
                // the port in that case.
                listRecvData.Add("Error");
            }

            // Always the last entry. The request text is empty for an unknown label or for any
            // case that does not set str.
            listRecvData.Add("TX:" + str);
            return listRecvData;

        }
    }
}
