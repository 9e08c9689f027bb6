/*
 * Reads one quantity from a device over a serial port and turns the reply into display strings. A
 * Chinese command name in function_type picks a fixed hex request frame. The frame is prefixed
 * with the module address and passed to ComTx, and ComTx's bool result decides whether anything is
 * read back. After a pause the whole receive buffer is taken in one read, checked against CRC16,
 * and decoded by a second switch keyed on the same name. The two switches must therefore use
 * identical case labels. The returned list starts with a status entry holding the raw reply as
 * hex, then the decoded values, then a TX entry echoing the request text; a CRC mismatch returns
 * before that TX entry is added.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace CommunicateDLL
{
    /*************
        UEM5Z1 series
         *************/
    public partial class Class_UEM5Z1_001
    {
        /// <summary>
        /// function_type must equal a case label exactly, because switch compares strings
        /// ordinally; a null or unknown name takes the default branch. moduleAddress is joined to
        /// the frame as plain text, so it has to use the same spaced two-digit hex form as the
        /// rest: "01" gives "01 04 00 28 00 08". A null com throws at the first buffer call, which
        /// sits outside the try block, so the exception reaches the caller.
        /// </summary>
        public List<string> ReadData(string function_type, SerialPort com, String moduleAddress)
        {
            // Only the cases of the first switch set this, so an unknown command leaves it false
            // and the method never tries to read a reply.
            bool ReturnVal = false;//函数指令发送成功的标志
            // Entries are added by position and nothing in the list labels them. A successful read
            // gives index 0 as "success:Rx:<hex>", then the decoded values in a fixed order per
            // command, then a final "TX:" entry. Any caller that picks values by index depends on
            // that order.
            List<string> list = new List<string>();
            //初始化返回值
            string TXpara = "";
            //清空缓存
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            // This switch only builds and hands over the request. Each case passes a frame to
            // ComTx and stores matching text in TXpara, which appears solely in the closing TX
            // entry and is never transmitted itself. Every frame has the same shape: address,
            // function byte (03 or 04 here), two-byte start register, two-byte register count. The
            // decode cases below read two data bytes per counted register, starting at buf[3].
            switch (function_type)
            {
                // One register (00 01) at 0x028A with function 03. The decode looks at the single
                // 16-bit value in buf[3..4] and only tests it for zero.
                case "读电压标志":
                    //电压标志
                    ReturnVal = ComTx(moduleAddress + " 03 02 8A 00 01", com);
                    TXpara = moduleAddress + " 03 02 8A 00 01";
                    break;
                // Eight registers (00 08) from 0x28. The decode splits the 16 data bytes into four
                // unsigned 32-bit values: the same four slots that the A, B, C and combined cases
                // below fetch two registers at a time from 0x28, 0x2A, 0x2C and 0x2E.
                case "读相电压":
                    //读相电压
                    ReturnVal = ComTx(moduleAddress + " 04 00 28 00 08", com);
                    TXpara = moduleAddress + " 04 00 28 00 08";
                    break;
                // Two registers make one 32-bit value. The start 0x28 is the first of the four
                // slots covered by 读相电压, so the B, C and combined cases step the start address by
                // 2 each time.
                case "读A相相电压":
                    //读A相相电压
                    ReturnVal = ComTx(moduleAddress + " 04 00 28 00 02 ", com);
                    TXpara = moduleAddress + " 04 00 28 00 02";
                    break;
                case "读B相相电压":
                    //读B相相电压
                    ReturnVal = ComTx(moduleAddress + " 04 00 2A 00 02 ", com);
                    TXpara = moduleAddress + " 04 00 2A 00 02 ";
                    break;
                case "读C相相电压":
                    //读C相相电压
                    ReturnVal = ComTx(moduleAddress + " 04 00 2C 00 02 ", com);
                    TXpara = moduleAddress + " 04 00 2C 00 02 ";
                    break;
                case "读合相相电压":
                    //读合相相电压
                    ReturnVal = ComTx(moduleAddress + " 04 00 2E 00 02", com);
                    TXpara = moduleAddress + " 04 00 2E 00 02 ";
                    break;
                // 0x1A is 26 registers, so the reply carries 52 data bytes from buf[3]. The decode
                // takes 32-bit values at register offsets 0, 2, 4 and 8 from 0x30. Those are 0x30,
                // 0x32, 0x34 and 0x38, the same addresses the A, B, C and N current cases read on
                // their own; the slot at 0x36 is not decoded here.
                case "读电流":
                    //读取各项电流
                    ReturnVal = ComTx(moduleAddress + " 04 00 30 00 1A", com);
                    TXpara = moduleAddress + " 04 00 30 00 1A";
                    break;
                case "读电流偏移量":
                    //读取电流偏移量
                    ReturnVal = ComTx(moduleAddress + " 04 02 10 00 1A", com);
                    TXpara = moduleAddress + " 04 00 30 00 1A";
                    break;
                // Two registers at 0x67 make one unsigned 32-bit value in buf[3..6], which is
                // divided by 1000 in the decode.
                case "读接地电流":
                    //读接地电流
                    ReturnVal = ComTx(moduleAddress + " 04 00 67 00 02", com);
                    TXpara = moduleAddress + " 04 00 67 00 02";
                    break;
                // Eight registers from 0x027A, but the decode reads only four 16-bit values from
                // buf[3..10], that is, the first four registers of the reply.
                case "读保护电流":
                    //读保护电流
                    ReturnVal = ComTx(moduleAddress + " 04 02 7A 00 08", com);
                    TXpara = moduleAddress + " 04 02 7A 00 08";
                    break;
                // The per-phase current reads are two registers each, at 0x30, 0x32, 0x34, 0x36
                // and 0x38 for A, B, C, combined and N. Each is one slot of the 26-register block
                // that 读电流 requests.
                case "读A相电流":
                    //读A相电流
                    ReturnVal = ComTx(moduleAddress + " 04 00 30 00 02 ", com);
                    TXpara = moduleAddress + " 04 00 30 00 02";
                    break;
                case "读B相电流":
                    //读B相电流
                    ReturnVal = ComTx(moduleAddress + " 04 00 32 00 02 ", com);
                    TXpara = moduleAddress + " 04 00 30 00 02";
                    break;
                case "读C相电流":
                    //读C相电流
                    ReturnVal = ComTx(moduleAddress + " 04 00 34 00 02 ", com);
                    TXpara = moduleAddress + " 04 00 30 00 02";
                    break;
                case "读合相电流":
                    //读合相电流
                    ReturnVal = ComTx(moduleAddress + " 04 00 36 00 02 ", com);
                    TXpara = moduleAddress + " 04 00 30 00 02";
                    break;
                case "读N相电流":
                    //读N相电流
                    ReturnVal = ComTx(moduleAddress + " 04 00 38 00 02 ", com);
                    TXpara = moduleAddress + " 04 00 30 00 02";
                    break;
                // This sends exactly the frame used by 读A相有功功率: start 0x10, two registers. The two
                // commands differ only in the decode, which formats this one with two decimals
                // ("F2") instead of three.
                case "读功率":
                    //读功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 10 00 02 ", com);
                    TXpara = moduleAddress + " 04 00 10 00 02 ";
                    break;
                // Eight registers from 0x10 make four signed 32-bit values, so negative power
                // survives the decode. Reactive power at 0x18 and apparent power at 0x20 follow
                // the same eight-register layout.
                case "读有功功率":
                    //读有功功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 10 00 08", com);
                    TXpara = moduleAddress + " 04 00 10 00 08";
                    break;
                // The single-phase active power starts 0x10, 0x12, 0x14 and 0x16 are the four
                // slots that 读有功功率 fetches in one frame.
                case "读A相有功功率":
                    //读A相有功功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 10 00 02 ", com);
                    TXpara = moduleAddress + " 04 00 10 00 02";
                    break;
                case "读B相有功功率":
                    //读B相有功功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 12 00 02 ", com);
                    TXpara = moduleAddress + " 04 00 12 00 02";
                    break;
                case "读C相有功功率":
                    //读C相有功功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 14 00 02 ", com);
                    TXpara = moduleAddress + " 04 00 14 00 02";
                    break;
                case "读合相有功功率":
                    //读合相有功功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 16 00 02 ", com);
                    TXpara = moduleAddress + " 04 00 16 00 02";
                    break;
                // Reactive power uses the same layout from 0x18. The single-phase starts are 0x18,
                // 0x1A, 0x1C and 0x1E, each two registers.
                case "读无功功率":
                    //读无功功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 18 00 08", com);
                    TXpara = moduleAddress + " 04 00 18 00 08";
                    break;
                case "读A相无功功率":
                    //读A相无功功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 18 00 02", com);
                    TXpara = moduleAddress + " 04 00 18 00 02";
                    break;
                case "读B相无功功率":
                    //读B相无功功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 1A 00 02", com);
                    TXpara = moduleAddress + " 04 00 1A 00 02";
                    break;
                case "读C相无功功率":
                    //读C相无功功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 1C 00 02", com);
                    TXpara = moduleAddress + " 04 00 1C 00 02";
                    break;
                case "读合相无功功率":
                    //读合相无功功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 1E 00 02", com);
                    TXpara = moduleAddress + " 04 00 1E 00 02";
                    break;
                // Apparent power from 0x20: eight registers for all four values, or two registers
                // each at 0x20, 0x22, 0x24 and 0x26 for a single one.
                case "读视在功率":
                    //读视在功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 20 00 08", com);
                    TXpara = moduleAddress + " 04 00 20 00 08";
                    break;
                case "读A相视在功率":
                    //读A相视在功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 20 00 02", com);
                    TXpara = moduleAddress + " 04 00 20 00 02";
                    break;
                case "读B相视在功率":
                    //读B相视在功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 22 00 02", com);
                    TXpara = moduleAddress + " 04 00 20 00 02";
                    break;
                case "读C相视在功率":
                    //读C相视在功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 24 00 02", com);
                    TXpara = moduleAddress + " 04 00 20 00 02";
                    break;
                case "读合相视在功率":
                    //读合相视在功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 26 00 02", com);
                    TXpara = moduleAddress + " 04 00 20 00 02";
                    break;
                // Four registers from 0x3A make four 16-bit values. The single-phase reads below
                // take one register each, at 0x3A to 0x3D in the order A, B, C, combined.
                case "读功率因素":
                    //读功率因素
                    ReturnVal = ComTx(moduleAddress + " 04 00 3A 00 04", com);
                    TXpara = moduleAddress + " 04 00 3A 00 04";
                    break;
                case "读A相功率因素":
                    //读A相功率因素
                    ReturnVal = ComTx(moduleAddress + " 04 00 3A 00 01 ", com);
                    TXpara = moduleAddress + " 04 00 3A 00 01";
                    break;
                case "读B相功率因素":
                    //读B相功率因素
                    ReturnVal = ComTx(moduleAddress + " 04 00 3B 00 01 ", com);
                    TXpara = moduleAddress + " 04 00 3B 00 01";
                    break;
                case "读C相功率因素":
                    //读C相功率因素
                    ReturnVal = ComTx(moduleAddress + " 04 00 3C 00 01 ", com);
                    TXpara = moduleAddress + " 04 00 3C 00 01";
                    break;
                case "读合相功率因素":
                    //读合相功率因素
                    ReturnVal = ComTx(moduleAddress + " 04 00 3D 00 01 ", com);
                    TXpara = moduleAddress + " 04 00 3D 00 01";
                    break;
                // Active energy from 0x3E: eight registers give four 32-bit values. The single
                // reads use 0x3E, 0x40, 0x42 and 0x44.
                case "读有功电量":
                    //读有功电量
                    ReturnVal = ComTx(moduleAddress + " 04 00 3E 00 08", com);
                    TXpara = moduleAddress + " 04 00 3E 00 08";
                    break;
                case "读A相有功电量":
                    //读A相有功电量
                    ReturnVal = ComTx(moduleAddress + " 04 00 3E 00 02", com);
                    TXpara = moduleAddress + " 04 00 3E 00 02";
                    break;
                case "读B相有功电量":
                    //读B相有功电量
                    ReturnVal = ComTx(moduleAddress + " 04 00 40 00 02", com);
                    TXpara = moduleAddress + " 04 00 40 00 02";
                    break;
                case "读C相有功电量":
                    //读C相有功电量
                    ReturnVal = ComTx(moduleAddress + " 04 00 42 00 02", com);
                    TXpara = moduleAddress + " 04 00 42 00 02";
                    break;
                case "读合相有功电量":
                    //读合相有功电量
                    ReturnVal = ComTx(moduleAddress + " 04 00 44 00 02", com);
                    TXpara = moduleAddress + " 04 00 44 00 02";
                    break;
                // Reactive energy from 0x46, single slots at 0x46, 0x48, 0x4A and 0x4C, following
                // the same two-registers-per-value spacing.
                case "读无功电量":
                    //读无功电量
                    ReturnVal = ComTx(moduleAddress + " 04 00 46 00 08", com);
                    TXpara = moduleAddress + " 04 00 46 00 08";
                    break;
                case "读A相无功电量":
                    //读A相无功电量
                    ReturnVal = ComTx(moduleAddress + " 04 00 46 00 02", com);
                    TXpara = moduleAddress + " 04 00 46 00 02";
                    break;
                case "读B相无功电量":
                    //读B相无功电量
                    ReturnVal = ComTx(moduleAddress + " 04 00 48 00 02", com);
                    TXpara = moduleAddress + " 04 00 48 00 02";
                    break;
                case "读C相无功电量":
                    //读C相无功电量
                    ReturnVal = ComTx(moduleAddress + " 04 00 4A 00 02", com);
                    TXpara = moduleAddress + " 04 00 4A 00 02";
                    break;
                case "读合相无功电量":
                    //读合相无功电量
                    ReturnVal = ComTx(moduleAddress + " 04 00 4C 00 02", com);
                    TXpara = moduleAddress + " 04 00 4C 00 02";
                    break;
                // Apparent energy from 0x4E, single slots at 0x4E, 0x50, 0x52 and 0x54.
                case "读视在电量":
                    //读视在电量
                    ReturnVal = ComTx(moduleAddress + " 04 00 4E 00 08", com);
                    TXpara = moduleAddress + " 04 00 4E 00 08";
                    break;
                case "读A相视在电量":
                    //读A相视在电量
                    ReturnVal = ComTx(moduleAddress + " 04 00 4E 00 02", com);
                    TXpara = moduleAddress + " 04 00 4E 00 02";
                    break;
                case "读B相视在电量":
                    //读B相视在电量
                    ReturnVal = ComTx(moduleAddress + " 04 00 50 00 02", com);
                    TXpara = moduleAddress + " 04 00 50 00 02";
                    break;
                case "读C相视在电量":
                    //读C相视在电量
                    ReturnVal = ComTx(moduleAddress + " 04 00 52 00 02", com);
                    TXpara = moduleAddress + " 04 00 52 00 02";
                    break;
                case "读合相视在电量":
                    //读合相视在电量
                    ReturnVal = ComTx(moduleAddress + " 04 00 54 00 02", com);
                    TXpara = moduleAddress + " 04 00 54 00 02";
                    break;
                // One register at 0x58. The decode divides it by 100, so a raw 5000 prints as
                // "50.0".
                case "读频率":
                    //读频率
                    ReturnVal = ComTx(moduleAddress + " 04 00 58 00 01", com);
                    TXpara = moduleAddress + " 04 00 58 00 01";
                    break;
                // Three registers from 0x59 hold three 16-bit angles. The single reads are Uab at
                // 0x59, Uac at 0x5A and Ubc at 0x5B, so the three-value decode returns them in
                // that order.
                case "读电压夹角":
                    //读电压夹角
                    ReturnVal = ComTx(moduleAddress + " 04 00 59 00 03", com);
                    TXpara = moduleAddress + " 04 00 59 00 03";
                    break;
                case "读Uab电压夹角":
                    //读Uab电压夹角
                    ReturnVal = ComTx(moduleAddress + " 04 00 59 00 01", com);
                    TXpara = moduleAddress + " 04 00 59 00 01";
                    break;
                case "读Uac电压夹角":
                    //读Uac电压夹角
                    ReturnVal = ComTx(moduleAddress + " 04 00 5A 00 01", com);
                    TXpara = moduleAddress + " 04 00 5A 00 01";
                    break;
                case "读Ubc电压夹角":
                    //读Ubc电压夹角
                    ReturnVal = ComTx(moduleAddress + " 04 00 5B 00 01", com);
                    TXpara = moduleAddress + " 04 00 5B 00 01";
                    break;
                // Four registers from 0x5C; the single reads below take 0x5C, 0x5D, 0x5E and 0x5F
                // for A, B, C and N.
                case "读温度":
                    //读温度
                    ReturnVal = ComTx(moduleAddress + " 04 00 5C 00 04", com);
                    TXpara = moduleAddress + " 04 00 5C 00 04";
                    break;
                case "读A相温度":
                    //读A相温度
                    ReturnVal = ComTx(moduleAddress + " 04 00 5C 00 01", com);
                    TXpara = moduleAddress + " 04 00 5C 00 01";
                    break;
                case "读B相温度":
                    //读B相温度
                    ReturnVal = ComTx(moduleAddress + " 04 00 5D 00 01", com);
                    TXpara = moduleAddress + " 04 00 5D 00 01";
                    break;
                case "读C相温度":
                    //读C相温度
                    ReturnVal = ComTx(moduleAddress + " 04 00 5E 00 01", com);
                    TXpara = moduleAddress + " 04 00 5E 00 01";
                    break;
                case "读N相温度":
                    //读N相温度
                    ReturnVal = ComTx(moduleAddress + " 04 00 5F 00 01", com);
                    TXpara = moduleAddress + " 04 00 5F 00 01";
                    break;
                // One register at 0x60. The decode maps 1 and 2 to two texts and every other value
                // to a third.
                case "读开关状态":
                    //读开关状态
                    ReturnVal = ComTx(moduleAddress + " 04 00 60 00 01", com);
                    TXpara = moduleAddress + " 04 00 60 00 01";
                    break;
                // Six registers from 0x61 make three 32-bit values. The single reads put Uab at
                // 0x61, Uca at 0x63 and Ubc at 0x65, so the three-value decode lists Uab, Uca, Ubc
                // in that register order, not Uab, Ubc, Uca.
                case "读线电压":
                    //读线电压
                    ReturnVal = ComTx(moduleAddress + " 04 00 61 00 06", com);
                    TXpara = moduleAddress + " 04 00 61 00 06";
                    break;
                case "读Uab电压":
                    //读Uab电压
                    ReturnVal = ComTx(moduleAddress + " 04 00 61 00 02", com);
                    TXpara = moduleAddress + " 04 00 61 00 02";
                    break;
                case "读Ubc电压":
                    //读Ubc电压
                    ReturnVal = ComTx(moduleAddress + " 04 00 65 00 02", com);
                    TXpara = moduleAddress + " 04 00 65 00 02";
                    break;
                case "读Uca电压":
                    //读Uca电压
                    ReturnVal = ComTx(moduleAddress + " 04 00 63 00 02", com);
                    TXpara = moduleAddress + " 04 00 63 00 03";
                    break;
                // Three registers (six bytes) from 0x0251 with function 03. The decode prints each
                // byte as two hex digits, without converting it to decimal.
                case "读出厂时间":
                    //读出厂时间
                    ReturnVal = ComTx(moduleAddress + " 03 02 51 00 03", com);
                    TXpara = moduleAddress + " 03 02 51 00 03";
                    break;
                // Same three-register shape as the production-time read, starting at 0x0200. The
                // decode adds a second entry built from the PC clock so the two can be compared.
                case "读设备时间":
                    //读设备时间
                    ReturnVal = ComTx(moduleAddress + " 03 02 00 00 03", com);
                    TXpara = moduleAddress + " 03 02 00 00 03";
                    break;
                // The software and hardware version commands send the identical frame, one
                // register at 0x0254. They differ only in the decode: the software version takes
                // the high byte buf[3], the hardware version the low byte buf[4].
                case "读软件版本号":
                    //读软件版本号 
                    ReturnVal = ComTx(moduleAddress + " 03 02 54 00 01", com);
                    TXpara = moduleAddress + " 03 02 54 00 01";
                    break;
                case "读硬件版本号":
                    //读硬件版本号
                    ReturnVal = ComTx(moduleAddress + " 03 02 54 00 01", com);
                    TXpara = moduleAddress + " 03 02 54 00 01";
                    break;
                // Reads register 0x0206 with function 04. 读只读设备型号 and 读类型 instead read 0x0004, yet
                // all three decode the reply with the same table of codes 50 to 59.
                case "读设备型号":
                    //读设备型号
                    ReturnVal = ComTx(moduleAddress + " 04 02 06 00 01", com);
                    TXpara = moduleAddress + " 04 02 06 00 01";
                    break;
                // Four registers (eight bytes) from 0x09. The decode concatenates them as hex in
                // the order they were received.
                case "读设备ID":
                    //读设备ID
                    ReturnVal = ComTx(moduleAddress + " 03 00 09 00 04", com);
                    TXpara = moduleAddress + " 03 00 09 00 04";
                    break;
                case "读内部设备ID":
                    //读内部设备ID
                    ReturnVal = ComTx(moduleAddress + " 03 02 55 00 04", com);
                    TXpara = moduleAddress + " 03 02 55 00 04";
                    break;
                // 读额定电流 and 读只读额定电流 send the same one-register frame at 0x0E and decode it
                // identically, as the raw number followed by "A".
                case "读额定电流":
                    //读额定电流
                    ReturnVal = ComTx(moduleAddress + " 03 00 0E 00 01", com);
                    TXpara = moduleAddress + "  03 00 0E 00 01";
                    break;
                // One register at 0x0F. The decode recognises only 0 and 1 and adds nothing for
                // any other value.
                case "读本地/远程":
                    //读本地/远程
                    ReturnVal = ComTx(moduleAddress + " 03 00 0F 00 01", com);
                    TXpara = moduleAddress + " 03 00 0F 00 01";
                    break;
                // One register at 0x025C, printed later as a raw unsigned number with no scaling.
                case "读电流系数":
                    //读电流系数
                    ReturnVal = ComTx(moduleAddress + " 04 02 5C 00 01", com);
                    TXpara = moduleAddress + " 04 02 5C 00 01";
                    break;
                case "读只读额定电流":
                    //读只读额定电流
                    ReturnVal = ComTx(moduleAddress + " 03 00 0E 00 01", com);
                    TXpara = moduleAddress + " 03 00 0E 00 01";
                    break;
                // Same frame as 读类型 (register 0x0004). Its decode shares the case of 读设备型号, so an
                // unknown code produces the error text instead of nothing.
                case "读只读设备型号":
                    //读只读设备型号
                    ReturnVal = ComTx(moduleAddress + " 04 00 04 00 01", com);
                    TXpara = moduleAddress + " 04 00 04 00 01";
                    break;
                // 0x51 is 81 registers, from 0x10 through 0x60, which spans every single-quantity
                // address used above. The reply therefore carries 162 data bytes, and the decode
                // reads buf[3] through buf[164].
                case "读所有电参数":
                    //读所有电参数
                    ReturnVal = ComTx(moduleAddress + " 04 00 10 00 51", com);
                    TXpara = moduleAddress + " 04 00 10 00 51";
                    break;
                //脱扣次数
                case "读所有统计参数":
                    //读所有统计参数
                    ReturnVal = ComTx(moduleAddress + " 04 00 80 00 0E", com);
                    // 0x0E is 14 registers from 0x80. The single count commands below read one
                    // register each at addresses from 0x80 up to 0x8A, most of them inside this
                    // block.
                    TXpara = moduleAddress + " 04 00 80 00 0E";
                    break;
                case "读总脱扣次数":
                    //读脱扣总次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 80 00 01", com);
                    TXpara = moduleAddress + " 04 00 80 00 01";
                    break;
                // Several pairs of names send the same frame: 0x81 through 0x86 each have a "脱扣次数"
                // name and a "保护次数" name. In the decode the "保护次数" group is read as a signed
                // Int16, while the "脱扣次数" cases read it as UInt16, so values from 0x8000 upward
                // print differently.
                case "读过载脱扣次数":
                    //读过载保护次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 81 00 01", com);
                    TXpara = moduleAddress + " 04 00 81 00 01";
                    break;
                case "读短路短延时跳闸次数":
                    //读短路短延时跳闸次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 82 00 01", com);
                    TXpara = moduleAddress + " 04 00 82 00 01";
                    break;
                case "读瞬时脱扣次数":
                    //读瞬时脱扣次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 83 00 01", com);
                    TXpara = moduleAddress + " 04 00 83 00 01";
                    break;
                case "读欠压脱扣次数":
                    //读欠压脱扣次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 85 00 01", com);
                    TXpara = moduleAddress + " 04 00 85 00 01";
                    break;
                case "读过压脱扣次数":
                    //读过压脱扣次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 86 00 01", com);
                    TXpara = moduleAddress + " 04 00 86 00 01";
                    break;
                case "读温度脱扣次数":
                    //读温度保护次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 84 00 01", com);
                    TXpara = moduleAddress + " 04 00 84 00 01";
                    break;
                case "读报警次数":
                    //读报警次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 88 00 01", com);
                    TXpara = moduleAddress + " 04 00 88 00 01";
                    break;
                // 总报警次数 and 读报警次数 both read register 0x88. The first is decoded unsigned, the
                // second signed with the other counts.
                case "总报警次数":
                    //读总报警次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 88 00 01", com);
                    TXpara = moduleAddress + " 04 00 88 00 01";
                    break;
                // 读分合闸总次数 and 读分合闸次数 both read 0x89, and both are decoded as unsigned 16-bit
                // counts.
                case "读分合闸总次数":
                    //读分合闸总次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 89 00 01", com);
                    TXpara = moduleAddress + " 04 00 89 00 01";
                    break;
                case "读脱扣失败次数":
                    //读脱扣失败次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 8A 00 01", com);
                    TXpara = moduleAddress + " 04 00 8A 00 01";
                    break;
                case "读过载保护次数":
                    //读过载保护次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 81 00 01", com);
                    TXpara = moduleAddress + " 04 00 81 00 01";
                    break;
                case "读短路保护次数":
                    //读短路保护次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 82 00 01", com);
                    TXpara = moduleAddress + " 04 00 82 00 01";
                    break;
                case "读瞬时保护次数":
                    //读瞬时保护次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 83 00 01", com);
                    TXpara = moduleAddress + " 04 00 83 00 01";
                    break;
                case "读温度保护次数":
                    //读温度保护次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 84 00 01", com);
                    TXpara = moduleAddress + " 04 00 84 00 01";
                    break;
                case "读欠压保护次数":
                    //读欠压保护次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 85 00 01", com);
                    TXpara = moduleAddress + " 04 00 85 00 01";
                    break;
                case "读过压保护次数":
                    //读过压保护次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 86 00 01", com);
                    TXpara = moduleAddress + " 04 00 86 00 01";
                    break;
                // 缺相, 超时, 相序 and 过流堵转 protection counts all send the same frame, one register at
                // 0x87. Only the function_type text differs, so the decode case chosen for each
                // name decides what comes back.
                case "读缺相保护次数":
                    //读缺相保护次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 87 00 01", com);
                    TXpara = moduleAddress + " 04 00 87 00 01";
                    break;
                case "读超时保护次数":
                    //读超时保护次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 87 00 01", com);
                    TXpara = moduleAddress + " 04 00 87 00 01";
                    break;
                case "读相序保护次数":
                    //读相序保护次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 87 00 01", com);
                    TXpara = moduleAddress + " 04 00 87 00 01";
                    break;
                case "读过流堵转保护次数":
                    //读过流堵转保护次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 87 00 01", com);
                    TXpara = moduleAddress + " 04 00 87 00 01";
                    break;
                // Same frame as 读总脱扣次数, register 0x80.
                case "读保护次数":
                    //读保护次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 80 00 01", com);
                    TXpara = moduleAddress + " 04 00 80 00 01";
                    break;
                case "读分合闸次数":
                    //读分合闸总次数
                    ReturnVal = ComTx(moduleAddress + " 04 00 89 00 01", com);
                    TXpara = moduleAddress + " 04 00 89 00 01";
                    break;
                // Four registers from 0x0221, the start of the protection block. 读所有保护参数 (32
                // registers), 读所有保护参数(28) and 读所有保护参数1 (15 registers) read from this same address.
                // Their decodes find the overload values at the same buf offsets as this case.
                case "读过载保护参数":
                    //读过载保护参数
                    ReturnVal = ComTx(moduleAddress + " 03 02 21 00 04", com);
                    TXpara = moduleAddress + " 03 02 21 00 04";
                    break;
                // 0x20 is 32 registers, so 64 data bytes sit in buf[3..66]. Register k of the
                // block is at buf[1 + 2k] and buf[2 + 2k].
                case "读所有保护参数":
                    //读所有保护参数
                    ReturnVal = ComTx(moduleAddress + " 03 02 21 00 20", com);
                    TXpara = moduleAddress + " 03 02 21 00 20";
                    break;
                // 0x0225 is 0x0221 + 4, so these are registers 5 to 8 of the protection block. The
                // combined decode reads the same values at buf[11..12], buf[15..16] and
                // buf[17..18].
                case "读短路短延时保护参数":
                    //读短路短延时保护参数
                    ReturnVal = ComTx(moduleAddress + " 03 02 25 00 04", com);
                    TXpara = moduleAddress + " 03 02 25 00 04";
                    break;
                // 0x0229 covers registers 9 and 10 of the block, found at buf[19..22] in the
                // combined decodes.
                case "读瞬时保护参数":
                    //读瞬时保护参数
                    ReturnVal = ComTx(moduleAddress + " 03 02 29 00 02", com);
                    TXpara = moduleAddress + " 03 02 29 00 02";
                    break;
                // 0x023D is 0x0221 + 28, register 29 of the block. That is why 读所有保护参数 reads the
                // earth values at buf[59..60], buf[63..64] and buf[65..66], matching the
                // buf[3..4], buf[7..8] and buf[9..10] used by this command's own decode.
                case "读接地保护":
                    //读接地保护
                    ReturnVal = ComTx(moduleAddress + " 03 02 3D 00 04", com);
                    TXpara = moduleAddress + " 03 02 3D 00 04";
                    break;
                case "读漏电保护参数":
                    //读漏电保护参数
                    ReturnVal = ComTx(moduleAddress + " 03 02 2D 00 04", com);
                    break;
                case "读VDS保护参数":
                    //读VDS保护参数
                    ReturnVal = ComTx(moduleAddress + " 03 02 89 00 01", com);
                    TXpara = moduleAddress + " 03 02 89 00 01";
                    break;
                // 0x022F is register 15 of the protection block, read at buf[31..32] by the two
                // combined decodes.
                case "读中性线保护参数":
                    //读中性线保护参数
                    ReturnVal = ComTx(moduleAddress + " 03 02 2F 00 02", com);
                    TXpara = moduleAddress + " 03 02 2F 00 02";
                    break;
                // 0x0231 is register 17 of the protection block. 读所有保护参数(28) decodes the
                // undervoltage values from buf[35..36] onward.
                case "读欠压保护参数":
                    //读欠压保护参数
                    ReturnVal = ComTx(moduleAddress + " 03 02 31 00 04", com);
                    TXpara = moduleAddress + " 03 02 31 00 01";
                    break;
                // 0x0235 is register 21, read from buf[43..44] onward in the 28-register decode.
                case "读过压保护参数":
                    //读过压保护参数
                    ReturnVal = ComTx(moduleAddress + " 03 02 35 00 04", com);
                    TXpara = moduleAddress + " 03 02 35 00 04";
                    break;
                // 0x0239 is register 25, read from buf[51..52] onward in the 28-register decode.
                case "读缺相保护参数":
                    //读缺相保护参数
                    ReturnVal = ComTx(moduleAddress + " 03 02 39 00 04", com);
                    TXpara = moduleAddress + " 03 02 39 00 04";
                    break;
                case "起动超时保护":
                    //起动超时保护
                    ReturnVal = ComTx(moduleAddress + " 03 02 C1 00 01", com);
                    TXpara = moduleAddress + " 03 02 C1 00 01";
                    break;
                case "读相序保护":
                    //读相序保护
                    ReturnVal = ComTx(moduleAddress + " 03 02 C3 00 02", com);
                    TXpara = moduleAddress + " 03 02 C3 00 02";
                    break;
                case "读过流堵转保护":
                    //读过流堵转保护
                    ReturnVal = ComTx(moduleAddress + " 03 02 C5 00 02", com);
                    TXpara = moduleAddress + " 03 02 C5 00 02";
                    break;
                // 0x0F is 15 registers, buf[3..32]. Its decode stops at the N protection value in
                // register 15.
                case "读所有保护参数1":
                    //读所有保护参数1
                    ReturnVal = ComTx(moduleAddress + " 03 02 21 00 0F", com);
                    TXpara = moduleAddress + " 03 02 21 00 0F";
                    break;
                // 0x1C is 28 registers, buf[3..58]. Its decode covers the same first 15 registers
                // as 读所有保护参数1, then the undervoltage, overvoltage and phase-loss groups.
                case "读所有保护参数(28)":
                    //读所有保护参数(28)
                    ReturnVal = ComTx(moduleAddress + " 03 02 21 00 1C", com);
                    TXpara = moduleAddress + " 03 02 21 00 1C";
                    break;
                case "额定电流Ie":
                    //额定电流Ie
                    ReturnVal = ComTx(moduleAddress + " 03 02 C0 00 01", com);
                    TXpara = moduleAddress + " 03 02 C0 00 01";
                    break;
                case "马保过载保护":
                    //马保过载保护
                    ReturnVal = ComTx(moduleAddress + " 03 02 C2 00 01", com);
                    TXpara = moduleAddress + " 03 02 C2 00 01";
                    break;
                case "马保缺相保护":
                    //马保缺相保护
                    ReturnVal = ComTx(moduleAddress + " 03 02 C7 00 02", com);
                    TXpara = moduleAddress + " 03 02 C7 00 02";
                    break;
                // One register at 0x02D4 with function 04. The decode maps values 1 to 6 to texts
                // and every other value to "无故障".
                case "读马保故障类型":
                    //读马保故障类型
                    ReturnVal = ComTx(moduleAddress + " 04 02 D4 00 01", com);
                    TXpara = moduleAddress + " 04 02 D4 00 01";
                    break;
                // 0x23 is 35 registers. This matches the decode loop, which emits exactly 35
                // signed values from buf[3..72].
                case "读校表参数":
                    //读校表参数
                    ReturnVal = ComTx(moduleAddress + " 03 02 90 00 23", com);
                    TXpara = moduleAddress + " 03 02 90 00 23";
                    break;
                // One register at 0xA0. The decode splits its two bytes, reading the high byte as
                // the kind and the low byte as the phase.
                case "读故障类型":
                    //读故障类型
                    ReturnVal = ComTx(moduleAddress + " 04 00 A0 00 01", com);
                    TXpara = moduleAddress + " 04 00 A0 00 01";
                    break;
                // Four registers from 0x0000. 读保护状态 (0x0000), 读报警状态 (0x0001) and 读预脱扣标志 (0x0003)
                // read registers 1, 2 and 4 of this block alone, and the combined decode reuses
                // their bit tables.
                case "读保护保护标志位":
                    //读保护保护标志位
                    ReturnVal = ComTx(moduleAddress + " 04 00 00 00 04", com);
                    TXpara = moduleAddress + " 04 00 00 00 04";
                    break;
                // Two registers from 0x0001; the decode tests four bits of the first one only.
                case "读报警状态":
                    //读报警状态
                    ReturnVal = ComTx(moduleAddress + " 04 00 01 00 02", com);
                    TXpara = moduleAddress + " 04 00 01 00 02";
                    break;
                case "读保护状态":
                    //读保护状态
                    ReturnVal = ComTx(moduleAddress + " 04 00 00 00 01", com);
                    TXpara = moduleAddress + " 04 00 00 00 01";
                    break;
                // Two registers from 0x0007. The decode reports 16 flags from the first register
                // and 7 from the second.
                case "读脱扣标志":
                    //读脱扣标志
                    ReturnVal = ComTx(moduleAddress + " 04 00 07 00 02", com);
                    TXpara = moduleAddress + " 04 00 07 00 02";
                    break;
                case "读预脱扣标志":
                    //读预脱扣标志
                    ReturnVal = ComTx(moduleAddress + " 04 00 03 00 01", com);
                    TXpara = moduleAddress + " 04 00 03 00 01";
                    break;
                // Three registers from 0x0203. These are the address (0x0203), baud code (0x0204)
                // and parity word (0x0205) that the three single reads below fetch one at a time.
                case "读通讯参数":
                    //读通讯参数
                    ReturnVal = ComTx(moduleAddress + " 03 02 03 00 03", com);
                    TXpara = moduleAddress + " 03 02 03 00 03";
                    break;
                case "读通讯地址":
                    //读通讯地址
                    ReturnVal = ComTx(moduleAddress + " 03 02 03 00 01", com);
                    TXpara = moduleAddress + " 03 02 03 00 01";
                    break;
                case "读波特率":
                    //读波特率
                    ReturnVal = ComTx(moduleAddress + " 03 02 04 00 01", com);
                    TXpara = moduleAddress + " 03 02 04 00 01";
                    break;
                case "读校验":
                    //读校验
                    ReturnVal = ComTx(moduleAddress + " 03 02 05 00 01", com);
                    TXpara = moduleAddress + " 03 02 05 00 01";
                    break;
                // Sends to the fixed address 00 and ignores moduleAddress, reading register 0x0205
                // with function 04. The decode prints the first register as a signed number.
                case "读装置地址":
                    //读装置地址
                    ReturnVal = ComTx("00 04 02 05 00 01", com);
                    TXpara = "00 04 02 05 00 01";
                    break;
                case "读类型":
                    //读类型
                    ReturnVal = ComTx(moduleAddress + " 04 00 04 00 01", com);
                    TXpara = moduleAddress + " 04 00 04 00 01";
                    break;
                case "读基波有功功率":
                    //读基波有功功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 50 00 08", com);
                    break;
                case "读基波有功能量":
                    //读基波有功能量
                    ReturnVal = ComTx(moduleAddress + " 04 00 58 00 08", com);
                    break;
                case "读基波电压有效值":
                    //读基波电压有效值
                    ReturnVal = ComTx(moduleAddress + " 04 00 60 00 06", com);
                    break;
                case "读基波电流有效值":
                    //读基波电流有效值
                    ReturnVal = ComTx(moduleAddress + " 04 00 66 00 06", com);
                    break;
                case "读基波无功功率":
                    //读基波无功功率
                    ReturnVal = ComTx(moduleAddress + " 04 00 6C 00 08", com);
                    break;
                // Both names target register 0x025F; 读基波谐波功能 uses function 04 and 基波谐波功能 uses
                // function 03.
                case "读基波谐波功能":
                    //读基波谐波功能
                    ReturnVal = ComTx(moduleAddress + " 04 02 5F 00 01", com);
                    TXpara = moduleAddress + " 04 02 5F 00 01";
                    break;
                case "基波谐波功能":
                    //读基波谐波功能
                    ReturnVal = ComTx(moduleAddress + " 03 02 5F 00 01", com);
                    TXpara = moduleAddress + " 03 02 5F 00 01";
                    break;
                case "读额定电压":
                    //读额定电压
                    ReturnVal = ComTx(moduleAddress + " 03 02 04 00 01", com);
                    TXpara = moduleAddress + " 03 02 04 00 01";
                    break;
                // Three registers from 0x0285, decoded as three unsigned values divided by 10.
                case "读VDS电压":
                    //读VDS电压
                    ReturnVal = ComTx(moduleAddress + " 03 02 85 00 03", com);
                    TXpara = moduleAddress + " 03 02 85 00 03";
                    break;
                // One register at 0x0250. The decode matches its decimal text against a list of
                // single-bit values.
                case "读控制命令":
                    //读控制命令
                    ReturnVal = ComTx(moduleAddress + " 03 02 50 00 01", com);
                    TXpara = moduleAddress + " 03 02 50 00 01";
                    break;
                // ReturnVal stays false here, so the read is skipped. An unknown name therefore
                // returns ["无效指令", "Error", "TX:"], with TXpara still empty.
                default:
                    list.Add("无效指令");
                    break;
            }
            // False either because the name was unknown or because ComTx reported failure; both
            // end in the else branch below.
            if (ReturnVal)//命令发送成功
            {
                // The try covers reading, the CRC check and every decode. Any exception adds two
                // entries after whatever was already added, so the list can hold the success line
                // and some values before the error text.
                try
                {
                    //此处延时弱保护，保证运行稳定，防止过多数据读取错误问题产生
                    if (function_type.Equals("读所有电参数"))
                    {
                        // This pause is the only wait between the request and the read. Whatever
                        // has arrived when it ends is the whole reply; if the device is still
                        // sending, the CRC compare fails or a decode index runs past buf and lands
                        // in the catch.
                        Dellay(500);
                    }
                    else
                    {
                        Dellay(800);
                    }
                    //读取接收数据
                    int n = com.BytesToRead;  //获取接受缓冲区里的字节数
                    // buf is sized to exactly what is buffered right now. Bytes that arrive
                    // afterwards stay in the port's input buffer until the next call clears it.
                    byte[] buf = new byte[n];
                    // With fewer than two bytes received, n - 2 is negative and this allocation
                    // throws, so an empty reply ends in the catch block rather than in the CRC
                    // branch.
                    byte[] rev = new byte[(n - 2)];
                    com.Read(buf, 0, n);
                    // rev keeps everything except the last two bytes. Those are the bytes the CRC
                    // is computed over; the two dropped bytes are the received CRC itself.
                    rev = (from c in buf.Skip(0).Take((n - 2)) select c).ToArray();
                    string rv = "";
                    //读取接收到的数据帧
                    foreach (byte b in buf)
                    {
                        // Uppercase hex, two characters per byte, no separators: bytes 01 04 02 00
                        // 64 become "0104020064". That puts the received CRC in the last four
                        // characters.
                        rv += b.ToString("X2");
                    }
                    //计算CRC校验
                    string cr = rv.Substring(rv.Length - 4, 4);
                    // CRC16 gets the frame without its last two bytes. Its result is reversed,
                    // read as Int16 and printed with X4. On a little-endian host, reversing two
                    // bytes {0xC4, 0x0B} makes ToInt16 yield 0xC40B, and X4 prints it as "C40B"
                    // even though the value is negative. The check therefore passes when the
                    // reply's last two bytes equal CRC16's two bytes in the same order.
                    string sa = BitConverter.ToInt16((from c in CRC16(rev) select c).Reverse().ToArray(), 0).ToString("X4");
                    // The comparison is exact string equality; both sides are uppercase
                    // four-character hex.
                    if (cr == sa)//CRC校验
                    {
                        // The success entry holds the whole reply including the CRC, so callers
                        // can show or log the raw frame.
                        list.Add("success:Rx:" + rv);//命令解析正确的返回值
                    }
                    else
                    {
                        // On a CRC mismatch the method returns at once. The list then holds only
                        // "fail:Rx:<hex>", with no decoded values and no TX entry.
                        list.Add("fail:Rx:" + rv);
                        return list;
                    }
                    // Decoding uses fixed offsets. Values start at buf[3], and each 16-bit value
                    // is rebuilt as {buf[i+1], buf[i]} because the reply sends the high byte first
                    // while BitConverter reads the host's little-endian order. Example: buf[3] =
                    // 0x01 and buf[4] = 0x2C give {0x2C, 0x01}, which is 0x012C = 300.
                    switch (function_type)
                    {
                        //电压标志
                        case "读电压标志":
                            // Any nonzero value counts as voltage present; only exactly 0 selects
                            // the no-voltage text.
                            byte[] data_1 = { buf[4], buf[3] };//交换数据，转换成int类
                            string voltageFlag = "有电压";
                            if (BitConverter.ToUInt16(data_1, 0) == 0)
                                voltageFlag = "无电压";
                            list.Add(voltageFlag);
                            break;
                        //读次数类参数
                        case "读装置地址":
                        // These counts are read as signed Int16, so raw 0xFFFF prints as -1 and
                        // 0x8000 as -32768.
                        case "读报警次数":
                        case "读过载保护次数":
                        case "读短路保护次数":
                        case "读瞬时保护次数":
                        case "读温度保护次数":
                        case "读欠压保护次数":
                        case "读过压保护次数":
                        case "读缺相保护次数":
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add(BitConverter.ToInt16(data_1, 0).ToString());
                            break;
                        //读有功/无功/视在功率
                        case "读有功功率":
                        case "读无功功率":
                        case "读视在功率":
                        case "读基波有功功率":
                        case "读基波无功功率":
                            // Four signed 32-bit values, high byte first in the reply, divided by
                            // 1000 with three decimals. Bytes FF FF FC 18 make -1000 and print as
                            // "-1.000"; 00 01 86 A0 makes 100000 and prints "100.000".
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToInt32(data_1, 0) / 1000.00).ToString("F3"));
                            data_1 = new byte[] { buf[10], buf[9], buf[8], buf[7] };
                            list.Add((BitConverter.ToInt32(data_1, 0) / 1000.00).ToString("F3"));
                            data_1 = new byte[] { buf[14], buf[13], buf[12], buf[11] };
                            list.Add((BitConverter.ToInt32(data_1, 0) / 1000.00).ToString("F3"));
                            data_1 = new byte[] { buf[18], buf[17], buf[16], buf[15] };
                            list.Add((BitConverter.ToInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读电流
                        case "读电流":
                            // Unsigned 32-bit values, because a current cannot be negative here.
                            // The fourth value comes from buf[19..22], register offset 8 (address
                            // 0x38), while buf[15..18] is skipped; the list reads A, B, C, then
                            // the 0x38 slot.
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            data_1 = new byte[] { buf[10], buf[9], buf[8], buf[7] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            data_1 = new byte[] { buf[14], buf[13], buf[12], buf[11] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            data_1 = new byte[] { buf[22], buf[21], buf[20], buf[19] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读接地电流
                        case "读接地电流":
                            // One unsigned 32-bit value divided by 1000; raw 1500 prints "1.500".
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读保护电流
                        case "读保护电流":
                            // Raw UInt16 with no scaling; on an integer, the "F3" format only
                            // appends three zero decimals, so 125 prints "125.000".
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(data_1, 0).ToString("F3"));
                            data_1 = new byte[] { buf[6], buf[5] };
                            list.Add(BitConverter.ToUInt16(data_1, 0).ToString("F3"));
                            data_1 = new byte[] { buf[8], buf[7] };
                            list.Add(BitConverter.ToUInt16(data_1, 0).ToString("F3"));
                            data_1 = new byte[] { buf[10], buf[9] };
                            list.Add(BitConverter.ToUInt16(data_1, 0).ToString("F3"));
                            break;
                        //读相电压及各电量
                        case "读相电压":
                        case "读有功电量":
                        case "读无功电量":
                        case "读视在电量":
                        case "读基波有功能量":
                            // Same four-value layout as the power reads but unsigned and with four
                            // decimals: raw 230500 prints "230.5000".
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F4"));
                            data_1 = new byte[] { buf[10], buf[9], buf[8], buf[7] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F4"));
                            data_1 = new byte[] { buf[14], buf[13], buf[12], buf[11] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F4"));
                            data_1 = new byte[] { buf[18], buf[17], buf[16], buf[15] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F4"));
                            break;
                        //读A相相电压
                        case "读A相相电压":
                            // The single 32-bit reads all take buf[3..6] and divide by 1000 with
                            // three decimals; raw 229870 prints "229.870".
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读B相相电压
                        case "读B相相电压":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读C相相电压
                        case "读C相相电压":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读合相相电压
                        case "读合相相电压":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读A相电流
                        case "读A相电流":
                            // Unsigned like the block read, so raw 0x0000C350 (50000) prints
                            // "50.000".
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读B相电流
                        case "读B相电流":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };

                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读C相电流
                        case "读C相电流":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读合相电流
                        case "读合相电流":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读A相有功功率
                        case "读A相有功功率":
                            // Signed, so reverse power survives: FF FF FF 9C is -100 and prints
                            // "-0.100".
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读B相有功功率
                        case "读B相有功功率":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读C相有功功率
                        case "读C相有功功率":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读合相有功功率
                        case "读合相有功功率":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读A相无功功率
                        case "读A相无功功率":
                            // Reactive power is also read signed, the same as the four-value
                            // reactive read.
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读B相无功功率
                        case "读B相无功功率":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读C相无功功率
                        case "读C相无功功率":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读合相无功功率
                        case "读合相无功功率":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读A相视在功率
                        case "读A相视在功率":
                            // Apparent power is read unsigned here, unlike active and reactive
                            // power.
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读B相视在功率
                        case "读B相视在功率":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读C相视在功率
                        case "读C相视在功率":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读合相视在功率
                        case "读合相视在功率":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读A相有功电量
                        case "读A相有功电量":
                            // Single energies use three decimals, whereas the four-value energy
                            // reads use four; the raw registers are the same.
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读B相有功电量
                        case "读B相有功电量":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读C相有功电量
                        case "读C相有功电量":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读合相有功电量
                        case "读合相有功电量":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读A相无功电量
                        case "读A相无功电量":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读B相无功电量
                        case "读B相无功电量":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读C相无功电量
                        case "读C相无功电量":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读合相无功电量
                        case "读合相无功电量":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读A相视在电量
                        case "读A相视在电量":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读B相视在电量
                        case "读B相视在电量":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读C相视在电量
                        case "读C相视在电量":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读合相视在电量
                        case "读合相视在电量":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读Uab电压
                        case "读Uab电压":
                            // Each line voltage is one unsigned 32-bit value; raw 400000 prints
                            // "400.000".
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读Ubc电压
                        case "读Ubc电压":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读Uca电压
                        case "读Uca电压":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读EEPROM写次数
                        case "读EEPROM写次数":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt32(data_1, 0).ToString());
                            break;
                        //读A相功率因素
                        case "读A相功率因素":
                            // Signed Int16 divided by 1000: 0x03E8 prints "1.000", and 0xFC18
                            // (-1000) prints "-1.000".
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToInt16(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读B相功率因素
                        case "读B相功率因素":
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToInt16(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读C相功率因素
                        case "读C相功率因素":
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToInt16(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读合相功率因素
                        case "读合相功率因素":
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToInt16(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读Uab电压夹角
                        case "读Uab电压夹角":
                            // Unsigned tenths with two decimals: raw 1200 prints "120.00".
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt16(data_1, 0) / 10.00).ToString("F2"));
                            break;
                        //读Uac电压夹角
                        case "读Uac电压夹角":
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt16(data_1, 0) / 10.00).ToString("F2"));
                            break;
                        //读Ubc电压夹角
                        case "读Ubc电压夹角":
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt16(data_1, 0) / 10.00).ToString("F2"));
                            break;
                        //读A相温度
                        case "读A相温度":
                            // The single temperatures are read as UInt16; 读温度 below reads the same
                            // registers as signed Int16. Raw 253 prints "25.30" either way, but
                            // raw 0xFF38 gives 6532.00 here and -20.00 there.
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt16(data_1, 0) / 10.00).ToString("F2"));
                            break;
                        //读B相温度
                        case "读B相温度":
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt16(data_1, 0) / 10.00).ToString("F2"));
                            break;
                        //读C相温度
                        case "读C相温度":
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt16(data_1, 0) / 10.00).ToString("F2"));
                            break;
                        //读N相温度
                        case "读N相温度":
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt16(data_1, 0) / 10.00).ToString("F2"));
                            break;
                        //读N相电流
                        case "读N相电流":
                            // Same unsigned 32-bit scaling as the other currents, but with two
                            // decimals: raw 12345 prints "12.35".
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F2"));
                            break;
                        //读线电压
                        case "读线电压":
                            // Three unsigned 32-bit values with four decimals, in register order
                            // (Uab, Uca, Ubc).
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F4"));
                            data_1 = new byte[] { buf[10], buf[9], buf[8], buf[7] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F4"));
                            data_1 = new byte[] { buf[14], buf[13], buf[12], buf[11] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString("F4"));
                            break;
                        //读基波电压有效值
                        case "读基波电压有效值":
                            // A plain ToString() with no format: trailing zeros are dropped and
                            // the decimal separator follows the current culture, so 230500 prints
                            // "230.5" under an invariant-style culture.
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString());
                            data_1 = new byte[] { buf[10], buf[9], buf[8], buf[7] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString());
                            data_1 = new byte[] { buf[14], buf[13], buf[12], buf[11] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString());
                            break;
                        //读基波电流有效值
                        case "读基波电流有效值":
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString());
                            data_1 = new byte[] { buf[10], buf[9], buf[8], buf[7] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString());
                            data_1 = new byte[] { buf[14], buf[13], buf[12], buf[11] };
                            list.Add((BitConverter.ToUInt32(data_1, 0) / 1000.00).ToString());
                            break;
                        //读功率因素
                        case "读功率因素":
                            // Four signed values from four consecutive registers, A, B, C and
                            // combined, each divided by 1000.
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToInt16(data_1, 0) / 1000.00).ToString("F3"));
                            data_1 = new byte[] { buf[6], buf[5] };
                            list.Add((BitConverter.ToInt16(data_1, 0) / 1000.00).ToString("F3"));
                            data_1 = new byte[] { buf[8], buf[7] };
                            list.Add((BitConverter.ToInt16(data_1, 0) / 1000.00).ToString("F3"));
                            data_1 = new byte[] { buf[10], buf[9] };
                            list.Add((BitConverter.ToInt16(data_1, 0) / 1000.00).ToString("F3"));
                            break;
                        //读功率
                        case "读功率":
                            // Reads the same register pair as 读A相有功功率 but prints two decimals: raw
                            // 123456 gives "123.46".
                            data_1 = new byte[] { buf[6], buf[5], buf[4], buf[3] };
                            list.Add((BitConverter.ToInt32(data_1, 0) / 1000.00).ToString("F2"));
                            break;
                        //读频率
                        case "读频率":
                            // Hundredths with one decimal: raw 5000 prints "50.0", and raw 4998
                            // prints "50.0" too, because F1 rounds.
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt16(data_1, 0) / 100.00).ToString("F1"));
                            break;
                        //读电压夹角
                        case "读电压夹角":
                            // Three unsigned angles in tenths of a degree; raw 1200, 2400, 1200
                            // print "120.0", "240.0", "120.0".
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt16(data_1, 0) / 10.00).ToString("F1"));
                            data_1 = new byte[] { buf[6], buf[5] };
                            list.Add((BitConverter.ToUInt16(data_1, 0) / 10.00).ToString("F1"));
                            data_1 = new byte[] { buf[8], buf[7] };
                            list.Add((BitConverter.ToUInt16(data_1, 0) / 10.00).ToString("F1"));
                            break;
                        //读漏电保护电流
                        case "读漏电电流":
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt16(data_1, 0) / 10.00).ToString("F2"));
                            break;
                        //读温度
                        case "读温度":
                            // Signed tenths, so a temperature below zero survives: raw 0xFF38
                            // (-200) prints "-20.00".
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToInt16(data_1, 0) / 10.00).ToString("F2"));
                            data_1 = new byte[] { buf[6], buf[5] };
                            list.Add((BitConverter.ToInt16(data_1, 0) / 10.00).ToString("F2"));
                            data_1 = new byte[] { buf[8], buf[7] };
                            list.Add((BitConverter.ToInt16(data_1, 0) / 10.00).ToString("F2"));
                            data_1 = new byte[] { buf[10], buf[9] };
                            list.Add((BitConverter.ToInt16(data_1, 0) / 10.00).ToString("F2"));
                            break;
                        //读A相温度
                        case "A端子温度":
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToInt16(data_1, 0)).ToString("F1"));
                            break;
                        case "B端子温度":
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToInt16(data_1, 0)).ToString("F1"));
                            break;
                        case "C端子温度":
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToInt16(data_1, 0)).ToString("F1"));
                            break;
                        case "N端子温度":
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToInt16(data_1, 0)).ToString("F1"));
                            break;
                        //读端子温度
                        case "读端子温度":
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToInt16(data_1, 0)).ToString("F1"));
                            data_1 = new byte[] { buf[6], buf[5] };
                            list.Add((BitConverter.ToInt16(data_1, 0)).ToString());
                            data_1 = new byte[] { buf[8], buf[7] };
                            list.Add((BitConverter.ToInt16(data_1, 0)).ToString());
                            data_1 = new byte[] { buf[10], buf[9] };
                            list.Add((BitConverter.ToInt16(data_1, 0)).ToString());
                            break;
                        //读温度标志位
                        case "读温度标志位":
                            data_1 = new byte[] { buf[4], buf[3] };
                            string tempFlag = BitConverter.ToUInt16(data_1, 0).ToString();
                            if (tempFlag == "0")
                                list.Add("0-旧版");
                            else if (tempFlag == "1")
                                list.Add("1-新版");
                            else
                                break;
                            break;
                        //读3P/3PN配置
                        case "读3P/3PN配置":
                            data_1 = new byte[] { buf[4], buf[3] };
                            string wiringConfig = BitConverter.ToUInt16(data_1, 0).ToString();
                            if (wiringConfig == "0")
                                list.Add("0-3P");
                            else if (wiringConfig == "1")
                                list.Add("1-3PN");
                            else
                                break;
                            break;
                        //读端子温度系数
                        case "读端子温度系数":
                            data_1 = new byte[] { buf[4], buf[3] };
                            list.Add((BitConverter.ToInt16(data_1, 0)).ToString());
                            data_1 = new byte[] { buf[6], buf[5] };
                            list.Add((BitConverter.ToInt16(data_1, 0)).ToString());
                            data_1 = new byte[] { buf[8], buf[7] };
                            list.Add((BitConverter.ToInt16(data_1, 0)).ToString());
                            data_1 = new byte[] { buf[10], buf[9] };
                            list.Add((BitConverter.ToInt16(data_1, 0)).ToString());
                            break;
                        // index runs 3, 5, …, 71, giving 35 signed 16-bit values from buf[3..72].
                        // That matches the 35 registers requested.
                        case "读校表参数":
                            //校表参数
                            for (int index = 3; index < 3 + 35 * 2; index += 2)//循环
                            {
                                data_1 = new byte[] { buf[index + 1], buf[index] };
                                list.Add((BitConverter.ToInt16(data_1, 0)).ToString());
                            }
                            break;
                        //读故障类型
                        case "读故障类型":
                            // Both stay empty unless a code matches. An empty kind decides the
                            // "无故障" result, regardless of the phase.
                            string err_fun_type = "";
                            string err_phase = "";
                            // {buf[3], 0x00} read little-endian is just buf[3], so only the high
                            // byte of the register is used as the kind code. Its decimal text has
                            // length 1 only for 0 to 9, so values of 10 and up can never match.
                            data_1 = new byte[] { buf[3], 0x00 };
                            string faultCode = BitConverter.ToUInt16(data_1, 0).ToString();
                            if (faultCode.Length == 1)
                            {
                                switch (faultCode[0])
                                {
                                    case '1':
                                        err_fun_type = "过载长延时保护";
                                        break;
                                    case '2':
                                        err_fun_type = "短路短延时保护";
                                        break;
                                    case '3':
                                        err_fun_type = "瞬时保护";
                                        break;
                                    case '4':
                                        err_fun_type = "过压保护";
                                        break;
                                    case '5':
                                        err_fun_type = "欠压保护";
                                        break;
                                    case '6':
                                        err_fun_type = "温度保护";
                                        break;
                                    case '7':
                                        err_fun_type = "缺相保护";
                                        break;
                                    case '8':
                                        err_fun_type = "机构失效";
                                        break;
                                }
                            }
                            // The low byte buf[4] is the phase code. Values outside 1 to 5 leave
                            // err_phase empty, so only the kind text appears.
                            data_1 = new byte[] { buf[4], 0x00 };
                            string phaseCode = BitConverter.ToUInt16(data_1, 0).ToString();
                            switch (phaseCode)
                            {
                                case "1":
                                    err_phase = "A相:";
                                    break;
                                case "2":
                                    err_phase = "B相:";
                                    break;
                                case "3":
                                    err_phase = "C相:";
                                    break;
                                case "4":
                                    err_phase = "N相:";
                                    break;
                                case "5":
                                    err_phase = "其他:";
                                    break;
                            }
                            // Example: buf[3] = 0x02 and buf[4] = 0x03 give "C相:短路短延时保护". buf[3] =
                            // 0 gives "无故障" whatever buf[4] holds.
                            if (err_fun_type == "")
                                list.Add("无故障");
                            else
                                list.Add(err_phase + err_fun_type);
                            break;
                        case "读马保故障类型":
                            // Both bytes form the value; 1 to 6 map to texts and anything else,
                            // including 0, becomes "无故障".
                            data_1 = new byte[] { buf[4], buf[3] };
                            string err__type = "";
                            switch (BitConverter.ToUInt16(data_1, 0).ToString())
                            {
                                case "1":
                                    err__type = "起动超时故障";
                                    break;
                                case "2":
                                    err__type = "马保过载保护故障";
                                    break;
                                case "3":
                                    err__type = "相序故障";
                                    break;
                                case "4":
                                    err__type = "过流堵转故障";
                                    break;
                                case "5":
                                    err__type = "马保缺相";
                                    break;
                                case "6":
                                    err__type = "接地保护";
                                    break;
                                default:
                                    err__type = "无故障";
                                    break;
                            }
                            list.Add(err__type);

                            break;
                        //开关状态
                        case "读开关状态":
                            // 1 and 2 have their own texts; 0 and every other value fall to "断开".
                            byte[] data_3 = { buf[4], buf[3] };
                            if (BitConverter.ToUInt16(data_3, 0) == 1)
                                list.Add("闭合");
                            else
                            {
                                if (BitConverter.ToUInt16(data_3, 0) == 2)
                                    list.Add("脱扣");
                                else
                                    list.Add("断开");
                            }
                            break;
                        //脱扣次数
                        case "读总脱扣次数":
                            // The "脱扣次数" counts are read as unsigned, so the full range up to
                            // 65535 prints positive.
                            byte[] data_4 = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(data_4, 0).ToString());
                            break;
                        case "读过载脱扣次数":
                            byte[] data_5 = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(data_5, 0).ToString());
                            break;
                        case "读瞬时脱扣次数":
                            byte[] data_6 = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(data_6, 0).ToString());
                            break;
                        case "读漏电脱扣次数":
                            byte[] data_7 = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(data_7, 0).ToString());
                            break;
                        case "读欠压脱扣次数":
                            byte[] data_8 = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(data_8, 0).ToString());
                            break;
                        //读过压脱扣次数
                        case "读过压脱扣次数":
                            byte[] data_9 = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(data_9, 0).ToString());
                            break;
                        case "读温度脱扣次数":
                            byte[] data_10 = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(data_10, 0).ToString());
                            break;
                        case "总报警次数":
                            byte[] data_11 = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(data_11, 0).ToString());
                            break;
                        case "读分合闸总次数":
                            byte[] data_filey = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(data_filey, 0).ToString());
                            break;
                        case "读保护次数":
                            byte[] data_12 = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(data_12, 0).ToString());
                            break;
                        //读日期时间
                        case "读设备时间":
                            // Six bytes printed from buf[8] down to buf[3], each as two hex
                            // digits, with slashes between the first three and colons between the
                            // last three. A byte 0x24 therefore shows as "24"; no decimal
                            // conversion is done.
                            list.Add(buf[8].ToString("X2") + "/" + buf[7].ToString("X2") + "/" + buf[6].ToString("X2") + "  " + buf[5].ToString("X2") + ":" + buf[4].ToString("X2") + ":" + buf[3].ToString("X2"));
                            DateTime t = System.DateTime.Now;
                            // ToShortDateString follows the current culture. Substring(2) drops
                            // its first two characters, which shortens a pattern that starts with
                            // a four-digit year to a two-digit year.
                            string a = t.ToShortDateString().ToString().Substring(2);
                            t = System.DateTime.Now;
                            string b = t.ToString("HH:mm:ss");
                            list.Add("PC:" + a + " " + b);
                            break;
                        case "读额定漏电电流":
                            byte[] data_13 = { buf[4], buf[3] };
                            list.Add((BitConverter.ToUInt16(data_13, 0) / 10.00).ToString());
                            break;
                        case "分合闸次数":
                            byte[] data_14 = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(data_14, 0).ToString());
                            break;
                        // One raw unsigned value with no unit or scaling.
                        case "读额定电压":
                            byte[] data_15 = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(data_15, 0).ToString());
                            break;
                        case "读分合闸次数":
                            byte[] data_16 = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(data_16, 0).ToString());
                            break;
                        case "读壳架电流":
                            byte[] data_17 = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(data_17, 0).ToString());
                            break;
                        //读额定电流
                        case "读额定电流":
                            // Raw unsigned value with "A" appended: raw 250 gives "250A".
                            byte[] data_18 = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(data_18, 0).ToString() + "A");
                            break;
                        case "读只读额定电流":
                            byte[] data_t = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(data_t, 0).ToString() + "A");
                            break;
                        case "读通讯参数":
                            // The address is the first register, printed raw after the label.
                            byte[] data_19 = { buf[4], buf[3] };
                            list.Add("通讯地址:" + BitConverter.ToUInt16(data_19, 0).ToString());
                            byte[] data_20 = { buf[6], buf[5] };
                            // Baud codes 2 to 6 are recognised here, while 读波特率 also accepts 0 and
                            // 1. Any other code adds "波特率读取异常" instead of a rate.
                            if (BitConverter.ToUInt16(data_20, 0) == 2)
                                list.Add("波特率:4800");
                            else if (BitConverter.ToUInt16(data_20, 0) == 3)
                                list.Add("波特率:9600");
                            else if (BitConverter.ToUInt16(data_20, 0) == 4)
                                list.Add("波特率:14400");
                            else if (BitConverter.ToUInt16(data_20, 0) == 5)
                                list.Add("波特率:19200");
                            else if (BitConverter.ToUInt16(data_20, 0) == 6)
                                list.Add("波特率:38400");
                            else
                                list.Add("波特率读取异常");
                            // data_20 is reused for the third register, the parity word in
                            // buf[7..8].
                            data_20 = new byte[] { buf[8], buf[7] };
                            // Bit 0 chooses between the two "校验位" texts: odd values give the 2位
                            // text, even values the 1位 text.
                            if (BitConverter.ToUInt16(data_20, 0) % 2 == 1)
                                list.Add("校验位:2位");
                            else
                                list.Add("校验位:1位");
                            // Bits 1 and 2 select the parity text. Raw 5 is binary 101: bit 0
                            // gives "校验位:2位", and (5 >> 1) % 4 = 2 gives "校验:偶校验".
                            if (((BitConverter.ToUInt16(data_20, 0)) >> 1) % 4 == 0)
                                list.Add("校验:无校验");
                            else if (((BitConverter.ToUInt16(data_20, 0)) >> 1) % 4 == 1)
                                list.Add("校验:奇校验");
                            else if (((BitConverter.ToUInt16(data_20, 0)) >> 1) % 4 == 2)
                                list.Add("校验:偶校验");
                            else if (((BitConverter.ToUInt16(data_20, 0)) >> 1) % 4 == 3)
                                list.Add("校验读取错误");
                            break;
                        case "读通讯地址":
                            byte[] data_21 = { buf[4], buf[3] };
                            list.Add("通讯地址:" + BitConverter.ToUInt16(data_21, 0).ToString());
                            break;
                        case "读波特率":
                            byte[] data_22 = { buf[4], buf[3] };
                            // Codes 0 to 6 map to rates; any other value adds nothing, so the list
                            // then holds only the success line and the TX line.
                            if (BitConverter.ToUInt16(data_22, 0) == 0)
                                list.Add("波特率:1200");
                            else if (BitConverter.ToUInt16(data_22, 0) == 1)
                                list.Add("波特率:2400");
                            else if (BitConverter.ToUInt16(data_22, 0) == 2)
                                list.Add("波特率:4800");
                            else if (BitConverter.ToUInt16(data_22, 0) == 3)
                                list.Add("波特率:9600");
                            else if (BitConverter.ToUInt16(data_22, 0) == 4)
                                list.Add("波特率:14400");
                            else if (BitConverter.ToUInt16(data_22, 0) == 5)
                                list.Add("波特率:19200");
                            else if (BitConverter.ToUInt16(data_22, 0) == 6)
                                list.Add("波特率:38400");
                            break;
                        case "读校验":
                            byte[] data_23 = { buf[4], buf[3] };
                            // Same bit layout as the third register of 读通讯参数: bit 0 for the 校验位
                            // text, bits 1 and 2 for the parity text.
                            if (BitConverter.ToUInt16(data_23, 0) % 2 == 1)
                                list.Add("校验位:2位");
                            else
                                list.Add("校验位:1位");
                            if (((BitConverter.ToUInt16(data_23, 0)) >> 1) % 4 == 0)
                                list.Add("校验:无校验");
                            else if (((BitConverter.ToUInt16(data_23, 0)) >> 1) % 4 == 1)
                                list.Add("校验:奇校验");
                            else if (((BitConverter.ToUInt16(data_23, 0)) >> 1) % 4 == 2)
                                list.Add("校验:偶校验");
                            else if (((BitConverter.ToUInt16(data_23, 0)) >> 1) % 4 == 3)
                                list.Add("校验读取错误");
                            break;
                        //读保护参数
                        //读长延时保护参数
                        case "读过载保护参数":
                            // The first register is printed raw and the second as a percentage
                            // with the "%Ir" suffix.
                            byte[] fg_io1 = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(fg_io1, 0).ToString());//整定电流
                            byte[] fg_io2 = { buf[6], buf[5] };
                            list.Add("报警值:" + BitConverter.ToUInt16(fg_io2, 0).ToString() + "%Ir");//报警值
                            byte[] fg_io3 = { buf[8], buf[7] };
                            // Codes 1 to 4 map to 12, 60, 80 and 100 s. An unmapped code adds no
                            // entry, which shifts the position of every later entry in the list.
                            switch (BitConverter.ToUInt16(fg_io3, 0).ToString())//动作时间
                            {
                                case "1":
                                    list.Add("长延时整定时间:12s");
                                    break;
                                case "2":
                                    list.Add("长延时整定时间:60s");
                                    break;
                                case "3":
                                    list.Add("长延时整定时间:80s");
                                    break;
                                case "4":
                                    list.Add("长延时整定时间:100s");
                                    break;
                            }
                            byte[] fg_io4 = { buf[10], buf[9] };
                            // The action code table 0 to 3 recurs across the protection cases;
                            // values above 3 add nothing.
                            if (BitConverter.ToUInt16(fg_io4, 0) == 0)
                                list.Add("处理方式：不动作");
                            else if (BitConverter.ToUInt16(fg_io4, 0) == 1)
                                list.Add("处理方式：报警");
                            else if (BitConverter.ToUInt16(fg_io4, 0) == 2)
                                list.Add("处理方式：脱扣");
                            else if (BitConverter.ToUInt16(fg_io4, 0) == 3)
                                list.Add("处理方式：报警+脱扣");
                            break;
                        case "读所有保护参数":
                            // The first four registers decode exactly as 读过载保护参数 does, because
                            // both reads start at 0x0221.
                            byte[] fg_io5 = { buf[4], buf[3] };
                            list.Add(BitConverter.ToUInt16(fg_io5, 0).ToString());//整定电流
                            byte[] fg_io6 = { buf[6], buf[5] };
                            list.Add("报警值:" + BitConverter.ToUInt16(fg_io6, 0).ToString() + "%Ir");//报警值
                            byte[] fg_io7 = { buf[8], buf[7] };
                            switch (BitConverter.ToUInt16(fg_io7, 0).ToString())//动作时间
                            {
                                case "1":
                                    list.Add("长延时整定时间:12s");
                                    break;
                                case "2":
                                    list.Add("长延时整定时间:60s");
                                    break;
                                case "3":
                                    list.Add("长延时整定时间:80s");
                                    break;
                                case "4":
                                    list.Add("长延时整定时间:100s");
                                    break;
                            }
                            byte[] fg_io8 = { buf[10], buf[9] };
                            if (BitConverter.ToUInt16(fg_io8, 0) == 0)
                                list.Add("处理方式：不动作");
                            else if (BitConverter.ToUInt16(fg_io8, 0) == 1)
                                list.Add("处理方式：报警");
                            else if (BitConverter.ToUInt16(fg_io8, 0) == 2)
                                list.Add("处理方式：脱扣");
                            else if (BitConverter.ToUInt16(fg_io8, 0) == 3)
                                list.Add("处理方式：报警+脱扣");
                            byte[] fg_io9 = { buf[12], buf[11] };
                            list.Add("短延时整定电流:" + BitConverter.ToUInt16(fg_io9, 0).ToString() + "*Ir");//短延时整定电流
                            // buf[13..14], register 6, is skipped. The time code comes from
                            // register 7, as in 读短路短延时保护参数, which reads buf[7..8] from its own
                            // start 0x0225.
                            byte[] fg_io10 = { buf[16], buf[15] };
                            if (BitConverter.ToUInt16(fg_io10, 0) == 1)
                                list.Add("短延时整定时间:0.06s");
                            else if (BitConverter.ToUInt16(fg_io10, 0) == 2)
                                list.Add("短延时整定时间:0.1s");
                            else if (BitConverter.ToUInt16(fg_io10, 0) == 3)
                                list.Add("短延时整定时间:0.2s");
                            else if (BitConverter.ToUInt16(fg_io10, 0) == 4)
                                list.Add("短延时整定时间:0.3s");
                            // Only action codes 0 and 2 are recognised for this group; 1 and 3 add
                            // nothing.
                            byte[] fg_io238 = { buf[18], buf[17] };
                            if (BitConverter.ToUInt16(fg_io238, 0) == 0)
                                list.Add("处理方式：不动作");
                            else if (BitConverter.ToUInt16(fg_io238, 0) == 2)
                                list.Add("处理方式：脱扣");
                            byte[] fg_io239 = { buf[20], buf[19] };
                            // Register 9 (buf[19..20]) is printed raw with the "*In" suffix.
                            list.Add("整定电流:" + BitConverter.ToUInt16(fg_io239, 0).ToString() + "*In");//瞬时整定电流
                            byte[] fg_io240 = { buf[22], buf[21] };
                            if (BitConverter.ToUInt16(fg_io240, 0) == 0)
                                list.Add("处理方式：不动作");
                            else if (BitConverter.ToUInt16(fg_io240, 0) == 1)
                                list.Add("处理方式：报警");
                            else if (BitConverter.ToUInt16(fg_io240, 0) == 2)
                                list.Add("处理方式：脱扣");
                            else if (BitConverter.ToUInt16(fg_io240, 0) == 3)
                                list.Add("处理方式：报警+脱扣");
                            // Jumps to register 29 (buf[59..60]), the register 读接地保护 reads first
                            // at 0x023D.
                            byte[] fg_io241 = { buf[60], buf[59] };
                            string rt_all;
                            // Only the last decimal digit counts: raw 3 and 13 both give "0.3",
                            // while raw 0, 10 and 20 give "1.0".
                            if (BitConverter.ToUInt16(fg_io241, 0) % 10 != 0)
                                rt_all = "0." + (BitConverter.ToUInt16(fg_io241, 0) % 10).ToString();
                            else
                                rt_all = "1.0";
                            list.Add("动作值:" + rt_all + "*In");
                            byte[] fg_io242 = { buf[64], buf[63] };
                            // Register 31 (buf[63..64]). Codes 1 to 5 map to times, and any other
                            // code adds "Error".
                            switch (BitConverter.ToUInt16(fg_io242, 0).ToString())//动作时间
                            {
                                case "1":
                                    list.Add("动作时间:0.1秒");
                                    break;
                                case "2":
                                    list.Add("动作时间:0.2秒");
                                    break;
                                case "3":
                                    list.Add("动作时间:0.4秒");
                                    break;
                                case "4":
                                    list.Add("动作时间:0.8秒");
                                    break;
                                case "5":
                                    list.Add("动作时间:1秒");
                                    break;
                                default:
                                    list.Add("Error");
                                    break;
                            }
                            // Register 32 (buf[65..66]) is the earth action code, the last
                            // register of the 32-register reply.
                            byte[] fg_io243 = { buf[66], buf[65] };
                            if (BitConverter.ToUInt16(fg_io243, 0) == 0)
                                list.Add("处理方式：不动作");
                            else if (BitConverter.ToUInt16(fg_io243, 0) == 1)
                                list.Add("处理方式：报警");
                            else if (BitConverter.ToUInt16(fg_io243, 0) == 2)
                                list.Add("处理方式：脱扣");
                            else if (BitConverter.ToUInt16(fg_io243, 0) == 3)
                                list.Add("处理方式：报警+脱扣");
                            break;
                        //读短路短延时保护参数
                        case "读短路短延时保护参数":
                            // Reads from start 0x0225, so buf[3..4] here is register 5 of the
                            // protection block.
                            byte[] fg_io11 = { buf[4], buf[3] };
                            list.Add("短延时整定电流:" + BitConverter.ToUInt16(fg_io11, 0).ToString() + "*Ir");//整定电流
                            // buf[5..6], the second register, is not decoded. Codes 1 to 4 map to
                            // 0.06, 0.1, 0.2 and 0.3 s; other codes add nothing.
                            byte[] fg_io12 = { buf[8], buf[7] };
                            if (BitConverter.ToUInt16(fg_io12, 0) == 1)
                                list.Add("短延时整定时间:0.06s");
                            else if (BitConverter.ToUInt16(fg_io12, 0) == 2)
                                list.Add("短延时整定时间:0.1s");
                            else if (BitConverter.ToUInt16(fg_io12, 0) == 3)
                                list.Add("短延时整定时间:0.2s");
                            else if (BitConverter.ToUInt16(fg_io12, 0) == 4)
                                list.Add("短延时整定时间:0.3s");
                            byte[] fg_io13 = { buf[10], buf[9] };
                            if (BitConverter.ToUInt16(fg_io13, 0) == 0)
                                list.Add("处理方式：不动作");
                            else if (BitConverter.ToUInt16(fg_io13, 0) == 2)
                                list.Add("处理方式：脱扣");
                            break;
                        //读瞬时保护参数
                        case "读瞬时保护参数":
                            // The first register is the setting with the "*In" suffix; the second
                            // is the action code.
                            byte[] fg_io14 = { buf[4], buf[3] };
                            list.Add("整定电流:" + BitConverter.ToUInt16(fg_io14, 0).ToString() + "*In");//整定电流
                            byte[] fg_io15 = { buf[6], buf[5] };
                            if (BitConverter.ToUInt16(fg_io15, 0) == 0)
                                list.Add("处理方式：不动作");
                            else if (BitConverter.ToUInt16(fg_io15, 0) == 1)
                                list.Add("处理方式：报警");
                            else if (BitConverter.ToUInt16(fg_io15, 0) == 2)
                                list.Add("处理方式：脱扣");
                            else if (BitConverter.ToUInt16(fg_io15, 0) == 3)
                                list.Add("处理方式：报警+脱扣");
                            break;
                        case "读接地保护":
                            // Same last-digit rule as the earth value in 读所有保护参数: raw 7 gives
                            // "0.7", raw 0 gives "1.0".
                            byte[] fg_io16 = { buf[4], buf[3] };
                            string rt;
                            if (BitConverter.ToUInt16(fg_io16, 0) % 10 != 0)
                                rt = "0." + (BitConverter.ToUInt16(fg_io16, 0) % 10).ToString();
                            else
                                rt = "1.0";
                            list.Add("动作值:" + rt + "*In");
                            byte[] fg_io17 = { buf[8], buf[7] };
                            // Unlike the combined read, an unknown time code here adds "脱扣时间读取异常"
                            // rather than "Error".
                            switch (BitConverter.ToUInt16(fg_io17, 0).ToString())//动作时间
                            {
                                case "1":
                                    list.Add("动作时间:0.1秒");
                                    break;
                                case "2":
                                    list.Add("动作时间:0.2秒");
                                    break;
                                case "3":
                                    list.Add("动作时间:0.4秒");
                                    break;
                                case "4":
                                    list.Add("动作时间:0.8秒");
                                    break;
                                case "5":
                                    list.Add("动作时间:1秒");
                                    break;
                                default:
                                    list.Add("脱扣时间读取异常");
                                    break;
                            }
                            byte[] fg_io19 = { buf[10], buf[9] };
                            if (BitConverter.ToUInt16(fg_io19, 0) == 0)
                                list.Add("处理方式：不动作");
                            else if (BitConverter.ToUInt16(fg_io19, 0) == 1)
                                list.Add("处理方式：报警");
                            else if (BitConverter.ToUInt16(fg_io19, 0) == 2)
                                list.Add("处理方式：脱扣");
                            else if (BitConverter.ToUInt16(fg_io19, 0) == 3)
                                list.Add("处理方式：报警+脱扣");
                            break;
                        case "读所有保护参数1":
                            // Codes 1 to 7 map to fixed current values; an unknown code adds
                            // nothing and shifts later entries.
                            byte[] fg_io20 = { buf[4], buf[3] };
                            switch (BitConverter.ToUInt16(fg_io20, 0).ToString())//动作值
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
                                    // The alarm time table has five codes here (12, 36, 60, 80,
                                    // 100 s), not the four-code table of 读过载保护参数; each case keeps
                                    // its own table.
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
                            }
                            byte[] fg_io21 = { buf[6], buf[5] };
                            list.Add("L保护报警值:" + BitConverter.ToUInt16(fg_io21, 0).ToString() + "%Ir");//报警值

                            byte[] fg_io22 = { buf[8], buf[7] };
                            switch (BitConverter.ToUInt16(fg_io22, 0).ToString())//动作时间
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
                            }
                            byte[] fg_io23 = { buf[10], buf[9] };
                            if (BitConverter.ToUInt16(fg_io23, 0) == 0)
                                list.Add("L保护处理方式:不动作");
                            else if (BitConverter.ToUInt16(fg_io23, 0) == 1)
                                list.Add("L保护处理方式:报警");
                            else if (BitConverter.ToUInt16(fg_io23, 0) == 2)
                                list.Add("L保护处理方式:脱扣");
                            else if (BitConverter.ToUInt16(fg_io23, 0) == 3)
                                list.Add("L保护处理方式:报警+脱扣");
                            byte[] fg_io24 = { buf[12], buf[11] };
                            // Registers 5 and 6 are both printed raw here. 读所有保护参数 skips register
                            // 6.
                            list.Add("S保护电流:" + BitConverter.ToUInt16(fg_io24, 0).ToString() + "*Ir");//短延时整定电流
                            byte[] fg_io25 = { buf[14], buf[13] };
                            list.Add("S保护报警值:" + BitConverter.ToUInt16(fg_io25, 0).ToString() + "%Is");//报警值
                            byte[] fg_io26 = { buf[16], buf[15] };
                            // This short-time table maps codes 1 to 3 to 0.1, 0.2 and 0.3 s, so
                            // the same code prints a different time than in 读短路短延时保护参数.
                            if (BitConverter.ToUInt16(fg_io26, 0) == 1)
                                list.Add("S保护时间:0.1s");
                            else if (BitConverter.ToUInt16(fg_io26, 0) == 2)
                                list.Add("S保护时间:0.2s");
                            else if (BitConverter.ToUInt16(fg_io26, 0) == 3)
                                list.Add("S保护时间:0.3s");
                            byte[] fg_io27 = { buf[18], buf[17] };
                            if (BitConverter.ToUInt16(fg_io27, 0) == 0)
                                list.Add("S保护处理方式:不动作");
                            else if (BitConverter.ToUInt16(fg_io27, 0) == 1)
                                list.Add("S保护处理方式:报警");
                            else if (BitConverter.ToUInt16(fg_io27, 0) == 2)
                                list.Add("S保护处理方式:脱扣");
                            else if (BitConverter.ToUInt16(fg_io27, 0) == 3)
                                list.Add("S保护处理方式:报警+脱扣");
                            byte[] fg_io28 = { buf[20], buf[19] };
                            list.Add("I保护整定电流:" + BitConverter.ToUInt16(fg_io28, 0).ToString() + "*In");
                            byte[] fg_io29 = { buf[22], buf[21] };
                            if (BitConverter.ToUInt16(fg_io29, 0) == 0)
                                list.Add("I保护处理方式:不动作");
                            else if (BitConverter.ToUInt16(fg_io29, 0) == 1)
                                list.Add("I保护处理方式:报警");
                            else if (BitConverter.ToUInt16(fg_io29, 0) == 2)
                                list.Add("I保护处理方式:脱扣");
                            else if (BitConverter.ToUInt16(fg_io29, 0) == 3)
                                list.Add("I保护处理方式:报警+脱扣");
                            byte[] fg_io30 = { buf[24], buf[23] };
                            // The temperature setting and alarm value are signed, so settings
                            // below zero print correctly. The trip time that follows is unsigned.
                            list.Add("T保护动作值:" + BitConverter.ToInt16(fg_io30, 0).ToString() + "℃");
                            byte[] fg_io31 = { buf[26], buf[25] };
                            list.Add("T保护报警值:" + BitConverter.ToInt16(fg_io31, 0).ToString() + "℃");
                            byte[] fg_io32 = { buf[28], buf[27] };
                            list.Add("T保护脱扣时间:" + BitConverter.ToUInt16(fg_io32, 0).ToString() + "s");
                            byte[] fg_io33 = { buf[30], buf[29] };
                            if (BitConverter.ToUInt16(fg_io33, 0) == 0)
                                list.Add("T保护处理方式:不动作");
                            else if (BitConverter.ToUInt16(fg_io33, 0) == 1)
                                list.Add("T保护处理方式:报警");
                            else if (BitConverter.ToUInt16(fg_io33, 0) == 2)
                                list.Add("T保护处理方式:脱扣");
                            else if (BitConverter.ToUInt16(fg_io33, 0) == 3)
                                list.Add("T保护处理方式:报警+脱扣");
                            byte[] fg_io34 = { buf[32], buf[31] };
                            // The N value is a code from 0 to 4; 0 prints "OFF". Larger codes add
                            // nothing.
                            if (BitConverter.ToUInt16(fg_io34, 0) == 0)
                                list.Add("N保护动作值:OFF");
                            else if (BitConverter.ToUInt16(fg_io34, 0) == 1)
                                list.Add("N保护动作值:0.6");
                            else if (BitConverter.ToUInt16(fg_io34, 0) == 2)
                                list.Add("N保护动作值:0.8");
                            else if (BitConverter.ToUInt16(fg_io34, 0) == 3)
                                list.Add("N保护动作值:1.0");
                            else if (BitConverter.ToUInt16(fg_io34, 0) == 4)
                                list.Add("N保护动作值:1.2");
                            break;
                        case "读所有保护参数(28)":
                            // The first 15 registers decode the same way as 读所有保护参数1, so both
                            // lists agree up to the N entry.
                            byte[] fg_io91 = { buf[4], buf[3] };
                            switch (BitConverter.ToUInt16(fg_io91, 0).ToString())//动作值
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
                            }
                            byte[] fg_io92 = { buf[6], buf[5] };
                            list.Add("L保护报警值:" + BitConverter.ToUInt16(fg_io92, 0).ToString() + "%Ir");//报警值

                            byte[] fg_io93 = { buf[8], buf[7] };
                            switch (BitConverter.ToUInt16(fg_io93, 0).ToString())//动作时间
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
                            }
                            byte[] fg_io94 = { buf[10], buf[9] };
                            if (BitConverter.ToUInt16(fg_io94, 0) == 0)
                                list.Add("L保护处理方式:不动作");
                            else if (BitConverter.ToUInt16(fg_io94, 0) == 1)
                                list.Add("L保护处理方式:报警");
                            else if (BitConverter.ToUInt16(fg_io94, 0) == 2)
                                list.Add("L保护处理方式:脱扣");
                            else if (BitConverter.ToUInt16(fg_io94, 0) == 3)
                                list.Add("L保护处理方式:报警+脱扣");
                            byte[] fg_io95 = { buf[12], buf[11] };
                            list.Add("S保护电流:" + BitConverter.ToUInt16(fg_io95, 0).ToString() + "*Ir");//短延时整定电流
                            byte[] fg_io96 = { buf[14], buf[13] };
                            list.Add("S保护报警值:" + BitConverter.ToUInt16(fg_io96, 0).ToString() + "%Is");//报警值
                            byte[] fg_io97 = { buf[16], buf[15] };
                            if (BitConverter.ToUInt16(fg_io97, 0) == 1)
                                list.Add("S保护时间:0.1s");
                            else if (BitConverter.ToUInt16(fg_io97, 0) == 2)
                                list.Add("S保护时间:0.2s");
                            else if (BitConverter.ToUInt16(fg_io97, 0) == 3)
                                list.Add("S保护时间:0.3s");
                            byte[] fg_io98 = { buf[18], buf[17] };
                            if (BitConverter.ToUInt16(fg_io98, 0) == 0)
                                list.Add("S保护处理方式:不动作");
                            else if (BitConverter.ToUInt16(fg_io98, 0) == 1)
                                list.Add("S保护处理方式:报警");
                            else if (BitConverter.ToUInt16(fg_io98, 0) == 2)
                                list.Add("S保护处理方式:脱扣");
                            else if (BitConverter.ToUInt16(fg_io98, 0) == 3)
                                list.Add("S保护处理方式:报警+脱扣");
                            byte[] fg_io99 = { buf[20], buf[19] };
                            list.Add("I保护整定电流:" + BitConverter.ToUInt16(fg_io99, 0).ToString() + "*In");
                            byte[] fg_io100 = { buf[22], buf[21] };
                            if (BitConverter.ToUInt16(fg_io100, 0) == 0)
                                list.Add("I保护处理方式:不动作");
                            else if (BitConverter.ToUInt16(fg_io100, 0) == 1)
                                list.Add("I保护处理方式:报警");
                            else if (BitConverter.ToUInt16(fg_io100, 0) == 2)
                                list.Add("I保护处理方式:脱扣");
                            else if (BitConverter.ToUInt16(fg_io100, 0) == 3)
                                list.Add("I保护处理方式:报警+脱扣");
                            byte[] fg_io101 = { buf[24], buf[23] };
                            list.Add("T保护动作值:" + BitConverter.ToInt16(fg_io101, 0).ToString() + "℃");
                            byte[] fg_io102 = { buf[26], buf[25] };
                            list.Add("T保护报警值:" + BitConverter.ToInt16(fg_io102, 0).ToString() + "℃");
                            byte[] fg_io103 = { buf[28], buf[27] };
                            list.Add("T保护脱扣时间:" + BitConverter.ToUInt16(fg_io103, 0).ToString() + "s");
                            byte[] fg_io104 = { buf[30], buf[29] };
                            if (BitConverter.ToUInt16(fg_io104, 0) == 0)
                                list.Add("T保护处理方式:不动作");
                            else if (BitConverter.ToUInt16(fg_io104, 0) == 1)
                                list.Add("T保护处理方式:报警");
                            else if (BitConverter.ToUInt16(fg_io104, 0) == 2)
                                list.Add("T保护处理方式:脱扣");
                            else if (BitConverter.ToUInt16(fg_io104, 0) == 3)
                                list.Add("T保护处理方式:报警+脱扣");
                            byte[] fg_io105 = { buf[32], buf[31] };
                            if (BitConverter.ToUInt16(fg_io105, 0) == 0)
                                list.Add("N保护动作值:OFF");
                            else if (BitConverter.ToUInt16(fg_io105, 0) == 1)
                                list.Add("N保护动作值:0.6");
                            else if (BitConverter.ToUInt16(fg_io105, 0) == 2)
                                list.Add("N保护动作值:0.8");
                            else if (BitConverter.ToUInt16(fg_io105, 0) == 3)
                                list.Add("N保护动作值:1.0");
                            else if (BitConverter.ToUInt16(fg_io105, 0) == 4)
                                list.Add("N保护动作值:1.2");


                            // Register 16 (buf[33..34]) is skipped. The undervoltage group starts
                            // at register 17, address 0x0231, the start of 读欠压保护参数.
                            byte[] fg_io106 = { buf[36], buf[35] };
                            list.Add("欠压动作值:" + BitConverter.ToUInt16(fg_io106, 0).ToString() + "V");//欠压动作值
                            byte[] fg_io107 = { buf[38], buf[37] };
                            list.Add("欠压报警值:" + BitConverter.ToUInt16(fg_io107, 0).ToString() + "V");//欠压报警值
                            byte[] fg_io108 = { buf[40], buf[39] };
                            list.Add("欠压脱扣时间:" + BitConverter.ToUInt16(fg_io108, 0).ToString() + "s");//欠压脱扣时间
                            byte[] fg_io109 = { buf[42], buf[41] };//欠压处理方式
                            if (BitConverter.ToUInt16(fg_io109, 0) == 0)
                                list.Add("欠压处理方式：不动作");
                            else if (BitConverter.ToUInt16(fg_io109, 0) == 1)
                                list.Add("欠压处理方式：报警");
                            else if (BitConverter.ToUInt16(fg_io109, 0) == 2)
                                list.Add("欠压处理方式：脱扣");
                            else if (BitConverter.ToUInt16(fg_io109, 0) == 3)
                                list.Add("欠压处理方式：报警+脱扣");
                            byte[] fg_io110 = { buf[44], buf[43] };
                            // The overvoltage group is registers 21 to 24, from 0x0235.
                            list.Add("过压动作值:" + BitConverter.ToUInt16(fg_io110, 0).ToString() + "V");//过压动作值
                            byte[] fg_io111 = { buf[46], buf[45] };
                            list.Add("过压报警值:" + BitConverter.ToUInt16(fg_io111, 0).ToString() + "V");//过压报警值
                            byte[] fg_io112 = { buf[48], buf[47] };
                            list.Add("过压脱扣时间:" + BitConverter.ToUInt16(fg_io112, 0).ToString() + "s");//过压脱扣时间
                            byte[] fg_io113 = { buf[50], buf[49] };//过压处理方式
                            if (BitConverter.ToUInt16(fg_io113, 0) == 0)
                                list.Add("过压处理方式：不动作");
                            else if (BitConverter.ToUInt16(fg_io113, 0) == 1)
                                list.Add("过压处理方式：报警");
                            else if (BitConverter.ToUInt16(fg_io113, 0) == 2)
                                list.Add("过压处理方式：脱扣");
                            else if (BitConverter.ToUInt16(fg_io113, 0) == 3)
                                list.Add("过压处理方式：报警+脱扣");
                            byte[] fg_io114 = { buf[52], buf[51] };
                            // The phase-loss group is registers 25 to 28, from 0x0239. It ends at
                            // buf[57..58], the last data bytes of the 28-register reply.
                            list.Add("缺相动作值:" + BitConverter.ToUInt16(fg_io114, 0).ToString() + "%");//缺相动作值
                            byte[] fg_io115 = { buf[54], buf[53] };
                            list.Add("缺相报警值:" + BitConverter.ToUInt16(fg_io115, 0).ToString() + "%");//缺相报警值
                            byte[] fg_io116 = { buf[56], buf[55] };
                            list.Add("缺相脱扣时间:" + BitConverter.ToUInt16(fg_io116, 0).ToString() + "s");//缺相脱扣时间
                            byte[] fg_io117 = { buf[58], buf[57] };
                            if (BitConverter.ToUInt16(fg_io117, 0) == 0)
                                list.Add("缺相处理方式：不动作");
                            else if (BitConverter.ToUInt16(fg_io117, 0) == 1)
                                list.Add("缺相处理方式：报警");
                            else if (BitConverter.ToUInt16(fg_io117, 0) == 2)
                                list.Add("缺相处理方式：脱扣");
                            else if (BitConverter.ToUInt16(fg_io117, 0) == 3)
                                list.Add("缺相处理方式：报警+脱扣");
                            break;
                        //读保护保护标志位
                        case "读保护保护标志位":
                            // (v >> k) % 2 tests bit k. Bit 0 and bit 1 of register 1 produce two
                            // bare yes/no entries without labels, so callers must know their
                            // order.
                            byte[] fg_io135 = { buf[4], buf[3] };
                            if (BitConverter.ToUInt16(fg_io135, 0) % 2 == 1)
                                list.Add("是");
                            else
                                list.Add("否");
                            //报警状态
                            if (((BitConverter.ToUInt16(fg_io135, 0) >> 1) % 2) == 1)
                                list.Add("是");
                            else
                                list.Add("否");
                            // Register 2, the alarm flags. Bits 0 to 3 give A, B, C and N in that
                            // order; raw 0x0005 marks A and C.
                            byte[] fg_io136 = { buf[6], buf[5] };
                            if (BitConverter.ToUInt16(fg_io136, 0) % 2 == 1)
                                list.Add("A相过载报警：是");
                            else
                                list.Add("A相过载报警：否");
                            if (((BitConverter.ToUInt16(fg_io136, 0) >> 1) % 2) == 1)
                                list.Add("B相过载报警：是");
                            else
                                list.Add("B相过载报警：否");
                            if (((BitConverter.ToUInt16(fg_io136, 0) >> 2) % 2) == 1)
                                list.Add("C相过载报警：是");
                            else
                                list.Add("C相过载报警：否");
                            if (((BitConverter.ToUInt16(fg_io136, 0) >> 3) % 2) == 1)
                                list.Add("N相过载报警：是");
                            else
                                list.Add("N相过载报警：否");

                            //预脱扣标志
                            byte[] fg_io137 = { buf[10], buf[9] };
                            // Register 4 (buf[9..10]) holds the pre-trip flags; register 3 in
                            // buf[7..8] is not decoded. Bits 0 to 7 and bit 12 use the same table
                            // as 读预脱扣标志.
                            if (BitConverter.ToUInt16(fg_io137, 0) % 2 == 1)
                                list.Add("A相过载预跳闸:是");
                            else
                                list.Add("A相过载预跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io137, 0) >> 1) % 2) == 1)
                                list.Add("B相过载预跳闸:是");
                            else
                                list.Add("B相过载预跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io137, 0) >> 2) % 2) == 1)
                                list.Add("C相过载预跳闸:是");
                            else
                                list.Add("C相过载预跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io137, 0) >> 3) % 2) == 1)
                                list.Add("N相过载预跳闸:是");
                            else
                                list.Add("N相过载预跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io137, 0) >> 4) % 2) == 1)
                                list.Add("A相短延时预跳闸:是");
                            else
                                list.Add("A相短延时预跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io137, 0) >> 5) % 2) == 1)
                                list.Add("B相短延时预跳闸:是");
                            else
                                list.Add("B相短延时预跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io137, 0) >> 6) % 2) == 1)
                                list.Add("C相短延时预跳闸:是");
                            else
                                list.Add("C相短延时预跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io137, 0) >> 7) % 2) == 1)
                                list.Add("N相短延时预跳闸:是");
                            else
                                list.Add("N相短延时预跳闸:否");
                            // Bits 8 to 11 are not reported; bit 12 is the last flag of this
                            // register.
                            if (((BitConverter.ToUInt16(fg_io137, 0) >> 12) % 2) == 1)
                                list.Add("接地保护预跳闸:是");
                            else
                                list.Add("接地保护预跳闸:否");
                            break;
                        //读保护状态
                        case "读保护状态":
                            // The same two bare yes/no entries as at the start of 读保护保护标志位, read
                            // from register 0x0000.
                            byte[] fg_io138 = { buf[4], buf[3] };
                            if (BitConverter.ToUInt16(fg_io138, 0) % 2 == 1)
                                list.Add("是");
                            else
                                list.Add("否");
                            //报警状态
                            if (((BitConverter.ToUInt16(fg_io138, 0) >> 1) % 2) == 1)
                                list.Add("是");
                            else
                                list.Add("否");
                            break;
                        //读报警状态
                        case "读报警状态":
                            byte[] fg_io139 = { buf[4], buf[3] };
                            // Bits 0 to 3 give A, B, C and N. Raw 0x000A (binary 1010) marks B and
                            // N.
                            if (BitConverter.ToUInt16(fg_io139, 0) % 2 == 1)
                                list.Add("A相过载报警：是");
                            else
                                list.Add("A相过载报警：否");
                            if (((BitConverter.ToUInt16(fg_io139, 0) >> 1) % 2) == 1)
                                list.Add("B相过载报警：是");
                            else
                                list.Add("B相过载报警：否");
                            if (((BitConverter.ToUInt16(fg_io139, 0) >> 2) % 2) == 1)
                                list.Add("C相过载报警：是");
                            else
                                list.Add("C相过载报警：否");
                            if (((BitConverter.ToUInt16(fg_io139, 0) >> 3) % 2) == 1)
                                list.Add("N相过载报警：是");
                            else
                                list.Add("N相过载报警：否");
                            break;
                        //读温度报警状态
                        case "读温度报警状态":
                            string whether112 = "";
                            byte[] fg_io140 = { buf[4], buf[3] };
                            if (BitConverter.ToUInt16(fg_io140, 0) % 2 == 1)
                            {
                                list.Add("A相端子过温报警：是"); whether112 = "温度报警";
                            }
                            else
                                list.Add("A相端子过温报警：否");
                            if (((BitConverter.ToUInt16(fg_io140, 0) >> 1) % 2) == 1)
                            {
                                list.Add("B相端子过温报警：是"); whether112 = "温度报警";
                            }
                            else
                                list.Add("B相端子过温报警：否");
                            if (((BitConverter.ToUInt16(fg_io140, 0) >> 2) % 2) == 1)
                            {
                                list.Add("C相端子过温报警：是"); whether112 = "温度报警";
                            }
                            else
                                list.Add("C相端子过温报警：否");
                            if (((BitConverter.ToUInt16(fg_io140, 0) >> 3) % 2) == 1)
                            {
                                list.Add("N相端子过温报警：是"); whether112 = "温度报警";
                            }
                            else
                                list.Add("N相端子过温报警：否");
                            if (((BitConverter.ToUInt16(fg_io140, 0) >> 4) % 2) == 1)
                            {
                                list.Add("芯片过温报警：是"); whether112 = "温度报警";
                            }
                            else
                                list.Add("芯片过温报警：否");
                            if (whether112 == "温度报警")
                                list.Add("温度报警");
                            else
                                list.Add("无温度报警");
                            break;
                        //读预脱扣标志
                        case "读预脱扣标志":
                            byte[] fg_io141 = { buf[4], buf[3] };
                            // Bits 0 to 3 are the overload pre-trips and bits 4 to 7 the
                            // short-delay pre-trips, for A, B, C and N. Raw 0x0011 marks A
                            // overload and A short-delay.
                            if (BitConverter.ToUInt16(fg_io141, 0) % 2 == 1)
                                list.Add("A相过载预跳闸:是");
                            else
                                list.Add("A相过载预跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io141, 0) >> 1) % 2) == 1)
                                list.Add("B相过载预跳闸:是");
                            else
                                list.Add("B相过载预跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io141, 0) >> 2) % 2) == 1)
                                list.Add("C相过载预跳闸:是");
                            else
                                list.Add("C相过载预跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io141, 0) >> 3) % 2) == 1)
                                list.Add("N相过载预跳闸:是");
                            else
                                list.Add("N相过载预跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io141, 0) >> 4) % 2) == 1)
                                list.Add("A相短延时预跳闸:是");
                            else
                                list.Add("A相短延时预跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io141, 0) >> 5) % 2) == 1)
                                list.Add("B相短延时预跳闸:是");
                            else
                                list.Add("B相短延时预跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io141, 0) >> 6) % 2) == 1)
                                list.Add("C相短延时预跳闸:是");
                            else
                                list.Add("C相短延时预跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io141, 0) >> 7) % 2) == 1)
                                list.Add("N相短延时预跳闸:是");
                            else
                                list.Add("N相短延时预跳闸:否");
                            // Bit 12 is the earth pre-trip; bits 8 to 11 and 13 to 15 are ignored.
                            if (((BitConverter.ToUInt16(fg_io141, 0) >> 12) % 2) == 1)
                                list.Add("接地保护预跳闸:是");
                            else
                                list.Add("接地保护预跳闸:否");
                            break;
                        //读温度预脱扣标志
                        case "读温度预脱扣标志":
                            string whether113 = "";
                            byte[] fg_io142 = { buf[4], buf[3] };
                            if (BitConverter.ToUInt16(fg_io142, 0) % 2 == 1)
                            {
                                list.Add("A相端子过温预脱扣：是"); whether113 = "温度预脱扣";
                            }
                            else
                                list.Add("A相端子过温预脱扣：否");
                            if (((BitConverter.ToUInt16(fg_io142, 0) >> 1) % 2) == 1)
                            {
                                list.Add("B相端子过温预脱扣：是"); whether113 = "温度预脱扣";
                            }
                            else
                                list.Add("B相端子过温预脱扣：否");
                            if (((BitConverter.ToUInt16(fg_io142, 0) >> 2) % 2) == 1)
                            {
                                list.Add("C相端子过温预脱扣：是"); whether113 = "温度预脱扣";
                            }
                            else
                                list.Add("C相端子过温预脱扣：否");
                            if (((BitConverter.ToUInt16(fg_io142, 0) >> 3) % 2) == 1)
                            {
                                list.Add("N相端子过温预脱扣：是"); whether113 = "温度预脱扣";
                            }
                            else
                                list.Add("N相端子过温预脱扣：否");
                            if (((BitConverter.ToUInt16(fg_io142, 0) >> 4) % 2) == 1)
                            {
                                list.Add("芯片过温预脱扣：是"); whether113 = "温度预脱扣";
                            }
                            else
                                list.Add("芯片过温预脱扣：否");
                            if (whether113 == "温度预脱扣")
                                list.Add("温度预脱扣");
                            else
                                list.Add("无温度预脱扣");
                            break;
                        //读脱扣标志
                        case "读脱扣标志":
                            byte[] fg_io143 = { buf[4], buf[3] };
                            // The first register is four groups of four bits (overload,
                            // short-delay, instantaneous, temperature), each ordered A, B, C, N.
                            // Raw 0x0101 marks A overload (bit 0) and A instantaneous (bit 8).
                            if (BitConverter.ToUInt16(fg_io143, 0) % 2 == 1)
                                list.Add("A相过载跳闸:是");
                            else
                                list.Add("A相过载跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io143, 0) >> 1) % 2) == 1)
                                list.Add("B相过载跳闸:是");
                            else
                                list.Add("B相过载跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io143, 0) >> 2) % 2) == 1)
                                list.Add("C相过载跳闸:是");
                            else
                                list.Add("C相过载跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io143, 0) >> 3) % 2) == 1)
                                list.Add("N相过载跳闸:是");
                            else
                                list.Add("N相过载跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io143, 0) >> 4) % 2) == 1)
                                list.Add("A相短延时跳闸:是");
                            else
                                list.Add("A相短延时跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io143, 0) >> 5) % 2) == 1)
                                list.Add("B相短延时跳闸:是");
                            else
                                list.Add("B相短延时跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io143, 0) >> 6) % 2) == 1)
                                list.Add("C相短延时跳闸:是");
                            else
                                list.Add("C相短延时跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io143, 0) >> 7) % 2) == 1)
                                list.Add("N相短延时跳闸:是");
                            else
                                list.Add("N相短延时跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io143, 0) >> 8) % 2) == 1)
                                list.Add("A相瞬时跳闸:是");
                            else
                                list.Add("A相瞬时跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io143, 0) >> 9) % 2) == 1)
                                list.Add("B相瞬时跳闸:是");
                            else
                                list.Add("B相瞬时跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io143, 0) >> 10) % 2) == 1)
                                list.Add("C相瞬时跳闸:是");
                            else
                                list.Add("C相瞬时跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io143, 0) >> 11) % 2) == 1)
                                list.Add("N相瞬时跳闸:是");
                            else
                                list.Add("N相瞬时跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io143, 0) >> 12) % 2) == 1)
                                list.Add("A相温度跳闸:是");
                            else
                                list.Add("A相温度跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io143, 0) >> 13) % 2) == 1)
                                list.Add("B相温度跳闸:是");
                            else
                                list.Add("B相温度跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io143, 0) >> 14) % 2) == 1)
                                list.Add("C相温度跳闸:是");
                            else
                                list.Add("C相温度跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io143, 0) >> 15) % 2) == 1)
                                list.Add("N相温度跳闸:是");
                            else
                                list.Add("N相温度跳闸:否");

                            // The second register is tested from bit 1 upward: bits 1 to 3
                            // undervoltage A to C, bits 4 to 6 overvoltage A to C, bit 7 phase
                            // loss. Bit 0 is never read.
                            byte[] fg_io144 = { buf[6], buf[5] };
                            if (((BitConverter.ToUInt16(fg_io144, 0) >> 1) % 2) == 1)
                                list.Add("A相欠压跳闸:是");
                            else
                                list.Add("A相欠压跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io144, 0) >> 2) % 2) == 1)
                                list.Add("B相欠压跳闸:是");
                            else
                                list.Add("B相欠压跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io144, 0) >> 3) % 2) == 1)
                                list.Add("C相欠压跳闸:是");
                            else
                                list.Add("C相欠压跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io144, 0) >> 4) % 2) == 1)
                                list.Add("A相过压跳闸:是");
                            else
                                list.Add("A相过压跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io144, 0) >> 5) % 2) == 1)
                                list.Add("B相过压跳闸:是");
                            else
                                list.Add("B相过压跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io144, 0) >> 6) % 2) == 1)
                                list.Add("C相过压跳闸:是");
                            else
                                list.Add("C相过压跳闸:否");
                            if (((BitConverter.ToUInt16(fg_io144, 0) >> 7) % 2) == 1)
                                list.Add("缺相跳闸:是");
                            else
                                list.Add("缺相跳闸:否");
                            break;
                        //读温度脱扣标志
                        case "读温度脱扣标志":
                            string whether114 = "";
                            byte[] fg_io145 = { buf[4], buf[3] };
                            if (BitConverter.ToUInt16(fg_io145, 0) % 2 == 1)
                            {
                                list.Add("A相端子过温脱扣：是"); whether114 = "温度脱扣";
                            }
                            else
                                list.Add("A相端子过温脱扣：否");
                            if (((BitConverter.ToUInt16(fg_io145, 0) >> 1) % 2) == 1)
                            {
                                list.Add("B相端子过温脱扣：是"); whether114 = "温度脱扣";
                            }
                            else
                                list.Add("B相端子过温脱扣：否");
                            if (((BitConverter.ToUInt16(fg_io145, 0) >> 2) % 2) == 1)
                            {
                                list.Add("C相端子过温脱扣：是"); whether114 = "温度脱扣";
                            }
                            else
                                list.Add("C相端子过温脱扣：否");
                            if (((BitConverter.ToUInt16(fg_io145, 0) >> 3) % 2) == 1)
                            {
                                list.Add("N相端子过温脱扣：是"); whether114 = "温度脱扣";
                            }
                            else
                                list.Add("N相端子过温脱扣：否");
                            if (((BitConverter.ToUInt16(fg_io145, 0) >> 4) % 2) == 1)
                            {
                                list.Add("芯片过温脱扣：是"); whether114 = "温度脱扣";
                            }
                            else
                                list.Add("芯片过温脱扣：否");
                            if (whether114 == "温度脱扣")
                                list.Add("温度脱扣");
                            else
                                list.Add("无温度脱扣");
                            break;
                        //读设备型号
                        case "读设备型号":
                        case "读只读设备型号":
                            // Codes 50 to 59 map to ten model strings, and anything else adds
                            // "类型读取错误". Both model commands share this case even though they read
                            // different registers.
                            byte[] fg_io146 = { buf[4], buf[3] };
                            if (BitConverter.ToUInt16(fg_io146, 0) == 50)
                                list.Add("UEM5Z1_LSIP_3P");
                            else if (BitConverter.ToUInt16(fg_io146, 0) == 51)
                                list.Add("UEM5Z1_LSIP_4P");
                            else if (BitConverter.ToUInt16(fg_io146, 0) == 52)
                                list.Add("UEM5Z1_LSIG_3P");
                            else if (BitConverter.ToUInt16(fg_io146, 0) == 53)
                                list.Add("UEM5Z1_LSIG_4P");
                            else if (BitConverter.ToUInt16(fg_io146, 0) == 54)
                                list.Add("UEM5Z1_LSI_3P");
                            else if (BitConverter.ToUInt16(fg_io146, 0) == 55)
                                list.Add("UEM5Z1_LSI_4P");
                            else if (BitConverter.ToUInt16(fg_io146, 0) == 56)
                                list.Add("UEM5Z1_LI_3P");
                            else if (BitConverter.ToUInt16(fg_io146, 0) == 57)
                                list.Add("UEM5Z1_LI_4P");
                            else if (BitConverter.ToUInt16(fg_io146, 0) == 58)
                                list.Add("UEM5Z1_LI_J_3P");
                            else if (BitConverter.ToUInt16(fg_io146, 0) == 59)
                                list.Add("UEM5Z1_LI_J_4P");
                            else
                                list.Add("类型读取错误");
                            break;
                        //读类型
                        case "读类型":
                            byte[] data_24 = { buf[4], buf[3] };
                            // The code is compared as decimal text rather than a number. Unlike
                            // the model case above, an unknown code adds nothing.
                            string typeCode = BitConverter.ToUInt16(data_24, 0).ToString();
                            if (typeCode == "50")
                                list.Add("UEM5Z1_LSIP_3P");
                            else if (typeCode == "51")
                                list.Add("UEM5Z1_LSIP_4P");
                            else if (typeCode == "52")
                                list.Add("UEM5Z1_LSIG_3P");
                            else if (typeCode == "53")
                                list.Add("UEM5Z1_LSIG_4P");
                            else if (typeCode == "54")
                                list.Add("UEM5Z1_LSI_3P");
                            else if (typeCode == "55")
                                list.Add("UEM5Z1_LSI_4P");
                            else if (typeCode == "56")
                                list.Add("UEM5Z1_LI_3P");
                            else if (typeCode == "57")
                                list.Add("UEM5Z1_LI_4P");
                            else if (typeCode == "58")
                                list.Add("UEM5Z1_LI-J_3P");
                            else if (typeCode == "59")
                                list.Add("UEM5Z1_LI-J_4P");
                            break;
                        //读本地远程
                        case "读本地/远程":
                            byte[] fg_io147 = { buf[4], buf[3] };
                            // 0 and 1 map to the two texts; any other value adds nothing.
                            if (BitConverter.ToUInt16(fg_io147, 0) == 0)
                                list.Add("远程");
                            else if (BitConverter.ToUInt16(fg_io147, 0) == 1)
                                list.Add("本地");
                            break;
                        //读手自动
                        case "读手自动信息":
                            byte[] fg_io148 = { buf[4], buf[3] };
                            if (BitConverter.ToUInt16(fg_io148, 0) == 0)
                                list.Add("自动");
                            else if (BitConverter.ToUInt16(fg_io148, 0) == 1)
                                list.Add("手动");
                            else
                                list.Add("信息读取错误");
                            break;
                        //读软件版本号
                        case "读软件版本号":
                            // {buf[3], 0x00} read little-endian equals buf[3], so only the high
                            // byte counts: 0x0F gives 15, printed "1.5".
                            byte[] fg_io149 = { buf[3], 0x00 };
                            list.Add((BitConverter.ToUInt16(fg_io149, 0) / 10.00).ToString("F1"));
                            break;
                        //读硬件版本号
                        case "读硬件版本号":
                            // Only the low byte buf[4] of the same register, so 0x0A0F gives
                            // software "1.0" and hardware "1.5".
                            byte[] hardver = { buf[4], 0x00 };
                            list.Add((BitConverter.ToUInt16(hardver, 0) / 10.00).ToString("F1"));
                            break;
                        //读设备ID
                        case "读设备ID":
                            byte[] fg_io150 = { buf[4], buf[3] };

                            // All eight bytes go out in received order as uppercase hex, giving a
                            // 16-character string with no separators.
                            list.Add(buf[3].ToString("X2") + buf[4].ToString("X2") + buf[5].ToString("X2") + buf[6].ToString("X2") + buf[7].ToString("X2") + buf[8].ToString("X2") + buf[9].ToString("X2") + buf[10].ToString("X2"));
                            break;
                        //读位标志设备ID
                        case "读位标志设备ID":
                            list.Add(buf[3].ToString("X2") + buf[4].ToString("X2") + buf[5].ToString("X2") + buf[6].ToString("X2") + buf[7].ToString("X2") + buf[8].ToString("X2") + buf[9].ToString("X2") + buf[10].ToString("X2"));

                            break;

                        //读功率系数
                        case "读功率系数":
                            byte[] fg_io151 = { buf[4], buf[3] };//交换数据，转换成int类
                            list.Add(BitConverter.ToUInt16(fg_io151, 0).ToString());
                            break;
                        //读电压系数
                        case "读电压系数":
                            byte[] fg_io152 = { buf[4], buf[3] };//交换数据，转换成int类
                            list.Add(BitConverter.ToUInt16(fg_io152, 0).ToString());
                            break;
                        //读电流系数
                        case "读电流系数":
                            // Raw unsigned value with no scaling.
                            byte[] fg_io153 = { buf[4], buf[3] };//交换数据，转换成int类
                            list.Add(BitConverter.ToUInt16(fg_io153, 0).ToString());
                            break;
                        //读漏电电流系数
                        case "读漏电电流系数":
                            byte[] fg_io154 = { buf[4], buf[3] };//交换数据，转换成int类
                            list.Add(BitConverter.ToUInt16(fg_io154, 0).ToString());
                            break;
                        //读温度系数
                        case "读温度系数":
                            byte[] fg_io155 = { buf[4], buf[3] };//交换数据，转换成int类
                            list.Add(BitConverter.ToUInt16(fg_io155, 0).ToString());
                            break;
                        //读电量存储偏置量
                        case "读电量存储偏置量":
                            byte[] fg_io156 = { buf[4], buf[3] };//交换数据，转换成int类
                            list.Add(BitConverter.ToUInt16(fg_io156, 0).ToString());
                            break;
                        //读电表常数
                        case "读电表常数":
                            byte[] fg_io157 = { buf[4], buf[3] };//交换数据，转换成int类
                            list.Add(BitConverter.ToUInt16(fg_io157, 0).ToString());
                            break;
                        //读出厂时间
                        case "读出厂时间":
                            // Same six-byte hex rendering as the device time, but with a single
                            // space between the date and time parts.
                            list.Add(buf[8].ToString("X2") + "/" + buf[7].ToString("X2") + "/" + buf[6].ToString("X2") + " " + buf[5].ToString("X2") + ":" + buf[4].ToString("X2") + ":" + buf[3].ToString("X2"));
                            break;
                        //读电量校准设定值
                        case "读电量校准设定值":
                            byte[] txe = { buf[4], buf[3] };//交换数据，转换成int类
                            list.Add((BitConverter.ToUInt16(txe, 0) / 1000.00).ToString());
                            break;
                        //读相掉电电量
                        case "读相掉电电量(有功)":
                            byte[] fg_io158 = { buf[4], buf[3] };//交换数据，转换成int类
                            list.Add("A相掉电电量（有功)：" + (BitConverter.ToUInt16(fg_io158, 0) / 1000.00).ToString());
                            byte[] fg_io159 = { buf[6], buf[5] };//交换数据，转换成int类
                            list.Add("B相掉电电量（有功)：" + (BitConverter.ToUInt16(fg_io159, 0) / 1000.00).ToString());
                            byte[] fg_io160 = { buf[8], buf[7] };//交换数据，转换成int类
                            list.Add("C相掉电电量（有功)：" + (BitConverter.ToUInt16(fg_io160, 0) / 1000.00).ToString());
                            byte[] fg_io161 = { buf[10], buf[9] };//交换数据，转换成int类
                            list.Add("T相掉电电量（有功)：" + (BitConverter.ToUInt16(fg_io161, 0) / 1000.00).ToString());
                            break;
                        //读VDS参数
                        case "读VDS参数":
                            byte[] fg_io162 = { buf[4], buf[3] };//交换数据，转换成int类
                            list.Add("VDS电压（A相）:" + (BitConverter.ToInt16(fg_io162, 0) / 10.00).ToString() + "V");
                            byte[] fg_io163 = { buf[6], buf[5] };//交换数据，转换成int类
                            list.Add("VDS电压（B相）:" + (BitConverter.ToInt16(fg_io163, 0) / 10.00).ToString() + "V");
                            byte[] fg_io164 = { buf[8], buf[7] };//交换数据，转换成int类
                            list.Add("VDS电压（C相）:" + (BitConverter.ToInt16(fg_io164, 0) / 10.00).ToString() + "V");
                            byte[] fg_io165 = { buf[10], buf[9] };//交换数据，转换成int类
                            StringBuilder alarm_1 = new StringBuilder();

                            if (BitConverter.ToUInt16(fg_io165, 0) % 2 == 1)
                                alarm_1.Append("A:On ");
                            else
                                alarm_1.Append("A:Off ");
                            if (((BitConverter.ToUInt16(fg_io165, 0) >> 1) % 2) == 1)
                                alarm_1.Append("B:On ");
                            else
                                alarm_1.Append("B:Off ");
                            if (((BitConverter.ToUInt16(fg_io165, 0) >> 2) % 2) == 1)
                                alarm_1.Append("C:On ");
                            else
                                alarm_1.Append("C:Off ");
                            if (alarm_1.Length != 0)
                                list.Add(alarm_1.ToString());
                            else
                                list.Add("无VDS报警");
                            byte[] fg_io166 = { buf[12], buf[11] };//交换数据，转换成int类
                            list.Add("VDS报警电压阈值:" + (BitConverter.ToUInt16(fg_io166, 0)).ToString());
                            break;
                        //读VDS电压
                        case "读VDS电压":
                            byte[] fg_io167 = { buf[4], buf[3] };//交换数据，转换成int类
                            list.Add((BitConverter.ToUInt16(fg_io167, 0) / 10.00).ToString("F1"));
                            byte[] fg_io168 = { buf[6], buf[5] };//交换数据，转换成int类
                            list.Add((BitConverter.ToUInt16(fg_io168, 0) / 10.00).ToString("F1"));
                            byte[] fg_io169 = { buf[8], buf[7] };//交换数据，转换成int类
                            list.Add((BitConverter.ToUInt16(fg_io169, 0) / 10.00).ToString("F1"));
                            break;
                        //读相掉电电量
                        case "读相掉电电量(无功)":
                            byte[] fg_io172 = { buf[4], buf[3] };//交换数据，转换成int类
                            list.Add("A相掉电电量（无功)：" + (BitConverter.ToUInt16(fg_io172, 0) / 1000.00).ToString());
                            byte[] fg_io173 = { buf[6], buf[5] };//交换数据，转换成int类
                            list.Add("B相掉电电量（无功)：" + (BitConverter.ToUInt16(fg_io173, 0) / 1000.00).ToString());
                            byte[] fg_io174 = { buf[8], buf[7] };//交换数据，转换成int类
                            list.Add("C相掉电电量（无功)：" + (BitConverter.ToUInt16(fg_io174, 0) / 1000.00).ToString());
                            byte[] fg_io175 = { buf[10], buf[9] };//交换数据，转换成int类
                            list.Add("T相掉电电量（无功)：" + (BitConverter.ToUInt16(fg_io175, 0) / 1000.00).ToString());
                            break;
                        case "读相掉电电量(视在)":
                            byte[] fg_io176 = { buf[4], buf[3] };//交换数据，转换成int类
                            list.Add("A相掉电电量（视在)：" + (BitConverter.ToUInt16(fg_io176, 0) / 1000.00).ToString());
                            byte[] fg_io177 = { buf[6], buf[5] };//交换数据，转换成int类
                            list.Add("B相掉电电量（视在)：" + (BitConverter.ToUInt16(fg_io177, 0) / 1000.00).ToString());
                            byte[] fg_io178 = { buf[8], buf[7] };//交换数据，转换成int类
                            list.Add("C相掉电电量（视在)：" + (BitConverter.ToUInt16(fg_io178, 0) / 1000.00).ToString());
                            byte[] fg_io179 = { buf[10], buf[9] };//交换数据，转换成int类
                            list.Add("T相掉电电量（视在)：" + (BitConverter.ToUInt16(fg_io179, 0) / 1000.00).ToString());
                            break;
                        //读温度相关
                        case "读温度校准设定值":
                            byte[] fg_io181 = { buf[4], buf[3] };//交换数据，转换成int类
                            list.Add((BitConverter.ToInt16(fg_io181, 0) / 10.00).ToString());
                            break;
                        //读基波谐波功能
                        case "读基波谐波功能":
                            byte[] fg_io182 = { buf[4], buf[3] };//交换数据，转换成int类
                            // 0, 1 and 2 map to off, harmonic and fundamental; any other value
                            // adds the error text.
                            if (BitConverter.ToUInt16(fg_io182, 0) == 0)
                                list.Add("关闭");
                            else if (BitConverter.ToUInt16(fg_io182, 0) == 1)
                                list.Add("谐波");
                            else if (BitConverter.ToUInt16(fg_io182, 0) == 2)
                                list.Add("基波");
                            else
                                list.Add("基波谐波读取错误");
                            break;
                        case "读所有统计参数":
                            // Registers 1 to 4 (0x80 to 0x83) come first. Then come register 9 at
                            // buf[19..20] (0x88, the same register 读报警次数 reads), register 12 at
                            // buf[25..26] and register 14 at buf[29..30]; the others in the
                            // 14-register reply are skipped.
                            byte[] fg_io183 = { buf[4], buf[3] };//交换数据，转换成int类
                            list.Add("保护总次数：" + BitConverter.ToUInt16(fg_io183, 0).ToString());

                            byte[] fg_io184 = { buf[6], buf[5] };//交换数据，转换成int类
                            list.Add("过载长延时保护次数：" + BitConverter.ToUInt16(fg_io184, 0).ToString());

                            byte[] fg_io185 = { buf[8], buf[7] };//交换数据，转换成int类
                            list.Add("短延时保护次数：" + BitConverter.ToUInt16(fg_io185, 0).ToString());

                            byte[] fg_io186 = { buf[10], buf[9] };//交换数据，转换成int类
                            list.Add("瞬时保护次数：" + BitConverter.ToUInt16(fg_io186, 0).ToString());

                            byte[] fg_io187 = { buf[20], buf[19] };//交换数据，转换成int类
                            list.Add("报警次数：" + BitConverter.ToUInt16(fg_io187, 0).ToString());

                            byte[] fg_io188 = { buf[26], buf[25] };//交换数据，转换成int类
                            list.Add("脱扣记录次数：" + BitConverter.ToUInt16(fg_io188, 0).ToString());

                            byte[] fg_io189 = { buf[30], buf[29] };//交换数据，转换成int类
                            list.Add("接地保护次数：" + BitConverter.ToUInt16(fg_io189, 0).ToString());



                            break;
                        case "读所有电参数":
                            // Reply offsets follow from the start register 0x10: address r is at
                            // buf[3 + 2 × (r − 0x10)]. The first twelve signed 32-bit values are
                            // registers 0x10 to 0x27, that is active, reactive and apparent power,
                            // each as A, B, C, combined.
                            byte[] fg_io190 = { buf[6], buf[5], buf[4], buf[3] };//交换数据，转换成int类
                            list.Add((BitConverter.ToInt32(fg_io190, 0) / 1000.00).ToString());
                            byte[] fg_io191 = { buf[10], buf[9], buf[8], buf[7] };
                            list.Add((BitConverter.ToInt32(fg_io191, 0) / 1000.00).ToString());
                            byte[] fg_io192 = { buf[14], buf[13], buf[12], buf[11] };
                            list.Add((BitConverter.ToInt32(fg_io192, 0) / 1000.00).ToString());
                            byte[] fg_io193 = { buf[18], buf[17], buf[16], buf[15] };
                            list.Add((BitConverter.ToInt32(fg_io193, 0) / 1000.00).ToString());
                            byte[] fg_io194 = { buf[22], buf[21], buf[20], buf[19] };
                            list.Add((BitConverter.ToInt32(fg_io194, 0) / 1000.00).ToString());
                            byte[] fg_io195 = { buf[26], buf[25], buf[24], buf[23] };
                            list.Add((BitConverter.ToInt32(fg_io195, 0) / 1000.00).ToString());
                            byte[] fg_io196 = { buf[30], buf[29], buf[28], buf[27] };
                            list.Add((BitConverter.ToInt32(fg_io196, 0) / 1000.00).ToString());
                            byte[] fg_io197 = { buf[34], buf[33], buf[32], buf[31] };
                            list.Add((BitConverter.ToInt32(fg_io197, 0) / 1000.00).ToString());
                            byte[] fg_io198 = { buf[38], buf[37], buf[36], buf[35] };
                            list.Add((BitConverter.ToInt32(fg_io198, 0) / 1000.00).ToString());
                            byte[] fg_io199 = { buf[42], buf[41], buf[40], buf[39] };
                            list.Add((BitConverter.ToInt32(fg_io199, 0) / 1000.00).ToString());
                            byte[] fg_io200 = { buf[46], buf[45], buf[44], buf[43] };
                            list.Add((BitConverter.ToInt32(fg_io200, 0) / 1000.00).ToString());
                            byte[] fg_io201 = { buf[50], buf[49], buf[48], buf[47] };
                            list.Add((BitConverter.ToInt32(fg_io201, 0) / 1000.00).ToString());
                            byte[] fg_io202 = { buf[54], buf[53], buf[52], buf[51] };
                            // From buf[51] (register 0x28) the values are unsigned: four phase
                            // voltages at 0x28 to 0x2F, then five currents at 0x30 to 0x39, the
                            // same slots the single-current reads use.
                            list.Add((BitConverter.ToUInt32(fg_io202, 0) / 1000.00).ToString());
                            byte[] fg_io203 = { buf[58], buf[57], buf[56], buf[55] };
                            list.Add((BitConverter.ToUInt32(fg_io203, 0) / 1000.00).ToString());
                            byte[] fg_io204 = { buf[62], buf[61], buf[60], buf[59] };
                            list.Add((BitConverter.ToUInt32(fg_io204, 0) / 1000.00).ToString());
                            byte[] fg_io205 = { buf[66], buf[65], buf[64], buf[63] };
                            list.Add((BitConverter.ToUInt32(fg_io205, 0) / 1000.00).ToString());
                            byte[] fg_io206 = { buf[70], buf[69], buf[68], buf[67] };
                            list.Add((BitConverter.ToUInt32(fg_io206, 0) / 1000.00).ToString());
                            byte[] fg_io207 = { buf[74], buf[73], buf[72], buf[71] };
                            list.Add((BitConverter.ToUInt32(fg_io207, 0) / 1000.00).ToString());
                            byte[] fg_io208 = { buf[78], buf[77], buf[76], buf[75] };
                            list.Add((BitConverter.ToUInt32(fg_io208, 0) / 1000.00).ToString());
                            byte[] fg_io209 = { buf[82], buf[81], buf[80], buf[79] };
                            list.Add((BitConverter.ToUInt32(fg_io209, 0) / 1000.00).ToString());
                            byte[] fg_io210 = { buf[86], buf[85], buf[84], buf[83] };
                            list.Add((BitConverter.ToUInt32(fg_io210, 0) / 1000.00).ToString());
                            // buf[87..94] are registers 0x3A to 0x3D, the four power factors,
                            // signed and divided by 1000.
                            byte[] fg_io211 = { buf[88], buf[87] };
                            list.Add((BitConverter.ToInt16(fg_io211, 0) / 1000.00).ToString());
                            byte[] fg_io212 = { buf[90], buf[89] };
                            list.Add((BitConverter.ToInt16(fg_io212, 0) / 1000.00).ToString());
                            byte[] fg_io213 = { buf[92], buf[91] };
                            list.Add((BitConverter.ToInt16(fg_io213, 0) / 1000.00).ToString());
                            byte[] fg_io214 = { buf[94], buf[93] };
                            list.Add((BitConverter.ToInt16(fg_io214, 0) / 1000.00).ToString());
                            // buf[95..142] are registers 0x3E to 0x55, the twelve energy slots
                            // (active, reactive, apparent, each A, B, C, combined), printed with
                            // four decimals as in the four-value energy reads.
                            byte[] fg_io215 = { buf[98], buf[97], buf[96], buf[95] };
                            list.Add((BitConverter.ToUInt32(fg_io215, 0) / 1000.00).ToString("F4"));
                            byte[] fg_io216 = { buf[102], buf[101], buf[100], buf[99] };
                            list.Add((BitConverter.ToUInt32(fg_io216, 0) / 1000.00).ToString("F4"));
                            byte[] fg_io217 = { buf[106], buf[105], buf[104], buf[103] };
                            list.Add((BitConverter.ToUInt32(fg_io217, 0) / 1000.00).ToString("F4"));
                            byte[] fg_io218 = { buf[110], buf[109], buf[108], buf[107] };
                            list.Add((BitConverter.ToUInt32(fg_io218, 0) / 1000.00).ToString("F4"));
                            byte[] fg_io219 = { buf[114], buf[113], buf[112], buf[111] };
                            list.Add((BitConverter.ToUInt32(fg_io219, 0) / 1000.00).ToString("F4"));
                            byte[] fg_io220 = { buf[118], buf[117], buf[116], buf[115] };
                            list.Add((BitConverter.ToUInt32(fg_io220, 0) / 1000.00).ToString("F4"));
                            byte[] fg_io221 = { buf[122], buf[121], buf[120], buf[119] };
                            list.Add((BitConverter.ToUInt32(fg_io221, 0) / 1000.00).ToString("F4"));
                            byte[] fg_io222 = { buf[126], buf[125], buf[124], buf[123] };
                            list.Add((BitConverter.ToUInt32(fg_io222, 0) / 1000.00).ToString("F4"));
                            byte[] fg_io223 = { buf[130], buf[129], buf[128], buf[127] };
                            list.Add((BitConverter.ToUInt32(fg_io223, 0) / 1000.00).ToString("F4"));
                            byte[] fg_io224 = { buf[134], buf[133], buf[132], buf[131] };
                            list.Add((BitConverter.ToUInt32(fg_io224, 0) / 1000.00).ToString("F4"));
                            byte[] fg_io225 = { buf[138], buf[137], buf[136], buf[135] };
                            list.Add((BitConverter.ToUInt32(fg_io225, 0) / 1000.00).ToString("F4"));
                            byte[] fg_io226 = { buf[142], buf[141], buf[140], buf[139] };
                            list.Add((BitConverter.ToUInt32(fg_io226, 0) / 1000.00).ToString("F4"));
                            // Registers 0x56 to 0x57 are printed as a raw unsigned 32-bit number
                            // with no scaling.
                            byte[] fg_io227 = { buf[146], buf[145], buf[144], buf[143] };
                            list.Add((BitConverter.ToUInt32(fg_io227, 0)).ToString());
                            // Register 0x58, the frequency, divided by 100 as in 读频率 but printed
                            // without a fixed format: 5000 gives "50".
                            byte[] fg_io228 = { buf[148], buf[147] };
                            list.Add((BitConverter.ToUInt16(fg_io228, 0) / 100.00).ToString());
                            // Registers 0x59 to 0x5B, the three angles in tenths.
                            byte[] fg_io229 = { buf[150], buf[149] };
                            list.Add((BitConverter.ToUInt16(fg_io229, 0) / 10.00).ToString());
                            byte[] fg_io230 = { buf[152], buf[151] };
                            list.Add((BitConverter.ToUInt16(fg_io230, 0) / 10.00).ToString());
                            byte[] fg_io231 = { buf[154], buf[153] };
                            list.Add((BitConverter.ToUInt16(fg_io231, 0) / 10.00).ToString());

                            byte[] fg_io232 = { buf[156], buf[155] };
                            // Registers 0x5C to 0x5F, four signed temperatures with one decimal:
                            // raw 0xFF38 prints "-20.0".
                            list.Add((BitConverter.ToInt16(fg_io232, 0) / 10.00).ToString("F1"));
                            byte[] fg_io233 = { buf[158], buf[157] };
                            list.Add((BitConverter.ToInt16(fg_io233, 0) / 10.00).ToString("F1"));
                            byte[] fg_io234 = { buf[160], buf[159] };
                            list.Add((BitConverter.ToInt16(fg_io234, 0) / 10.00).ToString("F1"));
                            byte[] fg_io235 = { buf[162], buf[161] };
                            list.Add((BitConverter.ToInt16(fg_io235, 0) / 10.00).ToString("F1"));
                            byte[] fg_io236 = { buf[164], buf[163] };
                            // Register 0x60 is the last of the 81: 0 open, 1 closed, 2 tripped,
                            // and any other value adds nothing. The list then holds one entry
                            // fewer than the usual 37 decoded values.
                            if (BitConverter.ToUInt16(fg_io236, 0) == 0)
                                list.Add("断开");
                            else if (BitConverter.ToUInt16(fg_io236, 0) == 1)
                                list.Add("闭合");
                            else if (BitConverter.ToUInt16(fg_io236, 0) == 2)
                                list.Add("脱扣");
                            break;
                        //设置
                        case "读控制命令":
                            // Read signed, so register values from 0x8000 upward become negative
                            // and their text starts with '-'.
                            byte[] fg_io237 = { buf[4], buf[3] };//交换数据，转换成int类
                            string txt237 = BitConverter.ToInt16(fg_io237, 0).ToString();
                            // Dispatch goes by the digit count, then the first digit, then the
                            // exact text, so only the listed values add an entry. Example: 256 has
                            // length 3 and first digit '2', and the exact match "256" adds
                            // "电流有效值校正"; 257 adds nothing.
                            switch (txt237.Length)
                            {
                                // Single-digit commands: 0, 1, 4 and 5 have texts; the other
                                // digits add nothing.
                                case 1:
                                    switch (txt237[0])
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
                                    }
                                    break;
                                case 2:
                                    switch (txt237[0])
                                    {
                                        case '1':
                                            switch (txt237)
                                            {
                                                case "16":
                                                    list.Add("零点校正");
                                                    break;
                                            }
                                            break;
                                        case '3':
                                            switch (txt237)
                                            {
                                                case "32":
                                                    list.Add("功率增益校正");
                                                    break;
                                            }
                                            break;
                                        case '6':
                                            switch (txt237)
                                            {
                                                case "64":
                                                    list.Add("相位校正");
                                                    break;
                                            }
                                            break;
                                    }
                                    break;
                                case 3:
                                    switch (txt237[0])
                                    {
                                        case '1':
                                            switch (txt237)
                                            {
                                                case "128":
                                                    list.Add("电压有效值校正");
                                                    break;
                                            }
                                            break;
                                        case '2':
                                            switch (txt237)
                                            {
                                                case "256":
                                                    list.Add("电流有效值校正");
                                                    break;
                                            }
                                            break;
                                        case '5':
                                            switch (txt237)
                                            {
                                                case "512":
                                                    list.Add("POFFSET校正");
                                                    break;
                                            }
                                            break;
                                    }
                                    break;
                                case 4:
                                    switch (txt237[0])
                                    {
                                        case '1':
                                            switch (txt237)
                                            {
                                                case "1024":
                                                    list.Add("QOFFSET校正");
                                                    break;
                                            }
                                            break;
                                        case '2':
                                            switch (txt237)
                                            {
                                                case "2048":
                                                    list.Add("小信号电流有效值校正");
                                                    break;
                                            }
                                            break;
                                        case '4':
                                            switch (txt237)
                                            {
                                                case "4096":
                                                    list.Add("清除故障记录及保护次数");
                                                    break;
                                            }
                                            break;
                                        case '8':
                                            switch (txt237)
                                            {
                                                case "8192":
                                                    list.Add("清除报警记录");
                                                    break;
                                            }
                                            break;
                                        case '3':
                                            break;
                                    }
                                    break;
                                case 5:
                                    switch (txt237[0])
                                    {
                                        case '3':
                                            switch (txt237)
                                            {
                                                case "32768":
                                                    list.Add("恢复出厂");
                                                    break;
                                            }
                                            break;
                                        case '6':
                                            switch (txt237)
                                            {
                                                case "65520":
                                                    list.Add("清除电量");
                                                    break;
                                            }
                                            break;
                                    }
                                    break;

                            }
                            break;
                        // Names the first switch accepts but that have no decode case end here, so
                        // a valid CRC reply still yields ["success:Rx:…", "Error", "TX:…"].
                        default:
                            list.Add("Error");
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Typical causes are a reply too short for the fixed offsets
                    // (IndexOutOfRangeException) or a receive buffer with fewer than two bytes.
                    // The second entry carries the exception message, and the TX entry still
                    // follows.
                    list.Add("retrive data error，retry！");
                    list.Add(ex.Message);
                }
            }
            else
            {
                // Reached when ComTx reported failure or the name was unknown; no read is
                // attempted, so no reply bytes are consumed.
                list.Add("Error");
            }
            // Added on every path except the CRC-mismatch return, so a list ending in a TX entry
            // means the method ran to the end.
            list.Add("TX:" + TXpara);//发送命令
            return list;
        }
    }

}
