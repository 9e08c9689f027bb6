using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CCWin;
using CommunicateDLL;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class Form8 : Form
    {
        /// <summary>
        /// First-tick replies of timer8, timer7 and timer9. They are kept in fields because each
        /// tick starts with a fresh local, and the last tick reports the reply received on the
        /// first.
        /// </summary>
        private List<string> _timer8PowerList = new List<string>();
        private List<string> _timer7PowerList = new List<string>();
        private List<string> _timer9StaticsDataList = new List<string>();

        /// <summary>
        /// Writes one field of the selected protection: the action value, alarm value, trip time or
        /// handling method. Several UI choices are sent as codes rather than as shown. Per the
        /// inline comments, some unmatched inputs are sent as a random value beyond the code list.
        /// </summary>
        private void btn_3PNsingleprotect_write_Click_1(object sender, EventArgs e)
        {

            List<string> _list = new List<string>();

            string item = "";
            string settingvalue = "";
            // The combo text selects which field is written and also becomes the item argument.
            switch (this.cb3137_protectitem_None.Text)
            {
                case "动作值":
                    item = "动作值";
                    switch (cb3137_protect.Text)
                    {
                        case "欠压保护":
                            settingvalue = this.num3_1_action.Text;
                            break;

                        case "温度保护":
                            settingvalue = this.num3_1_action.Text;
                            break;

                        case "过压保护":
                            settingvalue = this.num3_1_action.Text;
                            break;

                        case "缺相保护":
                            settingvalue = this.num3_1_action.Text;
                            break;

                        case "过载保护":
                            // Overload ratings are sent as their position in this list, from 100 →
                            // "1" through 250 → "8", not as the shown number.
                            switch (cb_3137actValue1.Text)
                            {
                                case "100": settingvalue = "1"; break;
                                case "125": settingvalue = "2"; break;
                                case "140": settingvalue = "3"; break;
                                case "160": settingvalue = "4"; break;
                                case "180": settingvalue = "5"; break;
                                case "200": settingvalue = "6"; break;
                                case "225": settingvalue = "7"; break;
                                case "250": settingvalue = "8"; break;
                                // The random value here lies in 8 to 99.
                                default:
                                    MessageBox.Show("输入的过载保护动作值超范围");
                                    settingvalue = (new Random(Guid.NewGuid().GetHashCode()).Next(8, 100)).ToString();   // 输入的数值超范围时，写入一个范围外的值进去
                                    break;
                            }
                            break;

                        case "短路短延时保护":
                            // Non-numeric text aborts without sending. A number outside 2..8 only
                            // warns, and the raw text is still sent.
                            ushort shortDelayValue;
                            if (!ushort.TryParse(cb_3137actValue1.Text, out shortDelayValue))
                            {
                                MessageBox.Show("输入的短路短延时动作值超范围");
                                return;
                            }
                            if ((shortDelayValue < 2) || (shortDelayValue > 8))
                                MessageBox.Show("输入的短路短延时动作值超范围,请确认是否修改成功");
                            settingvalue = cb_3137actValue1.Text;
                            break;

                        case "瞬时保护":
                            ushort instantValue;
                            if (!ushort.TryParse(cb_3137actValue1.Text, out instantValue))
                            {
                                MessageBox.Show("输入的瞬时保护动作值超范围");
                                return;
                            }
                            // Same handling as the short-delay case, with a warning range of
                            // 3..12.
                            if ((instantValue < 3) || (instantValue > 12))
                                MessageBox.Show("输入的瞬时保护动作值超范围,请确认是否修改成功");
                            settingvalue = cb_3137actValue1.Text;
                            break;

                        case "中性线保护":
                            int neutralValue;
                            // The numeric warning covers 0..4, but the value sent comes from the
                            // text mapping below: OFF → "0", 0.5 → "1", up to 1.0 → "4".
                            if (int.TryParse(cb_3137actValue1.Text, out neutralValue) && ((neutralValue < 0) || (neutralValue > 4)))
                                MessageBox.Show("输入的中性线保护动作值超范围,请确认是否修改成功");
                            switch (cb_3137actValue1.Text)
                            {
                                case "OFF": settingvalue = "0"; break;
                                case "0.5": settingvalue = "1"; break;
                                case "0.6": settingvalue = "2"; break;
                                case "0.8": settingvalue = "3"; break;
                                case "1.0": settingvalue = "4"; break;
                                // Every other text, including a plain integer that passed the
                                // range check, is sent as a random value from 5 to 99.
                                default:
                                    settingvalue = (new Random(Guid.NewGuid().GetHashCode()).Next(5, 100)).ToString();   // 输入的数值超范围时，写入一个范围外的值进去
                                    break;
                            }
                            break;
                    }
                    break;

                case "报警值":
                    item = "报警值";
                    settingvalue = this.num3_2_alarm.Text;
                    break;

                case "脱扣时间":
                    item = "脱扣时间";
                    switch (cb3137_protect.Text)
                    {
                        case "过载保护":
                            // "任意值" only warns. It matches no entry in the mapping below, so
                            // settingvalue stays empty.
                            if (cb_3137actTime.Text == "任意值")
                            {
                                MessageBox.Show("输入的过载保护脱扣时间超范围，请确认是否修改成功");
                            }
                            // Trip times go out as codes, from 12秒 → "1" up to 100秒 → "5".
                            switch (cb_3137actTime.Text)
                            {
                                case "12秒": settingvalue = "1"; break;
                                case "36秒": settingvalue = "2"; break;
                                case "60秒": settingvalue = "3"; break;
                                case "80秒": settingvalue = "4"; break;
                                case "100秒": settingvalue = "5"; break;
                            }
                            break;

                        case "短路短延时保护":
                            if (cb_3137actTime.Text == "任意值")
                            {
                                MessageBox.Show("输入的短路短延时保护脱扣时间超范围，请确认是否修改成功");
                            }
                            // 0.1秒 to 0.3秒 map to "1" to "3". Any other text, "任意值" included, is
                            // sent as a random value from 4 to 99.
                            switch (cb_3137actTime.Text)
                            {
                                case "0.1秒": settingvalue = "1"; break;
                                case "0.2秒": settingvalue = "2"; break;
                                case "0.3秒": settingvalue = "3"; break;
                                default:
                                    settingvalue = (new Random(Guid.NewGuid().GetHashCode()).Next(4, 100)).ToString();   // 输入的数值超范围时，写入一个范围外的值进去
                                    break;
                            }
                            break;

                        // Temperature, undervoltage, overvoltage and phase-loss trip times are
                        // sent exactly as typed in textBox2_actiontime.
                        case "温度保护":
                            settingvalue = this.textBox2_actiontime.Text;
                            break;

                        case "欠压保护":
                            settingvalue = this.textBox2_actiontime.Text;
                            break;

                        case "过压保护":
                            settingvalue = this.textBox2_actiontime.Text;
                            break;

                        case "缺相保护":
                            settingvalue = this.textBox2_actiontime.Text;
                            break;
                    }
                    break;

                case "处理方式":
                    item = "处理方式";
                    settingvalue = this.comboBox3_1_method_None.Text;
                    break;
            }
            string readvalue = "";
            // Only the first entry of the reply is kept. If it contains "错误" the method ends
            // without any message; otherwise the completion box appears.
            if (Form1.ModBus_Model == "Rtu")
            {
                readvalue = object_UEM5Z1.SettingSingleProtectParameter(cb3137_protect.Text, item, settingvalue, Form1.comm, Form1.ModAdd)[0];
            }
            else
            {
                readvalue = Class_UEM5Z1_TCP.SettingSingleProtectParameter(cb3137_protect.Text, item, settingvalue, Form1.ModAdd, Form1.sslStream)[0];
            }
            //-- 增加错误检查
            if (readvalue.Contains("错误"))
            {
                return;
            }

            MessageBox.Show("保护参数修改完成！");
        }

        /// <summary>
        /// Writes all parameters of the selected protection in one call. Each protection passes a
        /// different subset, and the slots it does not use are filled with "0" or 0.
        /// </summary>
        private void btn_3137protectwrite_Click(object sender, EventArgs e)
        {
            string readvalue = string.Empty;
            string method_Ch = string.Empty;

            string actiontime_Ch;

            // Per the note, trip time and handling method reach the calls below in Chinese.
            // English input is translated: "0.1s" becomes "0.1秒", and OFF, Alarm, Trip and
            // Alarm+Trip become their Chinese names. An unlisted method leaves method_Ch empty.
            if (Form1.UIlanguage != "中文")         // 界面不是中文时，脱扣时间和处理方式都要转换为中文
            {
                actiontime_Ch = this.cb_3137actTime.Text.Replace("s", "秒");
                switch (this.comboBox3_1_method_None.Text)
                {
                    case "OFF":
                        method_Ch = "不处理";
                        break;
                    case "Alarm":
                        method_Ch = "报警";
                        break;
                    case "Trip":
                        method_Ch = "脱扣";
                        break;
                    case "Alarm+Trip":
                        method_Ch = "报警+脱扣";
                        break;
                }
            }
            else
            {
                actiontime_Ch = this.cb_3137actTime.Text;
                method_Ch = this.comboBox3_1_method_None.Text;
            }


            List<string> _list = new List<string>();
            try
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    // Only the cases passing actiontime_Ch receive the translated time. Those
                    // passing textBox2_actiontime.Text send it as typed. 过流堵转保护 and 马保缺相保护 put
                    // num3_2_action in the time slot. A protection with no case leaves _list
                    // empty, so the reply test below throws.
                    switch (cb3137_protect.Text)
                    {
                        case "VDS保护":
                            _list = object_UEM5Z1.SettingProtectParameter(cb3137_protect.Text, "0", Convert.ToUInt16(num3_2_alarm.Value), "0", "0", Form1.comm, Form1.ModAdd);
                            break;
                        case "中性线保护":
                            _list = object_UEM5Z1.SettingProtectParameter(cb3137_protect.Text, cb_3137actValue1.Text, 0, "0", "0", Form1.comm, Form1.ModAdd);
                            break;

                        case "接地保护":
                            _list = object_UEM5Z1.SettingProtectParameter(cb3137_protect.Text, num3_1_action.Value.ToString(), Convert.ToUInt16(num3_2_alarm.Value), actiontime_Ch, method_Ch, Form1.comm, Form1.ModAdd);
                            break;

                        case "欠压保护":
                            _list = object_UEM5Z1.SettingProtectParameter(cb3137_protect.Text, num3_1_action.Value.ToString(), Convert.ToUInt16(num3_2_alarm.Value), textBox2_actiontime.Text, method_Ch, Form1.comm, Form1.ModAdd);
                            break;

                        case "温度保护":
                            _list = object_UEM5Z1.SettingProtectParameter(cb3137_protect.Text, num3_1_action.Value.ToString(), Convert.ToUInt16(num3_2_alarm.Value), textBox2_actiontime.Text, method_Ch, Form1.comm, Form1.ModAdd);
                            break;

                        case "相序保护":
                            _list = object_UEM5Z1.SettingProtectParameter(cb3137_protect.Text, cb_3137actValue1.Text, 0, textBox2_actiontime.Text, "0", Form1.comm, Form1.ModAdd);
                            break;

                        case "瞬时保护":
                            _list = object_UEM5Z1.SettingProtectParameter(cb3137_protect.Text, cb_3137actValue1.Text, 0, "0", method_Ch, Form1.comm, Form1.ModAdd);
                            break;

                        case "短路短延时保护":
                            _list = object_UEM5Z1.SettingProtectParameter(cb3137_protect.Text, cb_3137actValue1.Text, Convert.ToUInt16(num3_2_alarm.Value), actiontime_Ch, method_Ch, Form1.comm, Form1.ModAdd);
                            break;

                        case "缺相保护":
                            _list = object_UEM5Z1.SettingProtectParameter(cb3137_protect.Text, num3_1_action.Value.ToString(), Convert.ToUInt16(num3_2_alarm.Value), textBox2_actiontime.Text, method_Ch, Form1.comm, Form1.ModAdd);
                            break;

                        case "起动超时保护":
                            _list = object_UEM5Z1.SettingProtectParameter(cb3137_protect.Text, num3_1_action.Value.ToString(), 0, "0", "0", Form1.comm, Form1.ModAdd);
                            break;

                        case "过压保护":
                            _list = object_UEM5Z1.SettingProtectParameter(cb3137_protect.Text, num3_1_action.Value.ToString(), Convert.ToUInt16(num3_2_alarm.Value), textBox2_actiontime.Text, method_Ch, Form1.comm, Form1.ModAdd);
                            break;

                        case "过流堵转保护":
                            _list = object_UEM5Z1.SettingProtectParameter(cb3137_protect.Text, cb_3137actValue1.Text, 0, num3_2_action.Value.ToString(), "0", Form1.comm, Form1.ModAdd);
                            break;

                        case "过载保护":
                            _list = object_UEM5Z1.SettingProtectParameter(cb3137_protect.Text, cb_3137actValue1.Text, Convert.ToUInt16(num3_2_alarm.Value), actiontime_Ch, method_Ch, Form1.comm, Form1.ModAdd);
                            break;

                        case "额定电流Ie":
                            _list = object_UEM5Z1.SettingProtectParameter(cb3137_protect.Text, num3_1_action.Value.ToString(), Convert.ToUInt16(num3_2_alarm.Value), actiontime_Ch, method_Ch, Form1.comm, Form1.ModAdd);
                            break;

                        case "马保缺相保护":
                            _list = object_UEM5Z1.SettingProtectParameter(cb3137_protect.Text, num3_1_action.Value.ToString(), 0, num3_2_action.Value.ToString(), "0", Form1.comm, Form1.ModAdd);
                            break;

                        case "马保过载保护":
                            _list = object_UEM5Z1.SettingProtectParameter(cb3137_protect.Text, cb_3137actValue1.Text, Convert.ToUInt16(num3_2_alarm.Value), actiontime_Ch, method_Ch, Form1.comm, Form1.ModAdd);
                            break;
                    }
                    if (Form1.UIlanguage == "中文")
                    {
                        // The success test removes spaces, takes the text after the first colon
                        // (ASCII or full-width), and requires its characters at offsets 2 and 3 to
                        // read "10". For "Reply: ab10cd" that slice is "10". A reply with no
                        // colon, or with fewer than four characters after it, throws into the
                        // outer catch.
                        if ((_list[1].Replace(" ", "").Split(new char[] { ':', '：' })[1]).Substring(2, 2) == "10")
                        {
                            System.Windows.Forms.MessageBox.Show("保护参数设置成功");
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("保护参数设置失败！！！");
                        }
                    }
                    else
                    {
                        // This branch splits on the ASCII colon only.
                        if ((_list[1].Replace(" ", "").Split(new char[] { ':', ':' })[1]).Substring(2, 2) == "10")
                        {
                            System.Windows.Forms.MessageBox.Show("ProtectParameter modify success");
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("ProtectParameter modify Fail！！！");
                        }
                    }
                }
                else
                {
                    // The TCP calls also take Form1.mystream. Their case list and argument subsets
                    // match the Rtu branch.
                    switch (cb3137_protect.Text)
                    {
                        case "VDS保护":
                            _list = Class_UEM5Z1_TCP.SettingProtectParameter(cb3137_protect.Text, "0", Convert.ToUInt16(num3_2_alarm.Value), "0", "0", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                            break;
                        case "中性线保护":
                            _list = Class_UEM5Z1_TCP.SettingProtectParameter(cb3137_protect.Text, cb_3137actValue1.Text, 0, "0", "0", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                            break;

                        case "接地保护":
                            _list = Class_UEM5Z1_TCP.SettingProtectParameter(cb3137_protect.Text, num3_1_action.Value.ToString(), Convert.ToUInt16(num3_2_alarm.Value), actiontime_Ch, method_Ch, Form1.ModAdd, Form1.sslStream, Form1.mystream);
                            break;

                        case "欠压保护":
                            _list = Class_UEM5Z1_TCP.SettingProtectParameter(cb3137_protect.Text, num3_1_action.Value.ToString(), Convert.ToUInt16(num3_2_alarm.Value), textBox2_actiontime.Text, method_Ch, Form1.ModAdd, Form1.sslStream, Form1.mystream);
                            break;

                        case "温度保护":
                            _list = Class_UEM5Z1_TCP.SettingProtectParameter(cb3137_protect.Text, num3_1_action.Value.ToString(), Convert.ToUInt16(num3_2_alarm.Value), textBox2_actiontime.Text, method_Ch, Form1.ModAdd, Form1.sslStream, Form1.mystream);
                            break;

                        case "相序保护":
                            _list = Class_UEM5Z1_TCP.SettingProtectParameter(cb3137_protect.Text, cb_3137actValue1.Text, 0, textBox2_actiontime.Text, "0", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                            break;

                        case "瞬时保护":
                            _list = Class_UEM5Z1_TCP.SettingProtectParameter(cb3137_protect.Text, cb_3137actValue1.Text, 0, "0", method_Ch, Form1.ModAdd, Form1.sslStream, Form1.mystream);
                            break;

                        case "短路短延时保护":
                            _list = Class_UEM5Z1_TCP.SettingProtectParameter(cb3137_protect.Text, cb_3137actValue1.Text, Convert.ToUInt16(num3_2_alarm.Value), actiontime_Ch, method_Ch, Form1.ModAdd, Form1.sslStream, Form1.mystream);
                            break;

                        case "缺相保护":
                            _list = Class_UEM5Z1_TCP.SettingProtectParameter(cb3137_protect.Text, num3_1_action.Value.ToString(), Convert.ToUInt16(num3_2_alarm.Value), textBox2_actiontime.Text, method_Ch, Form1.ModAdd, Form1.sslStream, Form1.mystream);
                            break;

                        case "起动超时保护":
                            _list = Class_UEM5Z1_TCP.SettingProtectParameter(cb3137_protect.Text, num3_1_action.Value.ToString(), 0, "0", "0", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                            break;

                        case "过压保护":
                            _list = Class_UEM5Z1_TCP.SettingProtectParameter(cb3137_protect.Text, num3_1_action.Value.ToString(), Convert.ToUInt16(num3_2_alarm.Value), textBox2_actiontime.Text, method_Ch, Form1.ModAdd, Form1.sslStream, Form1.mystream);
                            break;

                        case "过流堵转保护":
                            _list = Class_UEM5Z1_TCP.SettingProtectParameter(cb3137_protect.Text, cb_3137actValue1.Text, 0, num3_2_action.Value.ToString(), "0", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                            break;

                        case "过载保护":
                            _list = Class_UEM5Z1_TCP.SettingProtectParameter(cb3137_protect.Text, cb_3137actValue1.Text, Convert.ToUInt16(num3_2_alarm.Value), actiontime_Ch, method_Ch, Form1.ModAdd, Form1.sslStream, Form1.mystream);
                            break;

                        case "额定电流Ie":
                            _list = Class_UEM5Z1_TCP.SettingProtectParameter(cb3137_protect.Text, num3_1_action.Value.ToString(), Convert.ToUInt16(num3_2_alarm.Value), actiontime_Ch, method_Ch, Form1.ModAdd, Form1.sslStream, Form1.mystream);
                            break;

                        case "马保缺相保护":
                            _list = Class_UEM5Z1_TCP.SettingProtectParameter(cb3137_protect.Text, num3_1_action.Value.ToString(), 0, num3_2_action.Value.ToString(), "0", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                            break;

                        case "马保过载保护":
                            _list = Class_UEM5Z1_TCP.SettingProtectParameter(cb3137_protect.Text, cb_3137actValue1.Text, Convert.ToUInt16(num3_2_alarm.Value), actiontime_Ch, method_Ch, Form1.ModAdd, Form1.sslStream, Form1.mystream);
                            break;
                    }

                    // "Lost UEM5Z1" is checked first so a dropped link gets the cable message.
                    // After that, only a reply containing "fail" is reported as a failure.
                    if (_list[1] == "Lost UEM5Z1")
                    {
                        MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection", "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        if (_list[1].Contains("fail"))
                        {
                            MessageBoxEx.Show("Setting fail.retry", "Setting result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }

                // The handler is copied to a local before the null check, so an unsubscribe in
                // between cannot leave a null delegate to call.
                EventHandler eh = _message;
                if (eh != null)
                    eh(_list[0] + "\r\n" + _list[1] + "\r\nSetting success", null);
            }
            catch (Exception ex)
            {
                // Every exception ends here with the same failure text. This includes short
                // replies, a missing colon, and Convert.ToUInt16 throwing for an alarm value
                // outside 0..65535 after rounding.
                System.Windows.Forms.MessageBox.Show("ProtectParameter modify Fail！！！");
            }
        }


        /// <summary>
        /// Clears the fault records and reports the reply. The button stays disabled while Dellay
        /// pumps messages, and the outer finally re-enables it even after an early exit or an
        /// exception.
        /// </summary>
        private void btn3137_clearerror_Click(object sender, EventArgs e)
        {

            this.btn3137_clearerror.Enabled = false;

            this.tb3137_clearerror.Text = Form1.UIlanguage == "中文" ? "正在故障记录清除" : "NoW Clear the Fault Recording……";
            List<string> _powerlist = new List<string>();
            try
            {
                List<string> _list;
                if (Form1.ModBus_Model == "Rtu")
                {
                    _list = object_UEM5Z1.SmartCircuitBreakerControl("故障记录清除", Form1.comm, Form1.ModAdd);
                    Dellay(500);
                    // The inner try only guards reading the reply. A short reply shows
                    // "Error,retry!" here instead of reaching the outer catch.
                    try
                    {
                        if (!_list[1].Contains("success"))
                        {
                            System.Windows.Forms.MessageBox.Show("Clear fail!");
                            this.tb3137_clearerror.Text = Form1.UIlanguage == "中文" ? "未完成清除" : "clear no done";
                            EventHandler eh = _message;
                            if (eh != null)
                                eh(_list[0] + "\r\n" + _list[1], null);
                        }
                        else
                        {
                            this.tb3137_clearerror.Text = Form1.UIlanguage == "中文" ? "完成" : "Finish";
                            EventHandler evendHandler_readprotect = _message;
                            if (evendHandler_readprotect != null)
                                evendHandler_readprotect(_list[0] + "\r\n" + _list[1], null);
                        }
                    }
                    catch (Exception) { System.Windows.Forms.MessageBox.Show("Error,retry!"); }
                    finally
                    {
                        btn3137_clearerror.Enabled = true;
                    }
                }
                else
                {
                    // The TCP path judges the reply at once, without the 500 ms Dellay wait.
                    _list = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("故障记录清除", Form1.ModAdd, Form1.sslStream);
                    if (_list[1] == "Lost UEM5Z1")
                    {
                        MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection", "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.tb3137_clearerror.Text = "Clear no Done";
                        btn3137_clearerror.Enabled = true;
                    }
                    else
                    {
                        if (!_list[1].Contains("success"))
                        {
                            System.Windows.Forms.MessageBox.Show("Clear Fail");
                            this.tb3137_clearerror.Text = "Clear no Done";
                            EventHandler eh = _message;
                            if (eh != null)
                                eh(_list[0] + "\r\n" + _list[1], null);
                        }
                        else
                        {
                            this.tb3137_clearerror.Text = Form1.UIlanguage == "中文" ? "完成" : "Finish";
                            EventHandler evendHandler_readprotect = _message;
                            if (evendHandler_readprotect != null)
                                evendHandler_readprotect(_list[0] + "\r\n" + _list[1], null);
                        }
                    }


                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                this.tb3137_clearerror.Text = "Clear no Done";
            }
            finally
            {
                this.btn3137_clearerror.Enabled = true;
            }
        }

        /// <summary>
        /// Two-phase clear of alarm records driven by timer8. The first tick sends the command,
        /// stores the reply in _timer8PowerList and returns. Later ticks count on the
        /// count_chuchang1/count_chuchang pair shared with the other clear timers, and the timer
        /// stops on the sixth tick if both counters start at zero.
        /// </summary>
        private void timer8_Tick_1(object sender, EventArgs e)
        {
            // Starting from the stored field lets the final tick forward the reply received on the
            // first tick.
            List<string> _powerlist = _timer8PowerList;

            if (!flag_alarm_qingchu)
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    _powerlist = object_UEM5Z1.SmartCircuitBreakerControl("报警记录清除", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    _powerlist = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("报警记录清除", Form1.ModAdd, Form1.sslStream);
                }

                _timer8PowerList = _powerlist;
                flag_alarm_qingchu = true;
                tb3137_clearalarm.Text = "正在报警记录清除";
                return;
            }
            count_chuchang1++;
            if (count_chuchang1 > 4)
            {
                count_chuchang++;
                if (count_chuchang >= 2)
                {
                    this.timer8.Stop();
                    this.btn3137_clearalarm.Enabled = true;
                    tb3137_clearalarm.Text = "完成";
                    EventHandler evendHandler_readprotect = _message;
                    if (evendHandler_readprotect != null)
                        evendHandler_readprotect(_powerlist[0] + "\r\n" + _powerlist[1], null);
                }
            }
        }



        /// <summary>
        /// Alarm-record counterpart of the fault clear. On TCP, the 500 ms wait happens only after
        /// the disconnect check.
        /// </summary>
        private void btn3137_clearalarm_Click(object sender, EventArgs e)
        {
            this.tb3137_clearalarm.Text = Form1.UIlanguage == "中文" ? "正在报警记录清除" : "NoW Clear the Alarm Recording……";
            this.btn3137_clearalarm.Enabled = false;

            List<string> _alarmecordlist = new List<string>();
            try
            {
                List<string> _list;
                if (Form1.ModBus_Model == "Rtu")
                {
                    _list = object_UEM5Z1.SmartCircuitBreakerControl("报警记录清除", Form1.comm, Form1.ModAdd);
                    Dellay(500);
                    try
                    {
                        if (!_list[1].Contains("success"))
                        {
                            System.Windows.Forms.MessageBox.Show("Clear Fail");
                            this.tb3137_clearalarm.Text = "Clear no Done";
                            EventHandler eh = _message;
                            if (eh != null)
                                eh(_list[0] + "\r\n" + _list[1], null);
                        }
                        else
                        {
                            this.tb3137_clearalarm.Text = Form1.UIlanguage == "中文" ? "完成" : "Finish";
                            EventHandler evendHandler_readprotect = _message;
                            if (evendHandler_readprotect != null)
                                evendHandler_readprotect(_list[0] + "\r\n" + _list[1], null);
                        }


                    }
                    catch (Exception ex) { System.Windows.Forms.MessageBox.Show("Error,retry!"); }
                    finally
                    {
                        this.btn3137_clearalarm.Enabled = true;
                    }
                }
                else
                {
                    _list = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("报警记录清除", Form1.ModAdd, Form1.sslStream);
                    if (_list[1] == "Lost UEM5Z1")
                    {
                        MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection", "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.tb3137_clearalarm.Text = "clear no done";
                        this.btn3137_clearalarm.Enabled = true;
                    }
                    else
                    {
                        Dellay(500);
                        if (!_list[1].Contains("success"))
                        {
                            System.Windows.Forms.MessageBox.Show("clear fail!");
                            this.tb3137_clearalarm.Text = Form1.UIlanguage == "中文" ? "未完成清除" : "clear no done";
                            EventHandler eh = _message;
                            if (eh != null)
                                eh(_list[0] + "\r\n" + _list[1], null);
                        }
                        else
                        {
                            this.tb3137_clearalarm.Text = Form1.UIlanguage == "中文" ? "完成" : "Finish";
                            EventHandler evendHandler_readprotect = _message;
                            if (evendHandler_readprotect != null)
                                evendHandler_readprotect(_list[0] + "\r\n" + _list[1], null);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                this.tb3137_clearalarm.Text = "clear no done";
            }
            finally
            {
                this.btn3137_clearalarm.Enabled = true;
            }

        }


        /// <summary>
        /// Same two-phase sequence as timer8, for fault records, using _timer7PowerList and
        /// flag_error_qingchu.
        /// </summary>
        private void timer7_Tick_1(object sender, EventArgs e)
        {
            List<string> _powerlist = _timer7PowerList;

            if (!flag_error_qingchu)
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    _powerlist = object_UEM5Z1.SmartCircuitBreakerControl("故障记录清除", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    _powerlist = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("故障记录清除", Form1.ModAdd, Form1.sslStream);
                }

                _timer7PowerList = _powerlist;
                flag_error_qingchu = true;
                tb3137_clearerror.Text = "正在故障记录清除";
                return;
            }
            count_chuchang1++;
            if (count_chuchang1 > 4)
            {
                count_chuchang++;
                if (count_chuchang >= 2)
                {
                    this.timer7.Stop();
                    this.btn3137_clearerror.Enabled = true;
                    tb3137_clearerror.Text = "完成";
                    EventHandler evendHandler_readprotect = _message;
                    if (evendHandler_readprotect != null)
                        evendHandler_readprotect(_powerlist[0] + "\r\n" + _powerlist[1], null);
                }
            }
        }

        /// <summary>
        /// Clears all statistics counters, following the other clear buttons, with the 500 ms wait
        /// on both transports.
        /// </summary>
        private void btn3137_clearstatic_Click(object sender, EventArgs e)
        {
            this.btn3137_clearstatic.Enabled = false;
            this.tb3137_clearstatic.Text = Form1.UIlanguage == "中文" ? "正在清除统计数据" : "NoW Clear the Statistics……";
            List<string> _StaticsDataList = new List<string>();
            try
            {
                List<string> _list;
                if (Form1.ModBus_Model == "Rtu")
                {
                    _list = object_UEM5Z1.SmartCircuitBreakerControl("清除所有统计次数", Form1.comm, Form1.ModAdd);
                    Dellay(500);
                    try
                    {
                        if (!_list[1].Contains("success"))
                        {
                            System.Windows.Forms.MessageBox.Show("Clear Fail");
                            this.tb3137_clearstatic.Text = "Clear no Done";
                            EventHandler eh = _message;
                            if (eh != null)
                                eh(_list[0] + "\r\n" + _list[1], null);
                        }
                        else
                        {
                            this.tb3137_clearstatic.Text = Form1.UIlanguage == "中文" ? "完成" : "Finish";
                            EventHandler evendHandler_readprotect = _message;
                            if (evendHandler_readprotect != null)
                                evendHandler_readprotect(_list[0] + "\r\n" + _list[1], null);
                        }

                    }
                    catch (Exception) { System.Windows.Forms.MessageBox.Show("Error,retry!"); }
                    finally
                    {
                        btn3137_clearstatic.Enabled = true;
                    }
                }
                else
                {
                    _list = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("清除所有统计次数", Form1.ModAdd, Form1.sslStream);
                    Dellay(500);
                    if (_list[1] == "Lost UEM5Z1")
                    {
                        MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection", "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.tb3137_clearstatic.Text = "clear no done";
                        btn3137_clearstatic.Enabled = true;
                    }
                    else
                    {
                        if (!_list[1].Contains("success"))
                        {
                            System.Windows.Forms.MessageBox.Show("clear fail!");
                            this.tb3137_clearstatic.Text = Form1.UIlanguage == "中文" ? "未完成清除" : "clear no done";
                            EventHandler eh = _message;
                            if (eh != null)
                                eh(_list[0] + "\r\n" + _list[1], null);
                        }
                        else
                        {
                            this.tb3137_clearstatic.Text = Form1.UIlanguage == "中文" ? "完成" : "Finish";
                            EventHandler evendHandler_readprotect = _message;
                            if (evendHandler_readprotect != null)
                                evendHandler_readprotect(_list[0] + "\r\n" + _list[1], null);
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                this.tb3137_clearstatic.Text = "clear no done";
            }
            finally
            {
                this.btn3137_clearstatic.Enabled = true;
            }
        }


        /// <summary>
        /// Same two-phase sequence for statistics, using _timer9StaticsDataList and
        /// flag_static_qingchu. The stop point depends on the counters shared with timers 7 to 11.
        /// </summary>
        private void timer9_Tick_1(object sender, EventArgs e)
        {
            List<string> _StaticsDataList = _timer9StaticsDataList;
            if (!flag_static_qingchu)
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    _StaticsDataList = object_UEM5Z1.SmartCircuitBreakerControl("清除所有统计次数", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    _StaticsDataList = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("清除所有统计次数", Form1.ModAdd, Form1.sslStream);
                }
                _timer9StaticsDataList = _StaticsDataList;
                flag_static_qingchu = true;
                tb3137_clearstatic.Text = "正在清除统计数据";
                return;
            }
            count_chuchang1++;
            if (count_chuchang1 > 4)
            {
                count_chuchang++;
                if (count_chuchang >= 2)
                {
                    this.timer9.Stop();
                    this.btn3137_clearstatic.Enabled = true;
                    tb3137_clearstatic.Text = "完成";
                    EventHandler evendHandler_readprotect = _message;
                    if (evendHandler_readprotect != null)
                        evendHandler_readprotect(_StaticsDataList[0] + "\r\n" + _StaticsDataList[1], null);
                }
            }
        }
    }
}
