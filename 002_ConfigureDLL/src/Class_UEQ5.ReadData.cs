using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace CommunicateDLL
{
    /// <summary>
    /// UEQ5设备通讯协议
    /// </summary>
    public partial class Class_UEQ5
    {
        /// <summary>
        /// 先发送读指令，在处理返回帧
        /// </summary>
        /// <param name="function_type">中文描述功能</param>
        /// <returns>列表，依次为接收帧、解析结果，最后一项为发送帧</returns>
        public List<string> ReadData(string function_type, SerialPort com, string moduleAddress)
        {
            bool result = false;
            List<string> msg = new List<string>();
            string B = "";
            com.DiscardOutBuffer();
            com.DiscardInBuffer();
            switch (function_type)
            {
                #region 读数据指令
                #region 读相电压系列
                case "读相电压":
                    {
                        result = ComTx(moduleAddress + " 04 00 28 00 08", com);
                        B = moduleAddress + " 04 00 28 00 08";
                        break;
                    }
                case "读A相相电压":
                    {
                        result = ComTx(moduleAddress + " 04 00 28 00 02 ", com);
                        B = moduleAddress + " 04 00 28 00 02";
                        break;
                    }
                case "读B相相电压":
                    {
                        result = ComTx(moduleAddress + " 04 00 2A 00 02 ", com);
                        B = moduleAddress + " 04 00 2A 00 02 ";
                        break;
                    }
                case "读C相相电压":
                    {
                        result = ComTx(moduleAddress + " 04 00 2C 00 02 ", com);
                        B = moduleAddress + " 04 00 2C 00 02 ";
                        break;
                    }
                case "读合相相电压":
                    {
                        result = ComTx(moduleAddress + " 04 00 2E 00 02", com);
                        B = moduleAddress + " 04 00 2E 00 02 ";
                        break;
                    }
                #endregion
                #region 读电流系列
                case "读电流":
                    {
                        result = ComTx(moduleAddress + " 04 00 30 00 0A", com);
                        B = moduleAddress + " 04 00 30 00 0A";
                        break;
                    }
                case "读保护电流":
                    {
                        result = ComTx(moduleAddress + " 04 02 7A 00 08", com);
                        B = moduleAddress + " 04 02 7A 00 08";
                        break;
                    }
                case "读A相电流":
                    {
                        result = ComTx(moduleAddress + " 04 00 30 00 02 ", com);
                        B = moduleAddress + " 04 00 30 00 02";
                        break;
                    }
                case "读B相电流":
                    {
                        result = ComTx(moduleAddress + " 04 00 32 00 02 ", com);
                        B = moduleAddress + " 04 00 30 00 02";
                        break;
                    }
                case "读C相电流":
                    {
                        result = ComTx(moduleAddress + " 04 00 34 00 02 ", com);
                        B = moduleAddress + " 04 00 30 00 02";
                        break;
                    }
                case "读合相电流":
                    {
                        result = ComTx(moduleAddress + " 04 00 36 00 02 ", com);
                        B = moduleAddress + " 04 00 30 00 02";
                        break;
                    }
                case "读N相电流":
                    {
                        result = ComTx(moduleAddress + " 04 00 38 00 02 ", com);
                        B = moduleAddress + " 04 00 30 00 02";
                        break;
                    }
                #endregion
                #region 读功率系列
                case "读功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 10 00 02 ", com);
                        B = moduleAddress + " 04 00 10 00 02 ";
                        break;
                    }
                case "读有功功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 10 00 08", com);
                        B = moduleAddress + " 04 00 10 00 08";
                        break;
                    }
                case "读A相有功功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 10 00 02 ", com);
                        B = moduleAddress + " 04 00 10 00 02";
                        break;
                    }
                case "读B相有功功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 12 00 02 ", com);
                        B = moduleAddress + " 04 00 12 00 02";
                        break;
                    }
                case "读C相有功功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 14 00 02 ", com);
                        B = moduleAddress + " 04 00 14 00 02";
                        break;
                    }
                case "读合相有功功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 16 00 02 ", com);
                        B = moduleAddress + " 04 00 16 00 02";
                        break;
                    }
                case "读无功功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 18 00 08", com);
                        B = moduleAddress + " 04 00 18 00 08";
                        break;
                    }
                case "读A相无功功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 18 00 02", com);
                        B = moduleAddress + " 04 00 18 00 02";
                        break;
                    }
                case "读B相无功功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 1A 00 02", com);
                        B = moduleAddress + " 04 00 1A 00 02";
                        break;
                    }
                case "读C相无功功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 1C 00 02", com);
                        B = moduleAddress + " 04 00 1C 00 02";
                        break;
                    }
                case "读合相无功功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 1E 00 02", com);
                        B = moduleAddress + " 04 00 1E 00 02";
                        break;
                    }
                case "读视在功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 20 00 08", com);
                        B = moduleAddress + " 04 00 20 00 08";
                        break;
                    }
                case "读A相视在功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 20 00 02", com);
                        B = moduleAddress + " 04 00 20 00 02";
                        break;
                    }
                case "读B相视在功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 22 00 02", com);
                        B = moduleAddress + " 04 00 20 00 02";
                        break;
                    }
                case "读C相视在功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 24 00 02", com);
                        B = moduleAddress + " 04 00 20 00 02";
                        break;
                    }
                case "读合相视在功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 26 00 02", com);
                        B = moduleAddress + " 04 00 20 00 02";
                        break;
                    }
                #endregion
                #region 读功率因素系列
                case "读功率因素":
                    {
                        result = ComTx(moduleAddress + " 04 00 3A 00 04", com);
                        B = moduleAddress + " 04 00 3A 00 04";
                        break;
                    }
                case "读A相功率因素":
                    {
                        result = ComTx(moduleAddress + " 04 00 3A 00 01 ", com);
                        B = moduleAddress + " 04 00 3A 00 01";
                        break;
                    }
                case "读B相功率因素":
                    {
                        result = ComTx(moduleAddress + " 04 00 3B 00 01 ", com);
                        B = moduleAddress + " 04 00 3B 00 01";
                        break;
                    }
                case "读C相功率因素":
                    {
                        result = ComTx(moduleAddress + " 04 00 3C 00 01 ", com);
                        B = moduleAddress + " 04 00 3C 00 01";
                        break;
                    }
                case "读合相功率因素":
                    {
                        result = ComTx(moduleAddress + " 04 00 3D 00 01 ", com);
                        B = moduleAddress + " 04 00 3D 00 01";
                        break;
                    }
                #endregion
                #region 读电量系列
                #region 读有功电量系列
                case "读有功电量":
                    {
                        result = ComTx(moduleAddress + " 04 00 3E 00 08", com);
                        B = moduleAddress + " 04 00 3E 00 08";
                        break;
                    }
                case "读A相有功电量":
                    {
                        result = ComTx(moduleAddress + " 04 00 3E 00 02", com);
                        B = moduleAddress + " 04 00 3E 00 02";
                        break;
                    }
                case "读B相有功电量":
                    {
                        result = ComTx(moduleAddress + " 04 00 40 00 02", com);
                        B = moduleAddress + " 04 00 40 00 02";
                        break;
                    }
                case "读C相有功电量":
                    {
                        result = ComTx(moduleAddress + " 04 00 42 00 02", com);
                        B = moduleAddress + " 04 00 42 00 02";
                        break;
                    }
                case "读合相有功电量":
                    {
                        result = ComTx(moduleAddress + " 04 00 44 00 02", com);
                        B = moduleAddress + " 04 00 44 00 02";
                        break;
                    }
                #endregion
                #region 读无功电量系列
                case "读无功电量":
                    {
                        result = ComTx(moduleAddress + " 04 00 46 00 08", com);
                        B = moduleAddress + " 04 00 46 00 08";
                        break;
                    }
                case "读A相无功电量":
                    {
                        result = ComTx(moduleAddress + " 04 00 46 00 02", com);
                        B = moduleAddress + " 04 00 46 00 02";
                        break;
                    }
                case "读B相无功电量":
                    {
                        result = ComTx(moduleAddress + " 04 00 48 00 02", com);
                        B = moduleAddress + " 04 00 48 00 02";
                        break;
                    }
                case "读C相无功电量":
                    {
                        result = ComTx(moduleAddress + " 04 00 4A 00 02", com);
                        B = moduleAddress + " 04 00 4A 00 02";
                        break;
                    }
                case "读合相无功电量":
                    {
                        result = ComTx(moduleAddress + " 04 00 4C 00 02", com);
                        B = moduleAddress + " 04 00 4C 00 02";
                        break;
                    }
                #endregion
                #region 读视在电量系列
                case "读视在电量":
                    {
                        result = ComTx(moduleAddress + " 04 00 4E 00 08", com);
                        B = moduleAddress + " 04 00 4E 00 08";
                        break;
                    }
                case "读A相视在电量":
                    {
                        result = ComTx(moduleAddress + " 04 00 4E 00 02", com);
                        B = moduleAddress + " 04 00 4E 00 02";
                        break;
                    }
                case "读B相视在电量":
                    {
                        result = ComTx(moduleAddress + " 04 00 50 00 02", com);
                        B = moduleAddress + " 04 00 50 00 02";
                        break;
                    }
                case "读C相视在电量":
                    {
                        result = ComTx(moduleAddress + " 04 00 52 00 02", com);
                        B = moduleAddress + " 04 00 52 00 02";
                        break;
                    }
                case "读合相视在电量":
                    {
                        result = ComTx(moduleAddress + " 04 00 54 00 02", com);
                        B = moduleAddress + " 04 00 54 00 02";
                        break;
                    }

                    #endregion
                #endregion
                #region 读频率夹角温度信息系列
                case "读频率":
                    {
                        result = ComTx(moduleAddress + " 04 00 58 00 01", com);
                        B = moduleAddress + " 04 00 58 00 01";
                        break;
                    }
                case "读电压夹角":
                    {
                        result = ComTx(moduleAddress + " 04 00 59 00 03", com);
                        B = moduleAddress + " 04 00 59 00 03";
                        break;
                    }
                case "读Uab电压夹角":
                    {
                        result = ComTx(moduleAddress + " 04 00 59 00 01", com);
                        B = moduleAddress + " 04 00 59 00 01";
                        break;
                    }
                case "读Uac电压夹角":
                    {
                        result = ComTx(moduleAddress + " 04 00 5A 00 01", com);
                        B = moduleAddress + " 04 00 5A 00 01";
                        break;
                    }
                case "读Ubc电压夹角":
                    {
                        result = ComTx(moduleAddress + " 04 00 5B 00 01", com);
                        B = moduleAddress + " 04 00 5B 00 01";
                        break;
                    }
                case "读温度":
                    {
                        result = ComTx(moduleAddress + " 04 00 5C 00 04", com);
                        B = moduleAddress + " 04 00 5C 00 04";
                        break;
                    }
                case "读A相温度":
                    {
                        result = ComTx(moduleAddress + " 04 00 5C 00 01", com);
                        B = moduleAddress + " 04 00 5C 00 01";
                        break;
                    }
                case "读B相温度":
                    {
                        result = ComTx(moduleAddress + " 04 00 5D 00 01", com);
                        B = moduleAddress + " 04 00 5D 00 01";
                        break;
                    }
                case "读C相温度":
                    {
                        result = ComTx(moduleAddress + " 04 00 5E 00 01", com);
                        B = moduleAddress + " 04 00 5E 00 01";
                        break;
                    }
                case "读N相温度":
                    {
                        result = ComTx(moduleAddress + " 04 00 5F 00 01", com);
                        B = moduleAddress + " 04 00 5F 00 01";
                        break;
                    }
                case "读开关状态":
                    {
                        result = ComTx(moduleAddress + " 04 00 60 00 01", com);
                        B = moduleAddress + " 04 00 60 00 01";
                        break;
                    }
                #endregion
                #region 读线电压系列
                case "读线电压":
                    {
                        result = ComTx(moduleAddress + " 04 00 61 00 06", com);
                        B = moduleAddress + " 04 00 61 00 06";
                        break;
                    }
                case "读Uab电压":
                    {
                        result = ComTx(moduleAddress + " 04 00 61 00 01", com);
                        B = moduleAddress + " 04 00 61 00 01";
                        break;
                    }
                case "读Ubc电压":
                    {
                        result = ComTx(moduleAddress + " 04 00 62 00 01", com);
                        B = moduleAddress + " 04 00 61 00 01";
                        break;
                    }
                case "读Uca电压":
                    {
                        result = ComTx(moduleAddress + " 04 00 63 00 01", com);
                        B = moduleAddress + " 04 00 61 00 01";
                        break;
                    }
                #endregion
                #region 读出厂时间系列
                case "读出厂时间":
                    {
                        result = ComTx(moduleAddress + " 03 02 51 00 03", com);
                        B = moduleAddress + " 03 02 51 00 03";
                        break;
                    }
                case "读设备时间":
                    {
                        result = ComTx(moduleAddress + " 03 02 00 00 03", com);
                        B = moduleAddress + " 03 02 00 00 03";
                        break;
                    }
                #endregion
                case "读软件版本号":
                    {
                        result = ComTx(moduleAddress + " 03 02 54 00 01", com);
                        B = moduleAddress + " 03 02 54 00 01";
                        break;
                    }
                case "读硬件版本号":
                    {
                        result = ComTx(moduleAddress + " 03 02 54 00 01", com);
                        B = moduleAddress + " 03 02 54 00 01";
                        break;
                    }
                case "读功率系数":
                    {
                        result = ComTx(moduleAddress + " 03 02 5A 00 01", com);
                        B = moduleAddress + " 03 02 5A 00 01";
                        break;
                    }
                case "读电压系数":
                    {
                        result = ComTx(moduleAddress + " 03 02 5B 00 01", com);
                        B = moduleAddress + " 03 02 5B 00 01";
                        break;
                    }
                case "读电流系数":
                    {
                        result = ComTx(moduleAddress + " 04 02 5C 00 01", com);
                        B = moduleAddress + " 04 02 5C 00 01";
                        break;
                    }
                case "读VDS参数":
                    {
                        result = ComTx(moduleAddress + " 03 02 85 00 05", com);
                        B = moduleAddress + " 03 02 85 00 05";
                        break;
                    }
                case "读电量存储偏置量":
                    {
                        result = ComTx(moduleAddress + " 03 02 5D 00 01", com);
                        B = moduleAddress + " 03 02 5D 00 01";
                        break;
                    }
                case "读EEPROM写次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 56 00 02", com);
                        B = moduleAddress + " 04 00 56 00 02";
                        break;
                    }
                case "读电表常数":
                    {
                        result = ComTx(moduleAddress + " 03 02 5E 00 01", com);
                        B = moduleAddress + " 03 02 5E 00 01";
                        break;
                    }
                case "读相掉电电量(有功)":
                    {
                        result = ComTx(moduleAddress + " 04 02 60 00 08", com);
                        B = moduleAddress + " 04 02 60 00 08";
                        break;
                    }
                case "读相掉电电量(无功)":
                    {
                        result = ComTx(moduleAddress + " 04 02 68 00 08", com);
                        B = moduleAddress + " 04 02 08 00 08";
                        break;
                    }
                case "读相掉电电量(视在)":
                    {
                        result = ComTx(moduleAddress + " 04 02 70 00 08", com);
                        B = moduleAddress + " 04 02 70 00 08";
                        break;
                    }
                case "读额定电流":
                    {
                        result = ComTx(moduleAddress + " 03 02 07 00 01", com);
                        B = moduleAddress + " 03 02 07 00 01";
                        break;
                    }
                case "读设备ID":
                    {
                        result = ComTx(moduleAddress + " 03 02 55 00 04", com);
                        B = moduleAddress + " 03 02 55 00 04";
                        break;
                    }
                case "读位标志设备ID":
                    {
                        result = ComTx(moduleAddress + " 03 00 08 00 04", com);
                        B = moduleAddress + " 03 00 08 00 04";
                        break;
                    }
                case "读设备类型":
                    {
                        result = ComTx(moduleAddress + " 04 02 06 00 01", com);
                        B = moduleAddress + " 04 02 06 00 01";
                        break;
                    }
                case "读只读设备类型":
                    {
                        result = ComTx(moduleAddress + " 04 00 07 00 01", com);
                        B = moduleAddress + " 04 00 07 00 01";
                        break;
                    }
                case "读所有电参数":
                    {
                        result = ComTx(moduleAddress + " 04 00 10 00 51", com);
                        B = moduleAddress + " 04 00 10 00 51";
                        break;
                    }
                case "读总脱扣次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 80 00 01", com);
                        B = moduleAddress + " 04 00 80 00 01";
                        break;
                    }
                case "读过载脱扣次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 81 00 01", com);
                        B = moduleAddress + " 04 00 81 00 01";
                        break;
                    }
                case "读短路短延时跳闸次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 82 00 01", com);
                        B = moduleAddress + " 04 00 82 00 01";
                        break;
                    }
                case "读瞬时脱扣次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 83 00 01", com);
                        B = moduleAddress + " 04 00 83 00 01";
                        break;
                    }
                case "读报警次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 88 00 01", com);
                        B = moduleAddress + " 04 00 88 00 01";
                        break;
                    }
                case "读欠压脱扣次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 85 00 01", com);
                        break;
                    }
                case "读过压脱扣次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 86 00 01", com);
                        break;
                    }
                case "读温度脱扣次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 84 00 01", com);
                        B = moduleAddress + " 04 00 84 00 01";
                        break;
                    }
                case "总报警次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 88 00 01", com);
                        B = moduleAddress + " 04 00 88 00 01";
                        break;
                    }
                case "读分合闸总次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 89 00 01", com);
                        B = moduleAddress + " 04 00 89 00 01";
                        break;
                    }
                case "读所有统计参数":
                    {
                        result = ComTx(moduleAddress + " 04 00 80 00 0D", com);
                        B = moduleAddress + " 04 00 80 00 0C";
                        break;
                    }
                case "读脱扣失败次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 8A 00 01", com);
                        B = moduleAddress + " 04 00 8A 00 01";
                        break;
                    }
                case "读过载保护次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 81 00 01", com);
                        B = moduleAddress + " 04 00 81 00 01";
                        break;
                    }
                case "读短路保护次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 82 00 01", com);
                        B = moduleAddress + " 04 00 82 00 01";
                        break;
                    }
                case "读瞬时保护次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 83 00 01", com);
                        B = moduleAddress + " 04 00 83 00 01";
                        break;
                    }
                case "读温度保护次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 84 00 01", com);
                        B = moduleAddress + " 04 00 84 00 01";
                        break;
                    }
                case "读欠压保护次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 85 00 01", com);
                        B = moduleAddress + " 04 00 85 00 01";
                        break;
                    }
                case "读过压保护次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 86 00 01", com);
                        B = moduleAddress + " 04 00 86 00 01";
                        break;
                    }
                case "读缺相保护次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 87 00 01", com);
                        B = moduleAddress + " 04 00 87 00 01";
                        break;
                    }
                case "读超时保护次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 87 00 01", com);
                        B = moduleAddress + " 04 00 87 00 01";
                        break;
                    }
                case "读相序保护次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 87 00 01", com);
                        B = moduleAddress + " 04 00 87 00 01";
                        break;
                    }
                case "读过流堵转保护次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 87 00 01", com);
                        B = moduleAddress + " 04 00 87 00 01";
                        break;
                    }
                case "读保护次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 80 00 01", com);
                        B = moduleAddress + " 04 00 80 00 01";
                        break;
                    }
                case "读分合闸次数":
                    {
                        result = ComTx(moduleAddress + " 04 00 89 00 01", com);
                        B = moduleAddress + " 04 00 89 00 01";
                        break;
                    }
                case "读过载保护参数":
                    {
                        result = ComTx(moduleAddress + " 03 02 20 00 05", com);
                        B = moduleAddress + " 03 02 20 00 05";
                        break;
                    }
                case "读短路短延时保护参数":
                    {
                        result = ComTx(moduleAddress + " 03 02 25 00 04", com);
                        B = moduleAddress + " 03 02 25 00 04";
                        break;
                    }
                case "读瞬时保护参数":
                    {
                        result = ComTx(moduleAddress + " 03 02 29 00 02", com);
                        B = moduleAddress + " 03 02 29 00 02";
                        break;
                    }
                case "读温度保护参数":
                    {
                        result = ComTx(moduleAddress + " 03 02 2B 00 04", com);
                        B = moduleAddress + " 03 02 2B 00 04";
                        break;
                    }
                case "读VDS保护参数":
                    {
                        result = ComTx(moduleAddress + " 03 02 89 00 01", com);
                        B = moduleAddress + " 03 02 89 00 01";
                        break;
                    }
                case "读中性线保护参数":
                    {
                        result = ComTx(moduleAddress + " 03 02 2F 00 02", com);
                        B = moduleAddress + " 03 02 2F 00 02";
                        break;
                    }
                case "读欠压保护参数":
                    {
                        result = ComTx(moduleAddress + " 03 02 31 00 04", com);
                        B = moduleAddress + " 03 02 31 00 01";
                        break;
                    }
                case "读过压保护参数":
                    {
                        result = ComTx(moduleAddress + " 03 02 35 00 04", com);
                        B = moduleAddress + " 03 02 35 00 04";
                        break;
                    }
                case "读缺相保护参数":
                    {
                        result = ComTx(moduleAddress + " 03 02 39 00 04", com);
                        B = moduleAddress + " 03 02 39 00 04";
                        break;
                    }
                case "起动超时保护":
                    {
                        result = ComTx(moduleAddress + " 03 02 C1 00 01", com);
                        B = moduleAddress + " 03 02 C1 00 01";
                        break;
                    }
                case "读相序保护":
                    {
                        result = ComTx(moduleAddress + " 03 02 C3 00 02", com);
                        B = moduleAddress + " 03 02 C3 00 02";
                        break;
                    }
                case "读过流堵转保护":
                    {
                        result = ComTx(moduleAddress + " 03 02 C5 00 02", com);
                        B = moduleAddress + " 03 02 C5 00 02";
                        break;
                    }
                case "读所有保护参数":
                    {
                        result = ComTx(moduleAddress + " 03 02 21 00 0F", com);
                        B = moduleAddress + " 03 02 21 00 0F";
                        break;
                    }
                case "读所有保护参数(28)":
                    {
                        result = ComTx(moduleAddress + " 03 02 21 00 1C", com);
                        B = moduleAddress + " 03 02 21 00 1C";
                        break;
                    }
                case "额定电流Ie":
                    {
                        result = ComTx(moduleAddress + " 03 02 C0 00 01", com);
                        B = moduleAddress + " 03 02 C0 00 01";
                        break;
                    }
                case "马保过载保护":
                    {
                        result = ComTx(moduleAddress + " 03 02 C2 00 01", com);
                        B = moduleAddress + " 03 02 C2 00 01";
                        break;
                    }
                case "马保缺相保护":
                    {
                        result = ComTx(moduleAddress + " 03 02 C7 00 02", com);
                        B = moduleAddress + " 03 02 C7 00 02";
                        break;
                    }
                case "接地保护":
                    {
                        result = ComTx(moduleAddress + " 03 02 C9 00 02", com);
                        B = moduleAddress + " 03 02 C9 00 02";
                        break;
                    }
                case "读漏电保护参数":
                    {
                        result = ComTx(moduleAddress + " 03 02 2D 00 04", com);
                        break;
                    }
                case "读马保故障类型":
                    {
                        result = ComTx(moduleAddress + " 04 02 D4 00 01", com);
                        B = moduleAddress + " 04 02 D4 00 01";
                        break;
                    }
                case "读校表参数":
                    {
                        result = ComTx(moduleAddress + " 03 02 90 00 23", com);
                        B = moduleAddress + " 03 02 90 00 23";
                        break;
                    }
                case "读故障类型":
                    {
                        result = ComTx(moduleAddress + " 04 00 A0 00 01", com);
                        B = moduleAddress + " 04 00 A0 00 01";
                        break;
                    }
                case "读报警状态":
                    {
                        result = ComTx(moduleAddress + " 04 00 01 00 02", com);
                        B = moduleAddress + " 04 00 01 00 02";
                        break;
                    }
                case "读保护状态":
                    {
                        result = ComTx(moduleAddress + " 04 00 00 00 01", com);
                        B = moduleAddress + " 04 00 00 00 01";
                        break;
                    }
                case "读脱扣标志":
                    {
                        result = ComTx(moduleAddress + " 04 00 05 00 02", com);
                        B = moduleAddress + " 04 00 05 00 02";
                        break;
                    }
                case "读预脱扣标志":
                    {
                        result = ComTx(moduleAddress + " 04 00 03 00 02", com);
                        B = moduleAddress + " 04 00 03 00 02";
                        break;
                    }
                case "读通讯参数":
                    {
                        result = ComTx(moduleAddress + " 03 02 03 00 03", com);
                        B = moduleAddress + " 03 02 03 00 03";
                        break;
                    }
                case "读通讯地址":
                    {
                        result = ComTx(moduleAddress + " 03 00 C8 00 01", com);
                        B = moduleAddress + " 03 00 C8 00 01";
                        break;
                    }
                case "读波特率":
                    {
                        result = ComTx(moduleAddress + " 03 02 04 00 01", com);
                        B = moduleAddress + " 03 02 04 00 01";
                        break;
                    }
                case "读校验":
                    {
                        result = ComTx(moduleAddress + " 03 02 05 00 01", com);
                        B = moduleAddress + " 03 02 05 00 01";
                        break;
                    }
                case "读装置地址":
                    {
                        result = ComTx( "00 04 02 05 00 01" , com);
                        B = "00 04 02 05 00 01";
                        break;
                    }
                case "读类型电流":
                    {
                        result = ComTx(moduleAddress + " 04 02 06 00 02", com);
                        B = moduleAddress + " 04 02 06 00 02";
                        break;
                    }
                case "读基波有功功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 50 00 08", com);
                        break;
                    }
                case "读基波有功能量":
                    {
                        result = ComTx(moduleAddress + " 04 00 58 00 08", com);
                        break;
                    }
                case "读基波电压有效值":
                    {
                        result = ComTx(moduleAddress + " 04 00 60 00 06", com);
                        break;
                    }
                case "读基波电流有效值":
                    {
                        result = ComTx(moduleAddress + " 04 00 66 00 06", com);
                        break;
                    }
                case "读基波无功功率":
                    {
                        result = ComTx(moduleAddress + " 04 00 6C 00 08", com);
                        break;
                    }
                case "读基波谐波功能":
                    {
                        result = ComTx(moduleAddress + " 04 02 5F 00 01", com);
                        B = moduleAddress + " 04 02 5F 00 01";
                        break;
                    }
                case "基波谐波功能":
                    {
                        result = ComTx(moduleAddress + " 03 02 5F 00 01", com);
                        B = moduleAddress + " 03 02 5F 00 01";
                        break;
                    }
                case "读额定电压":
                    {
                        result = ComTx(moduleAddress + " 03 02 04 00 01", com);
                        B = moduleAddress + " 03 02 04 00 01";
                        break;
                    }
                case "读VDS电压":
                    {
                        result = ComTx(moduleAddress + " 03 02 85 00 03", com);
                        B = moduleAddress + " 03 02 85 00 03";
                        break;
                    }
                case "读控制命令":
                    {
                        result = ComTx(moduleAddress + " 03 02 50 00 01", com);
                        B = moduleAddress + " 03 02 50 00 01";
                        break;
                    }
                default:
                    {
                        msg.Add("无效指令");
                        break;
                    }
                    #endregion
            }
            if (result)
            {
                try
                {
                    //延时时间要按照不同指令返回的数据字节数来判定，否则读取数据不全
                    if (function_type.Equals("读所有电参数"))
                    {
                        Dellay(500);
                    }
                    else
                    {
                        Dellay(800);
                    }

                    int n = com.BytesToRead;
                    byte[] rbyte = new byte[n];
                    com.Read(rbyte, 0, n);
                    string s = "";
                    foreach (byte rbyte1 in rbyte)
                    {
                        s = s + rbyte1.ToString("X2") + " ";
                    }
                    msg.Add("Rx:" + function_type + ":" + s);
                    switch (function_type)
                    {
                        #region 读数据的指令
                        #region 读相电压系列
                        case "读相电压":
                        case "读有功电量":
                        case "读无功电量":
                        case "读视在电量":
                        case "读基波有功能量":
                            {
                                byte[] b1 = { rbyte[6], rbyte[5], rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt32(b1, 0) / 1000.000).ToString("F4"));
                                byte[] b2 = { rbyte[10], rbyte[9], rbyte[8], rbyte[7] };
                                msg.Add((BitConverter.ToUInt32(b2, 0) / 1000.000).ToString("F4"));
                                byte[] b3 = { rbyte[14], rbyte[13], rbyte[12], rbyte[11] };
                                msg.Add((BitConverter.ToUInt32(b3, 0) / 1000.000).ToString("F4"));
                                byte[] b4 = { rbyte[18], rbyte[17], rbyte[16], rbyte[15] };
                                msg.Add((BitConverter.ToUInt32(b4, 0) / 1000.000).ToString("F4"));
                                break;
                            }
                        case "读线电压":
                            {
                                byte[] b1 = { rbyte[6], rbyte[5], rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt32(b1, 0) / 1000.000).ToString("F4"));
                                byte[] b2 = { rbyte[10], rbyte[9], rbyte[8], rbyte[7] };
                                msg.Add((BitConverter.ToUInt32(b2, 0) / 1000.000).ToString("F4"));
                                byte[] b3 = { rbyte[14], rbyte[13], rbyte[12], rbyte[11] };
                                msg.Add((BitConverter.ToUInt32(b3, 0) / 1000.000).ToString("F4"));
                                break;
                            }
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
                                byte[] b1 = { rbyte[6], rbyte[5], rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt32(b1, 0) / 1000.000).ToString("F3"));
                                break;
                            }
                        case "读Uab电压":
                        case "读Ubc电压":
                        case "读Uca电压":
                        case "读A相功率因素":
                        case "读B相功率因素":
                        case "读C相功率因素":
                        case "读合相功率因素":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToInt16(b1, 0) / 1000.000).ToString("F3"));
                                break;
                            }
                        case "读基波电压有效值":
                        case "读基波电流有效值":
                            {
                                byte[] b1 = { rbyte[6], rbyte[5], rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt32(b1, 0) / 1000.000).ToString());
                                byte[] b2 = { rbyte[10], rbyte[9], rbyte[8], rbyte[7] };
                                msg.Add((BitConverter.ToUInt32(b2, 0) / 1000.000).ToString());
                                byte[] b3 = { rbyte[14], rbyte[13], rbyte[12], rbyte[11] };
                                msg.Add((BitConverter.ToUInt32(b3, 0) / 1000.000).ToString());
                                break;
                            }
                        #endregion
                        #region 读电流系列
                        case "读电流":
                            {
                                byte[] b1 = { rbyte[6], rbyte[5], rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt32(b1, 0) / 1000.000).ToString("F3"));
                                byte[] b2 = { rbyte[10], rbyte[9], rbyte[8], rbyte[7] };
                                msg.Add((BitConverter.ToUInt32(b2, 0) / 1000.000).ToString("F3"));
                                byte[] b3 = { rbyte[14], rbyte[13], rbyte[12], rbyte[11] };
                                msg.Add((BitConverter.ToUInt32(b3, 0) / 1000.000).ToString("F3"));
                                byte[] b4 = { rbyte[18], rbyte[17], rbyte[16], rbyte[15] };
                                msg.Add((BitConverter.ToUInt32(b4, 0) / 1000.000).ToString("F3"));
                                byte[] b5 = { rbyte[22], rbyte[21], rbyte[20], rbyte[19] };
                                msg.Add((BitConverter.ToUInt32(b5, 0) / 1000.000).ToString("F1"));
                                break;
                            }
                        case "读N相电流":
                            {
                                byte[] b1 = { rbyte[6], rbyte[5], rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt32(b1, 0) / 1000.000).ToString("F2"));
                                break;
                            }
                        case "读保护电流":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add(BitConverter.ToUInt16(b1, 0).ToString("F3"));
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add(BitConverter.ToUInt16(b2, 0).ToString("F3"));
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                msg.Add(BitConverter.ToUInt16(b3, 0).ToString("F3"));
                                byte[] b4 = { rbyte[10], rbyte[9] };
                                msg.Add(BitConverter.ToUInt16(b4, 0).ToString("F3"));

                                break;
                            }
                        #endregion
                        #region 读功率系列
                        case "读功率":
                            {
                                byte[] b1 = { rbyte[6], rbyte[5], rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToInt32(b1, 0) / 1000.000).ToString("F2"));
                                break;
                            }
                        case "读有功功率":
                        case "读无功功率":
                        case "读视在功率":
                        case "读基波有功功率":
                        case "读基波无功功率":
                            {
                                byte[] b1 = { rbyte[6], rbyte[5], rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToInt32(b1, 0) / 1000.000).ToString("F3"));
                                byte[] b2 = { rbyte[10], rbyte[9], rbyte[8], rbyte[7] };
                                msg.Add((BitConverter.ToInt32(b2, 0) / 1000.000).ToString("F3"));
                                byte[] b3 = { rbyte[14], rbyte[13], rbyte[12], rbyte[11] };
                                msg.Add((BitConverter.ToInt32(b3, 0) / 1000.000).ToString("F3"));
                                byte[] b4 = { rbyte[18], rbyte[17], rbyte[16], rbyte[15] };
                                msg.Add((BitConverter.ToInt32(b4, 0) / 1000.000).ToString("F3"));
                                break;
                            }
                        case "读A相有功功率":
                        case "读B相有功功率":
                        case "读C相有功功率":
                        case "读合相有功功率":
                        case "读A相无功功率":
                        case "读B相无功功率":
                        case "读C相无功功率":
                        case "读合相无功功率":
                            {
                                byte[] b1 = { rbyte[6], rbyte[5], rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToInt32(b1, 0) / 1000.000).ToString("F3"));
                                break;
                            }
                        case "读功率因素":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToInt16(b1, 0) / 1000.000).ToString("F3"));
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add((BitConverter.ToInt16(b2, 0) / 1000.000).ToString("F3"));
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                msg.Add((BitConverter.ToInt16(b3, 0) / 1000.000).ToString("F3"));
                                byte[] b4 = { rbyte[10], rbyte[9] };
                                msg.Add((BitConverter.ToInt16(b4, 0) / 1000.000).ToString("F3"));
                                break;
                            }
                        #endregion
                        #region 读频率夹角温度信息系列
                        case "读频率":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt16(b1, 0) / 100.000).ToString("F1"));
                                break;
                            }
                        case "读电压夹角":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt16(b1, 0) / 10.000).ToString("F1"));
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add((BitConverter.ToUInt16(b2, 0) / 10.000).ToString("F1"));
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                msg.Add((BitConverter.ToUInt16(b3, 0) / 10.000).ToString("F1"));
                                break;
                            }
                        case "读Uab电压夹角":
                        case "读Uac电压夹角":
                        case "读Ubc电压夹角":
                        case "读A相温度":
                        case "读B相温度":
                        case "读C相温度":
                        case "读N相温度":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt16(b1, 0) / 10.000).ToString("F2"));
                                break;
                            }
                        case "读漏电电流":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt16(b1, 0) / 10.000).ToString("F2"));
                                break;
                            }
                        case "读温度":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToInt16(b1, 0) / 10.000).ToString("F2"));
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add((BitConverter.ToInt16(b2, 0) / 10.000).ToString("F2"));
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                msg.Add((BitConverter.ToInt16(b3, 0) / 10.000).ToString("F2"));
                                byte[] b4 = { rbyte[10], rbyte[9] };
                                msg.Add((BitConverter.ToInt16(b4, 0) / 10.000).ToString("F2"));
                                break;
                            }
                        #endregion
                        #region 读A 端子温度系列
                        case "A端子温度":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToInt16(b1, 0)).ToString("F1"));

                                break;
                            }

                        #endregion
                        #region 读B 端子温度系列
                        case "B端子温度":
                            {

                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToInt16(b1, 0)).ToString("F1"));

                                break;
                            }

                        #endregion
                        #region 读C 端子温度系列
                        case "C端子温度":
                            {

                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToInt16(b1, 0)).ToString("F1"));

                                break;
                            }

                        #endregion
                        #region 读N 端子温度系列
                        case "N端子温度":
                            {

                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToInt16(b1, 0)).ToString("F1"));

                                break;
                            }

                        #endregion
                        #region 读全部温度系列
                        case "读端子温度":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToInt16(b1, 0)).ToString("F1"));
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add((BitConverter.ToInt16(b2, 0)).ToString());
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                msg.Add((BitConverter.ToInt16(b3, 0)).ToString());
                                byte[] b4 = { rbyte[10], rbyte[9] };
                                msg.Add((BitConverter.ToInt16(b4, 0)).ToString());
                                break;
                            }
                        case "读温度标志位":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string a = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                switch (a)
                                {
                                    case "0":
                                        {
                                            msg.Add("0-旧版");
                                            break;
                                        }
                                    case "1":
                                        {
                                            msg.Add("1-新版");
                                            break;
                                        }
                                }
                                break;
                            }
                        #endregion
                        #region 读3P/3pn配置
                        case "读3P/3PN配置":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string a = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                switch (a)
                                {
                                    case "0":
                                        {
                                            msg.Add("0-3P");
                                            break;
                                        }
                                    case "1":
                                        {
                                            msg.Add("1-3PN");
                                            break;
                                        }
                                }
                                break;
                            }
                        #endregion
                        #region 读温度系数
                        case "读端子温度系数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToInt16(b1, 0)).ToString());
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add((BitConverter.ToInt16(b2, 0)).ToString());
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                msg.Add((BitConverter.ToInt16(b3, 0)).ToString());
                                byte[] b4 = { rbyte[10], rbyte[9] };
                                msg.Add((BitConverter.ToInt16(b4, 0)).ToString());
                                break;
                            }
                        #endregion
                        case "读校表参数":
                            {
                                var aaa = 3;
                                while (aaa < 72)
                                {
                                    byte[] b1 = { rbyte[aaa + 1], rbyte[aaa] };
                                    msg.Add((BitConverter.ToInt16(b1, 0)).ToString());
                                    aaa = aaa + 2;
                                }
                                break;
                            }
                        #region 故障类型
                        case "读故障类型":
                            {

                                byte[] b1 = { rbyte[3], (byte)'\0' };
                                string len1 = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                string reason = "";
                                string phase = "";
                                switch (len1)
                                {
                                    case "1":
                                        {
                                            reason = "过载长延时保护";
                                            break;
                                        }
                                    case "2":
                                        {
                                            reason = "短路短延时保护";
                                            break;
                                        }
                                    case "3":
                                        {
                                            reason = "瞬时保护";
                                            break;
                                        }
                                    case "4":
                                        {
                                            reason = "过压保护";
                                            break;
                                        }
                                    case "5":
                                        {
                                            reason = "欠压保护";
                                            break;
                                        }
                                    case "6":
                                        {
                                            reason = "温度保护";
                                            break;
                                        }
                                    case "7":
                                        {
                                            reason = "缺相保护";
                                            break;
                                        }
                                    case "8":
                                        {
                                            reason = "机构失效";
                                            break;
                                        }
                                }

                                byte[] b2 = { rbyte[4], (byte)'\0' };
                                string len2 = ((BitConverter.ToUInt16(b2, 0)).ToString());
                                switch (len2)
                                {
                                    case "1":
                                        {
                                            phase = "A相:";
                                            break;
                                        }
                                    case "2":
                                        {
                                            phase = "B相:";
                                            break;
                                        }
                                    case "3":
                                        {
                                            phase = "C相:";
                                            break;
                                        }
                                    case "4":
                                        {
                                            phase = "N相:";
                                            break;
                                        }
                                    case "5":
                                        {
                                            phase = "其他:";
                                            break;
                                        }
                                }
                                if (reason == "")
                                {
                                    msg.Add("无故障");
                                    break;
                                }
                                else
                                {
                                    msg.Add(phase + reason);
                                    break;
                                }
                            }
                        case "读马保故障类型":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string reason = "";
                                string len1 = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                switch (len1)
                                {
                                    case "1":
                                        {
                                            reason = "起动超时故障";
                                            break;
                                        }
                                    case "2":
                                        {
                                            reason = "马保过载保护故障";
                                            break;
                                        }
                                    case "3":
                                        {
                                            reason = "相序故障";
                                            break;
                                        }
                                    case "4":
                                        {
                                            reason = "过流堵转故障";
                                            break;
                                        }
                                    case "5":
                                        {
                                            reason = "马保缺相";
                                            break;
                                        }
                                    case "6":
                                        {
                                            reason = "接地保护";
                                            break;
                                        }
                                    default:
                                        {
                                            reason = "无故障";
                                            break;
                                        }
                                }
                                msg.Add(reason);
                                break;
                            }
                        #endregion

                        #region 读开关状态
                        case "读开关状态":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                if (BitConverter.ToUInt16(b1, 0) == 1)
                                {
                                    msg.Add("闭合");
                                }
                                else if (BitConverter.ToUInt16(b1, 0) == 2)
                                {
                                    msg.Add("脱扣");
                                }
                                else
                                {
                                    msg.Add("断开");
                                }
                                break;
                            }
                        #endregion
                        #region 读保护次数系列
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
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToInt16(b1, 0)).ToString());
                                break;
                            }
                        #endregion
                        #region 读脱扣次数
                        case "读总脱扣次数":
                        case "读短路短延时跳闸次数":
                        case "读脱扣失败次数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string len1 = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                msg.Add(len1);
                                break;
                            }
                        case "读过载脱扣次数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string len1 = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                msg.Add(len1);
                                break;
                            }
                        case "读瞬时脱扣次数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string len1 = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                msg.Add(len1);
                                break;
                            }
                        case "读漏电脱扣次数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string len1 = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                msg.Add(len1);
                                break;
                            }
                        case "读欠压脱扣次数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string len1 = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                msg.Add(len1);
                                break;
                            }
                        case "读过压脱扣次数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string len1 = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                msg.Add(len1);
                                break;
                            }
                        case "读温度脱扣次数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string len1 = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                msg.Add(len1);
                                break;
                            }
                        #endregion
                        #region 读设备时间
                        case "总报警次数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string len1 = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                msg.Add(len1);
                                break;
                            }
                        case "读分合闸总次数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string len1 = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                msg.Add(len1);
                                break;
                            }
                        case "读保护次数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string len1 = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                msg.Add(len1);
                                break;
                            }
                        case "读设备时间":
                            {
                                msg.Add(rbyte[8].ToString("X2") + "年" + rbyte[7].ToString("X2") + "月" + rbyte[6].ToString("X2") + "日 " + rbyte[5].ToString("X2") + ":" + rbyte[4].ToString("X2") + ":" + rbyte[3].ToString("X2"));
                                break;
                            }
                        case "读额定漏电电流":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string len1 = ((BitConverter.ToUInt16(b1, 0)) / 10.000).ToString();
                                msg.Add(len1);
                                break;
                            }
                        case "分合闸次数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string len1 = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                msg.Add(len1);
                                break;
                            }
                        case "读额定电流":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string len1 = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                msg.Add(len1);
                                break;
                            }
                        case "读额定电压":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string len1 = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                msg.Add(len1);
                                break;
                            }
                        case "读分合闸次数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string len1 = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                msg.Add(len1);
                                break;
                            }
                        case "读壳架电流":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                string len1 = ((BitConverter.ToUInt16(b1, 0)).ToString());
                                msg.Add(len1);
                                break;
                            }
                        #endregion
                        #region 读通讯参数
                        case "读通讯参数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("通讯地址:" + (BitConverter.ToUInt16(b1, 0)).ToString());
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                if (BitConverter.ToUInt16(b2, 0) == 0)
                                {
                                    msg.Add("波特率:1200");
                                }
                                else if (BitConverter.ToUInt16(b2, 0) == 1)
                                {
                                    msg.Add("波特率:2400");
                                }
                                else if (BitConverter.ToUInt16(b2, 0) == 2)
                                {
                                    msg.Add("波特率:4800");
                                }
                                else if (BitConverter.ToUInt16(b2, 0) == 3)
                                {
                                    msg.Add("波特率:9600");
                                }
                                else if (BitConverter.ToUInt16(b2, 0) == 4)
                                {
                                    msg.Add("波特率:14400");
                                }
                                else if (BitConverter.ToUInt16(b2, 0) == 5)
                                {
                                    msg.Add("波特率:19200");
                                }
                                else if (BitConverter.ToUInt16(b2, 0) == 6)
                                {
                                    msg.Add("波特率:38400");
                                }
                                else
                                {
                                    msg.Add("波特率读取异常");
                                }
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                if (BitConverter.ToUInt16(b3, 0) % 2 == 1)
                                {
                                    msg.Add("校验位:2位");
                                }
                                else
                                {
                                    msg.Add("校验位:1位");
                                }
                                if ((BitConverter.ToUInt16(b3, 0) >> 1) % 4 == 0)
                                {
                                    msg.Add("校验:无校验");
                                }
                                else if ((BitConverter.ToUInt16(b3, 0) >> 1) % 4 == 1)
                                {
                                    msg.Add("校验:奇校验");
                                }
                                else if ((BitConverter.ToUInt16(b3, 0) >> 1) % 4 == 2)
                                {
                                    msg.Add("校验:偶校验");
                                }
                                else if ((BitConverter.ToUInt16(b3, 0) >> 1) % 4 == 3)
                                {
                                    msg.Add("校验读取错误");
                                }
                                break;
                            }
                        case "读通讯地址":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt16(b1, 0)).ToString());
                                break;
                            }
                        case "读波特率":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                if (BitConverter.ToUInt16(b1, 0) == 0)
                                {
                                    msg.Add("波特率:1200");
                                }
                                else if (BitConverter.ToUInt16(b1, 0) == 1)
                                {
                                    msg.Add("波特率:2400");
                                }
                                else if (BitConverter.ToUInt16(b1, 0) == 2)
                                {
                                    msg.Add("波特率:4800");
                                }
                                else if (BitConverter.ToUInt16(b1, 0) == 3)
                                {
                                    msg.Add("波特率:9600");
                                }
                                else if (BitConverter.ToUInt16(b1, 0) == 4)
                                {
                                    msg.Add("波特率:14400");
                                }
                                else if (BitConverter.ToUInt16(b1, 0) == 5)
                                {
                                    msg.Add("波特率:19200");
                                }
                                else if (BitConverter.ToUInt16(b1, 0) == 6)
                                {
                                    msg.Add("波特率:38400");
                                }
                                break;
                            }
                        case "读校验":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                if (BitConverter.ToUInt16(b1, 0) % 2 == 1)
                                {
                                    msg.Add("校验位:2位");
                                }
                                else
                                {
                                    msg.Add("校验位:1位");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 1) % 4 == 0)
                                {
                                    msg.Add("校验:无校验");
                                }
                                else if ((BitConverter.ToUInt16(b1, 0) >> 1) % 4 == 1)
                                {
                                    msg.Add("校验:奇校验");
                                }
                                else if ((BitConverter.ToUInt16(b1, 0) >> 1) % 4 == 2)
                                {
                                    msg.Add("校验:偶校验");
                                }
                                else if ((BitConverter.ToUInt16(b1, 0) >> 1) % 4 == 3)
                                {
                                    msg.Add("校验读取错误");
                                }
                                break;
                            }
                        #endregion
                        #region 读保护参数系列
                        #region 读过载保护参数
                        case "读过载保护参数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("冷却时间:" + (BitConverter.ToUInt16(b1, 0) * 0.5).ToString() + "s");
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                switch (BitConverter.ToUInt16(b2, 0).ToString())
                                {
                                    case "1":
                                        {
                                            msg.Add("长延时整定电流:100A");
                                            break;
                                        }
                                    case "2":
                                        {
                                            msg.Add("长延时整定电流:125A");
                                            break;
                                        }
                                    case "3":
                                        {
                                            msg.Add("长延时整定电流:140A");
                                            break;
                                        }
                                    case "4":
                                        {
                                            msg.Add("长延时整定电流:160A");
                                            break;
                                        }
                                    case "5":
                                        {
                                            msg.Add("长延时整定电流:180A");
                                            break;
                                        }
                                    case "6":
                                        {
                                            msg.Add("长延时整定电流:200A");
                                            break;
                                        }
                                    case "7":
                                        {
                                            msg.Add("长延时整定电流:225A");
                                            break;
                                        }
                                    case "8":
                                        {
                                            msg.Add("长延时整定电流:250A");
                                            break;
                                        }
                                }
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                msg.Add("报警值:" + (BitConverter.ToUInt16(b3, 0)).ToString() + "%Ir");
                                byte[] b4 = { rbyte[10], rbyte[9] };
                                switch (BitConverter.ToUInt16(b4, 0).ToString())
                                {
                                    case "1":
                                        {
                                            msg.Add("长延时整定时间:12s");
                                            break;
                                        }
                                    case "2":
                                        {
                                            msg.Add("长延时整定时间:36s");
                                            break;
                                        }
                                    case "3":
                                        {
                                            msg.Add("长延时整定时间:60s");
                                            break;
                                        }
                                    case "4":
                                        {
                                            msg.Add("长延时整定时间:80s");
                                            break;
                                        }
                                    case "5":
                                        {
                                            msg.Add("长延时整定时间:100s");
                                            break;
                                        }
                                }
                                byte[] b5 = { rbyte[12], rbyte[11] };
                                if (BitConverter.ToUInt16(b5, 0) == 0)
                                {
                                    msg.Add("处理方式：不处理");
                                }
                                else if (BitConverter.ToUInt16(b5, 0) == 1)
                                {
                                    msg.Add("处理方式：报警");
                                }
                                else if (BitConverter.ToUInt16(b5, 0) == 2)
                                {
                                    msg.Add("处理方式：脱扣");
                                }
                                else if (BitConverter.ToUInt16(b5, 0) == 3)
                                {
                                    msg.Add("处理方式：报警+脱扣");
                                }
                                break;
                            }
                        #endregion
                        #region 读短路保护参数
                        case "读短路短延时保护参数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("短延时整定电流:" + (BitConverter.ToUInt16(b1, 0)).ToString() + "*Ir");
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add("报警值:" + (BitConverter.ToUInt16(b2, 0)).ToString() + "%Is");
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                if (BitConverter.ToUInt16(b3, 0) == 1)
                                {
                                    msg.Add("短延时整定时间:0.1s");
                                }
                                else if (BitConverter.ToUInt16(b3, 0) == 2)
                                {
                                    msg.Add("短延时整定时间:0.2s");
                                }
                                else if (BitConverter.ToUInt16(b3, 0) == 3)
                                {
                                    msg.Add("短延时整定时间:0.3s");
                                }
                                byte[] b4 = { rbyte[10], rbyte[9] };
                                if (BitConverter.ToUInt16(b4, 0) == 0)
                                {
                                    msg.Add("处理方式：不处理");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 1)
                                {
                                    msg.Add("处理方式：报警");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 2)
                                {
                                    msg.Add("处理方式：脱扣");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 3)
                                {
                                    msg.Add("处理方式：报警+脱扣");
                                }
                                break;
                            }
                        #endregion
                        #region 读漏电保护参数
                        case "读漏电保护参数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("动作值:" + (BitConverter.ToUInt16(b1, 0)).ToString() + "%");
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add("报警值:" + (BitConverter.ToUInt16(b2, 0)).ToString() + "%");
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                msg.Add("脱扣时间:" + (BitConverter.ToUInt16(b3, 0) * 20).ToString() + "ms");
                                byte[] b4 = { rbyte[10], rbyte[9] };
                                if (BitConverter.ToUInt16(b4, 0) == 0)
                                {
                                    msg.Add("处理方式：不处理");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 1)
                                {
                                    msg.Add("处理方式：报警");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 2)
                                {
                                    msg.Add("处理方式：脱扣");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 3)
                                {
                                    msg.Add("处理方式：报警+脱扣");
                                }
                                break;
                            }
                        #endregion
                        #region 读温度保护参数
                        case "读温度保护参数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("动作值:" + (BitConverter.ToInt16(b1, 0)).ToString() + "℃");
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add("报警值:" + (BitConverter.ToInt16(b2, 0)).ToString() + "℃");
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                msg.Add("脱扣时间:" + (BitConverter.ToUInt16(b3, 0)).ToString() + "s");
                                byte[] b4 = { rbyte[10], rbyte[9] };
                                if (BitConverter.ToUInt16(b4, 0) == 0)
                                {
                                    msg.Add("处理方式：不处理");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 1)
                                {
                                    msg.Add("处理方式：报警");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 2)
                                {
                                    msg.Add("处理方式：脱扣");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 3)
                                {
                                    msg.Add("处理方式：报警+脱扣");
                                }
                                break;
                            }
                        #endregion
                        #region 读中性线保护参数
                        case "读中性线保护参数":
                            {

                                byte[] b2 = { rbyte[4], rbyte[3] };
                                if (BitConverter.ToUInt16(b2, 0) == 0)
                                {
                                    msg.Add("动作值:OFF");
                                }
                                else if (BitConverter.ToUInt16(b2, 0) == 1)
                                {
                                    msg.Add("动作值:0.5");
                                }
                                else if (BitConverter.ToUInt16(b2, 0) == 2)
                                {
                                    msg.Add("动作值:0.6");
                                }
                                else if (BitConverter.ToUInt16(b2, 0) == 3)
                                {
                                    msg.Add("动作值:0.8");
                                }
                                else if (BitConverter.ToUInt16(b2, 0) == 4)
                                {
                                    msg.Add("动作值:1.0");
                                }
                                else if (BitConverter.ToUInt16(b2, 0) == 5)
                                {
                                    msg.Add("动作值:1.2");
                                }
                                break;
                            }
                        #endregion
                        #region 读端子温度保护参数
                        case "读端子温度保护参数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("动作值：" + (BitConverter.ToInt16(b1, 0)).ToString() + "℃");
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add("报警值：" + (BitConverter.ToInt16(b2, 0)).ToString() + "℃");
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                msg.Add("脱扣时间：" + (BitConverter.ToUInt16(b3, 0) * 0.5).ToString() + "s");
                                byte[] b4 = { rbyte[10], rbyte[9] };
                                if (BitConverter.ToUInt16(b4, 0) == 0)
                                {
                                    msg.Add("处理方式：不处理");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 1)
                                {
                                    msg.Add("处理方式：报警");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 2)
                                {
                                    msg.Add("处理方式：脱扣");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 3)
                                {
                                    msg.Add("处理方式：报警+脱扣");
                                }
                                break;
                            }
                        #endregion
                        #region 读瞬时保护参数
                        case "读瞬时保护参数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("整定电流:" + (BitConverter.ToUInt16(b1, 0)).ToString() + "*Ir");
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                if (BitConverter.ToUInt16(b2, 0) == 0)
                                {
                                    msg.Add("处理方式：不处理");
                                }
                                else if (BitConverter.ToUInt16(b2, 0) == 1)
                                {
                                    msg.Add("处理方式：报警");
                                }
                                else if (BitConverter.ToUInt16(b2, 0) == 2)
                                {
                                    msg.Add("处理方式：脱扣");
                                }
                                else if (BitConverter.ToUInt16(b2, 0) == 3)
                                {
                                    msg.Add("处理方式：报警+脱扣");
                                }
                                break;
                            }
                        #endregion
                        #region 读VDS保护参数
                        case "读VDS保护参数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("VDS保护阀值:" + (BitConverter.ToUInt16(b1, 0)).ToString() + "V");
                                break;
                            }
                        #endregion
                        #region 读欠压保护参数
                        case "读欠压保护参数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("动作值:" + (BitConverter.ToUInt16(b1, 0)).ToString() + "V");
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add("报警值:" + (BitConverter.ToUInt16(b2, 0)).ToString() + "V");
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                msg.Add("脱扣时间:" + (BitConverter.ToUInt16(b3, 0)).ToString() + "s");
                                byte[] b4 = { rbyte[10], rbyte[9] };
                                if (BitConverter.ToUInt16(b4, 0) == 0)
                                {
                                    msg.Add("处理方式：不处理");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 1)
                                {
                                    msg.Add("处理方式：报警");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 2)
                                {
                                    msg.Add("处理方式：脱扣");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 3)
                                {
                                    msg.Add("处理方式：报警+脱扣");
                                }
                                break;
                            }
                        #endregion
                        #region 读过压保护参数
                        case "读过压保护参数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("动作值:" + (BitConverter.ToUInt16(b1, 0)).ToString() + "V");
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add("报警值:" + (BitConverter.ToUInt16(b2, 0)).ToString() + "V");
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                msg.Add("脱扣时间:" + (BitConverter.ToUInt16(b3, 0)).ToString() + "s");
                                byte[] b4 = { rbyte[10], rbyte[9] };
                                if (BitConverter.ToUInt16(b4, 0) == 0)
                                {
                                    msg.Add("处理方式：不处理");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 1)
                                {
                                    msg.Add("处理方式：报警");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 2)
                                {
                                    msg.Add("处理方式：脱扣");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 3)
                                {
                                    msg.Add("处理方式：报警+脱扣");
                                }
                                break;
                            }
                        #endregion
                        #region 读缺相保护参数
                        case "读缺相保护参数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("动作值:" + (BitConverter.ToUInt16(b1, 0)).ToString() + "%");
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add("报警值:" + (BitConverter.ToUInt16(b2, 0)).ToString() + "%");
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                msg.Add("脱扣时间:" + (BitConverter.ToUInt16(b3, 0)).ToString() + "s");
                                byte[] b4 = { rbyte[10], rbyte[9] };
                                if (BitConverter.ToUInt16(b4, 0) == 0)
                                {
                                    msg.Add("处理方式：不处理");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 1)
                                {
                                    msg.Add("处理方式：报警");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 2)
                                {
                                    msg.Add("处理方式：脱扣");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 3)
                                {
                                    msg.Add("处理方式：报警+脱扣");
                                }
                                break;
                            }
                        #endregion
                        #region 起动超时保护
                        case "起动超时保护":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("超时时间:" + (BitConverter.ToUInt16(b1, 0)).ToString() + "s");
                                break;
                            }
                        #endregion
                        #region 相序保护
                        case "读相序保护":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                if (BitConverter.ToUInt16(b1, 0) == 1)
                                {
                                    msg.Add("相序保护:开启");
                                }
                                else if (BitConverter.ToUInt16(b1, 0) == 0)
                                {
                                    msg.Add("相序保护:关闭");
                                }
                                else
                                {
                                    msg.Add("相序保护读取异常");
                                }
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add("脱扣时间:" + (BitConverter.ToUInt16(b2, 0)).ToString() + "s");
                                break;
                            }
                        #endregion
                        #region 过流堵转保护参数
                        case "读过流堵转保护":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("堵转电流:" + (BitConverter.ToUInt16(b1, 0)).ToString() + "*Ie");
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                if (BitConverter.ToUInt16(b2, 0) < 10)
                                {
                                    msg.Add("脱扣时间:0." + (BitConverter.ToUInt16(b2, 0)).ToString() + "s");
                                }
                                else
                                {
                                    msg.Add("脱扣时间:" + (BitConverter.ToUInt16(b2, 0) / 10.0).ToString() + "s");
                                }
                                break;
                            }
                        case "额定电流Ie":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("额定电流Ie:" + ((BitConverter.ToUInt16(b1, 0))).ToString() + "A");
                                break;
                            }
                        case "马保过载保护":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                switch ((BitConverter.ToUInt16(b1, 0)).ToString())
                                {
                                    case "0":
                                        {
                                            msg.Add("脱扣等级:off");
                                            break;
                                        }
                                    case "1":
                                        {
                                            msg.Add("脱扣等级:10A");
                                            break;
                                        }
                                    case "2":
                                        {
                                            msg.Add("脱扣等级:10");
                                            break;
                                        }
                                    case "3":
                                        {
                                            msg.Add("脱扣等级:20");
                                            break;
                                        }
                                    case "4":
                                        {
                                            msg.Add("脱扣等级:30");
                                            break;
                                        }
                                }

                                break;
                            }
                        case "马保缺相保护":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("动作值:" + (BitConverter.ToUInt16(b1, 0)).ToString() + "%");
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add("脱扣时间:" + (BitConverter.ToUInt16(b2, 0) * 0.1).ToString() + "s");
                                break;
                            }

                        case "接地保护":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("动作值:" + (BitConverter.ToUInt16(b1, 0)).ToString());
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                switch ((BitConverter.ToUInt16(b2, 0)).ToString())
                                {
                                    case "1":
                                        {
                                            msg.Add("0.5秒");
                                            break;
                                        }
                                    case "2":
                                        {
                                            msg.Add("1秒");
                                            break;
                                        }
                                    case "3":
                                        {
                                            msg.Add("2秒");
                                            break;
                                        }
                                    case "4":
                                        {
                                            msg.Add("5秒");
                                            break;
                                        }
                                    case "5":
                                        {
                                            msg.Add("10秒");
                                            break;
                                        }
                                    default:
                                        {
                                            msg.Add("脱扣时间读取异常");
                                            break;
                                        }
                                }
                                break;
                            }
                        #endregion
                        case "读所有保护参数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                switch ((BitConverter.ToUInt16(b1, 0)).ToString())
                                {
                                    case "1":
                                        {
                                            msg.Add("L保护动作值:100A");
                                            break;
                                        }
                                    case "2":
                                        {
                                            msg.Add("L保护动作值:125A");
                                            break;
                                        }
                                    case "3":
                                        {
                                            msg.Add("L保护动作值:160A");
                                            break;
                                        }
                                    case "4":
                                        {
                                            msg.Add("L保护动作值:180A");
                                            break;
                                        }
                                    case "5":
                                        {
                                            msg.Add("L保护动作值:200A");
                                            break;
                                        }
                                    case "6":
                                        {
                                            msg.Add("L保护动作值:225A");
                                            break;
                                        }
                                    case "7":
                                        {
                                            msg.Add("L保护动作值:250A");
                                            break;
                                        }
                                }
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add("L保护报警值:" + (BitConverter.ToUInt16(b2, 0)).ToString() + "%Ir");
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                switch ((BitConverter.ToUInt16(b3, 0)).ToString())
                                {
                                    case "1":
                                        {
                                            msg.Add("L保护报警时间:12s");
                                            break;
                                        }
                                    case "2":
                                        {
                                            msg.Add("L保护报警时间:36s");
                                            break;
                                        }
                                    case "3":
                                        {
                                            msg.Add("L保护报警时间:60s");
                                            break;
                                        }
                                    case "4":
                                        {
                                            msg.Add("L保护报警时间:80s");
                                            break;
                                        }
                                    case "5":
                                        {
                                            msg.Add("L保护报警时间:100s");
                                            break;
                                        }
                                }
                                byte[] b4 = { rbyte[10], rbyte[9] };
                                if (BitConverter.ToUInt16(b4, 0) == 0)
                                {
                                    msg.Add("L保护处理方式:不处理");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 1)
                                {
                                    msg.Add("L保护处理方式:报警");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 2)
                                {
                                    msg.Add("L保护处理方式:脱扣");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 3)
                                {
                                    msg.Add("L保护处理方式:报警+脱扣");
                                }
                                byte[] b5 = { rbyte[12], rbyte[11] };
                                msg.Add("S保护电流:" + (BitConverter.ToUInt16(b5, 0)).ToString() + "*Ir");
                                byte[] b6 = { rbyte[14], rbyte[13] };
                                msg.Add("S保护报警值:" + (BitConverter.ToUInt16(b6, 0)).ToString() + "%Is");
                                byte[] b7 = { rbyte[16], rbyte[15] };
                                if (BitConverter.ToUInt16(b7, 0) == 1)
                                {
                                    msg.Add("S保护时间:0.1s");
                                }
                                else if (BitConverter.ToUInt16(b7, 0) == 2)
                                {
                                    msg.Add("S保护时间:0.2s");
                                }
                                else if (BitConverter.ToUInt16(b7, 0) == 3)
                                {
                                    msg.Add("S保护时间:0.3s");
                                }
                                byte[] b8 = { rbyte[18], rbyte[17] };
                                if (BitConverter.ToUInt16(b8, 0) == 0)
                                {
                                    msg.Add("S保护处理方式:不处理");
                                }
                                else if (BitConverter.ToUInt16(b8, 0) == 1)
                                {
                                    msg.Add("S保护处理方式:报警");
                                }
                                else if (BitConverter.ToUInt16(b8, 0) == 2)
                                {
                                    msg.Add("S保护处理方式:脱扣");
                                }
                                else if (BitConverter.ToUInt16(b8, 0) == 3)
                                {
                                    msg.Add("S保护处理方式:报警+脱扣");
                                }
                                byte[] b9 = { rbyte[20], rbyte[19] };
                                msg.Add("I保护整定电流:" + (BitConverter.ToUInt16(b9, 0)).ToString() + "*In");
                                byte[] b10 = { rbyte[22], rbyte[21] };
                                if (BitConverter.ToUInt16(b10, 0) == 0)
                                {
                                    msg.Add("I保护处理方式:不处理");
                                }
                                else if (BitConverter.ToUInt16(b10, 0) == 1)
                                {
                                    msg.Add("I保护处理方式:报警");
                                }
                                else if (BitConverter.ToUInt16(b10, 0) == 2)
                                {
                                    msg.Add("I保护处理方式:脱扣");
                                }
                                else if (BitConverter.ToUInt16(b10, 0) == 3)
                                {
                                    msg.Add("I保护处理方式:报警+脱扣");
                                }
                                byte[] b11 = { rbyte[24], rbyte[23] };
                                msg.Add("T保护动作值:" + (BitConverter.ToInt16(b11, 0)).ToString() + "℃");
                                byte[] b12 = { rbyte[26], rbyte[25] };
                                msg.Add("T保护报警值:" + (BitConverter.ToInt16(b12, 0)).ToString() + "℃");
                                byte[] b13 = { rbyte[28], rbyte[27] };
                                msg.Add("T保护脱扣时间:" + (BitConverter.ToUInt16(b13, 0)).ToString() + "s");
                                byte[] b14 = { rbyte[30], rbyte[29] };
                                if (BitConverter.ToUInt16(b14, 0) == 0)
                                {
                                    msg.Add("T保护处理方式:不处理");
                                }
                                else if (BitConverter.ToUInt16(b14, 0) == 1)
                                {
                                    msg.Add("T保护处理方式:报警");
                                }
                                else if (BitConverter.ToUInt16(b14, 0) == 2)
                                {
                                    msg.Add("T保护处理方式:脱扣");
                                }
                                else if (BitConverter.ToUInt16(b14, 0) == 3)
                                {
                                    msg.Add("T保护处理方式:报警+脱扣");
                                }
                                byte[] b15 = { rbyte[32], rbyte[31] };
                                if (BitConverter.ToUInt16(b15, 0) == 0)
                                {
                                    msg.Add("N保护动作值:OFF");
                                }
                                else if (BitConverter.ToUInt16(b15, 0) == 1)
                                {
                                    msg.Add("N保护动作值:0.6");
                                }
                                else if (BitConverter.ToUInt16(b15, 0) == 2)
                                {
                                    msg.Add("N保护动作值:0.8");
                                }
                                else if (BitConverter.ToUInt16(b15, 0) == 3)
                                {
                                    msg.Add("N保护动作值:1.0");
                                }
                                else if (BitConverter.ToUInt16(b15, 0) == 4)
                                {
                                    msg.Add("N保护动作值:1.2");
                                }
                                break;
                            }
                        case "读所有保护参数(28)":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                switch ((BitConverter.ToUInt16(b1, 0)).ToString())
                                {
                                    case "1":
                                        {
                                            msg.Add("L保护动作值:100A");
                                            break;
                                        }
                                    case "2":
                                        {
                                            msg.Add("L保护动作值:125A");
                                            break;
                                        }
                                    case "3":
                                        {
                                            msg.Add("L保护动作值:160A");
                                            break;
                                        }
                                    case "4":
                                        {
                                            msg.Add("L保护动作值:180A");
                                            break;
                                        }
                                    case "5":
                                        {
                                            msg.Add("L保护动作值:200A");
                                            break;
                                        }
                                    case "6":
                                        {
                                            msg.Add("L保护动作值:225A");
                                            break;
                                        }
                                    case "7":
                                        {
                                            msg.Add("L保护动作值:250A");
                                            break;
                                        }
                                }
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add("L保护报警值:" + (BitConverter.ToUInt16(b2, 0)).ToString() + "%Ir");
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                switch ((BitConverter.ToUInt16(b3, 0)).ToString())
                                {
                                    case "1":
                                        {
                                            msg.Add("L保护报警时间:12s");
                                            break;
                                        }
                                    case "2":
                                        {
                                            msg.Add("L保护报警时间:36s");
                                            break;
                                        }
                                    case "3":
                                        {
                                            msg.Add("L保护报警时间:60s");
                                            break;
                                        }
                                    case "4":
                                        {
                                            msg.Add("L保护报警时间:80s");
                                            break;
                                        }
                                    case "5":
                                        {
                                            msg.Add("L保护报警时间:100s");
                                            break;
                                        }
                                }
                                byte[] b4 = { rbyte[10], rbyte[9] };
                                if (BitConverter.ToUInt16(b4, 0) == 0)
                                {
                                    msg.Add("L保护处理方式:不处理");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 1)
                                {
                                    msg.Add("L保护处理方式:报警");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 2)
                                {
                                    msg.Add("L保护处理方式:脱扣");
                                }
                                else if (BitConverter.ToUInt16(b4, 0) == 3)
                                {
                                    msg.Add("L保护处理方式:报警+脱扣");
                                }
                                byte[] b5 = { rbyte[12], rbyte[11] };
                                msg.Add("S保护电流:" + (BitConverter.ToUInt16(b5, 0)).ToString() + "*Ir");
                                byte[] b6 = { rbyte[14], rbyte[13] };
                                msg.Add("S保护报警值:" + (BitConverter.ToUInt16(b6, 0)).ToString() + "%Is");
                                byte[] b7 = { rbyte[16], rbyte[15] };
                                if (BitConverter.ToUInt16(b7, 0) == 1)
                                {
                                    msg.Add("S保护时间:0.1s");
                                }
                                else if (BitConverter.ToUInt16(b7, 0) == 2)
                                {
                                    msg.Add("S保护时间:0.2s");
                                }
                                else if (BitConverter.ToUInt16(b7, 0) == 3)
                                {
                                    msg.Add("S保护时间:0.3s");
                                }
                                byte[] b8 = { rbyte[18], rbyte[17] };
                                if (BitConverter.ToUInt16(b8, 0) == 0)
                                {
                                    msg.Add("S保护处理方式:不处理");
                                }
                                else if (BitConverter.ToUInt16(b8, 0) == 1)
                                {
                                    msg.Add("S保护处理方式:报警");
                                }
                                else if (BitConverter.ToUInt16(b8, 0) == 2)
                                {
                                    msg.Add("S保护处理方式:脱扣");
                                }
                                else if (BitConverter.ToUInt16(b8, 0) == 3)
                                {
                                    msg.Add("S保护处理方式:报警+脱扣");
                                }
                                byte[] b9 = { rbyte[20], rbyte[19] };
                                msg.Add("I保护整定电流:" + (BitConverter.ToUInt16(b9, 0)).ToString() + "*In");
                                byte[] b10 = { rbyte[22], rbyte[21] };
                                if (BitConverter.ToUInt16(b10, 0) == 0)
                                {
                                    msg.Add("I保护处理方式:不处理");
                                }
                                else if (BitConverter.ToUInt16(b10, 0) == 1)
                                {
                                    msg.Add("I保护处理方式:报警");
                                }
                                else if (BitConverter.ToUInt16(b10, 0) == 2)
                                {
                                    msg.Add("I保护处理方式:脱扣");
                                }
                                else if (BitConverter.ToUInt16(b10, 0) == 3)
                                {
                                    msg.Add("I保护处理方式:报警+脱扣");
                                }
                                byte[] b11 = { rbyte[24], rbyte[23] };
                                msg.Add("T保护动作值:" + (BitConverter.ToInt16(b11, 0)).ToString() + "℃");
                                byte[] b12 = { rbyte[26], rbyte[25] };
                                msg.Add("T保护报警值:" + (BitConverter.ToInt16(b12, 0)).ToString() + "℃");
                                byte[] b13 = { rbyte[28], rbyte[27] };
                                msg.Add("T保护脱扣时间:" + (BitConverter.ToUInt16(b13, 0)).ToString() + "s");
                                byte[] b14 = { rbyte[30], rbyte[29] };
                                if (BitConverter.ToUInt16(b14, 0) == 0)
                                {
                                    msg.Add("T保护处理方式:不处理");
                                }
                                else if (BitConverter.ToUInt16(b14, 0) == 1)
                                {
                                    msg.Add("T保护处理方式:报警");
                                }
                                else if (BitConverter.ToUInt16(b14, 0) == 2)
                                {
                                    msg.Add("T保护处理方式:脱扣");
                                }
                                else if (BitConverter.ToUInt16(b14, 0) == 3)
                                {
                                    msg.Add("T保护处理方式:报警+脱扣");
                                }
                                byte[] b15 = { rbyte[32], rbyte[31] };
                                if (BitConverter.ToUInt16(b15, 0) == 0)
                                {
                                    msg.Add("N保护动作值:OFF");
                                }
                                else if (BitConverter.ToUInt16(b15, 0) == 1)
                                {
                                    msg.Add("N保护动作值:0.6");
                                }
                                else if (BitConverter.ToUInt16(b15, 0) == 2)
                                {
                                    msg.Add("N保护动作值:0.8");
                                }
                                else if (BitConverter.ToUInt16(b15, 0) == 3)
                                {
                                    msg.Add("N保护动作值:1.0");
                                }
                                else if (BitConverter.ToUInt16(b15, 0) == 4)
                                {
                                    msg.Add("N保护动作值:1.2");
                                }
                                byte[] b16 = { rbyte[36], rbyte[35] };
                                msg.Add("欠压动作值:" + (BitConverter.ToUInt16(b16, 0)).ToString() + "V");
                                byte[] b17 = { rbyte[38], rbyte[37] };
                                msg.Add("欠压报警值:" + (BitConverter.ToUInt16(b17, 0)).ToString() + "V");
                                byte[] b18 = { rbyte[40], rbyte[39] };
                                msg.Add("欠压脱扣时间:" + (BitConverter.ToUInt16(b18, 0)).ToString() + "s");
                                byte[] b19 = { rbyte[42], rbyte[41] };
                                if (BitConverter.ToUInt16(b19, 0) == 0)
                                {
                                    msg.Add("欠压处理方式：不处理");
                                }
                                else if (BitConverter.ToUInt16(b19, 0) == 1)
                                {
                                    msg.Add("欠压处理方式：报警");
                                }
                                else if (BitConverter.ToUInt16(b19, 0) == 2)
                                {
                                    msg.Add("欠压处理方式：脱扣");
                                }
                                else if (BitConverter.ToUInt16(b19, 0) == 3)
                                {
                                    msg.Add("欠压处理方式：报警+脱扣");
                                }
                                byte[] b20 = { rbyte[44], rbyte[43] };
                                msg.Add("过压动作值:" + (BitConverter.ToUInt16(b20, 0)).ToString() + "V");
                                byte[] b21 = { rbyte[46], rbyte[45] };
                                msg.Add("过压报警值:" + (BitConverter.ToUInt16(b21, 0)).ToString() + "V");
                                byte[] b22 = { rbyte[48], rbyte[47] };
                                msg.Add("过压脱扣时间:" + (BitConverter.ToUInt16(b22, 0)).ToString() + "s");
                                byte[] b23 = { rbyte[50], rbyte[49] };
                                if (BitConverter.ToUInt16(b23, 0) == 0)
                                {
                                    msg.Add("过压处理方式：不处理");
                                }
                                else if (BitConverter.ToUInt16(b23, 0) == 1)
                                {
                                    msg.Add("过压处理方式：报警");
                                }
                                else if (BitConverter.ToUInt16(b23, 0) == 2)
                                {
                                    msg.Add("过压处理方式：脱扣");
                                }
                                else if (BitConverter.ToUInt16(b23, 0) == 3)
                                {
                                    msg.Add("过压处理方式：报警+脱扣");
                                }
                                byte[] b24 = { rbyte[52], rbyte[51] };
                                msg.Add("缺相动作值:" + (BitConverter.ToUInt16(b24, 0)).ToString() + "%");
                                byte[] b25 = { rbyte[54], rbyte[53] };
                                msg.Add("缺相报警值:" + (BitConverter.ToUInt16(b25, 0)).ToString() + "%");
                                byte[] b26 = { rbyte[56], rbyte[55] };
                                msg.Add("缺相脱扣时间:" + (BitConverter.ToUInt16(b26, 0)).ToString() + "s");
                                byte[] b27 = { rbyte[58], rbyte[57] };
                                if (BitConverter.ToUInt16(b27, 0) == 0)
                                {
                                    msg.Add("缺相处理方式：不处理");
                                }
                                else if (BitConverter.ToUInt16(b27, 0) == 1)
                                {
                                    msg.Add("缺相处理方式：报警");
                                }
                                else if (BitConverter.ToUInt16(b27, 0) == 2)
                                {
                                    msg.Add("缺相处理方式：脱扣");
                                }
                                else if (BitConverter.ToUInt16(b27, 0) == 3)
                                {
                                    msg.Add("缺相处理方式：报警+脱扣");
                                }
                                break;
                            }
                        #region 读保护状态
                        case "读保护状态":
                            {
                                byte[] b2 = { rbyte[4], rbyte[3] };
                                if ((BitConverter.ToUInt16(b2, 0)) % 2 == 1)
                                {
                                    msg.Add("报警指示：是");
                                }
                                else
                                {
                                    msg.Add("报警指示：否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 1) % 2 == 1)
                                {
                                    msg.Add("预脱扣指示：是");
                                }
                                else
                                {
                                    msg.Add("预脱扣指示：否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 2) % 2 == 1)
                                {
                                    msg.Add("脱扣指示：是");
                                }
                                else
                                {
                                    msg.Add("脱扣指示：否");
                                }
                                break;
                            }
                        #endregion
                        #region 读报警状态
                        case "读报警状态":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                if ((BitConverter.ToUInt16(b1, 0)) % 2 == 1)
                                {
                                    msg.Add("A相过载报警：是");
                                }
                                else
                                {
                                    msg.Add("A相过载报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 1) % 2 == 1)
                                {
                                    msg.Add("B相过载报警：是");
                                }
                                else
                                {
                                    msg.Add("B相过载报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 2) % 2 == 1)
                                {
                                    msg.Add("C相过载报警：是");
                                }
                                else
                                {
                                    msg.Add("C相过载报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 3) % 2 == 1)
                                {
                                    msg.Add("N相过载报警：是");
                                }
                                else
                                {
                                    msg.Add("N相过载报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 4) % 2 == 1)
                                {
                                    msg.Add("A相短路短延时报警：是");
                                }
                                else
                                {
                                    msg.Add("A相短路短延时报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 5) % 2 == 1)
                                {
                                    msg.Add("B相短路短延时报警：是");
                                }
                                else
                                {
                                    msg.Add("B相短路短延时报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 6) % 2 == 1)
                                {
                                    msg.Add("C相短路短延时报警：是");
                                }
                                else
                                {
                                    msg.Add("C相短路短延时报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 7) % 2 == 1)
                                {
                                    msg.Add("N相短路短延时报警：是");
                                }
                                else
                                {
                                    msg.Add("N相短路短延时报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 8) % 2 == 1)
                                {
                                    msg.Add("A相温度报警：是");
                                }
                                else
                                {
                                    msg.Add("A相温度报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 9) % 2 == 1)
                                {
                                    msg.Add("B相温度报警：是");
                                }
                                else
                                {
                                    msg.Add("B相温度报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 10) % 2 == 1)
                                {
                                    msg.Add("C相温度报警：是");
                                }
                                else
                                {
                                    msg.Add("C相温度报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 11) % 2 == 1)
                                {
                                    msg.Add("N相温度报警：是");
                                }
                                else
                                {
                                    msg.Add("N相温度报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 12) % 2 == 1)
                                {
                                    msg.Add("A相VDS报警：是");
                                }
                                else
                                {
                                    msg.Add("A相VDS报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 13) % 2 == 1)
                                {
                                    msg.Add("B相VDS报警：是");
                                }
                                else
                                {
                                    msg.Add("B相VDS报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 14) % 2 == 1)
                                {
                                    msg.Add("C相VDS报警：是");
                                }
                                else
                                {
                                    msg.Add("C相VDS报警：否");
                                }
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                if ((BitConverter.ToUInt16(b2, 0)) % 2 == 1)
                                {
                                    msg.Add("A相欠压报警：是");
                                }
                                else
                                {
                                    msg.Add("A相欠压报警：否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 1) % 2 == 1)
                                {
                                    msg.Add("B相欠压报警：是");
                                }
                                else
                                {
                                    msg.Add("B相欠压报警：否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 2) % 2 == 1)
                                {
                                    msg.Add("C相欠压报警：是");
                                }
                                else
                                {
                                    msg.Add("C相欠压报警：否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 3) % 2 == 1)
                                {
                                    msg.Add("A相过压报警：是");
                                }
                                else
                                {
                                    msg.Add("A相过压报警：否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 4) % 2 == 1)
                                {
                                    msg.Add("B相过压报警：是");
                                }
                                else
                                {
                                    msg.Add("B相过压报警：否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 5) % 2 == 1)
                                {
                                    msg.Add("C相过压报警：是");
                                }
                                else
                                {
                                    msg.Add("C相过压报警：否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 6) % 2 == 1)
                                {
                                    msg.Add("缺相报警指示：是");
                                }
                                else
                                {
                                    msg.Add("缺相报警指示：否");
                                }

                                break;
                            }
                        #endregion
                        #region 读温度报警状态
                        case "读温度报警状态":
                            {
                                string s1 = "";
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                if ((BitConverter.ToUInt16(b1, 0) >> 0) % 2 == 1)
                                {
                                    msg.Add("A相端子过温报警：是");
                                    s1 = "温度报警";
                                }
                                else
                                {
                                    msg.Add("A相端子过温报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 1) % 2 == 1)
                                {
                                    msg.Add("B相端子过温报警：是");
                                    s1 = "温度报警";
                                }
                                else
                                {
                                    msg.Add("B相端子过温报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 2) % 2 == 1)
                                {
                                    msg.Add("C相端子过温报警：是");
                                    s1 = "温度报警";
                                }
                                else
                                {
                                    msg.Add("C相端子过温报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 3) % 2 == 1)
                                {
                                    msg.Add("N相端子过温报警：是");
                                    s1 = "温度报警";
                                }
                                else
                                {
                                    msg.Add("N相端子过温报警：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 4) % 2 == 1)
                                {
                                    msg.Add("芯片过温报警：是");
                                    s1 = "温度报警";
                                }
                                else
                                {
                                    msg.Add("芯片过温报警：否");
                                }
                                if (s1 == "温度报警")
                                {
                                    msg.Add("温度报警");
                                }
                                else
                                {
                                    msg.Add("无温度报警");
                                }
                                break;
                            }
                        #endregion
                        #region 读预脱扣标志
                        case "读预脱扣标志":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                if ((BitConverter.ToUInt16(b1, 0)) % 2 == 1)
                                {
                                    msg.Add("A相过载预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("A相过载预跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 1) % 2 == 1)
                                {
                                    msg.Add("B相过载预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("B相过载预跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 2) % 2 == 1)
                                {
                                    msg.Add("C相过载预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("C相过载预跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 3) % 2 == 1)
                                {
                                    msg.Add("N相过载预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("N相过载预跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 4) % 2 == 1)
                                {
                                    msg.Add("A相短延时预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("A相短延时预跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 5) % 2 == 1)
                                {
                                    msg.Add("B相短延时预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("B相短延时预跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 6) % 2 == 1)
                                {
                                    msg.Add("C相短延时预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("C相短延时预跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 7) % 2 == 1)
                                {
                                    msg.Add("N相短延时预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("N相短延时预跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 8) % 2 == 1)
                                {
                                    msg.Add("A相温度预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("A相温度预跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 9) % 2 == 1)
                                {
                                    msg.Add("B相温度预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("B相温度预跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 10) % 2 == 1)
                                {
                                    msg.Add("C相温度预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("C相温度预跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 11) % 2 == 1)
                                {
                                    msg.Add("N相温度预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("N相温度预跳闸:否");
                                }
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                if ((BitConverter.ToUInt16(b2, 0)) % 2 == 1)
                                {
                                    msg.Add("A相欠压预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("A相欠压预跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 1) % 2 == 1)
                                {
                                    msg.Add("B相欠压预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("B相欠压预跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 2) % 2 == 1)
                                {
                                    msg.Add("C相欠压预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("C相欠压预跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 3) % 2 == 1)
                                {
                                    msg.Add("A相过压预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("A相过压预跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 4) % 2 == 1)
                                {
                                    msg.Add("B相过压预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("B相过压预跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 5) % 2 == 1)
                                {
                                    msg.Add("C相过压预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("C相过压预跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 6) % 2 == 1)
                                {
                                    msg.Add("缺相预跳闸:是");
                                }
                                else
                                {
                                    msg.Add("缺相预跳闸:否");
                                }
                                break;
                            }
                        #endregion
                        #region 读温度预脱扣标志
                        case "读温度预脱扣标志":
                            {
                                string s1 = "";
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                if ((BitConverter.ToUInt16(b1, 0) >> 0) % 2 == 1)
                                {
                                    msg.Add("A相端子过温预脱扣：是");
                                    s1 = "温度预脱扣";
                                }
                                else
                                {
                                    msg.Add("A相端子过温预脱扣：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 1) % 2 == 1)
                                {
                                    msg.Add("B相端子过温预脱扣：是");
                                    s1 = "温度预脱扣";
                                }
                                else
                                {
                                    msg.Add("B相端子过温预脱扣：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 2) % 2 == 1)
                                {
                                    msg.Add("C相端子过温预脱扣：是");
                                    s1 = "温度预脱扣";
                                }
                                else
                                {
                                    msg.Add("C相端子过温预脱扣：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 3) % 2 == 1)
                                {
                                    msg.Add("N相端子过温预脱扣：是");
                                    s1 = "温度预脱扣";
                                }
                                else
                                {
                                    msg.Add("N相端子过温预脱扣：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 4) % 2 == 1)
                                {
                                    msg.Add("芯片过温预脱扣：是");
                                    s1 = "温度预脱扣";
                                }
                                else
                                {
                                    msg.Add("芯片过温预脱扣：否");
                                }
                                if (s1 == "温度预脱扣")
                                {
                                    msg.Add("温度预脱扣");
                                }
                                else
                                {
                                    msg.Add("无温度预脱扣");
                                }
                                break;
                            }
                        #endregion
                        #region 读脱扣标志
                        case "读脱扣标志":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                if ((BitConverter.ToUInt16(b1, 0)) % 2 == 1)
                                {
                                    msg.Add("A相过载跳闸:是");
                                }
                                else
                                {
                                    msg.Add("A相过载跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 1) % 2 == 1)
                                {
                                    msg.Add("B相过载跳闸:是");
                                }
                                else
                                {
                                    msg.Add("B相过载跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 2) % 2 == 1)
                                {
                                    msg.Add("C相过载跳闸:是");
                                }
                                else
                                {
                                    msg.Add("C相过载跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 3) % 2 == 1)
                                {
                                    msg.Add("N相过载跳闸:是");
                                }
                                else
                                {
                                    msg.Add("N相过载跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 4) % 2 == 1)
                                {
                                    msg.Add("A相短延时跳闸:是");
                                }
                                else
                                {
                                    msg.Add("A相短延时跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 5) % 2 == 1)
                                {
                                    msg.Add("B相短延时跳闸:是");
                                }
                                else
                                {
                                    msg.Add("B相短延时跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 6) % 2 == 1)
                                {
                                    msg.Add("C相短延时跳闸:是");
                                }
                                else
                                {
                                    msg.Add("C相短延时跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 7) % 2 == 1)
                                {
                                    msg.Add("N相短延时跳闸:是");
                                }
                                else
                                {
                                    msg.Add("N相短延时跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 8) % 2 == 1)
                                {
                                    msg.Add("A相瞬时跳闸:是");
                                }
                                else
                                {
                                    msg.Add("A相瞬时跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 9) % 2 == 1)
                                {
                                    msg.Add("B相瞬时跳闸:是");
                                }
                                else
                                {
                                    msg.Add("B相瞬时跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 10) % 2 == 1)
                                {
                                    msg.Add("C相瞬时跳闸:是");
                                }
                                else
                                {
                                    msg.Add("C相瞬时跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 11) % 2 == 1)
                                {
                                    msg.Add("N相瞬时跳闸:是");
                                }
                                else
                                {
                                    msg.Add("N相瞬时跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 12) % 2 == 1)
                                {
                                    msg.Add("A相温度跳闸:是");
                                }
                                else
                                {
                                    msg.Add("A相温度跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 13) % 2 == 1)
                                {
                                    msg.Add("B相温度跳闸:是");
                                }
                                else
                                {
                                    msg.Add("B相温度跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 14) % 2 == 1)
                                {
                                    msg.Add("C相温度跳闸:是");
                                }
                                else
                                {
                                    msg.Add("C相温度跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 15) % 2 == 1)
                                {
                                    msg.Add("N相温度跳闸:是");
                                }
                                else
                                {
                                    msg.Add("N相温度跳闸:否");
                                }
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                if ((BitConverter.ToUInt16(b2, 0) >> 1) % 2 == 1)
                                {
                                    msg.Add("A相欠压跳闸:是");
                                }
                                else
                                {
                                    msg.Add("A相欠压跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 2) % 2 == 1)
                                {
                                    msg.Add("B相欠压跳闸:是");
                                }
                                else
                                {
                                    msg.Add("B相欠压跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 3) % 2 == 1)
                                {
                                    msg.Add("C相欠压跳闸:是");
                                }
                                else
                                {
                                    msg.Add("C相欠压跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 4) % 2 == 1)
                                {
                                    msg.Add("A相过压跳闸:是");
                                }
                                else
                                {
                                    msg.Add("A相过压跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 5) % 2 == 1)
                                {
                                    msg.Add("B相过压跳闸:是");
                                }
                                else
                                {
                                    msg.Add("B相过压跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 6) % 2 == 1)
                                {
                                    msg.Add("C相过压跳闸:是");
                                }
                                else
                                {
                                    msg.Add("C相过压跳闸:否");
                                }
                                if ((BitConverter.ToUInt16(b2, 0) >> 7) % 2 == 1)
                                {
                                    msg.Add("缺相跳闸:是");
                                }
                                else
                                {
                                    msg.Add("缺相跳闸:否");
                                }
                                break;
                            }
                        #endregion
                        #region 读温度脱扣标志
                        case "读温度脱扣标志":
                            {
                                string s1 = "";
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                if ((BitConverter.ToUInt16(b1, 0) >> 0) % 2 == 1)
                                {
                                    msg.Add("A相端子过温脱扣：是");
                                    s1 = "温度脱扣";
                                }
                                else
                                {
                                    msg.Add("A相端子过温脱扣：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 1) % 2 == 1)
                                {
                                    msg.Add("B相端子过温脱扣：是");
                                    s1 = "温度脱扣";
                                }
                                else
                                {
                                    msg.Add("B相端子过温脱扣：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 2) % 2 == 1)
                                {
                                    msg.Add("C相端子过温脱扣：是");
                                    s1 = "温度脱扣";
                                }
                                else
                                {
                                    msg.Add("C相端子过温脱扣：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 3) % 2 == 1)
                                {
                                    msg.Add("N相端子过温脱扣：是");
                                    s1 = "温度脱扣";
                                }
                                else
                                {
                                    msg.Add("N相端子过温脱扣：否");
                                }
                                if ((BitConverter.ToUInt16(b1, 0) >> 4) % 2 == 1)
                                {
                                    msg.Add("芯片过温脱扣：是");
                                    s1 = "温度脱扣";
                                }
                                else
                                {
                                    msg.Add("芯片过温脱扣：否");
                                }
                                if (s1 == "温度脱扣")
                                {
                                    msg.Add("温度脱扣");
                                }
                                else
                                {
                                    msg.Add("无温度脱扣");
                                }
                                break;
                            }
                        #endregion
                        #endregion
                        #region 读设备ID
                        case "读设备类型":
                        case "读只读设备类型":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                if (BitConverter.ToUInt16(b1, 0) == 1 || BitConverter.ToUInt16(b1, 0) == 13)
                                {
                                    msg.Add("3P");
                                }
                                else if (BitConverter.ToUInt16(b1, 0) == 2 || BitConverter.ToUInt16(b1, 0) == 14)
                                {
                                    msg.Add("4P");
                                }
                                else
                                {
                                    msg.Add("类型读取错误");
                                }
                                break;
                            }
                        #endregion
                        case "读手自动信息":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                if (BitConverter.ToUInt16(b1, 0) == 0)
                                {
                                    msg.Add("自动");
                                }
                                else if (BitConverter.ToUInt16(b1, 0) == 1)
                                {
                                    msg.Add("手动");
                                }
                                else
                                {
                                    msg.Add("信息读取错误");
                                }
                                break;
                            }
                        case "读软件版本号":
                            {
                                byte[] b1 = { rbyte[3], (byte)'\0' };
                                msg.Add((BitConverter.ToUInt16(b1, 0) / 10.000).ToString("F1"));
                                break;
                            }
                        case "读硬件版本号":
                            {
                                byte[] b1 = { rbyte[4], (byte)'\0' };
                                msg.Add((BitConverter.ToUInt16(b1, 0) / 10.000).ToString("F1"));
                                break;
                            }
                        case "读设备ID":
                            {
                                byte[] b = { rbyte[4], rbyte[3] };
                                msg.Add(rbyte[3].ToString("X2") + rbyte[4].ToString("X2") + rbyte[5].ToString("X2") + rbyte[6].ToString("X2") + rbyte[7].ToString("X2") + rbyte[8].ToString("X2") + rbyte[9].ToString("X2") + rbyte[10].ToString("X2"));
                                break;
                            }
                        case "读位标志设备ID":
                            {
                                byte[] b = { rbyte[4], rbyte[3] };
                                msg.Add(rbyte[3].ToString("X2") + rbyte[4].ToString("X2") + rbyte[5].ToString("X2") + rbyte[6].ToString("X2") + rbyte[7].ToString("X2") + rbyte[8].ToString("X2") + rbyte[9].ToString("X2") + rbyte[10].ToString("X2"));
                                break;
                            }
                        case "读功率系数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt16(b1, 0)).ToString());
                                break;
                            }
                        case "读电压系数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt16(b1, 0)).ToString());
                                break;
                            }
                        case "读电流系数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt16(b1, 0)).ToString());
                                break;
                            }
                        case "读漏电电流系数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt16(b1, 0)).ToString());
                                break;
                            }
                        case "读温度系数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt16(b1, 0)).ToString());
                                break;
                            }
                        case "读电量存储偏置量":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt16(b1, 0)).ToString());
                                break;
                            }
                        case "读EEPROM写次数":
                            {
                                byte[] b1 = { rbyte[6], rbyte[5], rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt32(b1, 0)).ToString());
                                break;
                            }
                        case "读电表常数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt16(b1, 0)).ToString());
                                break;
                            }
                        case "读出厂时间":
                            {
                                msg.Add(rbyte[8].ToString("X2") + "年" + rbyte[7].ToString("X2") + "月" + rbyte[6].ToString("X2") + "日 " + rbyte[5].ToString("X2") + ":" + rbyte[4].ToString("X2") + ":" + rbyte[3].ToString("X2"));
                                break;
                            }
                        case "读电量校准设定值":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt16(b1, 0) / 1000.000).ToString());
                                break;
                            }
                        case "读VDS参数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("VDS电压（A相）:" + (BitConverter.ToInt16(b1, 0) / 10.000).ToString() + "V");
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add("VDS电压（B相）:" + (BitConverter.ToInt16(b2, 0) / 10.000).ToString() + "V");
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                msg.Add("VDS电压（C相）:" + (BitConverter.ToInt16(b3, 0) / 10.000).ToString() + "V");
                                byte[] b4 = { rbyte[10], rbyte[9] };
                                StringBuilder strstr = new StringBuilder();
                                if ((BitConverter.ToUInt16(b4, 0)) % 2 == 1)
                                {
                                    strstr.Append("A:On ");
                                }
                                else
                                {
                                    strstr.Append("A:Off ");
                                }
                                if ((BitConverter.ToUInt16(b4, 0) >> 1) % 2 == 1)
                                {
                                    strstr.Append("B:On ");
                                }
                                else
                                {
                                    strstr.Append("B:Off ");
                                }
                                if ((BitConverter.ToUInt16(b4, 0) >> 2) % 2 == 1)
                                {
                                    strstr.Append("C:On ");
                                }
                                else
                                {
                                    strstr.Append("C:Off ");
                                }
                                if (strstr.Length != 0)
                                {
                                    msg.Add(strstr.ToString());
                                }
                                else
                                {
                                    msg.Add("无VDS报警");
                                }
                                byte[] b5 = { rbyte[12], rbyte[11] };
                                msg.Add("VDS报警电压阈值:" + (BitConverter.ToUInt16(b5, 0)).ToString());
                                break;
                            }
                        case "读VDS电压":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToUInt16(b1, 0) / 10.000).ToString("F1"));
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add((BitConverter.ToUInt16(b2, 0) / 10.000).ToString("F1"));
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                msg.Add((BitConverter.ToUInt16(b3, 0) / 10.000).ToString("F1"));
                                break;
                            }
                        case "读相掉电电量(有功)":
                            {
                                byte[] b1 = { rbyte[6], rbyte[5], rbyte[4], rbyte[3] };
                                msg.Add("A相掉电电量（有功)：" + (BitConverter.ToUInt32(b1, 0) / 1000.000).ToString());
                                byte[] b2 = { rbyte[10], rbyte[9], rbyte[8], rbyte[7] };
                                msg.Add("B相掉电电量（有功)：" + (BitConverter.ToUInt32(b2, 0) / 1000.000).ToString());
                                byte[] b3 = { rbyte[14], rbyte[13], rbyte[12], rbyte[11] };
                                msg.Add("C相掉电电量（有功)：" + (BitConverter.ToUInt32(b3, 0) / 1000.000).ToString());
                                byte[] b4 = { rbyte[18], rbyte[17], rbyte[16], rbyte[15] };
                                msg.Add("T相掉电电量（有功)：" + (BitConverter.ToUInt32(b4, 0) / 1000.000).ToString());
                                break;
                            }
                        case "读相掉电电量(无功)":
                            {
                                byte[] b1 = { rbyte[6], rbyte[5], rbyte[4], rbyte[3] };
                                msg.Add("A相掉电电量（无功)：" + (BitConverter.ToUInt32(b1, 0) / 1000.000).ToString());
                                byte[] b2 = { rbyte[10], rbyte[9], rbyte[8], rbyte[7] };
                                msg.Add("B相掉电电量（无功)：" + (BitConverter.ToUInt32(b2, 0) / 1000.000).ToString());
                                byte[] b3 = { rbyte[14], rbyte[13], rbyte[12], rbyte[11] };
                                msg.Add("C相掉电电量（无功)：" + (BitConverter.ToUInt32(b3, 0) / 1000.000).ToString());
                                byte[] b4 = { rbyte[18], rbyte[17], rbyte[16], rbyte[15] };
                                msg.Add("T相掉电电量（无功)：" + (BitConverter.ToUInt32(b4, 0) / 1000.000).ToString());
                                break;
                            }
                        case "读相掉电电量(视在)":
                            {
                                byte[] b1 = { rbyte[6], rbyte[5], rbyte[4], rbyte[3] };
                                msg.Add("A相掉电电量（视在)：" + (BitConverter.ToUInt32(b1, 0) / 1000.000).ToString());
                                byte[] b2 = { rbyte[10], rbyte[9], rbyte[8], rbyte[7] };
                                msg.Add("B相掉电电量（视在)：" + (BitConverter.ToUInt32(b2, 0) / 1000.000).ToString());
                                byte[] b3 = { rbyte[14], rbyte[13], rbyte[12], rbyte[11] };
                                msg.Add("C相掉电电量（视在)：" + (BitConverter.ToUInt32(b3, 0) / 1000.000).ToString());
                                byte[] b4 = { rbyte[18], rbyte[17], rbyte[16], rbyte[15] };
                                msg.Add("T相掉电电量（视在)：" + (BitConverter.ToUInt32(b4, 0) / 1000.000).ToString());
                                break;
                            }

                        case "读温度校准设定值":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToInt16(b1, 0) / 10.00).ToString());
                                break;
                            }
                        case "读基波谐波功能":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };

                                if (BitConverter.ToUInt16(b1, 0) == 0)
                                {
                                    msg.Add("关闭");
                                }
                                else if (BitConverter.ToUInt16(b1, 0) == 1)
                                {
                                    msg.Add("谐波");
                                }
                                else if (BitConverter.ToUInt16(b1, 0) == 2)
                                {
                                    msg.Add("基波");
                                }
                                else
                                {
                                    msg.Add("基波谐波读取错误");
                                }
                                break;
                            }
                        case "读所有统计参数":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                msg.Add("保护总次数：" + (BitConverter.ToUInt16(b1, 0)).ToString());
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add("过载长延时保护次数：" + (BitConverter.ToUInt16(b2, 0)).ToString());
                                byte[] b3 = { rbyte[8], rbyte[7] };
                                msg.Add("短延时保护次数：" + (BitConverter.ToUInt16(b3, 0)).ToString());
                                byte[] b4 = { rbyte[10], rbyte[9] };
                                msg.Add("瞬时保护次数：" + (BitConverter.ToUInt16(b4, 0)).ToString());
                                byte[] b5 = { rbyte[12], rbyte[11] };
                                msg.Add("温度保护次数：" + (BitConverter.ToUInt16(b5, 0)).ToString());
                                byte[] b6 = { rbyte[14], rbyte[13] };
                                msg.Add("欠压保护次数：" + (BitConverter.ToUInt16(b6, 0)).ToString());
                                byte[] b7 = { rbyte[16], rbyte[15] };
                                msg.Add("过压保护次数：" + (BitConverter.ToUInt16(b7, 0)).ToString());
                                byte[] b8 = { rbyte[18], rbyte[17] };
                                msg.Add("缺相保护次数：" + (BitConverter.ToUInt16(b8, 0)).ToString());
                                byte[] b9 = { rbyte[20], rbyte[19] };
                                msg.Add("报警次数：" + (BitConverter.ToUInt16(b9, 0)).ToString());
                                byte[] b10 = { rbyte[22], rbyte[21] };
                                msg.Add("分合闸总次数：" + (BitConverter.ToUInt16(b10, 0)).ToString());
                                byte[] b11 = { rbyte[24], rbyte[23] };
                                msg.Add("机构失效次数：" + (BitConverter.ToUInt16(b11, 0)).ToString());
                                byte[] b12 = { rbyte[26], rbyte[25] };
                                msg.Add("脱扣记录次数：" + (BitConverter.ToUInt16(b12, 0)).ToString());
                                byte[] b13 = { rbyte[28], rbyte[27] };
                                msg.Add("马达脱扣记录次数：" + (BitConverter.ToUInt16(b13, 0)).ToString());
                                break;
                            }
                        #region 读所有电参数
                        case "读所有电参数":
                            {
                                byte[] b1 = { rbyte[6], rbyte[5], rbyte[4], rbyte[3] };
                                msg.Add((BitConverter.ToInt32(b1, 0) / 1000.000).ToString());
                                byte[] b2 = { rbyte[10], rbyte[9], rbyte[8], rbyte[7] };
                                msg.Add((BitConverter.ToInt32(b2, 0) / 1000.000).ToString());
                                byte[] b3 = { rbyte[14], rbyte[13], rbyte[12], rbyte[11] };
                                msg.Add((BitConverter.ToInt32(b3, 0) / 1000.000).ToString());
                                byte[] b4 = { rbyte[18], rbyte[17], rbyte[16], rbyte[15] };
                                msg.Add((BitConverter.ToInt32(b4, 0) / 1000.000).ToString());
                                byte[] b5 = { rbyte[22], rbyte[21], rbyte[20], rbyte[19] };
                                msg.Add((BitConverter.ToInt32(b5, 0) / 1000.000).ToString());
                                byte[] b6 = { rbyte[26], rbyte[25], rbyte[24], rbyte[23] };
                                msg.Add((BitConverter.ToInt32(b6, 0) / 1000.000).ToString());
                                byte[] b7 = { rbyte[30], rbyte[29], rbyte[28], rbyte[27] };
                                msg.Add((BitConverter.ToInt32(b7, 0) / 1000.000).ToString());
                                byte[] b8 = { rbyte[34], rbyte[33], rbyte[32], rbyte[31] };
                                msg.Add((BitConverter.ToInt32(b8, 0) / 1000.000).ToString());
                                byte[] b9 = { rbyte[38], rbyte[37], rbyte[36], rbyte[35] };
                                msg.Add((BitConverter.ToInt32(b9, 0) / 1000.000).ToString());
                                byte[] b10 = { rbyte[42], rbyte[41], rbyte[40], rbyte[39] };
                                msg.Add((BitConverter.ToInt32(b10, 0) / 1000.000).ToString());
                                byte[] b11 = { rbyte[46], rbyte[45], rbyte[44], rbyte[43] };
                                msg.Add((BitConverter.ToInt32(b11, 0) / 1000.000).ToString());
                                byte[] b12 = { rbyte[50], rbyte[49], rbyte[48], rbyte[47] };
                                msg.Add((BitConverter.ToInt32(b12, 0) / 1000.000).ToString());
                                byte[] b13 = { rbyte[54], rbyte[53], rbyte[52], rbyte[51] };
                                msg.Add((BitConverter.ToUInt32(b13, 0) / 1000.000).ToString());
                                byte[] b14 = { rbyte[58], rbyte[57], rbyte[56], rbyte[55] };
                                msg.Add((BitConverter.ToUInt32(b14, 0) / 1000.000).ToString());
                                byte[] b15 = { rbyte[62], rbyte[61], rbyte[60], rbyte[59] };
                                msg.Add((BitConverter.ToUInt32(b15, 0) / 1000.000).ToString());
                                byte[] b16 = { rbyte[66], rbyte[65], rbyte[64], rbyte[63] };
                                msg.Add((BitConverter.ToUInt32(b16, 0) / 1000.000).ToString());
                                byte[] b17 = { rbyte[70], rbyte[69], rbyte[68], rbyte[67] };
                                msg.Add((BitConverter.ToUInt32(b17, 0) / 1000.000).ToString());
                                byte[] b18 = { rbyte[74], rbyte[73], rbyte[72], rbyte[71] };
                                msg.Add((BitConverter.ToUInt32(b18, 0) / 1000.000).ToString());
                                byte[] b19 = { rbyte[78], rbyte[77], rbyte[76], rbyte[75] };
                                msg.Add((BitConverter.ToUInt32(b19, 0) / 1000.000).ToString());
                                byte[] b20 = { rbyte[82], rbyte[81], rbyte[80], rbyte[79] };
                                msg.Add((BitConverter.ToUInt32(b20, 0) / 1000.000).ToString());
                                byte[] b21 = { rbyte[86], rbyte[85], rbyte[84], rbyte[83] };
                                msg.Add((BitConverter.ToUInt32(b21, 0) / 1000.000).ToString());
                                byte[] b22 = { rbyte[88], rbyte[87] };
                                msg.Add((BitConverter.ToInt16(b22, 0) / 1000.000).ToString());
                                byte[] b23 = { rbyte[90], rbyte[89] };
                                msg.Add((BitConverter.ToInt16(b23, 0) / 1000.000).ToString());
                                byte[] b24 = { rbyte[92], rbyte[91] };
                                msg.Add((BitConverter.ToInt16(b24, 0) / 1000.000).ToString());
                                byte[] b25 = { rbyte[94], rbyte[93] };
                                msg.Add((BitConverter.ToInt16(b25, 0) / 1000.000).ToString());
                                byte[] b26 = { rbyte[98], rbyte[97], rbyte[96], rbyte[95] };
                                msg.Add((BitConverter.ToUInt32(b26, 0) / 1000.000).ToString("F4"));
                                byte[] b27 = { rbyte[102], rbyte[101], rbyte[100], rbyte[99] };
                                msg.Add((BitConverter.ToUInt32(b27, 0) / 1000.000).ToString("F4"));
                                byte[] b28 = { rbyte[106], rbyte[105], rbyte[104], rbyte[103] };
                                msg.Add((BitConverter.ToUInt32(b28, 0) / 1000.000).ToString("F4"));
                                byte[] b29 = { rbyte[110], rbyte[109], rbyte[108], rbyte[107] };
                                msg.Add((BitConverter.ToUInt32(b29, 0) / 1000.000).ToString("F4"));
                                byte[] b30 = { rbyte[114], rbyte[113], rbyte[112], rbyte[111] };
                                msg.Add((BitConverter.ToUInt32(b30, 0) / 1000.000).ToString("F4"));
                                byte[] b31 = { rbyte[118], rbyte[117], rbyte[116], rbyte[115] };
                                msg.Add((BitConverter.ToUInt32(b31, 0) / 1000.000).ToString("F4"));
                                byte[] b32 = { rbyte[122], rbyte[121], rbyte[120], rbyte[119] };
                                msg.Add((BitConverter.ToUInt32(b32, 0) / 1000.000).ToString("F4"));
                                byte[] b33 = { rbyte[126], rbyte[125], rbyte[124], rbyte[123] };
                                msg.Add((BitConverter.ToUInt32(b33, 0) / 1000.000).ToString("F4"));
                                byte[] b34 = { rbyte[130], rbyte[129], rbyte[128], rbyte[127] };
                                msg.Add((BitConverter.ToUInt32(b34, 0) / 1000.000).ToString("F4"));
                                byte[] b35 = { rbyte[134], rbyte[133], rbyte[132], rbyte[131] };
                                msg.Add((BitConverter.ToUInt32(b35, 0) / 1000.000).ToString("F4"));
                                byte[] b36 = { rbyte[138], rbyte[137], rbyte[136], rbyte[135] };
                                msg.Add((BitConverter.ToUInt32(b36, 0) / 1000.000).ToString("F4"));
                                byte[] b37 = { rbyte[142], rbyte[141], rbyte[140], rbyte[139] };
                                msg.Add((BitConverter.ToUInt32(b37, 0) / 1000.000).ToString("F4"));
                                byte[] b38 = { rbyte[146], rbyte[145], rbyte[144], rbyte[143] };
                                msg.Add((BitConverter.ToUInt32(b38, 0)).ToString());
                                byte[] b39 = { rbyte[148], rbyte[147] };
                                msg.Add((BitConverter.ToUInt16(b39, 0) / 100.000).ToString());
                                byte[] b40 = { rbyte[150], rbyte[149] };
                                msg.Add((BitConverter.ToUInt16(b40, 0) / 10.000).ToString());
                                byte[] b41 = { rbyte[152], rbyte[151] };
                                msg.Add((BitConverter.ToUInt16(b41, 0) / 10.000).ToString());
                                byte[] b42 = { rbyte[154], rbyte[153] };
                                msg.Add((BitConverter.ToUInt16(b42, 0) / 10.000).ToString());
                                byte[] b43 = { rbyte[156], rbyte[155] };
                                msg.Add((BitConverter.ToInt16(b43, 0) / 10.000).ToString("F1"));
                                byte[] b44 = { rbyte[158], rbyte[157] };
                                msg.Add((BitConverter.ToInt16(b44, 0) / 10.000).ToString("F1"));
                                byte[] b45 = { rbyte[160], rbyte[159] };
                                msg.Add((BitConverter.ToInt16(b45, 0) / 10.000).ToString("F1"));
                                byte[] b46 = { rbyte[162], rbyte[161] };
                                msg.Add((BitConverter.ToInt16(b46, 0) / 10.000).ToString("F1"));
                                byte[] b47 = { rbyte[164], rbyte[163] };
                                if (BitConverter.ToUInt16(b47, 0) == 0)
                                {
                                    msg.Add("断开");
                                }
                                else if (BitConverter.ToUInt16(b47, 0) == 1)
                                {
                                    msg.Add("闭合");
                                }
                                else if (BitConverter.ToUInt16(b47, 0) == 2)
                                {
                                    msg.Add("脱扣");
                                }
                                break;
                            }
                        #endregion
                        case "读类型电流":
                            {
                                byte[] b1 = { rbyte[4], rbyte[3] };
                                if ((BitConverter.ToUInt16(b1, 0)).ToString() == "13")
                                {
                                    msg.Add("3P");
                                }
                                else if ((BitConverter.ToUInt16(b1, 0)).ToString() == "14")
                                {
                                    msg.Add("4P");
                                }
                                byte[] b2 = { rbyte[6], rbyte[5] };
                                msg.Add((BitConverter.ToUInt16(b2, 0)).ToString() + "A");
                                break;
                            }
                        #region 读控制命令
                        case "读控制命令":
                            {

                                byte[] b4 = { rbyte[4], rbyte[3] };
                                UInt16 a = BitConverter.ToUInt16(b4, 0);
                                string b = a.ToString();
                                switch (b?.Length)
                                {
                                    case 1:
                                        switch (b[0])
                                        {
                                            case '0':
                                                {
                                                    msg.Add("无命令");
                                                    break;
                                                }
                                            case '1':
                                                {
                                                    msg.Add("合闸");
                                                    break;
                                                }
                                            case '4':
                                                {
                                                    msg.Add("分闸");
                                                    break;
                                                }
                                            case '5':
                                                {
                                                    msg.Add("恢复默认保护参数及通讯参数");
                                                    break;
                                                }
                                        }
                                        break;
                                    case 2:
                                        switch (b)
                                        {
                                            case "16":
                                                msg.Add("零点校正");
                                                break;
                                            case "32":
                                                msg.Add("功率增益校正");
                                                break;
                                            case "64":
                                                msg.Add("相位校正");
                                                break;
                                        }

                                        break;
                                    case 3:
                                        switch (b)
                                        {
                                            case "128":
                                                msg.Add("电压有效值校正");
                                                break;
                                            case "256":
                                                msg.Add("电流有效值校正");
                                                break;
                                            case "512":
                                                msg.Add("POFFSET校正");
                                                break;
                                        }
                                        break;
                                    case 4:
                                        switch (b)
                                        {
                                            case "1024":
                                                msg.Add("QOFFSET校正");
                                                break;
                                            case "2048":
                                                msg.Add("小信号电流有效值校正");
                                                break;
                                            case "4096":
                                                msg.Add("清除故障记录及保护次数");
                                                break;
                                            case "8192":
                                                msg.Add("清除报警记录");
                                                break;
                                        }
                                        break;
                                    case 5:
                                        switch (b)
                                        {
                                            case "32768":
                                                msg.Add("恢复出厂");
                                                break;
                                            case "65520":
                                                msg.Add("清除电量");
                                                break;
                                        }
                                        break;
                                }
                                break;
                            }
                        #endregion
                        default:
                            {
                                msg.Add("无对应指令");
                                break;
                            }
                            #endregion
                    }
                }

                catch (Exception ex)
                {
                    msg.Add("接收数据出错，请重试！");
                    msg.Add(ex.Message);
                }
            }
            else
            {
                msg.Add("发送失败");
            }
            msg.Add("TX:" + function_type + ":" + B);
            return msg;
        }
    }
}
