/*
 * Reads configuration, calibration, fault, protection, alarm and pre-trip data from a UEM5Z1
 * device and shows it on Form9. Form1.ModBus_Model selects the transport: "Rtu" goes through
 * object_UEM5Z1.ReadData with Form1.comm, and any other value goes through
 * Class_UEM5Z1_TCP.ReadData with Form1.sslStream and Form1.mystream. Every handler passes a
 * command name and gets back a list of strings. Entry 0 is a status line shown through _message,
 * and the later entries are matched by position to fixed text boxes. Form1.ModAdd,
 * Form1.UIlanguage and the selected text of comboBox2 decide what is read and how it is displayed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Drawing;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
namespace UEM5Z1GALRIVANTestTool
{
    public partial class Form9 : Form
    {
        /// <summary>
        /// Reads the item chosen in comboBox2 and spreads the reply over tb3137_factory, tb_b,
        /// tb_c, tb_t and tb_3137VDSalarm. The RTU path maps each combo entry to a command
        /// explicitly. The TCP path sends the combo text almost directly. Both paths then share one
        /// display loop.
        /// </summary>
        private void btn3137_factoryread_Click(object sender, EventArgs e)
        {
            // Shows "waiting" before the read, because the read runs on the UI thread and the form
            // does not repaint until the handler returns.
            _message?.Invoke("waiting", null);
            List<string> data = new List<string>();
            // Clears every TextBox in groupBox8 first, so a reply with fewer entries does not
            // leave old values in the unused boxes.
            foreach (Control cl in groupBox8.Controls)
            {
                if (cl is System.Windows.Forms.TextBox)
                {
                    cl.Text = string.Empty;
                }
            }

            data = new List<string>();
            // Any value other than "Rtu" takes the TCP branch. Only the TCP branch checks the
            // reply for a lost device or a failure before displaying it.
            if (Form1.ModBus_Model == "Rtu")
            {
                switch (comboBox2.Text)
                {

                    case "读EEPROM写次数":

                        // Each RTU case passes its own combo label as the command name, so a new
                        // combo entry also needs a matching case here.
                        data = object_UEM5Z1.ReadData("读EEPROM写次数", Form1.comm, Form1.ModAdd);

                        break;
                    case "读VDS参数":
                        data = object_UEM5Z1.ReadData("读VDS参数", Form1.comm, Form1.ModAdd);
                        break;
                    case "读出厂时间":
                        data = object_UEM5Z1.ReadData("读出厂时间", Form1.comm, Form1.ModAdd);
                        break;
                    case "读功率系数":
                        data = object_UEM5Z1.ReadData("读功率系数", Form1.comm, Form1.ModAdd);
                        break;
                    case "读基波谐波功能":
                        data = object_UEM5Z1.ReadData("读基波谐波功能", Form1.comm, Form1.ModAdd);
                        break;
                    case "读本地/远程":
                        data = object_UEM5Z1.ReadData("读本地/远程", Form1.comm, Form1.ModAdd);
                        break;
                    case "读电压系数":
                        data = object_UEM5Z1.ReadData("读电压系数", Form1.comm, Form1.ModAdd);
                        break;
                    case "读电流系数":
                        data = object_UEM5Z1.ReadData("读电流系数", Form1.comm, Form1.ModAdd);
                        break;
                    case "读电表常数":
                        data = object_UEM5Z1.ReadData("读电表常数", Form1.comm, Form1.ModAdd);
                        break;
                    case "读电量存储偏置量":
                        data = object_UEM5Z1.ReadData("读电量存储偏置量", Form1.comm, Form1.ModAdd);
                        break;
                    case "读相掉电电量(无功)":
                        data = object_UEM5Z1.ReadData("读相掉电电量(无功)", Form1.comm, Form1.ModAdd);
                        break;
                    case "读相掉电电量(有功)":
                        data = object_UEM5Z1.ReadData("读相掉电电量(有功)", Form1.comm, Form1.ModAdd);
                        break;
                    case "读相掉电电量(视在)":
                        data = object_UEM5Z1.ReadData("读相掉电电量(视在)", Form1.comm, Form1.ModAdd);
                        break;

                    case "读硬件版本号":
                        data = object_UEM5Z1.ReadData("读硬件版本号", Form1.comm, Form1.ModAdd);
                        break;

                    case "读设备ID":

                        // On RTU, checking cb_3137IDreadonly_cn alone switches to the bit-flag ID
                        // command. The TCP branch also requires radioButton15.
                        data = cb_3137IDreadonly_cn.Checked == false ? object_UEM5Z1.ReadData("读设备ID", Form1.comm, Form1.ModAdd) : object_UEM5Z1.ReadData("读位标志设备ID", Form1.comm, Form1.ModAdd);
                        break;
                    case "读设备时间":
                        data = object_UEM5Z1.ReadData("读设备时间", Form1.comm, Form1.ModAdd);
                        break;
                    case "读设备类型":
                        // On RTU, cb_3137DevTypeReadonly_cn alone selects the read-only device
                        // type command. On TCP, radioButton16 must also be checked.
                        data = cb_3137DevTypeReadonly_cn.Checked == false ? object_UEM5Z1.ReadData("读设备类型", Form1.comm, Form1.ModAdd) : object_UEM5Z1.ReadData("读只读设备类型", Form1.comm, Form1.ModAdd);
                        break;
                    case "读软件版本号":
                        data = object_UEM5Z1.ReadData("读软件版本号", Form1.comm, Form1.ModAdd);
                        break;
                    case "读额定电压":
                        data = object_UEM5Z1.ReadData("读额定电压", Form1.comm, Form1.ModAdd);
                        break;
                    case "读额定电流":
                        // On RTU, ckb_InRo_cn alone selects the read-only rated current command.
                        // On TCP, radioButton30 must also be checked.
                        data = ckb_InRo_cn.Checked == false ? object_UEM5Z1.ReadData("读额定电流", Form1.comm, Form1.ModAdd) : object_UEM5Z1.ReadData("读只读额定电流", Form1.comm, Form1.ModAdd);
                        break;
                    default:
                        // An unknown combo text writes "case error" into the box, and data stays
                        // empty, so the display loop below does nothing.
                        tb3137_factory.Text = ("case error");
                        break;
                }
            }
            else//TCP
            {
                // Flushes the stream before the request so buffered outgoing bytes are sent first.
                Form1.sslStream.Flush();
                // The nested conditionals swap in a read-only command only when the matching
                // checkbox and radio button are both checked and the combo shows that item.
                // Otherwise the combo text is sent unchanged. Example: with "读设备ID" selected,
                // cb_3137IDreadonly_cn checked and radioButton15 checked, the command is
                // "读位标志设备ID". If radioButton15 is unchecked, it stays "读设备ID".
                data = Class_UEM5Z1_TCP.ReadData((ckb_InRo_cn.Checked == false || comboBox2.Text != "读额定电流") ? ((cb_3137IDreadonly_cn.Checked == false || comboBox2.Text != "读设备ID") ? ((cb_3137DevTypeReadonly_cn.Checked == false || comboBox2.Text != "读设备类型") ? comboBox2.Text : (radioButton16.Checked == false ? comboBox2.Text : "读只读设备类型")) : (radioButton15.Checked == false ? comboBox2.Text : "读位标志设备ID")) : (radioButton30.Checked == false ? comboBox2.Text : "读只读额定电流"), Form1.ModAdd, Form1.sslStream, Form1.mystream);
                // Indexes data[0] without a count check, so ReadData must return at least one
                // entry. The "Lost UEM5Z1" marker stops the handler before any box is filled.
                if (data[0] == "Lost UEM5Z1")
                {

                    CCWin.MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection", "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (data[0].Contains("fail"))
                {
                    // Any status containing "fail" only posts a retry message and returns, leaving
                    // the boxes cleared.
                    _message?.Invoke("Read fail,retry!", null);
                    return;
                }
            }


            // Adjusts visibility here only for non-Chinese UI. For the Chinese UI, the visibility
            // set by comboBox2_SelectedIndexChanged is left as it is.
            if (Form1.UIlanguage != "中文")
            {
                if (comboBox2.Text == "读VDS参数")
                {
                    tb_b.Visible = true;
                    tb_c.Visible = true;
                    tb_t.Visible = true;
                    tb_3137VDSalarm.Visible = true;
                }
                else
                {
                    // All three phase energy reads start with the same prefix, so one StartsWith
                    // check covers the active, reactive and apparent variants.
                    bool phaseEnergy = comboBox2.Text.StartsWith("读相掉电电量");
                    // The device time read also uses tb_b, but unlike the selection handler this
                    // path explicitly hides tb_c and tb_t for it.
                    tb_b.Visible = phaseEnergy || comboBox2.Text == "读设备时间";
                    tb_c.Visible = phaseEnergy;
                    tb_t.Visible = phaseEnergy;
                    tb_3137VDSalarm.Visible = false;
                }
            }

            // Fills boxes by index. Entries past index 5 are ignored, and a shorter list simply
            // leaves the later boxes empty.
            for (int i = 0; i < data.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        // Entry 0 is the status text and goes to the message callback, not to a
                        // text box.
                        _message?.Invoke(data[0], null);
                        break;
                    case 1:
                        if (comboBox2.Text == "读VDS参数")
                        {
                            // The VDS entries must contain an ASCII ':' and the part after the
                            // first colon is kept. For example, "Ua:220" becomes "(VDS)Ua:220". An
                            // entry without a colon throws, and this handler does not catch it.
                            tb3137_factory.Text = "(VDS)Ua:" + data[1].Split(':')[1];
                        }
                        else
                        {
                            if (comboBox2.Text == "读本地/远程")
                            {
                                // Only the two exact values are translated. Any other reply leaves
                                // tb3137_factory as cleared above.
                                switch (data[1])
                                {
                                    case "本地":
                                        tb3137_factory.Text = Form1.UIlanguage == "中文" ? "本地" : "Local";
                                        break;
                                    case "远程":
                                        tb3137_factory.Text = Form1.UIlanguage == "中文" ? "远程" : "Remote"; ;
                                        break;
                                    default: break;
                                }
                            }
                            else
                            {
                                tb3137_factory.Text = data[1];
                            }

                        }
                        break;
                    case 2:
                        if (comboBox2.Text == "读VDS参数")
                        {
                            // Same colon rule as phase A: the text after the first ':' is
                            // re-prefixed with "(VDS)Ub:".
                            tb_b.Text = "(VDS)Ub:" + data[2].Split(':')[1];
                        }
                        else
                        {
                            tb_b.Text = data[2];
                        }
                        break;
                    case 3:
                        if (comboBox2.Text == "读VDS参数")
                        {
                            // Same colon rule, re-prefixed with "(VDS)Uc:".
                            tb_c.Text = "(VDS)Uc:" + data[3].Split(':')[1];
                        }
                        else
                        {
                            tb_c.Text = data[3];
                        }
                        break;
                    case 4:
                        // Index 4 is written unchanged for every command, including VDS.
                        tb_t.Text = data[4];
                        break;
                    case 5:
                        if (comboBox2.Text == "读VDS参数")
                        {
                            // Entry 5 is only shown for VDS. The Chinese UI shows it raw, while
                            // other languages keep the text after the first ':' behind an English
                            // label.
                            tb_3137VDSalarm.Text = Form1.UIlanguage == "中文" ? data[5] : "VDSAlarmThreshold:" + data[5].Split(':')[1];
                        }
                        break;
                }

            }

        }

        /// <summary>
        /// Shows only the extra boxes the newly selected read fills, and shows the VDS write button
        /// only for the VDS read.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox2.Text)
            {
                case "读相掉电电量(有功)":
                case "读相掉电电量(无功)":
                case "读相掉电电量(视在)":
                    tb_b.Visible = true;
                    tb_c.Visible = true;
                    tb_t.Visible = true;
                    tb_3137VDSalarm.Visible = false;
                    btn_3137VDSwrite.Visible = false;
                    break;
                case "读VDS参数":
                    tb_b.Visible = true;
                    tb_c.Visible = true;
                    tb_t.Visible = true;
                    tb_3137VDSalarm.Visible = true;
                    btn_3137VDSwrite.Visible = true;
                    break;
                // Only shows tb_b and does not hide tb_c, tb_t or the VDS controls, so they keep
                // whatever state the previous selection left.
                case "读设备时间":
                    tb_b.Visible = true;
                    break;
                default:
                    // Every other selection uses just tb3137_factory, so all extra boxes and the
                    // VDS write button are hidden.
                    tb_b.Visible = false;
                    tb_c.Visible = false;
                    tb_t.Visible = false;
                    tb_3137VDSalarm.Visible = false;
                    btn_3137VDSwrite.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Reads the calibration parameter block and lists it as numbered rows in listView1. There
        /// is no lost-device or fail check, so a short reply is handled only by the catch below.
        /// </summary>
        private void btn_adjustreference_Click(object sender, EventArgs e)
        {
            List<string> data = new List<string>();
            listView1.Items.Clear();
            data = Form1.ModBus_Model == "Rtu" ? object_UEM5Z1.ReadData("读校表参数", Form1.comm, Form1.ModAdd) : Class_UEM5Z1_TCP.ReadData("读校表参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
            // Shows the last entry of the reply above the status entry 0.
            _message?.Invoke(data[data.Count - 1] + "\r\n" + data[0], null);
            // Holds 35 labels in the order of the reply. Label k sits at s[k-1] and describes
            // data[k], so data must hold at least 36 entries.
            string[] s ={ "A相有功功率增益校正" ,"B相有功功率增益校正" ,"C相有功功率增益校正" ,"A相相位校正" ,"B相相位校正" ,"C相相位校正" ,"A相电压增益校正" ,"B相电压增益校正" ,"C相电压增益校正" ,
                "A相电流增益校正" ,"B相电流增益校正" ,"C相电流增益校正" ,"T相电流增益校正" ,"高频脉冲常数" ,"小信号功率校正",
                "计量芯片型号", "A相电压有效值补偿" ,"B相电压有效值补偿" ,"C相电压有效值补偿" ,"A相电流有效值补偿" ,"B相电流有效值补偿" ,"C相电流有效值补偿" ,"T相电流有效值补偿" ,
                "POFFSETA" ,"POFFSETB" ,"POFFSETC" ,"QOFFSETA" ,"QOFFSETB" ,"QOFFSETC" ,"POFFSETA_L" ,"POFFSETB_L" ,"POFFSETC_L" ,"QOFFSETA_L" ,"QOFFSETB_L" ,"QOFFSETC_L"};
            try
            {

                {
                    // Runs i from 1 to 35, one row per label. The row number shown is i, not the
                    // list index.
                    for (int i = 1; i < 36; i++)
                    {

                        ListViewItem li = new ListViewItem { ForeColor = Color.Blue, Text = i.ToString() };
                        li.SubItems.Add(s[i - 1]);
                        if (s[i - 1] == "计量芯片型号")
                        {
                            // The chip model arrives as decimal text and is shown as four
                            // uppercase hex digits, zero-padded. For example, "4660" becomes
                            // "1234" and "255" becomes "00FF". Non-numeric text throws a
                            // FormatException.
                            var aa = string.Format("{0:X4}", int.Parse(data[i]));
                            li.SubItems.Add(aa);
                        }
                        else
                        {
                            li.SubItems.Add(data[i]);
                        }
                        // Rows are added one at a time, so if an exception stops the loop, the
                        // rows added before it remain in the list.
                        listView1.Items.Add(li);
                    }
                }
            }
            catch (Exception)
            {
                // Catches a too-short reply or a failed parse. Only a generic message is shown,
                // and the partial list is kept.
                System.Windows.Forms.MessageBox.Show("异常");
            }
        }

        /// <summary>
        /// Reads the fault type and shows its first value in tb3137_error.
        /// </summary>
        private void btn3173_errorstyle_Click(object sender, EventArgs e)
        {
            List<string> data = new List<string>();
            data = Form1.ModBus_Model == "Rtu" ? object_UEM5Z1.ReadData("读故障类型", Form1.comm, Form1.ModAdd) : Class_UEM5Z1_TCP.ReadData("读故障类型", Form1.ModAdd, Form1.sslStream, Form1.mystream);

            // The loop with a switch only touches indexes 0 and 1, so an empty reply does nothing
            // and extra entries are ignored.
            for (int i = 0; i < data.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        // Shows the last entry above the status, the same as the other
                        // non-TCP-checked reads.
                        _message?.Invoke(data[data.Count - 1] + "\r\n" + data[0], null);
                        break;
                    case 1:
                        tb3137_error.Text = data[1];
                        break;
                }
            }
        }

        /// <summary>
        /// Reads three protection flags into textBox7_1 to textBox7_3. It translates each "是"/"否"
        /// value for the UI language and colours a set flag red.
        /// </summary>
        private void btn3137_protectstatus_Click(object sender, EventArgs e)
        {
            List<string> data = new List<string>();
            _message?.Invoke("waiting", null);
            // Clears groupBox4's text boxes so a failed or short read shows nothing stale.
            foreach (Control cl in groupBox4.Controls)
            {
                if (cl is System.Windows.Forms.TextBox)
                {
                    cl.Text = string.Empty;
                }
            }
            if (Form1.ModBus_Model == "Rtu")
            {
                data = object_UEM5Z1.ReadData("读保护状态", Form1.comm, Form1.ModAdd);

            }
            else
            {
                // Only the TCP reply is checked for the lost-device marker and "fail". An RTU
                // reply goes straight to parsing.
                data = Class_UEM5Z1_TCP.ReadData("读保护状态", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                if (data[0] == "Lost UEM5Z1")
                {
                    CCWin.MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection", "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (data[0].Contains("fail"))
                {
                    _message?.Invoke("Read fail,retry!", null);
                    return;
                }
            }

            try
            {
                // aa has one slot per reply entry. Index 0 is never filled because entry 0 is the
                // status.
                string[] aa = new string[data.Count];
                // On RTU, the last reply entry is left out of parsing. Other handlers here show
                // that last entry next to the status in the message instead.
                for (int i = 1; i < data.Count - (Form1.ModBus_Model == "Rtu" ? 1 : 0); i++)
                {
                    // Splits on the full-width colon '：', not ASCII ':'. An entry without it
                    // throws, and the catch below handles that. A value other than "是" or "否"
                    // leaves aa[i] null, so its box shows empty.
                    switch (data[i].Split('：')[1])
                    {
                        case "是":
                            aa[i] = Form1.UIlanguage == "中文" ? "是" : "Yes";
                            break;
                        case "否":
                            aa[i] = Form1.UIlanguage == "中文" ? "否" : "No";

                            break;
                    }
                }
                // Shows indexes 0 to 3 only. Any further flags in the reply are parsed into aa but
                // not displayed.
                for (int i = 0; i < data.Count; i++)
                {

                    switch (i)
                    {
                        case 0:
                            _message?.Invoke(data[0], null);
                            break;
                        case 1:
                            textBox7_1.Text = aa[i];
                            // The colour is decided from the raw reply text, so it stays correct
                            // when the displayed text is the English "Yes".
                            if (data[1].Contains("是"))
                            {
                                textBox7_1.ForeColor = Color.Red;
                            }
                            else
                            {
                                textBox7_1.ForeColor = Color.Black;
                            }
                            break;
                        case 2:
                            textBox7_2.Text = aa[i];
                            if (data[2].Contains("是"))
                            {
                                textBox7_2.ForeColor = Color.Red;
                            }
                            else
                            {
                                textBox7_2.ForeColor = Color.Black;
                            }
                            break;
                        case 3:
                            textBox7_3.Text = aa[i];
                            if (data[3].Contains("是"))
                            {
                                textBox7_3.ForeColor = Color.Red;
                            }
                            else
                            {
                                textBox7_3.ForeColor = Color.Black;
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {

                // Catches a parse failure from the colon split and asks for a retry. Boxes filled
                // before the failure keep their values.
                MessageBox.Show("Error,retry!");
            }

        }

        /// <summary>
        /// On RTU, reads fifteen alarm flags into textBox8_1 to textBox8_15 and then the alarm
        /// count. When the model is not "Rtu", nothing is read and the handler leaves the form
        /// unchanged.
        /// </summary>
        private void btn3137_alarmstatus_Click(object sender, EventArgs e)
        {
            List<string> data = new List<string>();
            List<string> data2 = new List<string>();
            if (Form1.ModBus_Model == "Rtu")
            {
                // This reply is not checked for a lost device or a failure. Entries are shown raw,
                // untranslated, with "是" coloured red.
                data = object_UEM5Z1.ReadData("读报警状态", Form1.comm, Form1.ModAdd);

                try
                {
                    for (int i = 0; i < data.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                // Shows the last entry above the status entry 0. With an empty
                                // list the loop does not run, so this indexing never sees an empty
                                // list.
                                _message?.Invoke(data[data.Count - 1] + "\r\n" + data[0], null);
                                break;
                            case 1:
                                // Each flag box takes the raw entry text, and a contained "是"
                                // marks it red. The same pattern repeats for entries 2 to 15.
                                textBox8_1.Text = data[1];
                                if (data[1].Contains("是"))
                                {
                                    textBox8_1.ForeColor = Color.Red;
                                }
                                else
                                {
                                    textBox8_1.ForeColor = Color.Black;
                                }
                                break;
                            case 2:
                                textBox8_2.Text = data[2];
                                if (data[2].Contains("是"))
                                {
                                    textBox8_2.ForeColor = Color.Red;
                                }
                                else
                                {
                                    textBox8_2.ForeColor = Color.Black;
                                }
                                break;
                            case 3:
                                textBox8_3.Text = data[3];
                                if (data[3].Contains("是"))
                                {
                                    textBox8_3.ForeColor = Color.Red;
                                }
                                else
                                {
                                    textBox8_3.ForeColor = Color.Black;
                                }
                                break;
                            case 4:
                                textBox8_4.Text = data[4];
                                if (data[4].Contains("是"))
                                {
                                    textBox8_4.ForeColor = Color.Red;
                                }
                                else
                                {
                                    textBox8_4.ForeColor = Color.Black;
                                }
                                break;
                            case 5:
                                textBox8_5.Text = data[5];
                                if (data[5].Contains("是"))
                                {
                                    textBox8_5.ForeColor = Color.Red;
                                }
                                else
                                {
                                    textBox8_5.ForeColor = Color.Black;
                                }
                                break;
                            case 6:
                                textBox8_6.Text = data[6];
                                if (data[6].Contains("是"))
                                {
                                    textBox8_6.ForeColor = Color.Red;
                                }
                                else
                                {
                                    textBox8_6.ForeColor = Color.Black;
                                }
                                break;
                            case 7:
                                textBox8_7.Text = data[7];
                                if (data[7].Contains("是"))
                                {
                                    textBox8_7.ForeColor = Color.Red;
                                }
                                else
                                {
                                    textBox8_7.ForeColor = Color.Black;
                                }
                                break;
                            case 8:
                                textBox8_8.Text = data[8];
                                if (data[8].Contains("是"))
                                {
                                    textBox8_8.ForeColor = Color.Red;
                                }
                                else
                                {
                                    textBox8_8.ForeColor = Color.Black;
                                }
                                break;
                            case 9:
                                textBox8_9.Text = data[9];
                                if (data[9].Contains("是"))
                                {
                                    textBox8_9.ForeColor = Color.Red;
                                }
                                else
                                {
                                    textBox8_9.ForeColor = Color.Black;
                                }
                                break;
                            case 10:
                                textBox8_10.Text = data[10];
                                if (data[10].Contains("是"))
                                {
                                    textBox8_10.ForeColor = Color.Red;
                                }
                                else
                                {
                                    textBox8_10.ForeColor = Color.Black;
                                }
                                break;
                            case 11:
                                textBox8_11.Text = data[11];
                                if (data[11].Contains("是"))
                                {
                                    textBox8_11.ForeColor = Color.Red;
                                }
                                else
                                {
                                    textBox8_11.ForeColor = Color.Black;
                                }
                                break;
                            case 12:
                                textBox8_12.Text = data[12];
                                if (data[12].Contains("是"))
                                {
                                    textBox8_12.ForeColor = Color.Red;
                                }
                                else
                                {
                                    textBox8_12.ForeColor = Color.Black;
                                }
                                break;
                            case 13:
                                textBox8_13.Text = data[13];
                                if (data[13].Contains("是"))
                                {
                                    textBox8_13.ForeColor = Color.Red;
                                }
                                else
                                {
                                    textBox8_13.ForeColor = Color.Black;
                                }
                                break;
                            case 14:
                                textBox8_14.Text = data[14];
                                if (data[14].Contains("是"))
                                {
                                    textBox8_14.ForeColor = Color.Red;
                                }
                                else
                                {
                                    textBox8_14.ForeColor = Color.Black;
                                }
                                break;
                            case 15:
                                textBox8_15.Text = data[15];
                                if (data[15].Contains("是"))
                                {
                                    textBox8_15.ForeColor = Color.Red;
                                }
                                else
                                {
                                    textBox8_15.ForeColor = Color.Black;
                                }
                                break;
                        }

                    }
                }catch(Exception ex)
                {
                    // Shows the exception text. Flags shown before the failure stay on screen.
                    MessageBox.Show(ex.Message);
                }
                // Sends a second request for the alarm count after the flags, and runs even if the
                // flag display threw.
                data2 = object_UEM5Z1.ReadData("读报警次数", Form1.comm, Form1.ModAdd);
                // Entry 1 of the second reply is the count. A reply with fewer than two entries
                // throws and reaches the message below.
                try { tb_3137alarmTime.Text = data2[1]; }
                catch (Exception)
                {

                    MessageBox.Show("读取报警次数失败");
                }

            }


        }

        /// <summary>
        /// Reads twelve pre-trip flags into textBox9_1 to textBox9_12, coloured red when they
        /// contain "是".
        /// </summary>
        private void btn3137_pritrigger_Click(object sender, EventArgs e)
        {
            List<string> data = new List<string>();
            List<string> data2 = new List<string>();
            // Only the RTU model sends a request. Otherwise data stays empty, the loop below does
            // not run and no message is posted.
            if (Form1.ModBus_Model == "Rtu")
            {
                data = object_UEM5Z1.ReadData("读预脱扣标志", Form1.comm, Form1.ModAdd);
            }
            // Unlike the other flag reads, this loop has no try/catch. An exception from a display
            // step is not caught here.
            for (int i = 0; i < data.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        // The message combines the last and first entries, the same as the alarm
                        // read.
                        _message?.Invoke(data[data.Count - 1] + "\r\n" + data[0], null);
                        break;
                    case 1:
                        // Raw entry text is shown and entries containing "是" turn red. Entries 2
                        // to 12 follow the same rule, and anything past 12 is ignored.
                        textBox9_1.Text = data[1];
                        if (data[1].Contains("是"))
                        {
                            textBox9_1.ForeColor = Color.Red;
                        }
                        else
                        {
                            textBox9_1.ForeColor = Color.Black;
                        }
                        break;
                    case 2:
                        textBox9_2.Text = data[2];
                        if (data[2].Contains("是"))
                        {
                            textBox9_2.ForeColor = Color.Red;
                        }
                        else
                        {
                            textBox9_2.ForeColor = Color.Black;
                        }
                        break;
                    case 3:
                        textBox9_3.Text = data[3];
                        if (data[3].Contains("是"))
                        {
                            textBox9_3.ForeColor = Color.Red;
                        }
                        else
                        {
                            textBox9_3.ForeColor = Color.Black;
                        }
                        break;
                    case 4:
                        textBox9_4.Text = data[4];
                        if (data[4].Contains("是"))
                        {
                            textBox9_4.ForeColor = Color.Red;
                        }
                        else
                        {
                            textBox9_4.ForeColor = Color.Black;
                        }
                        break;
                    case 5:
                        textBox9_5.Text = data[5];
                        if (data[5].Contains("是"))
                        {
                            textBox9_5.ForeColor = Color.Red;
                        }
                        else
                        {
                            textBox9_5.ForeColor = Color.Black;
                        }
                        break;
                    case 6:
                        textBox9_6.Text = data[6];
                        if (data[6].Contains("是"))
                        {
                            textBox9_6.ForeColor = Color.Red;
                        }
                        else
                        {
                            textBox9_6.ForeColor = Color.Black;
                        }
                        break;
                    case 7:
                        textBox9_7.Text = data[7];
                        if (data[7].Contains("是"))
                        {
                            textBox9_7.ForeColor = Color.Red;
                        }
                        else
                        {
                            textBox9_7.ForeColor = Color.Black;
                        }
                        break;
                    case 8:
                        textBox9_8.Text = data[8];
                        if (data[8].Contains("是"))
                        {
                            textBox9_8.ForeColor = Color.Red;
                        }
                        else
                        {
                            textBox9_8.ForeColor = Color.Black;
                        }
                        break;
                    case 9:
                        textBox9_9.Text = data[9];
                        if (data[9].Contains("是"))
                        {
                            textBox9_9.ForeColor = Color.Red;
                        }
                        else
                        {
                            textBox9_9.ForeColor = Color.Black;
                        }
                        break;
                    case 10:
                        textBox9_10.Text = data[10];
                        if (data[10].Contains("是"))
                        {
                            textBox9_10.ForeColor = Color.Red;
                        }
                        else
                        {
                            textBox9_10.ForeColor = Color.Black;
                        }
                        break;
                    case 11:
                        textBox9_11.Text = data[11];
                        if (data[11].Contains("是"))
                        {
                            textBox9_11.ForeColor = Color.Red;
                        }
                        else
                        {
                            textBox9_11.ForeColor = Color.Black;
                        }
                        break;
                    case 12:
                        textBox9_12.Text = data[12];
                        if (data[12].Contains("是"))
                        {
                            textBox9_12.ForeColor = Color.Red;
                        }
                        else
                        {
                            textBox9_12.ForeColor = Color.Black;
                        }
                        break;
                }

            }
        }
    }
}
