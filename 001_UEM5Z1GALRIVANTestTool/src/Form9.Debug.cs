/*
 * Handlers on the Form9 device test window that read breaker trip flags, switch the protection
 * command list, send free-form debug commands and repeat a full read on a timer. Each device read
 * goes either through object_UEM5Z1 over the serial link or through the static Class_UEM5Z1_TCP
 * over the network streams. The path is chosen on every call by Form1.ModBus_Model, and
 * Form1.ModAdd is the device address. Replies come back as lists of strings that are split and
 * written into text boxes, and status text goes to the _message callback. The three debug handlers
 * share the debugindex and respondfailcnt counters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using CommunicateDLL;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class Form9 : Form
    {
        #region 3137
        /// <summary>
        /// Reads the trip flags once and shows each one in textBox10_1 to textBox10_23, in red when
        /// tripped. With a Chinese UI it then also reads the total protection count, the count for
        /// the last tripped protection type and the switch state. The button is disabled and its
        /// caption toggled to the reading label for the whole run. The finally block toggles the
        /// caption back and re-enables the button, and it also runs on the early returns of the
        /// network path.
        /// </summary>
        private void btn3137_trigger_Click_1(object sender, EventArgs e)
        {
            var allItems = new List<string> { };            
            var strProtect = string.Empty;

            // The null-conditional call does nothing when no listener is attached to the status
            // callback.
            _message?.Invoke("waiting", null);
            // Stays disabled until the finally block, so a click on this button cannot start
            // another read while this one is running.
            btn3137_trigger.Enabled = false;

            // Blanks every TextBox placed directly in groupBox19, so values from a previous read
            // do not remain if this read fails or returns fewer entries. Text boxes nested inside
            // child containers of the group are not reached.
            foreach (Control control in this.groupBox19.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = string.Empty;
                }
            }

            // The caption flips by comparing against the idle text: 读脱扣 becomes 读取中… and anything
            // else becomes 读脱扣; in English, TripStatus becomes Reading…. The same toggle runs
            // again in finally, so the two flips bring it back to the idle caption.
            if (Form1.UIlanguage == "中文")
            {
                btn3137_trigger.Text = btn3137_trigger.Text == "读脱扣" ? "读取中…" : "读脱扣";
            }

            else
            {
                btn3137_trigger.Text = btn3137_trigger.Text == "TripStatus" ? "Reading…" : "TripStatus";
            }

            // One try covers both transport paths, and the finally block restores the button
            // however either path exits.
            try
            {
                // Serial path. Its reply list carries one extra trailing entry that is shown with
                // entry 0 in the status message and is not parsed as a flag.
                if (Form1.ModBus_Model == "Rtu")//Rtu读取
                {
                    // Entries are expected as label, colon, value. Entry 0 goes to the status
                    // message and entries 1 to 23 are the trip flags in a fixed order.
                    var allvalue = object_UEM5Z1.ReadData("读脱扣标志", Form1.comm, Form1.ModAdd);
                    // One slot shorter than the reply, because the trailing entry has no flag.
                    // Example: 25 entries give slots 0 to 23; flags fill slots 1 to 23 and slot 0
                    // stays empty.
                    var allshow = new string[allvalue.Count - 1];
                    //处理每个状态的值
                    for (int a = 1; a < allvalue.Count - 1; a++)
                    {
                        // Splits on either the ASCII colon or the full-width colon and takes the
                        // part after it. An entry with no colon has no index 1, which throws and
                        // lands in the catch below. Values other than 是 or 否 leave the slot null.
                        switch (allvalue[a].Split(new char[2] { ':', '：' })[1])
                        {
                            // 是 (yes) and 否 (no) are mapped to the UI language; the Chinese UI
                            // keeps the device text as it is.
                            case "是":
                                if (Form1.UIlanguage == "中文")
                                {
                                    allshow[a] = "是";
                                }
                                else
                                {
                                    allshow[a] = "Yes";
                                }

                                break;
                            case "否":
                                if (Form1.UIlanguage == "中文")
                                {
                                    allshow[a] = "否";
                                }
                                else
                                {
                                    allshow[a] = "No";
                                }
                                break;
                        }
                    }

                    // Routes each index of the reply by position. Indices above 23, such as the
                    // trailing entry of a 25-entry reply, match no case and are skipped.
                    for (int a = 0; a < allvalue.Count; a++)
                    {
                        switch (a)
                        {
                            case 0:
                                // Status line: the trailing entry first, then entry 0, separated
                                // by a line break.
                                _message?.Invoke(allvalue[allvalue.Count - 1] + "\r\n" + allvalue[0], null);
                                break;
                            case 1:
                                textBox10_1.Text = allshow[a];
                                // The tripped test looks for 是 anywhere in the raw entry, label
                                // included, not only in the parsed value.
                                if (allvalue[1].Contains("是"))
                                {
                                    // strProtect names the count command for the flag's protection
                                    // group. Each later tripped flag overwrites it, so the
                                    // highest-numbered tripped flag decides. Groups by position:
                                    // 1–4 overload, 5–8 short circuit, 9–12 instantaneous, 13–16
                                    // temperature, 17–19 undervoltage, 20–22 overvoltage, 23 phase
                                    // loss. Example: with flags 2 and 10 both tripped, strProtect
                                    // ends as 读瞬时保护次数.
                                    strProtect = "读过载保护次数";
                                    textBox10_1.ForeColor = Color.Red;
                                }
                                else
                                {
                                    textBox10_1.ForeColor = Color.Black;
                                }
                                break;
                            case 2:
                                textBox10_2.Text = allshow[a];
                                if (allvalue[2].Contains("是"))
                                {
                                    textBox10_2.ForeColor = Color.Red;
                                    strProtect = "读过载保护次数";
                                }
                                else
                                {
                                    textBox10_2.ForeColor = Color.Black;
                                }
                                break;
                            case 3:
                                textBox10_3.Text = allshow[a];
                                if (allvalue[3].Contains("是"))
                                {
                                    textBox10_3.ForeColor = Color.Red;
                                    strProtect = "读过载保护次数";
                                }
                                else
                                {
                                    textBox10_3.ForeColor = Color.Black;
                                }
                                break;
                            case 4:
                                textBox10_4.Text = allshow[a];
                                if (allvalue[4].Contains("是"))
                                {
                                    textBox10_4.ForeColor = Color.Red;
                                    strProtect = "读过载保护次数";
                                }
                                else
                                {
                                    textBox10_4.ForeColor = Color.Black;
                                }
                                break;
                            case 5:
                                textBox10_5.Text = allshow[a];
                                if (allvalue[5].Contains("是"))
                                {
                                    textBox10_5.ForeColor = Color.Red;
                                    // Flags 5 to 8 select the short-circuit count command,
                                    // replacing any overload choice made by flags 1 to 4.
                                    strProtect = "读短路保护次数";
                                }
                                else
                                {
                                    textBox10_5.ForeColor = Color.Black;
                                }
                                break;
                            case 6:
                                textBox10_6.Text = allshow[a];
                                if (allvalue[6].Contains("是"))
                                {
                                    textBox10_6.ForeColor = Color.Red;
                                    strProtect = "读短路保护次数";
                                }
                                else
                                {
                                    textBox10_6.ForeColor = Color.Black;
                                }
                                break;
                            case 7:
                                textBox10_7.Text = allshow[a];
                                if (allvalue[7].Contains("是"))
                                {
                                    textBox10_7.ForeColor = Color.Red;
                                    strProtect = "读短路保护次数";
                                }
                                else
                                {
                                    textBox10_7.ForeColor = Color.Black;
                                }
                                break;
                            case 8:
                                textBox10_8.Text = allshow[a];
                                if (allvalue[8].Contains("是"))
                                {
                                    textBox10_8.ForeColor = Color.Red;
                                    strProtect = "读短路保护次数";
                                }
                                else
                                {
                                    textBox10_8.ForeColor = Color.Black;
                                }
                                break;
                            case 9:
                                textBox10_9.Text = allshow[a];
                                if (allvalue[9].Contains("是"))
                                {
                                    textBox10_9.ForeColor = Color.Red;
                                    // Flags 9 to 12 select the instantaneous protection count
                                    // command.
                                    strProtect = "读瞬时保护次数";
                                }
                                else
                                {
                                    textBox10_9.ForeColor = Color.Black;
                                }
                                break;
                            case 10:
                                textBox10_10.Text = allshow[a];
                                if (allvalue[10].Contains("是"))
                                {
                                    textBox10_10.ForeColor = Color.Red;
                                    strProtect = "读瞬时保护次数";
                                }
                                else
                                {
                                    textBox10_10.ForeColor = Color.Black;
                                }
                                break;
                            case 11:
                                textBox10_11.Text = allshow[a];
                                if (allvalue[11].Contains("是"))
                                {
                                    textBox10_11.ForeColor = Color.Red;
                                    strProtect = "读瞬时保护次数";
                                }
                                else
                                {
                                    textBox10_11.ForeColor = Color.Black;
                                }
                                break;
                            case 12:
                                textBox10_12.Text = allshow[a];
                                if (allvalue[12].Contains("是"))
                                {
                                    textBox10_12.ForeColor = Color.Red;
                                    strProtect = "读瞬时保护次数";
                                }
                                else
                                {
                                    textBox10_12.ForeColor = Color.Black;
                                }
                                break;
                            case 13:
                                textBox10_13.Text = allshow[a];
                                if (allvalue[13].Contains("是"))
                                {
                                    textBox10_13.ForeColor = Color.Red;
                                    // Flags 13 to 16 select the temperature protection count
                                    // command.
                                    strProtect = "读温度保护次数";
                                }
                                else
                                {
                                    textBox10_13.ForeColor = Color.Black;
                                }
                                break;
                            case 14:
                                textBox10_14.Text = allshow[a];
                                if (allvalue[14].Contains("是"))
                                {
                                    textBox10_14.ForeColor = Color.Red;
                                    strProtect = "读温度保护次数";
                                }
                                else
                                {
                                    textBox10_14.ForeColor = Color.Black;
                                }
                                break;
                            case 15:
                                textBox10_15.Text = allshow[a];
                                if (allvalue[15].Contains("是"))
                                {
                                    textBox10_15.ForeColor = Color.Red;
                                    strProtect = "读温度保护次数";
                                }
                                else
                                {
                                    textBox10_15.ForeColor = Color.Black;
                                }
                                break;
                            case 16:
                                textBox10_16.Text = allshow[a];
                                if (allvalue[16].Contains("是"))
                                {
                                    textBox10_16.ForeColor = Color.Red;
                                    strProtect = "读温度保护次数";
                                }
                                else
                                {
                                    textBox10_16.ForeColor = Color.Black;
                                }
                                break;
                            case 17:
                                textBox10_17.Text = allshow[a];
                                if (allvalue[17].Contains("是"))
                                {
                                    textBox10_17.ForeColor = Color.Red;
                                    // Flags 17 to 19 select the undervoltage count command.
                                    strProtect = "读欠压保护次数";
                                }
                                else
                                {
                                    textBox10_17.ForeColor = Color.Black;
                                }
                                break;
                            case 18:
                                textBox10_18.Text = allshow[a];
                                if (allvalue[18].Contains("是"))
                                {
                                    textBox10_18.ForeColor = Color.Red;
                                    strProtect = "读欠压保护次数";
                                }
                                else
                                {
                                    textBox10_18.ForeColor = Color.Black;
                                }
                                break;
                            case 19:
                                textBox10_19.Text = allshow[a];
                                if (allvalue[19].Contains("是"))
                                {
                                    textBox10_19.ForeColor = Color.Red;
                                    strProtect = "读欠压保护次数";
                                }
                                else
                                {
                                    textBox10_19.ForeColor = Color.Black;
                                }
                                break;
                            case 20:
                                textBox10_20.Text = allshow[a];
                                if (allvalue[20].Contains("是"))
                                {
                                    textBox10_20.ForeColor = Color.Red;
                                    // Flags 20 to 22 select the overvoltage count command.
                                    strProtect = "读过压保护次数";
                                }
                                else
                                {
                                    textBox10_20.ForeColor = Color.Black;
                                }
                                break;
                            case 21:
                                textBox10_21.Text = allshow[a];
                                if (allvalue[21].Contains("是"))
                                {
                                    textBox10_21.ForeColor = Color.Red;
                                    strProtect = "读过压保护次数";
                                }
                                else
                                {
                                    textBox10_21.ForeColor = Color.Black;
                                }
                                break;
                            case 22:
                                textBox10_22.Text = allshow[a];
                                if (allvalue[22].Contains("是"))
                                {
                                    textBox10_22.ForeColor = Color.Red;
                                    strProtect = "读过压保护次数";
                                }
                                else
                                {
                                    textBox10_22.ForeColor = Color.Black;
                                }
                                break;
                            case 23:
                                textBox10_23.Text = allshow[a];
                                if (allvalue[23].Contains("是"))
                                {
                                    textBox10_23.ForeColor = Color.Red;
                                    // Last flag. When it is tripped, the phase-loss command always
                                    // wins, because no later case overwrites strProtect.
                                    strProtect = "读缺相保护次数";
                                }
                                else
                                {
                                    textBox10_23.ForeColor = Color.Black;
                                }
                                break;
                        }

                    }

                    // The follow-up reads run only with the Chinese UI. In English the flag boxes
                    // are filled, but the count and switch-state boxes keep the blank from the
                    // clear above. Each follow-up uses entry 1 of its reply as it is, without
                    // colon splitting.
                    if (Form1.UIlanguage == "中文")
                    {
                        tb_3137protectTime.Text = object_UEM5Z1.ReadData("读保护次数", Form1.comm, Form1.ModAdd)[1];
                        if (strProtect != "")
                        {
                            // Every strProtect value is seven characters and starts with 读, so
                            // Substring(1, 6) drops that first character: 读过载保护次数 becomes 过载保护次数.
                            label13.Text = strProtect.Substring(1, 6);
                            // strProtect doubles as a command name, reading the count for that
                            // protection type.
                            tb_3137divItemprotect.Text = object_UEM5Z1.ReadData(strProtect, Form1.comm, Form1.ModAdd)[1];
                        }
                        else
                        {
                            // No flag was tripped, so there is no type-specific count to read.
                            tb_3137divItemprotect.Text = "--";
                        }
                        // The switch state is read last, after the two count reads.
                        tb_3137triggerState.Text = object_UEM5Z1.ReadData("读开关状态", Form1.comm, Form1.ModAdd)[1];
                    }
                }
                else//tcp读取
                {
                    // Network path: the same flag command sent over Form1.sslStream and
                    // Form1.mystream. Unlike the serial reply, this list has no trailing entry, so
                    // every index from 1 up is a flag.
                    var allvalue = Class_UEM5Z1_TCP.ReadData("读脱扣标志", Form1.ModAdd, Form1.sslStream, Form1.mystream);

                    // Connection-loss and failure markers arrive in entry 0. Returning here still
                    // runs finally, so the button is restored, and the text boxes stay blank from
                    // the clear above.
                    if (allvalue[0] == "Lost UEM5Z1")
                    {
                        CCWin.MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection", "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }


                    else if (allvalue[0].Contains("fail"))
                    {
                        // Any entry 0 that contains fail ends the read with a retry hint sent
                        // through the status callback.
                        _message?.Invoke("Read fail,retry!", null);
                        return;

                    }

                    // Full length here, because the loop below parses every entry up to the last
                    // one.
                    var allshow = new string[allvalue.Count];
                    //处理每个状态的值
                    for (int a = 1; a < allvalue.Count; a++)
                    {
                        // Same colon split and yes/no mapping as the serial path.
                        switch (allvalue[a].Split(new char[2] { ':', '：' })[1])
                        {
                            case "是":
                                if (Form1.UIlanguage == "中文")
                                {
                                    allshow[a] = "是";
                                }
                                else
                                {
                                    allshow[a] = "Yes";
                                }

                                break;
                            case "否":
                                if (Form1.UIlanguage == "中文")
                                {
                                    allshow[a] = "否";
                                }
                                else
                                {
                                    allshow[a] = "No";
                                }

                                break;
                        }
                    }

                    for (int a = 0; a < allvalue.Count; a++)
                    {
                        switch (a)
                        {
                            case 0:
                                // On this path only entry 0 goes to the status message.
                                _message?.Invoke(allvalue[0], null);
                                break;
                            case 1:
                                textBox10_1.Text = allshow[a];
                                if (allvalue[1].Contains("是"))
                                {
                                    // Same position-to-group mapping as the serial path: the last
                                    // tripped flag sets strProtect.
                                    strProtect = "读过载保护次数";
                                    textBox10_1.ForeColor = Color.Red;
                                }
                                else
                                {
                                    textBox10_1.ForeColor = Color.Black;
                                }
                                break;
                            case 2:
                                textBox10_2.Text = allshow[a];
                                if (allvalue[2].Contains("是"))
                                {
                                    textBox10_2.ForeColor = Color.Red;
                                    strProtect = "读过载保护次数";
                                }
                                else
                                {
                                    textBox10_2.ForeColor = Color.Black;
                                }
                                break;
                            case 3:
                                textBox10_3.Text = allshow[a];
                                if (allvalue[3].Contains("是"))
                                {
                                    textBox10_3.ForeColor = Color.Red;
                                    strProtect = "读过载保护次数";
                                }
                                else
                                {
                                    textBox10_3.ForeColor = Color.Black;
                                }
                                break;
                            case 4:
                                textBox10_4.Text = allshow[a];
                                if (allvalue[4].Contains("是"))
                                {
                                    textBox10_4.ForeColor = Color.Red;
                                    strProtect = "读过载保护次数";
                                }
                                else
                                {
                                    textBox10_4.ForeColor = Color.Black;
                                }
                                break;
                            case 5:
                                textBox10_5.Text = allshow[a];
                                if (allvalue[5].Contains("是"))
                                {
                                    textBox10_5.ForeColor = Color.Red;
                                    strProtect = "读短路保护次数";
                                }
                                else
                                {
                                    textBox10_5.ForeColor = Color.Black;
                                }
                                break;
                            case 6:
                                textBox10_6.Text = allshow[a];
                                if (allvalue[6].Contains("是"))
                                {
                                    textBox10_6.ForeColor = Color.Red;
                                    strProtect = "读短路保护次数";
                                }
                                else
                                {
                                    textBox10_6.ForeColor = Color.Black;
                                }
                                break;
                            case 7:
                                textBox10_7.Text = allshow[a];
                                if (allvalue[7].Contains("是"))
                                {
                                    textBox10_7.ForeColor = Color.Red;
                                    strProtect = "读短路保护次数";
                                }
                                else
                                {
                                    textBox10_7.ForeColor = Color.Black;
                                }
                                break;
                            case 8:
                                textBox10_8.Text = allshow[a];
                                if (allvalue[8].Contains("是"))
                                {
                                    textBox10_8.ForeColor = Color.Red;
                                    strProtect = "读短路保护次数";
                                }
                                else
                                {
                                    textBox10_8.ForeColor = Color.Black;
                                }
                                break;
                            case 9:
                                textBox10_9.Text = allshow[a];
                                if (allvalue[9].Contains("是"))
                                {
                                    textBox10_9.ForeColor = Color.Red;
                                    strProtect = "读瞬时保护次数";
                                }
                                else
                                {
                                    textBox10_9.ForeColor = Color.Black;
                                }
                                break;
                            case 10:
                                textBox10_10.Text = allshow[a];
                                if (allvalue[10].Contains("是"))
                                {
                                    textBox10_10.ForeColor = Color.Red;
                                    strProtect = "读瞬时保护次数";
                                }
                                else
                                {
                                    textBox10_10.ForeColor = Color.Black;
                                }
                                break;
                            case 11:
                                textBox10_11.Text = allshow[a];
                                if (allvalue[11].Contains("是"))
                                {
                                    textBox10_11.ForeColor = Color.Red;
                                    strProtect = "读瞬时保护次数";
                                }
                                else
                                {
                                    textBox10_11.ForeColor = Color.Black;
                                }
                                break;
                            case 12:
                                textBox10_12.Text = allshow[a];
                                if (allvalue[12].Contains("是"))
                                {
                                    textBox10_12.ForeColor = Color.Red;
                                    strProtect = "读瞬时保护次数";
                                }
                                else
                                {
                                    textBox10_12.ForeColor = Color.Black;
                                }
                                break;
                            case 13:
                                textBox10_13.Text = allshow[a];
                                if (allvalue[13].Contains("是"))
                                {
                                    textBox10_13.ForeColor = Color.Red;
                                    strProtect = "读温度保护次数";
                                }
                                else
                                {
                                    textBox10_13.ForeColor = Color.Black;
                                }
                                break;
                            case 14:
                                textBox10_14.Text = allshow[a];
                                if (allvalue[14].Contains("是"))
                                {
                                    textBox10_14.ForeColor = Color.Red;
                                    strProtect = "读温度保护次数";
                                }
                                else
                                {
                                    textBox10_14.ForeColor = Color.Black;
                                }
                                break;
                            case 15:
                                textBox10_15.Text = allshow[a];
                                if (allvalue[15].Contains("是"))
                                {
                                    textBox10_15.ForeColor = Color.Red;
                                    strProtect = "读温度保护次数";
                                }
                                else
                                {
                                    textBox10_15.ForeColor = Color.Black;
                                }
                                break;
                            case 16:
                                textBox10_16.Text = allshow[a];
                                if (allvalue[16].Contains("是"))
                                {
                                    textBox10_16.ForeColor = Color.Red;
                                    strProtect = "读温度保护次数";
                                }
                                else
                                {
                                    textBox10_16.ForeColor = Color.Black;
                                }
                                break;
                            case 17:
                                textBox10_17.Text = allshow[a];
                                if (allvalue[17].Contains("是"))
                                {
                                    textBox10_17.ForeColor = Color.Red;
                                    strProtect = "读欠压保护次数";
                                }
                                else
                                {
                                    textBox10_17.ForeColor = Color.Black;
                                }
                                break;
                            case 18:
                                textBox10_18.Text = allshow[a];
                                if (allvalue[18].Contains("是"))
                                {
                                    textBox10_18.ForeColor = Color.Red;
                                    strProtect = "读欠压保护次数";
                                }
                                else
                                {
                                    textBox10_18.ForeColor = Color.Black;
                                }
                                break;
                            case 19:
                                textBox10_19.Text = allshow[a];
                                if (allvalue[19].Contains("是"))
                                {
                                    textBox10_19.ForeColor = Color.Red;
                                    strProtect = "读欠压保护次数";
                                }
                                else
                                {
                                    textBox10_19.ForeColor = Color.Black;
                                }
                                break;
                            case 20:
                                textBox10_20.Text = allshow[a];
                                if (allvalue[20].Contains("是"))
                                {
                                    textBox10_20.ForeColor = Color.Red;
                                    strProtect = "读过压保护次数";
                                }
                                else
                                {
                                    textBox10_20.ForeColor = Color.Black;
                                }
                                break;
                            case 21:
                                textBox10_21.Text = allshow[a];
                                if (allvalue[21].Contains("是"))
                                {
                                    textBox10_21.ForeColor = Color.Red;
                                    strProtect = "读过压保护次数";
                                }
                                else
                                {
                                    textBox10_21.ForeColor = Color.Black;
                                }
                                break;
                            case 22:
                                textBox10_22.Text = allshow[a];
                                if (allvalue[22].Contains("是"))
                                {
                                    textBox10_22.ForeColor = Color.Red;
                                    strProtect = "读过压保护次数";
                                }
                                else
                                {
                                    textBox10_22.ForeColor = Color.Black;
                                }
                                break;
                            case 23:
                                textBox10_23.Text = allshow[a];
                                if (allvalue[23].Contains("是"))
                                {
                                    textBox10_23.ForeColor = Color.Red;
                                    strProtect = "读缺相保护次数";
                                }
                                else
                                {
                                    textBox10_23.ForeColor = Color.Black;
                                }
                                break;
                        }

                    }

                    // Same Chinese-only follow-up reads as the serial path, sent over the network
                    // streams.
                    if (Form1.UIlanguage == "中文")
                    {
                        tb_3137protectTime.Text = Class_UEM5Z1_TCP.ReadData("读保护次数", Form1.ModAdd, Form1.sslStream, Form1.mystream)[1];
                        if (strProtect != "")
                        {
                            // Drops the leading 读, as in the serial path.
                            label13.Text = strProtect.Substring(1, 6);
                            tb_3137divItemprotect.Text = Class_UEM5Z1_TCP.ReadData(strProtect, Form1.ModAdd, Form1.sslStream, Form1.mystream)[1];
                        }
                        else
                        {
                            tb_3137divItemprotect.Text = "--";
                        }
                        // The switch state is read last here too.
                        tb_3137triggerState.Text = Class_UEM5Z1_TCP.ReadData("读开关状态", Form1.ModAdd, Form1.sslStream, Form1.mystream)[1];
                    }


                }
            }
            catch (Exception)
            {
                // Any exception from either path ends with this box. That includes an index miss
                // on a short reply or an entry without a colon. Boxes that were already filled
                // keep their values.
                MessageBox.Show("Error,retry!");
            }
            finally
            {
                //UI
                if (Form1.UIlanguage == "中文")
                {
                    // Second flip of the caption, from the reading label back to the idle one.
                    btn3137_trigger.Text = btn3137_trigger.Text == "读脱扣" ? "读取中…" : "读脱扣";
                }

                else
                {
                    btn3137_trigger.Text = btn3137_trigger.Text == "TripStatus" ? "Reading…" : "TripStatus";
                }

                // Re-enabled on every exit: success, early return or exception.
                btn3137_trigger.Enabled = true;

            }
        }     

        /// <summary>
        /// Fills comboBox4_1_cn with either a full or a reduced set of protection commands,
        /// depending on ckb_protect_cn. It also shows or hides seven extra read radio buttons to
        /// match.
        /// </summary>
        private void ckb_protect_Click(object sender, EventArgs e)
        {
            // Full list of 16 command names: the 9 names of item2 followed by 7 more.
            var item1 = new string[] { "读过载保护参数", "读短路短延时保护参数", "读瞬时保护参数", "读温度保护参数","读中性线保护参数","读VDS保护参数", "读过压保护参数", "读欠压保护参数","读缺相保护参数","起动超时保护","读相序保护","读过流堵转保护","额定电流Ie","马保过载保护","马保缺相保护","接地保护"};
            // Reduced list: the first 9 entries of item1, in the same order.
            var item2 = new string[] { "读过载保护参数", "读短路短延时保护参数", "读瞬时保护参数", "读温度保护参数", "读中性线保护参数", "读VDS保护参数", "读过压保护参数", "读欠压保护参数", "读缺相保护参数"};

            // The state of the checkbox after the click decides which list is loaded.
            if (ckb_protect_cn.Checked == true)
            {
                // Clearing first keeps repeated clicks from stacking duplicate entries.
                comboBox4_1_cn.Items.Clear();
                foreach (var item in item1)
                {
                    comboBox4_1_cn.Items.Add(item);
                }

                // These are the same seven radio buttons the else branch hides, so the two states
                // mirror each other.
                rbt_3137ratedIeread.Visible = true;
                rbt_3137OverTimeprotectread.Visible = true;
                rbt_3137_Movercurrentread.Visible = true;
                rbt_3137Phaseprotectread.Visible = true;
                rbt_3137OverCurrentprotectread.Visible = true;
                rbt_3137_MphaseLackingread.Visible = true;
                rb_grounding.Visible = true;
            }
            else
            {
                // Reduced set: the list is cleared, refilled with item2, and the extra radio
                // buttons are hidden.
                comboBox4_1_cn.Items.Clear();
                foreach (var item in item2)
                {
                    comboBox4_1_cn.Items.Add(item);
                }

                rbt_3137ratedIeread.Visible = false;
                rbt_3137OverTimeprotectread.Visible = false;
                rbt_3137_Movercurrentread.Visible = false;
                rbt_3137Phaseprotectread.Visible = false;
                rbt_3137OverCurrentprotectread.Visible = false;
                rbt_3137_MphaseLackingread.Visible = false;
                rb_grounding.Visible = false;
            }
        }

        #endregion

        #region 调试窗

        /// <summary>
        /// Sends the text of tb_debug1 as a raw command and appends the numbered request and reply
        /// to tb_debugOutput.
        /// </summary>
        private void btn_debugRead_Click(object sender, EventArgs e)
        {
            // An empty command box shows a prompt and sends nothing, so debugindex is not
            // advanced.
            if (tb_debug1.Text == string.Empty)
            {
                MessageBox.Show("请在命令框中输入指令");
                return;
            }

            // The number is taken before the send, so a send that throws still uses up its number.
            // All three debug buttons share this counter, so their entries form one sequence in
            // the log.
            debugindex++;

            var allItems = new List<string> { };

            try
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    // Serial send through object_UEM5Z1 with the shared port and device address;
                    // the reply is a list of strings.
                    allItems = object_UEM5Z1.Userdebug(tb_debug1.Text, Form1.comm, Form1.ModAdd);
                }

                else
                {
                    // The network call passes only sslStream, while the trip read also passes
                    // mystream.
                    allItems = Class_UEM5Z1_TCP.Userdebug(tb_debug1.Text, Form1.ModAdd, Form1.sslStream);
                }


                // Writes entries 0 and 1 of the reply. A reply with fewer than two entries throws
                // and is counted in the catch. Example: with debugindex at 3, the block begins
                // 3:调试1.
                tb_debugOutput.Text += debugindex.ToString() + ":调试1 \r\n" + allItems[0] + "\r\n" + allItems[1] + "\r\n";
                // respondfailcnt counts replies whose second entry contains Error, as well as
                // exceptions.
                if (allItems[1].Contains("Error"))
                {
                    respondfailcnt++;
                }

                // Puts the caret on the last character and scrolls to it, so the newest entry is
                // visible. The text is never empty after the append, so Length - 1 is at least 0.
                tb_debugOutput.SelectionStart = tb_debugOutput.Text.Length - 1;
                tb_debugOutput.ScrollToCaret();

            }
            catch (Exception ex)
            {
                respondfailcnt++;
                // The failure is counted before the exception is passed up to the caller.
                throw ex;
            }

        }

        /// <summary>
        /// Only resets the displayed operation count text; no counter field is changed here.
        /// </summary>
        private void btn_Autocountclear_Click(object sender, EventArgs e)
        {
            tb_operatecnt.Text = "0";
        }

        private void cb_3137IDreadonly_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// cb_3137IDreadonly_cn, cb_3137DevTypeReadonly_cn and ckb_InRo_cn act as a group in which
        /// at most one box is checked. Checking this box clears the other two.
        /// </summary>
        private void cb_3137IDreadonly_CheckedChanged_1(object sender, EventArgs e)
        {
            // Unchecking does nothing. If a box is cleared by another handler and this handler
            // runs, it stops here, so the clearing cannot cascade.
            if (cb_3137IDreadonly_cn.Checked == false)
            {
                return;
            }

            // Setting Checked to false raises CheckedChanged on these boxes. Any handler attached
            // to them sees an unchecked box and returns at once.
            cb_3137DevTypeReadonly_cn.Checked = false;
            ckb_InRo_cn.Checked = false;
        }

        /// <summary>
        /// Same exclusivity rule, from the device-type box's side.
        /// </summary>
        private void cb_3137DevTypeReadonly_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_3137DevTypeReadonly_cn.Checked == false)
            {
                return;
            }

            cb_3137IDreadonly_cn.Checked = false;
            ckb_InRo_cn.Checked = false;
        }

        /// <summary>
        /// Same rule from ckb_InRo_cn's side. Together the three handlers leave at most one of the
        /// boxes checked.
        /// </summary>
        private void ckb_InRo_CheckedChanged(object sender, EventArgs e)
        {
            if (ckb_InRo_cn.Checked == false)
            {
                return;
            }

            cb_3137IDreadonly_cn.Checked = false;
            cb_3137DevTypeReadonly_cn.Checked = false;
        }

        /// <summary>
        /// Starts or stops a loop that clicks btn3137_all every N seconds and shows the pass count
        /// in tb_allrepeateTime_cn. The button caption is the loop's only state: 停止 (stop) while
        /// running and 重复 (repeat) while idle.
        /// </summary>
        private void btn_allrepeate_Click(object sender, EventArgs e)
        {           
            // The toggle comes first. A click while the caption reads 重复 turns it to 停止 and starts
            // the loop. A click while it reads 停止 turns it back to 重复 and takes the else branch.
            btn_allrepeate_cn.Text = btn_allrepeate_cn.Text == "重复" ? "停止" : "重复";
            if (btn_allrepeate_cn.Text == "停止")
            {
                int interval;
                // The interval must be a whole number of seconds. Otherwise the caption is reset
                // to 重复, so the next click starts cleanly.
                if (!int.TryParse(tb_allrepeateInterval_cn.Text, out interval))
                {
                    MessageBox.Show("请输入间隔时间");
                    btn_allrepeate_cn.Text = "重复";
                    return;
                }
                // Locked while the loop runs, so the interval cannot be edited during the run.
                tb_allrepeateInterval_cn.Enabled = false;
                // Converts seconds to milliseconds for Dellay; for example, 5 gives 5000.
                int times = interval * 1000;
                int a = 0;
                try
                {
                    // Checked before every pass. The loop ends once the caption no longer reads
                    // 停止, for example after the toggle at the top of this handler sets it to 重复.
                    while (btn_allrepeate_cn.Text == "停止" && btn_allrepeate_cn.Text != "重复")
                    {
                        // PerformClick raises btn3137_all's click handlers on this thread, so the
                        // full read finishes before the pass count is updated.
                        btn3137_all.PerformClick();
                        a++;
                        tb_allrepeateTime_cn.Text = a.ToString();
                        // Waits one interval before the next pass.
                        Dellay(times);
                    }
                }
                catch (Exception)
                {
                    // On an exception the loop is abandoned, and the interval box and caption are
                    // restored, so the button can start a new run.
                    MessageBox.Show("ERROR");
                    tb_allrepeateInterval_cn.Enabled = true;
                    btn_allrepeate_cn.Text = "重复";
                }
            }
            else
            {
                // Stop side: only re-enables the interval box. The caption was already switched to
                // 重复 above, and that caption is what the loop condition checks.
                tb_allrepeateInterval_cn.Enabled = true;
            }
        }

        #endregion

        /// <summary>
        /// Clears the log and restarts numbering, so the next command is logged as 1.
        /// respondfailcnt is left unchanged.
        /// </summary>
        private void btn_debugclear_Click(object sender, EventArgs e)
        {
            tb_debugOutput.Text = string.Empty;
            debugindex = 0;
        }

        /// <summary>
        /// Same flow as btn_debugRead_Click, but for tb_debug2, tagged 调试2 in the log.
        /// </summary>
        private void btn_debugRead2_Click(object sender, EventArgs e)
        {
            if (tb_debug2.Text == string.Empty)
            {
                MessageBox.Show("请在命令框中输入指令");
                return;
            }

            // Shares debugindex with the other two debug buttons.
            debugindex++;

            var allItems = new List<string> { };

            try
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    allItems = object_UEM5Z1.Userdebug(tb_debug2.Text, Form1.comm, Form1.ModAdd);
                }

                else
                {
                    allItems = Class_UEM5Z1_TCP.Userdebug(tb_debug2.Text, Form1.ModAdd, Form1.sslStream);
                }


                // Writes both reply entries, as the first debug button does; a reply shorter than
                // two entries throws into the catch.
                tb_debugOutput.Text += debugindex.ToString() + ":调试2 \r\n" + allItems[0] + "\r\n" + allItems[1] + "\r\n";
                if (allItems[1].Contains("Error"))
                {
                    respondfailcnt++;
                }

                tb_debugOutput.SelectionStart = tb_debugOutput.Text.Length - 1;
                tb_debugOutput.ScrollToCaret();

            }
            catch (Exception ex)
            {
                respondfailcnt++;
                throw ex;
            }
        }

        /// <summary>
        /// Same flow for tb_debug3, tagged 调试3 in the log.
        /// </summary>
        private void btn_debugRead3_Click(object sender, EventArgs e)
        {
            if (tb_debug3.Text == string.Empty)
            {
                MessageBox.Show("请在命令框中输入指令");
                return;
            }

            debugindex++;

            var allItems = new List<string> { };

            try
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    allItems = object_UEM5Z1.Userdebug(tb_debug3.Text, Form1.comm, Form1.ModAdd);
                }

                else
                {
                    allItems = Class_UEM5Z1_TCP.Userdebug(tb_debug3.Text, Form1.ModAdd, Form1.sslStream);
                }


                tb_debugOutput.Text += debugindex.ToString() + ":调试3 \r\n" + allItems[0] + "\r\n" + allItems[1] + "\r\n";
                if (allItems[1].Contains("Error"))
                {
                    respondfailcnt++;
                }


                tb_debugOutput.SelectionStart = tb_debugOutput.Text.Length - 1;
                tb_debugOutput.ScrollToCaret();

            }
            catch (Exception ex)
            {
                respondfailcnt++;
                // The failure is counted, then the exception is passed up.
                throw ex;
            }
        }
    }
}
