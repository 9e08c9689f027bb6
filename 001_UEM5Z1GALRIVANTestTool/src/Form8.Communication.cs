/*
 * Writes serial settings to a UEM5Z1 device and sets up the protection-parameter inputs on one
 * form. The two write handlers choose RTU or TCP by Form1.ModBus_Model and call
 * SettingComParameter. They pass the first returned string to the _message event and read the
 * second as a status text. Only after a reported success do they update the shared Form1.comm port
 * and raise comchange, so the local port follows the device. Choosing a protection type shows,
 * hides, fills and presets one shared set of inputs. The rated-current case also reads from the
 * device first. The click handlers record which field the user is about to edit in
 * cb3137_protectitem_None.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using CommunicateDLL;

namespace UEM5Z1GALRIVANTestTool
{
    /// <summary>
    /// 保护参数设置：写通讯参数，并按所选保护项切换参数输入控件。
    /// </summary>
    public partial class Form8 : System.Windows.Forms.Form
    {
        #region 写通讯参数事件
        /// <summary>
        /// 点击“变更波特率”按钮
        /// </summary>
        private void btn3137_setbaudrate_Click(object sender, EventArgs e)
        {
            // Any exception in this block shows the same generic retry message and the details are
            // dropped. This includes an index error on rtlist and a parse error on the baud text.
            try
            {
                // The code reads rtlist by position. Index 0 goes to the _message event. Index 1
                // is the status text, checked for "Lost UEM5Z1", "fail" and "success".
                List<string> rtlist;
                // The comparison with "Rtu" is exact. Any other mode value, including an empty
                // one, takes the TCP branch.
                if (Form1.ModBus_Model == "Rtu")
                {
                    // The RTU request goes out through the shared serial port Form1.comm at device
                    // address Form1.ModAdd. The new rate is sent as the combobox text, unparsed.
                    rtlist = object_UEM5Z1.SettingComParameter("写波特率", cb3137_baudrate.Text, Form1.comm, Form1.ModAdd);
                }
                else
                {
                    // The TCP request uses the same address but goes through Form1.sslStream and
                    // Form1.mystream instead of the serial port.
                    rtlist = Class_UEM5Z1_TCP.SettingComParameter("写波特率", cb3137_baudrate.Text, Form1.ModAdd, Form1.sslStream, Form1.mystream);
                    // Only the TCP branch checks for a lost device or a "fail" status. It returns
                    // before the reply reaches _message, so nothing below runs on those outcomes.
                    if (rtlist[1] == "Lost UEM5Z1") { CCWin.MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection", "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    else if (rtlist[1].Contains("fail")) { CCWin.MessageBoxEx.Show("Setting fail.retry", "Setting result", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                }
                // If no handler is attached to _message, the null-conditional call does nothing.
                _message?.Invoke(rtlist[0], null);
                // Success is a substring test on the status text, so any status that contains
                // "success" counts.
                if (rtlist[1].Contains("success"))
                {
                    if (Form1.UIlanguage == "中文") { MessageBox.Show("波特率已变更"); }
                    else { MessageBox.Show("Baudrate has hange!"); }
                    // The local port's rate changes only after the device has confirmed, so later
                    // frames on Form1.comm use the new rate. int.Parse throws on non-numeric text,
                    // and that exception lands in the catch below.
                    Form1.comm.BaudRate = int.Parse(cb3137_baudrate.Text);
                    // Subscribers to comchange are told which parameter changed, by the fixed text
                    // "Change baudrate".
                    comchange?.Invoke("Change baudrate", null);
                }
                else { MessageBox.Show("Baudrate change fail,retry!"); }
            }
            catch (Exception)
            {
                // Every exception ends here with the same message, whichever call failed.
                MessageBox.Show("Setting fail,retry!\r\n");
            }
        }

        /// <summary>
        /// 点击“变更停止位”按钮
        /// </summary>
        private void btn3137_setstop_Click(object sender, EventArgs e)
        {
            // Maps the English parity names to the Chinese names put into the command. For
            // example, "Even" becomes "偶校验". Any other text, such as an entry already in Chinese,
            // passes through unchanged.
            string yanzhi = cb_verify.Text == "None" ? "无校验" : (cb_verify.Text == "Even" ? "偶校验" : (cb_verify.Text == "Odd" ? "奇校验" : cb_verify.Text));
            // Same error handling as the baud-rate handler: any exception inside shows the generic
            // retry message.
            try
            {
                // rtlist uses the same layout as in the baud-rate handler: raw reply at index 0,
                // status text at index 1.
                List<string> rtlist;
                if (Form1.ModBus_Model == "Rtu")
                {
                    // One command carries both stop bits and parity, joined by "+". For example,
                    // stop bit text "1" with parity "None" sends "1+无校验".
                    rtlist = object_UEM5Z1.SettingComParameter("写停止位", cb3137_stopbit_None.Text + "+" + yanzhi, Form1.comm, Form1.ModAdd);
                }
                else
                {
                    // The TCP path sends the same combined "stop bits+parity" value through the
                    // SSL and plain streams.
                    rtlist = Class_UEM5Z1_TCP.SettingComParameter("写停止位", cb3137_stopbit_None.Text + "+" + yanzhi, Form1.ModAdd, Form1.sslStream, Form1.mystream);
                    // As in the baud-rate handler, a lost device or a "fail" status returns early.
                    // The reply is then never forwarded to _message.
                    if (rtlist[1] == "Lost UEM5Z1") { CCWin.MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection", "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    else if (rtlist[1].Contains("fail")) { CCWin.MessageBoxEx.Show("Setting fail.retry", "Setting result", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                }
                // Forwards the reply text from index 0 to any _message subscriber.
                _message?.Invoke(rtlist[0], null);
                // Success again means the status text contains "success".
                if (rtlist[1].Contains("success"))
                {
                    if (Form1.UIlanguage == "中文") { MessageBox.Show("校验方式已变更"); }
                    else { MessageBox.Show("Parity has hange!"); }
                    // The local parity comes from SelectedIndex, not from the text used to build
                    // the command. Index 0 sets None, 1 sets Odd and 2 sets Even. Any other index,
                    // including -1 when nothing is selected, leaves Parity as it was. This handler
                    // does not change the local StopBits.
                    switch (cb_verify.SelectedIndex)
                    {
                        case 0: Form1.comm.Parity = Parity.None; break;
                        case 1: Form1.comm.Parity = Parity.Odd; break;
                        case 2: Form1.comm.Parity = Parity.Even; break;
                    }
                    // Subscribers to comchange get the fixed text "Change parity" once the local
                    // port has been updated.
                    comchange?.Invoke("Change parity", null);
                }
                else { MessageBox.Show("Parity change fail,retry!"); }
            }
            catch (Exception)
            {
                // Any failure, from the device call or from reading the controls, shows the
                // generic retry message.
                MessageBox.Show("Setting fail,retry!\r\n");
            }
        }
        #endregion

        /// <summary>
        /// 选中保护类型变化：根据所选保护种类刷新动作值/报警/时间等下拉控件内容
        /// </summary>
        private void cb3137_protect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the rated-current case fills rtlist, from a device read. Every other case
            // leaves it empty.
            List<string> rtlist = new List<string>();
            // These fixed arrays are the option lists that individual cases below load into
            // cb_3137actValue1. The action-value combobox is refilled from a different array
            // depending on the protection type.
            string[] zzbh = { "100", "125", "140", "160", "180", "200", "225", "250" };
            string[] sddbh = { "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" };
            string[] sdbh = { "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" };
            string[] zxzqbh = { "OFF", "0.5", "0.6", "0.8", "1.0" };
            string[] yunanshibh = { "关闭", "开启" };
            string[] ganzubh = { "0", "1", "2", "3", "4", "5", "6" };
            string[] Motordeingbh = { "0ff", "10A", "10", "20", "30" };
            // The six language-dependent lists are declared here. Both branches of the language
            // test assign every one of them before use.
            string[] shijianbh1;
            string[] dzlx;
            string[] tpyh;
            string[] tpyn;
            string[] pdzlx;
            string[] pdsjbh;
            // UIlanguage must equal "中文" exactly to get the Chinese lists. Any other value gets
            // the English ones.
            if (Form1.UIlanguage == "中文")
            {
                shijianbh1 = new string[] { "12秒", "36秒", "60秒", "80秒", "100秒" };
                pdsjbh = new string[] { "0.1秒", "0.2秒", "0.3秒" };
                dzlx = new string[] { "不处理", "报警", "脱扣", "报警+脱扣" };
                tpyh = new string[] { "不处理", "报警", "脱扣" };
                tpyn = new string[] { "不处理", "脱扣" };
                pdzlx = new string[] { "0.5秒", "1秒", "2秒", "5秒", "10秒" };
                // label8 is reset on every selection. The rated-current and motor-overload cases
                // overwrite it further down.
                label8.Text = "动作值";
            }
            else
            {
                shijianbh1 = new string[] { "12s", "36s", "60s", "80s", "100s" };
                pdsjbh = new string[] { "0.1s", "0.2s", "0.3s" };
                dzlx = new string[] { "OFF", "Alarm", "Trip", "Alarm+Trip" };
                tpyh = new string[] { "OFF", "Alarm", "Trip" };
                tpyn = new string[] { "OFF", "Trip" };
                pdzlx = new string[] { "0.5s", "1s", "2s", "5s", "10s" };
                label8.Text = "Action";
            }
            // The step of num3_1_action is set before the switch, so every branch gets it,
            // including the default one. Rated current steps by 5 and every other type steps by 1.
            if (cb3137_protect.Text == "额定电流Ie")
            {
                num3_1_action.Increment = 5;
            }
            else
            {
                num3_1_action.Increment = 1;
            }
            // The cases match the Chinese protection names exactly. Any other text reaches
            // default, where the controls keep whatever the previous selection left, apart from
            // label8 and the step set above.
            switch (cb3137_protect.Text)
            {
                // Overload: the action value comes from a list, the alarm is numeric, and the time
                // is chosen from the time list. All of these and the handling method are editable.
                case "过载保护":
                    #region 过载页面
                    cb_3137actValue1.Visible = true;
                    cb_3137actValue1.Enabled = true;
                    num3_1_action.Visible = false;
                    num3_2_alarm.Visible = true;
                    num3_2_alarm.Enabled = true;
                    cb_3137actTime.Visible = true;
                    cb_3137actTime.Enabled = true;
                    textBox2_actiontime.Visible = false;
                    num3_2_action.Enabled = false;
                    num3_2_action.Visible = false;
                    comboBox3_1_method_None.Enabled = true;
                    label41.Visible = true;
                    label36.Text = "100A~250A 默认250";
                    label37.Text = "40%~100% Ir 默认100";
                    label38.Text = "12~100秒 默认12秒";
                    label41.Text = "默认 报警+脱扣";
                    // The items are cleared before each reload, so selecting the same type again
                    // does not duplicate the entries.
                    cb_3137actValue1.Items.Clear();
                    foreach (var item in zzbh) { cb_3137actValue1.Items.Add(item); }
                    cb_3137actTime.Items.Clear();
                    foreach (var item in shijianbh1) { cb_3137actTime.Items.Add(item); }
                    comboBox3_1_method_None.Items.Clear();
                    foreach (var item in dzlx) { comboBox3_1_method_None.Items.Add(item); }
                    cb_3137actValue1.Text = "250";
                    // NumericUpDown.Value throws ArgumentOutOfRangeException outside the control's
                    // Minimum–Maximum range. This holds for every Value preset in this switch.
                    num3_2_alarm.Value = 100;
                    cb_3137actTime.Text = "12秒";
                    comboBox3_1_method_None.Text = "报警+脱扣";
                    #endregion
                    break;
                // Short-circuit short delay: the action value is a multiple chosen from sddbh
                // (2–12). The trip time comes from the 0.1–0.3 s list, and the handling list has
                // no alarm+trip entry.
                case "短路短延时保护":
                    #region 短路页面
                    cb_3137actValue1.Visible = true;
                    cb_3137actValue1.Enabled = true;
                    num3_1_action.Visible = false;
                    num3_2_alarm.Visible = true;
                    num3_2_alarm.Enabled = true;
                    cb_3137actTime.Visible = true;
                    num3_2_action.Enabled = false;
                    num3_2_action.Visible = false;
                    cb_3137actTime.Enabled = true;
                    textBox2_actiontime.Visible = false;
                    comboBox3_1_method_None.Enabled = true;
                    label41.Visible = true;
                    label36.Text = "2~12*Ir 默认3";
                    label37.Text = "40%~100% Is 默认80";
                    label38.Text = "1-3秒 默认0.3秒";
                    label41.Text = "默认 不处理";
                    cb_3137actValue1.Items.Clear();
                    foreach (var item in sddbh) { cb_3137actValue1.Items.Add(item); }
                    cb_3137actTime.Items.Clear();
                    foreach (var item in pdsjbh) { cb_3137actTime.Items.Add(item); }
                    comboBox3_1_method_None.Items.Clear();
                    foreach (var item in tpyh) { comboBox3_1_method_None.Items.Add(item); }
                    cb_3137actValue1.Text = "3";
                    num3_2_alarm.Value = 80;
                    cb_3137actTime.Text = "0.3秒";
                    comboBox3_1_method_None.Text = "不处理";
                    #endregion
                    break;
                // Instantaneous: only the action multiple and the handling method stay editable.
                // cb_3137actTime is disabled and is not refilled, so it keeps the items from the
                // previous selection.
                case "瞬时保护":
                    #region 瞬时保护
                    cb_3137actValue1.Visible = true;
                    cb_3137actValue1.Enabled = true;
                    num3_1_action.Visible = false;
                    cb_3137actTime.Visible = true;
                    cb_3137actTime.Enabled = false;
                    num3_2_action.Enabled = false;
                    num3_2_action.Visible = false;
                    num3_2_alarm.Visible = true;
                    num3_2_alarm.Enabled = false;
                    comboBox3_1_method_None.Enabled = true;
                    label41.Visible = true;
                    label36.Text = "3~12*In 默认5";
                    label37.Text = "";
                    label38.Text = "";
                    label41.Text = "默认 脱扣";
                    cb_3137actValue1.Items.Clear();
                    foreach (var item in sdbh) { cb_3137actValue1.Items.Add(item); }
                    comboBox3_1_method_None.Items.Clear();
                    foreach (var item in tpyn) { comboBox3_1_method_None.Items.Add(item); }
                    cb_3137actValue1.Text = "5";
                    comboBox3_1_method_None.Text = "脱扣";
                    #endregion
                    break;
                // Temperature: the numeric num3_1_action replaces the action combobox and a
                // free-text box replaces the time list. The defaults are 110, 100 and 20, matching
                // the hint labels.
                case "温度保护":
                    #region 温度保护
                    cb_3137actValue1.Visible = false;
                    num3_1_action.Visible = true;
                    num3_1_action.Enabled = true;
                    num3_2_alarm.Visible = true;
                    num3_2_alarm.Enabled = true;
                    cb_3137actTime.Visible = false;
                    textBox2_actiontime.Visible = true;
                    num3_2_action.Enabled = false;
                    num3_2_action.Visible = false;
                    textBox2_actiontime.Enabled = true;
                    comboBox3_1_method_None.Enabled = true;
                    label41.Visible = true;
                    label36.Text = "85~120 默认110";
                    label37.Text = "85~120 默认100";
                    label38.Text = "10~100 默认20";
                    label41.Text = "默认 报警";
                    comboBox3_1_method_None.Items.Clear();
                    foreach (var item in dzlx) { comboBox3_1_method_None.Items.Add(item); }
                    num3_1_action.Text = "110";
                    num3_2_alarm.Value = 100;
                    textBox2_actiontime.Text = "20";
                    comboBox3_1_method_None.Text = "报警";
                    #endregion
                    break;
                // Neutral: only the action value is editable. The handling list is still loaded,
                // but the method combobox is disabled and label41 is hidden.
                case "中性线保护":
                    #region 中性线保护
                    cb_3137actValue1.Visible = true;
                    cb_3137actValue1.Enabled = true;
                    num3_2_alarm.Visible = true;
                    num3_2_alarm.Enabled = false;
                    cb_3137actTime.Visible = true;
                    cb_3137actTime.Enabled = false;
                    num3_2_action.Enabled = false;
                    num3_2_action.Visible = false;
                    comboBox3_1_method_None.Enabled = false;
                    label41.Visible = false;
                    label36.Text = "0FF~1.0 默认1.0";
                    label37.Text = "";
                    label38.Text = "";
                    cb_3137actValue1.Items.Clear();
                    foreach (var item in zxzqbh) { cb_3137actValue1.Items.Add(item); }
                    comboBox3_1_method_None.Items.Clear();
                    foreach (var item in dzlx) { comboBox3_1_method_None.Items.Add(item); }
                    // Index 4 is the last entry of zxzqbh, "1.0", which matches the default shown
                    // in label36.
                    cb_3137actValue1.SelectedIndex = 4;
                    #endregion
                    break;
                // VDS: only the alarm value stays editable. No item lists are reloaded here, and
                // the alarm is preset to 30.
                case "VDS保护":
                    #region VDS保护
                    cb_3137actValue1.Visible = true;
                    cb_3137actValue1.Enabled = false;
                    num3_2_alarm.Visible = true;
                    num3_2_alarm.Enabled = true;
                    cb_3137actTime.Visible = true;
                    cb_3137actTime.Enabled = false;
                    num3_2_action.Enabled = false;
                    num3_2_action.Visible = false;
                    comboBox3_1_method_None.Enabled = false;
                    label41.Visible = false;
                    label36.Text = "";
                    label37.Text = "24~50V 默认30";
                    label38.Text = "";
                    num3_2_alarm.Value = 30;
                    #endregion
                    break;
                // Undervoltage: numeric action and alarm values with a free-text time. The presets
                // 165 and 180 are the first value of each 4P/3P range pair in the hints.
                case "欠压保护":
                    #region 
                    cb_3137actValue1.Visible = false;
                    num3_1_action.Visible = true;
                    num3_1_action.Enabled = true;
                    num3_2_alarm.Visible = true;
                    num3_2_alarm.Enabled = true;
                    cb_3137actTime.Visible = false;
                    textBox2_actiontime.Visible = true;
                    textBox2_actiontime.Enabled = true;
                    num3_2_action.Enabled = false;
                    num3_2_action.Visible = false;
                    comboBox3_1_method_None.Enabled = true;
                    label41.Visible = true;
                    // "\r\n" splits the hint into one line for 4P and one for 3P.
                    label36.Text = "130~220(165)(4P)\r\n224~380(285)(3P)";
                    label37.Text = "130~220(180)(4P)\r\n224~380(310)(3P)";
                    label38.Text = "3~30 默认10";
                    label41.Text = "默认 不处理";
                    comboBox3_1_method_None.Items.Clear();
                    foreach (var item in dzlx) { comboBox3_1_method_None.Items.Add(item); }
                    num3_1_action.Text = "165";
                    num3_2_alarm.Value = 180;
                    textBox2_actiontime.Text = "10";
                    comboBox3_1_method_None.Text = "不处理";
                    #endregion
                    break;
                // Overvoltage: same layout as undervoltage, with the presets 275 and 260 taken
                // from the 4P entries of the hints.
                case "过压保护":
                    #region 
                    cb_3137actValue1.Visible = false;
                    num3_1_action.Visible = true;
                    num3_1_action.Enabled = true;
                    num3_2_alarm.Visible = true;
                    num3_2_alarm.Enabled = true;
                    cb_3137actTime.Visible = false;
                    textBox2_actiontime.Visible = true;
                    textBox2_actiontime.Enabled = true;
                    num3_2_action.Enabled = false;
                    num3_2_action.Visible = false;
                    comboBox3_1_method_None.Enabled = true;
                    label41.Visible = true;
                    label36.Text = "220~286(275)(4P)\r\n380~494(475)(3P) ";
                    label37.Text = "220~270(260)(4P)\r\n380~466(450)(3P)";
                    label38.Text = "1~30 默认10";
                    label41.Text = "默认 不处理";
                    comboBox3_1_method_None.Items.Clear();
                    foreach (var item in dzlx) { comboBox3_1_method_None.Items.Add(item); }
                    num3_1_action.Text = "275";
                    num3_2_alarm.Value = 260;
                    textBox2_actiontime.Text = "10";
                    comboBox3_1_method_None.Text = "不处理";
                    #endregion
                    break;
                // Phase loss: numeric action 70, alarm 80 and a time of 10, each matching the
                // default in its hint label.
                case "缺相保护":
                    #region 
                    cb_3137actValue1.Visible = false;
                    num3_1_action.Visible = true;
                    num3_1_action.Enabled = true;
                    num3_2_alarm.Visible = true;
                    num3_2_alarm.Enabled = true;
                    cb_3137actTime.Visible = false;
                    textBox2_actiontime.Visible = true;
                    textBox2_actiontime.Enabled = true;
                    num3_2_action.Enabled = false;
                    num3_2_action.Visible = false;
                    comboBox3_1_method_None.Enabled = true;
                    label41.Visible = true;
                    label36.Text = "5~90 默认70";
                    label37.Text = "10~90 默认80";
                    label38.Text = "3~30 默认10";
                    label41.Text = "默认 不处理";
                    comboBox3_1_method_None.Items.Clear();
                    foreach (var item in dzlx) { comboBox3_1_method_None.Items.Add(item); }
                    num3_1_action.Text = "70";
                    num3_2_alarm.Value = 80;
                    textBox2_actiontime.Text = "10";
                    comboBox3_1_method_None.Text = "不处理";
                    #endregion
                    break;
                // Rated current: the action label changes to "额定电流Ie" and the upper limit in the
                // hint is read live from the device.
                case "额定电流Ie":
                    #region 
                    cb_3137actValue1.Visible = false;
                    cb_3137actValue1.Enabled = false;
                    num3_1_action.Visible = true;
                    num3_2_alarm.Visible = true;
                    num3_2_alarm.Enabled = false;
                    cb_3137actTime.Visible = true;
                    cb_3137actTime.Enabled = false;
                    num3_2_action.Enabled = false;
                    num3_2_action.Visible = false;
                    textBox2_actiontime.Visible = true;
                    comboBox3_1_method_None.Enabled = false;
                    label41.Visible = true;
                    label8.Text = "额定电流Ie";
                    try
                    {
                        // Same RTU/TCP choice as the write handlers, but here it reads rather than
                        // writes.
                        if (Form1.ModBus_Model == "Rtu")
                        {
                            rtlist = object_UEM5Z1.ReadData("读额定电流", Form1.comm, Form1.ModAdd);
                        }
                        else
                        {
                            rtlist = Class_UEM5Z1_TCP.ReadData("读额定电流", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        }
                        // The upper bound comes from the status slot of the read reply. For
                        // example, a reply of "250" gives "5A~250A 默认20".
                        label36.Text = "5A~" + rtlist[1] + "A 默认20";
                        label37.Text = " ";
                        label38.Text = " ";
                        label41.Text = " ";
                        // If the read throws, nothing from here on runs. The visibility changes
                        // above have already been applied, and the exception leaves this handler.
                        num3_1_action.Value = 20;
                        num3_2_alarm.Value = 80;
                        cb_3137actTime.Text = "12秒";
                        comboBox3_1_method_None.Text = "报警+脱扣";
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    #endregion
                    break;
                // Start timeout: only the numeric action value is editable. The handling list
                // holds "off" and "trip" and is preset to trip, but the combobox is disabled.
                case "起动超时保护":
                    #region 
                    cb_3137actValue1.Visible = false;
                    cb_3137actValue1.Enabled = false;
                    num3_1_action.Visible = true;
                    num3_1_action.Enabled = true;
                    cb_3137actTime.Visible = true;
                    cb_3137actTime.Enabled = false;
                    num3_2_action.Enabled = false;
                    num3_2_action.Visible = false;
                    num3_2_alarm.Visible = true;
                    num3_2_alarm.Enabled = false;
                    comboBox3_1_method_None.Enabled = false;
                    label41.Visible = false;
                    comboBox3_1_method_None.Items.Clear();
                    foreach (var item in tpyn) { comboBox3_1_method_None.Items.Add(item); }
                    num3_1_action.Text = "10";
                    comboBox3_1_method_None.Text = "脱扣";
                    label36.Text = "0,2~60 默认10";
                    label37.Text = "";
                    label38.Text = "";
                    label41.Text = "";
                    #endregion
                    break;
                // Motor overload: label8 changes to "脱扣等级" and the action list becomes
                // Motordeingbh. Every other input is disabled.
                case "马保过载保护":
                    #region 
                    cb_3137actValue1.Visible = true;
                    cb_3137actValue1.Enabled = true;
                    num3_1_action.Visible = false;
                    num3_2_alarm.Visible = true;
                    num3_2_alarm.Enabled = false;
                    cb_3137actTime.Visible = true;
                    cb_3137actTime.Enabled = false;
                    num3_2_action.Enabled = false;
                    num3_2_action.Visible = false;
                    textBox2_actiontime.Visible = false;
                    comboBox3_1_method_None.Enabled = false;
                    label41.Visible = true;
                    label8.Text = "脱扣等级";
                    label36.Text = "off~30A 默认20";
                    label37.Text = " ";
                    label38.Text = " ";
                    label41.Text = " ";
                    cb_3137actValue1.Items.Clear();
                    foreach (var item in Motordeingbh) { cb_3137actValue1.Items.Add(item); }
                    cb_3137actValue1.Text = "20";
                    num3_2_alarm.Value = 80;
                    cb_3137actTime.Text = "12秒";
                    comboBox3_1_method_None.Text = "报警+脱扣";
                    #endregion
                    break;
                // Phase sequence: the action value is a two-entry on/off list preset to "开启", with
                // a free-text time preset to 5.
                case "相序保护":
                    #region 
                    cb_3137actValue1.Visible = true;
                    cb_3137actValue1.Enabled = true;
                    num3_1_action.Visible = false;
                    num3_2_alarm.Visible = true;
                    num3_2_alarm.Enabled = false;
                    cb_3137actTime.Visible = false;
                    cb_3137actTime.Enabled = false;
                    num3_2_action.Enabled = false;
                    num3_2_action.Visible = false;
                    textBox2_actiontime.Visible = true;
                    textBox2_actiontime.Enabled = true;
                    comboBox3_1_method_None.Enabled = false;
                    label41.Visible = false;
                    label36.Text = " 默认开启";
                    label37.Text = " ";
                    label38.Text = "1~10 默认5";
                    label41.Text = " ";
                    cb_3137actValue1.Items.Clear();
                    foreach (var item in yunanshibh) { cb_3137actValue1.Items.Add(item); }
                    comboBox3_1_method_None.Items.Clear();
                    foreach (var item in tpyn) { comboBox3_1_method_None.Items.Add(item); }
                    cb_3137actValue1.Text = "开启";
                    textBox2_actiontime.Text = "5";
                    #endregion
                    break;
                // Overcurrent/stall: the action value is chosen from ganzubh (0–6) and the time is
                // entered in num3_2_action, which only this case and motor phase loss show.
                case "过流堵转保护":
                    #region 
                    cb_3137actValue1.Visible = true;
                    cb_3137actValue1.Enabled = true;
                    num3_1_action.Visible = false;
                    num3_2_alarm.Visible = true;
                    num3_2_alarm.Enabled = false;
                    cb_3137actTime.Visible = false;
                    cb_3137actTime.Enabled = false;
                    num3_2_action.Enabled = true;
                    num3_2_action.Visible = true;
                    textBox2_actiontime.Visible = false;
                    textBox2_actiontime.Enabled = false;
                    comboBox3_1_method_None.Enabled = false;
                    label41.Visible = false;
                    // The DecimalPlaces and Increment of num3_2_action are set only here and in
                    // the motor phase-loss case. Neither case resets them, so the last one run
                    // decides them.
                    num3_2_action.DecimalPlaces = 1;
                    // new decimal(0.5) holds exactly 0.5, so each step moves the time by half a
                    // second, from the preset 5 to 5.5 for example.
                    num3_2_action.Increment = new decimal(0.5);

                    label36.Text = " 0~6 默认3";
                    label37.Text = " ";
                    label38.Text = "0.5~60 默认5";
                    label41.Text = "默认 不处理";
                    cb_3137actValue1.Items.Clear();
                    foreach (var item in ganzubh) { cb_3137actValue1.Items.Add(item); }
                    comboBox3_1_method_None.Items.Clear();
                    foreach (var item in tpyn) { comboBox3_1_method_None.Items.Add(item); }
                    cb_3137actValue1.Text = "3";
                    num3_2_action.Value = 5;
                    #endregion
                    break;
                // Motor phase loss: numeric action 70 and a time of 4 in num3_2_action, stepping
                // by 0.2 with one decimal place.
                case "马保缺相保护":
                    #region 
                    cb_3137actValue1.Visible = false;
                    cb_3137actValue1.Enabled = true;
                    num3_1_action.Visible = true;
                    num3_2_alarm.Visible = true;
                    num3_2_alarm.Enabled = false;
                    cb_3137actTime.Visible = false;
                    cb_3137actTime.Enabled = false;
                    num3_2_action.Enabled = true;
                    num3_2_action.Visible = true;
                    textBox2_actiontime.Visible = false;
                    comboBox3_1_method_None.Enabled = false;
                    label41.Visible = true;
                    num3_2_action.DecimalPlaces = 1;
                    num3_2_action.Increment = new decimal(0.2);
                    label36.Text = "0,5~90 默认70";
                    label37.Text = " ";
                    label38.Text = "0.2~5 默认4";
                    label41.Text = " ";
                    cb_3137actValue1.Items.Clear();
                    foreach (var item in Motordeingbh) { cb_3137actValue1.Items.Add(item); }
                    num3_1_action.Value = 70;
                    num3_2_action.Value = 4;
                    #endregion
                    break;
                // Ground: numeric action value with the time chosen from pdzlx. The preset "1秒" is
                // the second Chinese entry of that list.
                case "接地保护":
                    #region 
                    cb_3137actValue1.Visible = false;
                    cb_3137actValue1.Enabled = true;
                    num3_1_action.Visible = true;
                    num3_2_alarm.Visible = true;
                    num3_2_alarm.Enabled = false;
                    cb_3137actTime.Visible = true;
                    cb_3137actTime.Enabled = true;
                    num3_2_action.Enabled = false;
                    num3_2_action.Visible = false;
                    textBox2_actiontime.Visible = false;
                    comboBox3_1_method_None.Enabled = false;
                    label41.Visible = true;
                    label36.Text = "0.2~20,默认2";
                    label37.Text = " ";
                    label38.Text = "0.5~10 默认1秒";
                    label41.Text = " ";
                    cb_3137actTime.Items.Clear();
                    foreach (var item in pdzlx) { cb_3137actTime.Items.Add(item); }
                    num3_1_action.Value = 2;
                    cb_3137actTime.Text = "1秒";
                    #endregion
                    break;
                // Unknown protection names change nothing in the switch.
                default:
                    break;
            }
        }

        #region 点击动作/处理方式时同步当前保护项说明
        /// <summary>
        /// These click handlers write into cb3137_protectitem_None which field the user is about to
        /// edit. Several controls share the same tag: both action comboboxes and num3_1_action give
        /// "动作值".
        /// </summary>
        private void cb3137_neutralaction_Click(object sender, EventArgs e)
        {
            cb3137_protectitem_None.Text = "动作值";
        }

        private void cb_overloadaction_Click(object sender, EventArgs e)
        {
            cb3137_protectitem_None.Text = "动作值";
        }

        private void num3_1_action_Click(object sender, EventArgs e)
        {
            cb3137_protectitem_None.Text = "动作值";
        }

        /// <summary>
        /// Clicking the alarm input marks the alarm value as the field being edited.
        /// </summary>
        private void num3_2_alarm_Click(object sender, EventArgs e)
        {
            cb3137_protectitem_None.Text = "报警值";
        }

        /// <summary>
        /// All three time inputs map to "脱扣时间": the time list, the free-text box and the
        /// short-delay time control.
        /// </summary>
        private void cb_overloadactiontime_Click(object sender, EventArgs e)
        {
            cb3137_protectitem_None.Text = "脱扣时间";
        }

        private void textBox2_actiontime_Click(object sender, EventArgs e)
        {
            cb3137_protectitem_None.Text = "脱扣时间";
        }

        private void cb3137_shortactiontime_Click(object sender, EventArgs e)
        {
            cb3137_protectitem_None.Text = "脱扣时间";
        }

        /// <summary>
        /// Clicking the method combobox marks the handling method as the field being edited.
        /// </summary>
        private void comboBox3_1_method_Click(object sender, EventArgs e)
        {
            cb3137_protectitem_None.Text = "处理方式";
        }
        #endregion

        private void dTP3137_device_ValueChanged(object sender, EventArgs e)
        {
        }
    }
}
