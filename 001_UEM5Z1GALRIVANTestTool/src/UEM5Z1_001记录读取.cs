/*
 * Reads one stored alarm or fault record from the device and spreads its fields over the text
 * boxes of the matching tab. Clicking a record's radio button copies that button's caption into
 * the combo box and then fires the read button, so the combo text always selects the record that
 * gets read. The read handlers pass that text, plus the static connection values held on Form1, to
 * Class_UEM5Z1_001. It returns a list of strings: element 0 is a status line, and each later
 * element is a "label：value" pair. The pair's position in the list decides which box it fills.
 * Status and retry messages are raised through the uem5z1record event, and any exception ends in a
 * message box.
 */
using CommunicateDLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class UEM5Z1_001记录读取 : Form
    {
        /// <summary>
        /// One reader instance is created with the form and shared by both read handlers.
        /// </summary>
        readonly Class_UEM5Z1_001 Object_UEM5Z1001 = new Class_UEM5Z1_001();
        public UEM5Z1_001记录读取()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every alarm radio button is wired to this handler in the designer. It tests the buttons
        /// in order 1 to 10, and the first checked one wins. If none is checked, the combo keeps
        /// its current text and that record is read.
        /// </summary>
        private void rbt_alarm10_Click(object sender, EventArgs e)
        {
            if(rbt_alarm1.Checked)
            {
                cbb_alarmlist.Text = rbt_alarm1.Text;
            }
            else if(rbt_alarm2.Checked)
            {
                cbb_alarmlist.Text = rbt_alarm2.Text;
            }
            else if (rbt_alarm3.Checked)
            {
                cbb_alarmlist.Text = rbt_alarm3.Text;
            }
            else if (rbt_alarm4.Checked)
            {
                cbb_alarmlist.Text = rbt_alarm4.Text;
            }
            else if (rbt_alarm5.Checked)
            {
                cbb_alarmlist.Text = rbt_alarm5.Text;
            }
            else if (rbt_alarm6.Checked)
            {
                cbb_alarmlist.Text = rbt_alarm6.Text;
            }
            else if (rbt_alarm7.Checked)
            {
                cbb_alarmlist.Text = rbt_alarm7.Text;
            }
            else if (rbt_alarm8.Checked)
            {
                cbb_alarmlist.Text = rbt_alarm8.Text;
            }
            else if (rbt_alarm9.Checked)
            {
                cbb_alarmlist.Text = rbt_alarm9.Text;
            }
            else if (rbt_alarm10.Checked)
            {
                cbb_alarmlist.Text = rbt_alarm10.Text;
            }
            // The combo text must be set before this call, because the read handler takes the
            // record to read only from cbb_alarmlist.Text.
            btn_alarmdataread.PerformClick();
        }
        /// <summary>
        /// Raised with the log text as the sender and null as the event arguments, so subscribers
        /// must read the message from the sender parameter.
        /// </summary>
        public event EventHandler uem5z1record;

        private void btn_alarmdataread_Click(object sender, EventArgs e)
        {
            List<string> alarm;
            //Clear all
            foreach (Control it in gbx_alarmrecord.Controls)
            {   //遍历当前窗口控件清空TextBox的值
                // Only direct children of the group box are cleared. Clearing first means a failed
                // or short read leaves empty boxes rather than values from the previous record.
                if (it is TextBox)
                    it.Text = string.Empty;
            }

            try
            {
                // The combo text is passed through unchanged, so text typed into the combo reaches
                // the reader as is.
                alarm = Object_UEM5Z1001.ReadAlarmRecord(cbb_alarmlist.Text, Form1.uem5z1In, Form1.comm, Form1.ModAdd);
                // An empty list throws here, and the catch below turns that into the generic
                // message box.
                if (alarm[0].Contains("success"))
                {
                    uem5z1record?.Invoke(alarm[0] + "\r\n", null);

                    // The switch maps list positions 1 to 10 to fixed boxes. Elements past
                    // position 10 are ignored, and a shorter list leaves the remaining boxes
                    // blank.
                    for (int i = 1; i < alarm.Count; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                // The split is on the full-width colon '：'. For "A相过载报警：是" it
                                // yields {"A相过载报警", "是"}, so the box shows "是" and turns red. An
                                // element without that colon gives a one-item array, and [1]
                                // throws into the catch. The "是" test runs on the whole element,
                                // label included, not just on the value.
                                btn_ALalarm.Text = alarm[1].Split('：')[1];
                                if (alarm[i].Contains("是"))
                                    btn_ALalarm.ForeColor = Color.Red;
                                else
                                    btn_ALalarm.ForeColor = Color.Black; break;
                            case 2:
                                btn_BLalarm.Text = alarm[2].Split('：')[1];
                                if (alarm[i].Contains("是"))
                                    btn_BLalarm.ForeColor = Color.Red;
                                else
                                    btn_BLalarm.ForeColor = Color.Black; break;

                            case 3:
                                btn_CLalarm.Text = alarm[3].Split('：')[1];
                                if (alarm[i].Contains("是"))
                                    btn_CLalarm.ForeColor = Color.Red;
                                else
                                    btn_CLalarm.ForeColor = Color.Black; break;

                            case 4:
                                btn_NLalarm.Text = alarm[4].Split('：')[1];
                                if (alarm[i].Contains("是"))
                                    btn_NLalarm.ForeColor = Color.Red;
                                else
                                    btn_NLalarm.ForeColor = Color.Black; break;

                            // Positions 5 to 10 hold currents, the time and the ground current.
                            // They get text only and keep whatever colour the box already has.
                            case 5:
                                btn_ALcurrnet.Text = alarm[5].Split('：')[1]; break;
                            case 6:
                                btn_BLcurrnet.Text = alarm[6].Split('：')[1]; break;
                            case 7:
                                btn_CLcurrnet.Text = alarm[7].Split('：')[1]; break;
                            case 8:
                                btn_NLcurrnet.Text = alarm[8].Split('：')[1]; break;
                            case 9:
                                btn_alarmtime.Text = alarm[9].Split('：')[1]; break;
                            case 10:
                                btn_gndcurrnet.Text = alarm[10].Split('：')[1]; break;
                        }
                    }
                    // Returning here skips the retry message, which is sent only when the status
                    // line lacks "success".
                    return;
                }
                uem5z1record?.Invoke("Error,retry!\r\n", null);
            }
            catch (Exception)
            {
                // Any exception, from the reader or from parsing, ends here. No event is raised in
                // this case, and boxes filled before the failure keep their values.
                MessageBox.Show("Error,try");
            }
        }

        /// <summary>
        /// This works the same way as the alarm read, but over up to 19 positions for the selected
        /// fault record.
        /// </summary>
        private void btn_errordataread_Click(object sender, EventArgs e)
        {
            List<string> errorAlarm;

            foreach (Control it in gbx_faultrecord.Controls)
            {   //遍历当前窗口控件清空TextBox的值
                if (it is TextBox)
                    it.Text = string.Empty;
            }
            try
            {
                errorAlarm = Object_UEM5Z1001.ReadFaultRecord(cbb_errorlist.Text, Form1.uem5z1In, Form1.comm, Form1.ModAdd);

                // The "success" test is a substring match on element 0, and that whole line is
                // forwarded to subscribers.
                if (errorAlarm[0].Contains("success"))
                {
                    uem5z1record?.Invoke(errorAlarm[0] + "\r\n", null);

                    for (int i = 1; i < errorAlarm.Count; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                // Here the element is indexed by i rather than by a literal,
                                // unlike the alarm handler. Both forms pick the same element
                                // inside its case.
                                btn_ALfault.Text = errorAlarm[i].Split('：')[1];
                                if (errorAlarm[i].Contains("是")) 
                                    btn_ALfault.ForeColor = Color.Red;
                                else
                                    btn_ALfault.ForeColor = Color.Black; break;
                            case 2:
                                btn_BLfault.Text = errorAlarm[i].Split('：')[1];
                                if (errorAlarm[i].Contains("是"))
                                    btn_BLfault.ForeColor = Color.Red;
                                else
                                    btn_BLfault.ForeColor = Color.Black;break;
                            case 3:
                                btn_CLfault.Text = errorAlarm[i].Split('：')[1];
                                if (errorAlarm[i].Contains("是"))
                                    btn_CLfault.ForeColor = Color.Red;
                                else
                                    btn_CLfault.ForeColor = Color.Black; break;
                            case 4:
                                btn_NLfault.Text = errorAlarm[i].Split('：')[1];
                                if (errorAlarm[i].Contains("是"))
                                    btn_NLfault.ForeColor = Color.Red;
                                else
                                    btn_NLfault.ForeColor = Color.Black; break;
                            case 5:
                                btn_ASfault.Text = errorAlarm[i].Split('：')[1];
                                if (errorAlarm[i].Contains("是"))
                                    btn_ASfault.ForeColor = Color.Red;
                                else
                                    btn_ASfault.ForeColor = Color.Black; break;
                            case 6:
                                btn_BSfault.Text = errorAlarm[i].Split('：')[1];
                                if (errorAlarm[i].Contains("是"))
                                    btn_BSfault.ForeColor = Color.Red;
                                else
                                    btn_BSfault.ForeColor = Color.Black; break;
                            case 7:
                                btn_CSfault.Text = errorAlarm[i].Split('：')[1];
                                if (errorAlarm[i].Contains("是"))
                                    btn_CSfault.ForeColor = Color.Red;
                                else
                                    btn_CSfault.ForeColor = Color.Black;break;
                            case 8:
                                btn_NSfault.Text = errorAlarm[i].Split('：')[1];
                                if (errorAlarm[i].Contains("是"))
                                    btn_NSfault.ForeColor = Color.Red;
                                else
                                    btn_NSfault.ForeColor = Color.Black;break;
                            case 9:
                                btn_AIfault.Text = errorAlarm[i].Split('：')[1];
                                if (errorAlarm[i].Contains("是"))
                                    btn_AIfault.ForeColor = Color.Red;
                                else
                                    btn_AIfault.ForeColor = Color.Black; break;
                            case 10:
                                btn_BIfault.Text = errorAlarm[i].Split('：')[1];
                                if (errorAlarm[i].Contains("是"))
                                    btn_BIfault.ForeColor = Color.Red;
                                else
                                    btn_BIfault.ForeColor =Color.Black;break;
                            case 11:
                                btn_CIfault.Text = errorAlarm[i].Split('：')[1];
                                if (errorAlarm[i].Contains("是"))
                                    btn_CIfault.ForeColor = Color.Red;
                                else
                                    btn_CIfault.ForeColor = Color.Black;break;
                            case 12:
                                btn_NIfault.Text = errorAlarm[i].Split('：')[1];
                                if (errorAlarm[i].Contains("是"))
                                    btn_NIfault.ForeColor = Color.Red;
                                else
                                    btn_NIfault.ForeColor = Color.Black; break;
                            case 13:
                                btn_gndfault.Text = errorAlarm[i].Split('：')[1];
                                if (errorAlarm[i].Contains("是"))
                                    btn_gndfault.ForeColor = Color.Red;
                                else
                                    btn_gndfault.ForeColor = Color.Black; break;
                            case 14:
                                // Positions 14 to 17 are the A, B, C and N currents, 18 is the
                                // time and 19 the ground current. None of these change colour.
                                btn_AfaultCurrent.Text = errorAlarm[i].Split('：')[1];break;
                            case 15:
                                btn_BfaultCurrent.Text = errorAlarm[i].Split('：')[1]; break;
                            case 16:
                                btn_CfaultCurrent.Text = errorAlarm[i].Split('：')[1]; break;
                            case 17:
                                btn_NfaultCurrent.Text = errorAlarm[i].Split('：')[1]; break;
                            case 18:
                                btn_faulttime.Text = errorAlarm[i].Split('：')[1]; break;
                            case 19:
                                btn_gndfaultCurrent.Text = errorAlarm[i].Split('：')[1]; break;
                        }
                    }
                    // This return keeps the retry message from following a successful read.
                    return;
                }
                uem5z1record?.Invoke("Error,retry!\r\n", null);
            }
            catch (Exception)
            {
                MessageBox.Show("Error,try");
            }
        }

        /// <summary>
        /// Every fault radio button is wired here, not only rbt_Fault5. Selection follows the same
        /// first-checked rule as the alarm handler, from 1 to 10.
        /// </summary>
        private void rbt_Fault5_Click(object sender, EventArgs e)
        {
            if(rbt_Fault1.Checked)
            {
                cbb_errorlist.Text = rbt_Fault1.Text;
            }
            else if(rbt_Fault2.Checked)
            {
                cbb_errorlist.Text = rbt_Fault2.Text;
            }
            else if (rbt_Fault3.Checked)
            {
                cbb_errorlist.Text = rbt_Fault3.Text;
            }
            else if (rbt_Fault4.Checked)
            {
                cbb_errorlist.Text = rbt_Fault4.Text;

            }
            else if (rbt_Fault5.Checked)
            {
                cbb_errorlist.Text = rbt_Fault5.Text;
            }
            else if (rbt_Fault6.Checked)
            {
                cbb_errorlist.Text = rbt_Fault6.Text;
            }
            else if (rbt_Fault7.Checked)
            {
                cbb_errorlist.Text = rbt_Fault7.Text;
            }
            else if (rbt_Fault8.Checked)
            {
                cbb_errorlist.Text = rbt_Fault8.Text;
            }
            else if (rbt_Fault9.Checked)
            {
                cbb_errorlist.Text = rbt_Fault9.Text;
            }
            else if (rbt_Fault10.Checked)
            {
                cbb_errorlist.Text = rbt_Fault10.Text;
            }
            // This runs the fault read for the combo text set just above.
            btn_errordataread.PerformClick();
        }

        private void UEM5Z1_001记录读取_Load(object sender, EventArgs e)
        {
            // TabPages.Clear removes all three pages, and only tabPage1 and tabPage2 are added
            // back, in that order. tabPage4 and its controls are therefore never shown, and the
            // fault tab comes first.
            tabControl3_UEM5Z1record.TabPages.Clear();
            tabControl3_UEM5Z1record.Controls.AddRange(new Control[] { this.tabPage1, this.tabPage2 });
        }
    }
}
