/*
 * Configures the 3137 protection-parameter panel of Form8 and drives its device reads and writes.
 * When a protection radio button is clicked, the matching protection name goes into
 * cb3137_protect. Outside the Chinese UI, each protection then gets its own visibility, ranges,
 * hint labels, option lists and default values on a set of shared threshold, delay and action
 * controls. A calculation handler turns the overload or short-delay settings plus a measured
 * current into a trip time. The remaining handlers send or fetch the device type and rated current
 * through object_UEM5Z1 over Modbus RTU or Class_UEM5Z1_TCP over TCP, chosen by
 * Form1.ModBus_Model, and report the reply through _message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Security;                    //SslStream
using System.IO.Ports;
using Microsoft.VisualBasic;                 //字符串转换
using System.Xml.Serialization;
using System.Windows.Forms.DataVisualization.Charting;  //显示图表需要引用
using CommunicateDLL;                        //引用底层通信dll
namespace UEM5Z1GALRIVANTestTool
{
    public partial class Form8 : Form
    {
        #region 读写保护阈值的按钮事件：执行在3137界面执行读写操作(读当前状态/读/写)
        //单选按钮点击动作
        private void rbt_3137VDSprotectwrite_Click(object sender, EventArgs e)
        {
            //先隐藏读取保护值的文本框
            tb_readprotect1_None.Visible = false;
            tb_readprotect2.Visible = false;

            // All four read-back boxes are hidden on every click, before the protection is chosen;
            // none of the branches below turns them back on.
            tb_readprotect3__None.Visible = false;
            tb_readprotect4.Visible = false;
            // Every branch below shares these two NumericUpDown controls, and assigning a Value
            // outside Minimum..Maximum throws ArgumentOutOfRangeException. For example, after 过压保护
            // leaves num3_1_action at 220~286, choosing 接地保护 sets num3_1_action.Value = 2, which
            // only fits because the range is widened back to 0~500 here. This reset runs even in
            // the Chinese UI, which returns before any narrowing.
            num3_1_action.Minimum = num3_2_alarm.Minimum = 0;          //先放开英文界面上次收窄的范围，下拉框写默认值后再按本保护收窄
            num3_1_action.Maximum = num3_2_alarm.Maximum = 500;

            // The chain tests the radio buttons in a fixed order and takes the first checked one.
            // Its Chinese name becomes cb3137_protect.Text, and every later branch and the
            // Increment rule key off that text rather than the radio buttons. If none is checked,
            // the dropdown text keeps its previous value.
            if (rbt_3137overLoadwrite.Checked)      //过载保护操作
            {
                cb3137_protect.Text = "过载保护";
            }
            else if (rbt_3137shortProtectwrite.Checked)  //短路短延时保护操作
            {
                cb3137_protect.Text = "短路短延时保护";
            }
            else if (rbt_3137Iprotectwrite.Checked)     //瞬时保护操作
            {
                cb3137_protect.Text = "瞬时保护";
            }
            else if (rbt_3137tempProtectwrite.Checked)     //温度保护操作
            {
                cb3137_protect.Text = "温度保护";
            }
            else if (rbt_3137VDSprotectwrite.Checked)     //vds保护操作
            {
                cb3137_protect.Text = "VDS保护";
            }
            else if (rbt_3137Nprotectwrite.Checked)     //中性线保护操作
            {
                cb3137_protect.Text = "中性线保护";
            }
            else if (rbt_3137OverVoltprotectwrite.Checked)
            {
                cb3137_protect.Text = "过压保护";
            }
            else if (rbt_3137LowVoltprotectwrite.Checked)
            {
                cb3137_protect.Text = "欠压保护";
            }
            else if (rbt_3137NoVoltprotectwrite.Checked)
            {
                cb3137_protect.Text = "缺相保护";
            }
            else if (rbt_3137OverTimeprotectwrite.Checked)
            {
                cb3137_protect.Text = "起动超时保护";
            }
            else if (rbt_3137Phaseprotectwrite.Checked)
            {
                cb3137_protect.Text = "相序保护";
            }
            else if (rbt_3137OverCurrentprotectwrite.Checked)
            {
                cb3137_protect.Text = "过流堵转保护";
            }
            else if (rbt_Ratedcurrent.Checked)     //额定电流Ie
            {
                cb3137_protect.Text = "额定电流Ie";
            }
            else if (rbt_mbPhaseLacking.Checked)
            {
                cb3137_protect.Text = "马保缺相保护";
            }
            else if (rbt_mbOverload.Checked)
            {
                cb3137_protect.Text = "马保过载保护";
            }
            else if (rbt_3137grounding.Checked)        //接地保护
            {
                cb3137_protect.Text = "接地保护";
            }
            //根据3137界面状态，下拉框参数显示

            if (Form1.UIlanguage == "中文")
                return;

            // Reached only outside the 中文 UI. These arrays are rebuilt on every click and hold the
            // option lists copied into the threshold, delay and action comboboxes. Each branch
            // clears a combobox before filling it, so entries never pile up from one click to the
            // next.
            string[] tee = new string[] { "100", "125", "140", "160", "180", "200", "225", "250" };      //过载保护阈值
            string[] dot = new string[] { "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" };   //短路短延时保护阈值
            string[] blK = new string[] { "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" };  //瞬时保护阈值

            //中性线保护
            string[] Nprotect_type = new string[] { "OFF", "0.5", "0.6", "0.8", "1.0" };
            // Two-entry list used as the threshold options for 相序保护, whose default 开启 is the
            // second entry.
            string[] canAutoReset = new string[] { "关闭", "开启" };
            //额定电流Ie
            string[] ratedCurrentDiagram = new string[] { "0", "1", "2", "3", "4", "5", "6" };

            //马保缺相保护
            string[] mbPhaseLacking = new string[] { "0ff", "10A", "10", "20", "30" };
            //马保过载保护
            string[] ovltimeDlay = new string[] { "12s", "36s", "60s", "80s", "100s" };

            //过载保护
            string[] overLoadTime = new string[] { "0.1s", "0.2s", "0.3s" };
            // Three action lists of decreasing size. The four-entry one serves overload,
            // under-voltage, over-voltage, temperature, phase-loss and neutral protection. The
            // three-entry one serves short-delay protection. The two-entry one serves
            // instantaneous, phase-sequence, start-timeout and over-current stall protection.
            string[] method_alarm_trip = new string[] { "OFF", "Alarm", "Trip", "Alarm+Trip" };
            string[] method_alarm_trip2 = new string[] { "OFF", "Alarm", "Trip" };
            string[] method_alarm_trip3 = new string[] { "OFF", "Trip" };
            //接地保护耗时
            string[] mbgroundingtime = new string[] { "0.5s", "1s", "2s", "5s", "10s" };
            // label8 is reset to Action on each click. Only 额定电流Ie and 马保过载保护 replace it further
            // down, so leaving either of those restores the caption.
            label8.Text = "Action";
            // Rated current steps num3_1_action by 5 and every other protection by 1. This depends
            // on cb3137_protect.Text having already been set by the chain above.
            num3_1_action.Increment = cb3137_protect.Text == "额定电流Ie" ? 5M : 1M;
            // Each branch below sets up the same shared controls: cb_3137actValue1 or
            // num3_1_action as the first value, num3_2_alarm as the second, and cb_3137actTime,
            // textBox2_actiontime or num3_2_action for the delay. comboBox3_1_method_None holds
            // the action, and label36, label37, label38 and label41 give the matching range and
            // default hints. In the VDS branch only num3_2_alarm is editable, narrowed to 24~50.
            if (cb3137_protect.Text == "VDS保护")                 //单击VDS保护按钮，对VDS保护阈值控件设置
            {
                //阈值设置===================================
                cb_3137actValue1.Visible = true;
                cb_3137actValue1.Enabled = false;
                num3_2_alarm.Visible = true;
                num3_2_alarm.Enabled = true;
                //阈值值24~50   
                num3_2_alarm.Minimum = 24;
                num3_2_alarm.Maximum = 50;
                //保护延时
                cb_3137actTime.Visible = true;
                cb_3137actTime.Enabled = false;
                num3_2_action.Enabled = false;
                num3_2_action.Visible = false;
                //执行措施
                comboBox3_1_method_None.Enabled = false;
                //提示框=========
                label41.Visible = false;

                label36.Text = "";

                label37.Text = "24~50V(30)";
                label38.Text = "";

                // The value is assigned after the range is narrowed to 24~50; 30 lies inside it
                // and matches the default shown in label37.
                num3_2_alarm.Value = 30;
            }
            else if (cb3137_protect.Text == "中性线保护")                    //单击中性线保护按钮，对中性线保护阈值控件设置
            {
                //阈值设置===================================
                cb_3137actValue1.Visible = true;
                cb_3137actValue1.Enabled = true;
                num3_2_alarm.Visible = true;

                // Only the combobox threshold is editable here. num3_2_alarm stays visible but
                // disabled, and the delay and action controls are disabled too.
                num3_2_alarm.Enabled = false;
                //保护延时
                cb_3137actTime.Visible = true;
                cb_3137actTime.Enabled = false;
                num3_2_action.Enabled = false;
                num3_2_action.Visible = false;
                //执行措施
                comboBox3_1_method_None.Enabled = false;
                //提示框=========
                label41.Visible = false;
                label36.Text = "0FF~1.0(1.0)";
                label37.Text = "";
                label38.Text = "";

                // Clearing before adding keeps the list to exactly the five Nprotect_type entries;
                // the default then selects index 4, the last entry.
                cb_3137actValue1.Items.Clear();
                foreach (string ls in Nprotect_type)
                {
                    cb_3137actValue1.Items.Add(ls);
                }
                comboBox3_1_method_None.Items.Clear();
                foreach (string ls in method_alarm_trip)
                {
                    comboBox3_1_method_None.Items.Add(ls);
                }

                //设置默认值
                cb_3137actValue1.SelectedIndex = 4;
            }
            else if (cb3137_protect.Text == "接地保护")                    //单击接地保护按钮，对接地保护阈值控件设置
            {
                //阈值设置===================================
                cb_3137actValue1.Visible = false;
                // cb_3137actValue1 is hidden, so num3_1_action carries the threshold at the wide
                // 0~500 range with a default of 2. The delay comes from the editable
                // cb_3137actTime, filled from mbgroundingtime.
                cb_3137actValue1.Enabled = true;

                num3_1_action.Visible = true;
                num3_2_alarm.Visible = true;
                num3_2_alarm.Enabled = false;
                //保护延时
                cb_3137actTime.Visible = true;
                cb_3137actTime.Enabled = true;
                num3_2_action.Enabled = false;
                num3_2_action.Visible = false;
                textBox2_actiontime.Visible = false;
                //执行措施
                comboBox3_1_method_None.Enabled = false;
                //提示框=========
                label41.Visible = true;

                label36.Text = "0.2~20,默认2";
                label37.Text = " ";
                label38.Text = "0.5~10 默认1秒";
                label41.Text = " ";

                cb_3137actTime.Items.Clear();
                foreach (string ls in mbgroundingtime)
                {
                    cb_3137actTime.Items.Add(ls);
                }
                //设置默认值
                num3_1_action.Value = 2;

                cb_3137actTime.Text = "1秒";
            }

            else if (cb3137_protect.Text == "欠压保护")           //单击欠压保护按钮，对欠压保护阈值控件设置
            {
                //阈值设置===================================
                cb_3137actValue1.Visible = false;

                num3_1_action.Visible = true;
                num3_1_action.Enabled = true;
                // Under-voltage narrows both numeric controls to 130~220 after the 0~500 reset, so
                // the defaults 165 and 180 set below fall inside.
                num3_1_action.Minimum = 130;
                num3_1_action.Maximum = 220;
                num3_2_alarm.Visible = true;
                num3_2_alarm.Enabled = true;
                num3_2_alarm.Minimum = 130;
                num3_2_alarm.Maximum = 220;
                //保护延时
                cb_3137actTime.Visible = false;
                textBox2_actiontime.Visible = true;
                textBox2_actiontime.Enabled = true;
                num3_2_action.Enabled = false;
                num3_2_action.Visible = false;
                //执行措施
                comboBox3_1_method_None.Enabled = true;
                //提示框=========
                label41.Visible = true;
                //阈值在130~220
                label36.Text = "130~220(165)(4P)\r\n224~380(285)(3P)";
                label37.Text = "130~220(180)(4P)\r\n224~380(310)(3P)";
                //保护延时3~30
                label38.Text = "3~30(10)";
                label41.Text = "(OFF)";

                // num3_1_action gets its default as Text while num3_2_alarm gets a Value; the
                // delay default goes into textBox2_actiontime as text.
                num3_1_action.Text = "165";
                num3_2_alarm.Value = 180;
                textBox2_actiontime.Text = "10";
                comboBox3_1_method_None.Items.Clear();
                foreach (string ls in method_alarm_trip)
                {
                    comboBox3_1_method_None.Items.Add(ls);
                }
                comboBox3_1_method_None.Text = "OFF";
            }
            else if (cb3137_protect.Text == "温度保护")
            {
                //阈值设置==============
                cb_3137actValue1.Visible = false;

                num3_1_action.Visible = true;
                num3_1_action.Enabled = true;
                num3_2_alarm.Visible = true;
                num3_2_alarm.Enabled = true;

                // Temperature uses 85~120 on both numeric controls, set after the reset. The
                // defaults 110 and 100 below fall inside it, and the action list defaults to Alarm
                // rather than OFF.
                num3_1_action.Minimum = 85;
                num3_1_action.Maximum = 120;
                //保护延时
                cb_3137actTime.Visible = false;
                textBox2_actiontime.Visible = true;
                num3_2_action.Enabled = false;
                num3_2_action.Visible = false;
                num3_2_alarm.Minimum = 85;
                num3_2_alarm.Maximum = 120;

                textBox2_actiontime.Enabled = true;
                //执行措施
                comboBox3_1_method_None.Enabled = true;
                //提示框=========
                label41.Visible = true;

                label36.Text = "85~120(110)";
                label37.Text = "85~120(100)";
                label38.Text = "10~100(20)";
                label41.Text = "(Alarm)";
                num3_1_action.Text = "110";
                num3_2_alarm.Value = 100;
                textBox2_actiontime.Text = "20";

                comboBox3_1_method_None.Items.Clear();
                foreach (string ls in method_alarm_trip)
                {
                    comboBox3_1_method_None.Items.Add(ls);
                }

                comboBox3_1_method_None.Text = "Alarm";
            }
            else if (cb3137_protect.Text == "相序保护")                    //单击相序保护按钮，对相序保护阈值控件设置
            {
                //阈值设置===================================
                cb_3137actValue1.Visible = true;
                // Here cb_3137actValue1 holds the on/off choice from canAutoReset rather than a
                // number. The delay is typed into textBox2_actiontime with a default of 5, and the
                // action list holds only OFF and Trip.
                cb_3137actValue1.Enabled = true;

                num3_1_action.Visible = false;
                num3_2_alarm.Visible = true;
                num3_2_alarm.Enabled = false;
                //保护延时
                cb_3137actTime.Visible = false;
                cb_3137actTime.Enabled = false;
                num3_2_action.Enabled = false;
                num3_2_action.Visible = false;
                textBox2_actiontime.Visible = true;
                textBox2_actiontime.Enabled = true;
                //执行措施
                comboBox3_1_method_None.Enabled = false;
                //提示框=========
                label41.Visible = false;
                label36.Text = " 默认开启";
                label37.Text = " ";
                label38.Text = "1~10 默认5";
                label41.Text = " ";

                cb_3137actValue1.Items.Clear();
                foreach (string ls in canAutoReset)
                {
                    cb_3137actValue1.Items.Add(ls);
                }

                comboBox3_1_method_None.Items.Clear();
                foreach (string ls in method_alarm_trip3)
                {
                    comboBox3_1_method_None.Items.Add(ls);
                }

                //设置默认值
                cb_3137actValue1.Text = "开启";
                textBox2_actiontime.Text = "5";
            }
            else if (cb3137_protect.Text == "瞬时保护")
            {
                //阈值设置===================
                cb_3137actValue1.Visible = true;
                // Instantaneous protection takes its threshold from the blK multiples in
                // cb_3137actValue1, with a default of 5, and has no editable delay. Its action
                // list holds OFF and Trip and defaults to Trip.
                cb_3137actValue1.Enabled = true;

                num3_1_action.Visible = false;
                //保护延时
                cb_3137actTime.Visible = true;
                cb_3137actTime.Enabled = false;
                num3_2_action.Enabled = false;
                num3_2_action.Visible = false;
                num3_2_alarm.Visible = true;
                num3_2_alarm.Enabled = false;
                //执行措施
                comboBox3_1_method_None.Enabled = true;
                //提示框=========
                label41.Visible = true;

                label36.Text = "3~12*In(5)";
                label37.Text = "";
                label38.Text = "";
                label41.Text = "Trip";

                cb_3137actValue1.Items.Clear();
                foreach (string ls in blK)
                {
                    cb_3137actValue1.Items.Add(ls);
                }
                comboBox3_1_method_None.Items.Clear();
                foreach (string ls in method_alarm_trip3)
                {
                    comboBox3_1_method_None.Items.Add(ls);
                }
                //设置默认值
                cb_3137actValue1.Text = "5";
                comboBox3_1_method_None.Text = "Trip";
            }
            else if (cb3137_protect.Text == "短路短延时保护")     //单击短路短延时保护按钮，对短路短延时保护阈值控件设置
            {
                //阈值设置===================================
                cb_3137actValue1.Visible = true;
                cb_3137actValue1.Enabled = true;
                num3_1_action.Visible = false;

                num3_2_alarm.Visible = true;
                num3_2_alarm.Enabled = true;
                cb_3137actTime.Visible = true;
                num3_2_action.Enabled = false;
                num3_2_action.Visible = false;
                // Short-delay reuses num3_2_alarm as a percentage from 40 to 100, defaulting to
                // 80. The multiple comes from dot (default 3) and the delay from overLoadTime
                // (default 0.3s); btn_3137timeCaculate_Click later parses that delay by cutting
                // the text at the s.
                num3_2_alarm.Minimum = 40;
                num3_2_alarm.Maximum = 100;
                //保护延时
                cb_3137actTime.Enabled = true;
                textBox2_actiontime.Visible = false;
                //执行措施
                comboBox3_1_method_None.Enabled = true;
                //提示框=========
                label41.Visible = true;
                label36.Text = "2~12*Ir (3)";
                label37.Text = "40%~100% Is (80%)";
                label38.Text = "1-3s(0.3s)";
                label41.Text = "(OFF)";

                cb_3137actValue1.Items.Clear();
                foreach (string ls in dot)
                {
                    cb_3137actValue1.Items.Add(ls);
                }
                cb_3137actTime.Items.Clear();
                foreach (string ls in overLoadTime)
                {
                    cb_3137actTime.Items.Add(ls);
                }
                comboBox3_1_method_None.Items.Clear();
                foreach (string ls in method_alarm_trip2)
                {
                    comboBox3_1_method_None.Items.Add(ls);
                }
                //设置默认值
                cb_3137actValue1.Text = "3";
                num3_2_alarm.Value = 80;
                cb_3137actTime.Text = "0.3s";
                comboBox3_1_method_None.Text = "OFF";
            }
            else if (cb3137_protect.Text == "缺相保护")           //单击缺相保护按钮，对缺相保护阈值控件设置
            {
                //阈值设置===================================
                cb_3137actValue1.Visible = false;

                // Phase loss gives the two numeric controls different ranges, 5~90 and 10~90, set
                // after the reset; the defaults 70 and 80 fit both.
                num3_1_action.Visible = true;
                num3_1_action.Enabled = true;
                num3_2_alarm.Visible = true;
                num3_1_action.Minimum = 5;
                num3_1_action.Maximum = 90;

                num3_2_alarm.Enabled = true;
                num3_2_alarm.Minimum = 10;
                num3_2_alarm.Maximum = 90;
                //保护延时
                cb_3137actTime.Visible = false;
                textBox2_actiontime.Visible = true;
                textBox2_actiontime.Enabled = true;
                num3_2_action.Enabled = false;
                num3_2_action.Visible = false;
                //执行措施
                comboBox3_1_method_None.Enabled = true;
                //提示框=========
                label41.Visible = true;

                label36.Text = "5~90(70)";
                label37.Text = "10~90(80)";
                label38.Text = "3~30(10)";
                label41.Text = "(OFF)";

                num3_1_action.Text = "70";
                num3_2_alarm.Value = 80;
                textBox2_actiontime.Text = "10";

                comboBox3_1_method_None.Items.Clear();
                foreach (string ls in method_alarm_trip)
                {
                    comboBox3_1_method_None.Items.Add(ls);
                }
                comboBox3_1_method_None.Text = "OFF";
            }
            else if (cb3137_protect.Text == "起动超时保护")                    //单击起动超时保护按钮，对起动超时保护阈值控件设置
            {
                //阈值设置===================================
                cb_3137actValue1.Visible = false;
                // Start timeout keeps num3_1_action at the wide 0~500 range with a default of 10,
                // and leaves the delay, alarm and action controls disabled.
                cb_3137actValue1.Enabled = false;

                num3_1_action.Visible = true;
                num3_1_action.Enabled = true;
                cb_3137actTime.Visible = true;
                cb_3137actTime.Enabled = false;
                num3_2_action.Enabled = false;
                num3_2_action.Visible = false;
                num3_2_alarm.Visible = true;
                num3_2_alarm.Enabled = false;
                //执行措施
                comboBox3_1_method_None.Enabled = false;
                //提示框=========
                label41.Visible = false;

                comboBox3_1_method_None.Items.Clear();
                foreach (string ls in method_alarm_trip3)
                {
                    comboBox3_1_method_None.Items.Add(ls);
                }
                //设置默认值===========================
                num3_1_action.Text = "10";
                comboBox3_1_method_None.Text = "脱扣";
                label36.Text = "0,2~60 默认10";
                label37.Text = "";
                label38.Text = "";
                label41.Text = "";
            }

            else if (cb3137_protect.Text == "过压保护")           //单击过压保护按钮，对过压保护阈值控件设置
            {
                //阈值设置===================================
                cb_3137actValue1.Visible = false;

                num3_1_action.Visible = true;
                num3_1_action.Enabled = true;
                // Over-voltage lets num3_1_action reach 286 but caps num3_2_alarm at 270, so the
                // defaults 275 and 260 each fit their own control.
                num3_1_action.Minimum = 220;
                num3_1_action.Maximum = 286;
                num3_2_alarm.Visible = true;
                num3_2_alarm.Enabled = true;
                num3_2_alarm.Minimum = 220;
                num3_2_alarm.Maximum = 270;
                //保护延时
                cb_3137actTime.Visible = false;
                textBox2_actiontime.Visible = true;
                textBox2_actiontime.Enabled = true;
                num3_2_action.Enabled = false;
                num3_2_action.Visible = false;
                //执行措施
                comboBox3_1_method_None.Enabled = true;
                //提示框=========
                label41.Visible = true;

                label36.Text = "220~286(275)(4P)\r\n380~494(475)(3P) ";
                label37.Text = "220~270(260)(4P)\r\n380~466(450)(3P)";
                label38.Text = "1~30(10)";
                label41.Text = "(OFF)";

                num3_1_action.Text = "275";
                num3_2_alarm.Value = 260;
                textBox2_actiontime.Text = "10";

                comboBox3_1_method_None.Items.Clear();
                foreach (string ls in method_alarm_trip)
                {
                    comboBox3_1_method_None.Items.Add(ls);
                }
                comboBox3_1_method_None.Text = "OFF";
            }
            else if (cb3137_protect.Text == "过流堵转保护")                    //单击过流堵转保护按钮，对过流堵转保护阈值控件设置
            {
                //阈值设置===================================
                cb_3137actValue1.Visible = true;
                // This is one of the two branches that move the delay onto num3_2_action, shown
                // and enabled; the other is 马保缺相保护. The threshold list here is
                // ratedCurrentDiagram, with a default of 3.
                cb_3137actValue1.Enabled = true;

                num3_1_action.Visible = false;
                num3_2_alarm.Visible = true;
                num3_2_alarm.Enabled = false;
                //保护延时
                cb_3137actTime.Visible = false;
                cb_3137actTime.Enabled = false;
                num3_2_action.Enabled = true;
                num3_2_action.Visible = true;
                textBox2_actiontime.Visible = false;
                textBox2_actiontime.Enabled = false;
                //执行措施
                comboBox3_1_method_None.Enabled = false;
                //提示框=========
                label41.Visible = false;

                // DecimalPlaces and Increment are set only here and in the 马保缺相保护 branch, which
                // uses 0.2 steps. Other branches hide num3_2_action without resetting them, so the
                // step from the last of these two branches visited stays in place.
                num3_2_action.DecimalPlaces = 1;
                num3_2_action.Increment = 0.5M;
                label36.Text = " 0~6 默认3";
                label37.Text = " ";
                label38.Text = "0.5~60 默认5";
                label41.Text = "默认 不处理";

                cb_3137actValue1.Items.Clear();
                foreach (string ls in ratedCurrentDiagram)
                {
                    cb_3137actValue1.Items.Add(ls);
                }

                comboBox3_1_method_None.Items.Clear();
                foreach (string ls in method_alarm_trip3)
                {
                    comboBox3_1_method_None.Items.Add(ls);
                }
                //设置默认值
                cb_3137actValue1.Text = "3";
                num3_2_action.Value = 5;
            }
            else if (cb3137_protect.Text == "过载保护")     //单击过载保护按钮，对过载保护阈值控件设置
            {
                //阈值设置===================================
                cb_3137actValue1.Visible = true;
                // Overload takes its setting from tee (default 250), the alarm percentage from
                // num3_2_alarm at 40~100 (default 100) and the delay from ovltimeDlay (default
                // 12s). These whole-second delays are what the overload calculation later reads
                // with int.Parse.
                cb_3137actValue1.Enabled = true;
                num3_1_action.Visible = false;

                num3_2_alarm.Visible = true;
                num3_2_alarm.Enabled = true;
                num3_2_alarm.Minimum = 40;
                num3_2_alarm.Maximum = 100;
                cb_3137actTime.Visible = true;
                cb_3137actTime.Enabled = true;
                textBox2_actiontime.Visible = false;
                num3_2_action.Enabled = false;
                num3_2_action.Visible = false;
                //执行措施
                comboBox3_1_method_None.Enabled = true;
                //提示框=========
                label41.Visible = true;

                label36.Text = "100A~250A(250)";
                label37.Text = "40%~100% Ir (100)";
                label38.Text = "12~100s (12s)";
                label41.Text = "(Alarm+Trip)";

                cb_3137actValue1.Items.Clear();
                foreach (string ls in tee)
                {
                    cb_3137actValue1.Items.Add(ls);
                }
                cb_3137actTime.Items.Clear();
                foreach (string ls in ovltimeDlay)
                {
                    cb_3137actTime.Items.Add(ls);
                }
                comboBox3_1_method_None.Items.Clear();
                foreach (string ls in method_alarm_trip)
                {
                    comboBox3_1_method_None.Items.Add(ls);
                }
                //设置默认值
                cb_3137actValue1.Text = "250";
                num3_2_alarm.Value = 100;
                cb_3137actTime.Text = "12s";
                comboBox3_1_method_None.Text = "Alarm+Trip";
            }
            else if (cb3137_protect.Text == "额定电流Ie")                    //单击额定电流按钮，对额定电流控件设置
            {
                //阈值设置===================================
                cb_3137actValue1.Visible = false;
                // The rated-current branch is the only one that talks to the device: it reads
                // 读额定电流 to build the range hint in label36.
                cb_3137actValue1.Enabled = false;

                num3_1_action.Visible = true;
                num3_2_alarm.Visible = true;
                num3_2_alarm.Enabled = false;
                //保护延时
                cb_3137actTime.Visible = true;
                cb_3137actTime.Enabled = false;
                num3_2_action.Enabled = false;
                num3_2_action.Visible = false;
                textBox2_actiontime.Visible = true;
                //执行措施
                comboBox3_1_method_None.Enabled = false;
                //提示框=========
                label41.Visible = true;

                label8.Text = "额定电流Ie";
                try
                {
                    List<string> tesA = new List<string>();
                    // Form1.ModBus_Model picks the transport. Rtu goes through object_UEM5Z1 with
                    // Form1.comm, and any other value goes through Class_UEM5Z1_TCP with
                    // Form1.sslStream and Form1.mystream. Both calls take the device address
                    // Form1.ModAdd.
                    if (Form1.ModBus_Model == "Rtu")
                        tesA = object_UEM5Z1.ReadData("读额定电流", Form1.comm, Form1.ModAdd);
                    else      //TCP模式
                        tesA = Class_UEM5Z1_TCP.ReadData("读额定电流", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                    // tesA[1] becomes the upper end of the range text, so the reply needs at least
                    // two entries. A shorter list throws ArgumentOutOfRangeException, which the
                    // catch below passes on to the caller.
                    label36.Text = "5A~" + tesA[1] + "A 默认20";
                    label37.Text = " ";
                    label38.Text = " ";
                    label41.Text = " ";

                    // The defaults 20 and 80 lie within the 0~500 range left by the reset at the
                    // top, and 20 is a multiple of the step of 5 set earlier.
                    num3_1_action.Value = 20;
                    num3_2_alarm.Value = 80;
                    cb_3137actTime.Text = "12秒";
                    comboBox3_1_method_None.Text = "报警+脱扣";
                }
                catch (Exception eee) { throw eee; }
            }
            else if (cb3137_protect.Text == "马保缺相保护")                    //单击马保缺相保护按钮，对马保缺相保护阈值控件设置
            {
                //阈值设置===================
                cb_3137actValue1.Visible = false;
                // cb_3137actValue1 is filled with mbPhaseLacking but kept hidden. The settings are
                // carried by num3_1_action (default 70) and the enabled num3_2_action, which steps
                // by 0.2 and defaults to 4.
                cb_3137actValue1.Enabled = true;

                num3_1_action.Visible = true;
                num3_2_alarm.Visible = true;
                num3_2_alarm.Enabled = false;
                //保护延时
                cb_3137actTime.Visible = false;
                cb_3137actTime.Enabled = false;
                num3_2_action.Enabled = true;
                num3_2_action.Visible = true;
                textBox2_actiontime.Visible = false;
                //执行措施
                comboBox3_1_method_None.Enabled = false;
                //提示框=========
                label41.Visible = true;

                num3_2_action.DecimalPlaces = 1;
                num3_2_action.Increment = 0.2M;
                label36.Text = "0,5~90 默认70";
                label37.Text = " ";
                label38.Text = "0.2~5 默认4";
                label41.Text = " ";

                cb_3137actValue1.Items.Clear();
                foreach (string ls in mbPhaseLacking)
                {
                    cb_3137actValue1.Items.Add(ls);
                }
                //设置默认值
                num3_1_action.Value = 70;
                num3_2_action.Value = 4;
            }
            else if (cb3137_protect.Text == "马保过载保护")     //单击马保过载保护按钮，对马保过载保护阈值控件设置
            {
                //阈值设置===================================
                cb_3137actValue1.Visible = true;
                // Motor overload renames label8 and shows the threshold combobox, filled from the
                // same mbPhaseLacking list as the phase-lacking branch and defaulting to 20. The
                // alarm, delay and action controls are disabled.
                cb_3137actValue1.Enabled = true;

                num3_1_action.Visible = false;
                num3_2_alarm.Visible = true;
                num3_2_alarm.Enabled = false;
                cb_3137actTime.Visible = true;
                cb_3137actTime.Enabled = false;
                num3_2_action.Enabled = false;
                num3_2_action.Visible = false;
                textBox2_actiontime.Visible = false;
                //执行措施
                comboBox3_1_method_None.Enabled = false;
                //提示框=========
                label41.Visible = true;

                label8.Text = "脱扣等级";

                label36.Text = "off~30A 默认20";
                label37.Text = " ";
                label38.Text = " ";
                label41.Text = " ";

                cb_3137actValue1.Items.Clear();
                foreach (string ls in mbPhaseLacking)
                {
                    cb_3137actValue1.Items.Add(ls);
                }
                //设置默认值
                cb_3137actValue1.Text = "20";
                num3_2_alarm.Value = 80;
                cb_3137actTime.Text = "12秒";
                comboBox3_1_method_None.Text = "报警+脱扣";
            }
        }

        //-------------计算复选框值---------------------------
        /// <summary>
        /// 执行层通过复选框按钮选择按钮执行相关动作。
        /// 计算保护的保护阈值，保护时间
        /// </summary>
        //计算按钮事件
        private void btn_3137timeCaculate_Click(object sender, EventArgs e)
        {
            //('_-')1、过载保护：首先选项框选择一个的值
            if (cb3137_protect.Text == "过载保护" && tb_3137inCurrent.Text != "")        //过载保护
            {
                // a is the overload setting from cb_3137actValue1 and b is the measured current.
                // int.Parse and float.Parse throw FormatException on text that is not a number,
                // such as an empty combobox.
                int a = int.Parse(cb_3137actValue1.Text);
                // Splitting on both 秒 and s keeps only the number before the unit, so 12s gives
                // 12; int.Parse then needs a whole number, which every ovltimeDlay entry is.
                int tim = int.Parse(cb_3137actTime.Text.Split('秒', 's')[0]);
                float b = float.Parse(tb_3137inCurrent.Text);
                // Trip time is (2a)^2 * tim / b^2, shown with one decimal. With a = 250, tim = 12
                // and b = 1000: 500^2 * 12 / 1000^2 = 3,000,000 / 1,000,000 = 3.0. A measured
                // current of 0 gives an infinite double rather than an exception.
                tb_3137Ltime.Text = (Math.Pow(2 * a, 2) * tim / Math.Pow(b, 2)).ToString("F1");
            }
            else if (cb3137_protect.Text == "过载保护" && tb_3137inCurrent.Text == "")
            {
                // When overload is selected but no measured current is entered, the handler only
                // prompts and computes nothing.
                MessageBox.Show("请输入<实际输入电流>");
            }
            else if (cb3137_protect.Text == "短路短延时保护" && tb_3137inCurrent.Text != "" && tb_3137Ir1.Text != "")          //短路短延迟保护
            {
                // Short-delay reads a as a whole number from tb_3137Ir1 but keeps the delay as a
                // float, because its options include fractions such as 0.3s.
                int a = int.Parse(tb_3137Ir1.Text);
                float tim = float.Parse(cb_3137actTime.Text.Split('秒', 's')[0]);
                float b = float.Parse(tb_3137inCurrent.Text);
                // Trip time is (6a)^2 * tim / b^2. With a = 100, tim = 0.3 and b = 600: 600^2 *
                // 0.3 / 600^2 = 0.3. If either input box is empty, or any other protection is
                // selected, the handler ends without a message.
                tb_3137Stime.Text = (Math.Pow(6 * a, 2) * tim / Math.Pow(b, 2)).ToString("F1");
            }
        }
        #endregion

        #region 步骤点击：配置函数参数值，控制写
        //写
        private void button1_Click_1(object sender, EventArgs e)  //写保护阈值按钮
        {
            // The whole write is handed to performComButton; this handler does nothing before or
            // after it.
            performComButton();
        }

        //写入额定电流和类型
        private void btn_currentAndTypewirte_Click(object sender, EventArgs e)
        {
            // Writing type and current uses the same RTU/TCP split on Form1.ModBus_Model as the
            // reads in this file.
            if (Form1.ModBus_Model == "Rtu")         //modbus rtu模式
            {
                // Type and current are joined with an underscore into one argument, so type A and
                // current 250 become A_250. The 写类型和电流 key tells SettingComParameter which
                // parameter to write.
                List<string> act = object_UEM5Z1.SettingComParameter("写类型和电流", cb_devType_None.Text + "_" + cb_devCurrent_None.Text, Form1.comm, Form1.ModAdd);
                // The RTU reply is shown as two lines, act[0] and act[1], so the list needs at
                // least two entries. Through ?.Invoke, nothing is shown when _message has no
                // handler.
                _message?.Invoke(act[0] + "\r\n" + act[1], null);
            }
            else
            {
                List<string> act = Class_UEM5Z1_TCP.SettingComParameter("写类型和电流", cb_devType_None.Text + "_" + cb_devCurrent_None.Text, Form1.ModAdd, Form1.sslStream, Form1.mystream);
                // The TCP path shows only act[0], so a one-entry reply is enough here.
                _message?.Invoke(act[0], null);
            }
        }
        #endregion

        //读取类型和电流
        private void btn_3137ModeCurrent_read_Click(object sender, EventArgs e)
        {
            // tes is replaced by whichever ReadData call runs; the empty list is only its starting
            // value.
            List<string> tes = new List<string>();
            if (Form1.ModBus_Model == "Rtu")
                tes = object_UEM5Z1.ReadData("读类型电流", Form1.comm, Form1.ModAdd);
            else      //TCP模式
                tes = Class_UEM5Z1_TCP.ReadData("读类型电流", Form1.ModAdd, Form1.sslStream, Form1.mystream);


            // Index 0 posts a message of the last entry followed by the first, index 1 fills the
            // type box and index 2 the current box; entries past index 2 are ignored. With three
            // entries the message is tes[2] then tes[0], so the current also appears in the
            // message. An empty list changes nothing, and a one-entry list shows tes[0] twice.
            for (int i = 0; i < tes.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        _message?.Invoke(tes[tes.Count - 1] + "\r\n" + tes[0], null);
                        break;
                    case 1:
                        cb_devType_None.Text = tes[1];
                        break;
                    case 2:
                        cb_devCurrent_None.Text = tes[2];
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
