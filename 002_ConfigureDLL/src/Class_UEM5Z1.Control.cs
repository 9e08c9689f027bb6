/*
 * Sends one fixed command frame, picked by a function name, over a serial port to a module, then
 * reads whatever reply has arrived and tags it as success or fail. The only method builds each
 * frame by putting the module address in front of a fixed hex byte string, passes it to ComTx and
 * logs the same text. It then calls Dellay(200) and drains the receive buffer. The result is a
 * list of log lines for the caller: a "Tx:" entry when a case matched, followed by one
 * "success:Rx:" or "fail:Rx:" entry.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;



namespace CommunicateDLL
{
    public partial class Class_UEM5Z1
    {

        /// <summary>
        /// Returns one or two strings: a "Tx:" line when function_type matches a case, then always
        /// a status line holding the received bytes as spaced upper-case hex. An unmatched
        /// function_type sends nothing, yet the port is still read and judged, so the list then
        /// holds only the status line.
        /// </summary>
        public List<string> SmartCircuitBreakerControl(string function_type, System.IO.Ports.SerialPort com, string moduleAddress)
        {
            List<string> resultList = new List<string>();
            // Both buffers are cleared before sending so that bytes left from an earlier exchange
            // cannot be read below as the reply to this command.
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            // Each case differs only in the trailing bytes after the address. Several names map to
            // the same bytes; for example "POFFSET校正" and "功率offset校准" both send "70 02 D0 00 01
            // 02 02 00".
            switch (function_type){
                case "POFFSET校正":
                    ComTx(moduleAddress + " 70 02 D0 00 01 02 02 00 ", com);
                    resultList.Add("Tx:" + moduleAddress + " 70 02 D0 00 01 02 02 00 ");
                    break;

                case "QOFFSET校正":
                    ComTx(moduleAddress + " 10 02 50 00 01 02 04 00 ", com);
                    resultList.Add("Tx:" + moduleAddress + " 10 02 50 00 01 02 04 00 ");
                    break;

                case "VDS校正":
                    ComTx(moduleAddress + " 10 02 50 00 01 02 00 03 ", com);
                    resultList.Add("Tx:" + moduleAddress + " 10 02 50 00 01 02 00 03 ");
                    break;

                case "保护电流校正":
                    ComTx(moduleAddress + " 70 02 D0 00 01 02 08 00 ", com);
                    resultList.Add("Tx:" + moduleAddress + " 70 02 D0 00 01 02 08 00 ");
                    break;

                case "分闸":
                    ComTx(moduleAddress + " 10 02 50 00 01 02 00 06", com);
                    resultList.Add("Tx:" + function_type + moduleAddress + " 10 02 50 00 01 02 00 06 ");
                    break;

                case "功率offset校准":
                    ComTx(moduleAddress + " 70 02 D0 00 01 02 02 00 ", com);
                    resultList.Add("Tx:" + moduleAddress + " 70 02 D0 00 01 02 02 00 ");
                    break;

                case "功率增益校正":
                    ComTx(moduleAddress + " 70 02 D0 00 01 02 00 20 ", com);
                    resultList.Add("Tx:" + moduleAddress + " 70 02 D0 00 01 02 00 20 ");
                    break;

                case "小信号电流有效值校正":
                    ComTx(moduleAddress + " 10 02 50 00 01 02 08 00 ", com);
                    resultList.Add("Tx:" + moduleAddress + " 10 02 50 00 01 02 08 00 ");
                    break;

                case "恢复默认保护参数":
                    ComTx(moduleAddress + " 10 02 50 00 01 02 00 05 ", com);
                    resultList.Add("Tx:" + moduleAddress + " 10 02 50 00 01 02 00 05 ");
                    break;

                case "报警记录清除":
                    ComTx(moduleAddress + " 10 02 50 00 01 02 20 00 ", com);
                    resultList.Add("Tx:" + moduleAddress + " 10 02 50 00 01 02 20 00 ");
                    break;

                case "故障记录清除":
                    ComTx(moduleAddress + " 10 02 50 00 01 02 10 00 ", com);
                    resultList.Add("Tx:" + moduleAddress + " 10 02 50 00 01 02 10 00 ");
                    break;

                case "清除所有统计次数":
                    ComTx(moduleAddress + " 10 02 50 00 01 02 40 00 ", com);
                    resultList.Add("Tx:" + moduleAddress + " 10 02 50 00 01 02 40 00 ");
                    break;

                case "清除电量":
                    ComTx(moduleAddress + " 10 02 50 00 01 02 ff f0 ", com);
                    resultList.Add("Tx:" + moduleAddress + " 10 02 50 00 01 02 ff f0 ");
                    break;

                case "电压有效值校正":
                    ComTx(moduleAddress + " 70 02 D0 00 01 02 00 80 ", com);
                    resultList.Add("Tx:" + moduleAddress + " 70 02 D0 00 01 02 00 80 ");
                    break;

                case "电操分闸":
                    ComTx(moduleAddress + " 10 02 50 00 01 02 00 04", com);
                    resultList.Add("Tx:" + moduleAddress + " 10 02 50 00 01 02 00 04");
                    break;

                case "电操断开合闸":
                    ComTx(moduleAddress + " 10 02 50 00 01 02 00 10", com);
                    resultList.Add("Tx:" + moduleAddress + " 10 02 50 00 01 02 00 10");
                    break;

                case "电操脱扣合闸":
                    ComTx(moduleAddress + " 10 02 50 00 01 02 00 01", com);
                    resultList.Add("Tx:" + moduleAddress + " 10 02 50 00 01 02 00 01");
                    break;

                case "电流有效值校正":
                    ComTx(moduleAddress + " 70 02 D0 00 01 02 01 00 ", com);
                    resultList.Add("Tx:" + moduleAddress + " 70 02 D0 00 01 02 01 00 ");
                    break;

                case "相位校正":
                    ComTx(moduleAddress + " 70 02 D0 00 01 02 00 40 ", com);
                    resultList.Add("Tx:" + function_type + moduleAddress + " 70 02 D0 00 01 02 00 40 ");
                    break;

                // This is the only frame that does not begin with moduleAddress. It starts with
                // the fixed byte 00, so it can be used when the module's address is not known.
                case "读装置地址":
                    ComTx("00 04 02 05 00 01",  com);
                    resultList.Add("Tx: 00 04 02 05 00 01");
                    break;

                case "还原出厂默认值":
                    ComTx(moduleAddress + " 70 02 D0 00 01 02 80 00 ", com);
                    resultList.Add("Tx:" + moduleAddress + " 70 02 D0 00 01 02 80 00 ");
                    break;

                    case "零点校正":
                    ComTx(moduleAddress + " 70 02 D0 00 01 02 00 10 ", com);
                    resultList.Add("Tx:" + function_type + moduleAddress + " 70 02 D0 00 01 02 00 10 ");
                    break;
            }
            // The reply is taken only after Dellay(200) returns. Bytes that arrive later are not
            // read here and stay in the input buffer until the next call discards them.
            Dellay(200);
            // BytesToRead may be zero. The array is then empty, nothing is read, and str stays "".
            int len = com.BytesToRead;  //计算长度
            byte[] b = new byte[len];   //声明一个缓冲区
            com.Read(b, 0, len);    //读取缓冲区数据
            string str = "";

            foreach (var item in b)
            {

                // Each byte becomes two hex digits and a space. For example, bytes 0x01 0x10 give
                // "01 10 ".
                str += item.ToString("X2") + " ";
            }
            //计算接受到的数据是否符合预期
            if (str.Length != 0 && str.Replace(" ", "").Length >= 4 && (str.Replace(" ", "").Substring(2, 2) == "10" || str.Replace(" ", "").Substring(2, 2) == "70" || str.Replace(" ", "").Substring(2, 2) == "04"))
            {
                // Success needs at least two bytes, with the second byte equal to 10, 70 or 04.
                // Tracing "01 10 ": without spaces it is "0110", Substring(2, 2) gives "10", and
                // the reply counts as a success. The length check of at least 4 hex digits keeps
                // Substring from throwing on a one-byte reply.
                resultList.Add("success:"+"Rx:" + str);
                
            }
            else
            {
                // An empty reply, a single byte, or any other second byte lands here. The raw hex
                // is still logged, even if it is empty.
                resultList.Add("fail:"+"Rx:" + str);
            }
            return resultList;

        }


    }
}
