/*
 * Builds Modbus RTU frames for a circuit-breaker module, sends them over a SerialPort and turns
 * the replies into lists of display strings. Each public method maps a Chinese function name to a
 * start register and a register count. It builds the frame as address byte, function code (03, 04,
 * 06 or 10), register and count words, and appends a CRC16 through ComTx or directly. It then
 * polls BytesToRead through Dellay, which pumps Windows Forms messages while it waits. Replies are
 * accepted when the recomputed CRC matches and the second byte is not an exception code, and data
 * words are then read big-endian from buf[3] onward. Most methods clear the port buffers before
 * sending, and the module address is always passed as hex text such as "01". Because Dellay lets
 * UI events run during a wait, a second call started on the same port in that time would share its
 * buffers.
 */
using HslCommunication;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace CommunicateDLL
{
    /// <summary>
    /// Holds no fields: the port and the module address come in as arguments on every call, so one
    /// instance can serve any number of ports, and all state of an exchange lives in the local
    /// buffers of the method doing it.
    /// </summary>
    public class Class_1PN
    {
        /// <summary>
        /// PN 测试断路器控制
        /// </summary>
        /// <param name="function_type">功能类型</param>
        /// <param name="com">串口</param>
        /// <param name="moduleAddress">模块地址</param>
        public void SmartCircuitBreakerControl(string function_type, SerialPort com, string moduleAddress)
        {
            // Sends one write-single-register frame (function 06) to register 01 D0, whose value
            // is the command word chosen below. Nothing is read back and the ComTx result is
            // dropped, so the caller gets no confirmation. Any reply stays in the input buffer
            // until a later call clears or reads it. Both buffers are cleared first so that no
            // earlier partial frame goes out ahead of this one.
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            // An unrecognised function_type reaches default and sends nothing at all, without any
            // error or return value to tell the caller.
            switch (function_type)
            {
                case "合闸":
                    // With moduleAddress "01" this sends 01 06 01 D0 00 01, and ComTx appends two
                    // CRC bytes, low byte first, for 8 bytes on the wire.
                    ComTx(moduleAddress + " 06 01 D0 00 01", com);
                    break;
                case "分闸":
                    ComTx(moduleAddress + " 06 01 D0 00 04", com);
                    break;
                case "强制分闸":
                    ComTx(moduleAddress + " 06 01 D0 00 03", com);
                    break;
                case "零点校准":
                    ComTx(moduleAddress + " 06 01 D0 01 00", com);
                    break;
                case "额定校准":
                    ComTx(moduleAddress + " 06 01 D0 02 00", com);
                    break;
                case "漏电校准":
                    ComTx(moduleAddress + " 06 01 D0 04 00", com);
                    break;
                case "故障清除":
                    ComTx(moduleAddress + " 06 01 D0 08 00", com);
                    break;
                case "电量校准":
                    ComTx(moduleAddress + " 06 01 D0 10 00", com);
                    break;
                case "温度校准":
                    ComTx(moduleAddress + " 06 01 D0 20 00", com);
                    break;
                case "还原出厂默认值":
                    ComTx(moduleAddress + " 06 01 D0 40 00", com);
                    break;
                case "自检":
                    ComTx(moduleAddress + " 06 01 D0 00 11", com);
                    break;
                case "软复位":
                    ComTx(moduleAddress + " 06 01 D0 FF 00", com);
                    break;
                case "电量清零":
                    ComTx(moduleAddress + " 06 01 D0 FF F0", com);
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// 读数据
        /// </summary>
        /// <param name="function_type">功能类型</param> 
        /// <param name="com">通讯串口</param>
        /// <param name="moduleAddress">模块地址</param>
        /// <returns></returns>
        public List<string> ReadData(string function_type, SerialPort com, string moduleAddress)
        {

            // Sends one read request picked by function_type, waits for a reply of the length the
            // request implies, checks it, then decodes the data words with a second switch on the
            // same name. The list always starts with a status entry; on success that is
            // "success:Rx:" plus the raw reply hex, and the decoded values follow from index 1, in
            // the order each case adds them.
            bool txFlag = false;
          
            // TXData must hold exactly the text passed to ComTx, because its last two hex digits
            // are parsed below as the register count that sizes the expected reply.
            string TXData = string.Empty;
            List<string> readData = new List<string>();
            // Clearing both buffers before sending means BytesToRead later counts only bytes of
            // this reply. Bytes left from an earlier exchange would otherwise spoil the
            // exact-length match and shift the CRC check onto the wrong bytes.
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (function_type)
            {
                case "L端子温度":
                    // Frame layout in every case: module address, function (04 reads input
                    // registers and 03 reads holding registers in standard Modbus), a two-byte
                    // start register and a two-byte register count; ComTx adds the CRC.
                    txFlag = ComTx(moduleAddress + " 04 00 24 00 01", com);
                    TXData = moduleAddress + " 04 00 24 00 01";
                    break;
                case "N端子温度":
                    txFlag = ComTx(moduleAddress + " 04 00 25 00 01", com);
                    TXData = moduleAddress + " 04 00 25 00 01";
                    break;
                // Hex digits may be lower case here because StrToHexByte parses them base 16
                // without regard to case, so "3a" and "3A" send the same byte.
                case "分合闸次数":
                    txFlag = ComTx(moduleAddress + " 04 00 3a 00 01", com);
                    TXData = moduleAddress + " 04 00 3a 00 01";
                    break;
                case "总报警次数":
                    txFlag = ComTx(moduleAddress + " 04 00 39 00 01", com);
                    TXData = moduleAddress + " 04 00 39 00 01";
                    break;
                case "自动重合闸":
                    // Function 03 reads the holding register 01 9B, the same register that
                    // SettingSystemParameter writes for 自动重合闸 with function 10.
                    txFlag = ComTx(moduleAddress + " 03 01 9B 00 01", com);
                    TXData = moduleAddress + " 03 01 9B 00 01";
                    break;
                case "读L极电流":
                    txFlag = ComTx(moduleAddress + " 04 00 22 00 02", com);
                    TXData = moduleAddress + " 04 00 22 00 02";
                    break;
                case "读保护状态":
                    txFlag = ComTx(moduleAddress + " 04 00 00 00 01", com);
                    TXData = moduleAddress + " 04 00 00 00 01";
                    break;
                case "读出厂时间":
                    // Three registers, six bytes, one byte per time field; SetTime writes the same
                    // 01 DA block for 写出厂时间 and 同步出厂时间.
                    txFlag = ComTx(moduleAddress + " 03 01 DA 00 03", com);
                    TXData = moduleAddress + " 03 01 DA 00 03";
                    break;
                case "读剩余电能":
                    txFlag = ComTx(moduleAddress + " 04 00 28 00 02", com);
                    TXData = moduleAddress + " 04 00 28 00 02";
                    break;
                case "读剩余电量":
                    txFlag = ComTx(moduleAddress + " 03 01 99 00 02", com);
                    TXData = moduleAddress + " 03 01 99 00 02";
                    break;
                case "读功率":
                    txFlag = ComTx(moduleAddress + " 04 00 16 00 02", com);
                    TXData = moduleAddress + " 04 00 16 00 02";
                    break;
                case "读壳架电流":
                    txFlag = ComTx(moduleAddress + " 03 01 E1 00 01", com);
                    TXData = moduleAddress + " 03 01 E1 00 01";
                    break;
                case "读定时功能1":
                    // The two timer blocks start three registers apart (01 91 and 01 94) and are
                    // each three registers long, the size SettingProtectParameter writes for 定时功能1
                    // and 定时功能2 with its 13-byte frames.
                    txFlag = ComTx(moduleAddress + " 03 01 91 00 03", com);
                    TXData = moduleAddress + " 03 01 91 00 03";
                    break;
                case "读定时功能2":
                    txFlag = ComTx(moduleAddress + " 03 01 94 00 03", com);
                    TXData = moduleAddress + " 03 01 94 00 03";
                    break;
                case "读开关状态":
                    txFlag = ComTx(moduleAddress + " 04 00 1d 00 01", com);
                    TXData = moduleAddress + " 04 00 1d 00 01";
                    break;
                case "读总脱扣次数":
                    txFlag = ComTx(moduleAddress + " 04 00 30 00 01", com);
                    TXData = moduleAddress + " 04 00 30 00 01";
                    break;
                // 0B asks for 11 registers from the same start as 读总脱扣次数, so the reply carries 22
                // data bytes, which the matching decode case splits into eleven labelled counters.
                case "读所有统计参数":
                    txFlag = ComTx(moduleAddress + " 04 00 30 00 0B", com);
                    TXData = moduleAddress + " 04 00 30 00 0B";
                    break;
                case "读报警状态":
                    txFlag = ComTx(moduleAddress + " 04 00 01 00 01", com);
                    TXData = moduleAddress + " 04 00 01 00 01";
                    break;
                case "读故障类型":
                    txFlag = ComTx(moduleAddress + " 04 00 1b 00 01", com);
                    TXData = moduleAddress + " 04 00 1b 00 01";
                    break;
                case "读整定漏电":
                    txFlag = ComTx(moduleAddress + " 03 01 54 00 01", com);
                    TXData = moduleAddress + " 03 01 54 00 01";
                    break;
                case "读整定电流":
                    txFlag = ComTx(moduleAddress + " 03 01 53 00 01", com);
                    TXData = moduleAddress + " 03 01 53 00 01";
                    break;
                case "读断路器时间":
                    // Reads the three-register 01 50 block that SetTime writes for 写装置时间, 同步装置时间
                    // and any unknown time function.
                    txFlag = ComTx(moduleAddress + " 03 01 50 00 03", com);
                    TXData = moduleAddress + " 03 01 50 00 03";
                    break;
                case "读新旧标志位":
                    txFlag = ComTx(moduleAddress + " 03 01 E9 00 01", com);
                    TXData = moduleAddress + " 03 01 E9 00 01";
                    break;
                case "读无功功率":
                    txFlag = ComTx(moduleAddress + " 04 00 2A 00 02", com);
                    TXData = moduleAddress + " 04 00 2A 00 02";
                    break;
                case "读欠压保护参数":
                    txFlag = ComTx(moduleAddress + " 03 01 75 00 04", com);
                    TXData = moduleAddress + " 03 01 75 00 04";
                    break;
                case "读欠压脱扣次数":
                    txFlag = ComTx(moduleAddress + " 04 00 34 00 01", com);
                    TXData = moduleAddress + " 04 00 34 00 01";
                    break;
                case "读温度":
                    txFlag = ComTx(moduleAddress + " 04 00 15 00 01", com);
                    TXData = moduleAddress + " 04 00 15 00 01";
                    break;
                case "读温度保护参数":
                    txFlag = ComTx(moduleAddress + " 03 01 81 00 04", com);
                    TXData = moduleAddress + " 03 01 81 00 04";
                    break;
                case "读温度检测标志位0027":
                    txFlag = ComTx(moduleAddress + " 04 00 27 00 01", com);
                    TXData = moduleAddress + " 04 00 27 00 01";
                    break;
                case "读温度检测标志位01EA":
                    txFlag = ComTx(moduleAddress + " 03 01 EA 00 01", com);
                    TXData = moduleAddress + " 03 01 EA 00 01";
                    break;
                case "读温度系数":
                    txFlag = ComTx(moduleAddress + " 03 01 EB 00 02", com);
                    TXData = moduleAddress + " 03 01 EB 00 02";
                    break;
                case "读温度脱扣次数":
                    txFlag = ComTx(moduleAddress + " 04 00 36 00 01", com);
                    TXData = moduleAddress + " 04 00 36 00 01";
                    break;
                case "读漏电保护参数":
                    // Four registers from 01 7d. SettingSingleProtectParameter writes its 漏电保护
                    // values to this register, and SettingProtectParameter writes its
                    // three-register leakage block from 01 7E.
                    txFlag = ComTx(moduleAddress + " 03 01 7d 00 04", com);
                    TXData = moduleAddress + " 03 01 7d 00 04";
                    break;
                case "读漏电电流":
                    txFlag = ComTx(moduleAddress + " 04 00 12 00 01", com);
                    TXData = moduleAddress + " 04 00 12 00 01";
                    break;
                case "读漏电脱扣次数":
                    txFlag = ComTx(moduleAddress + " 04 00 33 00 01", com);
                    TXData = moduleAddress + " 04 00 33 00 01";
                    break;
                case "读电压":
                    txFlag = ComTx(moduleAddress + " 04 00 13 00 02", com);
                    TXData = moduleAddress + " 04 00 13 00 02";
                    break;
                case "读电流":
                    txFlag = ComTx(moduleAddress + " 04 00 10 00 02", com);
                    TXData = moduleAddress + " 04 00 10 00 02";
                    break;
                case "读电量":
                    txFlag = ComTx(moduleAddress + " 04 00 18 00 02", com);
                    TXData = moduleAddress + " 04 00 18 00 02";
                    break;
                // 0c = 12 registers, so the expected reply is 12*2+5 = 29 bytes, and the decode
                // case reads offsets 3 through 26.
                case "读电量参数":
                    txFlag = ComTx(moduleAddress + " 04 00 10 00 0c", com);
                    TXData = moduleAddress + " 04 00 10 00 0c";
                    break;
                case "读直流欠压保护":
                    txFlag = ComTx(moduleAddress + " 03 01 9C 00 04", com);
                    TXData = moduleAddress + " 03 01 9C 00 04";
                    break;
                case "读直流过压保护":
                    txFlag = ComTx(moduleAddress + " 03 01 A0 00 04", com);
                    TXData = moduleAddress + " 03 01 A0 00 04";
                    break;
                case "读瞬时保护参数":
                    txFlag = ComTx(moduleAddress + " 03 01 85 00 02", com);
                    TXData = moduleAddress + " 03 01 85 00 02";
                    break;
                case "读瞬时脱扣次数":
                    txFlag = ComTx(moduleAddress + " 04 00 32 00 01", com);
                    TXData = moduleAddress + " 04 00 32 00 01";
                    break;
                case "读端子温度保护参数":
                    txFlag = ComTx(moduleAddress + " 03 01 8D 00 04", com);
                    TXData = moduleAddress + " 03 01 8D 00 04";
                    break;
                case "读脱扣标志":
                    txFlag = ComTx(moduleAddress + " 04 00 03 00 01", com);
                    TXData = moduleAddress + " 04 00 03 00 01";
                    break;
                case "读自检脱扣次数":
                    txFlag = ComTx(moduleAddress + " 04 00 38 00 01", com);
                    TXData = moduleAddress + " 04 00 38 00 01";
                    break;
                case "读装置地址":
                    // This case alone uses the fixed address 00 instead of moduleAddress, both in
                    // the frame and in TXData, so the length calculation still sees the same text
                    // that was sent.
                    txFlag = ComTx("00 03 01 56 00 01", com);
                    TXData = "00 03 01 56 00 01";
                    break;
                case "读设备ID":
                    txFlag = ComTx(moduleAddress + " 04 00 1E 00 04", com);
                    TXData = moduleAddress + " 04 00 1E 00 04";
                    break;
                case "读软件版本号":
                    txFlag = ComTx(moduleAddress + " 03 01 D1 00 01", com);
                    TXData = moduleAddress + " 03 01 D1 00 01";
                    break;
                case "读过功率保护参数":
                    txFlag = ComTx(moduleAddress + " 03 01 87 00 04", com);
                    TXData = moduleAddress + " 03 01 87 00 04";
                    break;
                case "读过压保护参数":
                    txFlag = ComTx(moduleAddress + " 03 01 79 00 04", com);
                    TXData = moduleAddress + " 03 01 79 00 04";
                    break;
                case "读过压脱扣次数":
                    txFlag = ComTx(moduleAddress + " 04 00 35 00 01", com);
                    TXData = moduleAddress + " 04 00 35 00 01";
                    break;
                case "读过载保护参数":
                    // Five registers from 01 70; SettingSingleProtectParameter's 过载保护 fields start
                    // one register later, at 01 71 to 01 74, after the word decoded here as
                    // cooling time.
                    txFlag = ComTx(moduleAddress + " 03 01 70 00 05", com);
                    TXData = moduleAddress + " 03 01 70 00 05";
                    break;
                case "读过载脱扣次数":
                    txFlag = ComTx(moduleAddress + " 04 00 31 00 01", com);
                    TXData = moduleAddress + " 04 00 31 00 01";
                    break;
                case "读远程脱扣次数":
                    txFlag = ComTx(moduleAddress + " 04 00 37 00 01", com);
                    TXData = moduleAddress + " 04 00 37 00 01";
                    break;
                case "读通讯参数":
                    // Four registers from 01 58: baud code, stop/parity word, enable word and type
                    // code. SettingComParameter writes 01 58 and 01 59, and setDevicetype writes
                    // 01 5B.
                    txFlag = ComTx(moduleAddress + " 03 01 58 00 04", com);
                    TXData = moduleAddress + " 03 01 58 00 04";
                    break;
                case "读预脱扣标志":
                    txFlag = ComTx(moduleAddress + " 04 00 02 00 01", com);
                    TXData = moduleAddress + " 04 00 02 00 01";
                    break;
                case "读频率":
                    txFlag = ComTx(moduleAddress + " 04 00 1a 00 01", com);
                    TXData = moduleAddress + " 04 00 1a 00 01";
                    break;
                case "读额定电压":
                    txFlag = ComTx(moduleAddress + " 03 01 55 00 01", com);
                    TXData = moduleAddress + " 03 01 55 00 01";
                    break;
                case "读额定电流":
                    txFlag = ComTx(moduleAddress + " 04 00 08 00 01", com);
                    TXData = moduleAddress + " 04 00 08 00 01";
                    break;
                // An unknown name adds 无效指令 and leaves txFlag false, so the else branch below also
                // adds 发送失败, and the caller gets both entries and no reply is read.
                default:
                    readData.Add("无效指令");
                    break;
            }
            // txFlag is false both when no case matched and when ComTx caught an exception while
            // parsing the hex text or writing to the port.
            if (txFlag)
            {
                int length = 0;
                // Worked: TXData "01 04 00 22 00 02" ends in "02", so 2 registers are expected. A
                // Modbus read reply is address, function, byte count, 2*2 data bytes and 2 CRC
                // bytes, which gives 2*2+5 = 9. Only the low count byte is parsed.
                int length_ZhiLing = System.Convert.ToInt16(TXData.Substring(TXData.Length - 2, 2), 16);//获取读取命令指令末尾指定要读的有效数据字节个数
                // Polls up to 20 times 100 ms apart (about 2 s) and leaves early only when exactly
                // the expected number of bytes is buffered. If that never happens, length keeps
                // the last count seen, which may be short, long or zero.
                for (int i = 0; i < 20; i++)
                {
                    length = com.BytesToRead;
                    if (length == (length_ZhiLing * 2 + 5))
                    {
                        break;
                    }
                    Dellay(100);
                }

                // Allocation, reading, CRC check and decoding all sit inside this try. A short or
                // empty reply therefore ends up as the two entries added in the catch, for example
                // when length - 2 is negative or an index runs past the end of buf, instead of an
                // exception reaching the caller.
                try
                {
                    byte[] buf = new byte[length];
                    byte[] jiaoyan_buf = new byte[length - 2];
                    com.Read(buf, 0, length);
                    // Skip(0).Take(length - 2) copies every byte but the final two, which is the
                    // part of the frame the CRC covers.
                    byte[] jiaoyan = buf.Skip(0).Take(length - 2).ToArray();//取校验数据
                    string aa = "";
                    // aa becomes upper-case two-digit hex with a space after each byte, for
                    // example bytes 01 04 02 become "01 04 02 ". The checks below strip the spaces
                    // again before taking substrings.
                    foreach (byte _b in buf)
                    {
                        aa = aa + _b.ToString("X2") + " ";
                    }
                    // The last four hex digits are the CRC exactly as it arrived, low byte first.
                    string msg_jiaoyan = aa.Replace(" ", "").Substring(aa.Replace(" ", "").Length - 4, 4);//提取最后四位校验数据
                    // Characters 2 and 3 of the stripped text are the second byte of the reply,
                    // the function code the device echoes back.
                    string msg_wenxin = aa.Replace(" ", "").Substring(2, 2);
                    // CRC16 returns {lo, hi}, and Reverse gives {hi, lo}. On a little-endian host
                    // ToInt16 reads that as lo*256+hi, so X4 prints the low byte first, the wire
                    // order. Worked: for 01 03 00 00 00 01 the CRC is lo 84, hi 0A; the reversed
                    // bytes 0A 84 read as 0x840A and print "840A", which matches a trailing "84
                    // 0A".
                    string check_jiaoyan = BitConverter.ToInt16(CRC16(jiaoyan).Reverse().ToArray(), 0).ToString("X4");
                    // On a CRC match the inner test rejects function bytes 90, 86, 83 and 84,
                    // which are functions 10, 06, 03 and 04 with the high bit set, the standard
                    // Modbus exception reply. Either failure returns at once with "fail:Rx:" and
                    // the raw hex, skipping all decoding.
                    if (msg_jiaoyan == check_jiaoyan)
                    {
                        //判断指令是否读取错误
                        if (msg_wenxin!="90" && msg_wenxin != "86" && msg_wenxin != "83" && msg_wenxin != "84" )
                        {
                            //判断数据域类型
                            readData.Add("success:Rx:" + aa);
                            // Registers arrive high byte first starting at buf[3]. The recurring
                            // new byte[2] { buf[n+1], buf[n] } swaps a word into the little-endian
                            // order BitConverter reads, so data bytes 01 2C become {2C, 01} and
                            // read as 300.
                            switch (function_type)
                            {
                                // Read as signed Int16, so temperatures below zero survive: data
                                // bytes FF F6 decode as -10.
                                case "L端子温度":
                                case "N端子温度":
                                case "读温度":
                                    //读端子温度指令类型：ushort
                                    byte[] buf_06 = new byte[2] { buf[4], buf[3] };
                                    readData.Add(BitConverter.ToInt16(buf_06, 0).ToString());
                                    break;
                                // All these are read unsigned, so the full 0 to 65535 range shows:
                                // FF FF gives 65535 rather than -1.
                                case "分合闸次数":
                                case "总报警次数":
                                case "读壳架电流":
                                case "读整定电流":
                                case "读额定电压":
                                case "读额定电流":
                                case "读总脱扣次数":
                                case "读欠压脱扣次数":
                                case "读温度脱扣次数":
                                case "读漏电脱扣次数":
                                case "读瞬时脱扣次数":
                                case "读自检脱扣次数":
                                case "读过压脱扣次数":
                                case "读过载脱扣次数":
                                case "读远程脱扣次数":
                                    //分合闸次数、总报警次数这两个指令的类型：UINT16
                                    byte[] buf_07 = new byte[2] { buf[4], buf[3] };
                                    readData.Add(BitConverter.ToUInt16(buf_07, 0).ToString());
                                    break;
                                // Only 0 and 1 are mapped to 禁止 and 使能; any other register value
                                // adds Error.
                                case "自动重合闸":
                                    //自动重合闸指令类型：是否型数据
                                    byte[] buf_08 = new byte[2] { buf[4], buf[3] };
                                    if (BitConverter.ToInt16(buf_08, 0).ToString() == "0")
                                    {
                                        readData.Add("禁止");
                                    }
                                    else if (BitConverter.ToInt16(buf_08, 0).ToString() == "1")
                                    {
                                        readData.Add("使能");
                                    }
                                    else
                                    {
                                        readData.Add("Error");
                                    }
                                    break;
                                // Two registers form one IEEE-754 single. The four data bytes are
                                // handed to HexToFloat highest byte first, so 41 20 00 00 gives
                                // 10.
                                case "读L极电流":
                                case "读剩余电能":
                                case "读无功功率":
                                case "读功率":
                                case "读电压":
                                case "读电流":
                                case "读电量":
                                    //功率、需量功率、L极电流指令类型：FLOAT
                                    readData.Add((HexToFloat(buf[3].ToString("X2") + buf[4].ToString("X2") + buf[5].ToString("X2") + buf[6].ToString("X2"))).ToString());
                                    break;
                                // The bit tests work throughout as follows: v % 2 == 1 checks bit
                                // 0, and (v >> n) % 2 == 1 checks bit n. Here bits 0 to 3 each add
                                // one 是/否 line. Worked: value 5 (binary 101) gives 报警指示 是, 预脱扣指示
                                // 否, 脱扣指示 是, 通讯状态指示 否.
                                case "读保护状态":
                                    //读保护状态指令类型：BitType
                                    byte[] buf_11 = new byte[2] { buf[4], buf[3] };
                                    if (BitConverter.ToUInt16(buf_11, 0) % 2 == 1)
                                    {
                                        readData.Add("报警指示：是");
                                    }
                                    else
                                    {
                                        readData.Add("报警指示：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_11, 0) >> 1) % 2 == 1)
                                    {
                                        readData.Add("预脱扣指示：是");
                                    }
                                    else
                                    {
                                        readData.Add("预脱扣指示：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_11, 0) >> 2) % 2 == 1)
                                    {
                                        readData.Add("脱扣指示：是");
                                    }
                                    else
                                    {
                                        readData.Add("脱扣指示：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_11, 0) >> 3) % 2 == 1)
                                    {
                                        readData.Add("通讯状态指示：是");
                                    }
                                    else
                                    {
                                        readData.Add("通讯状态指示：否");
                                    }
                                    break;
                                // Six bytes, one per field, with seconds in buf[3] and the year in
                                // buf[8]. Printing with X2 shows a byte 0x24 as 24, so the display
                                // reads correctly when each field is stored as two BCD digits, the
                                // form SetTime writes.
                                case "读出厂时间":
                                    //出厂时间指令类型：时间
                                    readData.Add(buf[8].ToString("X2") + "年" + buf[7].ToString("X2") + "月" + buf[6].ToString("X2") + "日 " + buf[5].ToString("X2") + ":" + buf[4].ToString("X2") + ":" + buf[3].ToString("X2"));
                                    break;
                                // Register one (buf[3..4]) is the amount, shown as an unsigned
                                // number. Register two (buf[5..6]) is the handling code 0 to 3;
                                // anything else adds 处理方式错误.
                                case "读剩余电量":
                                    //读剩余电量指令类型：UINT16、EUM
                                    byte[] buf_17_1 = new byte[2] { buf[4], buf[3] };
                                    readData.Add(BitConverter.ToUInt16(buf_17_1, 0).ToString());
                                    byte[] buf_17_2 = new byte[2] { buf[6], buf[5] };
                                    if (BitConverter.ToUInt16(buf_17_2, 0).ToString() == "0")
                                    {
                                        readData.Add("不处理");
                                    }
                                    else if (BitConverter.ToUInt16(buf_17_2, 0).ToString() == "1")
                                    {
                                        readData.Add("报警");
                                    }
                                    else if (BitConverter.ToUInt16(buf_17_2, 0).ToString() == "2")
                                    {
                                        readData.Add("脱扣");
                                    }
                                    else if (BitConverter.ToUInt16(buf_17_2, 0).ToString() == "3")
                                    {
                                        readData.Add("报警+脱扣");
                                    }
                                    else
                                    {
                                        readData.Add("处理方式错误");
                                    }

                                    break;
                                // The first register holds two separate bytes: buf[4] is added
                                // first, then buf[3], each as two hex digits.
                                // SettingProtectParameter puts the action value in the low byte
                                // and the alarm value in the high byte, so they come back in input
                                // order. Register two is the 单次/循环 mode, and register three is the
                                // action code: 0 off, 1 分闸, 2 合闸.
                                case "读定时功能1":
                                case "读定时功能2":
                                    byte[] buf_18_1 = new byte[2] { buf[4], 0 };
                                    readData.Add(buf_18_1[0].ToString("X2"));
                                    byte[] buf_18_2 = new byte[2] { buf[3], 0 };
                                    readData.Add(buf_18_2[0].ToString("X2"));
                                    byte[] buf_18_3 = new byte[2] { buf[6], buf[5] };
                                    if (BitConverter.ToUInt16(buf_18_3, 0).ToString() == "0")
                                    {
                                        readData.Add("单次");
                                    }
                                    else if (BitConverter.ToUInt16(buf_18_3, 0).ToString() == "1")
                                    {
                                        readData.Add("循环");
                                    }
                                    else
                                    {
                                        readData.Add("循环模式读取错误");
                                    }

                                    byte[] buf_18_4 = new byte[2] { buf[8], buf[7] };
                                    if (BitConverter.ToUInt16(buf_18_4, 0).ToString() == "0")
                                    {
                                        readData.Add("off");
                                    }
                                    else if (BitConverter.ToUInt16(buf_18_4, 0).ToString() == "1")
                                    {
                                        readData.Add("分闸");
                                    }
                                    else if (BitConverter.ToUInt16(buf_18_4, 0).ToString() == "2")
                                    {
                                        readData.Add("合闸");
                                    }
                                    else
                                    {
                                        readData.Add("处理方式读取错误");
                                    }
                                    break;
                                // Only exactly 1 counts as closed; 0 and every other value, 2
                                // included, show 断开.
                                case "读开关状态":
                                    //读开关状态指令类型：是否型
                                    byte[] buf_21 = new byte[2] { buf[4], buf[3] };
                                    if (BitConverter.ToUInt16(buf_21, 0) == 1)
                                    {
                                        readData.Add("闭合");
                                    }
                                    else
                                    {
                                        readData.Add("断开");
                                    }
                                    break;
                                // Eleven consecutive counters, buf[3..4] through buf[23..24]. The
                                // labels depend on this register order, so inserting a label
                                // shifts every later one.
                                case "读所有统计参数":
                                    byte[] buf_25_1 = new byte[2] { buf[4], buf[3] };
                                    readData.Add("总脱扣次数：" + BitConverter.ToUInt16(buf_25_1, 0));
                                    byte[] buf_25_2 = new byte[2] { buf[6], buf[5] };
                                    readData.Add("过载脱扣次数：" + BitConverter.ToUInt16(buf_25_2, 0));
                                    byte[] buf_25_3 = new byte[2] { buf[8], buf[7] };
                                    readData.Add("瞬时脱扣次数：" + BitConverter.ToUInt16(buf_25_3, 0));
                                    byte[] buf_25_4 = new byte[2] { buf[10], buf[9] };
                                    readData.Add("漏电脱扣次数：" + BitConverter.ToUInt16(buf_25_4, 0));
                                    byte[] buf_25_5 = new byte[2] { buf[12], buf[11] };
                                    readData.Add("欠压脱扣次数：" + BitConverter.ToUInt16(buf_25_5, 0));
                                    byte[] buf_25_6 = new byte[2] { buf[14], buf[13] };
                                    readData.Add("过压脱扣次数：" + BitConverter.ToUInt16(buf_25_6, 0));
                                    byte[] buf_25_7 = new byte[2] { buf[16], buf[15] };
                                    readData.Add("温度脱扣次数：" + BitConverter.ToUInt16(buf_25_7, 0));
                                    byte[] buf_25_8 = new byte[2] { buf[18], buf[17] };
                                    readData.Add("外部脱扣次数：" + BitConverter.ToUInt16(buf_25_8, 0));
                                    byte[] buf_25_9 = new byte[2] { buf[20], buf[19] };
                                    readData.Add("自检脱扣次数：" + BitConverter.ToUInt16(buf_25_9, 0));
                                    byte[] buf_25_10 = new byte[2] { buf[22], buf[21] };
                                    readData.Add("总报警次数：" + BitConverter.ToUInt16(buf_25_10, 0));
                                    byte[] buf_25_11 = new byte[2] { buf[24], buf[23] };
                                    readData.Add("分合闸次数：" + BitConverter.ToUInt16(buf_25_11, 0));
                                    break;
                                // Bits 0 and 2 to 13 are tested, bit 1 is not, so this case always
                                // adds 13 lines in bit order.
                                case "读报警状态":
                                    //读报警状态指令类型：BitType
                                    byte[] buf_31 = new byte[2] { buf[4], buf[3] };
                                    if (BitConverter.ToUInt16(buf_31, 0) % 2 == 1)
                                    {
                                        readData.Add("过载报警：是");
                                    }
                                    else
                                    {
                                        readData.Add("过载报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_31, 0) >> 2) % 2 == 1)
                                    {
                                        readData.Add("漏电报警：是");
                                    }
                                    else
                                    {
                                        readData.Add("漏电报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_31, 0) >> 3) % 2 == 1)
                                    {
                                        readData.Add("欠压报警：是");
                                    }
                                    else
                                    {
                                        readData.Add("欠压报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_31, 0) >> 4) % 2 == 1)
                                    {
                                        readData.Add("过压报警：是");
                                    }
                                    else
                                    {
                                        readData.Add("过压报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_31, 0) >> 5) % 2 == 1)
                                    {
                                        readData.Add("温度报警：是");
                                    }
                                    else
                                    {
                                        readData.Add("温度报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_31, 0) >> 6) % 2 == 1)
                                    {
                                        readData.Add("外部报警：是");
                                    }
                                    else
                                    {
                                        readData.Add("外部报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_31, 0) >> 7) % 2 == 1)
                                    {
                                        readData.Add("过功率报警：是");
                                    }
                                    else
                                    {
                                        readData.Add("过功率报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_31, 0) >> 8) % 2 == 1)
                                    {
                                        readData.Add("L端子温度报警：是");
                                    }
                                    else
                                    {
                                        readData.Add("L端子温度报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_31, 0) >> 9) % 2 == 1)
                                    {
                                        readData.Add("N端子温度报警：是");
                                    }
                                    else
                                    {
                                        readData.Add("N端子温度报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_31, 0) >> 10) % 2 == 1)
                                    {
                                        readData.Add("剩余电量报警：是");
                                    }
                                    else
                                    {
                                        readData.Add("剩余电量报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_31, 0) >> 11) % 2 == 1)
                                    {
                                        readData.Add("失压报警：是");
                                    }
                                    else
                                    {
                                        readData.Add("失压报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_31, 0) >> 12) % 2 == 1)
                                    {
                                        readData.Add("停电报警：是");
                                    }
                                    else
                                    {
                                        readData.Add("停电报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_31, 0) >> 13) % 2 == 1)
                                    {
                                        readData.Add("高过压报警：是");
                                    }
                                    else
                                    {
                                        readData.Add("高过压报警：否");
                                    }
                                    break;
                                // Both names share one bit layout. Bits 8 and 9 are read as a
                                // pair: both clear gives 无自检 and both set gives 远程自检, while one
                                // set without the other adds no line. The list therefore holds 12
                                // or 13 decoded lines.
                                case "读故障类型":
                                case "读脱扣标志":
                                    //读故障类型、读脱扣标志指令类型：BitType
                                    byte[] buf_33 = new byte[2] { buf[4], buf[3] };
                                    if (BitConverter.ToUInt16(buf_33, 0) % 2 == 1)
                                    {
                                        readData.Add("过载脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("过载脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_33, 0) >> 1) % 2 == 1)
                                    {
                                        readData.Add("瞬时脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("瞬时脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_33, 0) >> 2) % 2 == 1)
                                    {
                                        readData.Add("漏电脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("漏电脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_33, 0) >> 3) % 2 == 1)
                                    {
                                        readData.Add("欠压脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("欠压脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_33, 0) >> 4) % 2 == 1)
                                    {
                                        readData.Add("过压脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("过压脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_33, 0) >> 5) % 2 == 1)
                                    {
                                        readData.Add("高过压脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("高过压脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_33, 0) >> 6) % 2 == 1)
                                    {
                                        readData.Add("温度脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("温度脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_33, 0) >> 7) % 2 == 1)
                                    {
                                        readData.Add("外部脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("外部脱扣：否");
                                    }
                                    if (((BitConverter.ToUInt16(buf_33, 0) >> 8) % 2 == 0) && ((BitConverter.ToUInt16(buf_33, 0) >> 9) % 2 == 0))
                                    {
                                        readData.Add("自检保护：无自检");
                                    }
                                    else if (((BitConverter.ToUInt16(buf_33, 0) >> 8) % 2 == 1) && ((BitConverter.ToUInt16(buf_33, 0) >> 9) % 2 == 1))
                                    {
                                        readData.Add("自检保护：远程自检");
                                    }

                                    if ((BitConverter.ToUInt16(buf_33, 0) >> 10) % 2 == 1)
                                    {
                                        readData.Add("过功率脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("过功率脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_33, 0) >> 11) % 2 == 1)
                                    {
                                        readData.Add("L端子温度脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("L端子温度脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_33, 0) >> 12) % 2 == 1)
                                    {
                                        readData.Add("N端子温度脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("N端子温度脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_33, 0) >> 13) % 2 == 1)
                                    {
                                        readData.Add("剩余电量脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("剩余电量脱扣：否");
                                    }
                                    break;
                                // Scaled by 100, so raw 5000 shows as 50 and raw 3 as 0.03.
                                case "读整定漏电":
                                case "读漏电电流":
                                case "读频率":
                                    //读频率类型的数据:UINT16
                                    byte[] buf_36 = new byte[2] { buf[4], buf[3] };
                                    readData.Add((BitConverter.ToUInt16(buf_36, 0) / 100.0).ToString());
                                    break;
                                // Same BCD-style time layout as 读出厂时间, seconds in buf[3] and the
                                // year in buf[8].
                                case "读断路器时间":
                                    readData.Add(buf[8].ToString("X2") + "年" + buf[7].ToString("X2") + "月" + buf[6].ToString("X2") + "日 " + buf[5].ToString("X2") + ":" + buf[4].ToString("X2") + ":" + buf[3].ToString("X2"));
                                    break;
                                // Values other than 0 and 1 add nothing after the success entry.
                                case "读新旧标志位":
                                    //读新旧标志位类型："0-旧版”、“1-新版”
                                    byte[] buf_38 = new byte[2] { buf[4], buf[3] };
                                    if (BitConverter.ToUInt16(buf_38, 0).ToString() == "0")
                                    {
                                        readData.Add("0-旧版");
                                    }
                                    else if (BitConverter.ToUInt16(buf_38, 0).ToString() == "1")
                                    {
                                        readData.Add("1-新版");
                                    }
                                    break;
                                // Four registers: action and alarm values in volts, a trip delay
                                // counted in 0.3 s steps (20 steps shown as about 6 s), and the
                                // handling code 0 to 3. The 0.3 factor is the inverse of the
                                // rounding SettingProtectParameter applies when writing.
                                case "读欠压保护参数":
                                case "读过压保护参数":
                                    byte[] _40 = new byte[2] { buf[4], buf[3] };
                                    readData.Add("动作值：" + BitConverter.ToUInt16(_40, 0) + "V");
                                    byte[] _41 = new byte[2] { buf[6], buf[5] };
                                    readData.Add("报警值：" + BitConverter.ToUInt16(_41, 0) + "V");
                                    byte[] _42 = new byte[2] { buf[8], buf[7] };
                                    readData.Add("脱扣时间：" + (BitConverter.ToUInt16(_42, 0) * 0.3).ToString() + "s");
                                    byte[] _43 = new byte[2] { buf[10], buf[9] };
                                    if (BitConverter.ToUInt16(_43, 0) == 0)
                                    {
                                        readData.Add("处理方式：不处理");
                                    }
                                    else if (BitConverter.ToUInt16(_43, 0) == 1)
                                    {
                                        readData.Add("处理方式：报警");
                                    }
                                    else if (BitConverter.ToUInt16(_43, 0) == 2)
                                    {
                                        readData.Add("处理方式：脱扣");
                                    }
                                    else if (BitConverter.ToUInt16(_43, 0) == 3)
                                    {
                                        readData.Add("处理方式：报警+脱扣");
                                    }
                                    else
                                    {
                                        readData.Add("处理方式：Error");
                                    }

                                    break;
                                // Same layout as the voltage parameters, but the two limits are
                                // read signed and shown in ℃. A handling code above 3 adds no line
                                // here, so the list can be one shorter.
                                case "读温度保护参数":
                                case "读端子温度保护参数":
                                    byte[] _44 = new byte[2] { buf[4], buf[3] };
                                    readData.Add("动作值：" + BitConverter.ToInt16(_44, 0) + "℃");
                                    byte[] _45 = new byte[2] { buf[6], buf[5] };
                                    readData.Add("报警值：" + BitConverter.ToInt16(_45, 0) + "℃");
                                    byte[] _46 = new byte[2] { buf[8], buf[7] };
                                    readData.Add("脱扣时间：" + (BitConverter.ToUInt16(_46, 0) * 0.3).ToString() + "s");
                                    byte[] _47 = new byte[2] { buf[10], buf[9] };
                                    if (BitConverter.ToUInt16(_47, 0) == 0)
                                    {
                                        readData.Add("处理方式：不处理");
                                    }
                                    else if (BitConverter.ToUInt16(_47, 0) == 1)
                                    {
                                        readData.Add("处理方式：报警");
                                    }
                                    else if (BitConverter.ToUInt16(_47, 0) == 2)
                                    {
                                        readData.Add("处理方式：脱扣");
                                    }
                                    else if (BitConverter.ToUInt16(_47, 0) == 3)
                                    {
                                        readData.Add("处理方式：报警+脱扣");
                                    }
                                    break;
                                // Both temperature-check flags decode alike: 0 and 1 get labels,
                                // other values add nothing. They come from different registers, 04
                                // 00 27 and 03 01 EA.
                                case "读温度检测标志位0027":

                                    byte[] buf_48 = new byte[2] { buf[4], buf[3] };
                                    if (BitConverter.ToUInt16(buf_48, 0).ToString() == "0")
                                    {
                                        readData.Add("0-不配置");
                                    }
                                    else if (BitConverter.ToUInt16(buf_48, 0).ToString() == "1")
                                    {
                                        readData.Add("1-配置");
                                    }

                                    break;
                                case "读温度检测标志位01EA":

                                    byte[] buf_49 = new byte[2] { buf[4], buf[3] };
                                    if (BitConverter.ToUInt16(buf_49, 0).ToString() == "0")
                                    {
                                        readData.Add("0-不配置");
                                    }
                                    else if (BitConverter.ToUInt16(buf_49, 0).ToString() == "1")
                                    {
                                        readData.Add("1-配置");
                                    }

                                    break;
                                case "读温度系数":
                                    //读温度系数只要读就会返回两个数据，第一个数据对应N极温度，第二个数据对应L极温度
                                    byte[] buf_50_1 = new byte[2] { buf[4], buf[3] };
                                    readData.Add(BitConverter.ToInt16(buf_50_1, 0).ToString());
                                    byte[] buf_50_2 = new byte[2] { buf[6], buf[5] };
                                    readData.Add(BitConverter.ToInt16(buf_50_2, 0).ToString());
                                    break;
                                // Four registers: action, alarm, leakage type (0 AC, 1 S, 2 A) and
                                // handling code 0 to 3. A type or code outside those sets adds no
                                // line, so the entry count can vary.
                                case "读漏电保护参数":
                                    byte[] _52 = new byte[2] { buf[4], buf[3] };
                                    readData.Add("动作值:" + BitConverter.ToUInt16(_52, 0));
                                    byte[] _53 = new byte[2] { buf[6], buf[5] };
                                    readData.Add("报警值：" + BitConverter.ToUInt16(_53, 0));
                                    byte[] _517 = new byte[2] { buf[8], buf[7] };
                                    if (BitConverter.ToUInt16(_517, 0) == 0)
                                    {
                                        readData.Add("漏电类型：AC型");
                                    }
                                    else if (BitConverter.ToUInt16(_517, 0) == 1)
                                    {
                                        readData.Add("漏电类型：S型");
                                    }
                                    else if (BitConverter.ToUInt16(_517, 0) == 2)
                                    {
                                        readData.Add("漏电类型：A型");
                                    }
                                    byte[] _54 = new byte[2] { buf[10], buf[9] };
                                    if (BitConverter.ToUInt16(_54, 0) == 0)
                                    {
                                        readData.Add("处理方式：不处理");
                                    }
                                    else if (BitConverter.ToUInt16(_54, 0) == 1)
                                    {
                                        readData.Add("处理方式：报警");
                                    }
                                    else if (BitConverter.ToUInt16(_54, 0) == 2)
                                    {
                                        readData.Add("处理方式：脱扣");
                                    }
                                    else if (BitConverter.ToUInt16(_54, 0) == 3)
                                    {
                                        readData.Add("处理方式：报警+脱扣");
                                    }
                                    break;
                                // Twelve registers in a fixed layout: float current (buf[3..6]),
                                // leakage /100 (buf[7..8]), float voltage (buf[9..12]), signed
                                // temperature (buf[13..14]), float power (buf[15..18]), float
                                // energy (buf[19..22]), frequency /100 (buf[23..24]) and trip bits
                                // (buf[25..26]).
                                case "读电量参数":
                                    readData.Add("电流：" + HexToFloat(buf[3].ToString("X2") + buf[4].ToString("X2") + buf[5].ToString("X2") + buf[6].ToString("X2")));
                                    //私有数据格式为UINT_16
                                    byte[] _57 = new byte[2] { buf[8], buf[7] };
                                    readData.Add("漏电：" + (BitConverter.ToUInt16(_57, 0) / 100.0).ToString());
                                    readData.Add("电压：" + HexToFloat(buf[9].ToString("X2") + buf[10].ToString("X2") + buf[11].ToString("X2") + buf[12].ToString("X2")));
                                    byte[] _59 = new byte[2] { buf[14], buf[13] };
                                    readData.Add("温度：" + BitConverter.ToInt16(_59, 0));
                                    readData.Add("功率：" + (HexToFloat(buf[15].ToString("X2") + buf[16].ToString("X2") + buf[17].ToString("X2") + buf[18].ToString("X2"))));
                                    readData.Add("电量：" + (HexToFloat(buf[19].ToString("X2") + buf[20].ToString("X2") + buf[21].ToString("X2") + buf[22].ToString("X2"))));
                                    //读终端子频率:私有数据格式为UINT_16
                                    byte[] _512 = new byte[2] { buf[24], buf[23] };
                                    readData.Add("频率：" + (BitConverter.ToUInt16(_512, 0) / 100.0).ToString());
                                    // The last register carries trip bits 0 to 10, each reported
                                    // on its own line. Bits 8 and 9 appear separately as local and
                                    // remote self-test trips, unlike 读故障类型, which reads them as a
                                    // pair.
                                    byte[] _513 = new byte[2] { buf[26], buf[25] };
                                    if (BitConverter.ToUInt16(_513, 0) % 2 == 1)
                                    {
                                        readData.Add("过载脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("过载脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(_513, 0) >> 1) % 2 == 1)
                                    {
                                        readData.Add("瞬时脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("瞬时脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(_513, 0) >> 2) % 2 == 1)
                                    {
                                        readData.Add("漏电脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("漏电脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(_513, 0) >> 3) % 2 == 1)
                                    {
                                        readData.Add("欠压脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("欠压脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(_513, 0) >> 4) % 2 == 1)
                                    {
                                        readData.Add("过压脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("过压脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(_513, 0) >> 5) % 2 == 1)
                                    {
                                        readData.Add("高过压脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("高过压脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(_513, 0) >> 6) % 2 == 1)
                                    {
                                        readData.Add("温度脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("温度脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(_513, 0) >> 7) % 2 == 1)
                                    {
                                        readData.Add("外部脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("外部脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(_513, 0) >> 8) % 2 == 1)
                                    {
                                        readData.Add("本地自检脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("本地自检脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(_513, 0) >> 9) % 2 == 1)
                                    {
                                        readData.Add("远程自检脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("远程自检脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(_513, 0) >> 10) % 2 == 1)
                                    {
                                        readData.Add("过功率脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("过功率脱扣：否");
                                    }
                                    break;
                                // Same four-register layout as the AC voltage parameters, but the
                                // limits are shown as percentages; a handling code above 3 adds
                                // 处理方式：Error.
                                case "读直流欠压保护":
                                case "读直流过压保护":
                                    byte[] _518 = new byte[2] { buf[4], buf[3] };
                                    readData.Add("动作值：" + BitConverter.ToUInt16(_518, 0) + "%");
                                    byte[] _519 = new byte[2] { buf[6], buf[5] };
                                    readData.Add("报警值：" + BitConverter.ToUInt16(_519, 0) + "%");
                                    byte[] _520 = new byte[2] { buf[8], buf[7] };
                                    readData.Add("脱扣时间：" + (BitConverter.ToUInt16(_520, 0) * 0.3).ToString() + "s");
                                    byte[] _521 = new byte[2] { buf[10], buf[9] };
                                    if (BitConverter.ToUInt16(_521, 0) == 0)
                                    {
                                        readData.Add("处理方式：不处理");
                                    }
                                    else if (BitConverter.ToUInt16(_521, 0) == 1)
                                    {
                                        readData.Add("处理方式：报警");
                                    }
                                    else if (BitConverter.ToUInt16(_521, 0) == 2)
                                    {
                                        readData.Add("处理方式：脱扣");
                                    }
                                    else if (BitConverter.ToUInt16(_521, 0) == 3)
                                    {
                                        readData.Add("处理方式：报警+脱扣");
                                    }
                                    else
                                    {
                                        readData.Add("处理方式：Error");
                                    }
                                    break;
                                // Two registers: action value in %In, then the handling code. This
                                // is the same pair SettingInstantaneousProtectParameter writes to
                                // 01 85.
                                case "读瞬时保护参数":
                                    byte[] _510 = new byte[2] { buf[4], buf[3] };
                                    readData.Add("动作值：" + BitConverter.ToUInt16(_510, 0) + "%In");
                                    byte[] _512_ = new byte[2] { buf[6], buf[5] };
                                    if (BitConverter.ToUInt16(_512_, 0) == 0)
                                    {
                                        readData.Add("处理方式：不处理");
                                    }
                                    else if (BitConverter.ToUInt16(_512_, 0) == 1)
                                    {
                                        readData.Add("处理方式：报警");
                                    }
                                    else if (BitConverter.ToUInt16(_512_, 0) == 2)
                                    {
                                        readData.Add("处理方式：脱扣");
                                    }
                                    else if (BitConverter.ToUInt16(_512_, 0) == 3)
                                    {
                                        readData.Add("处理方式：报警+脱扣");
                                    }
                                    break;
                                // The address register is read signed; addresses up to 7FFF print
                                // the same either way.
                                case "读装置地址":
                                    byte[] _61 = new byte[2] { buf[4], buf[3] };
                                    readData.Add(BitConverter.ToInt16(_61, 0).ToString());
                                    break;
                                // Four registers shown as 16 hex digits in wire order with no
                                // separators.
                                case "读设备ID":
                                    readData.Add(buf[3].ToString("X2") + buf[4].ToString("X2") + buf[5].ToString("X2") + buf[6].ToString("X2") + buf[7].ToString("X2") + buf[8].ToString("X2") + buf[9].ToString("X2") + buf[10].ToString("X2"));
                                    break;
                                // Worked: 123 gives "123", shown as "1.2.3"; 5 pads to "005",
                                // shown as "0.0.5"; 1234 gives "1234", and only its first three
                                // digits are used, so it also shows "1.2.3".
                                case "读软件版本号":
                                    //显示的版本号每一位占1个数字，需要对buf[]的数据进行转换一下
                                    //只能读到1-999
                                    string softversion_1 = ((BitConverter.ToUInt16(new byte[2] { buf[4], buf[3] }, 0)).ToString()).PadLeft(3, '0');
                                    readData.Add(softversion_1.Substring(0, 1) + "." + softversion_1.Substring(1, 1) + "." + softversion_1.Substring(2, 1));
                                    break;
                                // The limits here are read signed, shown as %, followed by the
                                // delay in 0.3 s steps and a handling code; codes above 3 add no
                                // line.
                                case "读过功率保护参数":
                                    byte[] _65 = new byte[2] { buf[4], buf[3] };
                                    readData.Add("动作值：" + BitConverter.ToInt16(_65, 0) + "%");
                                    byte[] _66 = new byte[2] { buf[6], buf[5] };
                                    readData.Add("报警值：" + BitConverter.ToInt16(_66, 0) + "%");
                                    byte[] _67 = new byte[2] { buf[8], buf[7] };
                                    readData.Add("脱扣时间：" + (BitConverter.ToUInt16(_67, 0) * 0.3).ToString() + "s");
                                    byte[] _68 = new byte[2] { buf[10], buf[9] };
                                    if (BitConverter.ToUInt16(_68, 0) == 0)
                                    {
                                        readData.Add("处理方式：不处理");
                                    }
                                    else if (BitConverter.ToUInt16(_68, 0) == 1)
                                    {
                                        readData.Add("处理方式：报警");
                                    }
                                    else if (BitConverter.ToUInt16(_68, 0) == 2)
                                    {
                                        readData.Add("处理方式：脱扣");
                                    }
                                    else if (BitConverter.ToUInt16(_68, 0) == 3)
                                    {
                                        readData.Add("处理方式：报警+脱扣");
                                    }
                                    break;
                                // Five registers, matching the 05 count in the request: cooling
                                // time, action %In, alarm %In, trip delay and handling code. Both
                                // times are counted in 0.3 s steps.
                                case "读过载保护参数":
                                    byte[] _616 = new byte[2] { buf[4], buf[3] };
                                    readData.Add("冷却时间：" + (BitConverter.ToUInt16(_616, 0) * 0.3).ToString() + "s");
                                    byte[] _69 = new byte[2] { buf[6], buf[5] };
                                    readData.Add("动作值：" + BitConverter.ToUInt16(_69, 0) + "%In");
                                    byte[] _610 = new byte[2] { buf[8], buf[7] };
                                    readData.Add("报警值：" + BitConverter.ToUInt16(_610, 0) + "%In");
                                    byte[] _611 = new byte[2] { buf[10], buf[9] };
                                    readData.Add("脱扣时间：" + (BitConverter.ToUInt16(_611, 0) * 0.3).ToString() + "s");
                                    byte[] _612 = new byte[2] { buf[12], buf[11] };
                                    if (BitConverter.ToUInt16(_612, 0) == 0)
                                    {
                                        readData.Add("处理方式：不处理");
                                    }
                                    else if (BitConverter.ToUInt16(_612, 0) == 1)
                                    {
                                        readData.Add("处理方式：报警");
                                    }
                                    else if (BitConverter.ToUInt16(_612, 0) == 2)
                                    {
                                        readData.Add("处理方式：脱扣");
                                    }
                                    else if (BitConverter.ToUInt16(_612, 0) == 3)
                                    {
                                        readData.Add("处理方式：报警+脱扣");
                                    }
                                    break;
                                // Baud code taken modulo 4: 0 is 4800, 1 is 9600, 2 is 14400 and 3
                                // is 19200. SettingComParameter writes the same codes to 01 58.
                                case "读通讯参数":
                                    byte[] _614 = new byte[2] { buf[4], buf[3] };
                                    if (BitConverter.ToUInt16(_614, 0) % 4 == 0)
                                    {
                                        readData.Add("波特率：4800");
                                    }
                                    else if (BitConverter.ToUInt16(_614, 0) % 4 == 1)
                                    {
                                        readData.Add("波特率：9600");
                                    }
                                    else if (BitConverter.ToUInt16(_614, 0) % 4 == 2)
                                    {
                                        readData.Add("波特率：14400");
                                    }
                                    else if (BitConverter.ToUInt16(_614, 0) % 4 == 3)
                                    {
                                        readData.Add("波特率：19200");
                                    }
                                    // Worked: value 5 (binary 101) has bit 0 set, giving 停止位：2,
                                    // and (5 >> 1) % 4 = 2, giving 偶校验. This is the encoding
                                    // SettingComParameter builds from 2位+偶校验.
                                    byte[] _615 = new byte[2] { buf[6], buf[5] };
                                    if (BitConverter.ToUInt16(_615, 0) % 2 == 1)
                                    {
                                        readData.Add("停止位：2");
                                    }
                                    else
                                    {
                                        readData.Add("停止位：1");
                                    }
                                    if ((BitConverter.ToUInt16(_615, 0) >> 1) % 4 == 0)
                                    {
                                        readData.Add("无校验");
                                    }
                                    else if ((BitConverter.ToUInt16(_615, 0) >> 1) % 4 == 1)
                                    {
                                        readData.Add("奇校验");
                                    }
                                    else if ((BitConverter.ToUInt16(_615, 0) >> 1) % 4 == 2)
                                    {
                                        readData.Add("偶校验");
                                    }
                                    else if ((BitConverter.ToUInt16(_615, 0) >> 1) % 4 == 3)
                                    {
                                        readData.Add("校验读取错误");
                                    }
                                    byte[] _616_ = new byte[2] { buf[8], buf[7] };
                                    if (BitConverter.ToUInt16(_616_, 0) % 2 == 1)
                                    {
                                        readData.Add("串口位使能");
                                    }
                                    else
                                    {
                                        readData.Add("串口位关闭");
                                    }
                                    // The type code is checked for exactly 12 (2P) first; any
                                    // other value uses its low two bits. So the codes 0A, 09 and
                                    // 08 that setDevicetype writes for its last three names read
                                    // back here as 1PN, 1P and 类型读取错误.
                                    byte[] _617 = new byte[2] { buf[10], buf[9] };

                                    //00：类型错误 ; 01：1P ; 10：1PN ;11: 1PNL
                                    switch (BitConverter.ToUInt16(_617, 0) == 12 ? 12 : BitConverter.ToUInt16(_617, 0) % 4)
                                    {
                                        case 0:readData.Add("类型读取错误");break;
                                        case 1:readData.Add("1P");break;
                                        case 2:readData.Add("1PN"); break;
                                        case 3:readData.Add("1PNL");break;
                                        case 12: readData.Add("2P"); break;
                                        default: break;
                                    }
                                    break;
                                // Bits 0 and 3 to 9 are tested; bits 1 and 2 are not reported.
                                case "读预脱扣标志":
                                    byte[] _618 = new byte[2] { buf[4], buf[3] };
                                    if (BitConverter.ToUInt16(_618, 0) % 2 == 1)
                                    {
                                        readData.Add("过载预脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("过载预脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(_618, 0) >> 3) % 2 == 1)
                                    {
                                        readData.Add("欠压预脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("欠压预脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(_618, 0) >> 4) % 2 == 1)
                                    {
                                        readData.Add("过压预脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("过压预脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(_618, 0) >> 5) % 2 == 1)
                                    {
                                        readData.Add("温度预脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("温度预脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(_618, 0) >> 6) % 2 == 1)
                                    {
                                        readData.Add("外部预脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("外部预脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(_618, 0) >> 7) % 2 == 1)
                                    {
                                        readData.Add("过功率预脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("过功率预脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(_618, 0) >> 8) % 2 == 1)
                                    {
                                        readData.Add("L端子温度预脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("L端子温度预脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(_618, 0) >> 9) % 2 == 1)
                                    {
                                        readData.Add("N端子温度预脱扣：是");
                                    }
                                    else
                                    {
                                        readData.Add("N端子温度预脱扣：否");
                                    }
                                    break;
                                default:
                                    readData.Add("无对应指令");
                                    break;
                            }
                        }
                        else
                        {
                            // An exception reply: the raw hex is returned with the fail tag and
                            // nothing is decoded.
                            readData.Add("fail:Rx:" + aa);
                            return readData;
                        }
                    }
                    else
                    {
                        readData.Add("fail:Rx:" + aa);
                        return readData;
                    }

                }
                catch (Exception ex)
                {
                    // Reached when the reply was too short for the allocations, substrings or buf
                    // indexes used above, including an empty buffer after the poll loop. The
                    // caller gets a retry message plus the exception text.
                    readData.Add("接收数据出错，请重试！");
                    readData.Add(ex.Message);
                }
            }
            else
            {
                // ComTx failed to parse or write the request, or the name matched no case.
                readData.Add("发送失败");
            }
            return readData;
        }

        /// <summary>
        /// 读故障记录
        /// </summary>
        /// <param name="function_type">功能类型</param>
        /// <param name="com">通讯串口</param>
        /// <param name="moduleAddress">本机地址</param>
        /// <returns></returns>
        public List<string> ReadFaultRecord(string function_type, SerialPort com, string moduleAddress)
        {
            // Reads one of ten fault records, each nine input registers, with records nine
            // registers apart (00 40, 00 49 and so on up to 00 88, then 00 91 for the tenth).
            // Unlike ReadData it waits a fixed 800 ms and takes whatever is buffered without
            // checking the length, so a slow or partial reply reaches the CRC test as is.
            List<string> faultRecord = new List<string>();
           
            bool txFlag = false;

            com.DiscardOutBuffer();
            com.DiscardInBuffer();

            switch (function_type)
            {
                // Case order does not matter in a switch, so listing the tenth record first has no
                // effect on matching.
                case "第10条故障记录":
                    txFlag = ComTx(moduleAddress + " 04 00 91 00 09", com);
                    break;
                case "第1条故障记录":
                    txFlag = ComTx(moduleAddress + " 04 00 40 00 09", com);
                    break;
                case "第2条故障记录":
                    txFlag = ComTx(moduleAddress + " 04 00 49 00 09", com);
                    break;
                case "第3条故障记录":
                    txFlag = ComTx(moduleAddress + " 04 00 52 00 09", com);
                    break;
                case "第4条故障记录":
                    txFlag = ComTx(moduleAddress + " 04 00 5b 00 09", com);
                    break;
                case "第5条故障记录":
                    txFlag = ComTx(moduleAddress + " 04 00 64 00 09", com);
                    break;
                case "第6条故障记录":
                    txFlag = ComTx(moduleAddress + " 04 00 6d 00 09", com);
                    break;
                case "第7条故障记录":
                    txFlag = ComTx(moduleAddress + " 04 00 76 00 09", com);
                    break;
                case "第8条故障记录":
                    txFlag = ComTx(moduleAddress + " 04 00 7f 00 09", com);
                    break;
                case "第9条故障记录":
                    txFlag = ComTx(moduleAddress + " 04 00 88 00 09", com);
                    break;
                default:
                    // As in ReadData, an unknown name also leads to 发送失败 below, giving two
                    // entries.
                    faultRecord.Add("无效指令");
                    break;
            }
            if (txFlag)
            {
                try
                {
                    // The fixed 800 ms wait runs through Dellay, so the form keeps handling events
                    // during it.
                    Dellay(800);
                    int length = com.BytesToRead;
                    byte[] buf = new byte[length];
                    // With fewer than 2 bytes buffered this allocation throws, and the catch turns
                    // it into the retry message.
                    byte[] jiaoyan_buf = new byte[length - 2];
                    com.Read(buf, 0, length);
                    byte[] jiaoyan = buf.Skip(0).Take(length - 2).ToArray();//取校验数据
                    string aa = "";
                    foreach (byte _b in buf)
                    {
                        aa = aa + _b.ToString("X2") + " ";
                    }
                    string msg_jiaoyan = aa.Replace(" ", "").Substring(aa.Replace(" ", "").Length - 4, 4);//提取最后四位校验数据
                    string msg_wenxin = aa.Replace(" ", "").Substring(2, 2);
                    // Same string-based CRC comparison as ReadData, low byte first on both sides,
                    // followed by the same four exception codes.
                    string check_jiaoyan = BitConverter.ToInt16(CRC16(jiaoyan).Reverse().ToArray(), 0).ToString("X4");
                    if (msg_jiaoyan == check_jiaoyan)
                    {
                        //判断指令是否读取错误
                        if (msg_wenxin != "90" && msg_wenxin != "86" && msg_wenxin != "83" && msg_wenxin != "84")
                        {
                            //判断数据域类型
                            faultRecord.Add("function_type:success:Rx:" + aa);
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

                                    // Status bits 0 to 7 and 9 to 13 are reported; bit 8 is
                                    // skipped, so a local self-test trip does not appear in a
                                    // fault record.
                                    byte[] buf_04 = new byte[2] { buf[4], buf[3] };

                                    if (BitConverter.ToUInt16(buf_04, 0) % 2 == 1)
                                    {
                                        faultRecord.Add("过载脱扣：是");
                                    }
                                    else
                                    {
                                        faultRecord.Add("过载脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 1) % 2 == 1)
                                    {
                                        faultRecord.Add("瞬时脱扣：是");
                                    }
                                    else
                                    {
                                        faultRecord.Add("瞬时脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 2) % 2 == 1)
                                    {
                                        faultRecord.Add("漏电脱扣：是");
                                    }
                                    else
                                    {
                                        faultRecord.Add("漏电脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 3) % 2 == 1)
                                    {
                                        faultRecord.Add("欠压脱扣：是");
                                    }
                                    else
                                    {
                                        faultRecord.Add("欠压脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 4) % 2 == 1)
                                    {
                                        faultRecord.Add("过压脱扣：是");
                                    }
                                    else
                                    {
                                        faultRecord.Add("过压脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 5) % 2 == 1)
                                    {
                                        faultRecord.Add("高过压脱扣：是");
                                    }
                                    else
                                    {
                                        faultRecord.Add("高过压脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 6) % 2 == 1)
                                    {
                                        faultRecord.Add("温度脱扣：是");
                                    }
                                    else
                                    {
                                        faultRecord.Add("温度脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 7) % 2 == 1)
                                    {
                                        faultRecord.Add("外部脱扣：是");
                                    }
                                    else
                                    {
                                        faultRecord.Add("外部脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 9) % 2 == 1)
                                    {
                                        faultRecord.Add("远程自检脱扣：是");
                                    }
                                    else
                                    {
                                        faultRecord.Add("远程自检脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 10) % 2 == 1)
                                    {
                                        faultRecord.Add("过功率脱扣：是");
                                    }
                                    else
                                    {
                                        faultRecord.Add("过功率脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 11) % 2 == 1)
                                    {
                                        faultRecord.Add("L端温度脱扣：是");
                                    }
                                    else
                                    {
                                        faultRecord.Add("L端温度脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 12) % 2 == 1)
                                    {
                                        faultRecord.Add("N端温度脱扣：是");
                                    }
                                    else
                                    {
                                        faultRecord.Add("N端温度脱扣：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 13) % 2 == 1)
                                    {
                                        faultRecord.Add("剩余电量脱扣：是");
                                    }
                                    else
                                    {
                                        faultRecord.Add("剩余电量脱扣：否");
                                    }
                                    // After the status word: current raw, leakage /100, voltage
                                    // raw, temperature, six time bytes (buf[13..18], seconds
                                    // first) and the record count in buf[19..20]. That is 18 data
                                    // bytes for the 9 registers requested.
                                    byte[] buf_05 = new byte[2] { buf[6], buf[5] };
                                    faultRecord.Add("脱扣时电流：" + BitConverter.ToUInt16(buf_05, 0));
                                    byte[] buf_06 = new byte[2] { buf[8], buf[7] };
                                    faultRecord.Add("脱扣时漏电电流：" + (BitConverter.ToUInt16(buf_06, 0) / 100.0).ToString());
                                    byte[] buf_07 = new byte[2] { buf[10], buf[9] };
                                    faultRecord.Add("脱扣时电压：" + BitConverter.ToUInt16(buf_07, 0));

                                    byte[] buf_08_1 = new byte[2] { buf[12], buf[11] };
                                    // Temperature is read unsigned here, so data bytes FF F6 show
                                    // as 65526 rather than -10 as in ReadData's signed readings.
                                    faultRecord.Add("脱扣时温度：" + BitConverter.ToUInt16(buf_08_1, 0));
                                    // Same BCD-style time display as ReadData, printed from the
                                    // year byte down to the seconds byte.
                                    faultRecord.Add("脱扣时间：" + buf[18].ToString("X2") + "年" + buf[17].ToString("X2") + "月" + buf[16].ToString("X2") + "日 " + buf[15].ToString("X2") + ":" + buf[14].ToString("X2") + ":" + buf[13].ToString("X2"));

                                    byte[] buf_08_2 = new byte[2] { buf[20], buf[19] };
                                    faultRecord.Add("记录次数：" + BitConverter.ToUInt16(buf_08_2, 0));
                                    break;
                                default:
                                    faultRecord.Add("解析：无效指令");
                                    break;
                            }
                        }
                        else
                        {
                            faultRecord.Add("fail:Rx:" + aa);
                            return faultRecord;
                        }
                    }
                    else
                    {
                        faultRecord.Add("fail:Rx:" + aa);
                        return faultRecord;
                    }


                }
                catch (Exception ex)
                {
                    // Any short or empty reply ends up here, with the exception message as the
                    // second entry.
                    faultRecord.Add("接收数据出错，请重试！");
                    faultRecord.Add(ex.Message);
                }
            }
            else
            {
                faultRecord.Add("发送失败");
            }
            return faultRecord;
        }
        /// <summary>
        /// 读报警记录
        /// </summary>
        /// <param name="function_type">功能类型</param>
        /// <param name="com">通讯串口</param>
        /// <param name="moduleAddress">本机地址</param>
        /// <returns></returns>
        public List<string> ReadAlarmRecord(string function_type, SerialPort com, string moduleAddress)
        {
            // Reads one of ten alarm records, nine input registers each, starting at 00 F0 and
            // moving nine registers per record through 00 F9, 01 02 and so on up to 01 41. It uses
            // the same fixed 800 ms wait, CRC test and exception-code test as ReadFaultRecord,
            // with a different status-bit set and scaling.
            List<string> alarmRecord = new List<string>();

           
            bool txFlag = false;

            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (function_type)
            {
                // The tenth record's start, 01 41, is 00 F0 plus 9*9 registers; the high register
                // byte turns 01 from the third record on.
                case "第10条报警记录":
                    txFlag = ComTx(moduleAddress + " 04 01 41 00 09", com);
                    break;
                case "第1条报警记录":
                    txFlag = ComTx(moduleAddress + " 04 00 F0 00 09", com);
                    break;
                case "第2条报警记录":
                    txFlag = ComTx(moduleAddress + " 04 00 F9 00 09", com);
                    break;
                case "第3条报警记录":
                    txFlag = ComTx(moduleAddress + " 04 01 02 00 09", com);
                    break;
                case "第4条报警记录":
                    txFlag = ComTx(moduleAddress + " 04 01 0b 00 09", com);
                    break;
                case "第5条报警记录":
                    txFlag = ComTx(moduleAddress + " 04 01 14 00 09", com);
                    break;
                case "第6条报警记录":
                    txFlag = ComTx(moduleAddress + " 04 01 1d 00 09", com);
                    break;
                case "第7条报警记录":
                    txFlag = ComTx(moduleAddress + " 04 01 26 00 09", com);
                    break;
                case "第8条报警记录":
                    txFlag = ComTx(moduleAddress + " 04 01 2f 00 09", com);
                    break;
                case "第9条报警记录":
                    txFlag = ComTx(moduleAddress + " 04 01 38 00 09", com);
                    break;
                default:
                    alarmRecord.Add("无效指令");
                    break;
            }
            if (txFlag)
            {
                try
                {
                    // Fixed wait, then whatever is buffered is taken as the whole reply.
                    Dellay(800);
                    int length = com.BytesToRead;
                    byte[] buf = new byte[length];
                    byte[] jiaoyan_buf = new byte[length - 2];
                    com.Read(buf, 0, length);
                    byte[] jiaoyan = buf.Skip(0).Take(length - 2).ToArray();//取校验数据
                    string aa = "";
                    foreach (byte _b in buf)
                    {
                        aa = aa + _b.ToString("X2") + " ";
                    }
                    string msg_jiaoyan = aa.Replace(" ", "").Substring(aa.Replace(" ", "").Length - 4, 4);//提取最后四位校验数据
                    string msg_wenxin = aa.Replace(" ", "").Substring(2, 2);
                    string check_jiaoyan = BitConverter.ToInt16(CRC16(jiaoyan).Reverse().ToArray(), 0).ToString("X4");
                    if (msg_jiaoyan == check_jiaoyan)
                    {
                        //判断指令是否读取错误
                        if (msg_wenxin != "90" && msg_wenxin != "86" && msg_wenxin != "83" && msg_wenxin != "84")
                        {
                            //判断数据域类型
                            alarmRecord.Add("function_type:success:Rx:" + aa);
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

                                    // Bits are reported in the order 0, 13, then 2 to 12, and bit
                                    // 1 is not tested. List positions therefore do not follow bit
                                    // order, which matters to any caller reading entries by index.
                                    byte[] buf_04 = new byte[2] { buf[4], buf[3] };
                                    if (BitConverter.ToUInt16(buf_04, 0) % 2 == 1)
                                    {
                                        alarmRecord.Add("过载报警：是");
                                    }
                                    else
                                    {
                                        alarmRecord.Add("过载报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 13) % 2 == 1)
                                    {
                                        alarmRecord.Add("高过压报警：是");
                                    }
                                    else
                                    {
                                        alarmRecord.Add("高过压报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 2) % 2 == 1)
                                    {
                                        alarmRecord.Add("漏电报警：是");
                                    }
                                    else
                                    {
                                        alarmRecord.Add("漏电报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 3) % 2 == 1)
                                    {
                                        alarmRecord.Add("欠压报警：是");
                                    }
                                    else
                                    {
                                        alarmRecord.Add("欠压报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 4) % 2 == 1)
                                    {
                                        alarmRecord.Add("过压报警：是");
                                    }
                                    else
                                    {
                                        alarmRecord.Add("过压报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 5) % 2 == 1)
                                    {
                                        alarmRecord.Add("温度报警：是");
                                    }
                                    else
                                    {
                                        alarmRecord.Add("温度报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 6) % 2 == 1)
                                    {
                                        alarmRecord.Add("外部报警：是");
                                    }
                                    else
                                    {
                                        alarmRecord.Add("外部报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 7) % 2 == 1)
                                    {
                                        alarmRecord.Add("过功率报警：是");
                                    }
                                    else
                                    {
                                        alarmRecord.Add("过功率报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 8) % 2 == 1)
                                    {
                                        alarmRecord.Add("L端温度报警：是");
                                    }
                                    else
                                    {
                                        alarmRecord.Add("L端温度报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 9) % 2 == 1)
                                    {
                                        alarmRecord.Add("N端温度报警：是");
                                    }
                                    else
                                    {
                                        alarmRecord.Add("N端温度报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 10) % 2 == 1)
                                    {
                                        alarmRecord.Add("剩余电量报警：是");
                                    }
                                    else
                                    {
                                        alarmRecord.Add("剩余电量报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 11) % 2 == 1)
                                    {
                                        alarmRecord.Add("失压报警：是");
                                    }
                                    else
                                    {
                                        alarmRecord.Add("失压报警：否");
                                    }
                                    if ((BitConverter.ToUInt16(buf_04, 0) >> 12) % 2 == 1)
                                    {
                                        alarmRecord.Add("停电报警：是");
                                    }
                                    else
                                    {
                                        alarmRecord.Add("停电报警：否");
                                    }
                                    byte[] buf_05 = new byte[2] { buf[6], buf[5] };
                                    // Current and voltage are divided by 10 here, while
                                    // ReadFaultRecord shows them raw: raw 2305 shows as 230.5.
                                    alarmRecord.Add("报警时电流：" + BitConverter.ToUInt16(buf_05, 0) / 10.0);
                                    byte[] buf_06 = new byte[2] { buf[8], buf[7] };
                                    alarmRecord.Add("报警时漏电电流：" + (BitConverter.ToUInt16(buf_06, 0) / 100.0).ToString());
                                    byte[] buf_07 = new byte[2] { buf[10], buf[9] };
                                    alarmRecord.Add("报警时电压：" + BitConverter.ToUInt16(buf_07, 0) / 10.0);

                                    byte[] buf_08_1 = new byte[2] { buf[12], buf[11] };
                                    // Read unsigned, as in ReadFaultRecord, so values below zero
                                    // wrap to large numbers.
                                    alarmRecord.Add("报警时温度：" + BitConverter.ToUInt16(buf_08_1, 0));
                                    alarmRecord.Add("报警时间：" + buf[18].ToString("X2") + "年" + buf[17].ToString("X2") + "月" + buf[16].ToString("X2") + "日 " + buf[15].ToString("X2") + ":" + buf[14].ToString("X2") + ":" + buf[13].ToString("X2"));

                                    byte[] buf_08_2 = new byte[2] { buf[20], buf[19] };
                                    alarmRecord.Add("记录次数：" + BitConverter.ToUInt16(buf_08_2, 0));
                                    break;
                                default:
                                    alarmRecord.Add("解析：无效指令");
                                    break;
                            }
                        }
                        else
                        {
                            alarmRecord.Add("fail:Rx:" + aa);
                            return alarmRecord;
                        }
                    }
                    else
                    {
                        alarmRecord.Add("fail:Rx:" + aa);
                        return alarmRecord;
                    }


                }
                catch (Exception ex)
                {
                    // Short or empty replies land here with the exception message.
                    alarmRecord.Add("接收数据出错，请重试！");
                    alarmRecord.Add(ex.Message);
                }
            }
            else
            {
                alarmRecord.Add("发送失败");
            }
            return alarmRecord;
        }

        /// <summary>
        /// 设置系统参数
        /// </summary>
        /// <param name="function_type">功能类型</param>
        /// <param name="data">输入框数据</param>
        /// <param name="com">通讯串口</param>
        /// <param name="moduleAddress">本机地址</param>
        /// <returns></returns>
        public List<string> SettingSystemParameter(string function_type, string data, SerialPort com, string moduleAddress)
        {
            // Writes one system value chosen by function_type. Each case converts the text in data
            // to bytes, reverses them into high-byte-first order, prepends the header, appends the
            // CRC and writes the frame directly. It then waits for a 6-byte reply and checks its
            // CRC and function byte. Only 90 and 86 count as exception codes here, for the two
            // functions this method sends.
            List<string> settingResult = new List<string>();
         
            bool txFlag = false;
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (function_type)
            {
                case "剩余电能":
                    // Worked: "10" parses to 10f, GetBytes gives little-endian 00 00 20 41, and
                    // Array.Reverse turns it into 41 20 00 00, the high-first order ReadData's
                    // HexToFloat expects back. The header is function 10 (write multiple), start
                    // 00 28, two registers, four data bytes.
                    byte[] ZhiLing_03 = FloatToByte(data);
                    // The trailing space in the header text does not matter, because StrToHexByte
                    // removes all spaces before parsing.
                    byte[] ZhiLing_03_0 = StrToHexByte(moduleAddress + " 10 00 28 00 02 04 ");
                    Array.Reverse(ZhiLing_03);
                    byte[] ZhiLing_03_Data = ZhiLing_03_0.Concat(ZhiLing_03).ToArray();
                    byte[] CRC_03 = CRC16(ZhiLing_03_Data);
                    byte[] ZhiLing_03_Final = ZhiLing_03_Data.Concat(CRC_03).ToArray();
                    ZhiLing_03_Final.ToString();
                    com.Write(ZhiLing_03_Final, 0, ZhiLing_03_Final.Length);
                    txFlag = true;
                    break;
                case "壳架电流":
                    // Write-single (06) to 01 E1: "300" gives GetBytes 2C 01, which the reverse
                    // makes 01 2C, so the frame is address 06 01 E1 01 2C plus CRC.
                    byte[] ZhiLing_04 = UshortToByte(data);
                    byte[] ZhiLing_04_0 = StrToHexByte(moduleAddress + " 06 01 E1");
                    Array.Reverse(ZhiLing_04);
                    byte[] ZhiLing_04_Data = ZhiLing_04_0.Concat(ZhiLing_04).ToArray();
                    byte[] CRC_04 = CRC16(ZhiLing_04_Data);
                    byte[] ZhiLing_04_Final = ZhiLing_04_Data.Concat(CRC_04).ToArray();
                    ZhiLing_04_Final.ToString();
                    com.Write(ZhiLing_04_Final, 0, ZhiLing_04_Final.Length);
                    txFlag = true;
                    break;
                case "整定漏电电流":
                    byte[] ZhiLing_05 = UshortToByte(data);
                    byte[] ZhiLing_05_0 = StrToHexByte(moduleAddress + " 06 01 54");
                    Array.Reverse(ZhiLing_05);
                    byte[] ZhiLing_05_Data = ZhiLing_05_0.Concat(ZhiLing_05).ToArray();
                    byte[] CRC_05 = CRC16(ZhiLing_05_Data);
                    byte[] ZhiLing_05_Final = ZhiLing_05_Data.Concat(CRC_05).ToArray();
                    ZhiLing_05_Final.ToString();
                    com.Write(ZhiLing_05_Final, 0, ZhiLing_05_Final.Length);
                    txFlag = true;
                    break;
                case "整定电流":
                    byte[] ZhiLing_06 = UshortToByte(data);
                    byte[] ZhiLing_06_0 = StrToHexByte(moduleAddress + " 06 01 53");
                    Array.Reverse(ZhiLing_06);
                    byte[] ZhiLing_06_Data = ZhiLing_06_0.Concat(ZhiLing_06).ToArray();
                    byte[] CRC_06 = CRC16(ZhiLing_06_Data);
                    byte[] ZhiLing_06_Final = ZhiLing_06_Data.Concat(CRC_06).ToArray();
                    ZhiLing_06_Final.ToString();
                    com.Write(ZhiLing_06_Final, 0, ZhiLing_06_Final.Length);
                    txFlag = true;
                    break;
                // Uses function 10 with one register (00 01, byte count 02) rather than 06.
                // ReadData decodes only 0 and 1 from this register.
                case "自动重合闸":
                    byte[] ZhiLing_07 = UshortToByte(data);
                    byte[] ZhiLing_07_0 = StrToHexByte(moduleAddress + " 10 01 9B 00 01 02");
                    Array.Reverse(ZhiLing_07);
                    byte[] ZhiLing_07_Data = ZhiLing_07_0.Concat(ZhiLing_07).ToArray();
                    byte[] CRC_07 = CRC16(ZhiLing_07_Data);
                    byte[] ZhiLing_07_Final = ZhiLing_07_Data.Concat(CRC_07).ToArray();
                    ZhiLing_07_Final.ToString();
                    com.Write(ZhiLing_07_Final, 0, ZhiLing_07_Final.Length);
                    txFlag = true;
                    break;
                case "额定电压":
                    byte[] ZhiLing_08 = UshortToByte(data);
                    byte[] ZhiLing_08_0 = StrToHexByte(moduleAddress + " 06 01 55");
                    Array.Reverse(ZhiLing_08);
                    byte[] ZhiLing_08_Data = ZhiLing_08_0.Concat(ZhiLing_08).ToArray();
                    byte[] CRC_08 = CRC16(ZhiLing_08_Data);
                    byte[] ZhiLing_08_Final = ZhiLing_08_Data.Concat(CRC_08).ToArray();
                    ZhiLing_08_Final.ToString();
                    com.Write(ZhiLing_08_Final, 0, ZhiLing_08_Final.Length);
                    txFlag = true;
                    break;
                case "额定电流":
                    byte[] ZhiLing_09 = UshortToByte(data);
                    byte[] ZhiLing_09_0 = StrToHexByte(moduleAddress + " 06 01 E0");
                    Array.Reverse(ZhiLing_09);
                    byte[] ZhiLing_09_Data = ZhiLing_09_0.Concat(ZhiLing_09).ToArray();
                    byte[] CRC_09 = CRC16(ZhiLing_09_Data);
                    byte[] ZhiLing_09_Final = ZhiLing_09_Data.Concat(CRC_09).ToArray();
                    ZhiLing_09_Final.ToString();
                    com.Write(ZhiLing_09_Final, 0, ZhiLing_09_Final.Length);
                    txFlag = true;
                    break;
            }

            // Parse errors in UshortToByte or FloatToByte (non-numeric text, or values outside
            // ushort range) are thrown inside the switch above, which the try below does not
            // cover, so they reach the caller.
            if (txFlag)
            {
                try
                {
                    int length = 0;
                    // Stops early only when exactly 6 bytes are buffered. Otherwise, after 20
                    // checks 100 ms apart, it goes on with whatever count was read last.
                    for (int i = 0; i < 20; i++)
                    {
                        length = com.BytesToRead;
                        if (length == 6)
                        {
                            break;
                        }
                        Dellay(100);
                    }

                    // A count below 2 makes the next allocation throw, which the catch reports as
                    // a retry message.
                    byte[] buf = new byte[length];
                    byte[] jiaoyan_buf = new byte[length - 2];
                    com.Read(buf, 0, length);
                    byte[] jiaoyan = buf.Skip(0).Take(length - 2).ToArray();//取校验数据
                    string aa = "";
                    foreach (byte _b in buf)
                    {
                        aa = aa + _b.ToString("X2") + " ";
                    }
                    string msg_jiaoyan = aa.Replace(" ", "").Substring(aa.Replace(" ", "").Length - 4, 4);//提取最后四位校验数据
                    string msg_wenxin = aa.Replace(" ", "").Substring(2, 2);
                    string check_jiaoyan = BitConverter.ToInt16(CRC16(jiaoyan).Reverse().ToArray(), 0).ToString("X4");
                    // A CRC match followed by a function byte other than 90 or 86 is reported as
                    // success with function_type and the raw reply.
                    if (msg_jiaoyan == check_jiaoyan)
                    {
                        //判断指令是否读取错误
                        if (msg_wenxin != "90" && msg_wenxin != "86")
                        {
                            //判断数据域类型
                            settingResult.Add("success:Rx:" + function_type + ":" + aa);
                        }
                        else
                        {
                            settingResult.Add("fail:Rx:" + aa);
                            return settingResult;
                        }
                    }
                    else
                    {
                        settingResult.Add("fail:Rx:" + aa);
                        return settingResult;
                    }
                }
                catch (Exception ex)
                {
                    settingResult.Add("接收数据出错，请重试！");
                    settingResult.Add(ex.Message);
                }
            }
            else
            {
                // No case matched, so nothing was sent.
                settingResult.Add("发送失败");
            }
            return settingResult;
        }

        /// <summary>
        /// 设置保护参数
        /// </summary>
        /// <param name="function_type">功能类型</param>
        /// <param name="action_Value">动作值</param>
        /// <param name="alarm_Value">报警值</param>
        /// <param name="action_Time">脱扣时间</param>
        /// <param name="processing_Mode">处理方式</param>
        /// <param name="com">通讯串口</param>
        /// <param name="moduleAddress">本机地址</param>
        /// <returns></returns>
        public List<string> SettingProtectParameter(string function_type, UInt16 action_Value, UInt16 alarm_Value, float action_Time, string processing_Mode, SerialPort com, string moduleAddress)
        {
            // Writes a whole protection block in one function-10 frame built byte by byte. The
            // first switch picks the start register and checks the terminal-temperature limits;
            // the second fills register count, byte count and data words by function_type. The
            // frame is sent, then the method waits for a reply of at least 6 bytes and checks its
            // CRC and function byte.
            List<string> protectSetResult = new List<string>();
            //根据不同的功能修改写入数据的长度
            byte[] settingData = new byte[15];
            // Buffer size is the 7-byte header (address, 10, register hi/lo, count hi/lo, byte
            // count) plus 2 bytes per register: 4 registers give 15, 3 give 13 and 2 give 11.
            if (function_type=="漏电保护" || function_type=="定时功能1" || function_type=="定时功能2")
            {
                settingData = new byte[13];
            }
            else if (function_type=="剩余电量")
            {
                settingData = new byte[11];
            }
            // moduleAddress is parsed as hex, so "0A" becomes 10; text above FF or with non-hex
            // characters throws here, before anything is sent.
            settingData[0] = Convert.ToByte(moduleAddress, 16);
            settingData[1] = Convert.ToByte("10", 16);
            // Each case sets only the two start-register bytes; the function byte 10 is already in
            // place for every type.
            switch (function_type)
            {
                case "剩余电量":
                    //指令：01 10 01 99 00 02 04
                    settingData[2] = Convert.ToByte("01", 16);
                    settingData[3] = Convert.ToByte("99", 16);
                    break;
                case "欠压保护":
                    //指令：01 10 01 75 00 04 08
                    settingData[2] = Convert.ToByte("01", 16);
                    settingData[3] = Convert.ToByte("75", 16);
                    break;
                case "温度保护":
                    //指令：01 10 01 81 00 04 08
                    settingData[2] = Convert.ToByte("01", 16);
                    settingData[3] = Convert.ToByte("81", 16);
                    break;
                case "漏电保护":
                    //指令：01 10 01 7E 00 03 06
                    settingData[2] = Convert.ToByte("01", 16);
                    settingData[3] = Convert.ToByte("7E", 16);
                    break;
                case "过压保护":
                    //指令：01 10 01 79 00 04 08
                    settingData[2] = Convert.ToByte("01", 16);
                    settingData[3] = Convert.ToByte("79", 16);
                    break;
                case "定时功能1":
                    //指令：01 10 01 91 00 03 06
                    settingData[2] = Convert.ToByte("01", 16);
                    settingData[3] = Convert.ToByte("91", 16);
                    break;
                case "定时功能2":
                    //指令：01 10 01 94 00 03 06
                    settingData[2] = Convert.ToByte("01", 16);
                    settingData[3] = Convert.ToByte("94", 16);
                    break;
                case "过功率保护":
                    //指令：01 10 01 87 00 04 08
                    settingData[2] = Convert.ToByte("01", 16);
                    settingData[3] = Convert.ToByte("87", 16);
                    break;
                case "直流欠压保护":
                    //指令：01 10 01 9C 00 04 08
                    settingData[2] = Convert.ToByte("01", 16);
                    settingData[3] = Convert.ToByte("9C", 16);
                    break;
                case "直流过压保护":
                    //指令：01 10 01 A0 00 04 08
                    settingData[2] = Convert.ToByte("01", 16);
                    settingData[3] = Convert.ToByte("A0", 16);
                    break;
                case "端子温度保护":
                    //指令：01 10 01 8D 00 04 08
                    if (action_Value < 30 || action_Value > 125)
                    {
                        // An out-of-range action value only beeps, shows a box and adds 输入超范围.
                        // Unlike the two checks below it does not return, so the frame is still
                        // built and sent, and the reply entries follow that first one.
                        Console.Beep();
                        MessageBox.Show("动作值超范围，请验证动作值是否修改成功");
                        protectSetResult.Add("输入超范围");
                    }
                    // The alarm limit range is 30 to 100 and the time range is 6 to 60 s; either
                    // failure returns at once with only 输入超范围, and nothing is sent.
                    if (alarm_Value < 30 || alarm_Value > 100)
                    {
                        Console.Beep();
                        MessageBox.Show("报警值超范围，请验证报警值是否修改成功");
                        protectSetResult.Add("输入超范围");
                        return protectSetResult;
                    }
                    if (action_Time < 6 || action_Time > 60)
                    {
                        Console.Beep();
                        MessageBox.Show("跳闸时间超范围,请验证跳闸时间是否修改成功");
                        protectSetResult.Add("输入超范围");
                        return protectSetResult;
                    }
                    settingData[2] = Convert.ToByte("01", 16);
                    settingData[3] = Convert.ToByte("8D", 16);
                    break;
                // Any function_type not listed starts at 01 71 and is written by the default
                // branch below as four registers.
                default:
                    settingData[2] = Convert.ToByte("01", 16);
                    settingData[3] = Convert.ToByte("71", 16);
                    break;
            }

            switch (function_type)
            {
                case "漏电保护":
                    // Three registers, six bytes from 01 7E: alarm_Value, a zero word, then the
                    // handling code. action_Value and action_Time are not used by this case.
                    settingData[4] = Convert.ToByte("00", 16);
                    settingData[5] = Convert.ToByte("03", 16);
                    settingData[6] = Convert.ToByte("06", 16);
                    byte[] alarmValue_08 = BitConverter.GetBytes(alarm_Value);
                    settingData[7] = alarmValue_08[1];
                    settingData[8] = alarmValue_08[0];
                    // GetBytes(0) works on an int and yields four zero bytes; only the first two
                    // are copied.
                    byte[] empty = BitConverter.GetBytes(0);
                    settingData[9] = empty[1];
                    settingData[10] = empty[0];
                    switch (processing_Mode)
                    {
                        case "不处理":
                            settingData[11] = 0;
                            settingData[12] = 0;
                            break;
                        case "报警":
                            settingData[11] = 0;
                            settingData[12] = 1;
                            break;
                        case "脱扣":
                            settingData[11] = 0;
                            settingData[12] = 2;
                            break;
                        case "报警+脱扣":
                            settingData[11] = 0;
                            settingData[12] = 3;
                            break;
                        case "任意值":
                            settingData[11] = 0;
                            // The fixed seed 6 makes Next(3, 100) return the same number on every
                            // call. It lies in 3 to 99, outside the 0 to 3 codes above, and the
                            // message box reports the value as out of range.
                            Random random__duduo = new Random(6);
                            settingData[12] = Byte.Parse(random__duduo.Next(3, 100).ToString());
                            MessageBox.Show("输入的<处理方式>超范围，请确认<处理方式>是否修改成功");
                            break;
                        default:
                            settingData[11] = 0;
                            settingData[12] = 0;
                            break;
                    }
                    break;
                // Two registers from 01 99: alarm_Value as the amount, then the handling code. An
                // unrecognised processing_Mode leaves both bytes at 0 from the array's initial
                // zeros.
                case "剩余电量":
                    settingData[4] = Convert.ToByte("00", 16);
                    settingData[5] = Convert.ToByte("02", 16);
                    settingData[6] = Convert.ToByte("04", 16);
                    byte[] leftValue_12 = BitConverter.GetBytes(alarm_Value);
                    settingData[7] = leftValue_12[1];
                    settingData[8] = leftValue_12[0];
                    switch (processing_Mode)
                    {
                        case "不处理":
                            settingData[9] = 0;
                            settingData[10] = 0;
                            break;
                        case "报警":
                            settingData[9] = 0;
                            settingData[10] = 1;
                            break;
                        case "脱扣":
                            settingData[9] = 0;
                            settingData[10] = 2;
                            break;
                        case "报警+脱扣":
                            settingData[9] = 0;
                            settingData[10] = 3;
                            break;
                       
                    }
                    break;
                default:
                    // lenght is 1 for the two timer types and 0 for everything else; it only
                    // selects which branch builds the data.
                    int lenght = function_type == "定时功能1" ? 1 : (function_type == "定时功能2" ? 1 : 0);
                    if (lenght != 0)
                    {
                        settingData[4] = Convert.ToByte("00", 16);
                        settingData[5] = Convert.ToByte("03", 16);
                        settingData[6] = Convert.ToByte("06", 16);
                        // Worked: action 8 and alarm 30 give "08"+"30" = "0830", bytes 08 30.
                        // settingData[7] gets 30 and settingData[8] gets 08, so the alarm value
                        // takes the high byte, and ReadData's timer case prints 08 then 30 back.
                        // Each value gives two digits only when it is below 100.
                        byte[] actionalarm_13 = StrToHexByte(action_Value.ToString("D2") + alarm_Value.ToString("D2"));
                        settingData[7] = actionalarm_13[1];
                        settingData[8] = actionalarm_13[0];
                        // For timers action_Time is sent as a whole number, with the fraction cut
                        // off rather than divided by 0.3 as in the protection delays.
                        byte[] dellay_13 = BitConverter.GetBytes((int)(action_Time));
                        settingData[9] = dellay_13[1];
                        settingData[10] = dellay_13[0];
                        switch (processing_Mode)
                        {
                            // Codes 0, 1 and 2 for off, 分闸 and 合闸 match ReadData's decoding of the
                            // third timer register; an unknown mode leaves that word 00 00.
                            case "off":
                                settingData[11] = 0;
                                settingData[12] = 0;
                                break;
                            case "分闸":
                                settingData[11] = 0;
                                settingData[12] = 1;
                                break;
                            case "合闸":
                                settingData[11] = 0;
                                settingData[12] = 2;
                                break;
                            case "任意值":
                                settingData[11] = 0;
                                Random random_duduo = new Random(6);
                                settingData[12] = Byte.Parse(random_duduo.Next(3, 100).ToString());
                                MessageBox.Show("输入的<处理方式>超范围，请确认<处理方式>是否修改成功");
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // Four registers from the chosen start: action, alarm, delay and handling
                        // code, each high byte first.
                        settingData[4] = Convert.ToByte("00", 16);
                        settingData[5] = Convert.ToByte("04", 16);
                        settingData[6] = Convert.ToByte("08", 16);
                        byte[] actionValue_Other = BitConverter.GetBytes(action_Value);
                        settingData[7] = actionValue_Other[1];
                        settingData[8] = actionValue_Other[0];
                        byte[] alarmValue_Other = BitConverter.GetBytes(alarm_Value);
                        settingData[9] = alarmValue_Other[1];
                        settingData[10] = alarmValue_Other[0];
                        // Delay is sent in 0.3 s steps, rounded: 6 s gives 20; 7 s gives 23.33,
                        // sent as 23, which ReadData shows as 6.9 s.
                        byte[] dellay_Other = BitConverter.GetBytes((int)Math.Round(action_Time / 0.3));
                        settingData[11] = dellay_Other[1];
                        settingData[12] = dellay_Other[0];
                        switch (processing_Mode)
                        {
                            case "不处理":
                                settingData[13] = 0;
                                settingData[14] = 0;
                                break;
                            case "报警":
                                settingData[13] = 0;
                                settingData[14] = 1;
                                break;
                            case "脱扣":
                                settingData[13] = 0;
                                settingData[14] = 2;
                                break;
                            case "报警+脱扣":
                                settingData[13] = 0;
                                settingData[14] = 3;
                                break;
                            // Same fixed-seed value as in the leakage case, placed in the
                            // handling-code word.
                            case "任意值":
                                settingData[13] = 0;
                                Random random_duduo = new Random(6);
                                settingData[14] = Byte.Parse(random_duduo.Next(3, 100).ToString());
                                MessageBox.Show("输入的<处理方式>超范围，请确认<处理方式>是否修改成功");
                                break;
                            default:
                                settingData[13] = 0;
                                settingData[14] = 0;
                                break;
                        }
                    }
                    break;

            }
            // CRC over the whole buffer, appended low byte first.
            byte[] CRC = CRC16(settingData);
            byte[] ZhiLing_08_Final1 = settingData.Concat(CRC).ToArray();
            // Unlike most methods here, neither buffer is cleared before this write, and the write
            // sits outside any try, so port errors reach the caller.
            com.Write(ZhiLing_08_Final1, 0, ZhiLing_08_Final1.Length);
            // Waits 500 ms, then checks up to 10 more times 500 ms apart (about 5.5 s in all)
            // until at least 6 bytes are buffered.
            Dellay(500);
            int length1 = 0;
            for (int i = 0; i < 10; i++)
            {
                length1 = com.BytesToRead;
                if (length1 >= 6)
                {
                    break;
                }
                Dellay(500);
            }
            // If nothing arrived, length1 - 2 is negative and the allocation throws; the catch
            // returns the full exception text from ex.ToString().
            try
            {
                byte[] buf = new byte[length1];
                byte[] jiaoyan_buf = new byte[length1 - 2];
                com.Read(buf, 0, length1);
                byte[] jiaoyan = buf.Skip(0).Take(length1 - 2).ToArray();//取校验数据
                string aa = "";
                foreach (byte _b in buf)
                {
                    aa = aa + _b.ToString("X2") + " ";
                }
                string msg_jiaoyan = aa.Replace(" ", "").Substring(aa.Replace(" ", "").Length - 4, 4);//提取最后四位校验数据
                string msg_wenxin = aa.Replace(" ", "").Substring(2, 2);
                string check_jiaoyan = BitConverter.ToInt16(CRC16(jiaoyan).Reverse().ToArray(), 0).ToString("X4");
                // A CRC match with a function byte other than 90 or 86 counts as success.
                if (msg_jiaoyan == check_jiaoyan)
                {
                    //判断指令是否读取错误
                    if (msg_wenxin != "90" && msg_wenxin != "86")
                    {
                        //判断数据域类型
                        protectSetResult.Add("function_type:success:Rx:" + aa);
                    }
                    else
                    {
                        protectSetResult.Add("fail:Rx:" + aa);
                        return protectSetResult;
                    }
                }
                else
                {
                    protectSetResult.Add("fail:Rx:" + aa);
                    return protectSetResult;
                }
            }
            catch (Exception ex)
            {
                // Only the exception text is returned in this path; no retry message is added.
                protectSetResult.Add(ex.ToString());
                return protectSetResult;
            }
            return protectSetResult;
        }
        /// <summary>
        /// 设置单条保护参数
        /// </summary>
        /// <param name="function">功能</param>
        /// <param name="fun_type">类型</param>
        /// <param name="fun_data">数据</param>
        /// <param name="com">通讯串口</param>
        /// <param name="moduleAddress">本机地址</param>
        /// <returns></returns>
        public List<string> SettingSingleProtectParameter(string function, string fun_type, string fun_data, SerialPort com, string moduleAddress)
        {
            // Writes one field of one protection with a write-single-register (06) frame of 6
            // bytes plus CRC. Within each protection the four fields sit in consecutive registers
            // in the order 动作值, 报警值, 脱扣时间, 处理方式, for example 01 75 to 01 78 for 欠压保护. Success is
            // judged straight from the reply bytes.
            List<string> protectSetResult = new List<string>();
            // Bytes 2 to 5 start at zero. A fun_type no switch below recognises leaves register or
            // value bytes at 00 00, and the frame is still sent.
            byte[] settingData = new byte[] { Convert.ToByte(moduleAddress, 16), Convert.ToByte("06", 16), 0, 0, 0, 0 };
            switch (function)
            {
                case "欠压保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("75", 16);
                            break;
                        case "报警值":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("76", 16);
                            break;
                        case "脱扣时间":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("77", 16);
                            break;
                        case "处理方式":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("78", 16);
                            break;
                    }
                    break;
                case "温度保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("81", 16);
                            break;
                        case "报警值":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("82", 16);
                            break;
                        case "脱扣时间":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("83", 16);
                            break;
                        case "处理方式":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("84", 16);
                            break;
                    }
                    break;
                // 漏电保护 always targets 01 7D, whatever fun_type is; only the value switch below
                // depends on fun_type.
                case "漏电保护":
                    settingData[2] = Convert.ToByte("01", 16);
                    settingData[3] = Convert.ToByte("7d", 16);
                    break;
                case "端子温度保护":
                    // The same terminal-temperature ranges as SettingProtectParameter apply:
                    // action 30 to 125, alarm 30 to 100, time 6 to 60 s.
                    if (fun_type == "动作值")
                    {
                        // An out-of-range action value warns but does not return, so it is still
                        // written. Convert.ToUInt16 throws on non-numeric or negative text, and no
                        // try here catches it.
                        if (Convert.ToUInt16(fun_data) < 30 || Convert.ToUInt16(fun_data) > 125)
                        {
                            Console.Beep();
                            MessageBox.Show("动作值超范围，请验证动作值是否修改成功");
                            protectSetResult.Add("输入超范围");
                        }
                    }
                    if (fun_type == "报警值")
                    {
                        if (Convert.ToUInt16(fun_data) < 30 || Convert.ToUInt16(fun_data) > 100)
                        {
                            Console.Beep();
                            MessageBox.Show("报警值超范围，请验证报警值是否修改成功");
                            protectSetResult.Add("输入超范围");
                            return protectSetResult;
                        }
                    }
                    if (fun_type == "脱扣时间")
                    {
                        if (float.Parse(fun_data) < 6 || float.Parse(fun_data) > 60)
                        {
                            Console.Beep();
                            MessageBox.Show("跳闸时间超范围,请验证跳闸时间是否修改成功");
                            protectSetResult.Add("输入超范围");
                            return protectSetResult;
                        }
                    }
                    switch (fun_type)
                    {
                        case "动作值":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("8D", 16);
                            break;
                        case "报警值":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("8E", 16);
                            break;
                        case "脱扣时间":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("8F", 16);
                            break;
                        case "处理方式":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("90", 16);
                            break;
                        default:
                            break;
                    }
                    break;
                case "过功率保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("87", 16);
                            break;
                        case "报警值":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("88", 16);
                            break;
                        case "脱扣时间":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("89", 16);
                            break;
                        case "处理方式":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("8A", 16);
                            break;
                        default:
                            break;
                    }
                    break;
                case "过压保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("79", 16);
                            break;
                        case "报警值":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("7A", 16);
                            break;
                        case "脱扣时间":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("7B", 16);
                            break;
                        case "处理方式":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("7C", 16);
                            break;
                        default:
                            break;
                    }
                    break;
                case "过载保护":
                    switch (fun_type)
                    {
                        case "动作值":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("71", 16);
                            break;
                        case "报警值":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("72", 16);
                            break;
                        case "脱扣时间":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("73", 16);
                            break;
                        case "处理方式":
                            settingData[2] = Convert.ToByte("01", 16);
                            settingData[3] = Convert.ToByte("74", 16);
                            break;
                        default:
                            break;
                    }
                    break;
                // Unlisted function names target 01 71, the same register as 过载保护's 动作值.
                default:
                    settingData[2] = Convert.ToByte("01", 16);
                    settingData[3] = Convert.ToByte("71", 16);
                    break;
            }
            // Value encoding: action and alarm are plain unsigned words, the trip time is
            // converted to 0.3 s steps, and the handling mode becomes code 0 to 3.
            switch (fun_type)
            {
                case "动作值":
                    // Decimal text becomes a ushort; GetBytes is little-endian, so [1] is the high
                    // byte and [0] the low byte in the frame: "300" gives 01 2C.
                    settingData[4] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[1];
                    settingData[5] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[0];
                    break;
                case "报警值":
                    settingData[4] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[1];
                    settingData[5] = BitConverter.GetBytes(Convert.ToUInt16(fun_data))[0];
                    break;
                case "脱扣时间":
                    // Seconds become 0.3 s steps: "6" gives 20, sent as 00 14; "7" gives 23 after
                    // rounding.
                    settingData[4] = BitConverter.GetBytes((int)Math.Round(float.Parse(fun_data) / 0.3))[1];
                    settingData[5] = BitConverter.GetBytes((int)Math.Round(float.Parse(fun_data) / 0.3))[0];
                    break;
                case "处理方式":
                    // An unknown handling text sends code 0, the same as 不处理.
                    switch (fun_data)
                    {
                        case "不处理":
                            settingData[4] = 0;
                            settingData[5] = 0;
                            break;
                        case "报警":
                            settingData[4] = 0;
                            settingData[5] = 1;
                            break;
                        case "脱扣":
                            settingData[4] = 0;
                            settingData[5] = 2;
                            break;
                        case "报警+脱扣":
                            settingData[4] = 0;
                            settingData[5] = 3;
                            break;
                        default:
                            settingData[4] = 0;
                            settingData[5] = 0;
                            break;
                    }
                    break;
                default:
                    break;
            }
            byte[] CRC = CRC16(settingData);
            byte[] ZhiLing_Final = settingData.Concat(CRC).ToArray();
            // Only the input buffer is cleared, right before writing, so bytes from an earlier
            // exchange are not counted as this reply.
            com.DiscardInBuffer();
            com.Write(ZhiLing_Final, 0, ZhiLing_Final.Length);
            int length1 = 0;
            // Up to 20 checks 100 ms apart for at least 8 bytes, the length of a standard 06 echo
            // reply; fewer bytes still go on to the checks below.
            for (int i = 0; i < 20; i++)
            {
                length1 = com.BytesToRead;
                if (length1 >= 8)
                {
                    break;
                }
                Dellay(100);
            }
            // With length1 at 0 this gives an empty buffer and an empty aa, which the test below
            // treats as failure.
            byte[] buf = new byte[length1];
            com.Read(buf, 0, length1);
            string aa = "";
            foreach (byte _b in buf)
            {
                aa = aa + _b.ToString("X2") + " ";
            }
            // Success needs at least 5 bytes, a function byte equal to 06 (an exception reply
            // carries 86), and a CRC16 over all but the last two bytes that equals those two bytes
            // in wire order. SequenceEqual compares the bytes directly, so no reordering is
            // needed. The length test runs first, so buf[1] is never read from a shorter buffer.
            if (length1 >= 5 && buf[1] == settingData[1] && CRC16(buf.Take(length1 - 2).ToArray()).SequenceEqual(buf.Skip(length1 - 2)))
            {
                protectSetResult.Add(function + "的" + fun_type + "设置成功！");
            }
            else
            {
                protectSetResult.Add("fail:Rx:" + aa);
            }
            return protectSetResult;
        }
        /// <summary>
        /// 设置瞬时保护参数
        /// </summary>
        /// <param name="action_Value">动作值</param>
        /// <param name="processing_Mode">处理方式</param>
        /// <param name="com">通讯串口</param>
        /// <param name="moduleAddress">本机地址</param>
        public void SettingInstantaneousProtectParameter(UInt16 action_Value, string processing_Mode, SerialPort com, string moduleAddress)
        {
            // Builds an 11-byte write-multiple frame to 01 85 with two registers: action value,
            // then handling code. This is the layout ReadData's 读瞬时保护参数 decodes. Nothing is
            // cleared or read here, so the reply stays in the input buffer until a later call
            // clears it.
            byte[] settingData = new byte[] { Convert.ToByte(moduleAddress, 16), Convert.ToByte("10", 16), Convert.ToByte("01", 16), Convert.ToByte("85", 16), Convert.ToByte("00", 16), Convert.ToByte("02", 16), Convert.ToByte("04", 16), 0, 0, 0, 0 };
            // GetBytes is little-endian, so indices 1 and 0 are swapped into high-first order at
            // settingData[7] and [8].
            byte[] actionValue = BitConverter.GetBytes(action_Value);
            settingData[7] = actionValue[1];
            settingData[8] = actionValue[0];
            switch (processing_Mode)
            {
                case "不处理":
                    settingData[9] = 0;
                    settingData[10] = 0;
                    break;
                case "报警":
                    settingData[9] = 0;
                    settingData[10] = 1;
                    break;
                case "脱扣":
                    settingData[9] = 0;
                    settingData[10] = 2;
                    break;
                case "报警+脱扣":
                    settingData[9] = 0;
                    settingData[10] = 3;
                    break;
                // An unknown mode sends code 0, the same as 不处理.
                default:
                    settingData[9] = 0;
                    settingData[10] = 0;
                    break;
            }
            // CRC over all 11 bytes, appended low byte first, for 13 bytes on the wire.
            byte[] CRC = CRC16(settingData);
            byte[] ZhiLing_Final = settingData.Concat(CRC).ToArray();
            // Exceptions from Write are not caught and reach the caller.
            com.Write(ZhiLing_Final, 0, ZhiLing_Final.Length);
        }

        /// <summary>
        /// 读通讯参数
        /// </summary>
        /// <param name="com">通讯串口</param>
        /// <param name="moduleAddress">本机地址</param>
        /// <returns></returns>
        public List<string> ReadComParameter(SerialPort com, string moduleAddress)
        {
            // Reads six holding registers from 01 56 in one request, waits a fixed 800 ms and
            // decodes whatever arrived. There is no CRC or exception-code check, and the success
            // entry is added before decoding starts, so it is present even when decoding later
            // fails.
            List<string> offlineData = new List<string>();
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
         
            // Six registers give a 17-byte reply: address, function, byte count, 12 data bytes and
            // CRC.
            if (ComTx(moduleAddress + " 03 01 56 00 06", com))
            {
                try
                {
                    // No length polling here; a reply still in transit after 800 ms is read
                    // partially.
                    Dellay(800);
                    int length__ = com.BytesToRead;
                    byte[] buf = new byte[length__];
                    com.Read(buf, 0, length__);
                    string aa = "";
                    foreach (byte _b in buf)
                    {
                        aa = aa + _b.ToString("X2") + " ";
                    }
                    // The list layout is success text, address, baud, stop bits, parity, enable
                    // state and last value, in that order, when the reply is complete.
                    offlineData.Add("success:" + aa);
                    // Register one (01 56) is the module address, read unsigned.
                    byte[] address = new byte[2] { buf[4], buf[3] };
                    offlineData.Add(BitConverter.ToUInt16(address, 0).ToString());
                    // Register two (buf[5..6]) is skipped, and register three (01 58) holds the
                    // baud code. Unlike ReadData, values above 3 give an error text instead of
                    // being taken modulo 4.
                    byte[] BaudRate = new byte[2] { buf[8], buf[7] };
                    if (BitConverter.ToUInt16(BaudRate, 0) == 0)
                    {
                        offlineData.Add("4800");
                    }
                    else if (BitConverter.ToUInt16(BaudRate, 0) == 1)
                    {
                        offlineData.Add("9600");
                    }
                    else if (BitConverter.ToUInt16(BaudRate, 0) == 2)
                    {
                        offlineData.Add("14400");
                    }
                    else if (BitConverter.ToUInt16(BaudRate, 0) == 3)
                    {
                        offlineData.Add("19200");
                    }
                    else
                    {
                        offlineData.Add("波特率读取错误");
                    }
                    // Register four: bit 0 is the stop-bit count and bits 1 and 2 the parity code;
                    // code 3 gives an error text.
                    byte[] longOrshort = new byte[2] { buf[10], buf[9] };
                    if (BitConverter.ToUInt16(longOrshort, 0) % 2 == 1)
                    {
                        offlineData.Add("2位");
                    }
                    else
                    {
                        offlineData.Add("1位");
                    }
                    if ((BitConverter.ToUInt16(longOrshort, 0) >> 1) % 4 == 0)
                    {
                        offlineData.Add("无校验");
                    }
                    else if ((BitConverter.ToUInt16(longOrshort, 0) >> 1) % 4 == 1)
                    {
                        offlineData.Add("奇校验");
                    }
                    else if ((BitConverter.ToUInt16(longOrshort, 0) >> 1) % 4 == 2)
                    {
                        offlineData.Add("偶校验");
                    }
                    else
                    {
                        offlineData.Add("校验位读取错误");
                    }
                    // Register five: only bit 0 is tested.
                    byte[] Enable = new byte[2] { buf[12], buf[11] };
                    if (BitConverter.ToUInt16(Enable, 0) % 2 == 1)
                    {
                        offlineData.Add("使能");
                    }
                    else
                    {
                        offlineData.Add("关闭");
                    }
                    // Register six is added as its plain unsigned value.
                    byte[] delayTime = new byte[2] { buf[14], buf[13] };
                    offlineData.Add(BitConverter.ToUInt16(delayTime, 0).ToString());
                }
                catch (Exception ex)
                {
                    // A reply shorter than 15 bytes throws on one of the buf indexes above and
                    // lands here, after the success entry and any values already added.
                    offlineData.Add("接收数据出错，请重试！");
                    offlineData.Add(ex.Message);
                }
            }
            else
            {
                offlineData.Add("发送失败");
            }
            return offlineData;
        }

        /// <summary>
        /// 设置通讯参数
        /// </summary>
        /// <param name="fun">指令号类型：波特率、停止位</param>
        /// <param name="data">指令号类型数据域</param>
        /// <param name="com">通讯串口</param>
        /// <param name="moduleAddress">本机地址</param>
        /// <returns></returns>
        public List<string> SettingComParameter(string fun, string data, SerialPort com, string moduleAddress)
        {
            // Writes either the baud code or the stop-bit/parity word with a one-register
            // function-10 frame built as hex text. It then waits for at least 6 bytes and checks
            // CRC and function byte as the other setters do.
            List<string> setComResult = new List<string>();
            string ZhiLing = string.Empty;

            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (fun)
            {
                case "波特率":
                    // Baud goes to 01 58 with codes 00 to 03, the ones ReadData and
                    // ReadComParameter decode.
                    string ZhiLing_Front = moduleAddress + " 10 01 58 00 01 02";
                    switch (data)
                    {
                        case "4800":
                            ZhiLing = ZhiLing_Front + " 00 00";
                            break;
                        case "9600":
                            ZhiLing = ZhiLing_Front + " 00 01";
                            break;
                        case "14400":
                            ZhiLing = ZhiLing_Front + " 00 02";
                            break;
                        case "19200":
                            ZhiLing = ZhiLing_Front + " 00 03";
                            break;
                        // Unrecognised baud text falls back to code 01, 9600.
                        default:
                            ZhiLing = ZhiLing_Front + " 00 01";
                            break;
                    }
                    break;
                case "停止位":
                    string ZhiLing_Front_shuju = moduleAddress + " 10 01 59 00 01 02";
                    // data is expected as "<stop>+<parity>", for example "2位+偶校验". Text without
                    // '+' makes Split('+')[1] throw, and since that happens outside the try the
                    // exception reaches the caller.
                    int change_num;
                    if (data.Split('+')[0] == "1位")
                    {
                        change_num = 0;
                    }
                    else
                    {
                        change_num = (data.Split('+')[0] == "2位") ? 1 : 0;
                    }
                    int change_num1;
                    // Parity adds 2 (odd) or 4 (even) on top of the stop-bit bit, putting the
                    // parity code in bits 1 and 2.
                    if (data.Split('+')[1] == "无校验")
                    {
                        change_num1 = change_num;
                    }
                    else if (data.Split('+')[1] == "奇校验")
                    {
                        change_num1 = change_num + 2;
                    }
                    else if (data.Split('+')[1] == "偶校验")
                    {
                        change_num1 = change_num + 4;
                    }
                    else
                    {
                        change_num1 = change_num;
                    }
                    // Worked: "2位+偶校验" gives change_num 1, plus 4 = 5, so " 00 05" is appended.
                    // The largest possible value is 5, so a single digit after "0" always forms a
                    // full byte.
                    ZhiLing = ZhiLing_Front_shuju + " 00 0" + change_num1;
                    break;
                // An unknown fun leaves ZhiLing empty, so ComTx sends just the two bytes CRC16
                // returns for empty input, and the reply wait still runs.
                default:
                    break;
            }
            // ComTx's result is not checked; a failed send shows up later as a missing or
            // unmatched reply.
            ComTx(ZhiLing, com);
            // 800 ms first, then up to 10 checks 500 ms apart until at least 6 bytes are buffered.
            Dellay(800);
            int length_ = 0;
            for (int j = 0; j < 10; j++)
            {
                length_ = com.BytesToRead;
                if (length_ >= 6)
                {
                    break;
                }
                Dellay(500);
            }

            try
            {
                byte[] buf = new byte[length_];
                byte[] jiaoyan_buf = new byte[length_ - 2];
                com.Read(buf, 0, length_);
                byte[] jiaoyan = buf.Skip(0).Take(length_ - 2).ToArray();//取校验数据
                string aa = "";
                foreach (byte _b in buf)
                {
                    aa = aa + _b.ToString("X2") + " ";
                }
                string msg_jiaoyan = aa.Replace(" ", "").Substring(aa.Replace(" ", "").Length - 4, 4);//提取最后四位校验数据
                string msg_wenxin = aa.Replace(" ", "").Substring(2, 2);
                string check_jiaoyan = BitConverter.ToInt16(CRC16(jiaoyan).Reverse().ToArray(), 0).ToString("X4");
                // Same string CRC comparison as elsewhere, then only 90 and 86 are treated as
                // exception codes.
                if (msg_jiaoyan == check_jiaoyan)
                {
                    //判断指令是否读取错误
                    if (msg_wenxin != "90" && msg_wenxin != "86")
                    {
                        //判断数据域类型
                        setComResult.Add("success:Rx:" + aa);
                    }
                    else
                    {
                        setComResult.Add("fail:Rx:" + aa);
                        return setComResult;
                    }
                }
                else
                {
                    setComResult.Add("fail:Rx:" + aa);
                    return setComResult;
                }
            }
            catch (Exception)
            {
                // Any failure, including an empty buffer, yields just "fail" with no exception
                // text.
                setComResult.Add("fail");
                return setComResult;
            }
            return setComResult;
        }

        /// <summary>
        /// 设置设备类型
        /// </summary>
        /// <param name="devicetype">设备类型</param>
        /// <param name="com">通讯串口</param>
        /// <param name="moduleAddress">本机地址</param>
        /// <returns></returns>
       
        public List<string> setDevicetype(string devicetype, SerialPort com, string moduleAddress)
        {
            // Writes a device type code to register 01 5B with function 06. Success is judged by
            // whether the reply's first four bytes echo the request.
            List<string> deviceTypeResult = new List<string>();
           
            // Buffers are cleared in the reverse order of the other methods; the order has no
            // effect here since nothing else runs between the two calls.
            com.DiscardInBuffer();
            com.DiscardOutBuffer();

            // There is no space between moduleAddress and "06", nor before the value, but
            // StrToHexByte removes spaces anyway: "01"+"06 01 5B"+"00 01" still gives 01 06 01 5B
            // 00 01.
            string command = moduleAddress+"06 01 5B";
            string command2;
            // An unknown device type falls back to code 00 01, the same as 1P.
            switch (devicetype)
            {
                case "1P":
                    command2 = command + "00 01";
                    break;
                case "1PN":
                    command2 = command + "00 02";//具体类型未知
                    break;
                case "1PNL":
                    command2 = command + "00 03";//具体类型未知
                    break;
                case "2P":
                    command2 = command + "00 0C";//具体类型未知
                    break;
                case "C":
                    command2 = command + "00 0A";
                    break;
                case "DORRODEX_1PN":
                    command2 = command + "00 09";
                    break;
                case "YR_1PN":
                    command2 = command + "00 08";
                    break;
                default:
                    command2 = command + "00 01";
                    break;
            }
            // ComTx's result is not checked; a failed send leaves the buffer empty and the check
            // below reports fail.
            ComTx(command2, com);
            Dellay(100);
            int length = 0;
            // Each pass checks BytesToRead, waits 200 ms and reads it again. The top of the next
            // pass overwrites that second read, and the value left after the last pass (up to
            // about 4 s) is used.
            for (int i = 0; i < 20; i++)
            {
                length = com.BytesToRead;
                if (length >= 6)
                {
                    break;
                }
                Dellay(200);
                length = com.BytesToRead;
            }
            
            // With length 0 this is an empty array, and Read with count 0 returns at once; the
            // length test below then reports fail.
            byte[] buf = new byte[length];
            com.Read(buf, 0, length);
            string aa = string.Empty;
            foreach (byte _b in buf)
            {
                aa = aa + _b.ToString("X2") + " ";
            }
            // The first 8 hex digits are address, function and register. A 06 reply echoes the
            // request, so they match on success, while an exception reply's 86 differs. The
            // written value and the reply's CRC are not compared, and the length test guards the
            // Substring.
            if (aa.Replace(" ", "").Length >= 8 && aa.Replace(" ", "").Substring(0, 8) == command2.Replace(" ", "").Substring(0, 8))
            {
                deviceTypeResult.Add("success:" + aa);
            }
            else
            {
                deviceTypeResult.Add("fail:" + aa);
            }
            return deviceTypeResult;
        }

        /// <summary>
        /// 设置出厂时间/装置时间
        /// </summary>
        /// <param name="function_type">设置出厂时间/装置时间</param>
        /// <param name="Year">数据年</param>
        /// <param name="Month">数据月</param>
        /// <param name="Day">数据日</param>
        /// <param name="Hour">数据时</param>
        /// <param name="Minute">数据分</param>
        /// <param name="Second">数据秒</param>
        /// <param name="com">通讯串口</param>
        /// <param name="moduleAddres">本机地址</param>
        /// <returns></returns>
        public List<string> SetTime(string function_type, UInt16 Year, UInt16 Month, UInt16 Day, UInt16 Hour, UInt16 Minute, UInt16 Second, SerialPort com, string moduleAddres)
        {
            // Only this method checks com for null; the exception is thrown before any buffer is
            // touched.
            if (com == null)
            {
                throw new ArgumentNullException("com");
            }

            List<string> setResult = new List<string>();
           
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            string command;
            // The write and sync names send identical frames; the 01 50 block is also used for any
            // other name.
            switch (function_type)
            {
                case "写装置时间":
                case "同步装置时间":
                    command = moduleAddres + " 10 01 50 00 03 06";
                    break;
                case "写出厂时间":
                case "同步出厂时间":
                    command = moduleAddres + " 10 01 DA 00 03 06";
                    break;
                // The trailing space in the default text is harmless, since StrToHexByte removes
                // spaces.
                default:
                    command = moduleAddres + " 10 01 50 00 03 06 ";
                    break;
            }
            // Each field becomes its tens digit and units digit as text and is then parsed as hex,
            // so 45 seconds are sent as byte 0x45. This is the BCD form ReadData shows with X2.
            string getSecond = (Second / 10).ToString() + (Second % 10).ToString() + " ";
            string getMinute = (Minute / 10).ToString() + (Minute % 10).ToString() + " ";
            string getTime4 = (Hour / 10).ToString() + (Hour % 10).ToString() + " ";
            string getTime3 = (Day / 10).ToString() + (Day % 10).ToString() + " ";
            string getTime2 = (Month / 10).ToString() + (Month % 10).ToString() + " ";
            // Only values 0 to 99 give one byte per field. A four-digit year such as 2024 gives
            // "202"+"4" = "2024", two bytes, so the frame carries one more data byte than its 06
            // byte count states.
            string getTime1 = (Year / 10).ToString() + (Year % 10).ToString();

            // Seconds come first and the year last, so seconds occupy the low byte of the first
            // register, which ReadData reads back as buf[3].
            ComTx(command + getSecond + getMinute + getTime4 + getTime3 + getTime2 + getTime1, com);
            int length = 0;
            // Stops early only when exactly 6 bytes are buffered; otherwise it uses the last count
            // after about 2 s.
            for (int i = 0; i < 20; i++)
            {
                length = com.BytesToRead;
                if (length == 6)
                {
                    break;
                }
                Dellay(100);
            }
            // An empty or short reply throws inside this try and is reported as "fail".
            try
            {
                byte[] buf = new byte[length];
                byte[] jiaoyan_buf = new byte[length - 2];
                com.Read(buf, 0, length);
                byte[] jiaoyan = buf.Skip(0).Take(length - 2).ToArray();//取校验数据
                string aa = "";
                foreach (byte _b in buf)
                {
                    aa = aa + _b.ToString("X2") + " ";
                }
                string msg_jiaoyan = aa.Replace(" ", "").Substring(aa.Replace(" ", "").Length - 4, 4);//提取最后四位校验数据
                string msg_wenxin = aa.Replace(" ", "").Substring(2, 2);
                string check_jiaoyan = BitConverter.ToInt16(CRC16(jiaoyan).Reverse().ToArray(), 0).ToString("X4");
                // A CRC match with a function byte other than 90, 86 or 83 counts as success.
                if (msg_jiaoyan == check_jiaoyan)
                {
                    //判断指令是否读取错误
                    if (msg_wenxin != "90" && msg_wenxin != "86" && msg_wenxin != "83" && msg_wenxin != "83")
                    {
                        //判断数据域类型
                        setResult.Add("function_type:success:Rx:" + aa);
                    }
                    else
                    {
                        setResult.Add("fail:Rx:" + aa);
                        return setResult;
                    }
                }
                else
                {
                    setResult.Add("fail:Rx:" + aa);
                    return setResult;
                }
            }
            catch (Exception)
            {
                // No exception text is kept, only "fail".
                setResult.Add("fail");
                return setResult;
            }
            return setResult;
        }

        /// <summary>
        /// 设置模块地址
        /// </summary>
        /// <param name="com">串口对象</param>
        /// <param name="NewmoduleAddress">新本机地址</param>
        /// <param name="moduleAddress">本机地址</param>
        /// <returns></returns>
        public List<string> SetModuleAddress(SerialPort com, string NewmoduleAddress, string moduleAddress)
        {
            // Writes NewmoduleAddress into register 01 56 with function 06. NewmoduleAddress is
            // appended as raw hex text and should make exactly one two-byte value, for example "00
            // 05". The reply is judged by comparing its first six bytes with the request.
            List<string> setresult = new List<string>();
            com.DiscardOutBuffer() ;
            com.DiscardInBuffer() ;
           
            // The frame goes to the current moduleAddress, and ZhiLing repeats the same text for
            // the comparison below.
            bool option_flag = ComTx(moduleAddress + " 06 01 56 " + NewmoduleAddress, com);
            string ZhiLing = moduleAddress + " 06 01 56 " + NewmoduleAddress;
            if (option_flag)
            {
                try
                {
                    // Fixed 800 ms wait, then everything buffered is taken as the reply.
                    Dellay(800);
                    int length__ = com.BytesToRead;
                    byte[] buf = new byte[length__];
                    com.Read(buf, 0, length__);
                    string aa = "";
                    foreach (byte _b in buf)
                    {
                        aa = aa + _b.ToString("X2") + " ";
                    }

                    // 12 hex digits are 6 bytes: address, function, register and value, all echoed
                    // by a 06 reply. A reply under 6 bytes makes Substring throw, and the catch
                    // reports that.
                    if (aa.Replace(" ", "").Substring(0, 12) == ZhiLing.Replace(" ", "").Substring(0, 12))
                    {
                        setresult.Add("success:" + aa);
                    }
                    else
                    {
                        setresult.Add("fail:" + aa);
                    }
                }
                catch (Exception ex)
                {
                    // Reached on short or empty replies, with the exception message as the second
                    // entry.
                    setresult.Add("接收数据出错，请重试！");
                    setresult.Add(ex.Message);
                }
            }
            else
            {
                setresult.Add("发送失败");
            }
            return setresult;
        }

        /// <summary>
        /// 设置温度系数
        /// </summary>
        /// <param name="fun_type">功能类型</param>
        /// <param name="fun_data">输入框数据</param>
        /// <param name="com">串口对象</param>
        /// <param name="moduleAddress">本机地址</param>
        /// <returns></returns>
        public List<string> SetTemperatureparmeter(string fun_type, string fun_data, SerialPort com, string moduleAddress)
        {
            // Writes one of four registers with function 06 depending on fun_type: 01 EB for
            // 写温度系数L, 01 EC for 写温度系数N, 01 E9 for the version flag and 01 EA for the
            // temperature-check flag. The reply is not checked: after 200 ms whatever is buffered
            // is added as Rx text, and the sent text is then appended as Tx.
            List<string> setresult = new List<string>();
            string Tx = "";
            bool option_flag = false;
          

            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (fun_type)
            {
                case "写温度系数L":
                    // Empty input returns a single message and nothing is sent; the Tx entry at
                    // the end is not added on this path.
                    if (fun_data == "")
                    {
                        setresult.Add("L端系数不变");
                        return setresult;
                    }
                    else
                    {
                        // short.Parse throws on non-numeric text or values outside -32768 to
                        // 32767, and nothing here catches it.
                        short systemcoefficient_ = short.Parse(fun_data);

                        // X2 gives at least two hex digits, and the branches below pad to four.
                        // Worked: 300 gives "12C", padded to "012C", bytes 01 2C; 100 gives "64",
                        // sent as "00 64"; -1 formats as the 16-bit "FFFF", sent as "FF FF".
                        string setWendu = string.Format("{0:X2}", systemcoefficient_);
                        string temperature;
                        // The length is compared as text ("3", "2", "1"); any other length, in
                        // practice 4, is split into two pairs in the else branch.
                        if (setWendu.Length.ToString() == "3")
                        {
                            temperature = "0" + string.Format("{0:X2}", systemcoefficient_).Substring(0, 1) + string.Format("{0:X2}", systemcoefficient_).Substring(1, 2);
                        }
                        else if (setWendu.Length.ToString() == "2")
                        {
                            temperature = "00 " + string.Format("{0:X2}", systemcoefficient_);
                        }
                        else if (setWendu.Length.ToString() == "1")
                        {
                            temperature = "00 0" + string.Format("{0:X2}", systemcoefficient_);
                        }
                        else
                        {
                            temperature = string.Format("{0:X2}", systemcoefficient_).Substring(0, 2) + " " + string.Format("{0:X2}", systemcoefficient_).Substring(2, 2);
                        }
                        option_flag = ComTx(moduleAddress + " 06 01 EB " + temperature, com);
                        Tx = moduleAddress + " 06 01 EB " + temperature;
                    }
                    break;
                case "写温度系数N":
                    if (fun_data == "")
                    {
                        setresult.Add("N端系数不变");
                        return setresult;
                    }
                    else
                    {
                        // Same encoding as the L coefficient, sent to 01 EC instead of 01 EB.
                        short systemcoefficient = short.Parse(fun_data);

                        string setSystemcoefficient = string.Format("{0:X2}", systemcoefficient);
                        string systemcoefficientVal;
                        if (setSystemcoefficient.Length.ToString() == "3")
                        {
                            systemcoefficientVal = "0" + string.Format("{0:X2}", systemcoefficient).Substring(0, 1) + string.Format("{0:X2}", systemcoefficient).Substring(1, 2);
                        }
                        else if (setSystemcoefficient.Length.ToString() == "2")
                        {
                            systemcoefficientVal = "00 " + string.Format("{0:X2}", systemcoefficient);
                        }
                        else if (setSystemcoefficient.Length.ToString() == "1")
                        {
                            systemcoefficientVal = "00 0" + string.Format("{0:X2}", systemcoefficient);
                        }
                        else
                        {
                            systemcoefficientVal = string.Format("{0:X2}", systemcoefficient).Substring(0, 2) + " " + string.Format("{0:X2}", systemcoefficient).Substring(2, 2);
                        }
                        option_flag = ComTx(moduleAddress + " 06 01 EC " + systemcoefficientVal, com);
                        Tx = moduleAddress + " 06 01 EC " + systemcoefficientVal;
                    }
                    break;
                // 0-旧版 and 1-新版 write 0 and 1, the two values ReadData's 读新旧标志位 labels.
                case "写新旧标志位":
                    string newValue;
                    switch (fun_data)
                    {
                        case "0-旧版":
                            newValue = "00 00";
                            break;
                        case "1-新版":
                            newValue = "00 01";
                            break;
                        default:
                            // The fixed seed 6 makes Next(2, 100) return the same number on every
                            // call; it is sent as the low byte of the flag and a message box warns
                            // about the input.
                            int lenght = new Random(6).Next(2, 100);
                            newValue = "00 " + lenght.ToString("X2");
                            MessageBox.Show("输入不在范围，请确定<新旧标志位>是否修改成功!");
                            break;
                    }
                    option_flag = ComTx(moduleAddress + " 06 01 E9 " + newValue, com);
                    Tx = moduleAddress + " 06 01 E9 " + newValue;
                    break;
                // 0-不配置 and 1-配置 write 0 and 1, the two values ReadData's temperature-check flag
                // cases label.
                case "写温度检测标志位":
                    string dataSet;
                    switch (fun_data)
                    {
                        case "0-不配置":
                            dataSet = "00 00";
                            break;
                        case "1-配置":
                            dataSet = "00 01";
                            break;
                        default:
                            // Seeding from a new Guid's hash code gives a different value on each
                            // call, in 2 to 99, sent as the low byte.
                            dataSet = "00 " + new Random(Guid.NewGuid().GetHashCode()).Next(2, 100).ToString("X2");
                            MessageBox.Show("输入不在范围，请确定<新旧标志位>是否修改成功!");
                            break;
                    }
                    option_flag = ComTx(moduleAddress + " 06 01 EA " + dataSet, com);
                    Tx = moduleAddress + " 06 01 EA " + dataSet;
                    break;
                // An unknown fun_type leaves option_flag false and Tx empty, so the result is 发送失败
                // followed by an empty Tx entry.
                default:
                    break;
            }

            if (option_flag)
            {
                try
                {
                    // A fixed 200 ms wait and one read, without CRC or exception-code checks; the
                    // caller has to read the raw hex.
                    Dellay(200);
                    int length__ = com.BytesToRead;
                    byte[] buf = new byte[length__];
                    com.Read(buf, 0, length__);
                    string aa = "";
                    foreach (byte _b in buf)
                    {
                        aa = aa + _b.ToString("X2") + " ";
                    }
                    // The Rx entry has fun_type between the tag and the hex.
                    setresult.Add("Rx:" + fun_type + ":" + aa);
                }
                catch (Exception ex)
                {
                    setresult.Add("接收数据出错，请重试！");
                    setresult.Add(ex.Message);
                }
            }
            else
            {
                setresult.Add("发送失败");
            }
            // Added on every path that gets here, after the Rx entry, the error entries or 发送失败.
            setresult.Add ("Tx:" + fun_type + ":" + Tx);
            return setresult;
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="txCode">发送的数据</param>
        /// <param name="com">串口对象</param>
        /// <returns></returns>
        private bool ComTx(string txCode, SerialPort com)//命令，串口对象
        {
            // Converts the hex text to bytes, appends CRC16 low byte first and writes the frame.
            // Worked: "01 06 01 D0 00 01" gives 6 bytes, plus 2 CRC bytes is 8 on the wire.
            try
            {
                byte[] test = StrToHexByte(txCode);
                byte[] CRC_test = CRC16(test);
                byte[] command = test.Concat(CRC_test).ToArray();
                com.Write(command, 0, command.Length);
                return true;
            }
            catch (Exception)
            {
                // Any exception, whether bad hex text, a closed port or a write timeout, becomes
                // false, so callers cannot tell which step failed.
                return false;
            }
        }
        /// <summary>
        /// 将字符串转化为16进制字节数组
        /// </summary>
        /// <param name="hexString">需要转化的字符串</param>
        /// <returns></returns>
        private byte[] StrToHexByte(string hexString)
        {
            // Spaces are removed first, so callers may join fragments with or without separators.
            hexString = hexString.Replace(" ", "");
            // An odd digit count is padded to even length, so the loop below never reads past the
            // end of the string.
            if ((hexString.Length % 2) != 0)
            {
                hexString += " ";
            }
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                // Each two-character pair is parsed base 16 regardless of case; a non-hex pair
                // throws FormatException, which ComTx turns into false.
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }
            return returnBytes;
        }
        /// <summary>
        /// 十六进制转换为FLOAT，转换数据与设定数据一样
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        private float HexToFloat(string hexString)
        {
            // Picks every run of two hex digits, so spaces or other separators between bytes are
            // ignored; the first pair is taken as the highest byte.
            MatchCollection mc = Regex.Matches(hexString, @"[0-9A-Fa-f]{2}");

            byte[] bytes = new byte[mc.Count];

            // Bytes are stored in the order given; reversing them before ToSingle gives the
            // little-endian layout BitConverter reads on a little-endian host. Worked: "41200000"
            // gives 41 20 00 00, reversed 00 00 20 41, which is 10.0f. ToSingle needs four bytes,
            // so shorter input throws.
            for (int i = 0; i < bytes.Length; i++)
            {
                //小端模式，低地址存放高位值
                bytes[i] = byte.Parse(mc[i].Value, System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            //小端模式，低地址存放高位值
            return BitConverter.ToSingle(bytes.Reverse().ToArray(), 0);
        }
        /// <summary>
        /// 延时
        /// </summary>
        /// <@param ="name">参数:毫秒</param>
        private void Dellay(int milliSecond)
        {
            // Busy-waits on the calling thread, calling DoEvents in a loop so the form keeps
            // repainting and handling input. It also means other UI event handlers, including ones
            // that call this class, can run in the middle of an exchange.
            int start = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - start) < milliSecond)//毫秒
            {
                // DoEvents processes all pending window messages on each pass, so the CPU stays
                // busy for the whole delay.
                System.Windows.Forms.Application.DoEvents();
            }
        }
        /// <summary>
        /// 检验码的计算方法输入数据是byte格式数据
        /// </summary>
        /// <param name="data">byte类型无符号数组</param>
        /// <returns>byte类型数组</returns>
        private byte[] CRC16(byte[] data)
        {
            // Standard Modbus RTU CRC-16 over the whole array, returned low byte first, the order
            // Modbus frames carry. Worked: 01 03 00 00 00 01 gives 84 0A.
            int len = data.Length;
            if (len > 0)
            {
                // The register starts at all ones, as the Modbus CRC requires.
                ushort crc = 0xFFFF;

                for (int i = 0; i < len; i++)
                {
                    crc = (ushort)(crc ^ (data[i]));
                    for (int j = 0; j < 8; j++)
                    {
                        // Eight shift steps per byte. When the bit shifted out is 1, the register
                        // is XORed with 0xA001, the bit-reversed form of polynomial 0x8005, which
                        // is why it shifts right.
                        crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                    }
                }
                // The 16-bit result is split into bytes so it can be returned low byte first.
                byte hi = (byte)((crc & 0xFF00) >> 8);  //高位置
                byte lo = (byte)(crc & 0x00FF);         //低位置

                return new byte[] { lo, hi };
            }
            // Empty input skips the loop and returns two zero bytes.
            return new byte[] { 0, 0 };
        }

        /// <summary>
        /// 读一个寄存器数据
        /// </summary>
        /// <@param ="name">参数:命令，串口对象</param>
        /// <@returns ="name">返回值:寄存器的两个字节</returns>
        private byte[] ReadOneReg(string command, SerialPort com)
        {
            // Writes the command bytes exactly as given, with no CRC appended (unlike ComTx), so
            // any CRC has to be part of the text. StrToHexByte runs twice, once for the data and
            // once for the length.
            com.Write(StrToHexByte(command), 0, StrToHexByte(command).Length);
            
            Dellay(200);
            // After a fixed 200 ms wait, everything buffered is read as the reply.
            int length1 = com.BytesToRead;
            byte[] buf = new byte[length1];
            com.Read(buf, 0, length1);
            byte[] onereg = new byte[2];

            try
            {
                // Returns the first data word in wire order, high byte first. A reply shorter than
                // 5 bytes throws, and the catch returns two zero bytes, which look the same as a
                // real zero reading.
                onereg[0] = buf[3];
                onereg[1] = buf[4];
                return onereg;
            }
            catch (Exception)
            {
                // The zero result also covers an empty buffer.
                return new byte[2];
            }
        }

        /// <summary>
        /// 读多个寄存器数据
        /// </summary>
        /// <@param ="name">参数:命令，串口对象，读取数据个数</param>
        /// <@returns ="name">返回值:寄存器数据字节</returns>
        private byte[] ReadManyReg(string commond, SerialPort com, int cntReg)
        {
            // Same write as ReadOneReg: raw bytes with no CRC appended.
            com.Write(StrToHexByte(commond), 0, StrToHexByte(commond).Length);
            Dellay(200);
            int length1 = com.BytesToRead;
            byte[] buf = new byte[length1];
            com.Read(buf, 0, length1);
            // cntReg registers means 2*cntReg bytes copied from buf[3] on. If the reply is too
            // short the whole result comes back as zeros, not as the part that did arrive.
            byte[] manyreg = new byte[2*cntReg];

            try
            {
                for (int i = 0; i < 2*cntReg; i++)
                {
                    manyreg[i] = buf[i+3];
                }
                return manyreg;
            }
            catch (Exception)
            {
                // The zero array matches the expected size, so callers indexing up to 2*cntReg do
                // not fail.
                return new byte[2*cntReg];
            }

        }


        /// <summary>
        /// 获得终端子实时电压值
        /// </summary>
        /// <@param ="name">参数:命令，串口对象</param>
        /// <@returns ="name">返回值:float格式信息</returns>
        private float ReadVolt(SerialPort com)
        {
            //发送数据
            byte[] data = ReadOneReg("01 04 05 06", com);
            // Joins the two returned bytes into four hex digits, high byte first, and passes them
            // to HexToFloat.
            string strdata = "";
            foreach (byte n in data)
            {
                strdata += n.ToString("X2");
            }
            return HexToFloat(strdata);
        }

        /// <summary>
        /// 字符转byte[] 兼容ushort
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private byte[] UshortToByte(string s)
        {
            // Spaces are removed and the text is parsed as a decimal ushort. Negative or
            // above-65535 values throw OverflowException, and non-numeric text throws
            // FormatException. The bytes come back little-endian, which is why callers reverse
            // them before sending.
            s =s.Replace(" ","");
            return BitConverter.GetBytes(Convert.ToUInt16(s));
        }

        /// <summary>
        /// 字符转byte[] 兼容float
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private byte[] FloatToByte(string s)
        {
            // Convert.ToSingle(string) uses the current culture, so the decimal separator follows
            // the machine's settings. The four bytes come back little-endian, and
            // SettingSystemParameter reverses them into high-first order.
            s = s.Replace(" ", "");
            return BitConverter.GetBytes(Convert.ToSingle(s));
        }
       
    }
}
