/*
 * Reads one selected fault record or alarm record from a UEM5Z1 device and shows it on the form's
 * fault and alarm controls. Both read handlers first empty the TextBoxes in their group box. They
 * then fetch a list of strings over Modbus RTU or over the TCP streams, depending on
 * Form1.ModBus_Model. Next they cut each "label:value" entry down to its value, translate 是/否 for
 * the UI language, and copy each entry by position onto a matching control, painting it red or
 * black. Some controls take their colour from other entries rather than their own. The
 * radio-button handler writes the chosen alarm record's selector into cb3137_alarmlist and then
 * runs the alarm read through the button's click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class 塑壳UEM5Z1记录读取界面 : Form
    {
        /// <summary>
        /// 读取3137故障记录
        /// </summary>
        private void btn3137_errordataread_Click(object sender, EventArgs e)
        {
            // The list returned by the reader replaces this empty one, and its layout is fixed by
            // position. Entry 0 goes to _message (and, on TCP, is compared with the disconnect
            // marker), entries 1–35 are "label:value" strings, and entry 36 is a separate text
            // shown on its own.
            List<string> trip_record = new List<string>();
            // Only direct children of groupBox2 are visited, so TextBoxes nested inside another
            // container in the group keep their text.
            foreach (Control control in groupBox2.Controls)
            {
                if (control is TextBox)//判断空间类型
                {
                    control.Text = string.Empty;//将空间的text内容设置为空
                }

            }

            // Every step below sits in this try: a short list, a missing colon, a too-short entry
            // 36 or a failure inside the reader all end in the single catch at the bottom.
            try
            {
                // This is an exact, case-sensitive match, so any value of ModBus_Model other than
                // "Rtu" takes the TCP branch.
                if (Form1.ModBus_Model == "Rtu")
                {
                    // The RTU path gets the serial comm object and the Modbus address. Its result
                    // is not checked for the disconnect marker, so it goes straight to parsing.
                    trip_record = object_UEM5Z1.ReadFaultRecord(cb3137_errorlist.Text,Form1.comm,Form1.ModAdd);
                }
                else
                {
                    // The TCP path gets both stream objects from Form1 as well as the address. The
                    // selector is the current text of cb3137_errorlist, whether it was typed or
                    // picked.
                    trip_record = Class_UEM5Z1_TCP.ReadFaultRecord(cb3137_errorlist.Text, Form1.ModAdd, Form1.sslStream, Form1.mystream);

                    // The marker is tested only on this branch. An empty list makes trip_record[0]
                    // throw, and control then lands in the catch instead.
                    if (trip_record[0] == "Lost UEM5Z1")
                    {
                        // Returning here leaves the TextBoxes cleared and every fault control
                        // holding whatever it showed before.
                        CCWin.MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection",
                            "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Entries 1 to 35 are rewritten in place to their bare value before display, so
                // the list must hold at least 36 entries or trip_record[k] throws. Example:
                // "label:是" becomes "是" under a Chinese UI and "Yes" otherwise, and "label:12.5"
                // becomes "12.5".
                for (int k = 1; k < 36; k++)
                {
                    // Either the ASCII colon or the full-width colon splits the entry, and [1]
                    // keeps only the text between the first and second colon. An entry with no
                    // colon throws IndexOutOfRange, and "a:b:c" keeps only "b".
                    switch (trip_record[k].Split(':', '：')[1])
                    {
                        // The comparison is against the exact string "中文". Any other UIlanguage
                        // value shows the English word.
                        case "是": trip_record[k] = Form1.UIlanguage == "中文" ? "是" : "Yes"; break;
                        case "否": trip_record[k] = Form1.UIlanguage == "中文" ? "否" : "No"; break;
                        // Values that are not 是/否 lose their label, and their text is otherwise
                        // kept as it is.
                        default: trip_record[k] = trip_record[k].Split(':', '：')[1]; break;
                    }
                }
                // The index picks the control. Entries past 36 match no case and are ignored. If
                // the list has exactly 36 entries, case 36 is never reached and btn3137_fault_36
                // keeps its earlier text and colour.
                for (int i = 0; i < trip_record.Count; i++)
                {
                    switch (i)
                    {
                        // Entry 0 was not passed through the colon split, so it is handed on
                        // whole.
                        case 0://ModBus通讯错误
                            // The null-conditional call skips delivery when no handler is attached
                            // to _message. The second argument is always null here.
                            _message?.Invoke(trip_record[0], null); break;
                        // Cases 1 to 24 and 29 to 31 share one pattern: the control shows the
                        // entry's value and turns red when that same value contains 是 or Yes, and
                        // black otherwise.
                        case 1:
                            btn3137_fault_1.Text = trip_record[1];
                            // Contains matches anywhere in the text. After the rewrite above, a
                            // boolean entry is exactly 是, 否, Yes or No, so this tests the
                            // translated flag in either language.
                            if (trip_record[1].Contains("是") || trip_record[1].Contains("Yes"))
                                btn3137_fault_1.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_1.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 2:
                            // The colour is set on every read, not just when it turns red, so a
                            // control that was red from an earlier record goes back to black.
                            btn3137_fault_2.Text = trip_record[2];
                            if (trip_record[2].Contains("是") || trip_record[2].Contains("Yes"))
                                btn3137_fault_2.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_2.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 3:
                            btn3137_fault_3.Text = trip_record[3];
                            if (trip_record[3].Contains("是") || trip_record[3].Contains("Yes"))
                                btn3137_fault_3.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_3.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 4:
                            btn3137_fault_4.Text = trip_record[4];
                            if (trip_record[4].Contains("是") || trip_record[4].Contains("Yes"))
                                btn3137_fault_4.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_4.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 5:
                            btn3137_fault_5.Text = trip_record[5];
                            if (trip_record[5].Contains("是") || trip_record[5].Contains("Yes"))
                                btn3137_fault_5.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_5.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 6:
                            btn3137_fault_6.Text = trip_record[6];
                            if (trip_record[6].Contains("是") || trip_record[6].Contains("Yes"))
                                btn3137_fault_6.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_6.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 7:
                            // Each case writes only its own control, so the loop order matters
                            // only for which controls are already updated if an exception stops it
                            // part way.
                            btn3137_fault_7.Text = trip_record[7];
                            if (trip_record[7].Contains("是") || trip_record[7].Contains("Yes"))
                                btn3137_fault_7.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_7.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 8:
                            btn3137_fault_8.Text = trip_record[8];
                            if (trip_record[8].Contains("是") || trip_record[8].Contains("Yes"))
                                btn3137_fault_8.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_8.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 9:
                            btn3137_fault_9.Text = trip_record[9];
                            if (trip_record[9].Contains("是") || trip_record[9].Contains("Yes"))
                                btn3137_fault_9.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_9.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 10:
                            btn3137_fault_10.Text = trip_record[10];
                            if (trip_record[10].Contains("是") || trip_record[10].Contains("Yes"))
                                btn3137_fault_10.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_10.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 11:
                            btn3137_fault_11.Text = trip_record[11];
                            if (trip_record[11].Contains("是") || trip_record[11].Contains("Yes"))
                                btn3137_fault_11.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_11.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 12:
                            btn3137_fault_12.Text = trip_record[12];
                            if (trip_record[12].Contains("是") || trip_record[12].Contains("Yes"))
                                btn3137_fault_12.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_12.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 13:
                            // The number in the control name and the list index are the same for
                            // every case from 1 to 35.
                            btn3137_fault_13.Text = trip_record[13];
                            if (trip_record[13].Contains("是") || trip_record[13].Contains("Yes"))
                                btn3137_fault_13.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_13.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 14:
                            btn3137_fault_14.Text = trip_record[14];
                            if (trip_record[14].Contains("是") || trip_record[14].Contains("Yes"))
                                btn3137_fault_14.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_14.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 15:
                            btn3137_fault_15.Text = trip_record[15];
                            if (trip_record[15].Contains("是") || trip_record[15].Contains("Yes"))
                                btn3137_fault_15.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_15.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 16:
                            btn3137_fault_16.Text = trip_record[16];
                            if (trip_record[16].Contains("是") || trip_record[16].Contains("Yes"))
                                btn3137_fault_16.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_16.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 17:
                            btn3137_fault_17.Text = trip_record[17];
                            if (trip_record[17].Contains("是") || trip_record[17].Contains("Yes"))
                                btn3137_fault_17.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_17.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 18:
                            // Entries 19 to 22 also drive the colour of controls 32 to 35 further
                            // down, so a change in their text format affects four more controls.
                            btn3137_fault_18.Text = trip_record[18];
                            if (trip_record[18].Contains("是") || trip_record[18].Contains("Yes"))
                                btn3137_fault_18.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_18.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 19:
                            btn3137_fault_19.Text = trip_record[19];
                            if (trip_record[19].Contains("是") || trip_record[19].Contains("Yes"))
                                btn3137_fault_19.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_19.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 20:
                            // Entries 1 to 12 are likewise read again by cases 25 to 28, which
                            // makes the position of those flags in the reader's list part of what
                            // this handler depends on.
                            btn3137_fault_20.Text = trip_record[20];
                            if (trip_record[20].Contains("是") || trip_record[20].Contains("Yes"))
                                btn3137_fault_20.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_20.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 21:
                            btn3137_fault_21.Text = trip_record[21];
                            if (trip_record[21].Contains("是") || trip_record[21].Contains("Yes"))
                                btn3137_fault_21.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_21.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 22:
                            btn3137_fault_22.Text = trip_record[22];
                            if (trip_record[22].Contains("是") || trip_record[22].Contains("Yes"))
                                btn3137_fault_22.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_22.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 23:
                            btn3137_fault_23.Text = trip_record[23];
                            if (trip_record[23].Contains("是") || trip_record[23].Contains("Yes"))
                                btn3137_fault_23.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_23.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 24:
                            btn3137_fault_24.Text = trip_record[24];
                            if (trip_record[24].Contains("是") || trip_record[24].Contains("Yes"))
                                btn3137_fault_24.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_24.ForeColor = System.Drawing.Color.Black;
                            break;
                        // Cases 25 to 28 show their own value but take their colour from three
                        // other entries. For j = 0 to 3, control 25+j is red if entry 1+j, 5+j or
                        // 9+j contains 是 or Yes.
                        case 25:
                            btn3137_fault_25.Text = trip_record[25];
                            // Entry 25's own text is not tested. Example: entry 9 = "Yes" turns
                            // control 25 red even when entry 25 itself reads "No".
                            if (trip_record[5].Contains("是") || trip_record[1].Contains("是") || trip_record[9].Contains("是") ||
                                trip_record[5].Contains("Yes") || trip_record[1].Contains("Yes") || trip_record[9].Contains("Yes"))
                                btn3137_fault_25.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_25.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 26:
                            // Here j = 1, so entries 2, 6 and 10 drive the colour of control 26.
                            btn3137_fault_26.Text = trip_record[26];
                            if (trip_record[6].Contains("是") || trip_record[2].Contains("是") || trip_record[10].Contains("是")
                                || trip_record[6].Contains("Yes") || trip_record[2].Contains("Yes") || trip_record[10].Contains("Yes"))
                                btn3137_fault_26.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_26.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 27:
                            // Here j = 2, so entries 3, 7 and 11 drive the colour of control 27.
                            btn3137_fault_27.Text = trip_record[27];
                            if (trip_record[7].Contains("是") || trip_record[3].Contains("是") || trip_record[11].Contains("是")
                                || trip_record[7].Contains("Yes") || trip_record[3].Contains("Yes") || trip_record[11].Contains("Yes"))
                                btn3137_fault_27.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_27.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 28:
                            // Here j = 3, so entries 4, 8 and 12 drive the colour of control 28.
                            btn3137_fault_28.Text = trip_record[28];
                            if (trip_record[8].Contains("是") || trip_record[4].Contains("是") || trip_record[12].Contains("是")
                                || trip_record[8].Contains("Yes") || trip_record[4].Contains("Yes") || trip_record[12].Contains("Yes"))
                                btn3137_fault_28.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_28.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 29:
                            // Cases 29 to 31 go back to colouring from their own value.
                            btn3137_fault_29.Text = trip_record[29];
                            if (trip_record[29].Contains("是") || trip_record[29].Contains("Yes"))
                                btn3137_fault_29.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_29.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 30:
                            btn3137_fault_30.Text = trip_record[30];
                            if (trip_record[30].Contains("是") || trip_record[30].Contains("Yes"))
                                btn3137_fault_30.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_30.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 31:
                            btn3137_fault_31.Text = trip_record[31];
                            if (trip_record[31].Contains("是") || trip_record[31].Contains("Yes"))
                                btn3137_fault_31.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_31.ForeColor = System.Drawing.Color.Black;
                            break;
                        // Cases 32 to 35 show their own value but are coloured by one earlier
                        // entry each: control 32+j follows entry 19+j, for j = 0 to 3.
                        case 32:
                            btn3137_fault_32.Text = trip_record[32];
                            if (trip_record[19].Contains("是") || trip_record[19].Contains("Yes"))
                                btn3137_fault_32.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_32.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 33:
                            // Control 33 follows entry 20. Its own entry 33 only supplies the
                            // text.
                            btn3137_fault_33.Text = trip_record[33];
                            if (trip_record[20].Contains("是") || trip_record[20].Contains("Yes"))
                                btn3137_fault_33.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_33.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 34:
                            // Control 34 follows entry 21.
                            btn3137_fault_34.Text = trip_record[34];
                            if (trip_record[21].Contains("是") || trip_record[21].Contains("Yes"))
                                btn3137_fault_34.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_34.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 35:
                            // Control 35 follows entry 22, the last of the four linked entries.
                            btn3137_fault_35.Text = trip_record[35];
                            if (trip_record[22].Contains("是") || trip_record[22].Contains("Yes"))
                                btn3137_fault_35.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_35.ForeColor = System.Drawing.Color.Black;
                            break;
                        // Entry 36 was outside the stripping loop, so it still holds the reader's
                        // raw text, prefix included.
                        case 36:
                            // The first five characters are dropped before display. A string
                            // shorter than five characters throws, and the catch then shows the
                            // retry message.
                            btn3137_fault_36.Text = trip_record[36].Substring(5);
                            // The two characters right after the first '/' are compared with "00",
                            // and anything else paints the control red. With no '/', IndexOf gives
                            // -1, the start becomes 0, and the first two characters are tested
                            // instead.
                            if (trip_record[36].Substring(trip_record[36].IndexOf("/") + 1, 2) != "00")
                                btn3137_fault_36.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_fault_36.ForeColor = System.Drawing.Color.Black;

                            break;
                    }
                }
            }
            catch (Exception)
            {
                // This one generic message covers every failure. Controls updated before the
                // exception keep their new values while later ones keep their old ones, so the
                // panel can show a mix of two records.
                MessageBox.Show("Error,retry!");
                return;
            }

        }
        /// <summary>
        /// 读取3137报警记录
        /// </summary>
        private void btn3137_alarmdataread_Click(object sender, EventArgs e)
        {
            // This list has the same layout as the fault read but is one entry shorter: entries
            // 1–34 are "label:value", and entry 35 is the separate text handled at the end.
            List<string> trip_record = new List<string>();
            // Only TextBoxes directly inside groupBox1 are cleared, which leaves the fault panel
            // in groupBox2 untouched.
            foreach (Control control in groupBox1.Controls)
            {
                if (control is TextBox)//判断空间类型
                {
                    control.Text = string.Empty;//将空间的text内容设置为空
                }

            }

            try
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    // The selector comes from cb3137_alarmlist, which radioButton10_Click sets
                    // before it triggers this handler.
                    trip_record = object_UEM5Z1.ReadAlarmRecord(cb3137_alarmlist.Text, Form1.comm, Form1.ModAdd);
                }
                else
                {
                    // The TCP call passes the same two streams as the fault read.
                    trip_record = Class_UEM5Z1_TCP.ReadAlarmRecord(cb3137_alarmlist.Text, Form1.ModAdd, Form1.sslStream,
                        Form1.mystream);
                    // As in the fault read, only the TCP result is compared with the disconnect
                    // marker.
                    if (trip_record[0] == "Lost UEM5Z1")
                    {
                        CCWin.MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection",
                            "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Entries 1 to 34 are stripped and translated, so at least 35 entries must come
                // back. Entry 35 is left raw for its special case.
                for (int k = 1; k < 35; k++)
                {
                    // A missing colon or an entry with fewer than two parts throws here and aborts
                    // the whole display through the catch.
                    switch (trip_record[k].Split(':', '：')[1])
                    {
                        case "是": trip_record[k] = Form1.UIlanguage == "中文" ? "是" : "Yes"; break;
                        case "否": trip_record[k] = Form1.UIlanguage == "中文" ? "否" : "No"; break;
                        default: trip_record[k] = trip_record[k].Split(':', '：')[1]; break;
                    }
                }
                // Entries past 35 have no case and are skipped. With exactly 35 entries,
                // btn3137_alarm_35 is not touched.
                for (int i = 0; i < trip_record.Count; i++)
                {
                    switch (i)
                    {
                        // Entry 0 is forwarded unchanged to any handler attached to _message.
                        case 0://ModBus通讯错误
                            _message?.Invoke(trip_record[0], null); break;
                        // Cases 1 to 23 colour each control from its own value: red when it
                        // contains 是 or Yes, black otherwise.
                        case 1:
                            btn3137_alarm_1.Text = trip_record[1];
                            if (trip_record[1].Contains("是") || trip_record[1].Contains("Yes"))
                                btn3137_alarm_1.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_1.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 2:
                            btn3137_alarm_2.Text = trip_record[2];
                            if (trip_record[2].Contains("是") || trip_record[2].Contains("Yes"))
                                btn3137_alarm_2.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_2.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 3:
                            btn3137_alarm_3.Text = trip_record[3];
                            if (trip_record[3].Contains("是") || trip_record[3].Contains("Yes"))
                                btn3137_alarm_3.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_3.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 4:
                            btn3137_alarm_4.Text = trip_record[4];
                            // Entries 1 to 8 also drive the colour of controls 24 to 27, so their
                            // positions must stay fixed in the reader's output.
                            if (trip_record[4].Contains("是") || trip_record[4].Contains("Yes"))
                                btn3137_alarm_4.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_4.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 5:
                            btn3137_alarm_5.Text = trip_record[5];
                            if (trip_record[5].Contains("是") || trip_record[5].Contains("Yes"))
                                btn3137_alarm_5.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_5.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 6:
                            btn3137_alarm_6.Text = trip_record[6];
                            if (trip_record[6].Contains("是") || trip_record[6].Contains("Yes"))
                                btn3137_alarm_6.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_6.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 7:
                            btn3137_alarm_7.Text = trip_record[7];
                            if (trip_record[7].Contains("是") || trip_record[7].Contains("Yes"))
                                btn3137_alarm_7.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_7.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 8:
                            btn3137_alarm_8.Text = trip_record[8];
                            if (trip_record[8].Contains("是") || trip_record[8].Contains("Yes"))
                                btn3137_alarm_8.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_8.ForeColor = System.Drawing.Color.Black;
                            break;

                        case 10:
                            btn3137_alarm_10.Text = trip_record[10];
                            if (trip_record[10].Contains("是") || trip_record[10].Contains("Yes"))
                                btn3137_alarm_10.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_10.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 11:
                            btn3137_alarm_11.Text = trip_record[11];
                            if (trip_record[11].Contains("是") || trip_record[11].Contains("Yes"))
                                btn3137_alarm_11.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_11.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 12:
                            // Entries 10 to 15 also feed the colours of controls 28 to 30, and
                            // entries 21 to 23 feed both their colour and their prefix.
                            btn3137_alarm_12.Text = trip_record[12];
                            if (trip_record[12].Contains("是") || trip_record[12].Contains("Yes"))
                                btn3137_alarm_12.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_12.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 13:
                            btn3137_alarm_13.Text = trip_record[13];
                            if (trip_record[13].Contains("是") || trip_record[13].Contains("Yes"))
                                btn3137_alarm_13.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_13.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 14:
                            btn3137_alarm_14.Text = trip_record[14];
                            if (trip_record[14].Contains("是") || trip_record[14].Contains("Yes"))
                                btn3137_alarm_14.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_14.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 15:
                            btn3137_alarm_15.Text = trip_record[15];
                            if (trip_record[15].Contains("是") || trip_record[15].Contains("Yes"))
                                btn3137_alarm_15.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_15.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 16:
                            // Entries 16 to 19 also decide the colours of controls 31 to 34.
                            btn3137_alarm_16.Text = trip_record[16];
                            if (trip_record[16].Contains("是") || trip_record[16].Contains("Yes"))
                                btn3137_alarm_16.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_16.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 17:
                            btn3137_alarm_17.Text = trip_record[17];
                            if (trip_record[17].Contains("是") || trip_record[17].Contains("Yes"))
                                btn3137_alarm_17.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_17.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 18:
                            btn3137_alarm_18.Text = trip_record[18];
                            if (trip_record[18].Contains("是") || trip_record[18].Contains("Yes"))
                                btn3137_alarm_18.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_18.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 19:
                            btn3137_alarm_19.Text = trip_record[19];
                            if (trip_record[19].Contains("是") || trip_record[19].Contains("Yes"))
                                btn3137_alarm_19.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_19.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 20:
                            btn3137_alarm_20.Text = trip_record[20];
                            if (trip_record[20].Contains("是") || trip_record[20].Contains("Yes"))
                                btn3137_alarm_20.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_20.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 21:
                            btn3137_alarm_21.Text = trip_record[21];
                            if (trip_record[21].Contains("是") || trip_record[21].Contains("Yes"))
                                btn3137_alarm_21.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_21.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 22:
                            btn3137_alarm_22.Text = trip_record[22];
                            if (trip_record[22].Contains("是") || trip_record[22].Contains("Yes"))
                                btn3137_alarm_22.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_22.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 23:
                            btn3137_alarm_23.Text = trip_record[23];
                            if (trip_record[23].Contains("是") || trip_record[23].Contains("Yes"))
                                btn3137_alarm_23.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_23.ForeColor = System.Drawing.Color.Black;
                            break;
                        // Cases 24 to 27 show their own value, but control 24+j is red when entry
                        // 1+j or entry 5+j contains 是 or Yes, for j = 0 to 3. Example: entry 5 =
                        // "是" makes control 24 red.
                        case 24:
                            btn3137_alarm_24.Text = trip_record[24];
                            if (trip_record[1].Contains("是") || trip_record[5].Contains("是") || trip_record[1].Contains("Yes") ||
                                trip_record[5].Contains("Yes"))
                                btn3137_alarm_24.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_24.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 25:
                            // Here j = 1, so entries 2 and 6 decide the colour.
                            btn3137_alarm_25.Text = trip_record[25];
                            if (trip_record[2].Contains("是") || trip_record[6].Contains("是") || trip_record[2].Contains("Yes") || trip_record[6].Contains("Yes"))
                                btn3137_alarm_25.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_25.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 26:
                            // Here j = 2, so entries 3 and 7 decide the colour.
                            btn3137_alarm_26.Text = trip_record[26];
                            if (trip_record[3].Contains("是") || trip_record[7].Contains("是") || trip_record[3].Contains("Yes") || trip_record[7].Contains("Yes"))
                                btn3137_alarm_26.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_26.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 27:
                            // Here j = 3, so entries 4 and 8 decide the colour.
                            btn3137_alarm_27.Text = trip_record[27];
                            if (trip_record[4].Contains("是") || trip_record[8].Contains("是") || trip_record[4].Contains("Yes") || trip_record[8].Contains("Yes"))
                                btn3137_alarm_27.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_27.ForeColor = System.Drawing.Color.Black;
                            break;
                        // For j = 0 to 2, control 28+j gets a "(VDS)" prefix when entry 21+j is
                        // set, and it is red when entry 10+j, 13+j or 21+j is set. Example: entry
                        // 21 = "Yes" and entry 28 = "40" give "(VDS)40" in red.
                        case 28:
                            if (trip_record[21].Contains("是") || trip_record[21].Contains("Yes"))
                            {
                                btn3137_alarm_28.Text = "(VDS)" + trip_record[28];
                            }
                            else
                            {
                                btn3137_alarm_28.Text = trip_record[28];
                            }
                            // Entry 21 appears in both the prefix test and the colour test, so any
                            // text carrying the prefix is also red.
                            if (trip_record[10].Contains("是") || trip_record[13].Contains("是") || trip_record[21].Contains("是") || 
                                trip_record[10].Contains("Yes") || trip_record[13].Contains("Yes") || trip_record[21].Contains("Yes"))
                                btn3137_alarm_28.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_28.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 29:
                            // Here j = 1, so entry 22 controls the prefix, and entries 11, 14 and
                            // 22 control the colour.
                            if (trip_record[22].Contains("是") || trip_record[22].Contains("Yes"))
                            {
                                btn3137_alarm_29.Text = "(VDS)" + trip_record[29];
                            }
                            else
                            {
                                btn3137_alarm_29.Text = trip_record[29];
                            }
                            if (trip_record[11].Contains("是") || trip_record[14].Contains("是") || trip_record[22].Contains("是") ||
                                trip_record[11].Contains("Yes") || trip_record[14].Contains("Yes") || trip_record[22].Contains("Yes"))
                                btn3137_alarm_29.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_29.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 30:
                            // Here j = 2, so entry 23 controls the prefix, and entries 12, 15 and
                            // 23 control the colour.
                            if (trip_record[23].Contains("是") || trip_record[23].Contains("Yes"))
                            {
                                btn3137_alarm_30.Text = "(VDS)" + trip_record[30];
                            }
                            else
                            {
                                btn3137_alarm_30.Text = trip_record[30];
                            }
                            if (trip_record[12].Contains("是") || trip_record[15].Contains("是") || trip_record[23].Contains("是")|| 
                                trip_record[12].Contains("Yes") || trip_record[15].Contains("Yes") || trip_record[23].Contains("Yes"))
                                btn3137_alarm_30.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_30.ForeColor = System.Drawing.Color.Black;
                            break;
                        // Cases 31 to 34 show their own value and are coloured by one earlier
                        // entry: control 31+j follows entry 16+j.
                        case 31:
                            btn3137_alarm_31.Text = trip_record[31];
                            if (trip_record[16].Contains("是") ||
                                trip_record[16].Contains("Yes"))
                                btn3137_alarm_31.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_31.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 32:
                            btn3137_alarm_32.Text = trip_record[32];
                            if (trip_record[17].Contains("是") ||
                                trip_record[17].Contains("Yes"))
                                btn3137_alarm_32.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_32.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 33:
                            btn3137_alarm_33.Text = trip_record[33];
                            // Control 33 follows entry 18.
                            if (trip_record[18].Contains("是") ||
                                trip_record[18].Contains("Yes"))
                                btn3137_alarm_33.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_33.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 34:
                            btn3137_alarm_34.Text = trip_record[34];
                            // Control 34 follows entry 19, the last of the linked entries.
                            if (trip_record[19].Contains("是") ||
                                trip_record[19].Contains("Yes"))
                                btn3137_alarm_34.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_34.ForeColor = System.Drawing.Color.Black;
                            break;
                        // Entry 35 plays the same role here as entry 36 in the fault read: it is
                        // left raw and parsed below.
                        case 35:
                            // The first five characters are removed for display. A shorter string
                            // throws and ends in the retry message.
                            btn3137_alarm_35.Text = trip_record[35].Substring(5);
                            // The control is red unless the two characters after the first '/' are
                            // "00". With no '/', the first two characters are compared instead,
                            // because IndexOf returns -1 and -1 + 1 is 0.
                            if (trip_record[35].Substring(trip_record[35].IndexOf("/") + 1, 2) != "00")
                                btn3137_alarm_35.ForeColor = System.Drawing.Color.Red;
                            else
                                btn3137_alarm_35.ForeColor = System.Drawing.Color.Black;
                            break;

                    }
                }
            }
            catch (Exception)
            {
                // The alarm read reports failure with the same message as the fault read, and any
                // controls already set keep their new values.
                MessageBox.Show("Error,retry!");
                return;
            }
        }
        /// <summary>
        /// 切换显示不同的报警记录
        /// </summary>   
        private void radioButton10_Click(object sender, EventArgs e)
        {
            // The radio buttons are checked in order 1 to 10 and the first checked one wins. If
            // none is checked, no branch runs and the combo box keeps its current text.
            if (radioButton1.Checked)
            {
                // The text written here becomes the record selector that the alarm read passes to
                // ReadAlarmRecord on both the RTU and TCP paths.
                cb3137_alarmlist.Text = "第1条报警记录";
            }
            else if (radioButton2.Checked)
            {
                cb3137_alarmlist.Text = "第2条报警记录";
            }
            else if (radioButton3.Checked)
            {
                cb3137_alarmlist.Text = "第3条报警记录";
            }
            else if (radioButton4.Checked)
            {
                cb3137_alarmlist.Text = "第4条报警记录";
            }
            else if (radioButton5.Checked)
            {
                // The number in each selector string matches the number of its radio button.
                cb3137_alarmlist.Text = "第5条报警记录";
            }
            else if (radioButton6.Checked)
            {
                cb3137_alarmlist.Text = "第6条报警记录";
            }
            else if (radioButton7.Checked)
            {
                cb3137_alarmlist.Text = "第7条报警记录";
            }
            else if (radioButton8.Checked)
            {
                cb3137_alarmlist.Text = "第8条报警记录";
            }
            else if (radioButton9.Checked)
            {
                cb3137_alarmlist.Text = "第9条报警记录";
            }
            else if (radioButton10.Checked)
            {
                // This is the last choice. With none of the ten checked, the read below runs with
                // whatever selector is already in cb3137_alarmlist.
                cb3137_alarmlist.Text = "第10条报警记录";
            }
            // PerformClick raises the button's Click event, so btn3137_alarmdataread_Click runs
            // right away with the selector set above, and picking a record refreshes the alarm
            // panel without a second click.
            btn3137_alarmdataread.PerformClick();
        }
    }
}
