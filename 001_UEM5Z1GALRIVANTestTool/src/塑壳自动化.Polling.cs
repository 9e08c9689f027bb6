/*
 * Polls three devices in turn for a 28-value parameter set and shows each answer in the form's
 * polling text boxes, until the user stops it. A click on btn_polling flips its caption between 开始
 * and 停止, and the click that sets 停止 runs a loop on the UI thread. Each pass reads the addresses
 * in ccb_device1add, ccb_device2add and ccb_device3add in that order, clears groupBox9, fills the
 * boxes, and waits tb_pollinginterval between devices. tb_failcount counts short replies and
 * exceptions, and tb_pollingcount counts passes that read all three devices without an exception.
 */
using CommunicateDLL;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class 塑壳自动化 : Form
    {
        /// <summary>
        /// Serves as both start and stop handler. On a stop click the caption is 停止, so the reset
        /// is skipped and the caption becomes 开始. The while test then fails and the call returns at
        /// once. The loop still running in the first call sees 开始 at its next caption check and
        /// breaks. This relies on the second click being dispatched while the first call is still
        /// looping.
        /// </summary>
        private void btn_polling_Click(object sender, EventArgs e)
        {
            List<string> list_data = new List<string>(); ;
            Control.ControlCollection c1 = groupBox9.Controls;
           
            // Both counters are locals, so every start begins again at zero, which matches the
            // text boxes reset just below.
            int failcount = 0;
            int pollingcount = 0;
            // The caption is tested before it is toggled, so the counters are cleared only on a
            // start click.
            if (btn_polling.Text == "开始")
            {
                tb_failcount.Text = "0";
                tb_pollingcount.Text = "0";
            }
            // After this toggle, a start click leaves 停止 and enters the loop, and a stop click
            // leaves 开始 and skips it.
            btn_polling.Text = (btn_polling.Text == "开始") ? "停止" : "开始";
            while (btn_polling.Text== "停止")
            {
                try
                {
                    // Extra exit check so a stop registered during the previous pass's last wait
                    // ends the loop before another device is read.
                    if(btn_polling.Text == "开始")
                    {
                        break;
                    }
                    // Reads device 1 with the same command string used for the other two devices.
                    // A complete reply has 29 entries: one entry for _auto plus 28 values for the
                    // boxes.
                    list_data = object_UEM5Z1.ReadData("读所有保护参数(28)", Form1.comm, ccb_device1add.Text);
                    // Blanks every child of groupBox9 before filling it. Boxes that a short reply
                    // does not reach then stay empty instead of showing the previous device's
                    // values.
                    foreach (Control c in c1)
                    {
                        c.Text = string.Empty;
                    }
                    // A reply of any length other than 29 counts as one failure. Whatever entries
                    // did arrive are still displayed below.
                    if (list_data.Count != 29)
                    {
                        failcount++;
                        tb_failcount.Text = failcount.ToString();
                        
                    }

                    // The loop runs only up to the reply length. With 10 entries, tb_polling1 to
                    // tb_polling9 are filled. With more than 29 entries, the indices past 28 match
                    // no case and are dropped.
                    for (int i = 0; i < list_data.Count; i++)
                    {
                        switch (i)
                        {
                            // Entry 0 goes only to the _auto delegate, with null as its second
                            // argument. The null-conditional call skips it when nothing is
                            // assigned.
                            case 0: _auto?.Invoke(list_data[0], null); break;
                            // Each box shows the device address text joined directly to the value,
                            // with no separator. For example, address "2" and value "35" display
                            // as "235".
                            case 1: tb_polling1.Text = ccb_device1add.Text + list_data[1]; break;
                            case 2: tb_polling2.Text = ccb_device1add.Text + list_data[2]; break;
                            case 3: tb_polling3.Text = ccb_device1add.Text + list_data[3]; break;
                            case 4: tb_polling4.Text = ccb_device1add.Text + list_data[4]; break;
                            case 5: tb_polling5.Text = ccb_device1add.Text + list_data[5]; break;
                            case 6: tb_polling6.Text = ccb_device1add.Text + list_data[6]; break;
                            case 7: tb_polling7.Text = ccb_device1add.Text + list_data[7]; break;
                            case 8: tb_polling8.Text = ccb_device1add.Text + list_data[8]; break;
                            case 9: tb_polling9.Text = ccb_device1add.Text + list_data[9]; break;
                            case 10: tb_polling10.Text = ccb_device1add.Text + list_data[10]; break;
                            case 11: tb_polling11.Text = ccb_device1add.Text + list_data[11]; break;
                            case 12: tb_polling12.Text = ccb_device1add.Text + list_data[12]; break;
                            case 13: tb_polling13.Text = ccb_device1add.Text + list_data[13]; break;
                            case 14: tb_polling14.Text = ccb_device1add.Text + list_data[14]; break;
                            case 15: tb_polling15.Text = ccb_device1add.Text + list_data[15]; break;
                            case 16: tb_polling16.Text = ccb_device1add.Text + list_data[16]; break;
                            case 17: tb_polling17.Text = ccb_device1add.Text + list_data[17]; break;
                            case 18: tb_polling18.Text = ccb_device1add.Text + list_data[18]; break;
                            case 19: tb_polling19.Text = ccb_device1add.Text + list_data[19]; break;
                            case 20: tb_polling20.Text = ccb_device1add.Text + list_data[20]; break;
                            case 21: tb_polling21.Text = ccb_device1add.Text + list_data[21]; break;
                            case 22: tb_polling22.Text = ccb_device1add.Text + list_data[22]; break;
                            case 23: tb_polling23.Text = ccb_device1add.Text + list_data[23]; break;
                            case 24: tb_polling24.Text = ccb_device1add.Text + list_data[24]; break;
                            case 25: tb_polling25.Text = ccb_device1add.Text + list_data[25]; break;
                            case 26: tb_polling26.Text = ccb_device1add.Text + list_data[26]; break;
                            case 27: tb_polling27.Text = ccb_device1add.Text + list_data[27]; break;
                            case 28: tb_polling28.Text = ccb_device1add.Text + list_data[28]; break;
                        }
                    }
                    // int.Parse throws on a blank or non-numeric interval. The catch block below
                    // handles that, so the rest of the pass is abandoned.
                    Dellay(int.Parse(tb_pollinginterval.Text));
                    // A stop checked here prevents device 2 from being read. The next stop check
                    // plays the same role for device 3.
                    if (btn_polling.Text == "开始")
                    {
                        break;
                    }
                    // Device 2 repeats the device 1 sequence exactly, with its own address as the
                    // display prefix. It overwrites the boxes that device 1 filled.
                    list_data = object_UEM5Z1.ReadData("读所有保护参数(28)", Form1.comm, ccb_device2add.Text);
                    foreach (Control c in c1)
                    {
                        c.Text = string.Empty;
                    }
                    if (list_data.Count != 29)
                    {
                        failcount++;
                        tb_failcount.Text = failcount.ToString();

                    }
                    for (int i = 0; i < list_data.Count; i++)
                    {
                        switch (i)
                        {
                            case 0: _auto?.Invoke(list_data[0], null); break;
                            case 1: tb_polling1.Text = ccb_device2add.Text + list_data[1]; break;
                            case 2: tb_polling2.Text = ccb_device2add.Text + list_data[2]; break;
                            case 3: tb_polling3.Text = ccb_device2add.Text + list_data[3]; break;
                            case 4: tb_polling4.Text = ccb_device2add.Text + list_data[4]; break;
                            case 5: tb_polling5.Text = ccb_device2add.Text + list_data[5]; break;
                            case 6: tb_polling6.Text = ccb_device2add.Text + list_data[6]; break;
                            case 7: tb_polling7.Text = ccb_device2add.Text + list_data[7]; break;
                            case 8: tb_polling8.Text = ccb_device2add.Text + list_data[8]; break;
                            case 9: tb_polling9.Text = ccb_device2add.Text + list_data[9]; break;
                            case 10: tb_polling10.Text = ccb_device2add.Text + list_data[10]; break;
                            case 11: tb_polling11.Text = ccb_device2add.Text + list_data[11]; break;
                            case 12: tb_polling12.Text = ccb_device2add.Text + list_data[12]; break;
                            case 13: tb_polling13.Text = ccb_device2add.Text + list_data[13]; break;
                            case 14: tb_polling14.Text = ccb_device2add.Text + list_data[14]; break;
                            case 15: tb_polling15.Text = ccb_device2add.Text + list_data[15]; break;
                            case 16: tb_polling16.Text = ccb_device2add.Text + list_data[16]; break;
                            case 17: tb_polling17.Text = ccb_device2add.Text + list_data[17]; break;
                            case 18: tb_polling18.Text = ccb_device2add.Text + list_data[18]; break;
                            case 19: tb_polling19.Text = ccb_device2add.Text + list_data[19]; break;
                            case 20: tb_polling20.Text = ccb_device2add.Text + list_data[20]; break;
                            case 21: tb_polling21.Text = ccb_device2add.Text + list_data[21]; break;
                            case 22: tb_polling22.Text = ccb_device2add.Text + list_data[22]; break;
                            case 23: tb_polling23.Text = ccb_device2add.Text + list_data[23]; break;
                            case 24: tb_polling24.Text = ccb_device2add.Text + list_data[24]; break;
                            case 25: tb_polling25.Text = ccb_device2add.Text + list_data[25]; break;
                            case 26: tb_polling26.Text = ccb_device2add.Text + list_data[26]; break;
                            case 27: tb_polling27.Text = ccb_device2add.Text + list_data[27]; break;
                            case 28: tb_polling28.Text = ccb_device2add.Text + list_data[28]; break;
                            
                        }
                    }
                    Dellay(int.Parse(tb_pollinginterval.Text));
                    if (btn_polling.Text == "开始")
                    {
                        break;
                    }

                    // Device 3 repeats the sequence as well. Its values are what remain on screen
                    // while the final wait of the pass runs.
                    list_data = object_UEM5Z1.ReadData("读所有保护参数(28)", Form1.comm, ccb_device3add.Text);
                    foreach (Control c in c1)
                    {
                        c.Text = string.Empty;
                    }
                    if (list_data.Count != 29)
                    {
                        failcount++;
                        tb_failcount.Text = failcount.ToString();
             
                    }
                    for (int i = 0; i < list_data.Count; i++)
                    {
                        switch (i)
                        {
                            case 0: _auto?.Invoke(list_data[0], null); break;
                            case 1: tb_polling1.Text = ccb_device3add.Text + list_data[1]; break;
                            case 2: tb_polling2.Text = ccb_device3add.Text + list_data[2]; break;
                            case 3: tb_polling3.Text = ccb_device3add.Text + list_data[3]; break;
                            case 4: tb_polling4.Text = ccb_device3add.Text + list_data[4]; break;
                            case 5: tb_polling5.Text = ccb_device3add.Text + list_data[5]; break;
                            case 6: tb_polling6.Text = ccb_device3add.Text + list_data[6]; break;
                            case 7: tb_polling7.Text = ccb_device3add.Text + list_data[7]; break;
                            case 8: tb_polling8.Text = ccb_device3add.Text + list_data[8]; break;
                            case 9: tb_polling9.Text = ccb_device3add.Text + list_data[9]; break;
                            case 10: tb_polling10.Text = ccb_device3add.Text + list_data[10]; break;
                            case 11: tb_polling11.Text = ccb_device3add.Text + list_data[11]; break;
                            case 12: tb_polling12.Text = ccb_device3add.Text + list_data[12]; break;
                            case 13: tb_polling13.Text = ccb_device3add.Text + list_data[13]; break;
                            case 14: tb_polling14.Text = ccb_device3add.Text + list_data[14]; break;
                            case 15: tb_polling15.Text = ccb_device3add.Text + list_data[15]; break;
                            case 16: tb_polling16.Text = ccb_device3add.Text + list_data[16]; break;
                            case 17: tb_polling17.Text = ccb_device3add.Text + list_data[17]; break;
                            case 18: tb_polling18.Text = ccb_device3add.Text + list_data[18]; break;
                            case 19: tb_polling19.Text = ccb_device3add.Text + list_data[19]; break;
                            case 20: tb_polling20.Text = ccb_device3add.Text + list_data[20]; break;
                            case 21: tb_polling21.Text = ccb_device3add.Text + list_data[21]; break;
                            case 22: tb_polling22.Text = ccb_device3add.Text + list_data[22]; break;
                            case 23: tb_polling23.Text = ccb_device3add.Text + list_data[23]; break;
                            case 24: tb_polling24.Text = ccb_device3add.Text + list_data[24]; break;
                            case 25: tb_polling25.Text = ccb_device3add.Text + list_data[25]; break;
                            case 26: tb_polling26.Text = ccb_device3add.Text + list_data[26]; break;
                            case 27: tb_polling27.Text = ccb_device3add.Text + list_data[27]; break;
                            case 28: tb_polling28.Text = ccb_device3add.Text + list_data[28]; break;

                        }
                    }
                    // There is no stop check after this wait. The while condition performs the
                    // check that would otherwise happen here.
                    Dellay(int.Parse(tb_pollinginterval.Text));
                    // Reached only when all three reads and the waits finished without an
                    // exception. A short reply still counts as a pass here, and it is also counted
                    // as a failure.
                    pollingcount++;
                    tb_pollingcount.Text = pollingcount.ToString();
                }
                catch (Exception ex)
                {
                    // Any exception from ReadData, the parsing or the display code counts as one
                    // failure. The loop then carries on, and the next pass starts again from
                    // device 1.
                    failcount++;
                    tb_failcount.Text = failcount.ToString();
                    int interval;
                    // TryParse is used here so that a bad interval cannot throw a second time
                    // inside the handler. With a non-numeric interval, the wait is skipped. In
                    // that case each pass fails at the first Dellay, adds a failure, and loops
                    // again right away.
                    if (int.TryParse(tb_pollinginterval.Text, out interval))
                    {
                        Dellay(interval);
                    }
                    // Processes pending window messages, including a stop click, before the next
                    // pass begins after a failure.
                    Application.DoEvents();
                }
            }
            
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created items. It is disposed only on an explicit Dispose
            // call and not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, whether or not components is null, so the base Form releases its own
            // window resources.
            base.Dispose(disposing);
        }
    }
}
