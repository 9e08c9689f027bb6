/*
 * Reads three groups of values from the UEM5Z1 unit into Form9's text boxes: statistics,
 * communication settings, and a protection group picked in a combo box. Each handler posts
 * "waiting" through _message and blanks its group boxes' text boxes. It then gets a list of
 * strings, over the Rtu path (object_UEM5Z1 with Form1.comm) or, for any other Form1.ModBus_Model,
 * the TCP path (Class_UEM5Z1_TCP with Form1.sslStream and Form1.mystream), both addressed by
 * Form1.ModAdd. Entry 0 of each reply is a status text sent back through _message. Later entries
 * are "label:value" lines whose value part fills boxes by position, and Form1.UIlanguage picks
 * Chinese or English wording.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class Form9 : Form
    {
        #region 读统计数据按钮
        /// <summary>
        /// Handles the statistics read. It clears groupBox10, groupBox11 and groupBox12, reads the
        /// list for the "读所有统计参数" command, and fills textBox3_1 to textBox3_11 from entries 1 to
        /// 11. Values are split on the full-width colon '：' only, so an entry written with an ASCII
        /// colon yields a one-element array and its [1] index throws.
        /// </summary>
        private void btn3137_statistics_read_Click(object sender, EventArgs e)
        {
            //启动符
            this._message?.Invoke("waiting", null);
            //清空之前读取的数值
            foreach (Control control in groupBox10.Controls)
            {
                // Only TextBox children are blanked, so labels and other controls keep their text.
                // Controls holds direct children only, so text boxes nested inside a child
                // container are not cleared.
                if(control is TextBox)
                {
                    control.Text = string.Empty;
                }
              
            }
            foreach (Control control in groupBox11.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = string.Empty;
                }
            }
            foreach (Control control in groupBox12.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = string.Empty;
                }
            }
            // The read, the status checks and the filling all sit in one try block. A failed read,
            // an empty list or a malformed entry therefore all end in the same message box.
            try
            {
                List<string> str = new List<string>();
                // Only the exact string "Rtu" selects the serial path; any other model string
                // falls to the TCP branch.
                if (Form1.ModBus_Model == "Rtu")
                    str = object_UEM5Z1.ReadData("读所有统计参数", Form1.comm, Form1.ModAdd);
                else
                {
                    // The TCP branch inspects entry 0 before filling anything. The Rtu branch has
                    // no such check, and its entry 0 goes straight to the status message in the
                    // loop below.
                    str = Class_UEM5Z1_TCP.ReadData("读所有统计参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                    // An empty reply list makes str[0] throw here, which the catch turns into the
                    // "Error,retry!" box.
                    if(str[0]== "Lost UEM5Z1")
                    {
                        // On a lost connection the handler shows this dialog and returns, leaving
                        // the group's text boxes already blanked.
                        CCWin.MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection","UEM5Z1 Disconnected",MessageBoxButtons.OK,MessageBoxIcon.Error);
                        return;
                    }
                    else if(str[0].Contains("fail"))
                    {
                        // A status containing "fail" anywhere, matched case-sensitively, stops the
                        // handler with only a status message and no dialog.
                        this._message?.Invoke("Read fail,retry!", null);
                        return;
                    }
                }
                


                // The switch maps list position to a box, so the order of the reply decides
                // placement. Entries past index 11 are ignored and a short list leaves the
                // remaining boxes blank. Boxes already filled stay filled if a later Split throws.
                for (int i = 0; i < str.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            _message?.Invoke(str[0], null);
                            break;
                        case 1:
                            // Example: an entry "X：12.5" splits into ["X", "12.5"] and the box
                            // shows "12.5"; any text after a second '：' is dropped.
                            textBox3_1.Text = str[1].Split('：')[1];
                            break;
                        case 2:
                            textBox3_2.Text = str[2].Split('：')[1];
                            break;
                        case 3:
                            textBox3_3.Text = str[3].Split('：')[1];
                            break;
                        case 4:
                            textBox3_4.Text = str[4].Split('：')[1];
                            break;
                        case 5:
                            textBox3_5.Text = str[5].Split('：')[1];
                            break;
                        case 6:
                            textBox3_6.Text = str[6].Split('：')[1];
                            break;
                        case 7:
                            textBox3_7.Text = str[7].Split('：')[1];
                            break;
                        case 8:
                            textBox3_8.Text = str[8].Split('：')[1];
                            break;
                        case 9:
                            textBox3_9.Text = str[9].Split('：')[1];
                            break;
                        case 10:
                            textBox3_10.Text = str[10].Split('：')[1];
                            break;
                        case 11:
                            textBox3_11.Text = str[11].Split('：')[1];
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // Catches any exception from the read, the index checks or the splits; the message
                // does not say which entry failed.
                MessageBox.Show("Error,retry!" );
            }
        }
        #endregion

        #region 通讯参数按钮
        /// <summary>
        /// Handles the communication-parameter read with the "读通讯参数" command, clearing groupBox9
        /// first. Entry 3 is treated as stop bits and entry 4 as parity, and anything past index 4
        /// is ignored. Unlike the statistics read, these entries are split on the ASCII colon ':'.
        /// </summary>
        private void btn3137_communicationread_Click(object sender, EventArgs e)
        {
            //启动符
            this._message?.Invoke("waiting", null);
            //清空之前读取的数值
            foreach (Control control in groupBox9.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = string.Empty;
                }

            }
            try
            {
                List<string> str = new List<string>();
                if (Form1.ModBus_Model == "Rtu")
                    str = object_UEM5Z1.ReadData("读通讯参数", Form1.comm, Form1.ModAdd);
                else 
                {
                    // Same status checks as the statistics read. "Lost UEM5Z1" shows the
                    // disconnect dialog and a status containing "fail" posts a retry message; both
                    // return before any box is filled.
                    str = Class_UEM5Z1_TCP.ReadData("读通讯参数", Form1.ModAdd, Form1.sslStream,Form1.mystream);
                    if (str[0] == "Lost UEM5Z1")
                    {
                        CCWin.MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection", "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if(str[0].Contains("fail"))
                    {
                        this._message?.Invoke("Read fail,retry!", null);
                        return;
                    }
                }
               

                for (int i = 0; i < str.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            _message?.Invoke(str[0], null);
                            break;
                        case 1:
                            // Entries 1 and 2 are shown untranslated, in textBox2_2 and textBox2_3
                            // respectively.
                            textBox2_2.Text = str[1].Split(':')[1];
                            break;
                        case 2:
                            textBox2_3.Text = str[2].Split(':')[1];
                            break;
                        case 3:
                            // Only the two exact stop-bit texts "1位" and "2位" are shown. Any other
                            // value leaves tb3137_stopbit blank from the earlier clearing.
                            switch (str[3].Split(':')[1])
                            {
                                case "1位":
                                    // A Form1.UIlanguage of exactly "中文" keeps the Chinese text;
                                    // any other value gives the English form.
                                    tb3137_stopbit.Text = Form1.UIlanguage == "中文" ? "1位" : "1bit";
                                    break;
                                case "2位":
                                    tb3137_stopbit.Text = Form1.UIlanguage == "中文" ? "2位" : "2bit";
                                    break;
                            }
                            break;
                        case 4:
                            // Parity works the same way: the three known Chinese texts map to
                            // None, Odd or Even in English. An unknown value leaves tb3137_pairty
                            // empty.
                            switch (str[4].Split(':')[1])
                            {
                                case "无校验":
                                    tb3137_pairty.Text = Form1.UIlanguage == "中文" ? "无校验" : "None";
                                    break;
                                case "奇校验":
                                    tb3137_pairty.Text = Form1.UIlanguage == "中文" ? "奇校验" : "Odd";
                                    break;
                                case "偶校验":
                                    tb3137_pairty.Text = Form1.UIlanguage == "中文" ? "偶校验" : "Even";
                                    break;
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception here ends in this plain message without a retry hint, including an
                // entry without ':' that makes Split(...)[1] go out of range.
                MessageBox.Show("Error");
            }
        }
        #endregion

        #region 开机保护读取按钮
        /// <summary>
        /// Handles the protection-parameter read for the group named by comboBox4_1_cn.Text,
        /// passing the combo text unchanged as the read command. Each case shows only as many of
        /// textBox4_1 to textBox4_5 as that group fills and hides the rest. After the read, reply
        /// labels are translated and prefixed to their values.
        /// </summary>
        private void btn3137_protect_Click(object sender, EventArgs e)
        {

            //启动符
            this._message?.Invoke("waiting", null);
            //清空之前读取的数值
            foreach (Control control in groupBox28.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = string.Empty;
                }

            }
            // Stays empty if the combo text matches no case on the Rtu path. The loops in the try
            // block then do nothing and textBox4_1 keeps "case error".
            List<string> str8 = new List<string>();
            //根据ComboBox的值，选择类的方法
            if (Form1.ModBus_Model == "Rtu")
            {
                // The combo text must equal one of these Chinese command names exactly. Across the
                // cases, one, two, four or five value boxes are made visible.
                switch (comboBox4_1_cn.Text)
                {

                    case ("接地保护"):
                        str8 = object_UEM5Z1.ReadData("接地保护", Form1.comm, Form1.ModAdd);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("读VDS保护参数"):
                        str8 = object_UEM5Z1.ReadData("读VDS保护参数", Form1.comm, Form1.ModAdd);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = false;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("读中性线保护参数"):
                        str8 = object_UEM5Z1.ReadData("读中性线保护参数", Form1.comm, Form1.ModAdd);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = false;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("读欠压保护参数"):
                        str8 = object_UEM5Z1.ReadData("读欠压保护参数", Form1.comm, Form1.ModAdd);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = true;
                        textBox4_4.Visible = true;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("读温度保护参数"):
                        str8 = object_UEM5Z1.ReadData("读温度保护参数", Form1.comm, Form1.ModAdd);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = true;
                        textBox4_4.Visible = true;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("读相序保护"):
                        str8 = object_UEM5Z1.ReadData("读相序保护", Form1.comm, Form1.ModAdd);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("读瞬时保护参数"):
                        str8 = object_UEM5Z1.ReadData("读瞬时保护参数", Form1.comm, Form1.ModAdd);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("读短路短延时保护参数"):
                        str8 = object_UEM5Z1.ReadData("读短路短延时保护参数", Form1.comm, Form1.ModAdd);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = true;
                        textBox4_4.Visible = true;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("读缺相保护参数"):
                        str8 = object_UEM5Z1.ReadData("读缺相保护参数", Form1.comm, Form1.ModAdd);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = true;
                        textBox4_4.Visible = true;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("读过压保护参数"):
                        str8 = object_UEM5Z1.ReadData("读过压保护参数", Form1.comm, Form1.ModAdd);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = true;
                        textBox4_4.Visible = true;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("读过流堵转保护"):
                        str8 = object_UEM5Z1.ReadData("读过流堵转保护", Form1.comm, Form1.ModAdd);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("读过载保护参数"):
                        str8 = object_UEM5Z1.ReadData("读过载保护参数", Form1.comm, Form1.ModAdd);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        // On this branch the overload group is the only case that shows textBox4_5
                        // and tb_In. tb_In only changes visibility in this handler; its text is
                        // never set here.
                        textBox4_3.Visible = true;
                        textBox4_4.Visible = true;
                        textBox4_5.Visible = true;
                        tb_In.Visible = true;
                        break;
                    case ("起动超时保护"):
                        str8 = object_UEM5Z1.ReadData("起动超时保护", Form1.comm, Form1.ModAdd);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = false;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("额定电流Ie"):
                        str8 = object_UEM5Z1.ReadData("额定电流Ie", Form1.comm, Form1.ModAdd);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = false;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("马保缺相保护"):
                        str8 = object_UEM5Z1.ReadData("马保缺相保护", Form1.comm, Form1.ModAdd);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("马保过载保护"):
                        str8 = object_UEM5Z1.ReadData("马保过载保护", Form1.comm, Form1.ModAdd);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = false;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    // An unmatched combo text writes "case error" into textBox4_1. Unlike the TCP
                    // branch, it then continues to the try block with an empty list.
                    default:
                        textBox4_1.Text = "case error";
                        break;
                }
            }
            else
            {
                // The TCP branch offers the same commands and box layouts through
                // Class_UEM5Z1_TCP.
                switch (comboBox4_1_cn.Text)
                {

                    case ("接地保护"):
                        str8 = Class_UEM5Z1_TCP.ReadData("接地保护", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("读VDS保护参数"):
                        str8 = Class_UEM5Z1_TCP.ReadData("读VDS保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = false;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("读中性线保护参数"):
                        str8 = Class_UEM5Z1_TCP.ReadData("读中性线保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = false;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("读欠压保护参数"):
                        str8 = Class_UEM5Z1_TCP.ReadData("读欠压保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = true;
                        textBox4_4.Visible = true;
                        textBox4_5.Visible = false;
                        // This case and several others on this branch do not set tb_In, so it
                        // keeps the visibility left by the previous read.
                        break;
                    case ("读温度保护参数"):
                        str8 = Class_UEM5Z1_TCP.ReadData("读温度保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = true;
                        textBox4_4.Visible = true;
                        textBox4_5.Visible = false;
                        break;
                    case ("读相序保护"):
                        str8 = Class_UEM5Z1_TCP.ReadData("读相序保护", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("读瞬时保护参数"):
                        str8 = Class_UEM5Z1_TCP.ReadData("读瞬时保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        break;
                    case ("读短路短延时保护参数"):
                        str8 = Class_UEM5Z1_TCP.ReadData("读短路短延时保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = true;
                        textBox4_4.Visible = true;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("读缺相保护参数"):
                        str8 = Class_UEM5Z1_TCP.ReadData("读缺相保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = true;
                        textBox4_4.Visible = true;
                        textBox4_5.Visible = false;
                        break;
                    case ("读过压保护参数"):
                        str8 = Class_UEM5Z1_TCP.ReadData("读过压保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = true;
                        textBox4_4.Visible = true;
                        textBox4_5.Visible = false;
                        break;
                    case ("读过流堵转保护"):
                        str8 = Class_UEM5Z1_TCP.ReadData("读过流堵转保护", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("读过载保护参数"):
                        str8 = Class_UEM5Z1_TCP.ReadData("读过载保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = true;
                        textBox4_4.Visible = true;
                        textBox4_5.Visible = true;
                        break;
                    case ("起动超时保护"):
                        str8 = Class_UEM5Z1_TCP.ReadData("起动超时保护", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = false;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("额定电流Ie"):
                        str8 = Class_UEM5Z1_TCP.ReadData("额定电流Ie", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = false;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("马保缺相保护"):
                        str8 = Class_UEM5Z1_TCP.ReadData("马保缺相保护", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = true;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    case ("马保过载保护"):
                        str8 = Class_UEM5Z1_TCP.ReadData("马保过载保护", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_1.Visible = true;
                        textBox4_2.Visible = false;
                        textBox4_3.Visible = false;
                        textBox4_4.Visible = false;
                        textBox4_5.Visible = false;
                        tb_In.Visible = false;
                        break;
                    default:
                        // An unmatched combo text returns at once, before the status checks,
                        // leaving "case error" in textBox4_1.
                        textBox4_1.Text = "case error";
                        return;
                }
                // These checks run only on the TCP branch, after the command switch. A lost
                // connection shows the dialog and a "fail" status posts a retry message; both
                // return with the boxes cleared.
                if(str8[0] == "Lost UEM5Z1")
                {
                    CCWin.MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection", "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if(str8[0].Contains("fail"))
                {
                    this._message?.Invoke("Read fail,retry!", null);
                    return;
                }
            }
            try
            {
                // str_firstline holds one display label per reply entry, indexed like str8. Slot 0
                // is never set because entry 0 is the status, and an entry whose label matches no
                // case leaves its slot null.
                string[] str_firstline = new string[str8.Count];

                for (int i = 1; i < str8.Count; i++)
                {
                    // The label is the text before the first ':' or '：', so both colon styles are
                    // accepted. Example: "报警值：80" gives the key "报警值", which becomes "AlarmValue:"
                    // in English, and the box later shows "AlarmValue:80".
                    switch (str8[i].Split(':', '：')[0])
                    {
                        case "VDS保护阀值":
                            str_firstline[i] = Form1.UIlanguage == "中文" ? "VDS保护阀值:" : "VDS threshold:";
                            break;
                        case "冷却时间":
                            str_firstline[i] = Form1.UIlanguage == "中文" ? "冷却时间:" : "ColdDownTime:";
                            break;
                        case "动作值":
                            str_firstline[i] = Form1.UIlanguage == "中文" ? "动作值" : "ActionValue:";
                            break;
                        case "处理方式":
                            str_firstline[i] = Form1.UIlanguage == "中文" ? "处理方式:" : "Method:";
                            // For this entry the value is translated too. In English the entry is
                            // rewritten, for example to "处理方式：Alarm", so the split in the fill
                            // loop yields the English word: "处理方式：报警" ends as "Method:Alarm". In
                            // Chinese, or for an unknown value, the entry is kept as read.
                            switch (str8[i].Split(':', '：')[1])
                            {
                                case "不处理":
                                    str8[i] = Form1.UIlanguage == "中文" ? str8[i] : "处理方式：OFF";
                                    break;
                                case "报警":
                                    str8[i] = Form1.UIlanguage == "中文" ? str8[i] : "处理方式：Alarm";
                                    break;
                                case "脱扣":
                                    str8[i] = Form1.UIlanguage == "中文" ? str8[i] : "处理方式：Trip";
                                    break;
                                case "报警+脱扣":
                                    str8[i] = Form1.UIlanguage == "中文" ? str8[i] : "处理方式：Alarm+Trip";
                                    break;
                            }
                            break;
                        case "报警值":
                            str_firstline[i] = Form1.UIlanguage == "中文" ? "报警值:" : "AlarmValue:";
                            break;
                        case "整定电流":
                            str_firstline[i] = Form1.UIlanguage == "中文" ? "整定电流:" : "Ir:";
                            break;
                        case "短延时整定时间":
                            str_firstline[i] = Form1.UIlanguage == "中文" ? "短延时整定时间:" : "Ts:";
                            break;
                        case "短延时整定电流":
                            str_firstline[i] = Form1.UIlanguage == "中文" ? "短延时整定电流:" : "Is:";
                            break;
                        case "脱扣时间":
                            str_firstline[i] = Form1.UIlanguage == "中文" ? "动作值:" : "TripTime:";
                            break;
                        case "长延时整定时间":
                            str_firstline[i] = Form1.UIlanguage == "中文" ? "长延时整定时间:" : "Tr:";
                            break;
                        case "长延时整定电流":
                            str_firstline[i] = Form1.UIlanguage == "中文" ? "长延时整定电流:" : "Ir:";
                            break;
                    }
                }

                // Entry 0 goes to the status message and entries 1 to 5 fill textBox4_1 to
                // textBox4_5; further entries are ignored.
                for (int i = 0; i < str8.Count; i++)
                {
                    switch (i)

                    {

                        case 0:
                            _message?.Invoke(str8[0], null);
                            break;
                        case 1:
                            // A null label slot concatenates as an empty string, so an
                            // unrecognised label shows only the value: "abc:5" shows "5". An entry
                            // with no colon makes index [1] throw and lands in the catch after
                            // earlier boxes were filled.
                            textBox4_1.Text = str_firstline[i] + str8[1].Split(':', '：')[1];
                            break;
                        case 2:
                            textBox4_2.Text = str_firstline[i] + str8[2].Split(':', '：')[1];
                            break;
                        case 3:
                            textBox4_3.Text = str_firstline[i] + str8[3].Split(':', '：')[1];
                            break;
                        case 4:
                            textBox4_4.Text = str_firstline[i] + str8[4].Split(':', '：')[1];
                            break;
                        case 5:
                            textBox4_5.Text = str_firstline[i] + str8[5].Split(':', '：')[1];
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // Covers failures in labelling and filling only; the read and the TCP status
                // checks run before this try block.
                MessageBox.Show("Error,retry!");
            }
        }
        #endregion
    }
}
