/*
 * Sends one Modbus TCP read request, picked by a Chinese label, to a device over an SSL stream,
 * then reads the reply and turns it into display strings. The first switch turns the label into
 * frame text and writes it: a zeroed header, length 6, unit id, function code 03 or 04, start
 * register and register count. The register count at the end of that text sizes the reply buffer.
 * The reply's unit id, function code and byte count are then checked against the request. A second
 * switch on the same label scales, maps or bit-splits the register words. Failures add status text
 * and drain unread bytes from the network stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Security;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace CommunicateDLL
{
    public partial class Class_UEM5Z1_TCP
    {
        /// <summary>
        /// Returns a list that usually starts with a status entry: "successRx:" plus the reply in
        /// hex, "failTx:" plus the sent frame text, "Lost UEM5Z1", or the catch block's retry text.
        /// Decoded values follow only a success. The address text is spliced straight after the
        /// length byte "06". Once spaces are removed it must be exactly two hex digits, because the
        /// reply check reads the unit id and function code from fixed positions 12 to 15 of the
        /// compacted frame. sslStream carries both the write and the read. mystream is only polled
        /// for DataAvailable while leftover bytes are drained.
        /// </summary>
        public List<string> ReadData(string function_type, string address, SslStream sslStream, NetworkStream mystream)
        {
            // Keeps the frame text of the request so that a "failTx:" entry can show exactly what
            // was sent when the reply header does not match. Each sending case copies s1 here
            // right after the write.
            string str1 = string.Empty;
            List<string> list = new List<string>();
            // Header text up to the low length byte: a two-byte transaction identifier and a
            // two-byte protocol identifier, all zero, then the high byte of the length field. Each
            // case appends "06" as the low length byte. That counts the six bytes that follow:
            // unit id, function code, two start-register bytes and two register-count bytes.
            string str2 = "00 00 00 00 00 ";
            // Frame text of the current request. It stays empty when a case writes nothing. The
            // register-count parse after the switch then fails on it, which moves control to the
            // catch block.
            string s1 = string.Empty;
            // Holds the bytes StrToHexByte makes from the frame text. It is only written to the
            // SSL stream and is not used again after the switch.
            byte[] buffer1 = (byte[])null;
            // One-byte scratch buffer used only by the drain loops. Those loops read leftover
            // reply bytes one at a time and throw them away.
            byte[] buffer2 = new byte[1];
            // A single try covers sending, reading and decoding. A failing write or read, or a
            // Substring call on empty frame text, therefore ends in the catch block. That block
            // drains the stream and adds the exception message to the list.
            try
            {
                // Each case builds text of the form header + "06" + unit id + function + start
                // register (two bytes) + register count (two bytes). Function 04 reads input
                // registers and 03 reads holding registers, as in the Modbus standard. Example:
                // address " 01" with "读A相电压" gives "00 00 00 00 00 06 01 04 00 28 00 02", that is
                // unit 1, function 4, start 0x0028, two registers.
                switch (function_type)
                {
                    // Uses a fixed unit id 01 instead of the address argument. It reads one
                    // holding register at 0x0203, the register "读通讯地址" reads with the caller's
                    // unit id. The reply check then expects unit 01 to answer, so this label works
                    // whatever unit id the device currently has configured.
                    case "读装置地址":
                        s1 = str2 + "06 01 03 02 03 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Requests two input registers at 0x0038, the same frame that "读N相电流" sends.
                    // The decoding switch has no "读电压" branch, so a matching reply gives the
                    // success entry followed by "无对应指令".
                    case "读电压":
                        s1 = str2 + "06" + address + " 04 00 38 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // The A, B, C and 合相 phase voltages sit two registers apart (0x28, 0x2A, 0x2C,
                    // 0x2E) because each value is 32 bits wide. "读相电压" reads all four at once with
                    // a count of 8 from 0x28. The "相相电压" labels further down send the same frames
                    // as these four.
                    case "读A相电压":
                        s1 = str2 + "06" + address + " 04 00 28 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读B相电压":
                        s1 = str2 + "06" + address + " 04 00 2A 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读C相电压":
                        s1 = str2 + "06" + address + " 04 00 2C 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读合相电压":
                        s1 = str2 + "06" + address + " 04 00 2E 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Requests two input registers from 0x0010, the first pair of the active-power
                    // block that "读有功功率" reads with a count of 8. It is decoded as one signed
                    // 32-bit value divided by 1000 and shown with two decimals.
                    case "读功率":
                        s1 = str2 + "06" + address + " 04 00 10 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Reads one input register at 0x00A0. The decoder does not treat it as a
                    // single number: its high byte selects the fault kind and its low byte selects
                    // the phase prefix.
                    case "读故障类型":
                        s1 = str2 + "06" + address + " 04 00 A0 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Six registers from 0x0061 give three 32-bit values in register order 0x61,
                    // 0x63, 0x65. The single-voltage cases below label these Uab, Uca and Ubc. The
                    // block decoder prints them in register order, so its middle entry is the 0x63
                    // value.
                    case "读线电压":
                        s1 = str2 + "06" + address + " 04 00 61 00 06";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Each single line voltage is requested with a count of 2. Its decoding branch
                    // uses only the first register, read as a signed 16-bit word and divided by
                    // 1000.
                    case "读Uab电压":
                        s1 = str2 + "06" + address + " 04 00 61 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读Ubc电压":
                        s1 = str2 + "06" + address + " 04 00 65 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读Uca电压":
                        s1 = str2 + "06" + address + " 04 00 63 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Eight registers from 0x0030 hold four 32-bit currents in the order A, B, C,
                    // 合相. These are registers 0x30, 0x32, 0x34 and 0x36, which the single-phase
                    // current cases below read one at a time. The decoder prints four values with
                    // three decimals.
                    case "读电流":
                        s1 = str2 + "06" + address + " 04 00 30 00 08";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Reads eight input registers from 0x027A. The decoder uses only the first
                    // four 16-bit words and prints each raw integer with "F3". A word of 0x007B
                    // therefore becomes "123.000" with no scaling.
                    case "读保护电流":
                        s1 = str2 + "06" + address + " 04 02 7A 00 08";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读A相电流":
                        s1 = str2 + "06" + address + " 04 00 30 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读B相电流":
                        s1 = str2 + "06" + address + " 04 00 32 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读C相电流":
                        s1 = str2 + "06" + address + " 04 00 34 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读合相电流":
                        s1 = str2 + "06" + address + " 04 00 36 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // The N current shares the 0x0038 pair with "读电压". Its own decoding branch
                    // reads one unsigned 32-bit value divided by 1000 and prints two decimals.
                    case "读N相电流":
                        s1 = str2 + "06" + address + " 04 00 38 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Eight registers from 0x0010 cover the four active powers A, B, C and 合相 at
                    // 0x10, 0x12, 0x14 and 0x16. The reactive block starts at 0x18 and the
                    // apparent block at 0x20, each laid out the same way. The block decoder treats
                    // all three as signed 32-bit values.
                    case "读有功功率":
                        s1 = str2 + "06" + address + " 04 00 10 00 08";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // First word pair of the active-power block. Like the other per-phase active
                    // and reactive powers, it is decoded as a signed 32-bit value, so values with
                    // the top bit set come out negative.
                    case "读A相有功功率":
                        s1 = str2 + "06" + address + "04 00 10 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读B相有功功率":
                        s1 = str2 + "06" + address + " 04 00 12 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读C相有功功率":
                        s1 = str2 + "06" + address + " 04 00 14 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读合相有功功率":
                        s1 = str2 + "06" + address + " 04 00 16 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读A相无功功率":
                        s1 = str2 + "06" + address + "04 00 18 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读B相无功功率":
                        s1 = str2 + "06" + address + " 04 00 1A 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读C相无功功率":
                        s1 = str2 + "06" + address + " 04 00 1C 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读合相无功功率":
                        s1 = str2 + "06" + address + " 04 00 1E 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Reactive-power block, eight registers from 0x0018. Its per-phase values sit
                    // at 0x18, 0x1A, 0x1C and 0x1E, the frames of the single reactive-power labels
                    // above.
                    case "读无功功率":
                        s1 = str2 + "06" + address + "04 00 18 00 08";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Apparent-power block, eight registers from 0x0020, with per-phase pairs at
                    // 0x20, 0x22, 0x24 and 0x26. The block decode is signed, while the
                    // single-phase apparent powers go through the unsigned single-value branch.
                    case "读视在功率":
                        s1 = str2 + "06" + address + " 04 00 20 00 08";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读A相视在功率":
                        s1 = str2 + "06" + address + " 04 00 20 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读B相视在功率":
                        s1 = str2 + "06" + address + " 04 00 22 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读C相视在功率":
                        s1 = str2 + "06" + address + " 04 00 24 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读合相视在功率":
                        s1 = str2 + "06" + address + " 04 00 26 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Four single registers 0x3A to 0x3D hold the power factors for A, B, C and
                    // 合相. Each is one 16-bit word, so the count is 4 rather than 8. Each word is
                    // decoded as signed and divided by 1000.
                    case "读功率因素":
                        s1 = str2 + "06" + address + " 04 00 3A 00 04";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读A相功率因素":
                        s1 = str2 + "06" + address + " 04 00 3A 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读B相功率因素":
                        s1 = str2 + "06" + address + " 04 00 3B 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读C相功率因素":
                        s1 = str2 + "06" + address + " 04 00 3C 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读合相功率因素":
                        s1 = str2 + "06" + address + " 04 00 3D 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Energy counters come in blocks of eight registers: active from 0x3E,
                    // reactive from 0x46 and apparent from 0x4E. Each block has A, B, C and 合相 at
                    // two-register steps. They are decoded as unsigned 32-bit values divided by
                    // 1000, with four decimals for block reads and three for single phases.
                    case "读有功电量":
                        s1 = str2 + "06" + address + " 04 00 3E 00 08";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读A相有功电量":
                        s1 = str2 + "06" + address + " 04 00 3E 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读B相有功电量":
                        s1 = str2 + "06" + address + " 04 00 40 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读C相有功电量":
                        s1 = str2 + "06" + address + " 04 00 42 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读合相有功电量":
                        s1 = str2 + "06" + address + " 04 00 44 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读无功电量":
                        s1 = str2 + "06" + address + " 04 00 46 00 08";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读A相无功电量":
                        s1 = str2 + "06" + address + " 04 00 46 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读B相无功电量":
                        s1 = str2 + "06" + address + " 04 00 48 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读C相无功电量":
                        s1 = str2 + "06" + address + " 04 00 4A 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读合相无功电量":
                        s1 = str2 + "06" + address + " 04 00 4C 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读视在电量":
                        s1 = str2 + "06" + address + " 04 00 4E 00 08";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读A相视在电量":
                        s1 = str2 + "06" + address + " 04 00 4E 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读B相视在电量":
                        s1 = str2 + "06" + address + " 04 00 50 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读C相视在电量":
                        s1 = str2 + "06" + address + " 04 00 52 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读合相视在电量":
                        s1 = str2 + "06" + address + " 04 00 54 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Two registers at 0x0056 form one unsigned 32-bit counter. It is reported as
                    // a plain integer with no scaling.
                    case "读EEPROM写次数":
                        s1 = str2 + "06" + address + " 04 00 56 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // One register at 0x0058. The decoder divides it by 100 and formats with one
                    // decimal, so 5000 is shown as "50.0".
                    case "读频率":
                        s1 = str2 + "06" + address + " 04 00 58 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // One input register at 0x028A. Any nonzero value is reported as "有电压" and
                    // zero as "无电压".
                    case "读电压标志位":
                        s1 = str2 + "06" + address + " 04 02 8A 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Three single registers 0x59, 0x5A and 0x5B, which the per-angle cases label
                    // Uab, Uac and Ubc. Each is divided by 10, so a word of 1200 is shown as
                    // 120.0.
                    case "读电压夹角":
                        s1 = str2 + "06" + address + " 04 00 59 00 03";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读Uab电压夹角":
                        s1 = str2 + "06" + address + " 04 00 59 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读Uac电压夹角":
                        s1 = str2 + "06" + address + " 04 00 5A 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读Ubc电压夹角":
                        s1 = str2 + "06" + address + " 04 00 5B 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Four single registers 0x5C to 0x5F for A, B, C and N. The block decode reads
                    // them as signed words divided by 10, so 0xFFEC, which is -20, becomes
                    // "-2.00".
                    case "读温度":
                        s1 = str2 + "06" + address + " 04 00 5C 00 04";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读A相温度":
                        s1 = str2 + "06" + address + " 04 00 5C 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读B相温度":
                        s1 = str2 + "06" + address + " 04 00 5D 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读C相温度":
                        s1 = str2 + "06" + address + " 04 00 5E 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读N相温度":
                        s1 = str2 + "06" + address + " 04 00 5F 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // One register at 0x0060. The decoder shows 1 as "闭合", 2 as "脱扣" and every
                    // other value, 0 included, as "断开".
                    case "读开关状态":
                        s1 = str2 + "06" + address + " 04 00 60 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Same eight registers as the four single phase-voltage requests above. It is
                    // decoded as four unsigned 32-bit values divided by 1000 with four decimals.
                    case "读相电压":
                        s1 = str2 + "06" + address + " 04 00 28 00 08";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读A相相电压":
                        s1 = str2 + "06" + address + " 04 00 28 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读B相相电压":
                        s1 = str2 + "06" + address + " 04 00 2A 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读C相相电压":
                        s1 = str2 + "06" + address + " 04 00 2C 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读合相相电压":
                        s1 = str2 + "06" + address + " 04 00 2E 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Reads 0x51 = 81 input registers from 0x0010 through 0x0060, the whole range
                    // the single electrical cases above address. The reply buffer becomes 9 + 162
                    // = 171 bytes, and the reply must carry a byte count of 162 = 0xA2. The
                    // decoder walks array1[3] to array1[164] in the same register order.
                    case "读所有电参数":
                        s1 = str2 + "06" + address + " 04 00 10 00 51";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // The counters at 0x0080 to 0x008A are one register each, and the "脱扣次数"
                    // labels decode them as unsigned 16-bit numbers. Several labels here send the
                    // same frames as the "保护次数" labels further down.
                    case "读总脱扣次数":
                        s1 = str2 + "06" + address + " 04 00 80 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读过载脱扣次数":
                        s1 = str2 + "06" + address + " 04 00 81 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // The decoding switch has no branch for this label. A good reply therefore
                    // produces the success entry followed by "无对应指令".
                    case "读短路短延时跳闸次数":
                        s1 = str2 + "06" + address + " 04 00 82 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读瞬时脱扣次数":
                        s1 = str2 + "06" + address + " 04 00 83 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读温度脱扣次数":
                        s1 = str2 + "06" + address + " 04 00 84 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Same register 0x0088 as "读报警次数". This label decodes it as unsigned, while
                    // "读报警次数" decodes it as signed.
                    case "总报警次数":
                        s1 = str2 + "06" + address + " 04 00 88 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读分合闸总次数":
                        s1 = str2 + "06" + address + " 04 00 89 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Twelve registers from 0x0080 cover the counters the single-count cases read
                    // and three more up to 0x008B. The decoder prints all twelve with labels, two
                    // bytes each from array1[3] to array1[26].
                    case "读所有统计参数":
                        s1 = str2 + "06" + address + " 04 00 80 00 0C";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读脱扣失败次数":
                        s1 = str2 + "06" + address + " 04 00 8A 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Three holding registers from 0x0285, each divided by 10 with one decimal.
                    // "读VDS参数" reads from the same start with a count of 5 to add a word of flags
                    // and a threshold.
                    case "读VDS电压":
                        s1 = str2 + "06" + address + " 03 02 85 00 03";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Three holding registers from 0x0203. The decoder takes the first word as the
                    // address, the second as a baud-rate code and the third as a bit field for the
                    // stop-bit and parity labels.
                    case "读通讯参数":
                        s1 = str2 + "06" + address + " 03 02 03 00 03";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Same register as "读装置地址", but addressed to the caller's unit id. The decoder
                    // prefixes the value with "通讯地址:".
                    case "读通讯地址":
                        s1 = str2 + "06" + address + " 03 02 03 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // One holding register at 0x0206, decoded through the baud-rate table with
                    // codes 0 to 6.
                    case "读波特率":
                        s1 = str2 + "06" + address + " 03 02 06 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // One holding register at 0x0207, decoded as the same bit field as the third
                    // word of "读通讯参数". "读额定电流" sends an identical frame but shows the word as a
                    // plain number.
                    case "读校验":
                        s1 = str2 + "06" + address + " 03 02 07 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // 0x23 = 35 holding registers from 0x0290. The reply carries 70 data bytes in
                    // a 79-byte buffer, and the decoder lists all 35 words as signed integers.
                    case "读校表参数":
                        s1 = str2 + "06" + address + " 03 02 90 00 23";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Five holding registers from 0x0220, decoded as cooling time, setting-current
                    // code, alarm percentage, setting-time code and handling mode. The other
                    // protection groups follow at 0x0225, 0x0229, 0x022B, 0x022F, 0x0231, 0x0235
                    // and 0x0239.
                    case "读过载保护参数":
                        s1 = str2 + "06" + address + " 03 02 20 00 05";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Four holding registers from 0x0225: setting current, alarm value, time code
                    // and handling mode.
                    case "读短路短延时保护参数":
                        s1 = str2 + "06" + address + " 03 02 25 00 04";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Two holding registers from 0x0229: setting current and handling mode.
                    case "读瞬时保护参数":
                        s1 = str2 + "06" + address + " 03 02 29 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Four holding registers from 0x022B: action and alarm temperatures, both
                    // signed, then trip time and handling mode.
                    case "读温度保护参数":
                        s1 = str2 + "06" + address + " 03 02 2B 00 04";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Two holding registers from 0x022F. The decoder uses only the first word,
                    // mapping codes 0 to 4.
                    case "读中性线保护参数":
                        s1 = str2 + "06" + address + " 03 02 2F 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // One holding register at 0x0289, shown with a "V" suffix.
                    case "读VDS保护参数":
                        s1 = str2 + "06" + address + " 03 02 89 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Undervoltage, overvoltage and phase-loss groups each take four holding
                    // registers (0x0231, 0x0235, 0x0239). Each group is action value, alarm value,
                    // trip time and handling mode.
                    case "读欠压保护参数":
                        s1 = str2 + "06" + address + " 03 02 31 00 04";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读过压保护参数":
                        s1 = str2 + "06" + address + " 03 02 35 00 04";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读缺相保护参数":
                        s1 = str2 + "06" + address + " 03 02 39 00 04";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // One holding register at 0x02C1, shown as seconds. The 0x02C0–0x02CA labels
                    // below form the "马保" group, each read separately.
                    case "起动超时保护":
                        s1 = str2 + "06" + address + " 03 02 C1 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Two holding registers from 0x02C3: an on/off word and a trip time.
                    case "读相序保护":
                        s1 = str2 + "06" + address + " 03 02 C3 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Two holding registers from 0x02C5: a multiple of Ie and a trip time in
                    // tenths of a second.
                    case "读过流堵转保护":
                        s1 = str2 + "06" + address + " 03 02 C5 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // 0x0F = 15 holding registers from 0x0221. The decoder walks array1[3] to
                    // array1[32] as the L, S, I, T and N groups, four, four, two, four and one
                    // words.
                    case "读所有保护参数":
                        s1 = str2 + "06" + address + "  03 02 21 00 0F";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // 0x1C = 28 holding registers from 0x0221. The first fifteen words match
                    // "读所有保护参数". The rest add the undervoltage, overvoltage and phase-loss groups,
                    // 56 data bytes in all.
                    case "读所有保护参数(28)":
                        s1 = str2 + "06" + address + " 03 02 21 00 1C";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // One holding register at 0x02C0, shown in amperes.
                    case "额定电流Ie":
                        s1 = str2 + "06" + address + " 03 02 C0 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // One holding register at 0x02C2, mapped through a trip-class table with codes
                    // 0 to 4.
                    case "马保过载保护":
                        s1 = str2 + "06" + address + " 03 02 C2 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Two holding registers from 0x02C7: an action percentage and a trip time in
                    // tenths of a second.
                    case "马保缺相保护":
                        s1 = str2 + "06" + address + "  03 02 C7 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Two holding registers from 0x02C9: a raw action value and a trip-time code
                    // from 1 to 5.
                    case "接地保护":
                        s1 = str2 + "06" + address + "  03 02 C9 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // One input register at 0x0000 read as flags. Bit 0 is the alarm indication,
                    // bit 1 pre-trip and bit 2 trip.
                    case "读保护状态":
                        s1 = str2 + "06" + address + " 04 00 00 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Two input registers from 0x0001, each decoded bit by bit. The first word
                    // gives 15 overload, short-delay, temperature and VDS flags. The second gives
                    // the undervoltage, overvoltage and phase-loss flags.
                    case "读报警状态":
                        s1 = str2 + "06" + address + " 04 00 01 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读报警次数":
                        s1 = str2 + "06" + address + " 04 00 88 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Four input registers from 0x0003. The decoder uses the first word
                    // (array1[3..4]) and the fourth (array1[9..10]); the two words in between
                    // produce no output.
                    case "读预脱扣标志":
                        s1 = str2 + "06" + address + " 04 00 03 00 04";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Two input registers from 0x0007. All 16 bits of the first word and bits 1 to
                    // 7 of the second are reported.
                    case "读脱扣标志":
                        s1 = str2 + "06" + address + " 04 00 07 00 02";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // The "保护次数" labels read the same one-register counters as the "脱扣次数" labels
                    // above. "读保护次数" decodes its counter as unsigned, while the per-kind siblings
                    // below use the signed branch.
                    case "读保护次数":
                        s1 = str2 + "06" + address + " 04 00 80 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读过载保护次数":
                        s1 = str2 + "06" + address + " 04 00 81 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读短路保护次数":
                        s1 = str2 + "06" + address + " 04 00 82 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读瞬时保护次数":
                        s1 = str2 + "06" + address + " 04 00 83 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读温度保护次数":
                        s1 = str2 + "06" + address + " 04 00 84 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读分合闸次数":
                        s1 = str2 + "06" + address + " 04 00 89 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // One holding register at 0x0250. Its decoded value is matched against a fixed
                    // set of command codes.
                    case "读控制命令":
                        s1 = str2 + "06" + address + " 03 02 50 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Four holding registers from 0x0255. The eight data bytes are printed as one
                    // hex string in the order they arrive.
                    case "读设备ID":
                        s1 = str2 + "06" + address + " 03 02 55 00 04";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Four holding registers from 0x0009, decoded the same way as "读设备ID". This
                    // case does not copy its frame into str1.
                    case "读位标志设备ID":
                        s1 = str2 + "06" + address + " 03 00 09 00 04";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        break;
                    // Reads input register 0x0206. The next label reads 0x0004, and both go
                    // through the same type table.
                    case "读设备类型":
                        s1 = str2 + "06" + address + " 04 02 06 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读只读设备类型":
                        s1 = str2 + "06" + address + " 04 00 04 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Three holding registers from 0x0251. Their six bytes are printed as hex
                    // pairs in reverse order. "读设备时间" does the same from 0x0200.
                    case "读出厂时间":
                        s1 = str2 + "06" + address + " 03 02 51 00 03";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读设备时间":
                        s1 = str2 + "06" + address + " 03 02 00 00 03";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Software and hardware version both read the single holding register 0x0254.
                    // The software entry comes from its high byte and the hardware entry from its
                    // low byte.
                    case "读软件版本号":
                        s1 = str2 + "06" + address + " 03 02 54 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // The coefficient registers 0x025A to 0x025E are single words shown as
                    // unsigned integers with no scaling. "读电流系数" reads its register through
                    // function 04, the others through 03.
                    case "读功率系数":
                        s1 = str2 + "06" + address + " 03 02 5A 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读电压系数":
                        s1 = str2 + "06" + address + " 03 02 5B 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读电流系数":
                        s1 = str2 + "06" + address + " 04 02 5C 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读电量存储偏置量":
                        s1 = str2 + "06" + address + " 03 02 5D 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Register 0x025F is read through function 04 here and through function 03 in
                    // the next case. Only this label has a decoding branch, which maps 0, 1 and 2.
                    case "读基波谐波功能":
                        s1 = str2 + "06" + address + " 04 02 5F 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "基波谐波功能":
                        s1 = str2 + "06" + address + " 03 02 5F 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读电表常数":
                        s1 = str2 + "06" + address + " 03 02 5E 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Eight input registers from 0x0260 give four 32-bit values labelled A, B, C
                    // and T. The reactive and apparent variants start at 0x0268 and 0x0270.
                    case "读相掉电电量(有功)":
                        s1 = str2 + "06" + address + " 04 02 60 00 08";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读相掉电电量(无功)":
                        s1 = str2 + "06" + address + " 04 02 68 00 08";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读相掉电电量(视在)":
                        s1 = str2 + "06" + address + " 04 02 70 00 08";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Rated voltage at 0x0204, rated current at 0x0207 and the read-only rated
                    // current at 0x000E are all single words shown as plain integers.
                    case "读额定电压":
                        s1 = str2 + "06" + address + " 03 02 04 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读额定电流":
                        s1 = str2 + "06" + address + " 03 02 07 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读只读额定电流":
                        s1 = str2 + "06" + address + " 03 00 0E 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    case "读硬件版本号":
                        s1 = str2 + "06" + address + " 03 02 54 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Five holding registers from 0x0285: three VDS voltages, a word of per-phase
                    // flags and an alarm threshold.
                    case "读VDS参数":
                        s1 = str2 + "06" + address + " 03 02 85 00 05";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // One holding register at 0x0005. The decoder shows 0 as "远程", 1 as "本地" and
                    // anything else as "读取错误".
                    case "读本地/远程":
                        s1 = str2 + "06" + address + " 03 00 05 00 01";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // Two holding registers from 0x0206. The first is a type code, 13, 14 or 15,
                    // and the second a current shown with an "A" suffix.
                    case "读类型电流":
                        s1 = str2 + "06" + address + " 03 02 06 00 02 ";
                        buffer1 = this.StrToHexByte(s1);
                        sslStream.Write(buffer1);
                        str1 = s1;
                        break;
                    // These two labels write no frame, so s1 stays empty. The Substring after the
                    // switch then gets a negative start index and throws, and the call ends in the
                    // catch block without reading.
                    case "读欠压脱扣次数":
                        break;
                    case "读过压脱扣次数":
                        break;
                    // An unknown label adds "无效指令" and reaches the catch block the same way as the
                    // two empty cases. The list then holds that entry, the retry text and the
                    // exception message.
                    default:
                        list.Add("无效指令");
                        break;
                }
                // Compacted frame text, for example "000000000006" + "01" + "04" + "0028" +
                // "0002". Hex positions 12 to 15 hold the unit id and function code, and the last
                // four hold the register count.
                string s2 = s1.Replace(" ", "");
                int length = s2.Length;
                // The last four hex digits are parsed in base 16 as the register count: "0002"
                // gives 2 and "0051" gives 81. It is the only part of the request used to size the
                // reply and to compute the expected byte count.
                ushort uint16 = Convert.ToUInt16(s2.Substring(length - 4, 4), 16);
                // Dellay is called with 300 between the write and the read. The reply is then
                // fetched with a single Read call.
                this.Dellay(300);
                // Reply size: six header bytes (transaction, protocol, length) plus unit id,
                // function code and byte count make 9, then two bytes per register. A count of 2
                // gives 13 bytes, 8 gives 25 and 81 gives 171.
                byte[] buffer3 = new byte[9 + (int)uint16 * 2];
                // One Read into the reply-sized buffer. All checks and decoding below index this
                // buffer at fixed offsets.
                sslStream.Read(buffer3, 0, buffer3.Length);
                // array1 starts at the unit id: [0] is the unit id, [1] the function code, [2] the
                // byte count. Register k sits at [3+2k] (high byte) and [4+2k] (low byte).
                // Take(buffer3.Length) simply keeps the rest of the buffer.
                byte[] array1 = ((IEnumerable<byte>)((IEnumerable<byte>)buffer3).Skip<byte>(6).Take<byte>(buffer3.Length)).ToArray<byte>();
                // array2 starts one byte earlier, at the low byte of the length field. So [0] is
                // the length, [1] the unit id, [2] the function code and [3] the first byte after
                // it.
                byte[] array2 = ((IEnumerable<byte>)((IEnumerable<byte>)buffer3).Skip<byte>(5).Take<byte>(buffer3.Length)).ToArray<byte>();
                // A length of 3 (unit id, function, one code byte) with code 11 matches the Modbus
                // exception reply 0x0B. The method returns "Lost UEM5Z1" at once, with no success
                // entry and without draining the stream.
                if ((int)array2[0] == 3 && (int)array2[3] == 11)
                {
                    list.Add("Lost UEM5Z1");
                    return list;
                }
                // Hex dump of the reply from the unit id on, two digits and a space per byte, for
                // example "01 04 04 00 00 08 FC ". It is compared below and returned in the
                // success entry.
                string str3 = "";
                foreach (byte num in array1)
                    str3 = str3 + num.ToString("X2") + " ";
                // The reply must echo the request's unit id and function code and carry a byte
                // count of twice the register count. Example: unit 01, function 04 and count 2
                // expect "010404" as the first six hex digits; count 81 expects "0104A2".
                if (!(str3.Replace(" ", "").Substring(0, 6) == s2.Replace(" ", "").Substring(12, 4) + ((int)uint16 * 2).ToString("X2")))
                {
                    // On a mismatch the sent frame text is reported. Bytes the network stream
                    // still reports as available are then read and dropped one at a time, so a
                    // later request does not begin by reading the tail of this reply.
                    list.Add("failTx:" + str1);
                    while (mystream.DataAvailable)
                        sslStream.Read(buffer2, 0, buffer2.Length);
                    return list;
                }
                // The success entry goes first. Every branch below appends its decoded values
                // after it and returns.
                list.Add("successRx:" + str3);
                // Register words arrive high byte first, so each branch builds {low, high}, for
                // example {array1[4], array1[3]}, or reverses four bytes for a 32-bit value. That
                // is the order BitConverter reads on a little-endian machine. Example: data 00 00
                // 08 FC become {FC, 08, 00, 00}, which is 2300, and dividing by 1000 gives 2.300.
                switch (function_type)
                {
                    // The command word is read as a signed 16-bit value and turned into decimal
                    // text. It is then matched by length, first digit and whole string against the
                    // known codes. A value with no match adds nothing after the success entry.
                    case "读控制命令":
                        string str4 = BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString();
                        if (str4 != null)
                        {
                            // Length picks the table: one digit for 0, 1, 4 and 5; two digits for
                            // 16, 32 and 64; three for 128, 256 and 512; four for 1024 to 8192;
                            // five for "32768" and "65520".
                            switch (str4.Length)
                            {
                                case 1:
                                    switch (str4[0])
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
                                    switch (str4[0])
                                    {
                                        case '1':
                                            // Inside each length group the first digit only
                                            // narrows the choice, and the full text must still
                                            // equal the code. For example "17" reaches the '1'
                                            // branch and leaves without adding an entry.
                                            if (str4 == "16")
                                            {
                                                list.Add("零点校正");
                                                break;
                                            }
                                            break;
                                        case '3':
                                            if (str4 == "32")
                                            {
                                                list.Add("功率增益校正");
                                                break;
                                            }
                                            break;
                                        case '6':
                                            if (str4 == "64")
                                            {
                                                list.Add("相位校正");
                                                break;
                                            }
                                            break;
                                    }
                                    break;
                                case 3:
                                    switch (str4[0])
                                    {
                                        case '1':
                                            if (str4 == "128")
                                            {
                                                list.Add("电压有效值校正");
                                                break;
                                            }
                                            break;
                                        case '2':
                                            if (str4 == "256")
                                            {
                                                list.Add("电流有效值校正");
                                                break;
                                            }
                                            break;
                                        case '5':
                                            if (str4 == "512")
                                            {
                                                list.Add("POFFSET校正");
                                                break;
                                            }
                                            break;
                                    }
                                    break;
                                case 4:
                                    switch (str4[0])
                                    {
                                        case '1':
                                            if (str4 == "1024")
                                            {
                                                list.Add("QOFFSET校正");
                                                break;
                                            }
                                            break;
                                        case '2':
                                            if (str4 == "2048")
                                            {
                                                list.Add("小信号电流有效值校正");
                                                break;
                                            }
                                            break;
                                        case '4':
                                            if (str4 == "4096")
                                            {
                                                list.Add("清除故障记录及保护次数");
                                                break;
                                            }
                                            break;
                                        case '8':
                                            if (str4 == "8192")
                                            {
                                                list.Add("清除报警记录");
                                                break;
                                            }
                                            break;
                                    }
                                    break;
                                case 5:
                                    switch (str4[0])
                                    {
                                        case '3':
                                            if (str4 == "32768")
                                            {
                                                list.Add("恢复出厂");
                                                break;
                                            }
                                            break;
                                        case '6':
                                            if (str4 == "65520")
                                            {
                                                list.Add("清除电量");
                                                break;
                                            }
                                            break;
                                    }
                                    break;
                            }
                        }
                        return list;
                    // The address register is shown as a signed 16-bit decimal, so data bytes 00
                    // 05 give "5".
                    case "读装置地址":
                        list.Add(BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString());
                        return list;
                    // The counter labels from here to "读缺相保护次数" share one decode: the first
                    // register as a signed 16-bit decimal with no scaling.
                    case "读报警次数":
                        list.Add(BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString());
                        return list;
                    case "读过载保护次数":
                        list.Add(BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString());
                        return list;
                    case "读短路保护次数":
                        list.Add(BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString());
                        return list;
                    case "读瞬时保护次数":
                        list.Add(BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString());
                        return list;
                    case "读温度保护次数":
                        list.Add(BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString());
                        return list;
                    case "读欠压保护次数":
                        list.Add(BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString());
                        return list;
                    case "读过压保护次数":
                        list.Add(BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString());
                        return list;
                    case "读缺相保护次数":
                        list.Add(BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString());
                        return list;
                    // Four unsigned words at array1[3], [5], [7] and [9]. Each is formatted with
                    // "F3", which on an integer only appends ".000", so 0x0064 is shown as
                    // "100.000".
                    case "读保护电流":
                        list.Add(BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString("F3"));
                        list.Add(BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0).ToString("F3"));
                        list.Add(BitConverter.ToUInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0).ToString("F3"));
                        list.Add(BitConverter.ToUInt16(new byte[2]
                        {
              array1[10],
              array1[9]
                        }, 0).ToString("F3"));
                        return list;
                    // Three unsigned 32-bit values from the four-byte groups at array1[3], [7] and
                    // [11], divided by 1000 and printed with four decimals. Data 00 01 86 A0 is
                    // 100000 and is shown as "100.0000".
                    case "读线电压":
                        double num1 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[6],
              array1[5],
              array1[4],
              array1[3]
                        }, 0) / 1000.0;
                        list.Add(num1.ToString("F4"));
                        double num2 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[10],
              array1[9],
              array1[8],
              array1[7]
                        }, 0) / 1000.0;
                        list.Add(num2.ToString("F4"));
                        double num3 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[14],
              array1[13],
              array1[12],
              array1[11]
                        }, 0) / 1000.0;
                        list.Add(num3.ToString("F4"));
                        return list;
                    // Single power factors and single line voltages share this decode: the first
                    // register as a signed 16-bit word divided by 1000. 0x03E8 gives "1.000" and
                    // 0xFC18 gives "-1.000".
                    case "读A相功率因素":
                    case "读B相功率因素":
                    case "读C相功率因素":
                    case "读合相功率因素":
                    case "读Uab电压":
                    case "读Ubc电压":
                    case "读Uca电压":
                        double num4 = (double)BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) / 1000.0;
                        list.Add(num4.ToString("F3"));
                        return list;
                    // Four unsigned 32-bit currents at array1[3], [7], [11] and [15], in register
                    // order A, B, C, 合相. Each is divided by 1000 and shown with three decimals.
                    case "读电流":
                        double num5 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[6],
              array1[5],
              array1[4],
              array1[3]
                        }, 0) / 1000.0;
                        list.Add(num5.ToString("F3"));
                        double num6 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[10],
              array1[9],
              array1[8],
              array1[7]
                        }, 0) / 1000.0;
                        list.Add(num6.ToString("F3"));
                        double num7 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[14],
              array1[13],
              array1[12],
              array1[11]
                        }, 0) / 1000.0;
                        list.Add(num7.ToString("F3"));
                        double num8 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[18],
              array1[17],
              array1[16],
              array1[15]
                        }, 0) / 1000.0;
                        list.Add(num8.ToString("F3"));
                        return list;
                    // Each single-phase voltage, current, apparent power and energy uses one
                    // unsigned 32-bit value from array1[3..6], divided by 1000 with three
                    // decimals.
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
                        double num9 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[6],
              array1[5],
              array1[4],
              array1[3]
                        }, 0) / 1000.0;
                        list.Add(num9.ToString("F3"));
                        return list;
                    // Per-phase active and reactive power are read as signed 32-bit values. Data
                    // FF FF FC 18 is -1000, shown as "-1.000".
                    case "读A相有功功率":
                    case "读B相有功功率":
                    case "读C相有功功率":
                    case "读合相有功功率":
                    case "读A相无功功率":
                    case "读B相无功功率":
                    case "读C相无功功率":
                    case "读合相无功功率":
                        double num10 = (double)BitConverter.ToInt32(new byte[4]
                        {
              array1[6],
              array1[5],
              array1[4],
              array1[3]
                        }, 0) / 1000.0;
                        list.Add(num10.ToString("F3"));
                        return list;
                    // Four signed 32-bit values in register order A, B, C, 合相, used for the power
                    // blocks, each divided by 1000 with three decimals.
                    case "读有功功率":
                    case "读无功功率":
                    case "读视在功率":
                    case "读基波有功功率":
                    case "读基波无功功率":
                        double num11 = (double)BitConverter.ToInt32(new byte[4]
                        {
              array1[6],
              array1[5],
              array1[4],
              array1[3]
                        }, 0) / 1000.0;
                        list.Add(num11.ToString("F3"));
                        double num12 = (double)BitConverter.ToInt32(new byte[4]
                        {
              array1[10],
              array1[9],
              array1[8],
              array1[7]
                        }, 0) / 1000.0;
                        list.Add(num12.ToString("F3"));
                        double num13 = (double)BitConverter.ToInt32(new byte[4]
                        {
              array1[14],
              array1[13],
              array1[12],
              array1[11]
                        }, 0) / 1000.0;
                        list.Add(num13.ToString("F3"));
                        double num14 = (double)BitConverter.ToInt32(new byte[4]
                        {
              array1[18],
              array1[17],
              array1[16],
              array1[15]
                        }, 0) / 1000.0;
                        list.Add(num14.ToString("F3"));
                        return list;
                    // Four unsigned 32-bit values printed with four decimals. This branch serves
                    // the phase-voltage block and the three energy blocks.
                    case "读相电压":
                    case "读有功电量":
                    case "读无功电量":
                    case "读视在电量":
                    case "读基波有功能量":
                        double num15 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[6],
              array1[5],
              array1[4],
              array1[3]
                        }, 0) / 1000.0;
                        list.Add(num15.ToString("F4"));
                        double num16 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[10],
              array1[9],
              array1[8],
              array1[7]
                        }, 0) / 1000.0;
                        list.Add(num16.ToString("F4"));
                        double num17 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[14],
              array1[13],
              array1[12],
              array1[11]
                        }, 0) / 1000.0;
                        list.Add(num17.ToString("F4"));
                        double num18 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[18],
              array1[17],
              array1[16],
              array1[15]
                        }, 0) / 1000.0;
                        list.Add(num18.ToString("F4"));
                        return list;
                    // One unsigned 32-bit value from array1[3..6], printed as a plain integer with
                    // no scaling.
                    case "读EEPROM写次数":
                        list.Add(BitConverter.ToUInt32(new byte[4]
                        {
              array1[6],
              array1[5],
              array1[4],
              array1[3]
                        }, 0).ToString());
                        return list;
                    // The frequency word is divided by 100, and "F1" rounds to one decimal, so
                    // 4998 gives "50.0".
                    case "读频率":
                        double num19 = (double)BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) / 100.0;
                        list.Add(num19.ToString("F1"));
                        return list;
                    // Only zero versus nonzero matters here. The str5 local is not used.
                    case "读电压标志位":
                        byte[] numArray = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        string str5 = string.Empty;
                        string str6 = BitConverter.ToUInt16(numArray, 0) == (ushort)0 ? "无电压" : "有电压";
                        list.Add(str6);
                        return list;
                    // Single angles and single temperatures: an unsigned word divided by 10 with
                    // two decimals, so 0x04B0 (1200) gives "120.00".
                    case "读Uab电压夹角":
                    case "读Uac电压夹角":
                    case "读Ubc电压夹角":
                    case "读A相温度":
                    case "读B相温度":
                    case "读C相温度":
                    case "读N相温度":
                        double num20 = (double)BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) / 10.0;
                        list.Add(num20.ToString("F2"));
                        return list;
                    // Three angle words at array1[3], [5] and [7], in the order Uab, Uac, Ubc,
                    // each divided by 10 with one decimal.
                    case "读电压夹角":
                        double num21 = (double)BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) / 10.0;
                        list.Add(num21.ToString("F1"));
                        double num22 = (double)BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0) / 10.0;
                        list.Add(num22.ToString("F1"));
                        double num23 = (double)BitConverter.ToUInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0) / 10.0;
                        list.Add(num23.ToString("F1"));
                        return list;
                    // Block temperature read: four signed words divided by 10 with two decimals,
                    // so below-zero readings keep their sign.
                    case "读温度":
                        double num24 = (double)BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) / 10.0;
                        list.Add(num24.ToString("F2"));
                        double num25 = (double)BitConverter.ToInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0) / 10.0;
                        list.Add(num25.ToString("F2"));
                        double num26 = (double)BitConverter.ToInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0) / 10.0;
                        list.Add(num26.ToString("F2"));
                        double num27 = (double)BitConverter.ToInt16(new byte[2]
                        {
              array1[10],
              array1[9]
                        }, 0) / 10.0;
                        list.Add(num27.ToString("F2"));
                        return list;
                    // 1 and 2 are tested explicitly, and every other value falls through to "断开".
                    case "读开关状态":
                        byte[] numArray1 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        if (BitConverter.ToUInt16(numArray1, 0) == (ushort)1)
                        {
                            list.Add("闭合");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray1, 0) == (ushort)2)
                        {
                            list.Add("脱扣");
                            return list;
                        }
                        list.Add("断开");
                        return list;
                    // One unsigned 32-bit value divided by 1000, printed with two decimals.
                    case "读N相电流":
                        double num28 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[6],
              array1[5],
              array1[4],
              array1[3]
                        }, 0) / 1000.0;
                        list.Add(num28.ToString("F2"));
                        return list;
                    // No format string is given, so the values use default double formatting, for
                    // example "230.5" rather than "230.500".
                    case "读基波电压有效值":
                    case "读基波电流有效值":
                        double num29 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[6],
              array1[5],
              array1[4],
              array1[3]
                        }, 0) / 1000.0;
                        list.Add(num29.ToString());
                        double num30 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[10],
              array1[9],
              array1[8],
              array1[7]
                        }, 0) / 1000.0;
                        list.Add(num30.ToString());
                        double num31 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[14],
              array1[13],
              array1[12],
              array1[11]
                        }, 0) / 1000.0;
                        list.Add(num31.ToString());
                        return list;
                    // Four signed words at array1[3], [5], [7] and [9], for A, B, C and 合相, each
                    // divided by 1000 with three decimals.
                    case "读功率因素":
                        double num32 = (double)BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) / 1000.0;
                        list.Add(num32.ToString("F3"));
                        double num33 = (double)BitConverter.ToInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0) / 1000.0;
                        list.Add(num33.ToString("F3"));
                        double num34 = (double)BitConverter.ToInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0) / 1000.0;
                        list.Add(num34.ToString("F3"));
                        double num35 = (double)BitConverter.ToInt16(new byte[2]
                        {
              array1[10],
              array1[9]
                        }, 0) / 1000.0;
                        list.Add(num35.ToString("F3"));
                        return list;
                    // A single signed 32-bit value, the first pair of the active-power block,
                    // divided by 1000 with two decimals.
                    case "读功率":
                        double num36 = (double)BitConverter.ToInt32(new byte[4]
                        {
              array1[6],
              array1[5],
              array1[4],
              array1[3]
                        }, 0) / 1000.0;
                        list.Add(num36.ToString("F2"));
                        return list;
                    // One unsigned word divided by 10 with two decimals, so 125 gives "12.50".
                    case "读漏电电流":
                        double num37 = (double)BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) / 10.0;
                        list.Add(num37.ToString("F2"));
                        return list;
                    // Dividing by 1.0 only converts the signed word to double. The value is
                    // printed with one decimal, so 25 becomes "25.0".
                    case "A端子温度":
                    case "B端子温度":
                    case "C端子温度":
                    case "N端子温度":
                        double num38 = (double)BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) / 1.0;
                        list.Add(num38.ToString("F1"));
                        return list;
                    // Four signed words. The first is formatted with "F1" and the other three as
                    // plain integers, so the same reading shows as "25.0" in the first position
                    // and "25" elsewhere.
                    case "读端子温度":
                        list.Add(BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString("F1"));
                        list.Add(BitConverter.ToInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0).ToString());
                        list.Add(BitConverter.ToInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0).ToString());
                        list.Add(BitConverter.ToInt16(new byte[2]
                        {
              array1[10],
              array1[9]
                        }, 0).ToString());
                        return list;
                    // Only 0 and 1 have labels. Any other value returns with just the success
                    // entry.
                    case "读温度标志位":
                        string str7 = BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString();
                        if (!(str7 == "0"))
                        {
                            if (!(str7 == "1"))
                                return list;
                            list.Add("1-新版");
                            return list;
                        }
                        list.Add("0-旧版");
                        return list;
                    // Same 0/1 pattern as the flag above. Other values add nothing.
                    case "读3P/3PN配置":
                        string str8 = BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString();
                        if (!(str8 == "0"))
                        {
                            if (!(str8 == "1"))
                                return list;
                            list.Add("1-3PN");
                            return list;
                        }
                        list.Add("0-3P");
                        return list;
                    // Four signed words at array1[3], [5], [7] and [9], listed as plain integers
                    // with no scaling.
                    case "读端子温度系数":
                        list.Add(BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString());
                        list.Add(BitConverter.ToInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0).ToString());
                        list.Add(BitConverter.ToInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0).ToString());
                        list.Add(BitConverter.ToInt16(new byte[2]
                        {
              array1[10],
              array1[9]
                        }, 0).ToString());
                        return list;
                    // Walks the 35 registers: index 3, 5, … 71 gives (71 − 3) / 2 + 1 = 35 words.
                    // Each word is rebuilt low byte first and listed as a signed integer.
                    case "读校表参数":
                        for (int index = 3; index < 72; index += 2)
                        {
                            byte[] numArray2 = new byte[2]
                            {
                array1[index + 1],
                array1[index]
                            };
                            list.Add(BitConverter.ToInt16(numArray2, 0).ToString());
                        }
                        return list;
                    // The fault register is split into bytes. array1[3], the high byte, is padded
                    // with a zero byte so its value is just that byte, and it selects the fault
                    // kind. array1[4], the low byte, selects the phase prefix. Example: data 02 01
                    // gives "A相:短路短延时保护".
                    case "读故障类型":
                        string str9 = "";
                        string str10 = "";
                        string str11 = BitConverter.ToUInt16(new byte[2]
                        {
              array1[3],
              (byte) 0
                        }, 0).ToString();
                        // The one-character test limits the fault kind to values 0 to 9. Only '1'
                        // to '8' have labels, so every other kind leaves str9 empty.
                        if (str11 != null && str11.Length == 1)
                        {
                            switch (str11[0])
                            {
                                case '1':
                                    str9 = "过载长延时保护";
                                    break;
                                case '2':
                                    str9 = "短路短延时保护";
                                    break;
                                case '3':
                                    str9 = "瞬时保护";
                                    break;
                                case '4':
                                    str9 = "过压保护";
                                    break;
                                case '5':
                                    str9 = "欠压保护";
                                    break;
                                case '6':
                                    str9 = "温度保护";
                                    break;
                                case '7':
                                    str9 = "缺相保护";
                                    break;
                                case '8':
                                    str9 = "机构失效";
                                    break;
                            }
                        }
                        // The phase byte maps 1 to 4 onto A, B, C and N and 5 onto "其他:". Other
                        // values leave the prefix empty.
                        string str12 = BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              (byte) 0
                        }, 0).ToString();
                        switch (str12)
                        {
                            case "1":
                                str10 = "A相:";
                                break;
                            case "2":
                                str10 = "B相:";
                                break;
                            case "3":
                                str10 = "C相:";
                                break;
                            case "4":
                                str10 = "N相:";
                                break;
                            case "5":
                                str10 = "其他:";
                                break;
                        }
                        // The phase prefix is used only when a fault kind matched. A fault kind
                        // outside 1 to 8 gives "无故障" even when the phase byte is set.
                        if (str9 == "")
                            list.Add("无故障");
                        else
                            list.Add(str10 + str9);
                        return list;
                    // The whole word is matched against codes 1 to 6. Every other value, 0
                    // included, gives "无故障".
                    case "读马保故障类型":
                        byte[] numArray3 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        string str13 = "";
                        switch (BitConverter.ToUInt16(numArray3, 0).ToString())
                        {
                            case "1":
                                str13 = "起动超时故障";
                                break;
                            case "2":
                                str13 = "马保过载保护故障";
                                break;
                            case "3":
                                str13 = "相序故障";
                                break;
                            case "4":
                                str13 = "过流堵转故障";
                                break;
                            case "5":
                                str13 = "马保缺相";
                                break;
                            case "6":
                                str13 = "接地保护";
                                break;
                            default:
                                str13 = "无故障";
                                break;
                        }
                        list.Add(str13);
                        return list;
                    // Counters decoded as unsigned 16-bit numbers, so the full range 0 to 65535 is
                    // shown without a sign.
                    case "读总脱扣次数":
                    case "读过载脱扣次数":
                    case "读瞬时脱扣次数":
                    case "读漏电脱扣次数":
                    case "读欠压脱扣次数":
                    case "读过压脱扣次数":
                    case "读温度脱扣次数":
                    case "总报警次数":
                    case "读分合闸总次数":
                        byte[] numArray4 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        list.Add(BitConverter.ToUInt16(numArray4, 0).ToString());
                        return list;
                    // One unsigned word divided by 10 with default formatting, so 300 gives "30".
                    case "读额定漏电电流":
                        byte[] numArray129 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        list.Add(((double)BitConverter.ToUInt16(numArray129, 0) / 10.0).ToString());
                        return list;
                    // Plain unsigned 16-bit value of the first register.
                    case "分合闸次数":
                    case "读分合闸次数":
                    case "读壳架电流":
                        byte[] numArray5 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        list.Add(BitConverter.ToUInt16(numArray5, 0).ToString());
                        return list;
                    // The first word is shown as the address. The second word is a baud-rate code,
                    // and the third is a bit field: bit 0 selects the "校验位" label and bits 1–2
                    // select the parity label.
                    case "读通讯参数":
                        list.Add("通讯地址:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString());
                        // Baud codes 0 to 6 map to 1200, 2400, 4800, 9600, 14400, 19200 and 38400.
                        // Any other code gives "波特率读取异常".
                        if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0) == (ushort)0)
                            list.Add("波特率:1200");
                        else if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0) == (ushort)1)
                            list.Add("波特率:2400");
                        else if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0) == (ushort)2)
                            list.Add("波特率:4800");
                        else if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0) == (ushort)3)
                            list.Add("波特率:9600");
                        else if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0) == (ushort)4)
                            list.Add("波特率:14400");
                        else if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0) == (ushort)5)
                            list.Add("波特率:19200");
                        else if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0) == (ushort)6)
                            list.Add("波特率:38400");
                        else
                            list.Add("波特率读取异常");
                        // Bit 0 of the third word: odd values give "2位", even values "1位".
                        if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0) % 2 == 1)
                            list.Add("校验位:2位");
                        else
                            list.Add("校验位:1位");
                        // Bits 1 and 2 of the third word, found by shifting right once and taking
                        // the result modulo 4. Example: word 5 (binary 101) gives bit 0 = 1, so
                        // "2位", and (5 >> 1) % 4 = 2, so "偶校验".
                        if (((int)BitConverter.ToUInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0) >> 1) % 4 == 0)
                        {
                            list.Add("校验:无校验");
                            return list;
                        }
                        if (((int)BitConverter.ToUInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0) >> 1) % 4 == 1)
                        {
                            list.Add("校验:奇校验");
                            return list;
                        }
                        if (((int)BitConverter.ToUInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0) >> 1) % 4 == 2)
                        {
                            list.Add("校验:偶校验");
                            return list;
                        }
                        // The value 3 gives "校验读取错误". Since a value modulo 4 is always 0 to 3, the
                        // early return here is never taken once the three tests above have failed.
                        if (((int)BitConverter.ToUInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0) >> 1) % 4 != 3)
                            return list;
                        list.Add("校验读取错误");
                        return list;
                    case "读通讯地址":
                        list.Add("通讯地址:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString());
                        return list;
                    // Same code table as the second word of "读通讯参数", but a code above 6 returns
                    // with no baud entry.
                    case "读波特率":
                        if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) == (ushort)0)
                        {
                            list.Add("波特率:1200");
                            return list;
                        }
                        if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) == (ushort)1)
                        {
                            list.Add("波特率:2400");
                            return list;
                        }
                        if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) == (ushort)2)
                        {
                            list.Add("波特率:4800");
                            return list;
                        }
                        if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) == (ushort)3)
                        {
                            list.Add("波特率:9600");
                            return list;
                        }
                        if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) == (ushort)4)
                        {
                            list.Add("波特率:14400");
                            return list;
                        }
                        if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) == (ushort)5)
                        {
                            list.Add("波特率:19200");
                            return list;
                        }
                        if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) != (ushort)6)
                            return list;
                        list.Add("波特率:38400");
                        return list;
                    // Same bit-field decode as the third word of "读通讯参数", applied to the first
                    // register.
                    case "读校验":
                        if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) % 2 == 1)
                            list.Add("校验位:2位");
                        else
                            list.Add("校验位:1位");
                        if (((int)BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) >> 1) % 4 == 0)
                        {
                            list.Add("校验:无校验");
                            return list;
                        }
                        if (((int)BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) >> 1) % 4 == 1)
                        {
                            list.Add("校验:奇校验");
                            return list;
                        }
                        if (((int)BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) >> 1) % 4 == 2)
                        {
                            list.Add("校验:偶校验");
                            return list;
                        }
                        if (((int)BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) >> 1) % 4 != 3)
                            return list;
                        list.Add("校验读取错误");
                        return list;
                    // First word times 0.5 gives the cooling time in seconds, so 3 gives "1.5s".
                    // The remaining four words are mapped in register order below.
                    case "读过载保护参数":
                        list.Add("冷却时间:" + ((double)BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0) * 0.5).ToString() + "s");
                        // Setting-current codes 1 to 8 map to fixed ampere labels. An unknown code
                        // adds no entry, so the following entries shift up by one position.
                        switch (BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0).ToString())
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
                        }
                        // The alarm value is shown as a percentage of Ir with no scaling.
                        list.Add("报警值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0).ToString() + "%Ir");
                        // Time codes 1 to 5 map to 12, 36, 60, 80 and 100 s. Other codes add no
                        // entry.
                        string str14 = BitConverter.ToUInt16(new byte[2]
                        {
              array1[10],
              array1[9]
                        }, 0).ToString();
                        switch (str14)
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
                        }
                        // Handling-mode word: 0 none, 1 alarm, 2 trip, 3 alarm plus trip. Any
                        // other value returns without a handling entry.
                        byte[] numArray6 = new byte[2]
                        {
              array1[12],
              array1[11]
                        };
                        if (BitConverter.ToUInt16(numArray6, 0) == (ushort)0)
                        {
                            list.Add("处理方式：不处理");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray6, 0) == (ushort)1)
                        {
                            list.Add("处理方式：报警");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray6, 0) == (ushort)2)
                        {
                            list.Add("处理方式：脱扣");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray6, 0) != (ushort)3)
                            return list;
                        list.Add("处理方式：报警+脱扣");
                        return list;
                    // Short-delay group: the current is shown as a multiple of Ir and the alarm
                    // value as a percentage of Is. Then come a time code and a handling mode.
                    case "读短路短延时保护参数":
                        list.Add("短延时整定电流:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString() + "*Ir");
                        list.Add("报警值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0).ToString() + "%Is");
                        byte[] numArray7 = new byte[2]
                        {
              array1[8],
              array1[7]
                        };
                        // Time codes 1 to 3 give 0.1, 0.2 and 0.3 s. Any other code adds no entry,
                        // and decoding continues with the handling word.
                        if (BitConverter.ToUInt16(numArray7, 0) == (ushort)1)
                            list.Add("短延时整定时间:0.1s");
                        else if (BitConverter.ToUInt16(numArray7, 0) == (ushort)2)
                            list.Add("短延时整定时间:0.2s");
                        else if (BitConverter.ToUInt16(numArray7, 0) == (ushort)3)
                            list.Add("短延时整定时间:0.3s");
                        byte[] numArray8 = new byte[2]
                        {
              array1[10],
              array1[9]
                        };
                        if (BitConverter.ToUInt16(numArray8, 0) == (ushort)0)
                        {
                            list.Add("处理方式：不处理");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray8, 0) == (ushort)1)
                        {
                            list.Add("处理方式：报警");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray8, 0) == (ushort)2)
                        {
                            list.Add("处理方式：脱扣");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray8, 0) != (ushort)3)
                            return list;
                        list.Add("处理方式：报警+脱扣");
                        return list;
                    // The trip-time word counts 20 ms steps, so 5 is shown as "100ms". The action
                    // and alarm values are plain percentages.
                    case "读漏电保护参数":
                        list.Add("动作值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString() + "%");
                        list.Add("报警值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0).ToString() + "%");
                        list.Add("脱扣时间:" + ((int)BitConverter.ToUInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0) * 20).ToString() + "ms");
                        byte[] numArray9 = new byte[2]
                        {
              array1[10],
              array1[9]
                        };
                        if (BitConverter.ToUInt16(numArray9, 0) != (ushort)0)
                        {
                            if (BitConverter.ToUInt16(numArray9, 0) == (ushort)1)
                            {
                                list.Add("处理方式：报警");
                                return list;
                            }
                            if (BitConverter.ToUInt16(numArray9, 0) == (ushort)2)
                            {
                                list.Add("处理方式：脱扣");
                                return list;
                            }
                            if (BitConverter.ToUInt16(numArray9, 0) != (ushort)3)
                                return list;
                            list.Add("处理方式：报警+脱扣");
                            return list;
                        }
                        list.Add("处理方式：不处理");
                        return list;
                    // The action and alarm temperatures are read as signed words, so settings
                    // below zero keep their sign. The trip time is an unsigned number of seconds.
                    case "读温度保护参数":
                        list.Add("动作值:" + BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString() + "℃");
                        list.Add("报警值:" + BitConverter.ToInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0).ToString() + "℃");
                        list.Add("脱扣时间:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0).ToString() + "s");
                        byte[] numArray10 = new byte[2]
                        {
              array1[10],
              array1[9]
                        };
                        if (BitConverter.ToUInt16(numArray10, 0) != (ushort)0)
                        {
                            if (BitConverter.ToUInt16(numArray10, 0) == (ushort)1)
                            {
                                list.Add("处理方式：报警");
                                return list;
                            }
                            if (BitConverter.ToUInt16(numArray10, 0) == (ushort)2)
                            {
                                list.Add("处理方式：脱扣");
                                return list;
                            }
                            if (BitConverter.ToUInt16(numArray10, 0) != (ushort)3)
                                return list;
                            list.Add("处理方式：报警+脱扣");
                            return list;
                        }
                        list.Add("处理方式：不处理");
                        return list;
                    // A single code word: 0 gives OFF and 1 to 4 give 0.5, 0.6, 0.8 and 1.0. Any
                    // other value returns with only the success entry.
                    case "读中性线保护参数":
                        byte[] numArray11 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        if (BitConverter.ToUInt16(numArray11, 0) == (ushort)0)
                        {
                            list.Add("动作值:OFF");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray11, 0) == (ushort)1)
                        {
                            list.Add("动作值:0.5");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray11, 0) == (ushort)2)
                        {
                            list.Add("动作值:0.6");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray11, 0) == (ushort)3)
                        {
                            list.Add("动作值:0.8");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray11, 0) != (ushort)4)
                            return list;
                        list.Add("动作值:1.0");
                        return list;
                    // Signed action and alarm temperatures. The trip-time word counts half
                    // seconds, so 7 gives "3.5s".
                    case "读端子温度保护参数":
                        list.Add("动作值：" + BitConverter.ToInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString() + "℃");
                        list.Add("报警值：" + BitConverter.ToInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0).ToString() + "℃");
                        list.Add("脱扣时间：" + ((double)BitConverter.ToUInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0) * 0.5).ToString() + "s");
                        byte[] numArray12 = new byte[2]
                        {
              array1[10],
              array1[9]
                        };
                        if (BitConverter.ToUInt16(numArray12, 0) != (ushort)0)
                        {
                            if (BitConverter.ToUInt16(numArray12, 0) == (ushort)1)
                            {
                                list.Add("处理方式：报警");
                                return list;
                            }
                            if (BitConverter.ToUInt16(numArray12, 0) == (ushort)2)
                            {
                                list.Add("处理方式：脱扣");
                                return list;
                            }
                            if (BitConverter.ToUInt16(numArray12, 0) != (ushort)3)
                                return list;
                            list.Add("处理方式：报警+脱扣");
                            return list;
                        }
                        list.Add("处理方式：不处理");
                        return list;
                    // The instantaneous current is shown as a multiple of In. The second word is
                    // the handling mode, using the same 0-to-3 table as the other groups.
                    case "读瞬时保护参数":
                        list.Add("整定电流:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString() + "*In");
                        byte[] numArray13 = new byte[2]
                        {
              array1[6],
              array1[5]
                        };
                        if (BitConverter.ToUInt16(numArray13, 0) != (ushort)0)
                        {
                            if (BitConverter.ToUInt16(numArray13, 0) == (ushort)1)
                            {
                                list.Add("处理方式：报警");
                                return list;
                            }
                            if (BitConverter.ToUInt16(numArray13, 0) == (ushort)2)
                            {
                                list.Add("处理方式：脱扣");
                                return list;
                            }
                            if (BitConverter.ToUInt16(numArray13, 0) != (ushort)3)
                                return list;
                            list.Add("处理方式：报警+脱扣");
                            return list;
                        }
                        list.Add("处理方式：不处理");
                        return list;
                    // The threshold word is shown in volts with no scaling.
                    case "读VDS保护参数":
                        list.Add("VDS保护阀值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString() + "V");
                        return list;
                    // The undervoltage, overvoltage and phase-loss branches share one layout:
                    // action value, alarm value, trip time in seconds and a handling word mapped 0
                    // to 3.
                    case "读欠压保护参数":
                        list.Add("动作值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString() + "V");
                        list.Add("报警值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0).ToString() + "V");
                        list.Add("脱扣时间:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0).ToString() + "s");
                        byte[] numArray14 = new byte[2]
                        {
              array1[10],
              array1[9]
                        };
                        if (BitConverter.ToUInt16(numArray14, 0) != (ushort)0)
                        {
                            if (BitConverter.ToUInt16(numArray14, 0) == (ushort)1)
                            {
                                list.Add("处理方式：报警");
                                return list;
                            }
                            if (BitConverter.ToUInt16(numArray14, 0) == (ushort)2)
                            {
                                list.Add("处理方式：脱扣");
                                return list;
                            }
                            if (BitConverter.ToUInt16(numArray14, 0) != (ushort)3)
                                return list;
                            list.Add("处理方式：报警+脱扣");
                            return list;
                        }
                        list.Add("处理方式：不处理");
                        return list;
                    case "读过压保护参数":
                        list.Add("动作值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString() + "V");
                        list.Add("报警值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0).ToString() + "V");
                        list.Add("脱扣时间:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0).ToString() + "s");
                        byte[] numArray15 = new byte[2]
                        {
              array1[10],
              array1[9]
                        };
                        if (BitConverter.ToUInt16(numArray15, 0) != (ushort)0)
                        {
                            if (BitConverter.ToUInt16(numArray15, 0) == (ushort)1)
                            {
                                list.Add("处理方式：报警");
                                return list;
                            }
                            if (BitConverter.ToUInt16(numArray15, 0) == (ushort)2)
                            {
                                list.Add("处理方式：脱扣");
                                return list;
                            }
                            if (BitConverter.ToUInt16(numArray15, 0) != (ushort)3)
                                return list;
                            list.Add("处理方式：报警+脱扣");
                            return list;
                        }
                        list.Add("处理方式：不处理");
                        return list;
                    case "读缺相保护参数":
                        list.Add("动作值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString() + "%");
                        list.Add("报警值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0).ToString() + "%");
                        list.Add("脱扣时间:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0).ToString() + "s");
                        byte[] numArray16 = new byte[2]
                        {
              array1[10],
              array1[9]
                        };
                        if (BitConverter.ToUInt16(numArray16, 0) != (ushort)0)
                        {
                            if (BitConverter.ToUInt16(numArray16, 0) == (ushort)1)
                            {
                                list.Add("处理方式：报警");
                                return list;
                            }
                            if (BitConverter.ToUInt16(numArray16, 0) == (ushort)2)
                            {
                                list.Add("处理方式：脱扣");
                                return list;
                            }
                            if (BitConverter.ToUInt16(numArray16, 0) != (ushort)3)
                                return list;
                            list.Add("处理方式：报警+脱扣");
                            return list;
                        }
                        list.Add("处理方式：不处理");
                        return list;
                    // One word shown as seconds with no scaling.
                    case "起动超时保护":
                        list.Add("超时时间:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString() + "s");
                        return list;
                    // The first word is an on/off switch: 0 closed, 1 open, anything else an error
                    // label. The second word is the trip time in seconds.
                    case "读相序保护":
                        byte[] numArray17 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        if (BitConverter.ToUInt16(numArray17, 0) == (ushort)0)
                            list.Add("相序保护:关闭");
                        else if (BitConverter.ToUInt16(numArray17, 0) == (ushort)1)
                            list.Add("相序保护:开启");
                        else
                            list.Add("相序保护读取异常");
                        byte[] numArray18 = new byte[2]
                        {
              array1[6],
              array1[5]
                        };
                        list.Add("脱扣时间:" + BitConverter.ToUInt16(numArray18, 0).ToString() + "s");
                        return list;
                    // The stall current is shown as a multiple of Ie.
                    case "读过流堵转保护":
                        list.Add("堵转电流:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString() + "*Ie");
                        // The time word holds tenths of a second. From 10 up it is divided by 10,
                        // so 25 gives "2.5s". Below 10 the digit is appended to "0.", so 5 gives
                        // "0.5s". Both forms show the same value.
                        if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0) >= (ushort)10)
                            list.Add("脱扣时间:" + ((int)BitConverter.ToUInt16(new byte[2]
                            {
                array1[6],
                array1[5]
                            }, 0) / 10.0).ToString() + "s");
                        else
                            list.Add("脱扣时间:0." + BitConverter.ToUInt16(new byte[2]
                            {
                array1[6],
                array1[5]
                            }, 0).ToString() + "s");
                        return list;
                    case "额定电流Ie":
                        list.Add("额定电流Ie:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString() + "A");
                        return list;
                    // Codes 0 to 4 map to the trip-class labels. Any other code returns with only
                    // the success entry.
                    case "马保过载保护":
                        switch (BitConverter.ToUInt16(new byte[2]
                        {
              array1[4],
              array1[3]
                        }, 0).ToString())
                        {
                            case "0":
                                list.Add("脱扣等级:off");
                                return list;
                            case "1":
                                list.Add("脱扣等级:10A");
                                return list;
                            case "2":
                                list.Add("脱扣等级:10");
                                return list;
                            case "3":
                                list.Add("脱扣等级:20");
                                return list;
                            case "4":
                                list.Add("脱扣等级:30");
                                return list;
                            default:
                                return list;
                        }
                    // The trip-time word is multiplied by 0.1, so 20 gives "2s". The first word is
                    // a plain percentage.
                    case "马保缺相保护":
                        byte[] numArray19 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        list.Add("动作值:" + BitConverter.ToUInt16(numArray19, 0).ToString() + "%");
                        byte[] numArray20 = new byte[2]
                        {
              array1[6],
              array1[5]
                        };
                        list.Add("脱扣时间:" + ((double)BitConverter.ToUInt16(numArray20, 0) * 0.1).ToString() + "s");
                        return list;
                    // The action value is shown raw. Time codes 1 to 5 give 0.5, 1, 2, 5 and 10
                    // seconds, and other codes give "脱扣时间读取异常".
                    case "接地保护":
                        byte[] numArray21 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        list.Add("动作值:" + BitConverter.ToUInt16(numArray21, 0).ToString());
                        byte[] numArray22 = new byte[2]
                        {
              array1[6],
              array1[5]
                        };
                        switch (BitConverter.ToUInt16(numArray22, 0).ToString())
                        {
                            case "1":
                                list.Add("脱扣时间:0.5秒");
                                break;
                            case "2":
                                list.Add("脱扣时间:1秒");
                                break;
                            case "3":
                                list.Add("脱扣时间:2秒");
                                break;
                            case "4":
                                list.Add("脱扣时间:5秒");
                                break;
                            case "5":
                                list.Add("脱扣时间:10秒");
                                break;
                            default:
                                list.Add("脱扣时间读取异常");
                                break;
                        }
                        return list;
                    // Fifteen words laid out as L (array1[3..10]: current code, alarm, time code,
                    // handling), S ([11..18]), I ([19..22]), T ([23..30]) and N ([31..32]). Each
                    // group reuses the label tables of its single-group branch, prefixed with its
                    // letter.
                    case "读所有保护参数":
                        byte[] numArray23 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        // L current codes 1 to 7 map to fixed ampere values. An unknown code adds
                        // no entry, so later entries move up one position.
                        switch (BitConverter.ToUInt16(numArray23, 0).ToString())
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
                        // L alarm value as a percentage of Ir, from array1[5..6].
                        list.Add("L保护报警值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0).ToString() + "%Ir");
                        // L time codes 1 to 5 give 12, 36, 60, 80 and 100 s. Other codes add no
                        // entry.
                        switch (BitConverter.ToUInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0).ToString())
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
                        // L handling word at array1[9..10], mapped 0 to 3. Other values add no
                        // entry and decoding continues.
                        if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[10],
              array1[9]
                        }, 0) == (ushort)0)
                            list.Add("L保护处理方式:不处理");
                        else if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[10],
              array1[9]
                        }, 0) == (ushort)1)
                            list.Add("L保护处理方式:报警");
                        else if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[10],
              array1[9]
                        }, 0) == (ushort)2)
                            list.Add("L保护处理方式:脱扣");
                        else if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[10],
              array1[9]
                        }, 0) == (ushort)3)
                            list.Add("L保护处理方式:报警+脱扣");
                        // S group: current as a multiple of Ir, alarm as a percentage of Is, then
                        // a time code and a handling word.
                        list.Add("S保护电流:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[12],
              array1[11]
                        }, 0).ToString() + "*Ir");
                        list.Add("S保护报警值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[14],
              array1[13]
                        }, 0).ToString() + "%Is");
                        byte[] numArray24 = new byte[2]
                        {
              array1[16],
              array1[15]
                        };
                        // S time codes 1 to 3 give 0.1, 0.2 and 0.3 s. Other codes add no entry.
                        if (BitConverter.ToUInt16(numArray24, 0) == (ushort)1)
                            list.Add("S保护时间:0.1s");
                        else if (BitConverter.ToUInt16(numArray24, 0) == (ushort)2)
                            list.Add("S保护时间:0.2s");
                        else if (BitConverter.ToUInt16(numArray24, 0) == (ushort)3)
                            list.Add("S保护时间:0.3s");
                        byte[] numArray25 = new byte[2]
                        {
              array1[18],
              array1[17]
                        };
                        if (BitConverter.ToUInt16(numArray25, 0) == (ushort)0)
                            list.Add("S保护处理方式:不处理");
                        else if (BitConverter.ToUInt16(numArray25, 0) == (ushort)1)
                            list.Add("S保护处理方式:报警");
                        else if (BitConverter.ToUInt16(numArray25, 0) == (ushort)2)
                            list.Add("S保护处理方式:脱扣");
                        else if (BitConverter.ToUInt16(numArray25, 0) == (ushort)3)
                            list.Add("S保护处理方式:报警+脱扣");
                        list.Add("I保护整定电流:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[20],
              array1[19]
                        }, 0).ToString() + "*In");
                        byte[] numArray26 = new byte[2]
                        {
              array1[22],
              array1[21]
                        };
                        if (BitConverter.ToUInt16(numArray26, 0) == (ushort)0)
                            list.Add("I保护处理方式:不处理");
                        else if (BitConverter.ToUInt16(numArray26, 0) == (ushort)1)
                            list.Add("I保护处理方式:报警");
                        else if (BitConverter.ToUInt16(numArray26, 0) == (ushort)2)
                            list.Add("I保护处理方式:脱扣");
                        else if (BitConverter.ToUInt16(numArray26, 0) == (ushort)3)
                            list.Add("I保护处理方式:报警+脱扣");
                        // T group: signed action and alarm temperatures, a trip time in seconds,
                        // then a handling word at array1[29..30].
                        list.Add("T保护动作值:" + BitConverter.ToInt16(new byte[2]
                        {
              array1[24],
              array1[23]
                        }, 0).ToString() + "℃");
                        list.Add("T保护报警值:" + BitConverter.ToInt16(new byte[2]
                        {
              array1[26],
              array1[25]
                        }, 0).ToString() + "℃");
                        list.Add("T保护脱扣时间:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[28],
              array1[27]
                        }, 0).ToString() + "s");
                        byte[] numArray27 = new byte[2]
                        {
              array1[30],
              array1[29]
                        };
                        if (BitConverter.ToUInt16(numArray27, 0) == (ushort)0)
                            list.Add("T保护处理方式:不处理");
                        else if (BitConverter.ToUInt16(numArray27, 0) == (ushort)1)
                            list.Add("T保护处理方式:报警");
                        else if (BitConverter.ToUInt16(numArray27, 0) == (ushort)2)
                            list.Add("T保护处理方式:脱扣");
                        else if (BitConverter.ToUInt16(numArray27, 0) == (ushort)3)
                            list.Add("T保护处理方式:报警+脱扣");
                        byte[] numArray28 = new byte[2]
                        {
              array1[32],
              array1[31]
                        };
                        // N code 0 gives OFF and 1 to 4 give 0.6, 0.8, 1.0 and 1.2. An unknown
                        // code returns without an N entry.
                        if (BitConverter.ToUInt16(numArray28, 0) == (ushort)0)
                        {
                            list.Add("N保护动作值:OFF");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray28, 0) == (ushort)1)
                        {
                            list.Add("N保护动作值:0.6");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray28, 0) == (ushort)2)
                        {
                            list.Add("N保护动作值:0.8");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray28, 0) == (ushort)3)
                        {
                            list.Add("N保护动作值:1.0");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray28, 0) != (ushort)4)
                            return list;
                        list.Add("N保护动作值:1.2");
                        return list;
                    // Same first fifteen words and label tables as "读所有保护参数". After the N word,
                    // decoding skips array1[33..34]. It then reads undervoltage ([35..42]),
                    // overvoltage ([43..50]) and phase loss ([51..58]).
                    case "读所有保护参数(28)":
                        byte[] numArray29 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        switch (BitConverter.ToUInt16(numArray29, 0).ToString())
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
                        list.Add("L保护报警值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[6],
              array1[5]
                        }, 0).ToString() + "%Ir");
                        switch (BitConverter.ToUInt16(new byte[2]
                        {
              array1[8],
              array1[7]
                        }, 0).ToString())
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
                        if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[10],
              array1[9]
                        }, 0) == (ushort)0)
                            list.Add("L保护处理方式:不处理");
                        else if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[10],
              array1[9]
                        }, 0) == (ushort)1)
                            list.Add("L保护处理方式:报警");
                        else if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[10],
              array1[9]
                        }, 0) == (ushort)2)
                            list.Add("L保护处理方式:脱扣");
                        else if (BitConverter.ToUInt16(new byte[2]
                        {
              array1[10],
              array1[9]
                        }, 0) == (ushort)3)
                            list.Add("L保护处理方式:报警+脱扣");
                        list.Add("S保护电流:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[12],
              array1[11]
                        }, 0).ToString() + "*Ir");
                        list.Add("S保护报警值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[14],
              array1[13]
                        }, 0).ToString() + "%Is");
                        byte[] numArray30 = new byte[2]
                        {
              array1[16],
              array1[15]
                        };
                        if (BitConverter.ToUInt16(numArray30, 0) == (ushort)1)
                            list.Add("S保护时间:0.1s");
                        else if (BitConverter.ToUInt16(numArray30, 0) == (ushort)2)
                            list.Add("S保护时间:0.2s");
                        else if (BitConverter.ToUInt16(numArray30, 0) == (ushort)3)
                            list.Add("S保护时间:0.3s");
                        byte[] numArray31 = new byte[2]
                        {
              array1[18],
              array1[17]
                        };
                        if (BitConverter.ToUInt16(numArray31, 0) == (ushort)0)
                            list.Add("S保护处理方式:不处理");
                        else if (BitConverter.ToUInt16(numArray31, 0) == (ushort)1)
                            list.Add("S保护处理方式:报警");
                        else if (BitConverter.ToUInt16(numArray31, 0) == (ushort)2)
                            list.Add("S保护处理方式:脱扣");
                        else if (BitConverter.ToUInt16(numArray31, 0) == (ushort)3)
                            list.Add("S保护处理方式:报警+脱扣");
                        list.Add("I保护整定电流:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[20],
              array1[19]
                        }, 0).ToString() + "*In");
                        byte[] numArray32 = new byte[2]
                        {
              array1[22],
              array1[21]
                        };
                        if (BitConverter.ToUInt16(numArray32, 0) == (ushort)0)
                            list.Add("I保护处理方式:不处理");
                        else if (BitConverter.ToUInt16(numArray32, 0) == (ushort)1)
                            list.Add("I保护处理方式:报警");
                        else if (BitConverter.ToUInt16(numArray32, 0) == (ushort)2)
                            list.Add("I保护处理方式:脱扣");
                        else if (BitConverter.ToUInt16(numArray32, 0) == (ushort)3)
                            list.Add("I保护处理方式:报警+脱扣");
                        list.Add("T保护动作值:" + BitConverter.ToInt16(new byte[2]
                        {
              array1[24],
              array1[23]
                        }, 0).ToString() + "℃");
                        list.Add("T保护报警值:" + BitConverter.ToInt16(new byte[2]
                        {
              array1[26],
              array1[25]
                        }, 0).ToString() + "℃");
                        list.Add("T保护脱扣时间:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[28],
              array1[27]
                        }, 0).ToString() + "s");
                        byte[] numArray33 = new byte[2]
                        {
              array1[30],
              array1[29]
                        };
                        if (BitConverter.ToUInt16(numArray33, 0) == (ushort)0)
                            list.Add("T保护处理方式:不处理");
                        else if (BitConverter.ToUInt16(numArray33, 0) == (ushort)1)
                            list.Add("T保护处理方式:报警");
                        else if (BitConverter.ToUInt16(numArray33, 0) == (ushort)2)
                            list.Add("T保护处理方式:脱扣");
                        else if (BitConverter.ToUInt16(numArray33, 0) == (ushort)3)
                            list.Add("T保护处理方式:报警+脱扣");
                        // The N value here is chained with else-if instead of returning, so
                        // decoding goes on to the voltage groups whatever the N code is.
                        byte[] numArray34 = new byte[2]
                        {
              array1[32],
              array1[31]
                        };
                        if (BitConverter.ToUInt16(numArray34, 0) == (ushort)0)
                            list.Add("N保护动作值:OFF");
                        else if (BitConverter.ToUInt16(numArray34, 0) == (ushort)1)
                            list.Add("N保护动作值:0.6");
                        else if (BitConverter.ToUInt16(numArray34, 0) == (ushort)2)
                            list.Add("N保护动作值:0.8");
                        else if (BitConverter.ToUInt16(numArray34, 0) == (ushort)3)
                            list.Add("N保护动作值:1.0");
                        else if (BitConverter.ToUInt16(numArray34, 0) == (ushort)4)
                            list.Add("N保护动作值:1.2");
                        // Undervoltage group: action and alarm values in volts and trip time in
                        // seconds, then the handling word at array1[41..42].
                        list.Add("欠压动作值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[36],
              array1[35]
                        }, 0).ToString() + "V");
                        list.Add("欠压报警值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[38],
              array1[37]
                        }, 0).ToString() + "V");
                        list.Add("欠压脱扣时间:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[40],
              array1[39]
                        }, 0).ToString() + "s");
                        byte[] numArray35 = new byte[2]
                        {
              array1[42],
              array1[41]
                        };
                        if (BitConverter.ToUInt16(numArray35, 0) == (ushort)0)
                            list.Add("欠压处理方式：不处理");
                        else if (BitConverter.ToUInt16(numArray35, 0) == (ushort)1)
                            list.Add("欠压处理方式：报警");
                        else if (BitConverter.ToUInt16(numArray35, 0) == (ushort)2)
                            list.Add("欠压处理方式：脱扣");
                        else if (BitConverter.ToUInt16(numArray35, 0) == (ushort)3)
                            list.Add("欠压处理方式：报警+脱扣");
                        // Overvoltage group at array1[43..50], with the same layout as the
                        // undervoltage group.
                        list.Add("过压动作值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[44],
              array1[43]
                        }, 0).ToString() + "V");
                        list.Add("过压报警值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[46],
              array1[45]
                        }, 0).ToString() + "V");
                        list.Add("过压脱扣时间:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[48],
              array1[47]
                        }, 0).ToString() + "s");
                        byte[] numArray36 = new byte[2]
                        {
              array1[50],
              array1[49]
                        };
                        if (BitConverter.ToUInt16(numArray36, 0) == (ushort)0)
                            list.Add("过压处理方式：不处理");
                        else if (BitConverter.ToUInt16(numArray36, 0) == (ushort)1)
                            list.Add("过压处理方式：报警");
                        else if (BitConverter.ToUInt16(numArray36, 0) == (ushort)2)
                            list.Add("过压处理方式：脱扣");
                        else if (BitConverter.ToUInt16(numArray36, 0) == (ushort)3)
                            list.Add("过压处理方式：报警+脱扣");
                        // Phase-loss group at array1[51..58]: action and alarm percentages, trip
                        // time, then a handling word whose branches end the call.
                        list.Add("缺相动作值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[52],
              array1[51]
                        }, 0).ToString() + "%");
                        list.Add("缺相报警值:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[54],
              array1[53]
                        }, 0).ToString() + "%");
                        list.Add("缺相脱扣时间:" + BitConverter.ToUInt16(new byte[2]
                        {
              array1[56],
              array1[55]
                        }, 0).ToString() + "s");
                        byte[] numArray37 = new byte[2]
                        {
              array1[58],
              array1[57]
                        };
                        if (BitConverter.ToUInt16(numArray37, 0) == (ushort)0)
                        {
                            list.Add("缺相处理方式：不处理");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray37, 0) == (ushort)1)
                        {
                            list.Add("缺相处理方式：报警");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray37, 0) == (ushort)2)
                        {
                            list.Add("缺相处理方式：脱扣");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray37, 0) != (ushort)3)
                            return list;
                        list.Add("缺相处理方式：报警+脱扣");
                        return list;
                    // Three flags from the low bits of one word. Each bit is isolated by shifting
                    // and then taking the value modulo 2. Example: word 5 (binary 101) gives alarm
                    // yes, pre-trip no, trip yes.
                    case "读保护状态":
                        byte[] numArray38 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        if (BitConverter.ToUInt16(numArray38, 0) % 2 == 1)
                            list.Add("报警指示：是");
                        else
                            list.Add("报警指示：否");
                        if (((int)BitConverter.ToUInt16(numArray38, 0) >> 1) % 2 == 1)
                            list.Add("预脱扣指示：是");
                        else
                            list.Add("预脱扣指示：否");
                        if (((int)BitConverter.ToUInt16(numArray38, 0) >> 2) % 2 == 1)
                        {
                            list.Add("脱扣指示：是");
                            return list;
                        }
                        list.Add("脱扣指示：否");
                        return list;
                    // The first word's bits 0 to 14 cover overload, short delay, temperature and
                    // VDS for each phase. Bit 15 is not reported. Example: word 0x0011 sets the
                    // A-phase overload and A-phase short-delay alarms.
                    case "读报警状态":
                        byte[] numArray39 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        if (BitConverter.ToUInt16(numArray39, 0) % 2 == 1)
                            list.Add("A相过载报警：是");
                        else
                            list.Add("A相过载报警：否");
                        if (((int)BitConverter.ToUInt16(numArray39, 0) >> 1) % 2 == 1)
                            list.Add("B相过载报警：是");
                        else
                            list.Add("B相过载报警：否");
                        if (((int)BitConverter.ToUInt16(numArray39, 0) >> 2) % 2 == 1)
                            list.Add("C相过载报警：是");
                        else
                            list.Add("C相过载报警：否");
                        if (((int)BitConverter.ToUInt16(numArray39, 0) >> 3) % 2 == 1)
                            list.Add("N相过载报警：是");
                        else
                            list.Add("N相过载报警：否");
                        if (((int)BitConverter.ToUInt16(numArray39, 0) >> 4) % 2 == 1)
                            list.Add("A相短路短延时报警：是");
                        else
                            list.Add("A相短路短延时报警：否");
                        if (((int)BitConverter.ToUInt16(numArray39, 0) >> 5) % 2 == 1)
                            list.Add("B相短路短延时报警：是");
                        else
                            list.Add("B相短路短延时报警：否");
                        if (((int)BitConverter.ToUInt16(numArray39, 0) >> 6) % 2 == 1)
                            list.Add("C相短路短延时报警：是");
                        else
                            list.Add("C相短路短延时报警：否");
                        if (((int)BitConverter.ToUInt16(numArray39, 0) >> 7) % 2 == 1)
                            list.Add("N相短路短延时报警：是");
                        else
                            list.Add("N相短路短延时报警：否");
                        if (((int)BitConverter.ToUInt16(numArray39, 0) >> 8) % 2 == 1)
                            list.Add("A相温度报警：是");
                        else
                            list.Add("A相温度报警：否");
                        if (((int)BitConverter.ToUInt16(numArray39, 0) >> 9) % 2 == 1)
                            list.Add("B相温度报警：是");
                        else
                            list.Add("B相温度报警：否");
                        if (((int)BitConverter.ToUInt16(numArray39, 0) >> 10) % 2 == 1)
                            list.Add("C相温度报警：是");
                        else
                            list.Add("C相温度报警：否");
                        if (((int)BitConverter.ToUInt16(numArray39, 0) >> 11) % 2 == 1)
                            list.Add("N相温度报警：是");
                        else
                            list.Add("N相温度报警：否");
                        if (((int)BitConverter.ToUInt16(numArray39, 0) >> 12) % 2 == 1)
                            list.Add("A相VDS报警：是");
                        else
                            list.Add("A相VDS报警：否");
                        if (((int)BitConverter.ToUInt16(numArray39, 0) >> 13) % 2 == 1)
                            list.Add("B相VDS报警：是");
                        else
                            list.Add("B相VDS报警：否");
                        if (((int)BitConverter.ToUInt16(numArray39, 0) >> 14) % 2 == 1)
                            list.Add("C相VDS报警：是");
                        else
                            list.Add("C相VDS报警：否");
                        // Second alarm word: bits 0 to 2 are undervoltage A/B/C, bits 3 to 5
                        // overvoltage A/B/C, and bit 6 is the phase-loss indication.
                        byte[] numArray40 = new byte[2]
                        {
              array1[6],
              array1[5]
                        };
                        if (BitConverter.ToUInt16(numArray40, 0) % 2 == 1)
                            list.Add("A相欠压报警：是");
                        else
                            list.Add("A相欠压报警：否");
                        if (((int)BitConverter.ToUInt16(numArray40, 0) >> 1) % 2 == 1)
                            list.Add("B相欠压报警：是");
                        else
                            list.Add("B相欠压报警：否");
                        if (((int)BitConverter.ToUInt16(numArray40, 0) >> 2) % 2 == 1)
                            list.Add("C相欠压报警：是");
                        else
                            list.Add("C相欠压报警：否");
                        if (((int)BitConverter.ToUInt16(numArray40, 0) >> 3) % 2 == 1)
                            list.Add("A相过压报警：是");
                        else
                            list.Add("A相过压报警：否");
                        if (((int)BitConverter.ToUInt16(numArray40, 0) >> 4) % 2 == 1)
                            list.Add("B相过压报警：是");
                        else
                            list.Add("B相过压报警：否");
                        if (((int)BitConverter.ToUInt16(numArray40, 0) >> 5) % 2 == 1)
                            list.Add("C相过压报警：是");
                        else
                            list.Add("C相过压报警：否");
                        if (((int)BitConverter.ToUInt16(numArray40, 0) >> 6) % 2 == 1)
                        {
                            list.Add("缺相报警指示：是");
                            return list;
                        }
                        list.Add("缺相报警指示：否");
                        return list;
                    // Bits 0 to 4 give one line each for the A, B, C and N terminals and the chip.
                    // str16 records whether any bit was set, so a summary entry follows the five
                    // lines.
                    case "读温度报警状态":
                        string str16 = "";
                        byte[] numArray41 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        if (BitConverter.ToUInt16(numArray41, 0) % 2 == 1)
                        {
                            list.Add("A相端子过温报警：是");
                            str16 = "温度报警";
                        }
                        else
                            list.Add("A相端子过温报警：否");
                        if (((int)BitConverter.ToUInt16(numArray41, 0) >> 1) % 2 == 1)
                        {
                            list.Add("B相端子过温报警：是");
                            str16 = "温度报警";
                        }
                        else
                            list.Add("B相端子过温报警：否");
                        if (((int)BitConverter.ToUInt16(numArray41, 0) >> 2) % 2 == 1)
                        {
                            list.Add("C相端子过温报警：是");
                            str16 = "温度报警";
                        }
                        else
                            list.Add("C相端子过温报警：否");
                        if (((int)BitConverter.ToUInt16(numArray41, 0) >> 3) % 2 == 1)
                        {
                            list.Add("N相端子过温报警：是");
                            str16 = "温度报警";
                        }
                        else
                            list.Add("N相端子过温报警：否");
                        if (((int)BitConverter.ToUInt16(numArray41, 0) >> 4) % 2 == 1)
                        {
                            list.Add("芯片过温报警：是");
                            str16 = "温度报警";
                        }
                        else
                            list.Add("芯片过温报警：否");
                        // The summary is "温度报警" if at least one of the five bits was set,
                        // otherwise "无温度报警".
                        if (str16 == "温度报警")
                        {
                            list.Add("温度报警");
                            return list;
                        }
                        list.Add("无温度报警");
                        return list;
                    // The first word's bits 0 to 11 give overload, short-delay and temperature
                    // pre-trip flags for A, B, C and N.
                    case "读预脱扣标志":
                        byte[] numArray42 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        if (BitConverter.ToUInt16(numArray42, 0) % 2 == 1)
                            list.Add("A相过载预跳闸:是");
                        else
                            list.Add("A相过载预跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray42, 0) >> 1) % 2 == 1)
                            list.Add("B相过载预跳闸:是");
                        else
                            list.Add("B相过载预跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray42, 0) >> 2) % 2 == 1)
                            list.Add("C相过载预跳闸:是");
                        else
                            list.Add("C相过载预跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray42, 0) >> 3) % 2 == 1)
                            list.Add("N相过载预跳闸:是");
                        else
                            list.Add("N相过载预跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray42, 0) >> 4) % 2 == 1)
                            list.Add("A相短延时预跳闸:是");
                        else
                            list.Add("A相短延时预跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray42, 0) >> 5) % 2 == 1)
                            list.Add("B相短延时预跳闸:是");
                        else
                            list.Add("B相短延时预跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray42, 0) >> 6) % 2 == 1)
                            list.Add("C相短延时预跳闸:是");
                        else
                            list.Add("C相短延时预跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray42, 0) >> 7) % 2 == 1)
                            list.Add("N相短延时预跳闸:是");
                        else
                            list.Add("N相短延时预跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray42, 0) >> 8) % 2 == 1)
                            list.Add("A相温度预跳闸:是");
                        else
                            list.Add("A相温度预跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray42, 0) >> 9) % 2 == 1)
                            list.Add("B相温度预跳闸:是");
                        else
                            list.Add("B相温度预跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray42, 0) >> 10) % 2 == 1)
                            list.Add("C相温度预跳闸:是");
                        else
                            list.Add("C相温度预跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray42, 0) >> 11) % 2 == 1)
                            list.Add("N相温度预跳闸:是");
                        else
                            list.Add("N相温度预跳闸:否");
                        // The fourth register, at array1[9..10], gives undervoltage and
                        // overvoltage pre-trip flags per phase in bits 0 to 5 and phase-loss
                        // pre-trip in bit 6.
                        byte[] numArray43 = new byte[2]
                        {
              array1[10],
              array1[9]
                        };
                        if (BitConverter.ToUInt16(numArray43, 0) % 2 == 1)
                            list.Add("A相欠压预跳闸:是");
                        else
                            list.Add("A相欠压预跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray43, 0) >> 1) % 2 == 1)
                            list.Add("B相欠压预跳闸:是");
                        else
                            list.Add("B相欠压预跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray43, 0) >> 2) % 2 == 1)
                            list.Add("C相欠压预跳闸:是");
                        else
                            list.Add("C相欠压预跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray43, 0) >> 3) % 2 == 1)
                            list.Add("A相过压预跳闸:是");
                        else
                            list.Add("A相过压预跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray43, 0) >> 4) % 2 == 1)
                            list.Add("B相过压预跳闸:是");
                        else
                            list.Add("B相过压预跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray43, 0) >> 5) % 2 == 1)
                            list.Add("C相过压预跳闸:是");
                        else
                            list.Add("C相过压预跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray43, 0) >> 6) % 2 == 1)
                        {
                            list.Add("缺相预跳闸:是");
                            return list;
                        }
                        list.Add("缺相预跳闸:否");
                        return list;
                    // Same five-bit layout and summary pattern as the temperature alarm status,
                    // with pre-trip labels.
                    case "读温度预脱扣标志":
                        string str17 = "";
                        byte[] numArray44 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        if (BitConverter.ToUInt16(numArray44, 0) % 2 == 1)
                        {
                            list.Add("A相端子过温预脱扣：是");
                            str17 = "温度预脱扣";
                        }
                        else
                            list.Add("A相端子过温预脱扣：否");
                        if (((int)BitConverter.ToUInt16(numArray44, 0) >> 1) % 2 == 1)
                        {
                            list.Add("B相端子过温预脱扣：是");
                            str17 = "温度预脱扣";
                        }
                        else
                            list.Add("B相端子过温预脱扣：否");
                        if (((int)BitConverter.ToUInt16(numArray44, 0) >> 2) % 2 == 1)
                        {
                            list.Add("C相端子过温预脱扣：是");
                            str17 = "温度预脱扣";
                        }
                        else
                            list.Add("C相端子过温预脱扣：否");
                        if (((int)BitConverter.ToUInt16(numArray44, 0) >> 3) % 2 == 1)
                        {
                            list.Add("N相端子过温预脱扣：是");
                            str17 = "温度预脱扣";
                        }
                        else
                            list.Add("N相端子过温预脱扣：否");
                        if (((int)BitConverter.ToUInt16(numArray44, 0) >> 4) % 2 == 1)
                        {
                            list.Add("芯片过温预脱扣：是");
                            str17 = "温度预脱扣";
                        }
                        else
                            list.Add("芯片过温预脱扣：否");
                        if (str17 == "温度预脱扣")
                        {
                            list.Add("温度预脱扣");
                            return list;
                        }
                        list.Add("无温度预脱扣");
                        return list;
                    // All 16 bits of the first word: overload, short delay, instantaneous and
                    // temperature trips for A, B, C and N in groups of four.
                    case "读脱扣标志":
                        byte[] numArray45 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        if (BitConverter.ToUInt16(numArray45, 0) % 2 == 1)
                            list.Add("A相过载跳闸:是");
                        else
                            list.Add("A相过载跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray45, 0) >> 1) % 2 == 1)
                            list.Add("B相过载跳闸:是");
                        else
                            list.Add("B相过载跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray45, 0) >> 2) % 2 == 1)
                            list.Add("C相过载跳闸:是");
                        else
                            list.Add("C相过载跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray45, 0) >> 3) % 2 == 1)
                            list.Add("N相过载跳闸:是");
                        else
                            list.Add("N相过载跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray45, 0) >> 4) % 2 == 1)
                            list.Add("A相短延时跳闸:是");
                        else
                            list.Add("A相短延时跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray45, 0) >> 5) % 2 == 1)
                            list.Add("B相短延时跳闸:是");
                        else
                            list.Add("B相短延时跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray45, 0) >> 6) % 2 == 1)
                            list.Add("C相短延时跳闸:是");
                        else
                            list.Add("C相短延时跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray45, 0) >> 7) % 2 == 1)
                            list.Add("N相短延时跳闸:是");
                        else
                            list.Add("N相短延时跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray45, 0) >> 8) % 2 == 1)
                            list.Add("A相瞬时跳闸:是");
                        else
                            list.Add("A相瞬时跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray45, 0) >> 9) % 2 == 1)
                            list.Add("B相瞬时跳闸:是");
                        else
                            list.Add("B相瞬时跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray45, 0) >> 10) % 2 == 1)
                            list.Add("C相瞬时跳闸:是");
                        else
                            list.Add("C相瞬时跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray45, 0) >> 11) % 2 == 1)
                            list.Add("N相瞬时跳闸:是");
                        else
                            list.Add("N相瞬时跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray45, 0) >> 12) % 2 == 1)
                            list.Add("A相温度跳闸:是");
                        else
                            list.Add("A相温度跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray45, 0) >> 13) % 2 == 1)
                            list.Add("B相温度跳闸:是");
                        else
                            list.Add("B相温度跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray45, 0) >> 14) % 2 == 1)
                            list.Add("C相温度跳闸:是");
                        else
                            list.Add("C相温度跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray45, 0) >> 15) % 2 == 1)
                            list.Add("N相温度跳闸:是");
                        else
                            list.Add("N相温度跳闸:否");
                        // Second trip word: the checks start at bit 1, so bit 0 is not reported.
                        // Bits 1 to 3 are undervoltage, 4 to 6 overvoltage and bit 7 is phase
                        // loss.
                        byte[] numArray46 = new byte[2]
                        {
              array1[6],
              array1[5]
                        };
                        if (((int)BitConverter.ToUInt16(numArray46, 0) >> 1) % 2 == 1)
                            list.Add("A相欠压跳闸:是");
                        else
                            list.Add("A相欠压跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray46, 0) >> 2) % 2 == 1)
                            list.Add("B相欠压跳闸:是");
                        else
                            list.Add("B相欠压跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray46, 0) >> 3) % 2 == 1)
                            list.Add("C相欠压跳闸:是");
                        else
                            list.Add("C相欠压跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray46, 0) >> 4) % 2 == 1)
                            list.Add("A相过压跳闸:是");
                        else
                            list.Add("A相过压跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray46, 0) >> 5) % 2 == 1)
                            list.Add("B相过压跳闸:是");
                        else
                            list.Add("B相过压跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray46, 0) >> 6) % 2 == 1)
                            list.Add("C相过压跳闸:是");
                        else
                            list.Add("C相过压跳闸:否");
                        if (((int)BitConverter.ToUInt16(numArray46, 0) >> 7) % 2 == 1)
                        {
                            list.Add("缺相跳闸:是");
                            return list;
                        }
                        list.Add("缺相跳闸:否");
                        return list;
                    // Same five-bit layout and summary pattern as the temperature alarm status,
                    // with trip labels.
                    case "读温度脱扣标志":
                        string str18 = "";
                        byte[] numArray47 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        if (BitConverter.ToUInt16(numArray47, 0) % 2 == 1)
                        {
                            list.Add("A相端子过温脱扣：是");
                            str18 = "温度脱扣";
                        }
                        else
                            list.Add("A相端子过温脱扣：否");
                        if (((int)BitConverter.ToUInt16(numArray47, 0) >> 1) % 2 == 1)
                        {
                            list.Add("B相端子过温脱扣：是");
                            str18 = "温度脱扣";
                        }
                        else
                            list.Add("B相端子过温脱扣：否");
                        if (((int)BitConverter.ToUInt16(numArray47, 0) >> 2) % 2 == 1)
                        {
                            list.Add("C相端子过温脱扣：是");
                            str18 = "温度脱扣";
                        }
                        else
                            list.Add("C相端子过温脱扣：否");
                        if (((int)BitConverter.ToUInt16(numArray47, 0) >> 3) % 2 == 1)
                        {
                            list.Add("N相端子过温脱扣：是");
                            str18 = "温度脱扣";
                        }
                        else
                            list.Add("N相端子过温脱扣：否");
                        if (((int)BitConverter.ToUInt16(numArray47, 0) >> 4) % 2 == 1)
                        {
                            list.Add("芯片过温脱扣：是");
                            str18 = "温度脱扣";
                        }
                        else
                            list.Add("芯片过温脱扣：否");
                        if (str18 == "温度脱扣")
                        {
                            list.Add("温度脱扣");
                            return list;
                        }
                        list.Add("无温度脱扣");
                        return list;
                    // Unsigned total of the first register.
                    case "读保护次数":
                        byte[] numArray48 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        list.Add(BitConverter.ToUInt16(numArray48, 0).ToString());
                        return list;
                    // 0 is shown as "自动", 1 as "手动" and anything else as "Error".
                    case "读手自动信息":
                        byte[] numArray49 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        if (BitConverter.ToUInt16(numArray49, 0) == (ushort)0)
                        {
                            list.Add("自动");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray49, 0) == (ushort)1)
                        {
                            list.Add("手动");
                            return list;
                        }
                        list.Add("Error");
                        return list;
                    // The eight bytes array1[3] to array1[10] are concatenated as hex in wire
                    // order, so data 12 34 … gives "1234…". The numArray50 local is not used.
                    case "读设备ID":
                    case "读位标志设备ID":
                        byte[] numArray50 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        list.Add((array1[3].ToString("X2") + array1[4].ToString("X2") + array1[5].ToString("X2") + array1[6].ToString("X2") + array1[7].ToString("X2") + array1[8].ToString("X2") + array1[9].ToString("X2") + array1[10].ToString("X2")));
                        return list;
                    // Codes 1 or 13 give "3P+N", 2 or 14 give "4P", 3 or 15 give "3P", and
                    // anything else gives "类型读取错误".
                    case "读设备类型":
                    case "读只读设备类型":
                        byte[] numArray51 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        if (BitConverter.ToUInt16(numArray51, 0) == (ushort)1 || BitConverter.ToUInt16(numArray51, 0) == (ushort)13)
                            list.Add("3P+N");
                        else if (BitConverter.ToUInt16(numArray51, 0) == (ushort)2 || BitConverter.ToUInt16(numArray51, 0) == (ushort)14)
                            list.Add("4P");
                        else if (BitConverter.ToUInt16(numArray51, 0) == (ushort)3 || BitConverter.ToUInt16(numArray51, 0) == (ushort)15)
                            list.Add("3P");
                        else
                            list.Add("类型读取错误");
                        return list;
                    // 0 is shown as "远程", 1 as "本地" and any other value as "读取错误".
                    case "读本地/远程":
                        byte[] numArray52 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        if (BitConverter.ToUInt16(numArray52, 0) == (ushort)0)
                        {
                            list.Add("远程");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray52, 0) == (ushort)1)
                        {
                            list.Add("本地");
                            return list;
                        }
                        list.Add("读取错误");
                        return list;
                    // Six bytes printed as two hex digits each, from array1[8] down to array1[3],
                    // in the shape "xx/xx/xx xx:xx:xx". A byte 0x23 appears as "23", unchanged.
                    case "读出厂时间":
                        list.Add(array1[8].ToString("X2") + "/" + array1[7].ToString("X2") + "/" + array1[6].ToString("X2") + " " + array1[5].ToString("X2") + ":" + array1[4].ToString("X2") + ":" + array1[3].ToString("X2"));
                        return list;
                    case "读设备时间":
                        list.Add(array1[8].ToString("X2") + "/" + array1[7].ToString("X2") + "/" + array1[6].ToString("X2") + " " + array1[5].ToString("X2") + ":" + array1[4].ToString("X2") + ":" + array1[3].ToString("X2"));
                        return list;
                    // Uses only the high byte array1[3], padded with a zero byte, divided by 10
                    // with one decimal, so 0x0F gives "1.5".
                    case "读软件版本号":
                        byte[] numArray53 = new byte[2]
                        {
              array1[3],
              (byte) 0
                        };
                        list.Add((BitConverter.ToUInt16(numArray53, 0) / 10.0).ToString("F1"));
                        return list;
                    // Uses only the low byte array1[4] of the same register the software version
                    // reads, divided by 10 with one decimal.
                    case "读硬件版本号":
                        byte[] numArray54 = new byte[2] { array1[4], 0 };
                        list.Add((BitConverter.ToUInt16(numArray54, 0) / 10.0).ToString("F1"));
                        return list;
                    // Coefficient words are shown as unsigned integers with no scaling.
                    case "读功率系数":
                    case "读电压系数":
                    case "读电流系数":
                    case "读漏电电流系数":
                    case "读温度系数":
                    case "读电量存储偏置量":
                    case "读电表常数":
                        byte[] numArray55 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        list.Add(BitConverter.ToUInt16(numArray55, 0).ToString());
                        return list;
                    // 0 is shown as "关闭", 1 as "谐波", 2 as "基波", and other values as a read-error
                    // label.
                    case "读基波谐波功能":
                        byte[] numArray56 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        if (BitConverter.ToUInt16(numArray56, 0) == (ushort)0)
                        {
                            list.Add("关闭");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray56, 0) == (ushort)1)
                        {
                            list.Add("谐波");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray56, 0) == (ushort)2)
                        {
                            list.Add("基波");
                            return list;
                        }
                        list.Add("基波谐波读取错误");
                        return list;
                    // Four unsigned 32-bit values divided by 1000, labelled A, B, C and T, with
                    // default double formatting. The reactive and apparent branches below use the
                    // same layout.
                    case "读相掉电电量(有功)":
                        double num39 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[6],
              array1[5],
              array1[4],
              array1[3]
                        }, 0) / 1000.0;
                        list.Add("A相掉电电量（有功)：" + num39.ToString());
                        double num40 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[10],
              array1[9],
              array1[8],
              array1[7]
                        }, 0) / 1000.0;
                        list.Add("B相掉电电量（有功)：" + num40.ToString());
                        double num41 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[14],
              array1[13],
              array1[12],
              array1[11]
                        }, 0) / 1000.0;
                        list.Add("C相掉电电量（有功)：" + num41.ToString());
                        double num42 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[18],
              array1[17],
              array1[16],
              array1[15]
                        }, 0) / 1000.0;
                        list.Add("T相掉电电量（有功)：" + num42.ToString());
                        return list;
                    case "读相掉电电量(无功)":
                        double num43 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[6],
              array1[5],
              array1[4],
              array1[3]
                        }, 0) / 1000.0;
                        list.Add("A相掉电电量（无功)：" + num43.ToString());
                        double num44 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[10],
              array1[9],
              array1[8],
              array1[7]
                        }, 0) / 1000.0;
                        list.Add("B相掉电电量（无功)：" + num44.ToString());
                        double num45 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[14],
              array1[13],
              array1[12],
              array1[11]
                        }, 0) / 1000.0;
                        list.Add("C相掉电电量（无功)：" + num45.ToString());
                        double num46 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[18],
              array1[17],
              array1[16],
              array1[15]
                        }, 0) / 1000.0;
                        list.Add("T相掉电电量（无功)：" + num46.ToString());
                        return list;
                    case "读相掉电电量(视在)":
                        double num47 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[6],
              array1[5],
              array1[4],
              array1[3]
                        }, 0) / 1000.0;
                        list.Add("A相掉电电量（视在)：" + num47.ToString());
                        double num48 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[10],
              array1[9],
              array1[8],
              array1[7]
                        }, 0) / 1000.0;
                        list.Add("B相掉电电量（视在)：" + num48.ToString());
                        double num49 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[14],
              array1[13],
              array1[12],
              array1[11]
                        }, 0) / 1000.0;
                        list.Add("C相掉电电量（视在)：" + num49.ToString());
                        double num50 = (double)BitConverter.ToUInt32(new byte[4]
                        {
              array1[18],
              array1[17],
              array1[16],
              array1[15]
                        }, 0) / 1000.0;
                        list.Add("T相掉电电量（视在)：" + num50.ToString());
                        return list;
                    // A single unsigned word shown as a plain integer.
                    case "读额定电压":
                    case "读额定电流":
                    case "读只读额定电流":
                        byte[] numArray57 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        list.Add(BitConverter.ToUInt16(numArray57, 0).ToString());
                        return list;
                    // Three signed words divided by 10 give the per-phase VDS voltages. The fourth
                    // word carries On/Off flags in bits 0 to 2, and the fifth is the threshold.
                    case "读VDS参数":
                        byte[] numArray58 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        list.Add("VDS电压（A相）:" + ((double)BitConverter.ToInt16(numArray58, 0) / 10.0).ToString() + "V");
                        byte[] numArray59 = new byte[2]
                        {
              array1[6],
              array1[5]
                        };
                        list.Add("VDS电压（B相）:" + ((double)BitConverter.ToInt16(numArray59, 0) / 10.0).ToString() + "V");
                        byte[] numArray60 = new byte[2]
                        {
              array1[8],
              array1[7]
                        };
                        list.Add("VDS电压（C相）:" + ((double)BitConverter.ToInt16(numArray60, 0) / 10.0).ToString() + "V");
                        byte[] numArray61 = new byte[2]
                        {
              array1[10],
              array1[9]
                        };
                        // Each bit appends either an "On" or an "Off" part to the builder, so the
                        // text always contains three parts.
                        StringBuilder stringBuilder = new StringBuilder();
                        if (((int)BitConverter.ToUInt16(numArray61, 0) % 2) == 1)
                        {
                            stringBuilder.Append("A:On ");
                        }
                        else
                            stringBuilder.Append("A:Off ");
                        if (((int)BitConverter.ToUInt16(numArray61, 0) >> 1) % 2 == 1)
                            stringBuilder.Append("B:On ");
                        else
                            stringBuilder.Append("B:Off ");
                        if (((int)BitConverter.ToUInt16(numArray61, 0) >> 2) % 2 == 1)
                            stringBuilder.Append("C:On ");
                        else
                            stringBuilder.Append("C:Off ");
                        if (stringBuilder.Length != 0)
                            list.Add(stringBuilder.ToString());
                        else
                            list.Add("无VDS报警");
                        // The fifth word, at array1[11..12], is shown unscaled.
                        byte[] numArray62 = new byte[2]
                        {
              array1[12],
              array1[11]
                        };
                        list.Add("VDS报警电压阈值:" + BitConverter.ToUInt16(numArray62, 0).ToString());
                        return list;
                    // One unsigned word divided by 1000 with default formatting, so 1500 gives
                    // "1.5".
                    case "读电量校准设定值":
                        byte[] numArray63 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        list.Add((BitConverter.ToUInt16(numArray63, 0) / 1000.0).ToString());
                        return list;
                    // Three unsigned words divided by 10 with one decimal, so 123 gives "12.3".
                    case "读VDS电压":
                        byte[] numArray64 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        list.Add((BitConverter.ToUInt16(numArray64, 0) / 10.0).ToString("F1"));
                        byte[] numArray65 = new byte[2]
                        {
              array1[6],
              array1[5]
                        };
                        list.Add((BitConverter.ToUInt16(numArray65, 0) / 10.0).ToString("F1"));
                        byte[] numArray66 = new byte[2]
                        {
              array1[8],
              array1[7]
                        };
                        list.Add((BitConverter.ToUInt16(numArray66, 0) / 10.0).ToString("F1"));
                        return list;
                    // A signed word divided by 10, so 0xFFF6, which is -10, gives "-1".
                    case "读温度校准设定值":
                        byte[] numArray67 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        list.Add((BitConverter.ToInt16(numArray67, 0) / 10.0).ToString());
                        return list;
                    // Twelve labelled unsigned counters, two bytes each from array1[3] to
                    // array1[26], in register order from 0x0080.
                    case "读所有统计参数":
                        byte[] numArray68 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        list.Add("保护总次数：" + BitConverter.ToUInt16(numArray68, 0).ToString());
                        byte[] numArray69 = new byte[2]
                        {
              array1[6],
              array1[5]
                        };
                        list.Add("过载长延时保护次数：" + BitConverter.ToUInt16(numArray69, 0).ToString());
                        byte[] numArray70 = new byte[2]
                        {
              array1[8],
              array1[7]
                        };
                        list.Add("短延时保护次数：" + BitConverter.ToUInt16(numArray70, 0).ToString());
                        byte[] numArray71 = new byte[2]
                        {
              array1[10],
              array1[9]
                        };
                        list.Add("瞬时保护次数：" + BitConverter.ToUInt16(numArray71, 0).ToString());
                        byte[] numArray72 = new byte[2]
                        {
              array1[12],
              array1[11]
                        };
                        list.Add("温度保护次数：" + BitConverter.ToUInt16(numArray72, 0).ToString());
                        byte[] numArray73 = new byte[2]
                        {
              array1[14],
              array1[13]
                        };
                        list.Add("欠压保护次数：" + BitConverter.ToUInt16(numArray73, 0).ToString());
                        byte[] numArray74 = new byte[2]
                        {
              array1[16],
              array1[15]
                        };
                        list.Add("过压保护次数：" + BitConverter.ToUInt16(numArray74, 0).ToString());
                        byte[] numArray75 = new byte[2]
                        {
              array1[18],
              array1[17]
                        };
                        list.Add("缺相保护次数：" + BitConverter.ToUInt16(numArray75, 0).ToString());
                        byte[] numArray76 = new byte[2]
                        {
              array1[20],
              array1[19]
                        };
                        list.Add("报警次数：" + BitConverter.ToUInt16(numArray76, 0).ToString());
                        byte[] numArray77 = new byte[2]
                        {
              array1[22],
              array1[21]
                        };
                        list.Add("分合闸总次数：" + BitConverter.ToUInt16(numArray77, 0).ToString());
                        byte[] numArray78 = new byte[2]
                        {
              array1[24],
              array1[23]
                        };
                        list.Add("机构失效次数：" + BitConverter.ToUInt16(numArray78, 0).ToString());
                        byte[] numArray79 = new byte[2]
                        {
              array1[26],
              array1[25]
                        };
                        list.Add("脱扣记录次数：" + BitConverter.ToUInt16(numArray79, 0).ToString());
                        return list;
                    // Registers 0x10 to 0x60 in order. array1[3..50] holds twelve signed 32-bit
                    // powers: active, reactive and apparent, each A, B, C, 合相. Each is divided by
                    // 1000 with default formatting, so data 00 00 03 E8 gives "1".
                    case "读所有电参数":
                        byte[] numArray80 = new byte[4]
                        {
              array1[6],
              array1[5],
              array1[4],
              array1[3]
                        };
                        list.Add(((double)BitConverter.ToInt32(numArray80, 0) / 1000.0).ToString());
                        byte[] numArray81 = new byte[4]
                        {
              array1[10],
              array1[9],
              array1[8],
              array1[7]
                        };
                        list.Add(((double)BitConverter.ToInt32(numArray81, 0) / 1000.0).ToString());
                        byte[] numArray82 = new byte[4]
                        {
              array1[14],
              array1[13],
              array1[12],
              array1[11]
                        };
                        list.Add(((double)BitConverter.ToInt32(numArray82, 0) / 1000.0).ToString());
                        byte[] numArray83 = new byte[4]
                        {
              array1[18],
              array1[17],
              array1[16],
              array1[15]
                        };
                        list.Add(((double)BitConverter.ToInt32(numArray83, 0) / 1000.0).ToString());
                        byte[] numArray84 = new byte[4]
                        {
              array1[22],
              array1[21],
              array1[20],
              array1[19]
                        };
                        list.Add(((double)BitConverter.ToInt32(numArray84, 0) / 1000.0).ToString());
                        byte[] numArray85 = new byte[4]
                        {
              array1[26],
              array1[25],
              array1[24],
              array1[23]
                        };
                        list.Add(((double)BitConverter.ToInt32(numArray85, 0) / 1000.0).ToString());
                        byte[] numArray86 = new byte[4]
                        {
              array1[30],
              array1[29],
              array1[28],
              array1[27]
                        };
                        list.Add(((double)BitConverter.ToInt32(numArray86, 0) / 1000.0).ToString());
                        byte[] numArray87 = new byte[4]
                        {
              array1[34],
              array1[33],
              array1[32],
              array1[31]
                        };
                        list.Add(((double)BitConverter.ToInt32(numArray87, 0) / 1000.0).ToString());
                        byte[] numArray88 = new byte[4]
                        {
              array1[38],
              array1[37],
              array1[36],
              array1[35]
                        };
                        list.Add(((double)BitConverter.ToInt32(numArray88, 0) / 1000.0).ToString());
                        byte[] numArray89 = new byte[4]
                        {
              array1[42],
              array1[41],
              array1[40],
              array1[39]
                        };
                        list.Add(((double)BitConverter.ToInt32(numArray89, 0) / 1000.0).ToString());
                        byte[] numArray90 = new byte[4]
                        {
              array1[46],
              array1[45],
              array1[44],
              array1[43]
                        };
                        list.Add(((double)BitConverter.ToInt32(numArray90, 0) / 1000.0).ToString());
                        byte[] numArray91 = new byte[4]
                        {
              array1[50],
              array1[49],
              array1[48],
              array1[47]
                        };
                        list.Add(((double)BitConverter.ToInt32(numArray91, 0) / 1000.0).ToString());
                        // array1[51..86] holds nine unsigned 32-bit values, registers 0x28 to
                        // 0x39. These are the four phase voltages, the four currents and the 0x38
                        // pair.
                        byte[] numArray92 = new byte[4]
                        {
              array1[54],
              array1[53],
              array1[52],
              array1[51]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray92, 0) / 1000.0).ToString());
                        byte[] numArray93 = new byte[4]
                        {
              array1[58],
              array1[57],
              array1[56],
              array1[55]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray93, 0) / 1000.0).ToString());
                        byte[] numArray94 = new byte[4]
                        {
              array1[62],
              array1[61],
              array1[60],
              array1[59]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray94, 0) / 1000.0).ToString());
                        byte[] numArray95 = new byte[4]
                        {
              array1[66],
              array1[65],
              array1[64],
              array1[63]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray95, 0) / 1000.0).ToString());
                        byte[] numArray96 = new byte[4]
                        {
              array1[70],
              array1[69],
              array1[68],
              array1[67]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray96, 0) / 1000.0).ToString());
                        byte[] numArray97 = new byte[4]
                        {
              array1[74],
              array1[73],
              array1[72],
              array1[71]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray97, 0) / 1000.0).ToString());
                        byte[] numArray98 = new byte[4]
                        {
              array1[78],
              array1[77],
              array1[76],
              array1[75]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray98, 0) / 1000.0).ToString());
                        byte[] numArray99 = new byte[4]
                        {
              array1[82],
              array1[81],
              array1[80],
              array1[79]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray99, 0) / 1000.0).ToString());
                        byte[] numArray100 = new byte[4]
                        {
              array1[86],
              array1[85],
              array1[84],
              array1[83]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray100, 0) / 1000.0).ToString());
                        // array1[87..94] holds four signed 16-bit power factors, registers 0x3A to
                        // 0x3D, each divided by 1000.
                        byte[] numArray101 = new byte[2]
                        {
              array1[88],
              array1[87]
                        };
                        list.Add(((double)BitConverter.ToInt16(numArray101, 0) / 1000.0).ToString());
                        byte[] numArray102 = new byte[2]
                        {
              array1[90],
              array1[89]
                        };
                        list.Add(((double)BitConverter.ToInt16(numArray102, 0) / 1000.0).ToString());
                        byte[] numArray102a = new byte[2]
                        {
              array1[92],
              array1[91]
                        };
                        list.Add(((double)BitConverter.ToInt16(numArray102a, 0) / 1000.0).ToString());
                        byte[] numArray102b = new byte[2]
                        {
              array1[94],
              array1[93]
                        };
                        list.Add(((double)BitConverter.ToInt16(numArray102b, 0) / 1000.0).ToString());
                        // array1[95..142] holds twelve unsigned 32-bit energies, registers 0x3E to
                        // 0x55: active, reactive and apparent, each A, B, C, 合相, with four
                        // decimals.
                        byte[] numArray103 = new byte[4]
                        {
              array1[98],
              array1[97],
              array1[96],
              array1[95]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray103, 0) / 1000.0).ToString("F4"));
                        byte[] numArray104 = new byte[4]
                        {
              array1[102],
              array1[101],
              array1[100],
              array1[99]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray104, 0) / 1000.0).ToString("F4"));
                        byte[] numArray105 = new byte[4]
                        {
              array1[106],
              array1[105],
              array1[104],
              array1[103]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray105, 0) / 1000.0).ToString("F4"));
                        byte[] numArray106 = new byte[4]
                        {
              array1[110],
              array1[109],
              array1[108],
              array1[107]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray106, 0) / 1000.0).ToString("F4"));
                        byte[] numArray107 = new byte[4]
                        {
              array1[114],
              array1[113],
              array1[112],
              array1[111]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray107, 0) / 1000.0).ToString("F4"));
                        byte[] numArray108 = new byte[4]
                        {
              array1[118],
              array1[117],
              array1[116],
              array1[115]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray108, 0) / 1000.0).ToString("F4"));
                        byte[] numArray109 = new byte[4]
                        {
              array1[122],
              array1[121],
              array1[120],
              array1[119]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray109, 0) / 1000.0).ToString("F4"));
                        byte[] numArray110 = new byte[4]
                        {
              array1[126],
              array1[125],
              array1[124],
              array1[123]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray110, 0) / 1000.0).ToString("F4"));
                        byte[] numArray111 = new byte[4]
                        {
              array1[130],
              array1[129],
              array1[128],
              array1[127]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray111, 0) / 1000.0).ToString("F4"));
                        byte[] numArray112 = new byte[4]
                        {
              array1[134],
              array1[133],
              array1[132],
              array1[131]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray112, 0) / 1000.0).ToString("F4"));
                        byte[] numArray113 = new byte[4]
                        {
              array1[138],
              array1[137],
              array1[136],
              array1[135]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray113, 0) / 1000.0).ToString("F4"));
                        byte[] numArray114 = new byte[4]
                        {
              array1[142],
              array1[141],
              array1[140],
              array1[139]
                        };
                        list.Add(((double)BitConverter.ToUInt32(numArray114, 0) / 1000.0).ToString("F4"));
                        // array1[143..146] is the 0x56–0x57 pair, shown as a raw unsigned integer.
                        byte[] numArray115 = new byte[4]
                        {
              array1[146],
              array1[145],
              array1[144],
              array1[143]
                        };
                        list.Add(BitConverter.ToUInt32(numArray115, 0).ToString());
                        // array1[147..148] is register 0x58, divided by 100 with default
                        // formatting.
                        byte[] numArray116 = new byte[2]
                        {
              array1[148],
              array1[147]
                        };
                        list.Add((BitConverter.ToUInt16(numArray116, 0) / 100.0).ToString());
                        // array1[149..154] are the three angle registers 0x59 to 0x5B, each
                        // divided by 10.
                        byte[] numArray117 = new byte[2]
                        {
              array1[150],
              array1[149]
                        };
                        list.Add((BitConverter.ToUInt16(numArray117, 0) / 10.0).ToString());
                        byte[] numArray118 = new byte[2]
                        {
              array1[152],
              array1[151]
                        };
                        list.Add((BitConverter.ToUInt16(numArray118, 0) / 10.0).ToString());
                        byte[] numArray119 = new byte[2]
                        {
              array1[154],
              array1[153]
                        };
                        list.Add((BitConverter.ToUInt16(numArray119, 0) / 10.0).ToString());
                        // array1[155..162] are the four temperature registers 0x5C to 0x5F, signed
                        // and divided by 10 with one decimal.
                        byte[] numArray120 = new byte[2]
                        {
              array1[156],
              array1[155]
                        };
                        list.Add(((double)BitConverter.ToInt16(numArray120, 0) / 10.0).ToString("F1"));
                        byte[] numArray121 = new byte[2]
                        {
              array1[158],
              array1[157]
                        };
                        list.Add(((double)BitConverter.ToInt16(numArray121, 0) / 10.0).ToString("F1"));
                        byte[] numArray122 = new byte[2]
                        {
              array1[160],
              array1[159]
                        };
                        list.Add(((double)BitConverter.ToInt16(numArray122, 0) / 10.0).ToString("F1"));
                        byte[] numArray123 = new byte[2]
                        {
              array1[162],
              array1[161]
                        };
                        list.Add(((double)BitConverter.ToInt16(numArray123, 0) / 10.0).ToString("F1"));
                        // array1[163..164] is register 0x60: 1 is shown as "闭合", 0 as "断开", 2 as
                        // "脱扣". Any other value ends the list at the temperatures.
                        byte[] numArray124 = new byte[2]
                        {
              array1[164],
              array1[163]
                        };
                        if (BitConverter.ToUInt16(numArray124, 0) == (ushort)1)
                        {
                            list.Add("闭合");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray124, 0) == (ushort)0)
                        {
                            list.Add("断开");
                            return list;
                        }
                        if (BitConverter.ToUInt16(numArray124, 0) != (ushort)2)
                            return list;
                        list.Add("脱扣");
                        return list;
                    // Type codes 13, 14 and 15 map to "3P+N", "4P" and "3P". Other codes add no
                    // type entry, and the current word is still appended.
                    case "读类型电流":
                        byte[] numArray125 = new byte[2]
                        {
              array1[4],
              array1[3]
                        };
                        if (BitConverter.ToUInt16(numArray125, 0).ToString() == "13")
                        {
                            list.Add("3P+N");
                        }
                        else if (BitConverter.ToUInt16(numArray125, 0).ToString() == "14")
                        {
                            list.Add("4P");
                        }
                        else if (BitConverter.ToUInt16(numArray125, 0).ToString() == "15")
                        {
                            list.Add("3P");
                        }
                        byte[] numArray126 = new byte[2]
                        {
              array1[6],
              array1[5]
                        };
                        list.Add(BitConverter.ToUInt16(numArray126, 0).ToString() + "A");
                        return list;
                    // Labels that were sent but have no decoding branch end with the success entry
                    // followed by "无对应指令".
                    default:
                        list.Add("无对应指令");
                        return list;
                }
            }
            catch (Exception ex)
            {
                // Entries added before the exception stay in the list, such as "无效指令" or the
                // success entry. The retry text and then the exception message follow them.
                list.Add("Receive data fail,retry！");
                // Drains whatever the network stream still reports as available, one byte at a
                // time, so the next request reads a fresh reply.
                while (mystream.DataAvailable)
                    sslStream.Read(buffer2, 0, buffer2.Length);
                list.Add(ex.Message);
            }
            // Every path through the try block returns earlier, so this return is reached only
            // after the catch block has run.
            return list;
        }
    }
}
