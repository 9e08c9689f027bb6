/*
 * Reads one named setting or status value from a gateway over a serial port and turns the reply
 * into display strings. A label picks a fixed request text (device address, function code 03 or
 * 04, start register and register count, as hex bytes), which ComTx sends after both port buffers
 * are discarded, so bytes left from an earlier exchange cannot be taken for this reply. The reply
 * is then read in one piece after polling BytesToRead. Its last two bytes are compared with CRC16
 * over the rest, and its function code is checked against a set of error codes. Only then does a
 * second switch on the same label decode the data bytes, which start at index 3. The returned list
 * begins with a status string and continues with values in an order fixed per label, so callers
 * must read it by position for each label.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace CommunicateDLL
{
    public partial class Class_Gateway
    {
        /// <summary>
        /// 接收数据
        /// </summary>
        public List<string> ReadData(string function_type, SerialPort com, string moduleAddress)
        {
            // Holds the result of ComTx. It stays false when the label matches no request, so an
            // unknown label skips the whole receive stage and the list ends up as "无效指令" followed
            // by "发送失败".
            bool temp_flag = false;
            // List that is returned. Entry 0 is a status ("success:Rx:" or "fail:Rx:" plus the
            // reply hex, "无效指令", or the error text from the catch). Decoded values follow in a
            // per-label order. A decode exception appends error text after whatever was already
            // added.
            List<string> temp_list = new List<string>();
            // Copy of the request text chosen below. It stays empty for an unknown label, but then
            // temp_flag is false and the receive block that takes its last two characters is never
            // entered.
            string Sendtring = string.Empty;
            //清空控制串口输出流的方式放弃所有挂起的数据
            com.DiscardOutBuffer();
            //清空串口输入输出流 
            com.DiscardInBuffer();

            // 构建发送的数据指令
            switch (function_type)
            {
                // Each request is moduleAddress, a space, then five hex bytes: function code,
                // start register high and low, register count high and low. For example, "01 03 02
                // 3F 00 01" asks device 01 for one register at 0x023F. A count of n brings 2n data
                // bytes starting at mux[3], and the decode case for the same label indexes exactly
                // that range. Changing a count or address here therefore needs the matching change
                // below.
                case "485通信模式":

                    temp_flag = ComTx(moduleAddress + " 03 02 3F 00 01", com);//向串口发送指令
                    Sendtring = moduleAddress + " 03 02 3F 00 01";
                    break;
                // Input registers 0xC8 to 0xD5 hold self-test, signal, operator text, network type
                // and network status. These single-value cases read them one at a time, and 读4G参数1
                // reads the same block in one request. Keep the addresses in step with that block
                // decode.
                case "4G信号强度":

                    temp_flag = ComTx(moduleAddress + " 04 00 C9 00 01", com);
                    Sendtring = moduleAddress + " 04 00 C9 00 01";
                    break;
                case "4G模组自检":

                    temp_flag = ComTx(moduleAddress + " 04 00 C8 00 01", com);
                    Sendtring = moduleAddress + " 04 00 C8 00 01";
                    break;
                case "4G网络状态":

                    temp_flag = ComTx(moduleAddress + " 04 00 D5 00 01", com);
                    Sendtring = moduleAddress + " 04 00 D5 00 01";
                    break;
                case "4G网络类型":

                    temp_flag = ComTx(moduleAddress + " 04 00 D4 00 01", com);
                    Sendtring = moduleAddress + " 04 00 D4 00 01";
                    break;
                // Reads one input register at 0x2FF. The decode switch has no case for this label,
                // so a valid reply gives only the success line and "无对应指令".
                case "CRC计算值":

                    temp_flag = ComTx(moduleAddress + " 04 02 FF 00 01", com);
                    Sendtring = moduleAddress + " 04 02 FF 00 01";
                    break;
                // Two registers give four data bytes, mux[3] to mux[6], one for each
                // dotted-decimal part. The same count is used for the IP address, subnet mask and
                // gateway address below.
                case "DNS地址":

                    temp_flag = ComTx(moduleAddress + " 03 02 3B 00 02", com);
                    Sendtring = moduleAddress + " 03 02 3B 00 02";
                    break;
                // 0x0F registers are 30 data bytes, which matches the decode loop over mux[3] to
                // mux[32]. The same register 0xF9 is also the last field of the 读4G参数2 block.
                case "IMEI号":

                    temp_flag = ComTx(moduleAddress + " 04 00 F9 00 0F", com);
                    Sendtring = moduleAddress + " 04 00 F9 00 0F";
                    break;
                // 0x19 registers are 25, or 50 data bytes, matching the decode loop over mux[3] to
                // mux[52]. Register 0xE0 is also the middle field of 读4G参数2.
                case "IM卡ICCID号":

                    temp_flag = ComTx(moduleAddress + " 04 00 E0 00 19", com);
                    Sendtring = moduleAddress + " 04 00 E0 00 19";
                    break;
                // Register 0x230 is the first of the sixteen registers that 读所有通讯参数2 reads
                // together. Its decode there uses the same 0/1 mapping as here.
                case "IP分配方式":

                    temp_flag = ComTx(moduleAddress + " 03 02 30 00 01", com);
                    Sendtring = moduleAddress + " 03 02 30 00 01";
                    break;
                // IP address at 0x234, two registers. 读所有通讯参数2 reads it at data offset 8, as
                // mux[11] to mux[14].
                case "IP地址":

                    temp_flag = ComTx(moduleAddress + " 03 02 34 00 02", com);
                    Sendtring = moduleAddress + " 03 02 34 00 02";
                    break;
                // Three registers give the six MAC bytes mux[3] to mux[8], printed in received
                // order.
                case "MAC地址":

                    temp_flag = ComTx(moduleAddress + " 03 02 31 00 03", com);
                    Sendtring = moduleAddress + " 03 02 31 00 03";
                    break;
                // 0x28 registers are 40, or 80 data bytes. The decode loop here stops at mux[81],
                // while 读所有云参数1 reads the same 80 bytes as its third text field.
                case "MQTT域名":

                    temp_flag = ComTx(moduleAddress + " 03 02 66 00 28", com);
                    Sendtring = moduleAddress + " 03 02 66 00 28";
                    break;
                // MQTT port at 0x2CA and QoS at 0x2CB are also the last two registers of the
                // 读所有云参数2 block.
                case "MQTT端口号":

                    temp_flag = ComTx(moduleAddress + " 03 02 CA 00 01", com);
                    Sendtring = moduleAddress + " 03 02 CA 00 01";
                    break;
                case "Qos":

                    temp_flag = ComTx(moduleAddress + " 03 02 CB 00 01", com);
                    Sendtring = moduleAddress + " 03 02 CB 00 01";
                    break;
                // 0x0A registers give 20 data bytes, matching the loop over mux[3] to mux[22].
                // Register 0xD6 is also the start of 读4G参数2.
                case "SIM卡状态":

                    temp_flag = ComTx(moduleAddress + " 04 00 D6 00 0A", com);
                    Sendtring = moduleAddress + " 04 00 D6 00 0A";
                    break;
                // Register 0x23D is also decoded inside 读所有通讯参数2, as mux[29] and mux[30].
                case "TCP通信模式":

                    temp_flag = ComTx(moduleAddress + " 03 02 3D 00 01", com);
                    Sendtring = moduleAddress + " 03 02 3D 00 01";
                    break;
                // WiFi password at 0x257 and WiFi user name at 0x248 are each 15 registers (30
                // bytes). With the MQTT domain at 0x266 they form the consecutive range that
                // 读所有云参数1 reads: 0x248 + 0x0F = 0x257, and 0x257 + 0x0F = 0x266.
                case "WiFi密码":

                    temp_flag = ComTx(moduleAddress + " 03 02 57 00 0F", com);
                    Sendtring = moduleAddress + " 03 02 57 00 0F";
                    break;
                case "WiFi用户名":

                    temp_flag = ComTx(moduleAddress + " 03 02 48 00 0F", com);
                    Sendtring = moduleAddress + " 03 02 48 00 0F";
                    break;
                // 上行停止位 and 上行校验方式 send the same request for register 0x163. Only their decode
                // cases differ: one splits the value into bits, the other maps the whole value.
                case "上行停止位":
                    temp_flag = ComTx(moduleAddress + " 03 01 63 00 01", com);
                    Sendtring = moduleAddress + " 03 01 63 00 01";
                    break;
                case "上行校验方式":
                    temp_flag = ComTx(moduleAddress + " 03 01 63 00 01", com);
                    Sendtring = moduleAddress + " 03 01 63 00 01";
                    break;
                // Register 0x162 is the first of the two registers that 读上行通讯参数 reads together
                // with 0x163.
                case "上行波特率":

                    temp_flag = ComTx(moduleAddress + " 03 01 62 00 01", com);
                    Sendtring = moduleAddress + " 03 01 62 00 01";
                    break;
                // 停止位 and 校验方式 both read register 0x159 and differ only in decoding, as with the
                // uplink pair above.
                case "停止位":

                    temp_flag = ComTx(moduleAddress + " 03 01 59 00 01", com);
                    Sendtring = moduleAddress + " 03 01 59 00 01";
                    break;
                case "校验方式":

                    temp_flag = ComTx(moduleAddress + " 03 01 59 00 01", com);
                    Sendtring = moduleAddress + " 03 01 59 00 01";
                    break;
                // Three registers give six bytes, mux[3] to mux[8]. The decode prints them from
                // mux[8] down to mux[3].
                case "出厂时间":

                    temp_flag = ComTx(moduleAddress + " 03 01 DA 00 03", com);
                    Sendtring = moduleAddress + " 03 01 DA 00 03";
                    break;
                // Register 0x242 lies inside the 0x23E to 0x247 range that 读所有上报变化率 reads, but
                // that block decode does not output it.
                case "功率上报变化率":

                    temp_flag = ComTx(moduleAddress + " 03 02 42 00 01", com);
                    Sendtring = moduleAddress + " 03 02 42 00 01";
                    break;
                case "功率因素上报变化":

                    temp_flag = ComTx(moduleAddress + " 03 02 45 00 01", com);
                    Sendtring = moduleAddress + " 03 02 45 00 01";
                    break;
                case "子网掩码":

                    temp_flag = ComTx(moduleAddress + " 03 02 37 00 02", com);
                    Sendtring = moduleAddress + " 03 02 37 00 02";
                    break;
                // Each timer k uses a seven-register stride starting at 0x176 + 7*(k-1): time at
                // +0, cycle at +1, enable settings at +2 for four registers, and operation at +4
                // for two registers, which are the last two of the enable block. For timer 3:
                // 0x176 + 14 = 0x184 (time), 0x185, 0x186, 0x188.
                case "定时控制1使能操作设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 78 00 04", com);
                    Sendtring = moduleAddress + " 03 01 78 00 04";
                    break;
                case "定时控制1循环设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 77 00 01", com);
                    Sendtring = moduleAddress + " 03 01 77 00 01";
                    break;
                // The operation-setting request asks for two registers, and the decode reads both,
                // mux[3] to mux[6].
                case "定时控制1操作设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 7A 00 02", com);
                    Sendtring = moduleAddress + " 03 01 7A 00 01";
                    break;
                // One register. The decode prints its two bytes as hex with a colon between them.
                case "定时控制1时间":

                    temp_flag = ComTx(moduleAddress + " 03 01 76 00 01", com);
                    Sendtring = moduleAddress + " 03 01 76 00 01";
                    break;
                // Timer 2 follows the stride: 0x176 + 7 = 0x17D for time, 0x17E for cycle, 0x17F
                // for enable and 0x181 for operation.
                case "定时控制2使能操作设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 7F 00 04", com);
                    Sendtring = moduleAddress + " 03 01 7F 00 04";
                    break;
                case "定时控制2循环设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 7E 00 01", com);
                    Sendtring = moduleAddress + " 03 01 7D 00 01";
                    break;
                case "定时控制2操作设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 81 00 02", com);
                    Sendtring = moduleAddress + " 03 01 81 00 01";
                    break;
                case "定时控制2时间":

                    temp_flag = ComTx(moduleAddress + " 03 01 7D 00 01", com);
                    Sendtring = moduleAddress + " 03 01 7D 00 01";
                    break;
                case "定时控制3使能操作设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 86 00 04", com);
                    Sendtring = moduleAddress + " 03 01 86 00 04";
                    break;
                case "定时控制3循环设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 85 00 01", com);
                    Sendtring = moduleAddress + " 03 01 85 00 01";
                    break;
                case "定时控制3操作设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 88 00 02", com);
                    Sendtring = moduleAddress + " 03 01 88 00 01";
                    break;
                case "定时控制3时间":

                    temp_flag = ComTx(moduleAddress + " 03 01 84 00 01", com);
                    Sendtring = moduleAddress + " 03 01 84 00 01";
                    break;
                case "定时控制4使能操作设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 8D 00 04", com);
                    Sendtring = moduleAddress + " 03 01 8D 00 04";
                    break;
                case "定时控制4循环设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 8C 00 01", com);
                    Sendtring = moduleAddress + " 03 01 8C 00 01";
                    break;
                case "定时控制4操作设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 8F 00 02", com);
                    Sendtring = moduleAddress + " 03 01 8F 00 01";
                    break;
                case "定时控制4时间":

                    temp_flag = ComTx(moduleAddress + " 03 01 8B 00 01", com);
                    Sendtring = moduleAddress + " 03 01 8D 00 01";
                    break;
                // Timer 5 per the stride: 0x176 + 28 = 0x192 for time, then 0x193, 0x194 and
                // 0x196.
                case "定时控制5使能操作设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 94 00 04", com);
                    Sendtring = moduleAddress + " 03 01 94 00 04";
                    break;
                case "定时控制5循环设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 93 00 01", com);
                    Sendtring = moduleAddress + " 03 01 93 00 01";
                    break;
                case "定时控制5操作设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 96 00 02", com);
                    Sendtring = moduleAddress + " 03 01 96 00 01";
                    break;
                case "定时控制5时间":

                    temp_flag = ComTx(moduleAddress + " 03 01 92 00 01", com);
                    Sendtring = moduleAddress + " 03 01 92 00 01";
                    break;
                case "定时控制6使能操作设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 9B 00 04", com);
                    Sendtring = moduleAddress + " 03 01 9B 00 04";
                    break;
                case "定时控制6循环设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 9A 00 01", com);
                    Sendtring = moduleAddress + " 03 01 9A 00 01";
                    break;
                case "定时控制6操作设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 9D 00 02", com);
                    Sendtring = moduleAddress + " 03 01 9D 00 01";
                    break;
                case "定时控制6时间":

                    temp_flag = ComTx(moduleAddress + " 03 01 99 00 01", com);
                    Sendtring = moduleAddress + " 03 01 99 00 01";
                    break;
                case "定时控制7使能操作设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 A2 00 04", com);
                    Sendtring = moduleAddress + " 03 01 A2 00 04";
                    break;
                case "定时控制7循环设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 A1 00 01", com);
                    Sendtring = moduleAddress + " 03 01 A1 00 01";
                    break;
                case "定时控制7操作设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 A4 00 02", com);
                    Sendtring = moduleAddress + " 03 01 A4 00 01";
                    break;
                case "定时控制7时间":

                    temp_flag = ComTx(moduleAddress + " 03 01 A0 00 01", com);
                    Sendtring = moduleAddress + " 03 01 A0 00 01";
                    break;
                case "定时控制8使能操作设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 A9 00 04", com);
                    Sendtring = moduleAddress + " 03 01 A9 00 04";
                    break;
                case "定时控制8循环设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 A8 00 01", com);
                    Sendtring = moduleAddress + " 03 01 A8 00 01";
                    break;
                case "定时控制8操作设置":

                    temp_flag = ComTx(moduleAddress + " 03 01 AB 00 02", com);
                    Sendtring = moduleAddress + " 03 01 AB 00 01";
                    break;
                case "定时控制8时间":

                    temp_flag = ComTx(moduleAddress + " 03 01 A7 00 01", com);
                    Sendtring = moduleAddress + " 03 01 A7 00 01";
                    break;
                // 0x1E registers are 30, or 60 data bytes. The decode loop reads mux[3] to
                // mux[61]. Register 0x2AC also sits at offset 60 inside the 读所有云参数2 block.
                case "密码":

                    temp_flag = ComTx(moduleAddress + " 03 02 AC 00 1E", com);
                    Sendtring = moduleAddress + " 03 02 AC 00 1E";
                    break;
                // Register 0x247 is scaled by 1/10 when decoded, both here and as the last field
                // of 读所有上报变化率.
                case "数据周期上报":

                    temp_flag = ComTx(moduleAddress + " 03 02 47 00 01", com);
                    Sendtring = moduleAddress + " 03 02 47 00 01";
                    break;
                // Register 0x158 is also decoded inside 读所有通讯参数1, as mux[7] and mux[8], with a
                // different mapping.
                case "波特率":

                    temp_flag = ComTx(moduleAddress + " 03 01 58 00 01", com);
                    Sendtring = moduleAddress + " 03 01 58 00 01";
                    break;
                case "温度上报变化":

                    temp_flag = ComTx(moduleAddress + " 03 02 43 00 01", com);
                    Sendtring = moduleAddress + " 03 02 43 00 01";
                    break;
                // User name at 0x28E, 30 registers, is the first text field of 读所有云参数2.
                case "用户名":

                    temp_flag = ComTx(moduleAddress + " 03 02 8E 00 1E", com);
                    Sendtring = moduleAddress + " 03 02 8E 00 1E";
                    break;
                case "电压电流上报变化率":

                    temp_flag = ComTx(moduleAddress + " 03 02 41 00 01", com);
                    Sendtring = moduleAddress + " 03 02 41 00 01";
                    break;
                // Register 0x23E is the first register of 读所有上报变化率, whose decode treats any
                // nonzero value as on. The single decode below treats only 1 as on.
                case "电流上报开关":

                    temp_flag = ComTx(moduleAddress + " 03 02 3E 00 01", com);
                    Sendtring = moduleAddress + " 03 02 3E 00 01";
                    break;
                // Register 0x246 is scaled by 1/1000 on decode, here and in the block read.
                case "电能上报变化":

                    temp_flag = ComTx(moduleAddress + " 03 02 46 00 01", com);
                    Sendtring = moduleAddress + " 03 02 46 00 01";
                    break;
                // The slave-information cases are listed in string order (第10 before 第1). Slave n
                // starts at input register 0x07 + 6*(n-1) and spans six registers. For example n =
                // 10 gives 0x07 + 54 = 0x3D, and n = 32 gives 0xC1.
                case "第10个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 3D 00 06", com);
                    Sendtring = moduleAddress + " 04 00 3D 00 06";
                    break;
                case "第11个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 43 00 06", com);
                    Sendtring = moduleAddress + " 04 00 43 00 06";
                    break;
                case "第12个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 49 00 06", com);
                    Sendtring = moduleAddress + " 04 00 49 00 06";
                    break;
                case "第13个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 4F 00 06", com);
                    Sendtring = moduleAddress + " 04 00 4F 00 06";
                    break;
                case "第14个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 55 00 06", com);
                    Sendtring = moduleAddress + " 04 00 55 00 06";
                    break;
                case "第15个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 5B 00 06", com);
                    Sendtring = moduleAddress + " 04 00 5B 00 06";
                    break;
                case "第16个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 61 00 06", com);
                    Sendtring = moduleAddress + " 04 00 61 00 06";
                    break;
                case "第17个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 67 00 06", com);
                    Sendtring = moduleAddress + " 04 00 67 00 06";
                    break;
                case "第18个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 6D 00 06", com);
                    Sendtring = moduleAddress + " 04 00 6D 00 06";
                    break;
                case "第19个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 73 00 06", com);
                    Sendtring = moduleAddress + " 04 00 73 00 06";
                    break;
                // First slave block: 0x07 + 6*0 = 0x07.
                case "第1个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 07 00 06", com);
                    Sendtring = moduleAddress + " 04 00 07 00 06";
                    break;
                case "第20个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 79 00 06", com);
                    Sendtring = moduleAddress + " 04 00 79 00 06";
                    break;
                case "第21个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 7F 00 06", com);
                    Sendtring = moduleAddress + " 04 00 7F 00 06";
                    break;
                case "第22个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 85 00 06", com);
                    Sendtring = moduleAddress + " 04 00 85 00 06";
                    break;
                case "第23个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 8B 00 06", com);
                    Sendtring = moduleAddress + " 04 00 8B 00 06";
                    break;
                case "第24个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 91 00 06", com);
                    Sendtring = moduleAddress + " 04 00 91 00 06";
                    break;
                case "第25个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 97 00 06", com);
                    Sendtring = moduleAddress + " 04 00 97 00 06";
                    break;
                case "第26个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 9D 00 06", com);
                    Sendtring = moduleAddress + " 04 00 9D 00 06";
                    break;
                case "第27个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 A3 00 06", com);
                    Sendtring = moduleAddress + " 04 00 A3 00 06";
                    break;
                case "第28个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 A9 00 06", com);
                    Sendtring = moduleAddress + " 04 00 A9 00 06";
                    break;
                case "第29个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 AF 00 06", com);
                    Sendtring = moduleAddress + " 04 00 AF 00 06";
                    break;
                case "第2个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 0D 00 06", com);
                    Sendtring = moduleAddress + " 04 00 0D 00 06";
                    break;
                case "第30个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 B5 00 06", com);
                    Sendtring = moduleAddress + " 04 00 B5 00 06";
                    break;
                case "第31个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 BB 00 06", com);
                    Sendtring = moduleAddress + " 04 00 BB 00 06";
                    break;
                case "第32个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 C1 00 06", com);
                    Sendtring = moduleAddress + " 04 00 C1 00 06";
                    break;
                case "第3个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 13 00 06", com);
                    Sendtring = moduleAddress + " 04 00 13 00 06";
                    break;
                case "第4个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 19 00 06", com);
                    Sendtring = moduleAddress + " 04 00 19 00 06";
                    break;
                case "第5个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 1F 00 06", com);
                    Sendtring = moduleAddress + " 04 00 1F 00 06";
                    break;
                case "第6个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 25 00 06", com);
                    Sendtring = moduleAddress + " 04 00 25 00 06";
                    break;
                case "第7个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 2B 00 06", com);
                    Sendtring = moduleAddress + " 04 00 2B 00 06";
                    break;
                case "第8个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 31 00 06", com);
                    Sendtring = moduleAddress + " 04 00 31 00 06";
                    break;
                case "第9个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 37 00 06", com);
                    Sendtring = moduleAddress + " 04 00 37 00 06";
                    break;
                // 0xC0 registers are 192 = 32 × 6, so this one request covers every slave block
                // from 0x07 onward. The decode switch has no case for this label, so the caller
                // gets the success line with the raw hex and then "无对应指令".
                case "第n个从设备信息":

                    temp_flag = ComTx(moduleAddress + " 04 00 07 00 C0", com);
                    Sendtring = moduleAddress + " 04 00 07 00 C0";
                    break;
                // Input registers 0x01 and 0x02 are also read together by 读从设备配置信息.
                case "网关从设备个数":

                    temp_flag = ComTx(moduleAddress + " 04 00 01 00 01", com);
                    Sendtring = moduleAddress + " 04 00 01 00 01";
                    break;
                case "网关在线从设备个数":

                    temp_flag = ComTx(moduleAddress + " 04 00 02 00 01", com);
                    Sendtring = moduleAddress + " 04 00 02 00 01";
                    break;
                case "网关地址":

                    temp_flag = ComTx(moduleAddress + " 03 02 39 00 02", com);
                    Sendtring = moduleAddress + " 03 02 39 00 02";
                    break;
                // Gateway time is three registers. Its decode shares the branch with 出厂时间.
                case "网关时间":

                    temp_flag = ComTx(moduleAddress + " 03 01 50 00 03", com);
                    Sendtring = moduleAddress + " 03 01 50 00 03";
                    break;
                // Four input registers from 0x03 give eight ID bytes. 读工厂参数1 reads the same
                // registers at mux[9] to mux[16].
                case "网关的设备ID号":

                    temp_flag = ComTx(moduleAddress + " 04 00 03 00 04", com);
                    Sendtring = moduleAddress + " 04 00 03 00 04";
                    break;
                case "网关类型":

                    temp_flag = ComTx(moduleAddress + " 03 01 5B 00 01", com);
                    Sendtring = moduleAddress + " 03 01 5B 00 01";
                    break;
                // Input register 0x00 is also the first register of 读工厂参数1, which adds a fourth
                // type value to the mapping.
                case "网关设备类型":

                    temp_flag = ComTx(moduleAddress + " 04 00 00 00 01", com);
                    Sendtring = moduleAddress + " 04 00 00 00 01";
                    break;
                case "联网状态":

                    temp_flag = ComTx(moduleAddress + " 04 00 C7 00 01", com);
                    Sendtring = moduleAddress + " 04 00 C7 00 01";
                    break;
                // 0x0E registers are 14, or 28 data bytes (mux[3] to mux[30]), covering 0xC8 to
                // 0xD5 in a single reply.
                case "读4G参数1":

                    temp_flag = ComTx(moduleAddress + " 04 00 C8 00 0E", com);
                    Sendtring = moduleAddress + " 04 00 C8 00 0E";
                    break;
                // 0x32 registers are 50, or 100 data bytes (mux[3] to mux[102]): ten registers
                // from 0xD6, 25 from 0xE0 and 15 from 0xF9. These match the SIM-status, ICCID and
                // IMEI requests above.
                case "读4G参数2":

                    temp_flag = ComTx(moduleAddress + " 04 00 D6 00 32", com);
                    Sendtring = moduleAddress + " 04 00 D6 00 32";
                    break;
                // The TLS switch is one register at 0x2D1, and the TLS flag is one register at
                // 0x2D2.
                case "读TLS开关":
                    temp_flag = ComTx(moduleAddress + " 03 02 D1 00 01", com);
                    Sendtring = moduleAddress + " 03 02 D1 00 01";
                    break;
                case "读TLS标志位":
                    temp_flag = ComTx(moduleAddress + " 03 02 D2 00 01", com);
                    Sendtring = moduleAddress + " 03 02 D2 00 01";
                    break;
                // Reads two registers starting at 0x2D2. The decode compares each of the two
                // values with 0x55AA.
                case "读json参数":
                     temp_flag = ComTx(moduleAddress + " 03 02 D2 00 02", com);
                     Sendtring = moduleAddress + "03 02 D2 00 02";
                     break;
                // Two registers from 0x162 cover the uplink baud-rate register and the uplink
                // stop/parity register in one reply.
                case "读上行通讯参数":
                    temp_flag = ComTx(moduleAddress + " 03 01 62 00 02", com);
                    Sendtring = moduleAddress + " 03 01 62 00 02";
                    break;
                // Input registers 0x01 and 0x02 in one request. They are decoded as two plain
                // counts.
                case "读从设备配置信息":
                    temp_flag = ComTx(moduleAddress + " 04 00 01 00 02", com);
                    Sendtring = moduleAddress + " 04 00 01 00 02";
                    break;
                // Seven input registers, 0x00 to 0x06, which is 14 data bytes. Only the first
                // register and the last four are output.
                case "读工厂参数1":
                    temp_flag = ComTx(moduleAddress + " 04 00 00 00 07", com);
                    Sendtring = moduleAddress + " 04 00 00 00 07";
                    break;
                // Four registers from 0x1D1. The first is the same register that 软件版本号 reads.
                case "读工厂参数2":
                    temp_flag = ComTx(moduleAddress + " 03 01 D1 00 04", com);
                    Sendtring = moduleAddress + " 03 01 D1 00 04";
                    break;
                // Ten registers, 0x23E to 0x247. Register k of the block sits at mux[3 + 2k] and
                // mux[4 + 2k].
                case "读所有上报变化率":
                    temp_flag = ComTx(moduleAddress + " 03 02 3E 00 0A", com);
                    Sendtring = moduleAddress + " 03 02 3E 00 0A";
                    break;
                // 0x46 registers are 70, or 140 data bytes, spanning the WiFi user name, WiFi
                // password and MQTT domain registers.
                case "读所有云参数1":
                    temp_flag = ComTx(moduleAddress + " 03 02 48 00 46", com);
                    Sendtring = moduleAddress + " 03 02 48 00 46";
                    break;
                // 0x3E registers are 62, or 124 data bytes: 30 registers from 0x28E, 30 from
                // 0x2AC, then 0x2CA and 0x2CB.
                case "读所有云参数2":
                    temp_flag = ComTx(moduleAddress + " 03 02 8E 00 3E", com);
                    Sendtring = moduleAddress + " 03 02 8E 00 3E";
                    break;
                // Six registers, 0x156 to 0x15B. The decode outputs four of them and skips 0x157
                // and 0x15A.
                case "读所有通讯参数1":
                    temp_flag = ComTx(moduleAddress + " 03 01 56 00 06", com);
                    Sendtring = moduleAddress + " 03 01 56 00 06";
                    break;
                // Sixteen registers, 0x230 to 0x23F, which is 32 data bytes. The decode skips only
                // 0x23E.
                case "读所有通讯参数2":
                    temp_flag = ComTx(moduleAddress + " 03 02 30 00 10", com);
                    Sendtring = moduleAddress + " 03 02 30 00 10";
                    break;
                // Four registers from 0x15D. The decode turns them into two 32-character bit
                // strings.
                case "读群控信息":
                    temp_flag = ComTx(moduleAddress + " 03 01 5D 00 04", com);
                    Sendtring = moduleAddress + " 03 01 5D 00 04";
                    break;
                // Two registers from 0x15F. The decode joins them into one 32-bit hex value.
                case "读群控命令":
                    temp_flag = ComTx(moduleAddress + " 03 01 5F 00 02", com);
                    Sendtring = moduleAddress + " 03 01 5F 00 02";
                    break;
                case "读群控延时":
                    temp_flag = ComTx(moduleAddress + " 03 01 61 00 01", com);
                    Sendtring = moduleAddress + " 03 0161 00 01";
                    break;
                // This request always goes to device address 00 instead of moduleAddress. The
                // reply's address byte is never compared, so any reply whose CRC and function code
                // pass is accepted.
                case "读装置地址":
                    temp_flag = ComTx("00 03 01 56 00 01", com);
                    Sendtring = "00 03 01 56 00 01";
                    break;
                case "超时重连":
                    temp_flag = ComTx(moduleAddress + " 03 02 40 00 01", com);
                    Sendtring = moduleAddress + " 03 02 40 00 01";
                    break;
                // Register 0x1D1. It is decoded as a three-digit number split into dotted digits.
                case "软件版本号":
                    temp_flag = ComTx(moduleAddress + " 03 01 D1 00 01", com);
                    Sendtring = moduleAddress + " 03 01 D1 00 01";
                    break;
                // Ten input registers from 0xCA give 20 text bytes. These are the same bytes as
                // mux[7] to mux[26] in 读4G参数1.
                case "运营商":
                    temp_flag = ComTx(moduleAddress + " 04 00 CA 00 0A", com);
                    Sendtring = moduleAddress + " 04 00 CA 00 0A";
                    break;
                case "通信端口号":
                    temp_flag = ComTx(moduleAddress + " 03 02 36 00 01", com);
                    Sendtring = moduleAddress + " 03 02 36 00 01";
                    break;
                // Register 0x156 is also the first value output by 读所有通讯参数1.
                case "通讯地址":
                    temp_flag = ComTx(moduleAddress + " 03 01 56 00 01", com);
                    Sendtring = moduleAddress + " 03 01 56 00 01";
                    break;
                case "配置成功的子设备总个数":
                    temp_flag = ComTx(moduleAddress + " 03 01 5C 00 01", com);
                    Sendtring = moduleAddress + " 03 01 5C 00 01";
                    break;
                case "频率上报变化":
                    temp_flag = ComTx(moduleAddress + " 03 02 44 00 01", com);
                    Sendtring = moduleAddress + " 03 02 44 00 01";
                    break;
                // No request is sent and temp_flag stays false, so "发送失败" is added after this
                // entry.
                default:
                    temp_list.Add("无效指令");
                    break;// 错误指令处理方法
            }

            // 接收从串口返回的数据
            if (temp_flag)//串口发送成功
            {
                var checkCharr = Convert.ToInt16(Sendtring.Substring(Sendtring.Length - 2, 2), 16);
                // A first Dellay(800) call happens before any check of the input buffer, so even a
                // fast reply pays this wait once.
                Dellay(800);

                // Keeps the last BytesToRead seen. This number alone sets how many bytes are read,
                // even when the loop runs out without reaching 6.
                var msg_count = 0;//接收数据总长度初始化值为0
                // Up to ten checks, each followed by another Dellay(800) when too little has
                // arrived. That is at most eleven Dellay calls in total. A reply already complete
                // at the first check leaves after one call.
                for (int i = 0; i < 10; i++)
                {
                    msg_count = com.BytesToRead;//记录当前的串口接收数据长度
                    // Six bytes is the threshold for going on. A shorter reply is still read, but
                    // only after all ten checks have passed.
                    if (msg_count >= 6)//接收到的数据大于六位
                    {
                        // Leaves as soon as six or more bytes are buffered. For a long reply,
                        // msg_count is whatever had arrived at that moment, and bytes arriving
                        // later stay in the buffer until the next call discards them.
                        break;//跳出整个循环
                    }
                    Dellay(800);
                }
                // Catches every failure in reading and decoding. This includes a negative array
                // size when msg_count is 0 or 1, and index errors when a reply holds fewer bytes
                // than a decode case reads. Both end as the error text plus the exception message.
                try//捕获异常
                {
                    // Holds the whole reply: data begins at mux[3], and the last two bytes are the
                    // CRC. mux[2] is never read.
                    byte[] mux = new byte[msg_count];//字节型数组设置为接收数据长度。
                    byte[] Data = new byte[msg_count - 2];
                    // Reads exactly the byte count observed above, not the length the request
                    // implies.
                    com.Read(mux, 0, msg_count);//将收到的数据求数组并给数组赋随
                    // Everything except the final two CRC bytes. This is the input to CRC16 below.
                    byte[] messageBody = mux.Skip(0).Take(msg_count - 2).ToArray();//去掉后2个数，得到有效数据
                    // Hex dump of the full reply, two uppercase digits and a trailing space per
                    // byte. A 7-byte reply gives 21 characters. This text goes into the status and
                    // log entries.
                    string msgss = "";
                    foreach (byte i in mux)
                    {
                        msgss = msgss + i.ToString("X2") + " ";//msgss 为接收到的所有数据
                    }

                    // With spaces removed, the last four hex characters are the two received CRC
                    // bytes in the order they arrived.
                    string str1 = msgss.Replace(" ", "").Substring(msgss.Replace(" ", "").Length - 4, 4);
                    // Characters 2 and 3 of the compact hex are the second byte, the function
                    // code. A reply starting 01 83 gives "83".
                    string str2 = msgss.Replace(" ", "").Substring(2, 2);//str1 是接收到crc故障检验 //str2是返回的功能码

                    // If CRC16 returns bytes [a, b], the reversed array [b, a] read as a
                    // little-endian Int16 has high byte a. X4 therefore prints "ab", in the same
                    // order as str1. X4 prints the full two-byte pattern even for a negative
                    // Int16, and its uppercase digits match the X2 dump.
                    string str3 = BitConverter.ToInt16(CRC16(messageBody).Reverse().ToArray(), 0).ToString("X4");
                    //messageBody是有效数据 str3是计算后的crc故障码值

                    if (str1 == str3)
                    {//接收数据CRC故障检验 计算数据CRC故障检验
                     //校验功能码 判断是否为正常功能码
                        if (str2 == "90" || str2 == "86" || str2 == "83" || str2 == "84")//诊断返回异常功能码
                        {
                            // The codes 0x83, 0x84, 0x86 and 0x90 are 0x03, 0x04, 0x06 and 0x10
                            // with bit 0x80 set. Such a reply passes the CRC check but is reported
                            // as fail and returns before any decoding.
                            temp_list.Add("fail:Rx:" + msgss);
                            return temp_list;
                        }
                        else//正常功能码返回
                        {
                            // The status line goes first, so decoded values always start at index
                            // 1 of the list.
                            temp_list.Add("success:Rx:" + msgss);

                            // Register values arrive high byte first. Each array lists mux[4]
                            // before mux[3], so BitConverter on a little-endian host reads
                            // mux[3]*256 + mux[4]. Data bytes 00 01 give 1, and 01 00 give 256.
                            switch (function_type)//读取对应的功能码数据
                            {
                                case "485通信模式":

                                    // A value of 0 maps to normal mode and 1 to configuration
                                    // mode. Any other value gives the error text, so exactly one
                                    // entry is always added.
                                    byte[] ST485_1 = new byte[] { mux[4], mux[3] };

                                    if (BitConverter.ToInt16(ST485_1, 0) == 0)
                                    {
                                        temp_list.Add("正常模式");
                                    }
                                    else
                                    {
                                        if (BitConverter.ToInt16(ST485_1, 0) == 1)
                                        {
                                            temp_list.Add("配置模式");
                                        }
                                        else
                                        {
                                            temp_list.Add("模式获取错误！");
                                        }
                                    }
                                    // Some cases end with a log entry of "label:hex" plus CRLF and
                                    // others do not, so the entry count differs per label. Code
                                    // that reads the list by index must allow for this.
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;


                                case "4G信号强度":
                                    // Signal strength is returned as the plain unsigned register
                                    // value, with no scaling or log line.
                                    byte[] SQ = new byte[] { mux[4], mux[3] };
                                    temp_list.Add(BitConverter.ToUInt16(SQ, 0).ToString());
                                    break;

                                case "4G模组自检":

                                    // Only 0 and 1 are mapped. Any other value adds nothing, so
                                    // the list can hold just the success line.
                                    switch (BitConverter.ToUInt16(new byte[] { mux[4], mux[3] }, 0).ToString())
                                    {
                                        case "0":
                                            temp_list.Add("自检失败");
                                            break;
                                        case "1":
                                            temp_list.Add("自检成功");
                                            break;
                                    }


                                    break;

                                case "4G网络状态":

                                    // Values 0 to 3 are named, and everything else becomes "Error
                                    // state". The block decode in 读4G参数1 names 0 to 5.
                                    switch (BitConverter.ToUInt16(new byte[] { mux[4], mux[3] }, 0).ToString())
                                    {
                                        case "0":
                                            temp_list.Add("Not registered. ME is not currently searching a new operator to register to");
                                            break;
                                        case "1":
                                            temp_list.Add("Registered , home network");
                                            break;
                                        case "2":
                                            temp_list.Add("Not registered,but MT is currently trying to attach or searching an operator to register to");
                                            break;
                                        case "3":
                                            temp_list.Add("Registration");
                                            break;
                                        default:
                                            temp_list.Add("Error state");
                                            break;
                                    }

                                    break;

                                case "4G网络类型":
                                    // Value 1 has no case and falls to the default "网络类型错误"
                                    // together with values above 7.
                                    switch (BitConverter.ToUInt16(new byte[] { mux[4], mux[3] }, 0).ToString())
                                    {
                                        case "0":
                                            temp_list.Add("GSM");
                                            break;
                                        case "2":
                                            temp_list.Add("UTRAN");
                                            break;
                                        case "3":
                                            temp_list.Add("GSM W/EGPRS");
                                            break;
                                        case "4":
                                            temp_list.Add("UTRAN W/HSDPA");
                                            break;
                                        case "5":
                                            temp_list.Add("UTRAN W/HSUPA");
                                            break;
                                        case "6":
                                            temp_list.Add("UTRAN W/HSDPA and HSUPA");
                                            break;
                                        case "7":
                                            temp_list.Add("E-UTRAN");
                                            break;
                                        default:
                                            temp_list.Add("网络类型错误");
                                            break;
                                    }

                                    break;

                                case "DNS地址":
                                case "IP地址":
                                case "子网掩码":
                                case "网关地址":
                                    UInt16 IP1 = BitConverter.ToUInt16(new byte[] { (byte)mux[3], 0 }, 0);
                                    string ip1 = IP1.ToString();
                                    UInt16 IP2 = BitConverter.ToUInt16(new byte[] { (byte)mux[4], 0 }, 0);
                                    string ip2 = IP2.ToString();
                                    UInt16 IP3 = BitConverter.ToUInt16(new byte[] { (byte)mux[5], 0 }, 0);
                                    string ip3 = IP3.ToString();
                                    UInt16 IP4 = BitConverter.ToUInt16(new byte[] { (byte)mux[6], 0 }, 0);
                                    string ip4 = IP4.ToString();
                                    // The four octets are printed in received order, with no
                                    // padding.
                                    temp_list.Add(ip1 + "." + ip2 + "." + ip3 + "." + ip4);
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;

                                case "IMEI号":
                                    string IMEI = "";
                                    // Collects the 30 data bytes (mux[3] to mux[32]) as
                                    // space-separated hex. A shorter reply throws here and lands
                                    // in the catch.
                                    for (int i = 3; i < 33; i++)
                                    {
                                        IMEI = IMEI + mux[i].ToString("X2") + " ";
                                    }
                                    // The trailing space leaves a final empty element. The loop
                                    // below treats that element as the end of the text.
                                    string[] array_1 = IMEI.Split(' ');

                                    string IMEI1 = "";
                                    foreach (string i in array_1)
                                    {
                                        // An empty element marks the end of the hex list.
                                        if (i == "")
                                        {
                                            break;
                                        }
                                        // Turns the two hex digits back into the byte value.
                                        int v = Convert.ToInt32(i, 16);  // 十六进制转十进制  
                                        // A zero byte ends the text, so padding after the value is
                                        // ignored. Bytes 41 42 00 41 give "AB".
                                        if (v == 0)
                                        {
                                            break;
                                        }
                                        // Values 1 to 31 are skipped without ending the text.
                                        if (v >= 32)
                                        {
                                            // Each byte maps to the Unicode code point of the same
                                            // number, so bytes 0x80 to 0xFF become Latin-1
                                            // characters and multi-byte text is not decoded.
                                            string chars = Char.ConvertFromUtf32(v);//十进制转ASCII码  
                                            IMEI1 = IMEI1 + chars;
                                        }
                                    }
                                    // An all-zero field, or one starting with a zero byte, is
                                    // shown as "空数据！" instead of an empty string.
                                    if (IMEI1 == "")
                                    {
                                        IMEI1 = "空数据！";
                                    }
                                    temp_list.Add(IMEI1);
                                    break;

                                case "IM卡ICCID号":
                                    string ICCID = "";
                                    // 50 data bytes, mux[3] to mux[52], filtered with the same
                                    // zero-terminated text rules as the IMEI case.
                                    for (int i = 3; i < 53; i++)
                                    {
                                        ICCID = ICCID + mux[i].ToString("X2") + " ";
                                    }
                                    string[] array_2 = ICCID.Split(' ');

                                    string ICCID1 = "";
                                    foreach (string i in array_2)
                                    {
                                        if (i == "")
                                        {
                                            break;
                                        }
                                        int v = Convert.ToInt32(i, 16);  // 十六进制转十进制  
                                        if (v == 0)
                                        {
                                            break;
                                        }
                                        if (v >= 32)
                                        {
                                            string chars = Char.ConvertFromUtf32(v);//十进制转ASCII码  
                                            ICCID1 = ICCID1 + chars;
                                        }
                                    }
                                    if (ICCID1 == "")
                                    {
                                        ICCID1 = "空数据！";
                                    }
                                    temp_list.Add(ICCID1);
                                    break;

                                case "IP分配方式":

                                    // Value 0 shows as manual and 1 as automatic. Any other value
                                    // gives the error text.
                                    byte[] IPAF = new byte[] { mux[4], mux[3] };

                                    if (BitConverter.ToInt16(IPAF, 0) == 0)
                                    {
                                        temp_list.Add("手动");
                                    }
                                    else
                                    {
                                        if (BitConverter.ToInt16(IPAF, 0) == 1)
                                        {
                                            temp_list.Add("自动");
                                        }
                                        else
                                        {
                                            temp_list.Add("模式获取错误！");
                                        }
                                    }
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;

                                case "MAC地址":
                                    // Six MAC bytes as uppercase hex separated by dashes, in
                                    // received order: bytes 00 1A 2B 3C 4D 5E give
                                    // "00-1A-2B-3C-4D-5E".
                                    temp_list.Add(mux[3].ToString("X2") + "-" + mux[4].ToString("X2") + "-" + mux[5].ToString("X2") + "-" + mux[6].ToString("X2") + "-" + mux[7].ToString("X2") + "-" + mux[8].ToString("X2"));
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;
                                case "MQTT域名":
                                    string MQTT = "";
                                    // Scans mux[3] to mux[81] with the same text filter. Unlike
                                    // the IMEI case there is no "空数据！" fallback, so an empty
                                    // domain adds "".
                                    for (int i = 3; i < 82; i++)
                                    {
                                        MQTT = MQTT + mux[i].ToString("X2") + " ";
                                    }
                                    string[] array_3 = MQTT.Split(' ');
                                    string MQTT1 = "";
                                    foreach (string i in array_3)
                                    {
                                        if (i == "")
                                        {
                                            break;
                                        }
                                        int v = Convert.ToInt32(i, 16);  // 十六进制转十进制  
                                        if (v == 0)
                                        {
                                            break;
                                        }
                                        if (v >= 32)
                                        {
                                            string chars = Char.ConvertFromUtf32(v);//十进制转ASCII码  
                                            MQTT1 = MQTT1 + chars;
                                        }
                                    }
                                    temp_list.Add(MQTT1);
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");

                                    break;
                                case "MQTT端口号":
                                case "Qos":
                                case "功率上报变化率":
                                case "温度上报变化":
                                case "电压电流上报变化率":
                                case "网关从设备个数":
                                case "网关在线从设备个数":
                                case "读群控延时":
                                case "读装置地址":
                                case "超时重连":
                                case "通信地址":
                                case "通信端口号":
                                case "通讯地址":
                                case "配置成功的子设备总个数":
                                case "频率上报变化":


                                    // Every label in this group decodes to one unsigned 16-bit
                                    // number plus the log line. Data 01 BB gives "443".
                                    byte[] function1 = new byte[] { mux[4], mux[3] };
                                    temp_list.Add(BitConverter.ToUInt16(function1, 0).ToString());
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;

                                case "SIM卡状态":
                                    string SIM = "";
                                    // 20 data bytes, mux[3] to mux[22], decoded as zero-terminated
                                    // text with the empty-data fallback.
                                    for (int i = 3; i < 23; i++)
                                    {
                                        SIM = SIM + mux[i].ToString("X2") + " ";
                                    }
                                    string[] array_4 = SIM.Split(' ');

                                    string SIM1 = "";
                                    foreach (string i in array_4)
                                    {
                                        if (i == "")
                                        {
                                            break;
                                        }
                                        int v = Convert.ToInt32(i, 16);  // 十六进制转十进制  
                                        if (v == 0)
                                        {
                                            break;
                                        }
                                        if (v >= 32)
                                        {
                                            string chars = Char.ConvertFromUtf32(v);//十进制转ASCII码  
                                            SIM1 = SIM1 + chars;
                                        }
                                    }
                                    if (SIM1 == "")
                                    {
                                        SIM1 = "空数据！";
                                    }
                                    temp_list.Add(SIM1);
                                    break;

                                case "TCP通信模式":

                                    // Value 0 shows as cloud mode (MQTT) and 1 as ordinary
                                    // Ethernet. Any other value gives the error text.
                                    byte[] TM = new byte[] { mux[4], mux[3] };
                                    if (BitConverter.ToInt16(TM, 0) == 0)
                                    {
                                        temp_list.Add("云模式（MQTT）");
                                    }
                                    else
                                    {
                                        if (BitConverter.ToInt16(TM, 0) == 1)
                                        {
                                            temp_list.Add("普通以太网模式");
                                        }
                                        else
                                        {
                                            temp_list.Add("模式获取错误！");
                                        }
                                    }
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;

                                case "WiFi密码":
                                case "WiFi用户名":
                                    string Wifi = "";
                                    // Reads mux[3] to mux[31] for both WiFi labels with the text
                                    // filter. There is no empty fallback, so an unset field adds
                                    // "".
                                    for (int i = 3; i < 32; i++)
                                    {
                                        Wifi = Wifi + mux[i].ToString("X2") + " ";
                                    }
                                    string[] array_5 = Wifi.Split(' ');

                                    string Wifi1 = "";
                                    foreach (string i in array_5)
                                    {
                                        if (i == "")
                                        {
                                            break;
                                        }
                                        int v = Convert.ToInt32(i, 16);  // 十六进制转十进制  
                                        if (v == 0)
                                        {
                                            break;
                                        }
                                        if (v >= 32)
                                        {
                                            string chars = Char.ConvertFromUtf32(v);//十进制转ASCII码  
                                            Wifi1 = Wifi1 + chars;
                                        }
                                    }
                                    temp_list.Add(Wifi1);
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;

                                case "上行停止位":
                                case "停止位":
                                    // Bit 0 gives the stop bits and bits 1–2 give the parity.
                                    // Value 5 (binary 101) yields "2" and then, since 5 >> 1 = 2,
                                    // "偶校验".
                                    byte[] St = new byte[] { mux[4], mux[3] };
                                    // An odd value means two stop bits, and an even value means
                                    // one. This entry is always added.
                                    if (BitConverter.ToUInt16(St, 0) % 2 == 1)
                                    {
                                        temp_list.Add("2");
                                    }
                                    else
                                    {
                                        temp_list.Add("1");
                                    }
                                    // Shifting out bit 0 and taking the result mod 4 isolates bits
                                    // 1–2: 0 is no parity, 1 odd, 2 even, 3 the error text. All
                                    // bits above bit 2 are ignored.
                                    if ((BitConverter.ToUInt16(St, 0) >> 1) % 4 == 0)
                                    {
                                        temp_list.Add("无校验");
                                    }
                                    else
                                    {
                                        if ((BitConverter.ToUInt16(St, 0) >> 1) % 4 == 1)
                                        {
                                            temp_list.Add("奇校验");
                                        }
                                        else
                                        {
                                            if ((BitConverter.ToUInt16(St, 0) >> 1) % 4 == 2)
                                            {
                                                temp_list.Add("偶校验");
                                            }
                                            else
                                            {
                                                if ((BitConverter.ToUInt16(St, 0) >> 1) % 4 == 3)
                                                {
                                                    temp_list.Add("Error");
                                                }
                                            }
                                        }
                                    }

                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;

                                case "上行校验方式":
                                case "校验方式":
                                    // Here the whole register is the parity code: 0, 1 or 2, each
                                    // preceded by "1". Any other value adds "Error" twice, so
                                    // exactly two entries come out either way. Value 5 gives two
                                    // "Error" entries, while the stop-bit decode above reads it as
                                    // two stop bits and even parity.
                                    byte[] Al = new byte[] { mux[4], mux[3] };
                                    if (BitConverter.ToUInt16(Al, 0) == 0)
                                    {
                                        temp_list.Add("1");
                                        temp_list.Add("无校验");
                                    }
                                    else
                                    {
                                        if (BitConverter.ToUInt16(Al, 0) == 1)
                                        {
                                            temp_list.Add("1");
                                            temp_list.Add("奇校验");
                                        }
                                        else
                                        {
                                            if (BitConverter.ToUInt16(Al, 0) == 2)
                                            {
                                                temp_list.Add("1");
                                                temp_list.Add("偶校验");
                                            }
                                            else
                                            {
                                                temp_list.Add("Error");
                                                temp_list.Add("Error");
                                            }
                                        }
                                    }
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;

                                case "上行波特率":
                                    byte[] UBS = new byte[] { mux[4], mux[3] };

                                    // The value is taken mod 6: 0 is 115200, 1 is 9600, up to 5
                                    // which is 57600. Value 6 maps to 115200, the same as 6 in
                                    // 读上行通讯参数. Every value maps to some rate.
                                    if (BitConverter.ToUInt16(UBS, 0) % 6 == 0)
                                    {
                                        temp_list.Add("115200");
                                    }
                                    else
                                    {
                                        if (BitConverter.ToUInt16(UBS, 0) % 6 == 1)
                                        {
                                            temp_list.Add("9600");
                                        }
                                        else
                                        {
                                            if (BitConverter.ToUInt16(UBS, 0) % 6 == 2)
                                            {
                                                temp_list.Add("14400");
                                            }
                                            else
                                            {
                                                if (BitConverter.ToUInt16(UBS, 0) % 6 == 3)
                                                {
                                                    temp_list.Add("19200");
                                                }
                                                else
                                                {
                                                    if (BitConverter.ToUInt16(UBS, 0) % 6 == 4)
                                                    {
                                                        temp_list.Add("38400");
                                                    }
                                                    else
                                                    {
                                                        if (BitConverter.ToUInt16(UBS, 0) % 6 == 5)
                                                        {
                                                            temp_list.Add("57600");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");

                                    break;

                                case "出厂时间":
                                case "网关时间":
                                    // The six bytes are printed from mux[8] down to mux[3] as
                                    // year, month, day, hour, minute and second. Each byte is
                                    // shown as two hex digits, so a byte 0x12 shows "12". The
                                    // device bytes are therefore read as BCD-style digits.
                                    temp_list.Add(mux[8].ToString("X2") + "年" + mux[7].ToString("X2") + "月" + mux[6].ToString("X2") + "日 " + mux[5].ToString("X2") + ":" + mux[4].ToString("X2") + ":" + mux[3].ToString("X2"));
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    // After the device time and the log line, the PC's current
                                    // time is added in the same layout for side-by-side
                                    // comparison.
                                    var LDate = DateTime.Now;
                                    // Splitting on 年, 月 and 日 only works when the current
                                    // culture's long date text contains those characters.
                                    // Otherwise Date has a single element, Date[1] throws, and the
                                    // catch adds the error text.
                                    string[] Date = LDate.ToLongDateString().ToString().Split(new char[] { '年', '月', '日' });
                                    LDate = DateTime.Now;
                                    string[] Time = LDate.ToString("HH:mm:ss").Split(new char[] { ':' });
                                    // Keeps the last two digits of the year. int.Parse drops a
                                    // leading zero from the seconds only, so 5 seconds prints as
                                    // "5" while hours and minutes keep two digits.
                                    string Time1 = Date[0].Substring(2, 2) + "年" + Date[1] + "月" + Date[2] + "日 " + Time[0] + ":" + Time[1] + ":" + int.Parse(Time[2]);
                                    temp_list.Add(Time1);
                                    break;

                                case "功率因素上报变化":
                                case "电能上报变化":
                                    byte[] PW1 = new byte[] { mux[4], mux[3] };
                                    // The unsigned value is divided by 1000, so 1500 prints as
                                    // "1.5". These labels add no log line.
                                    temp_list.Add((BitConverter.ToUInt16(PW1, 0) / 1000.0f).ToString());

                                    break;

                                case "定时控制1使能操作设置":
                                case "定时控制2使能操作设置":
                                case "定时控制3使能操作设置":
                                case "定时控制4使能操作设置":
                                case "定时控制5使能操作设置":
                                case "定时控制6使能操作设置":
                                case "定时控制7使能操作设置":
                                case "定时控制8使能操作设置":

                                    // Each register becomes a 16-character binary string. The
                                    // ushort converts to int, so values up to 65535 print as
                                    // positive binary. PadLeft keeps leading zeros.
                                    string ENBA = Convert.ToString(BitConverter.ToUInt16(new byte[] { (byte)mux[6], (byte)mux[5] }, 0), 2).ToString().PadLeft(16, '0');
                                    string ENBB = Convert.ToString(BitConverter.ToUInt16(new byte[] { (byte)mux[4], (byte)mux[3] }, 0), 2).ToString().PadLeft(16, '0');
                                    // The first entry is register 0 followed by register 1.
                                    // Register 0 = 0x0001 and register 1 = 0x8000 give
                                    // "0000000000000001" followed by "1000000000000000".
                                    temp_list.Add(ENBB + ENBA);
                                    string ENBC = Convert.ToString(BitConverter.ToUInt16(new byte[] { (byte)mux[10], (byte)mux[9] }, 0), 2).ToString().PadLeft(16, '0');
                                    string ENBD = Convert.ToString(BitConverter.ToUInt16(new byte[] { (byte)mux[8], (byte)mux[7] }, 0), 2).ToString().PadLeft(16, '0');
                                    // The second entry is register 2 followed by register 3, taken
                                    // from mux[7] to mux[10].
                                    temp_list.Add(ENBD + ENBC);
                                    break;

                                case "定时控制1循环设置":
                                case "定时控制2循环设置":
                                case "定时控制3循环设置":
                                case "定时控制4循环设置":
                                case "定时控制5循环设置":
                                case "定时控制6循环设置":
                                case "定时控制7循环设置":
                                case "定时控制8循环设置":
                                    byte[] CYS = new byte[] { mux[4], mux[3] };

                                    string Week = string.Empty;

                                    // Binary text padded to at least 7 digits. The leftmost
                                    // position (i = 0) becomes 星期7 and the rightmost, bit 0,
                                    // becomes 星期1.
                                    string BWeek = Convert.ToString(BitConverter.ToUInt16(CYS, 0), 2).ToString().PadLeft(7, '0');
                                    for (int i = 0; i < BWeek.Length; i++)
                                    {
                                        if (BWeek.Substring(i, 1) == "1")
                                        {
                                            // Value 0x41 is "1000001", giving "星期7星期1" with no
                                            // separator. A value above 127 makes the string longer
                                            // than 7, so position 0 is then a higher bit and
                                            // positions from 7 onward hit the empty default.
                                            switch (i)
                                            {

                                                case 0:
                                                    Week = Week + "星期7";
                                                    break;
                                                case 1:
                                                    Week = Week + "星期6";
                                                    break;
                                                case 2:
                                                    Week = Week + "星期5";
                                                    break;
                                                case 3:
                                                    Week = Week + "星期4";
                                                    break;
                                                case 4:
                                                    Week = Week + "星期3";
                                                    break;
                                                case 5:
                                                    Week = Week + "星期2";
                                                    break;
                                                case 6:
                                                    Week = Week + "星期1";
                                                    break;
                                                default:
                                                    break;

                                            }
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }

                                    // An all-zero value adds an empty string, not a placeholder.
                                    temp_list.Add(Week);

                                    break;
                                case "定时控制1操作设置":
                                case "定时控制2操作设置":
                                case "定时控制3操作设置":
                                case "定时控制4操作设置":
                                case "定时控制5操作设置":
                                case "定时控制6操作设置":
                                case "定时控制7操作设置":
                                case "定时控制8操作设置":
                                    // Register 1 (mux[5] and mux[6]) comes first and register 0
                                    // second. This is the reverse of the enable-setting order
                                    // above.
                                    string CZS = Convert.ToString(BitConverter.ToUInt16(new byte[] { (byte)mux[6], (byte)mux[5] }, 0), 2).ToString().PadLeft(16, '0');
                                    string CZSS = Convert.ToString(BitConverter.ToUInt16(new byte[] { (byte)mux[4], (byte)mux[3] }, 0), 2).ToString().PadLeft(16, '0');
                                    temp_list.Add(CZS + CZSS);
                                    break;

                                case "定时控制1时间":
                                case "定时控制2时间":
                                case "定时控制3时间":
                                case "定时控制4时间":
                                case "定时控制5时间":
                                case "定时控制6时间":
                                case "定时控制7时间":
                                case "定时控制8时间":
                                    // mux[4], the low byte, is printed before mux[3], each as two
                                    // hex digits. Register 0x3008 gives "08:30".
                                    temp_list.Add(mux[4].ToString("X2") + ":" + mux[4 - 1].ToString("X2"));
                                    break;
                                case "密码":
                                case "用户名":
                                    string PASSWORD = "";
                                    // Scans mux[3] to mux[61] as zero-terminated text, with the
                                    // empty fallback, for both password and user name.
                                    for (int i = 3; i < 62; i++)
                                    {
                                        PASSWORD = PASSWORD + mux[i].ToString("X2") + " ";
                                    }
                                    string[] array_6 = PASSWORD.Split(' ');

                                    string PASSWORD1 = "";
                                    foreach (string i in array_6)
                                    {
                                        if (i == "")
                                        {
                                            break;
                                        }
                                        int v = Convert.ToInt32(i, 16);  // 十六进制转十进制  
                                        if (v == 0)
                                        {
                                            break;
                                        }
                                        if (v >= 32)
                                        {
                                            string chars = Char.ConvertFromUtf32(v);//十进制转ASCII码  
                                            PASSWORD1 = PASSWORD1 + chars;
                                        }
                                    }
                                    if (PASSWORD1 == "")
                                    {
                                        PASSWORD1 = "空数据！";
                                    }
                                    temp_list.Add(PASSWORD1);
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;

                                case "数据周期上报":
                                    // The unsigned value divided by 10, so 25 prints as "2.5". No
                                    // log line is added.
                                    float PRT = BitConverter.ToUInt16(new byte[] { (byte)mux[4], (byte)mux[3] }, 0) / 10.0f;
                                    temp_list.Add(PRT.ToString());
                                    break;

                                case "波特率":
                                    byte[] BPS = new byte[] { mux[4], mux[3] };

                                    // The value is taken mod 4: 0 is 4800, 1 is 9600, 2 is 14400,
                                    // 3 is 19200. Value 4 maps back to 4800, whereas the block
                                    // decode in 读所有通讯参数1 maps 4 to 38400.
                                    if (BitConverter.ToUInt16(BPS, 0) % 4 == 0)
                                    {
                                        temp_list.Add("4800");
                                    }
                                    else
                                    {
                                        if (BitConverter.ToUInt16(BPS, 0) % 4 == 1)
                                        {
                                            temp_list.Add("9600");
                                        }
                                        else
                                        {
                                            if (BitConverter.ToUInt16(BPS, 0) % 4 == 2)
                                            {
                                                temp_list.Add("14400");
                                            }
                                            else
                                            {
                                                if (BitConverter.ToUInt16(BPS, 0) % 4 == 3)
                                                {
                                                    temp_list.Add("19200");
                                                }
                                            }
                                        }
                                    }
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;

                                case "电流上报开关":

                                    // Only a value of exactly 1 counts as on. Any other value,
                                    // including 2, shows as off.
                                    if (((UInt16)BitConverter.ToUInt16(new byte[] { (byte)mux[4], (byte)mux[3] }, 0)).ToString() =="1"){
                                        temp_list.Add("开启");
                                    }
                                    else
                                    {
                                        temp_list.Add("关闭");
                                    }

                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;

                                case "第10个从设备信息":
                                case "第11个从设备信息":
                                case "第12个从设备信息":
                                case "第13个从设备信息":
                                case "第14个从设备信息":
                                case "第15个从设备信息":
                                case "第16个从设备信息":
                                case "第17个从设备信息":
                                case "第18个从设备信息":
                                case "第19个从设备信息":
                                case "第1个从设备信息":
                                case "第20个从设备信息":
                                case "第21个从设备信息":
                                case "第22个从设备信息":
                                case "第23个从设备信息":
                                case "第24个从设备信息":
                                case "第25个从设备信息":
                                case "第26个从设备信息":
                                case "第27个从设备信息":
                                case "第28个从设备信息":
                                case "第29个从设备信息":
                                case "第2个从设备信息":
                                case "第30个从设备信息":
                                case "第31个从设备信息":
                                case "第32个从设备信息":
                                case "第3个从设备信息":
                                case "第4个从设备信息":
                                case "第5个从设备信息":
                                case "第6个从设备信息":
                                case "第7个从设备信息":
                                case "第8个从设备信息":
                                case "第9个从设备信息":

                                    // The first register of the six is a type code: 1, 2, 3, 4, 5,
                                    // 6, 8, 9, 10, 12, 16, 18 and 19 have names. Any other code,
                                    // for example 7, adds "不可识别类型！", so one type entry is always
                                    // present.
                                    byte[] ND47 = new byte[] { mux[4], mux[3] };
                                    if (BitConverter.ToInt16(ND47, 0) == 1)
                                    {
                                        temp_list.Add("1P");
                                    }
                                    else if (BitConverter.ToInt16(ND47, 0) == 2)
                                    {
                                        temp_list.Add("1PN");
                                    }
                                    else if (BitConverter.ToInt16(ND47, 0) == 3)
                                    {
                                        temp_list.Add("1PNL");
                                    }
                                    else if (BitConverter.ToInt16(ND47, 0) == 4)
                                    {
                                        temp_list.Add("3P");
                                    }
                                    else if (BitConverter.ToInt16(ND47, 0) == 5)
                                    {
                                        temp_list.Add("3PN");
                                    }
                                    else if (BitConverter.ToInt16(ND47, 0) == 6)
                                    {
                                        temp_list.Add("3PNL");
                                    }
                                    else if (BitConverter.ToInt16(ND47, 0) == 12)
                                    {
                                        temp_list.Add("2P");
                                    }
                                    else if (BitConverter.ToInt16(ND47, 0) == 16)
                                    {
                                        temp_list.Add("4P");
                                    }
                                    else if (BitConverter.ToInt16(ND47, 0) == 8)
                                    {
                                        temp_list.Add("CP-1PN");
                                    }
                                    else if (BitConverter.ToInt16(ND47, 0) == 9)
                                    {
                                        temp_list.Add("YR-1PN");
                                    }
                                    else if (BitConverter.ToInt16(ND47, 0) == 10)
                                    {
                                        temp_list.Add("C");
                                    }
                                    else if (BitConverter.ToInt16(ND47, 0) == 18)
                                    {
                                        temp_list.Add("CP-3PN");
                                    }
                                    else if (BitConverter.ToInt16(ND47, 0) == 19)
                                    {
                                        temp_list.Add("YR-3PN");
                                    }
                                    else
                                    {
                                        temp_list.Add("不可识别类型！");
                                    }

                                    // The second register is output as a signed 16-bit number.
                                    // Values 0x8000 and above show as negative.
                                    byte[] ADR1 = new byte[] { mux[6], mux[5] };
                                    temp_list.Add(BitConverter.ToInt16(ADR1, 0).ToString());
                                    // Bytes mux[7] to mux[14], the last four registers of the
                                    // block, are joined as 16 hex characters with no separators.
                                    temp_list.Add(mux[7].ToString("X2") + mux[8].ToString("X2") + mux[9].ToString("X2") + mux[10].ToString("X2") + mux[11].ToString("X2") + mux[12].ToString("X2") + mux[13].ToString("X2") + (mux[14]).ToString("X2"));
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;

                                case "网关的设备ID号":
                                    // Eight ID bytes, mux[3] to mux[10], as 16 uppercase hex
                                    // characters in received order.
                                    temp_list.Add(mux[3].ToString("X2") + mux[4].ToString("X2") + mux[5].ToString("X2") + mux[6].ToString("X2") + mux[7].ToString("X2") + mux[8].ToString("X2") + mux[9].ToString("X2") + mux[10].ToString("X2"));
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;

                                case "网关类型":
                                    byte[] Itype = new byte[] { mux[4], mux[3] };
                                    // Codes 21, 22 and 23 are named. Any other code adds the error
                                    // text, so one entry is always added.
                                    if (BitConverter.ToInt16(Itype, 0) == 21)
                                    {
                                        temp_list.Add("WiFi版本网关");
                                    }
                                    else
                                    {
                                        if (BitConverter.ToInt16(Itype, 0) == 22)
                                        {
                                            temp_list.Add("RJ45网关");
                                        }
                                        else
                                        {
                                            if (BitConverter.ToInt16(Itype, 0) == 23)
                                            {
                                                temp_list.Add("4G网关");
                                            }
                                            else
                                            {
                                                temp_list.Add("模式获取错误！");
                                            }
                                        }
                                    }
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;

                                case "网关设备类型":
                                    // Same code mapping as 网关类型, but with no default: an unknown
                                    // code adds only the log line.
                                    switch (BitConverter.ToInt16(new byte[] { mux[4], mux[3] }, 0).ToString())
                                    {
                                        case "21":
                                            temp_list.Add("WiFi版本网关");
                                            break;
                                        case "22":
                                            temp_list.Add("RJ45网关");
                                            break;
                                        case "23":
                                            temp_list.Add("4G网关");
                                            break;
                                    }


                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;

                                case "联网状态":
                                    // Values 0 to 4 each add one status word, and each break
                                    // leaves the case. Values above 4 add nothing.
                                    byte[] CON = new byte[] { mux[4], mux[3] };
                                    if (BitConverter.ToUInt16(CON, 0).ToString() == "0")
                                    {
                                        temp_list.Add("断网");
                                        break;
                                    }
                                    if (BitConverter.ToUInt16(CON, 0).ToString() == "1")
                                    {
                                        temp_list.Add("联网中");
                                        break;
                                    }
                                    if (BitConverter.ToUInt16(CON, 0).ToString() == "2")
                                    {
                                        temp_list.Add("联网成功");
                                        break;
                                    }
                                    if (BitConverter.ToUInt16(CON, 0).ToString() == "3")
                                    {
                                        temp_list.Add("热点模式");
                                        break;
                                    }
                                    if (BitConverter.ToUInt16(CON, 0).ToString() == "4")
                                    {
                                        temp_list.Add("4G卡没有插入");
                                        break;
                                    }
                                    break;

                                case "读4G参数1":

                                    // Self-test result from input register 0xC8. Values other than
                                    // 0 and 1 add nothing, which shifts every later entry up by
                                    // one.
                                    switch (BitConverter.ToUInt16(new byte[] { mux[4], mux[3] }, 0).ToString())
                                    {
                                        case "0":
                                            temp_list.Add("自检失败");
                                            break;
                                        case "1":
                                            temp_list.Add("自检成功");
                                            break;
                                    }
                                    // Signal value from register 0xC9, the same number 4G信号强度
                                    // returns.
                                    temp_list.Add(BitConverter.ToUInt16(new byte[] { mux[6], mux[5] }, 0).ToString());
                                    string str_4 = "";
                                    // Operator text from registers 0xCA to 0xD3: 20 bytes from
                                    // mux[7] to mux[26], with the empty fallback.
                                    for (int i = 7; i < 27; i++)
                                    {
                                        str_4 = str_4 + mux[i].ToString("X2") + " ";
                                    }
                                    string[] array_7 = str_4.Split(' ');
                                    string str_5 = "";
                                    foreach (string i in array_7)
                                    {
                                        if (i == "")
                                        {
                                            break;
                                        }
                                        int v = Convert.ToInt32(i, 16);  // 十六进制转十进制  
                                        if (v == 0)
                                        {
                                            break;
                                        }
                                        if (v >= 32)
                                        {
                                            string chars = Char.ConvertFromUtf32(v);//十进制转ASCII码  
                                            str_5 = str_5 + chars;
                                        }
                                    }
                                    if (str_5 == "")
                                    {
                                        str_5 = "空数据！";
                                    }
                                    temp_list.Add(str_5);
                                    // Network type from register 0xD4 (mux[27] and mux[28]), using
                                    // the same table as 4G网络类型.
                                    switch (BitConverter.ToUInt16(new byte[] { mux[28], mux[27] }, 0).ToString())
                                    {
                                        case "0":
                                            temp_list.Add("GSM");
                                            break;
                                        case "2":
                                            temp_list.Add("UTRAN");
                                            break;
                                        case "3":
                                            temp_list.Add("GSM W/EGPRS");
                                            break;
                                        case "4":
                                            temp_list.Add("UTRAN W/HSDPA");
                                            break;
                                        case "5":
                                            temp_list.Add("UTRAN W/HSUPA");
                                            break;
                                        case "6":
                                            temp_list.Add("UTRAN W/HSDPA and HSUPA");
                                            break;
                                        case "7":
                                            temp_list.Add("E-UTRAN");
                                            break;
                                        default:
                                            temp_list.Add("网络类型错误");
                                            break;
                                    }

                                    // Network status from register 0xD5 (mux[29] and mux[30]).
                                    // This table names 0 to 5, and anything else is "Error state".
                                    switch (BitConverter.ToUInt16(new byte[] { mux[30], mux[29] }, 0).ToString())
                                    {
                                        case "0":
                                            temp_list.Add("Not registered. ME is not currently searching a new operator to register to");
                                            break;
                                        case "1":
                                            temp_list.Add("Registered , home network");
                                            break;
                                        case "2":
                                            temp_list.Add("Not registered,but MT is currently trying to attach or searching an operator to register to");
                                            break;
                                        case "3":
                                            temp_list.Add("Registration denied");
                                            break;
                                        case "4":
                                            temp_list.Add("Unknown");
                                            break;
                                        case "5":
                                            temp_list.Add("Registered, roaming");
                                            break;
                                        default:
                                            temp_list.Add("Error state");
                                            break;

                                    }

                                    break;

                                case "读4G参数2":
                                    string str_6 = "";
                                    // First field: 20 bytes from register 0xD6, the same data as
                                    // SIM卡状态.
                                    for (int i = 3; i < 23; i++)
                                    {
                                        str_6 = str_6 + mux[i].ToString("X2") + " ";
                                    }
                                    string[] array_8 = str_6.Split(' ');
                                    string str_7 = "";
                                    foreach (string i in array_8)
                                    {
                                        if (i == "")
                                        {
                                            break;
                                        }
                                        int v = Convert.ToInt32(i, 16);  // 十六进制转十进制  
                                        if (v == 0)
                                        {
                                            break;
                                        }
                                        if (v >= 32)
                                        {
                                            string chars = Char.ConvertFromUtf32(v);//十进制转ASCII码  
                                            str_7 = str_7 + chars;
                                        }
                                    }
                                    if (str_7 == "")
                                    {
                                        str_7 = "空数据！";
                                    }
                                    temp_list.Add(str_7);
                                    string str_8 = "";
                                    // Second field: 50 bytes from register 0xE0 (mux[23] to
                                    // mux[72]), the same data as IM卡ICCID号.
                                    for (int i = 23; i < 73; i++)
                                    {
                                        str_8 = str_8 + mux[i].ToString("X2") + " ";
                                    }
                                    string[] array_9 = str_8.Split(' ');
                                    string str_9 = "";
                                    foreach (string i in array_9)
                                    {
                                        if (i == "")
                                        {
                                            break;
                                        }
                                        int v = Convert.ToInt32(i, 16);  // 十六进制转十进制  
                                        if (v == 0)
                                        {
                                            break;
                                        }
                                        if (v >= 32)
                                        {
                                            string chars = Char.ConvertFromUtf32(v);//十进制转ASCII码  
                                            str_9 = str_9 + chars;
                                        }
                                    }
                                    if (str_9 == "")
                                    {
                                        str_9 = "空数据！";
                                    }
                                    temp_list.Add(str_9);
                                    string str_10 = "";
                                    // Third field: 30 bytes from register 0xF9 (mux[73] to
                                    // mux[102]), the same data as IMEI号.
                                    for (int i = 73; i < 103; i++)
                                    {
                                        str_10 = str_10 + mux[i].ToString("X2") + " ";
                                    }
                                    string[] array_10 = str_10.Split(' ');

                                    string str_11 = "";
                                    foreach (string i in array_10)
                                    {
                                        if (i == "")
                                        {
                                            break;
                                        }
                                        int v = Convert.ToInt32(i, 16);  // 十六进制转十进制  
                                        if (v == 0)
                                        {
                                            break;
                                        }
                                        if (v >= 32)
                                        {
                                            string chars = Char.ConvertFromUtf32(v);//十进制转ASCII码  
                                            str_11 = str_11 + chars;
                                        }
                                    }
                                    if (str_11 == "")
                                    {
                                        str_11 = "空数据！";
                                    }
                                    temp_list.Add(str_11);
                                    break;

                                case "读TLS开关":

                                     // The high byte mux[3] and the low byte mux[4] combine into
                                     // one value, so each flag is a separate byte.
                                     byte[] StGALRIVAN = new byte[] { mux[4], mux[3] };
                                    // From the four mapped values: a high byte of 0x01 gives the
                                    // 开启 texts, and a low byte of 0x02 gives the 双向 texts. 0x0102
                                    // means both.
                                    if (BitConverter.ToUInt16(StGALRIVAN, 0) == 0x0002)
                                    {
                                        temp_list.Add("TLS关闭双向认证");
                                    }
                                    else if (BitConverter.ToUInt16(StGALRIVAN, 0) == 0x0100)
                                    {
                                        temp_list.Add("TLS开启单向认证");
                                    }
                                    else if (BitConverter.ToUInt16(StGALRIVAN, 0) == 0x0000)
                                    {
                                        temp_list.Add("TLS关闭单向认证");
                                    }
                                    else if (BitConverter.ToUInt16(StGALRIVAN, 0) == 0x0102)
                                    {
                                        temp_list.Add("TLS开启双向认证");
                                    }
                                    else
                                    {
                                        temp_list.Add("读取TLS开关状态错误");
                                    }

                                    break; 
                                
                                case "读TLS标志位":

                                    byte[] StGALRIVANFlag = new byte[] { mux[4], mux[3] };
                                    // 257 is 0x0101, with both bytes set. Only 257, 1 and 0 are
                                    // mapped, and any other value adds nothing.
                                    if (BitConverter.ToUInt16(StGALRIVANFlag, 0).ToString() == "257")
                                    {
                                        temp_list.Add("证书秘钥加载成功");
                                    }
                                    else if (BitConverter.ToUInt16(StGALRIVANFlag, 0).ToString() == "1")
                                    {
                                        temp_list.Add("证书秘钥加载异常");
                                    }
                                    else if (BitConverter.ToUInt16(StGALRIVANFlag, 0).ToString() == "0")
                                    {
                                        temp_list.Add("非TLS网关");
                                    }
                                    break;

                                case "读json参数":
                                    // 0x55AA means mux[3] = 0x55 and mux[4] = 0xAA. Any other
                                    // value in the first register gives 透传格式.
                                    if (BitConverter.ToUInt16(new byte[] { mux[4], mux[3] }, 0) == 0x55aa) { temp_list.Add("json格式"); } else { temp_list.Add("透传格式"); }
                                    // The second register (mux[5] and mux[6]) is compared with the
                                    // same marker. Each of the two registers always adds one
                                    // entry.
                                    temp_list.Add(BitConverter.ToUInt16(new byte[] { mux[6], mux[5] }, 0) == 0x55aa ? ("1型1密") : ("用户名&密码"));
                                    break;
                                case "读上行通讯参数":
                                    // Baud-rate codes 1 to 6 are matched exactly, with 6 meaning
                                    // 115200. Any other value, including 0, gives "错误".
                                    byte[] Bitrate = new byte[] { mux[4], mux[3] };
                                    if (BitConverter.ToUInt16(Bitrate, 0) == 6)
                                    {
                                        temp_list.Add("115200");
                                    }
                                    else if (BitConverter.ToUInt16(Bitrate, 0) == 1)
                                    {
                                        temp_list.Add("9600");
                                    }
                                    else if (BitConverter.ToUInt16(Bitrate, 0) == 2)
                                    {
                                        temp_list.Add("14400");
                                    }
                                    else if (BitConverter.ToUInt16(Bitrate, 0) == 3)
                                    {
                                        temp_list.Add("19200");
                                    }
                                    else if (BitConverter.ToUInt16(Bitrate, 0) == 4)
                                    {
                                        temp_list.Add("38400");
                                    }
                                    else if (BitConverter.ToUInt16(Bitrate, 0) == 5)
                                    {
                                        temp_list.Add("57600");
                                    }
                                    else
                                    {
                                        temp_list.Add("错误");
                                    }

                                    // Second register: 0, 1 or 2 adds "1" plus a parity name and
                                    // leaves the case. Any other value adds "错误" twice, so two
                                    // entries are always added.
                                    byte[] VerBi = new byte[] { mux[6], mux[5] };
                                    if (BitConverter.ToUInt16(VerBi, 0) == 0)
                                    {
                                        temp_list.Add("1");
                                        temp_list.Add("无校验");
                                        break;
                                    }
                                    if (BitConverter.ToUInt16(VerBi, 0) == 1)
                                    {
                                        temp_list.Add("1");
                                        temp_list.Add("奇校验");
                                        break;
                                    }
                                    if (BitConverter.ToUInt16(VerBi, 0) == 2)
                                    {
                                        temp_list.Add("1");
                                        temp_list.Add("偶校验");
                                        break;
                                    }
                                    temp_list.Add("错误");
                                    temp_list.Add("错误");
                                    break;

                                case "读从设备配置信息":
                                    byte[] sudNum = new byte[] { mux[4], mux[3] };
                                    // First input register 0x01, as an unsigned count.
                                    temp_list.Add(BitConverter.ToUInt16(sudNum, 0).ToString());
                                    byte[] sudSucNum = new byte[] { mux[6], mux[5] };
                                    // Second input register 0x02, as an unsigned count.
                                    temp_list.Add(BitConverter.ToUInt16(sudSucNum, 0).ToString());
                                    break;
                                case "读工厂参数1":
                                    // Type code from register 0x00. 21 to 24 are named, and other
                                    // codes add nothing, which shifts the ID to the first value
                                    // position.
                                    switch (BitConverter.ToInt16(new byte[] { mux[4], mux[3] }, 0).ToString())
                                    {
                                        case "21":
                                            temp_list.Add("WiFi版本网关");
                                            break;
                                        case "22":
                                            temp_list.Add("RJ45网关");
                                            break;
                                        case "23":
                                            temp_list.Add("4G网关");
                                            break;
                                        case "24":
                                            temp_list.Add("4G 网关路由");
                                            break;
                                    }
                                    // Registers 0x03 to 0x06 (mux[9] to mux[16]) as 16 hex
                                    // characters. Registers 0x01 and 0x02 at mux[5] to mux[8] are
                                    // not output.
                                    temp_list.Add(mux[9].ToString("X2") + mux[10].ToString("X2") + mux[11].ToString("X2") + mux[12].ToString("X2") + mux[13].ToString("X2") + mux[14].ToString("X2") + mux[15].ToString("X2") + mux[16].ToString("X2"));
                                    break;
                                case "读工厂参数2":
                                    // Decimal text of the first register with no padding. 123
                                    // becomes "1.2.3". A value below 100 has fewer than three
                                    // digits, so Substring throws and the catch adds the error
                                    // text.
                                    string Fact = BitConverter.ToUInt16(new byte[] { mux[4], mux[3] }, 0).ToString();
                                    string F1 = Fact.Substring(0, 1);
                                    string F2 = Fact.Substring(1, 1);
                                    string F3 = Fact.Substring(2, 1);
                                    temp_list.Add(F1 + "." + F2 + "." + F3);
                                    // Prints the low byte of each register before its high byte:
                                    // mux[6] and mux[5] as year and month, mux[8] and mux[7] as
                                    // day and hour, mux[10] and mux[9] as minute and second. Each
                                    // byte is shown as two hex digits.
                                    temp_list.Add(mux[6].ToString("X2") + "年" + mux[5].ToString("X2") + "月" + mux[8].ToString("X2") + "日 " + mux[7].ToString("X2") + ":" + mux[10].ToString("X2") + ":" + mux[9].ToString("X2"));
                                    break;
                                case "读所有上报变化率":
                                    // Register 0x240 (k = 2 in the block), output as an unsigned
                                    // number.
                                    byte[] PeTemp = new byte[] { mux[8], mux[7] };
                                    temp_list.Add(BitConverter.ToUInt16(PeTemp, 0).ToString());
                                    // Register 0x241 (k = 3), output as an unsigned number.
                                    byte[] Current = new byte[] { mux[10], mux[9] };
                                    temp_list.Add(BitConverter.ToUInt16(Current, 0).ToString());
                                    // Register 0x246 (k = 8) divided by 1000, and register 0x247
                                    // (k = 9) divided by 10, matching the single reads of those
                                    // registers.
                                    temp_list.Add((BitConverter.ToUInt16(new byte[] { mux[20], mux[19] }, 0) / 1000.0f).ToString());
                                    temp_list.Add((BitConverter.ToUInt16(new byte[] { mux[22], mux[21] }, 0) / 10.0f).ToString());
                                    // Register 0x23E comes last in this output. Any nonzero value
                                    // counts as on.
                                    switch (BitConverter.ToUInt16(new byte[] { mux[4], mux[3] }, 0).ToString())
                                    {
                                        case "0":
                                            temp_list.Add("关闭");
                                            break;
                                        default:
                                            temp_list.Add("开启");
                                            break;
                                    }
                                    break;
                                case "读所有云参数1":
                                    string PraSt = "";
                                    string Bd = "";
                                    string PS = "";
                                    string PraUN = "";
                                    string PraPW = "";
                                    string PraID = "";
                                    // First text field, mux[3] to mux[32] (register 0x248). The
                                    // loop condition also stops at the first zero byte, so the
                                    // split filter below only sees text bytes. There is no empty
                                    // fallback.
                                    for (int i = 3; (i < 33) && (mux[i].ToString("X2") != "00"); i++)
                                    {
                                        PraSt = PraSt + mux[i].ToString("X2") + " ";
                                    }
                                    string[] array_11 = PraSt.Split(' ');
                                    foreach (string i in array_11)
                                    {
                                        if (i == "")
                                        {
                                            break;
                                        }
                                        int v = Convert.ToInt32(i, 16);  // 十六进制转十进制  
                                        if (v == 0)
                                        {
                                            break;
                                        }
                                        if (v >= 32)
                                        {
                                            string chars = Char.ConvertFromUtf32(v);//十进制转ASCII码  
                                            PraUN = PraUN + chars;
                                        }
                                    }
                                    temp_list.Add(PraUN);
                                    // Second text field, mux[33] to mux[62] (register 0x257), with
                                    // the same zero stop.
                                    for (int i = 33; (i < 63) && (mux[i].ToString("X2") != "00"); i++)
                                    {
                                        Bd = Bd + mux[i].ToString("X2") + " ";
                                    }
                                    string[] array_12 = Bd.Split(' ');
                                    foreach (string i in array_12)
                                    {
                                        if (i == "")
                                        {
                                            break;
                                        }
                                        int v = Convert.ToInt32(i, 16);  // 十六进制转十进制  
                                        if (v == 0)
                                        {
                                            break;
                                        }
                                        if (v >= 32)
                                        {
                                            string chars = Char.ConvertFromUtf32(v);//十进制转ASCII码  
                                            PraPW = PraPW + chars;
                                        }
                                    }
                                    temp_list.Add(PraPW);
                                    // Third text field, mux[63] to mux[142] (register 0x266, 80
                                    // bytes), with the same zero stop.
                                    for (int i = 63; (i < 143) && (mux[i].ToString("X2") != "00"); i++)
                                    {
                                        PS = PS + mux[i].ToString("X2") + " ";
                                    }
                                    string[] array_13 = PS.Split(' ');
                                    foreach (string i in array_13)
                                    {
                                        if (i == "")
                                        {
                                            break;
                                        }
                                        int v = Convert.ToInt32(i, 16);  // 十六进制转十进制  
                                        if (v == 0)
                                        {
                                            break;
                                        }
                                        if (v >= 32)
                                        {
                                            string chars = Char.ConvertFromUtf32(v);//十进制转ASCII码  
                                            PraID = PraID + chars;
                                        }
                                    }
                                    temp_list.Add(PraID);
                                    break;
                                case "读所有云参数2":
                                    string UserHex = "";
                                    string UserStr = "";
                                    string PassHex = "";
                                    string PassStr = "";
                                    // First text field, 60 bytes from mux[3] to mux[62] (register
                                    // 0x28E), stopping at the first zero byte.
                                    for (int i = 3; (i < 63) && (mux[i].ToString("X2") != "00"); i++)
                                    {
                                        UserHex = UserHex + mux[i].ToString("X2") + " ";
                                    }
                                    string[] array_16 = UserHex.Split(' ');
                                    foreach (string i in array_16)
                                    {
                                        if (i == "")
                                        {
                                            break;
                                        }
                                        int v = Convert.ToInt32(i, 16);  // 十六进制转十进制  
                                        if (v == 0)
                                        {
                                            break;
                                        }
                                        if (v >= 32)
                                        {
                                            string chars = Char.ConvertFromUtf32(v);//十进制转ASCII码  
                                            UserStr = UserStr + chars;
                                        }
                                    }
                                    temp_list.Add(UserStr);
                                    // Second text field, 60 bytes from mux[63] to mux[122]
                                    // (register 0x2AC), with the same zero stop.
                                    for (int i = 63; (i < 123) && (mux[i].ToString("X2") != "00"); i++)
                                    {
                                        PassHex = PassHex + mux[i].ToString("X2") + " ";
                                    }
                                    string[] array_14 = PassHex.Split(' ');
                                    foreach (string i in array_14)
                                    {
                                        if (i == "")
                                        {
                                            break;
                                        }
                                        int v = Convert.ToInt32(i, 16);  // 十六进制转十进制  
                                        if (v == 0)
                                        {
                                            break;
                                        }
                                        if (v >= 32)
                                        {
                                            string chars = Char.ConvertFromUtf32(v);//十进制转ASCII码  
                                            PassStr = PassStr + chars;
                                        }
                                    }
                                    temp_list.Add(PassStr);
                                    // Register 0x2CA (mux[123] and mux[124]), the same value as
                                    // MQTT端口号.
                                    temp_list.Add(BitConverter.ToUInt16(new byte[] { mux[124], mux[123] }, 0).ToString());

                                    // Register 0x2CB (mux[125] and mux[126]), the same value as
                                    // Qos.
                                    temp_list.Add(BitConverter.ToUInt16(new byte[] { mux[126], mux[125] }, 0).ToString());
                                    break;
                                case "读所有通讯参数1":

                                    // Register 0x156, the same value as 通讯地址, is output first.
                                    temp_list.Add(BitConverter.ToUInt16(new byte[] { mux[4], mux[3] }, 0).ToString());

                                    // Register 0x158 codes 0 to 4 are matched exactly, with 4
                                    // meaning 38400. Any other value gives "错误".
                                    byte[] RS485 = new byte[] { mux[8], mux[7] };
                                    if (BitConverter.ToUInt16(RS485, 0) == 0)
                                    {
                                        temp_list.Add("4800");
                                    }
                                    else if (BitConverter.ToUInt16(RS485, 0) == 1)
                                    {
                                        temp_list.Add("9600");
                                    }
                                    else if (BitConverter.ToUInt16(RS485, 0) == 2)
                                    {
                                        temp_list.Add("14400");
                                    }
                                    else if (BitConverter.ToUInt16(RS485, 0) == 3)
                                    {
                                        temp_list.Add("19200");
                                    }
                                    else if (BitConverter.ToUInt16(RS485, 0) == 4)
                                    {
                                        temp_list.Add("38400");
                                    }
                                    else
                                    {
                                        temp_list.Add("错误");
                                    }
                                    // Register 0x159, split with the same bit rules as 停止位: bit 0
                                    // gives the stop bits and bits 1–2 give the parity.
                                    byte[] St1 = new byte[] { mux[10], mux[9] };
                                    if (BitConverter.ToUInt16(St1, 0) % 2 == 1)
                                    {
                                        temp_list.Add("2");
                                    }
                                    else if (BitConverter.ToUInt16(St1, 0) % 2 == 0)
                                    {
                                        temp_list.Add("1");
                                    }
                                    else
                                    {
                                        temp_list.Add("错误");
                                    }
                                    if ((BitConverter.ToUInt16(St1, 0) >> 1) % 4 == 0)
                                    {
                                        temp_list.Add("无校验");
                                    }
                                    else if ((BitConverter.ToUInt16(St1, 0) >> 1) % 4 == 1)
                                    {
                                        temp_list.Add("奇校验");
                                    }
                                    else if ((BitConverter.ToUInt16(St1, 0) >> 1) % 4 == 2)
                                    {
                                        temp_list.Add("偶校验");
                                    }
                                    else if ((BitConverter.ToUInt16(St1, 0) >> 1) % 4 == 3)
                                    {
                                        temp_list.Add("错误");
                                    }
                                    // Register 0x15B, the same codes as 网关类型. Each match adds one
                                    // entry and leaves, and anything else adds "错误".
                                    byte[] Mod = new byte[] { mux[14], mux[13] };
                                    if (BitConverter.ToInt16(Mod, 0) == 21)
                                    {
                                        temp_list.Add("WiFi版本网关");
                                        break;
                                    }
                                    if (BitConverter.ToInt16(Mod, 0) == 22)
                                    {
                                        temp_list.Add("RJ45网关");
                                        break;
                                    }
                                    if (BitConverter.ToInt16(Mod, 0) == 23)
                                    {
                                        temp_list.Add("4G网关");
                                        break;
                                    }
                                    temp_list.Add("错误");
                                    break;
                                case "读所有通讯参数2":
                                    // Register 0x230: 0 is manual, 1 is automatic, anything else
                                    // "错误".
                                    byte[] DHCP = new byte[] { mux[4], mux[3] };
                                    if (BitConverter.ToInt16(DHCP, 0) == 0)
                                    {
                                        temp_list.Add("手动");
                                    }
                                    else if (BitConverter.ToInt16(DHCP, 0) == 1)
                                    {
                                        temp_list.Add("自动");
                                    }
                                    else
                                    {
                                        temp_list.Add("错误");
                                    }
                                    // Registers 0x231 to 0x233 (mux[5] to mux[10]) as a dashed MAC
                                    // address.
                                    temp_list.Add(mux[5].ToString("X2") + "-" + mux[6].ToString("X2") + "-" + mux[7].ToString("X2") + "-" + mux[8].ToString("X2") + "-" + mux[9].ToString("X2") + "-" + mux[10].ToString("X2"));
                                    // Registers 0x234 and 0x235 (mux[11] to mux[14]) as a dotted
                                    // IP address. Each octet is the byte's own value.
                                    UInt16 IP_1 = BitConverter.ToUInt16(new byte[] { (byte)mux[11], 0 }, 0);
                                    string IIP1 = IP_1.ToString();
                                    UInt16 IP_2 = BitConverter.ToUInt16(new byte[] { (byte)mux[12], 0 }, 0);
                                    string IIP2 = IP_2.ToString();
                                    UInt16 IP_3 = BitConverter.ToUInt16(new byte[] { (byte)mux[13], 0 }, 0);
                                    string IIP3 = IP_3.ToString();
                                    UInt16 IP_4 = BitConverter.ToUInt16(new byte[] { (byte)mux[14], 0 }, 0);
                                    string TIP4 = IP_4.ToString();
                                    temp_list.Add(IIP1 + "." + IIP2 + "." + IIP3 + "." + TIP4);

                                    // Register 0x236 (mux[15] and mux[16]), the same value as
                                    // 通信端口号.
                                    temp_list.Add(BitConverter.ToUInt16(new byte[] { (byte)mux[16], mux[15] }, 0).ToString());

                                    // Registers 0x237 and 0x238 (mux[17] to mux[20]), the same
                                    // data as 子网掩码.
                                    UInt16 SMC1 = BitConverter.ToUInt16(new byte[] { (byte)mux[17], 0 }, 0);
                                    string SMC11 = SMC1.ToString();
                                    UInt16 SMC2 = BitConverter.ToUInt16(new byte[] { (byte)mux[18], 0 }, 0);
                                    string SMC22 = SMC2.ToString();
                                    UInt16 SMC3 = BitConverter.ToUInt16(new byte[] { (byte)mux[19], 0 }, 0);
                                    string SM33 = SMC3.ToString();
                                    UInt16 SMC4 = BitConverter.ToUInt16(new byte[] { (byte)mux[20], 0 }, 0);
                                    string SM44 = SMC4.ToString();
                                    temp_list.Add(SMC11 + "." + SMC22 + "." + SM33 + "." + SM44);

                                    // Registers 0x239 and 0x23A (mux[21] to mux[24]), the same
                                    // data as 网关地址.
                                    UInt16 SMC1m = BitConverter.ToUInt16(new byte[] { (byte)mux[21], 0 }, 0);
                                    string SMC1m1 = SMC1m.ToString();
                                    UInt16 SMC2m = BitConverter.ToUInt16(new byte[] { (byte)mux[22], 0 }, 0);
                                    string SMC2m2 = SMC2m.ToString();
                                    UInt16 SMC3m = BitConverter.ToUInt16(new byte[] { (byte)mux[23], 0 }, 0);
                                    string SM3m3 = SMC3m.ToString();
                                    UInt16 SMC4m = BitConverter.ToUInt16(new byte[] { (byte)mux[24], 0 }, 0);
                                    string SM4m4 = SMC4m.ToString();
                                    temp_list.Add(SMC1m1 + "." + SMC2m2 + "." + SM3m3 + "." + SM4m4);

                                    // Registers 0x23B and 0x23C (mux[25] to mux[28]), the same
                                    // data as DNS地址.
                                    UInt16 DNSm = BitConverter.ToUInt16(new byte[] { (byte)mux[25], 0 }, 0);
                                    string DNSm1 = DNSm.ToString();
                                    UInt16 DNSm2 = BitConverter.ToUInt16(new byte[] { (byte)mux[26], 0 }, 0);
                                    string DNSm22 = DNSm2.ToString();
                                    UInt16 DNSm3m3 = BitConverter.ToUInt16(new byte[] { (byte)mux[27], 0 }, 0);
                                    string DNSm33 = DNSm3m3.ToString();
                                    UInt16 DNSm4m4 = BitConverter.ToUInt16(new byte[] { (byte)mux[28], 0 }, 0);
                                    string DNSm44 = DNSm4m4.ToString();
                                    temp_list.Add(DNSm1 + "." + DNSm22 + "." + DNSm33 + "." + DNSm44);
                                    // Register 0x23D: 0 is cloud mode (MQTT), 1 is ordinary mode,
                                    // anything else "错误".
                                    byte[] MOD = new byte[] { mux[30], mux[29] };
                                    if (BitConverter.ToInt16(MOD, 0) == 0)
                                    {
                                        temp_list.Add("云模式(MQTT)");
                                    }
                                    else if (BitConverter.ToInt16(MOD, 0) == 1)
                                    {
                                        temp_list.Add("普通模式");
                                    }
                                    else
                                    {
                                        temp_list.Add("错误");
                                    }
                                    // Register 0x23F (mux[33] and mux[34]), with the 485 mode
                                    // mapping. Register 0x23E at mux[31] and mux[32] is skipped.
                                    byte[] TCP = new byte[] { mux[34], mux[33] };
                                    if (BitConverter.ToInt16(TCP, 0) == 0)
                                    {
                                        temp_list.Add("正常模式");
                                        break;
                                    }
                                    if (BitConverter.ToInt16(TCP, 0) == 1)
                                    {
                                        temp_list.Add("配置模式");
                                        break;
                                    }
                                    temp_list.Add("错误");
                                    break;
                                case "读群控信息":
                                    // Same layout as the timer enable settings: register 0 then
                                    // register 1 as one 32-character bit string. Register 2 then
                                    // register 3 are added as a second string.
                                    string WR1 = Convert.ToString((int)BitConverter.ToUInt16(new byte[] { mux[6], mux[5] }, 0), 2).ToString().PadLeft(16, '0');
                                    string WR2 = Convert.ToString((int)BitConverter.ToUInt16(new byte[] { mux[4], mux[3] }, 0), 2).ToString().PadLeft(16, '0');
                                    temp_list.Add(WR2 + WR1);
                                    string WR3 = Convert.ToString((int)BitConverter.ToUInt16(new byte[] { mux[10], mux[9] }, 0), 2).ToString().PadLeft(16, '0');
                                    string WR4 = Convert.ToString((int)BitConverter.ToUInt16(new byte[] { mux[8], mux[7] }, 0), 2).ToString().PadLeft(16, '0');
                                    temp_list.Add(WR4 + WR3);
                                    break;
                                case "读群控命令":

                                    // The bytes are listed in reverse so that ToUInt32 on a
                                    // little-endian host gives mux[3] as the top byte. Data 12 34
                                    // 56 78 prints as "12345678", matching the received order.
                                    byte[] GroupCmd = new byte[] { mux[6], mux[5], mux[4], mux[3] };
                                    temp_list.Add((BitConverter.ToUInt32(GroupCmd, 0).ToString("X8")));
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;
                                case "软件版本号":
                                    // D3 pads to at least three digits, so 7 becomes "0.0.7" and
                                    // 105 becomes "1.0.5". Values of 1000 or more keep only their
                                    // first three digits, so 1234 becomes "1.2.3".
                                    string soft = BitConverter.ToUInt16(new byte[] { mux[4], mux[3] }, 0).ToString("D3");
                                    string s1 = soft.Substring(0, 1);
                                    string s2 = soft.Substring(1, 1);
                                    string s3 = soft.Substring(2, 1);
                                    temp_list.Add(s1 + "." + s2 + "." + s3);
                                    temp_list.Add(function_type + ":" + msgss + "\r\n");
                                    break;
                                case "运营商":
                                    string CCO = "";
                                    // 20 bytes, mux[3] to mux[22], decoded as zero-terminated
                                    // text. There is no empty fallback, so an empty field adds "".
                                    for (int i = 3; i < 23; i++)
                                    {
                                        CCO = CCO + mux[i].ToString("X2") + " ";
                                    }
                                    string[] array_15 = CCO.Split(' ');

                                    string CC1 = "";
                                    foreach (string i in array_15)
                                    {
                                        if (i == "")
                                        {
                                            break;
                                        }
                                        int v = Convert.ToInt32(i, 16);  // 十六进制转十进制  
                                        if (v == 0)
                                        {
                                            break;
                                        }
                                        if (v >= 32)
                                        {
                                            string chars = Char.ConvertFromUtf32(v);//十进制转ASCII码  
                                            CC1 = CC1 + chars;
                                        }
                                    }
                                    temp_list.Add(CC1);
                                    break;
                                default:
                                    // Reached by labels that have a request but no decode case.
                                    // The caller still receives the success line with the raw hex.
                                    temp_list.Add("无对应指令");
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // A CRC mismatch returns at once, with the hex dump as the only
                        // diagnostic.
                        temp_list.Add("fail:Rx:" + msgss);
                        return temp_list;
                    }
                }
                catch (Exception ex)
                {
                    // Any read or decode exception ends here. Entries added before the failure,
                    // including a success line, stay in the list ahead of this text.
                    temp_list.Add("接收数据出错，请重试！");
                    temp_list.Add(ex.Message);
                }

            }
            else
            {
                // Reached when ComTx returned false, or when the label was unknown and nothing was
                // sent.
                temp_list.Add("发送失败");
            }
            // Returned on the success path, the exception path and the failed-send path. The
            // CRC-failure and error-code paths return earlier with a one-entry list.
            return temp_list;
        }
    }


}
