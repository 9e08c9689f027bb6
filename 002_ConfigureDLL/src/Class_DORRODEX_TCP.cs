using HslCommunication;
using HslCommunication.ModBus;
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Text.RegularExpressions;

namespace CommunicateDLL
{
    public class Class_DORRODEX_TCP
    {
        public void SmartCircuitBreakerControl(string function_type,ModbusTcpNet busTcpClient)
        {
            switch(function_type)
            {
                case "合闸":
                    busTcpClient.Write("464", (ushort)0X0001);
                    break;
                case "分闸":
                    busTcpClient.Write("464", (ushort)0X0004);
                    break;
                case "零点校准":
                    busTcpClient.Write("464", (ushort)0X0100);
                    break;
                case "额定校准":
                    busTcpClient.Write("464", (ushort)0X0200);
                    break;
                case "漏电校准":
                    busTcpClient.Write("464", (ushort)0X0400);
                    break;
                case "故障清除":
                    busTcpClient.Write("464", (ushort)0X0800);
                    break;
                case "电量校准":
                    busTcpClient.Write("464", (ushort)0X1000);
                    break;
                case "温度校准":
                    busTcpClient.Write("464", (ushort)0X2000);
                    break;
                case "还原出厂默认值":
                    busTcpClient.Write("464", (ushort)0X4000);
                    break;
                case "自检":
                    busTcpClient.Write("464", (ushort)0X8000);
                    break;
                case "软复位":
                    busTcpClient.Write("464", (ushort)0XFF00);
                    break;
                case "电量清零":
                    busTcpClient.Write("464", (ushort)0XFFF0);
                    break;
            }
        }

        public List<string> ReadData(string function_type, ModbusTcpNet busTcpClient)
        {
            var read = new OperateResult<byte[]>();
            var out_Date=new List<string>();
            switch(function_type)
            {
                case "L端子温度":
                    read = busTcpClient.Read("x=4;36", 1);
                    break;
                case "N端子温度":
                    read = busTcpClient.Read("x=4;37", 1);
                    break;
                case "分合闸次数":
                    read = busTcpClient.Read("x=4;58", 1);
                    break;
                case "总报警次数":
                    read = busTcpClient.Read("x=4;57", 1);
                    break;
                case "读保护状态":
                    read = busTcpClient.Read("x=4;0", 1);
                    break;
                case "读出厂时间":
                    read = busTcpClient.Read("x=3;474", 3);
                    break;
                case "读功率":
                    read = busTcpClient.Read("x=4;22", 2);
                    break;
                case "读壳架电流":
                    read = busTcpClient.Read("x=3;480",1);
                    break;
                case "读开关状态":
                    read = busTcpClient.Read("x=4;29", 1);
                    break;
                case "读总脱扣次数":
                    read = busTcpClient.Read("x=4;48", 1);
                    break;
                case "读所有统计参数":
                    read = busTcpClient.Read("x=4;48", 11);
                    break;
                case "读报警状态":
                    read = busTcpClient.Read("x=4;1", 1);
                    break;
                case "读故障类型":
                    read = busTcpClient.Read("x=4;27", 1);
                    break;
                case "读断路器时间":
                    read = busTcpClient.Read("x=3;336",3);
                    break;
                case "读欠压保护参数":
                    read = busTcpClient.Read("x=3;373", 4);
                    break;
                case "读欠压脱扣次数":
                    read = busTcpClient.Read("x=4;52", 1);
                    break;
                case "读温度":
                    read = busTcpClient.Read("x=4;21", 1);
                    break;
                case "读温度保护参数":
                    read = busTcpClient.Read("x=3;385", 4);
                    break;
                case "读温度脱扣次数":
                    read = busTcpClient.Read("x=4;54", 1);
                    break;
                case "读漏电保护参数":
                    read = busTcpClient.Read("x=3;381", 4);
                    break;
                case "读漏电电流":
                    read = busTcpClient.Read("x=4;18", 1);
                    break;
                case "读漏电脱扣次数":
                    read = busTcpClient.Read("x=4;51", 1);
                    break;
                case "读电压":
                    read = busTcpClient.Read("x=4;19", 2);
                    break;
                case "读电流":
                    read = busTcpClient.Read("x=4;16", 2);
                    break;
                case "读电量":
                    read = busTcpClient.Read("x=4;24",2);
                    break;
                case "读电量参数":
                    read = busTcpClient.Read("x=4;16", 12);
                    break;
                case "读瞬时保护参数":
                    read = busTcpClient.Read("x=3;389", 2);
                    break;
                case "读瞬时脱扣次数":
                    read = busTcpClient.Read("x=4;50", 1);
                    break;
                case "读脱扣标志":
                    read = busTcpClient.Read("x=4;3", 1);
                    break;
                case "读自检脱扣次数":
                    read = busTcpClient.Read("x=4;56", 1);
                    break;
                case "读设备ID":
                    read = busTcpClient.Read("x=3;485", 4);
                    break;
                case "读软件版本号":
                    read = busTcpClient.Read("x=3;465", 1);
                    break;
                case "读过功率保护参数":
                    read = busTcpClient.Read("x=3;391", 4);
                    break;
                case "读过压保护参数":
                    read = busTcpClient.Read("x=3;377", 4);
                    break;
                case "读过压脱扣次数":
                    read = busTcpClient.Read("x=4;53", 1);
                    break;
                case "读过载保护参数":
                    read = busTcpClient.Read("x=3;368", 5);
                    break;
                case "读过载脱扣次数":
                    read = busTcpClient.Read("x=4;49", 1);
                    break;
                case "读远程脱扣次数":
                    read = busTcpClient.Read("x=4;55", 1);
                    break;
                case "读通讯参数":
                    read = busTcpClient.Read("x=3;344", 4);
                    break;
                case "读预脱扣标志":
                    read = busTcpClient.Read("x=4;2", 1);
                    break;
                case "读频率":
                    read = busTcpClient.Read("x=4;26", 1);
                    break;
                case "读额定漏电电流":
                    read = busTcpClient.Read("x=3;340", 1);
                    break;
                case "读额定电压":
                    read = busTcpClient.Read("x=3;341", 1);
                    break;
                case "读额定电流":
                    read = busTcpClient.Read("x=3;339", 1);
                    break;
                default:
                    out_Date.Add("无效指令");
                    break;
            }
            try
            {
                if (read.Message == "成功")
                {
                    byte[] INTread_date = read.Content;
                    string Ser_date = "";
                    foreach (var b in INTread_date)
                    {
                        Ser_date = Ser_date + b.ToString("X2") + " ";
                    }
                    out_Date.Add(Ser_date);
                    switch (function_type)
                    {
                        case "L端子温度":
                        case "N端子温度":
                        case "读温度":
                            out_Date.Add(busTcpClient.ByteTransform.TransInt16(read.Content,0).ToString());
                            break;
                        case "分合闸次数":
                        case "总报警次数":
                        case "读壳架电流":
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
                            out_Date.Add(busTcpClient.ByteTransform.TransUInt16(read.Content, 0).ToString());
                            break;
                        case "读保护状态":
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) % 2)==1)
                            {
                                out_Date.Add("报警指示：是");
                            }
                            else
                            {
                                out_Date.Add("报警指示：否");
                            }

                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 1) % 2 == 1)
                            {
                                out_Date.Add("预脱扣指示：是");
                            }
                            else
                            {
                                out_Date.Add("预脱扣指示：否");
                            }

                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 2) % 2 == 1)
                            {
                                out_Date.Add("脱扣指示：是");
                            }
                            else
                            {
                                out_Date.Add("脱扣指示：否");
                            }

                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 3) % 2 == 1)
                            {
                                out_Date.Add("通讯状态指示：是");
                            }
                            else
                            {
                                out_Date.Add("通讯状态指示：否");
                            }

                            break;
                        case "读出厂时间":
                            out_Date.Add(INTread_date[5].ToString("X2") + "年" + INTread_date[4].ToString("X2") + "月" + INTread_date[3].ToString("X2") + "日 " + INTread_date[2].ToString("X2") + ":" + INTread_date[1].ToString("X2") + ":" + INTread_date[0].ToString("X2"));
                            break;
                        case "读开关状态":
                            if (busTcpClient.ByteTransform.TransUInt16(read.Content, 0) == 1)
                            {
                                out_Date.Add("闭合");
                            }
                            else
                            {
                                out_Date.Add("断开");
                            }
                            break;
                        case "读所有统计参数":
                            out_Date.Add("总脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(read.Content, 0));
                            out_Date.Add("过载脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(read.Content, 2));
                            out_Date.Add("瞬时脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(read.Content, 4));
                            out_Date.Add("漏电脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(read.Content, 6));
                            out_Date.Add("欠压脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(read.Content, 8));
                            out_Date.Add("过压脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(read.Content, 10));
                            out_Date.Add("温度脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(read.Content, 12));
                            out_Date.Add("外部脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(read.Content, 14));
                            out_Date.Add("自检脱扣次数：" + busTcpClient.ByteTransform.TransUInt16(read.Content, 16));
                            out_Date.Add("总报警次数：" + busTcpClient.ByteTransform.TransUInt16(read.Content, 18));
                            out_Date.Add("分合闸次数：" + busTcpClient.ByteTransform.TransUInt16(read.Content, 20));
                            break;
                        case "读报警状态":
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) % 2) == 1)
                            {
                                out_Date.Add("过载报警：是");
                            }
                            else
                            {
                                out_Date.Add("过载报警：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 1) % 2 == 1)
                            {
                                out_Date.Add("瞬时报警：是");
                            }
                            else
                            {
                                out_Date.Add("瞬时报警：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 2) % 2 == 1)
                            {
                                out_Date.Add("漏电报警：是");
                            }
                            else
                            {
                                out_Date.Add("漏电报警：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 3) % 2 == 1)
                            {
                                out_Date.Add("欠压报警：是");
                            }
                            else
                            {
                                out_Date.Add("欠压报警：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 4) % 2 == 1)
                            {
                                out_Date.Add("过压报警：是");
                            }
                            else
                            {
                                out_Date.Add("过压报警：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 5) % 2 == 1)
                            {
                                out_Date.Add("温度报警：是");
                            }
                            else
                            {
                                out_Date.Add("温度报警：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 6) % 2 == 1)
                            {
                                out_Date.Add("外部报警：是");
                            }
                            else
                            {
                                out_Date.Add("外部报警：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 7) % 2 == 1)
                            {
                                out_Date.Add("过功率报警：是");
                            }
                            else
                            {
                                out_Date.Add("过功率报警：否");
                            }
                            break;
                        case "读故障类型":
                        case "读脱扣标志":
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) % 2) == 1)
                            {
                                out_Date.Add("过载脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("过载脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 1) % 2 == 1)
                            {
                                out_Date.Add("瞬时脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("瞬时脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 2) % 2 == 1)
                            {
                                out_Date.Add("漏电脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("漏电脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 3) % 2 == 1)
                            {
                                out_Date.Add("欠压脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("欠压脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 4) % 2 == 1)
                            {
                                out_Date.Add("过压脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("过压脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 5) % 2 == 1)
                            {
                                out_Date.Add("高过压脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("高过压脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 6) % 2 == 1)
                            {
                                out_Date.Add("温度脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("温度脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 7) % 2 == 1)
                            {
                                out_Date.Add("外部脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("外部脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 8) % 2 == 1)
                            {
                                out_Date.Add("本地自检脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("本地自检脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 9) % 2 == 1)
                            {
                                out_Date.Add("远程自检脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("远程自检脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 10) % 2 == 1)
                            {
                                out_Date.Add("过功率脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("过功率脱扣：否");
                            }
                            break;
                        case "读断路器时间":
                            out_Date.Add(INTread_date[5].ToString("X2") + "年" + INTread_date[4].ToString("X2") + "月" + INTread_date[3].ToString("X2") + "日 " + INTread_date[2].ToString("X2") + ":" + INTread_date[1].ToString("X2") + ":" + INTread_date[0].ToString("X2"));
                            break;
                        case "读欠压保护参数":
                        case "读过压保护参数":
                            out_Date.Add("动作值:" + busTcpClient.ByteTransform.TransUInt16(read.Content, 0) + "V");
                            out_Date.Add("报警值:" + busTcpClient.ByteTransform.TransUInt16(read.Content, 2)  + "V");
                            out_Date.Add("脱扣时间:" + (busTcpClient.ByteTransform.TransUInt16(read.Content, 4) * 0.3) + "s");
                            if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) == 0)
                            {
                                out_Date.Add("处理方式：不处理");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) == 1)
                            {
                                out_Date.Add("处理方式：报警");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) == 2)
                            {
                                out_Date.Add("处理方式：脱扣");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) == 3)
                            {
                                out_Date.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读温度保护参数":
                            out_Date.Add("动作值:" + busTcpClient.ByteTransform.TransInt16(read.Content, 0)  + "℃");
                            out_Date.Add("报警值:" + busTcpClient.ByteTransform.TransInt16(read.Content, 2) + "℃");
                            out_Date.Add("脱扣时间:" + (busTcpClient.ByteTransform.TransInt16(read.Content, 4) * 0.3) + "s");
                            if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) == 0)
                            {
                                out_Date.Add("处理方式：不处理");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) == 1)
                            {
                                out_Date.Add("处理方式：报警");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) == 2)
                            {
                                out_Date.Add("处理方式：脱扣");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) == 3)
                            {
                                out_Date.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读漏电保护参数":
                            out_Date.Add("动作值:" + busTcpClient.ByteTransform.TransUInt16(read.Content, 0));
                            out_Date.Add("报警值:" + busTcpClient.ByteTransform.TransUInt16(read.Content, 2));
                            if (busTcpClient.ByteTransform.TransUInt16(read.Content, 4) == 0)
                            {
                                out_Date.Add("漏电类型：AC型");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 4) == 1)
                            {
                                out_Date.Add("漏电类型：S型");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 4) == 2)
                            {
                                out_Date.Add("漏电类型：A型");
                            }
                            if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) == 0)
                            {
                                out_Date.Add("处理方式：不处理");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) == 1)
                            {
                                out_Date.Add("处理方式：报警");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) == 2)
                            {
                                out_Date.Add("处理方式：脱扣");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) == 3)
                            {
                                out_Date.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读漏电电流":
                        case "读频率":
                        case "读额定漏电电流":
                            out_Date.Add((busTcpClient.ByteTransform.TransUInt16(read.Content, 0)/100.0).ToString());
                            break;
                        case "读电量参数":
                            out_Date.Add("电流：" + busTcpClient.ByteTransform.TransSingle(read.Content, 0));
                            out_Date.Add("漏电：" + (busTcpClient.ByteTransform.TransUInt16(read.Content, 4)/100.0));
                            out_Date.Add("电压：" + busTcpClient.ByteTransform.TransSingle(read.Content, 6));
                            out_Date.Add("温度：" + busTcpClient.ByteTransform.TransInt16(read.Content, 10));
                            out_Date.Add("功率：" + busTcpClient.ByteTransform.TransSingle(read.Content, 12));
                            out_Date.Add("电量：" + busTcpClient.ByteTransform.TransSingle(read.Content, 16));
                            out_Date.Add("频率：" + (busTcpClient.ByteTransform.TransUInt16(read.Content, 20)/100.0));
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 22) % 2) == 1)
                            {
                                out_Date.Add("过载脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("过载脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 22) >> 1) % 2 == 1)
                            {
                                out_Date.Add("瞬时脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("瞬时脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 22) >> 2) % 2 == 1)
                            {
                                out_Date.Add("漏电脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("漏电脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 22) >> 3) % 2 == 1)
                            {
                                out_Date.Add("欠压脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("欠压脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 22) >> 4) % 2 == 1)
                            {
                                out_Date.Add("过压脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("过压脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 22) >> 5) % 2 == 1)
                            {
                                out_Date.Add("高过压脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("高过压脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 22) >> 6) % 2 == 1)
                            {
                                out_Date.Add("温度脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("温度脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 22) >> 7) % 2 == 1)
                            {
                                out_Date.Add("外部脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("外部脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 22) >> 8) % 2 == 1)
                            {
                                out_Date.Add("本地自检脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("本地自检脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 22) >> 9) % 2 == 1)
                            {
                                out_Date.Add("远程自检脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("远程自检脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 22) >> 10) % 2 == 1)
                            {
                                out_Date.Add("过功率脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("过功率脱扣：否");
                            }
                            break;
                        case "读瞬时保护参数":
                            out_Date.Add("动作值:" + busTcpClient.ByteTransform.TransUInt16(read.Content, 0) + "%In");
                            if (busTcpClient.ByteTransform.TransUInt16(read.Content, 2) == 0)
                            {
                                out_Date.Add("处理方式：不处理");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 2) == 1)
                            {
                                out_Date.Add("处理方式：报警");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 2) == 2)
                            {
                                out_Date.Add("处理方式：脱扣");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 2) == 3)
                            {
                                out_Date.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读设备ID":
                            out_Date.Add(INTread_date[0].ToString("X2") + INTread_date[1].ToString("X2") + INTread_date[2].ToString("X2") + INTread_date[3].ToString("X2") + INTread_date[4].ToString("X2") + INTread_date[5].ToString("X2") + INTread_date[6].ToString("X2") + INTread_date[7].ToString("X2"));
                            break;
                        case "读软件版本号":
                            out_Date.Add((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) / 10.0).ToString());
                            break;
                        case "读过功率保护参数":
                            out_Date.Add("动作值:" + busTcpClient.ByteTransform.TransInt16(read.Content, 0) + "%");
                            out_Date.Add("报警值:" + busTcpClient.ByteTransform.TransInt16(read.Content, 2) + "%");
                            out_Date.Add("脱扣时间:" + (busTcpClient.ByteTransform.TransInt16(read.Content, 4) * 0.3) + "s");
                            if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) == 0)
                            {
                                out_Date.Add("处理方式：不处理");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) == 1)
                            {
                                out_Date.Add("处理方式：报警");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) == 2)
                            {
                                out_Date.Add("处理方式：脱扣");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) == 3)
                            {
                                out_Date.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读过载保护参数":
                            out_Date.Add("冷却时间：" + (busTcpClient.ByteTransform.TransUInt16(read.Content, 0) * 0.3) + "s");
                            out_Date.Add("动作值：" + busTcpClient.ByteTransform.TransUInt16(read.Content, 2) + "%In");
                            out_Date.Add("报警值：" + busTcpClient.ByteTransform.TransUInt16(read.Content, 4) + "%In");
                            out_Date.Add("过载时间整定值：" + (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) * 0.3) + "s");
                            if (busTcpClient.ByteTransform.TransUInt16(read.Content, 8) == 0)
                            {
                                out_Date.Add("处理方式：不处理");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 8) == 1)
                            {
                                out_Date.Add("处理方式：报警");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 8) == 2)
                            {
                                out_Date.Add("处理方式：脱扣");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 8) == 3)
                            {
                                out_Date.Add("处理方式：报警+脱扣");
                            }
                            break;
                        case "读通讯参数":
                            if (busTcpClient.ByteTransform.TransUInt16(read.Content, 0) % 4 == 0)
                            {
                                out_Date.Add("波特率：4800");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 0) % 4 == 1)
                            {
                                out_Date.Add("波特率：9600");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 0) % 4 == 2)
                            {
                                out_Date.Add("波特率：14400");
                            }
                            else if(busTcpClient.ByteTransform.TransUInt16(read.Content, 0) % 4 == 3)
                            {
                                out_Date.Add("波特率：19200");
                            }
                            if (busTcpClient.ByteTransform.TransUInt16(read.Content, 2) % 2 == 1)
                            {
                                out_Date.Add("停止位：2");
                            }
                            else
                            {
                                out_Date.Add("停止位：1");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 2) >> 1) % 4 == 0)
                            {
                                out_Date.Add("无校验");
                            }
                            else if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 2) >> 1) % 4 == 1)
                            {
                                out_Date.Add("奇校验");
                            }
                            else if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 2) >> 1) % 4 == 2)
                            {
                                out_Date.Add("偶校验");
                            }
                            else if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 2) >> 1) % 4 == 3)
                            {
                                out_Date.Add("校验读取错误");
                            }
                            if (busTcpClient.ByteTransform.TransUInt16(read.Content, 4) % 2 == 1)
                            {
                                out_Date.Add("串口位使能");
                            }
                            else
                            {
                                out_Date.Add("串口位关闭");
                            }
                            if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) % 4 == 0)
                            {
                                out_Date.Add("类型读取错误");
                            }
                            if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) % 4 == 1)
                            {
                                out_Date.Add("1P");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) % 4 == 2)
                            {
                                out_Date.Add("1PN");
                            }
                            else if (busTcpClient.ByteTransform.TransUInt16(read.Content, 6) % 4 == 3)
                            {
                                out_Date.Add("1PNL");
                            }
                            break;
                        case "读预脱扣标志":
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) % 2) == 1)
                            {
                                out_Date.Add("过载预脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("过载预脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 1) % 2 == 1)
                            {
                                out_Date.Add("瞬时预脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("瞬时预脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 2) % 2 == 1)
                            {
                                out_Date.Add("漏电预脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("漏电预脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 3) % 2 == 1)
                            {
                                out_Date.Add("欠压预脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("欠压预脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 4) % 2 == 1)
                            {
                                out_Date.Add("过压预脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("过压预脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 5) % 2 == 1)
                            {
                                out_Date.Add("温度预脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("温度预脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 6) % 2 == 1)
                            {
                                out_Date.Add("外部预脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("外部预脱扣：否");
                            }
                            if ((busTcpClient.ByteTransform.TransUInt16(read.Content, 0) >> 7) % 2 == 1)
                            {
                                out_Date.Add("过功率预脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("过功率预脱扣：否");
                            }
                            break;
                        default:
                            out_Date.Add("无对应指令");
                            break;
                    }

                }
                else
                {
                    out_Date.Add(read.Message);
                }
            }
            catch (Exception e)
            {
                out_Date.Add("接收数据出错，请重试！");
                out_Date.Add(e.Message);
            }
            return out_Date;
        }
        // 读故障记录
        public List<string> ReadFaultRecord(string function_type, ModbusTcpNet busTcpClient)
        {
            var read = new OperateResult<byte[]>();
            var out_Date=new List<string>();
            switch (function_type)
            {
                // 功能码04H
                case "第10条故障记录":
                    read = busTcpClient.Read("x=4;145", 9);
                    break;
                case "第1条故障记录":
                    read = busTcpClient.Read("x=4;64", 9);
                    break;
                case "第2条故障记录":
                    read = busTcpClient.Read("x=4;73", 9);
                    break;
                case "第3条故障记录":
                    read = busTcpClient.Read("x=4;82", 9);
                    break;
                case "第4条故障记录":
                    read = busTcpClient.Read("x=4;91", 9);
                    break;
                case "第5条故障记录":
                    read = busTcpClient.Read("x=4;100", 9);
                    break;
                case "第6条故障记录":
                    read = busTcpClient.Read("x=4;109", 9);
                    break;
                case "第7条故障记录":
                    read = busTcpClient.Read("x=4;118", 9);
                    break;
                case "第8条故障记录":
                    read = busTcpClient.Read("x=4;127", 9);
                    break;
                case "第9条故障记录":
                    read = busTcpClient.Read("x=4;136", 9);
                    break;
                default:
                    out_Date.Add("无效指令");
                    break;
            }
            try
            {
                if (read.Message == "成功")
                {
                    byte[] INTread_date = read.Content;
                    string Ser_date = "";
                    foreach (var b in INTread_date)
                    {
                        Ser_date = Ser_date + b.ToString("X2") + " ";
                    }
                    out_Date.Add(Ser_date);
                    switch (function_type)
                    {
                        // 功能码04H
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
                            byte[] I_date = new byte[]{ INTread_date[1], INTread_date[0] };
                            if (BitConverter.ToUInt16(I_date, 0) % 2 == 1)
                            {
                                out_Date.Add("过载脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("过载脱扣：否");
                            }
                            if ((BitConverter.ToUInt16(I_date, 0) >> 1) % 2 == 1)
                            {
                                out_Date.Add("瞬时脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("瞬时脱扣：否");
                            }
                            if ((BitConverter.ToUInt16(I_date, 0) >> 2) % 2 == 1)
                            {
                                out_Date.Add("漏电脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("漏电脱扣：否");
                            }
                            if ((BitConverter.ToUInt16(I_date, 0) >> 3) % 2 == 1)
                            {
                                out_Date.Add("欠压脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("欠压脱扣：否");
                            }
                            if ((BitConverter.ToUInt16(I_date, 0) >> 4) % 2 == 1)
                            {
                                out_Date.Add("过压脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("过压脱扣：否");
                            }
                            if ((BitConverter.ToUInt16(I_date, 0) >> 5) % 2 == 1)
                            {
                                out_Date.Add("高过压脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("高过压脱扣：否");
                            }
                            if ((BitConverter.ToUInt16(I_date, 0) >> 6) % 2 == 1)
                            {
                                out_Date.Add("温度脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("温度脱扣：否");
                            }
                            if ((BitConverter.ToUInt16(I_date, 0) >> 7) % 2 == 1)
                            {
                                out_Date.Add("外部脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("外部脱扣：否");
                            }
                            if ((BitConverter.ToUInt16(I_date, 0) >> 8) % 2 == 1)
                            {
                                out_Date.Add("本地自检脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("本地自检脱扣：否");
                            }
                            if ((BitConverter.ToUInt16(I_date, 0) >> 9) % 2 == 1)
                            {
                                out_Date.Add("远程自检脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("远程自检脱扣：否");
                            }
                            if ((BitConverter.ToUInt16(I_date, 0) >> 10) % 2 == 1)
                            {
                                out_Date.Add("过功率脱扣：是");
                            }
                            else
                            {
                                out_Date.Add("过功率脱扣：否");
                            }
                            byte[] Current_date = new byte[] { INTread_date[3], INTread_date[2] };
                            out_Date.Add("脱扣时电流：" + BitConverter.ToUInt16(Current_date, 0));
                            byte[] Cord_Current_date = new byte[] { INTread_date[5], INTread_date[4] };
                            out_Date.Add("脱扣时漏电电流：" + BitConverter.ToUInt16(Cord_Current_date, 0) / 100.0);
                            byte[] Voltage_Date = new byte[] { INTread_date[7], INTread_date[6] };
                            out_Date.Add("脱扣时电压：" + BitConverter.ToUInt16(Voltage_Date, 0));
                            byte[] Temperature_Date = new byte[] { INTread_date[9], INTread_date[8] };
                            out_Date.Add("脱扣时温度：" + BitConverter.ToUInt16(Temperature_Date, 0));
                            out_Date.Add("脱扣时间：" + INTread_date[15].ToString("X2") + "年" + INTread_date[14].ToString("X2") + "月" + INTread_date[13].ToString("X2") + "日 " + INTread_date[12].ToString("X2") + ":" + INTread_date[11].ToString("X2") + ":" + INTread_date[10].ToString("X2"));
                            byte[] num = new byte[] { INTread_date[17], INTread_date[16] };
                            out_Date.Add("记录次数：" + BitConverter.ToUInt16(num, 0));
                            break;
                        default:
                            out_Date.Add("解析：无效指令");
                            break;
                    }

                }
                else
                {
                    out_Date.Add(read.Message);
                }
            }
            catch (Exception e)
            {
                out_Date.Add("接收数据出错，请重试！");
                out_Date.Add(e.Message);
            }
            return out_Date;
        }
        // 读报警记录
        public List<string> ReadAlarmRecord(string function_type, ModbusTcpNet busTcpClient)
        {
            var read = new OperateResult<byte[]>();
            var out_Date=new List<string>();
            switch (function_type)
            {
                // 功能码04H
                case "第10条报警记录":
                    read = busTcpClient.Read("x=4;321", 9);
                    break;
                case "第1条报警记录":
                    read = busTcpClient.Read("x=4;240", 9);
                    break;
                case "第2条报警记录":
                    read = busTcpClient.Read("x=4;249", 9);
                    break;
                case "第3条报警记录":
                    read = busTcpClient.Read("x=4;258", 9);
                    break;
                case "第4条报警记录":
                    read = busTcpClient.Read("x=4;267", 9);
                    break;
                case "第5条报警记录":
                    read = busTcpClient.Read("x=4;276", 9);
                    break;
                case "第6条报警记录":
                    read = busTcpClient.Read("x=4;285", 9);
                    break;
                case "第7条报警记录":
                    read = busTcpClient.Read("x=4;294", 9);
                    break;
                case "第8条报警记录":
                    read = busTcpClient.Read("x=4;303", 9);
                    break;
                case "第9条报警记录":
                    read = busTcpClient.Read("x=4;312", 9);
                    break;
                default:
                    out_Date.Add("无效指令");
                    break;
            }
            try
            {
                if (read.Message == "成功")
                {
                    byte[] INTread_date = read.Content;
                    string Ser_date = "";
                    foreach (var b in INTread_date)
                    {
                        Ser_date = Ser_date + b.ToString("X2") + " ";
                    }
                    out_Date.Add(Ser_date);
                    switch (function_type)
                    {
                        // 功能码04H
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
                            byte[] I_date = new byte[] { INTread_date[1], INTread_date[0] };
                            if (BitConverter.ToUInt16(I_date, 0) % 2 == 1)
                            {
                                out_Date.Add("过载报警：是");
                            }
                            else
                            {
                                out_Date.Add("过载报警：否");
                            }
                            if ((BitConverter.ToUInt16(I_date, 0) >> 1) % 2 == 1)
                            {
                                out_Date.Add("瞬时报警：是");
                            }
                            else
                            {
                                out_Date.Add("瞬时报警：否");
                            }
                            if ((BitConverter.ToUInt16(I_date, 0) >> 2) % 2 == 1)
                            {
                                out_Date.Add("漏电报警：是");
                            }
                            else
                            {
                                out_Date.Add("漏电报警：否");
                            }
                            if ((BitConverter.ToUInt16(I_date, 0) >> 3) % 2 == 1)
                            {
                                out_Date.Add("欠压报警：是");
                            }
                            else
                            {
                                out_Date.Add("欠压报警：否");
                            }
                            if ((BitConverter.ToUInt16(I_date, 0) >> 4) % 2 == 1)
                            {
                                out_Date.Add("过压报警：是");
                            }
                            else
                            {
                                out_Date.Add("过压报警：否");
                            }
                            if ((BitConverter.ToUInt16(I_date, 0) >> 5) % 2 == 1)
                            {
                                out_Date.Add("温度报警：是");
                            }
                            else
                            {
                                out_Date.Add("温度报警：否");
                            }
                            if ((BitConverter.ToUInt16(I_date, 0) >> 6) % 2 == 1)
                            {
                                out_Date.Add("外部报警：是");
                            }
                            else
                            {
                                out_Date.Add("外部报警：否");
                            }
                            if ((BitConverter.ToUInt16(I_date, 0) >> 7) % 2 == 1)
                            {
                                out_Date.Add("过功率报警：是");
                            }
                            else
                            {
                                out_Date.Add("过功率报警：否");
                            }

                            byte[] Current_date = new byte[] { INTread_date[3], INTread_date[2] };
                            out_Date.Add("报警时电流：" + BitConverter.ToUInt16(Current_date, 0)/10.0);
                            byte[] Cord_Current_date = new byte[] { INTread_date[5], INTread_date[4] };
                            out_Date.Add("脱扣时漏电电流：" + BitConverter.ToUInt16(Cord_Current_date, 0)/100.0);
                            byte[] Voltage_Date = new byte[] { INTread_date[7], INTread_date[6] };
                            out_Date.Add("脱扣时电压：" + BitConverter.ToUInt16(Voltage_Date, 0)/10.0);
                            byte[] Temperature_Date = new byte[] { INTread_date[9], INTread_date[8] };
                            out_Date.Add("脱扣时温度：" + BitConverter.ToUInt16(Temperature_Date, 0));
                            out_Date.Add("脱扣时间：" + INTread_date[15].ToString("X2") + "年" + INTread_date[14].ToString("X2") + "月" + INTread_date[13].ToString("X2") + "日 " + INTread_date[12].ToString("X2") + ":" + INTread_date[11].ToString("X2") + ":" + INTread_date[10].ToString("X2"));
                            byte[] num = new byte[] { INTread_date[17], INTread_date[16] };
                            out_Date.Add("记录次数：" + BitConverter.ToUInt16(num, 0));
                            break;
                        default:
                            out_Date.Add("解析：无效指令");
                            break;
                    }

                }
                else
                {
                    out_Date.Add(read.Message);
                }
            }
            catch (Exception e)
            {
                out_Date.Add("接收数据出错，请重试！");
                out_Date.Add(e.Message);
            }
            return out_Date;
        }
        // 设置系统参数
        public void SettingSystemParameter(string function_type,string data, ModbusTcpNet busTcpClient)
        {
            data = data.Replace(" ", "");
            ushort value_data = Convert.ToUInt16(data);
            switch (function_type)
            {
                case "额定电压":
                    busTcpClient.Write("341", value_data);
                    break;
                case "额定电流":
                    busTcpClient.Write("339", value_data);
                    break;
                case "额定漏电电流":
                    busTcpClient.Write("340", value_data);
                    break;
                case "壳架电流":
                    busTcpClient.Write("480", value_data);
                    break;
            }
        }
        // 设置保护参数
        public string SettingProtectParameter(string function_type, ushort action_Value,ushort alarm_Value,float action_Time,string processing_Mode, ModbusTcpNet busTcpClient)
        {
            ushort[] data;
            switch (processing_Mode)
            {
                case "不处理":
                    data=new ushort[] { action_Value, alarm_Value, (ushort)Math.Round(action_Time/0.3), 0 };
                    break;
                case "报警":
                    data = new ushort[] { action_Value, alarm_Value, (ushort)Math.Round(action_Time / 0.3), 1 };
                    break;
                case "脱扣":
                    data = new ushort[] { action_Value, alarm_Value, (ushort)Math.Round(action_Time / 0.3), 2 };
                    break;
                case "报警+脱扣":
                    data = new ushort[] { action_Value, alarm_Value, (ushort)Math.Round(action_Time / 0.3), 3 };
                    break;
                default:
                    data = new ushort[] { action_Value, alarm_Value, (ushort)Math.Round(action_Time / 0.3), 0 };
                    break;
            }
            string read_message;
            switch (function_type)
            {
                case "过载保护":
                    read_message = busTcpClient.Write("369", data).Message;
                    break;
                case "欠压保护":
                    read_message = busTcpClient.Write("373", data).Message;
                    break;
                case "过压保护":
                    read_message = busTcpClient.Write("377", data).Message;
                    break;
                case "漏电保护":
                    busTcpClient.Write("381", new ushort[] { action_Value, alarm_Value });
                    read_message = busTcpClient.Write("384", data[3]).Message;
                    break;
                case "温度保护":
                    read_message = busTcpClient.Write("385", data).Message;
                    break;
                case "过功率保护":
                    read_message = busTcpClient.Write("391", data).Message;
                    break;
                default:
                    read_message = busTcpClient.Write("369", data).Message;
                    break;
            }
            return read_message;

        }
        // 设置瞬时保护参数
        public string SettingInstantaneousProtectParameter(ushort action_Value, string processing_Mode, ModbusTcpNet busTcpClient)
        {
            ushort[] data;
            switch(processing_Mode)
            {
                case "不处理":
                    data = new ushort[] { action_Value, 0 };
                    break;
                case "报警":
                    data = new ushort[] { action_Value,1 };
                    break;
                case "脱扣":
                    data = new ushort[] { action_Value, 2 };
                    break;
                case "报警+脱扣":
                    data = new ushort[] { action_Value, 3 };
                    break;
                default:
                    data = new ushort[] { action_Value, 0 };
                    break;
            }
            return busTcpClient.Write("389", data).Message;
        }
        // 读通讯参数
        public List<string> ReadComParameter(ModbusTcpNet busTcpClient)
        {
            var read = new OperateResult<byte[]>();
            var out_date=new List<string>();
            read = busTcpClient.Read("x=3;344", 4);
            try
            {
                if (read.Message == "成功")
                {
                    byte[] INTread_date = read.Content;
                    string Ser_date = "";
                    foreach (var b in INTread_date)
                    {
                        Ser_date =  Ser_date + b.ToString("X2") + " ";
                    }
                    out_date.Add(Ser_date);
                    byte[] baudrate_date = new byte[]{ INTread_date[1], INTread_date[0] };
                    if (BitConverter.ToUInt16(baudrate_date, 0) == 0)
                    {
                        out_date.Add("4800");
                    }
                    else if (BitConverter.ToUInt16(baudrate_date, 0) == 1)
                    {
                        out_date.Add("9600");
                    }
                    else if (BitConverter.ToUInt16(baudrate_date, 0) == 2)
                    {
                        out_date.Add("14400");
                    }
                    else if (BitConverter.ToUInt16(baudrate_date, 0) == 3)
                    {
                        out_date.Add("19200");
                    }
                    else
                    {
                        out_date.Add("波特率读取错误");
                    }
                    byte[] check_bits_date = new byte[] { INTread_date[3], INTread_date[2] };
                    if (BitConverter.ToUInt16(check_bits_date, 0) % 2 == 1)
                    {
                        out_date.Add("2位");
                    }
                    else
                    {
                        out_date.Add("1位");
                    }
                    if ((BitConverter.ToUInt16(check_bits_date, 0) >> 1) % 4 == 0)
                    {
                        out_date.Add("无校验");
                    }
                    else if ((BitConverter.ToUInt16(check_bits_date, 0) >> 1) % 4 == 1)
                    {
                        out_date.Add("奇校验");
                    }
                    else if ((BitConverter.ToUInt16(check_bits_date, 0) >> 1) % 4 == 2)
                    {
                        out_date.Add("偶校验");
                    }
                    else
                    {
                        out_date.Add("校验位读取错误");
                    }
                    byte[] U_date = new byte[]{ INTread_date[5], INTread_date[4] };
                    out_date.Add(BitConverter.ToUInt16(U_date, 0).ToString());
                }
            }
            catch (Exception e)
            {
                out_date.Add("接收数据出错，请重试！");
                out_date.Add(e.Message);
                return out_date;
            }
            return out_date;
        }
        // 设置通讯参数
        public List<string> SettingComParameter(string BaudRate,string StopBits,string Parity,string comEn,string deviceType, ModbusTcpNet busTcpClient)
        {
            var in_Read_data=new List<string>();
            ushort baudrate;
            switch (BaudRate)
            {
                case "4800":
                    baudrate = 0;
                    break;
                case "9600":
                    baudrate = 1;
                    break;
                case "14400":
                    baudrate = 2;
                    break;
                case "19200":
                    baudrate = 3;
                    break;
                default:
                    baudrate = 1;
                    break;
            }
            ushort stopbits;
            switch(StopBits)
            {
                case "1位":
                    stopbits = 0;
                    break;
                case "2位":
                    stopbits = 1;
                    break;
                default:
                    stopbits = 0;
                    break;
            }
            ushort parity;
            switch(Parity)
            {
                case "无校验":
                    parity = stopbits;
                    break;
                case "奇校验":
                    parity = (ushort)(stopbits + 2);
                    break;
                case "偶校验":
                    parity = (ushort)(stopbits + 4);
                    break;
                default:
                    parity = stopbits;
                    break;
            }
            ushort comen;
            switch(comEn)
            {
                case "关闭":
                    comen = 0;
                    break;
                case "使能":
                    comen = 1;
                    break;
                default:
                    comen = 0;
                    break;
            }
            ushort devicetype;
            switch(deviceType)
            {
                case "1P":
                    devicetype = 1;
                    break;
                case "1PN":
                    devicetype = 2;
                    break;
                case "1PNL":
                    devicetype = 3;
                    break;
                case "2P":
                    devicetype = 12;
                    break;
                default:
                    devicetype = 4;
                    break;
            }
            ushort[] data = { baudrate,parity ,comen ,devicetype};
            in_Read_data.Add(busTcpClient.Write("344",data).Message);
            return in_Read_data;
        }
        // 校时功能
        public List<string>SetTime(string function_type, ushort Year, ushort Month, ushort Day, ushort Hour, ushort Minute, ushort Second, ModbusTcpNet busTcpClient)
        {
            var in_Read_date=new List<string>();
            string second_first = (Second/10).ToString();
            string second_second = (Second%10).ToString();
            string min_first = (Minute/10).ToString();
            string min_second = (Minute%10).ToString();
            ushort ms_date = HexToUshort(second_first + second_second + min_first + min_second);
            string hour_first=(Hour/10).ToString();
            string hour_second = (Hour%10).ToString();
            string day_first= (Day / 10).ToString();
            string day_second=(Day%10).ToString();
            ushort hh_date = HexToUshort(hour_first + hour_second + day_first + day_second);
            string month_first=(Month/10).ToString();
            string month_second= (Month % 10).ToString();
            string year_first=(Year/10).ToString();
            string year_second= (Year % 10).ToString();
            ushort YMD_date = HexToUshort(month_first + month_second + year_first + year_second);
            ushort[] data = { ms_date, hh_date, YMD_date };
            switch(function_type)
            {
                case "写装置时间":
                    in_Read_date.Add(busTcpClient.Write("336",data).Message);
                    break;
                case "写出厂时间":
                    in_Read_date.Add(busTcpClient.Write("474", data).Message);
                    break;
                default:
                    in_Read_date.Add(busTcpClient.Write("336", data).Message);
                    break;
            }
            return in_Read_date;
        }
        // 设置模块地址
        public List<string>SetModuleAddress(ModbusTcpNet busTcpClient, string NewmoduleAddress)
        {
            var in_Read_date=new List<string>();
            ushort moduleAddress = Convert.ToUInt16(NewmoduleAddress);
           
            in_Read_date.Add(busTcpClient.Write("342", moduleAddress).Message);

            return in_Read_date;
        }
        private ushort HexToUshort(string hexString)
        {
            MatchCollection dataMatchCollection = Regex.Matches(hexString, "[0-9A-Fa-f]{2}");
            byte[] data = new byte[dataMatchCollection.Count];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = byte.Parse(dataMatchCollection[i].Value, System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            return BitConverter.ToUInt16(data.Reverse().ToArray(), 0);
        }
    }
}
