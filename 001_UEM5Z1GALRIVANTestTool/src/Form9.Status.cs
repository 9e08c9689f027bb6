/*
 * Two click handlers read flag lists from the device over either the Modbus RTU path
 * (object_UEM5Z1) or the TCP path (Class_UEM5Z1_TCP), chosen by Form1.ModBus_Model, and show them
 * in numbered text boxes. Each handler clears its group box and flips its button to a busy caption
 * and disabled state. It then reads a list of strings where entry 0 is a status message and each
 * later entry is a "label：value" pair whose value is 是 or 否. It shows those as localized Yes/No
 * text, red when the raw entry contains 是. The finally block always restores the button, including
 * after the early returns inside try.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CommunicateDLL;
using HslCommunication;
using HslCommunication.ModBus;
namespace UEM5Z1GALRIVANTestTool
{
    public partial class Form9 : Form
    {
        /// <summary>
        /// Reads the flag list and then a second list whose entry 1 is shown as a count. Flags 1 to
        /// 22 go to textBox8_1 to textBox8_22.
        /// </summary>
        private void btn3137_alarmstatus_Click_1(object sender, EventArgs e)
        {
            List<string> readvalue = new List<string>();
            List<string> alarmevernum = new List<string>();
            _message?.Invoke("waiting", null);
            // Clears every TextBox in groupBox22 before the read. If a read fails or returns
            // early, no values from the last read are left on screen.
            foreach (System.Windows.Forms.Control c in this.groupBox22.Controls) 
            { 
                if(c is TextBox)
                {
                    c.Text= string.Empty;
                }
            }
            // Swaps the caption between its idle and busy text. With an English UI, "Read" becomes
            // "Reading…". The same toggle in finally turns "Reading…" back into "Read", because it
            // is no longer equal to "Read".
            if (Form1.UIlanguage== "中文")
            {
                btn3137_alarmstatus.Text = btn3137_alarmstatus.Text == "读取" ? "读取中…" : "读取"; 
            }
            else
            {
                btn3137_alarmstatus.Text = btn3137_alarmstatus.Text == "Read" ? "Reading…" : "Read";
            } 
            // The button stays disabled until finally runs. This blocks a second click while the
            // read is in progress.
            btn3137_alarmstatus.Enabled = false; 
            try
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    // The RTU path has no "Lost UEM5Z1" or "fail" checks. A short or malformed
                    // reply surfaces only as an exception in the parsing below, which the catch
                    // turns into the "Error,retry!" box.
                    readvalue = object_UEM5Z1.ReadData("读报警状态",Form1.comm, Form1.ModAdd);
                    Dellay(300);
                    alarmevernum = object_UEM5Z1.ReadData("读报警次数", Form1.comm, Form1.ModAdd);
                }         
                else
                {                        
                    readvalue = Class_UEM5Z1_TCP.ReadData("读报警状态",Form1.ModAdd,Form1.sslStream, Form1.mystream);
                    // On TCP, entry 0 carries the link state. "Lost UEM5Z1" gets a modal error,
                    // and any text containing "fail" gets a status message. Both return before the
                    // second read, and finally still restores the button.
                    if (readvalue[0] == "Lost UEM5Z1")
                    {
                        CCWin.MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection", "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if (readvalue[0].Contains("fail"))
                    {
                        _message?.Invoke("Read fail,retry!", null);
                        return;
                    }
                    // Dellay is called between the two reads. The second read runs only after the
                    // first one passed its checks.
                    Dellay(300);
                    alarmevernum = Class_UEM5Z1_TCP.ReadData("读报警次数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                    // After the second read, this check looks at entry 1 of the status list, not
                    // of the count list. It stops before any text box is filled.
                    if (readvalue[1].Contains("fail"))
                    {                         
                        _message?.Invoke("Read fail,retry!", null);
                        return;
                    }
                }
                // The array is sized to match readvalue, so index k in both lines up. Index 0 is
                // never filled, because entry 0 is the status message.
                string[] ssstring = new string[readvalue.Count];
                // In RTU mode the loop stops one entry early. For example, with 23 entries, m runs
                // from 1 to 22 on TCP but only from 1 to 21 on RTU, which leaves ssstring[22] null
                // and textBox8_22 blank.
                for (int m = 1; m < readvalue.Count - (Form1.ModBus_Model == "Rtu" ? 1 : 0); m++)
                {
                    // Splits on the full-width colon only and takes the text after it. An entry
                    // without that colon throws IndexOutOfRangeException, which lands in the
                    // catch. A value other than 是 or 否 leaves the slot null, so its box shows
                    // empty.
                    switch (readvalue[m].Split('：')[1])
                    {
                        case "是":
                            ssstring[m] = Form1.UIlanguage == "中文" ? "是" : "Yes";
                            break;
                        case "否":
                            ssstring[m] = Form1.UIlanguage == "中文" ? "否" : "No";
                            break;
                    }
                }  
                // Sends each index to its own control. Indexes above 22 match no case and are
                // ignored, and a shorter list simply leaves the higher boxes blank.
                for (int k = 0; k < readvalue.Count; k++)
                {
                    switch (k)
                    {
                        case 0:
                            // The status text in entry 0 goes to the _message callback, not to a
                            // text box. The null-conditional call skips it when no handler is
                            // attached.
                            _message?.Invoke(readvalue[0], null);
                            break;                       
                        case 1:
                            textBox8_1.Text = ssstring[k];
                            // The color is decided from the raw entry, not the translated text.
                            // For example, "X：是" gives "Yes" in red on an English UI, and "X：否"
                            // gives "No" in black. The same pattern repeats for every index below.
                            if (readvalue[1].Contains("是")) { textBox8_1.ForeColor = Color.Red; } else { textBox8_1.ForeColor = Color.Black; }
                            break;
                        case 2:
                            textBox8_2.Text = ssstring[k];
                            if (readvalue[2].Contains("是")) { textBox8_2.ForeColor = Color.Red; } else { textBox8_2.ForeColor = Color.Black; }
                            break;
                        case 3:
                            textBox8_3.Text = ssstring[k];
                            if (readvalue[3].Contains("是")) { textBox8_3.ForeColor = Color.Red; } else { textBox8_3.ForeColor = Color.Black; }
                            break;
                        case 4:
                            textBox8_4.Text = ssstring[k];
                            if (readvalue[4].Contains("是")) { textBox8_4.ForeColor = Color.Red; } else { textBox8_4.ForeColor = Color.Black; }
                            break;
                        case 5:
                            textBox8_5.Text = ssstring[k];
                            if (readvalue[5].Contains("是")) { textBox8_5.ForeColor = Color.Red; } else { textBox8_5.ForeColor = Color.Black; }
                            break;
                        case 6:
                            textBox8_6.Text = ssstring[k];
                            if (readvalue[6].Contains("是")) { textBox8_6.ForeColor = Color.Red; } else { textBox8_6.ForeColor = Color.Black; }
                            break;
                        case 7:
                            textBox8_7.Text = ssstring[k];
                            if (readvalue[7].Contains("是")) { textBox8_7.ForeColor = Color.Red; } else { textBox8_7.ForeColor = Color.Black; }
                            break;
                        case 8:
                            textBox8_8.Text = ssstring[k];
                            if (readvalue[8].Contains("是")) { textBox8_8.ForeColor = Color.Red; } else { textBox8_8.ForeColor = Color.Black; }
                            break;
                        case 9:
                            textBox8_9.Text = ssstring[k];
                            if (readvalue[9].Contains("是")) { textBox8_9.ForeColor = Color.Red; } else { textBox8_9.ForeColor = Color.Black; }
                            break;
                        case 10:
                            textBox8_10.Text = ssstring[k];
                            if (readvalue[10].Contains("是")) { textBox8_10.ForeColor = Color.Red; } else { textBox8_10.ForeColor = Color.Black; }
                            break;
                        case 11:
                            textBox8_11.Text = ssstring[k];
                            if (readvalue[11].Contains("是")) { textBox8_11.ForeColor = Color.Red; } else { textBox8_11.ForeColor = Color.Black; }
                            break;
                        case 12:
                            textBox8_12.Text = ssstring[k];
                            if (readvalue[12].Contains("是")) { textBox8_12.ForeColor = Color.Red; } else { textBox8_12.ForeColor = Color.Black; }
                            break;
                        case 13:
                            textBox8_13.Text = ssstring[k];
                            if (readvalue[13].Contains("是")) { textBox8_13.ForeColor = Color.Red; } else { textBox8_13.ForeColor = Color.Black; }
                            break;
                        case 14:
                            textBox8_14.Text = ssstring[k];
                            if (readvalue[14].Contains("是")) { textBox8_14.ForeColor = Color.Red; } else { textBox8_14.ForeColor = Color.Black; }
                            break;
                        case 15:
                            textBox8_15.Text = ssstring[k];
                            if (readvalue[15].Contains("是")) { textBox8_15.ForeColor = Color.Red; } else { textBox8_15.ForeColor = Color.Black; }
                            break;
                        case 16:
                            textBox8_16.Text = ssstring[k];
                            if (readvalue[16].Contains("是")) { textBox8_16.ForeColor = Color.Red; } else { textBox8_16.ForeColor = Color.Black; }
                            break;
                        case 17:
                            textBox8_17.Text = ssstring[k];
                            if (readvalue[17].Contains("是")) { textBox8_17.ForeColor = Color.Red; } else { textBox8_17.ForeColor = Color.Black; }
                            break;
                        case 18:
                            textBox8_18.Text = ssstring[k];
                            if (readvalue[18].Contains("是")) { textBox8_18.ForeColor = Color.Red; } else { textBox8_18.ForeColor = Color.Black; }
                            break;
                        case 19:
                            textBox8_19.Text = ssstring[k];
                            if (readvalue[19].Contains("是")) { textBox8_19.ForeColor = Color.Red; } else { textBox8_19.ForeColor = Color.Black; }
                            break;
                        case 20:
                            textBox8_20.Text = ssstring[k];
                            if (readvalue[20].Contains("是")) { textBox8_20.ForeColor = Color.Red; } else { textBox8_20.ForeColor = Color.Black; }
                            break;
                        case 21:
                            textBox8_21.Text = ssstring[k];
                            if (readvalue[21].Contains("是")) { textBox8_21.ForeColor = Color.Red; } else { textBox8_21.ForeColor = Color.Black; }
                            break;
                        case 22:
                            textBox8_22.Text = ssstring[k];
                            if (readvalue[22].Contains("是")) { textBox8_22.ForeColor = Color.Red; } else { textBox8_22.ForeColor = Color.Black; }
                            break;
                    }
                }
                // Entry 1 of the second list is shown as is. If that list has fewer than two
                // entries, the exception lands in the catch after the flag boxes have already been
                // filled.
                tb_3137alarmTime.Text = alarmevernum[1];
            }
            catch (Exception)
            {
                // Any exception from the reads, the splits or the indexing ends here with a
                // generic message. The exception details are dropped.
                MessageBox.Show("Error,retry!");
            }
            finally
            {
                // Runs after normal completion, after the early returns and after the catch. It
                // re-enables the button and toggles the caption back from its busy text.
                btn3137_alarmstatus.Enabled = true;
                if (Form1.UIlanguage == "中文")
                {
                    btn3137_alarmstatus.Text = btn3137_alarmstatus.Text == "读取" ? "读取中…" : "读取";
                }
                else
                {
                    btn3137_alarmstatus.Text = btn3137_alarmstatus.Text == "Read" ? "Reading…" : "Read";
                } 
            }
        }
        /// <summary>
        /// Same flow as the alarm handler, but with a single read, no delay and no count field.
        /// Flags 1 to 19 go to textBox9_1 to textBox9_19.
        /// </summary>
        private void btn3137_pritrigger_Click_1(object sender, EventArgs e)
        {
            List<string> readvalue = new List<string>();
            List<string> alarmevernum = new List<string>();
            _message?.Invoke("waiting", null);
            // Clears the TextBoxes in groupBox18, so a failed read leaves the panel empty rather
            // than showing old flags.
            foreach (System.Windows.Forms.Control c in this.groupBox18.Controls)
            {
                if (c is TextBox)
                {
                    c.Text = string.Empty;
                }
            }
            if (Form1.UIlanguage == "中文")
            {
                // Toggles between "读预脱扣" and its busy text, or between "Pre-trip" and "Reading…".
                // The finally block reverses this using the same comparison.
                btn3137_pritrigger.Text = btn3137_pritrigger.Text == "读预脱扣" ? "读取中…" : "读预脱扣";
            }
            else
            {
                btn3137_pritrigger.Text = btn3137_pritrigger.Text == "Pre-trip" ? "Reading…" : "Pre-trip";
            }
            btn3137_pritrigger.Enabled = false;
            try
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    // The RTU path has only one read and no reply checks. Parsing errors fall
                    // through to the catch.
                    readvalue = object_UEM5Z1.ReadData("读预脱扣标志", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    readvalue = Class_UEM5Z1_TCP.ReadData("读预脱扣标志", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                    // TCP link checks on entry 0 match the alarm handler. Either failure returns
                    // before any text box is written.
                    if (readvalue[0] == "Lost UEM5Z1")
                    {
                        CCWin.MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection", "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if (readvalue[0].Contains("fail"))
                    {
                        _message?.Invoke("Read fail,retry!", null);
                        return;
                    }
                }
                string[] ssstring = new string[readvalue.Count];
                // Unlike the alarm handler, this loop covers every entry after index 0 in both RTU
                // and TCP mode. The last flag is translated in both modes.
                for (int m = 1; m < readvalue.Count; m++)
                {
                    // Splitting on both the full-width and the ASCII colon lets entries in either
                    // form parse. For "X:否" or "X：否", element 1 is "否".
                    switch (readvalue[m].Split('：',':')[1])//这里有中文和英文冒号的区分
                    {
                        case "是":
                            ssstring[m] = Form1.UIlanguage == "中文" ? "是" : "Yes";
                            break;
                        case "否":
                            ssstring[m] = Form1.UIlanguage == "中文" ? "否" : "No";
                            break;
                    }
                }
                // Indexes above 19 have no matching case and are skipped. Index 0 again goes to
                // the status callback.
                for (int k = 0; k < readvalue.Count; k++)
                {
                    switch (k)
                    {
                        case 0:
                            _message?.Invoke(readvalue[0], null);
                            break;
                        case 1:
                            textBox9_1.Text = ssstring[k];
                            // Red marks an entry whose raw text contains 是, and black marks any
                            // other entry. This matches the alarm panel.
                            if (readvalue[1].Contains("是")) { textBox9_1.ForeColor = Color.Red; } else { textBox9_1.ForeColor = Color.Black; }
                            break;
                        case 2:
                            textBox9_2.Text = ssstring[k];
                            if (readvalue[2].Contains("是")) { textBox9_2.ForeColor = Color.Red; } else { textBox9_2.ForeColor = Color.Black; }
                            break;
                        case 3:
                            textBox9_3.Text = ssstring[k];
                            if (readvalue[3].Contains("是")) { textBox9_3.ForeColor = Color.Red; } else { textBox9_3.ForeColor = Color.Black; }
                            break;
                        case 4:
                            textBox9_4.Text = ssstring[k];
                            if (readvalue[4].Contains("是")) { textBox9_4.ForeColor = Color.Red; } else { textBox9_4.ForeColor = Color.Black; }
                            break;
                        case 5:
                            textBox9_5.Text = ssstring[k];
                            if (readvalue[5].Contains("是")) { textBox9_5.ForeColor = Color.Red; } else { textBox9_5.ForeColor = Color.Black; }
                            break;
                        case 6:
                            textBox9_6.Text = ssstring[k];
                            if (readvalue[6].Contains("是")) { textBox9_6.ForeColor = Color.Red; } else { textBox9_6.ForeColor = Color.Black; }
                            break;
                        case 7:
                            textBox9_7.Text = ssstring[k];
                            if (readvalue[7].Contains("是")) { textBox9_7.ForeColor = Color.Red; } else { textBox9_7.ForeColor = Color.Black; }
                            break;
                        case 8:
                            textBox9_8.Text = ssstring[k];
                            if (readvalue[8].Contains("是")) { textBox9_8.ForeColor = Color.Red; } else { textBox9_8.ForeColor = Color.Black; }
                            break;
                        case 9:
                            textBox9_9.Text = ssstring[k];
                            if (readvalue[9].Contains("是")) { textBox9_9.ForeColor = Color.Red; } else { textBox9_9.ForeColor = Color.Black; }
                            break;
                        case 10:
                            textBox9_10.Text = ssstring[k];
                            if (readvalue[10].Contains("是")) { textBox9_10.ForeColor = Color.Red; } else { textBox9_10.ForeColor = Color.Black; }
                            break;
                        case 11:
                            textBox9_11.Text = ssstring[k];
                            if (readvalue[11].Contains("是")) { textBox9_11.ForeColor = Color.Red; } else { textBox9_11.ForeColor = Color.Black; }
                            break;
                        case 12:
                            textBox9_12.Text = ssstring[k];
                            if (readvalue[12].Contains("是")) { textBox9_12.ForeColor = Color.Red; } else { textBox9_12.ForeColor = Color.Black; }
                            break;
                        case 13:
                            textBox9_13.Text = ssstring[k];
                            if (readvalue[13].Contains("是")) { textBox9_13.ForeColor = Color.Red; } else { textBox9_13.ForeColor = Color.Black; }
                            break;
                        case 14:
                            textBox9_14.Text = ssstring[k];
                            if (readvalue[14].Contains("是")) { textBox9_14.ForeColor = Color.Red; } else { textBox9_14.ForeColor = Color.Black; }
                            break;
                        case 15:
                            textBox9_15.Text = ssstring[k];
                            if (readvalue[15].Contains("是")) { textBox9_15.ForeColor = Color.Red; } else { textBox9_15.ForeColor = Color.Black; }
                            break;
                        case 16:
                            textBox9_16.Text = ssstring[k];
                            if (readvalue[16].Contains("是")) { textBox9_16.ForeColor = Color.Red; } else { textBox9_16.ForeColor = Color.Black; }
                            break;
                        case 17:
                            textBox9_17.Text = ssstring[k];
                            if (readvalue[17].Contains("是")) { textBox9_17.ForeColor = Color.Red; } else { textBox9_17.ForeColor = Color.Black; }
                            break;
                        case 18:
                            textBox9_18.Text = ssstring[k];
                            if (readvalue[18].Contains("是")) { textBox9_18.ForeColor = Color.Red; } else { textBox9_18.ForeColor = Color.Black; }
                            break;
                        case 19:
                            textBox9_19.Text = ssstring[k];
                            if (readvalue[19].Contains("是")) { textBox9_19.ForeColor = Color.Red; } else { textBox9_19.ForeColor = Color.Black; }
                            break;
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error,retry!");
            }
            finally
            {
                // Restores the caption before re-enabling the button, the reverse order of the
                // alarm handler's finally. Both end in the same idle state.
                if (Form1.UIlanguage == "中文")
                {
                    btn3137_pritrigger.Text = btn3137_pritrigger.Text == "读预脱扣" ? "读取中…" : "读预脱扣";
                }
                else
                {
                    btn3137_pritrigger.Text = btn3137_pritrigger.Text == "Pre-trip" ? "Reading…" : "Pre-trip";
                }
                btn3137_pritrigger.Enabled = true;
            }
        }
    }
}
