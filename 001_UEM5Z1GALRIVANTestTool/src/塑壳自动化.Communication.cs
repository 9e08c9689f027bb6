/*
 * Runs automated serial-port tests of a device from a WinForms form. The first is a sweep that
 * writes every combination of address, baud rate, parity and stop bits and reads each one back.
 * The second writes a fixed block of protection parameters and checks what is read back against
 * expected texts. The third reads a chosen set of device values into eleven text boxes. Every
 * device call goes through object_UEM5Z1 on the port Form1.comm with a device address given as two
 * hex digits; the sweep keeps that address in modadd and moves it after each address write, so
 * later commands go to the address just written. Dellay pumps the message queue, so the start/stop
 * button can be clicked mid-run, and the sweep checks that button's text to know when to stop.
 * clk_3137autoTriggerFun_SelectedIndexChanged computes the value count that btn_inidata_Click uses
 * as its gate.
 */
using CCWin;
using CCWin.SkinControl;
using CommunicateDLL;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class 塑壳自动化 : Form
    {
        /// <summary>
        /// Builds the column headers of both result lists when the form loads; lv_3137comAuto gets
        /// four columns, matching the item text plus the three sub-items added for each failed
        /// combination in the sweep, while listView1 gets five.
        /// </summary>
        private void 塑壳自动化_Load(object sender, EventArgs e)
        {
            
            listView1.Columns.Add("NO", 80, HorizontalAlignment.Left);
            listView1.Columns.Add("轮", 80, HorizontalAlignment.Left);
            listView1.Columns.Add("组", 80, HorizontalAlignment.Left);
            listView1.Columns.Add("输入", 180, HorizontalAlignment.Left);
            listView1.Columns.Add("输出", 180, HorizontalAlignment.Left);


            lv_3137comAuto.Columns.Add("NO", 80, HorizontalAlignment.Left);
            lv_3137comAuto.Columns.Add("轮", 80, HorizontalAlignment.Left);
            lv_3137comAuto.Columns.Add("输入", 200, HorizontalAlignment.Left);
            lv_3137comAuto.Columns.Add("输出", 200, HorizontalAlignment.Left);
        }

        /// <summary>
        /// 自动化模块延时
        /// </summary>
        /// <param name="milliSecond">毫秒</param>
        private void Dellay(int milliSecond)
        {
            // Busy-waits for the given number of milliseconds while pumping the message queue, so
            // the form repaints and handles clicks during the wait; the UI thread stays busy the
            // whole time and Math.Abs compares the size of the tick difference.
            int start = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - start) < milliSecond)
            {
                // DoEvents lets a second click on btn_3137comAutoTest flip its text to 开始 while
                // the sweep is inside this wait; the sweep loops then see the new text and stop.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 通讯遍历
        /// </summary>
        private void btn_3137comAutoTest_Click(object sender, EventArgs e)
        {
            // serialnumber is never incremented, so every failure row is labelled 第1轮;
            // commonfailtime counts the failures of this run and is shown in
            // tb_3137autocomfailtime.
            int serialnumber = 1;
            int commonfailtime = 0;

            StringBuilder pramentcode = new StringBuilder();
            string writeparamentcode = string.Empty;
            List<string> paramentresult = new List<string>();
            // The button text serves as the run flag: a click while idle turns it to 停止 and starts
            // the sweep below, and a click during a run (handled inside Dellay's DoEvents) turns
            // it back to 开始, which the loops check.
            btn_3137comAutoTest.Text = btn_3137comAutoTest.Text == "开始" ? "停止" : "开始";
            if (btn_3137comAutoTest.Text == "停止")
            {
                bool whilerun = true;
                int listviewnumber = 0;
                // Holds addresses 1 to 247 as decimal strings; the loop stores i at index i-1, so
                // address[0] is "1" and address[246] is "247".
                string[] address = new string[247];
                List<string> communpramentAdd, communpramentBaud, communpramentParity, communpramentStop;
                string modadd;
                for (int i = 1; i < 248; i++)
                {
                    address[i - 1] = i.ToString();
                }
                communpramentAdd = new List<string>();
                communpramentAdd.AddRange(address);
                List<string> communpramenttotal = new List<string>();
                // Seven baud rates, three parity names and two stop-bit names give 247*7*3*2 =
                // 10374 combinations per sweep.
                communpramentBaud = new List<string>() { "1200", "2400", "4800", "9600", "14400", "19200", "38400" };
                communpramentParity = new List<string>() { "无校验", "奇校验", "偶校验" };
                communpramentStop = new List<string>() { "1位", "2位" };
                // modadd is the address the device is expected to answer at, as two hex digits; it
                // starts from Form1.ModAdd and is replaced after each address write, so each
                // command goes to the address written before it.
                modadd = Form1.ModAdd;
                // whilerun is cleared at the end of the first pass, so the body runs exactly once
                // per click.
                while (whilerun)
                {
                    // With the box checked, each combination is written in one command, followed
                    // by a wait and a read-back; otherwise address, baud rate and stop/parity are
                    // written by separate commands in nested order with no waits.
                    if (cb_3137autocomallwrite.Checked)
                    {
                        foreach (var add in communpramentAdd.ToList())
                        {
                            foreach (var baud in communpramentBaud.ToList())
                            {
                                foreach (var parity in communpramentParity.ToList())
                                {
                                    foreach (var stop in communpramentStop.ToList())
                                    {
                                        // break leaves only the stop-bit loop; the outer loops
                                        // keep iterating, but every later pass meets this check at
                                        // once, so no further writes happen after the stop click.
                                        if (btn_3137comAutoTest.Text == "开始")
                                        {
                                            break;
                                        }
                                        try
                                        {
                                            tb_3137autoaddwrite.Text = "通讯地址:" + add;
                                            tb_3137autobaudwrite.Text = "波特率:" + baud;
                                            tb_3137autopairtywrite.Text = "校验:" + parity;
                                            tb_3137autostopbitwrite.Text = "校验位:" + stop;

                                            pramentcode.Clear();
                                            // The frame is three two-byte words in hex text:
                                            // address, baud code, then stop/parity code. Example:
                                            // add "17", 9600 and 2位 偶校验 give "00 11 00 03 00 05 ".
                                            pramentcode.Append("00 " + int.Parse(add).ToString("X2") + " ");


                                            // The baud code is the rate's position in
                                            // communpramentBaud, from 1200 → 00 00 up to 38400 →
                                            // 00 06.
                                            switch (baud)
                                            {
                                                case "1200":
                                                    pramentcode.Append("00 00 ");
                                                    break;
                                                case "2400":
                                                    pramentcode.Append("00 01 ");
                                                    break;
                                                case "4800":
                                                    pramentcode.Append("00 02 ");
                                                    break;
                                                case "9600":
                                                    pramentcode.Append("00 03 ");
                                                    break;
                                                case "14400":
                                                    pramentcode.Append("00 04 ");
                                                    break;
                                                case "19200":
                                                    pramentcode.Append("00 05 ");
                                                    break;
                                                case "38400":
                                                    pramentcode.Append("00 06 ");
                                                    break;
                                            }
                                            // The stop/parity code is 0 for no parity, 2 for odd
                                            // and 4 for even, plus 1 for two stop bits; for
                                            // example 1位 奇校验 gives 00 02 and 2位 无校验 gives 00 01.
                                            switch (stop + parity)
                                            {
                                                case "1位" + "无校验":
                                                    pramentcode.Append("00 00 ");
                                                    break;
                                                case "1位" + "奇校验":
                                                    pramentcode.Append("00 02 ");
                                                    break;
                                                case "1位" + "偶校验":
                                                    pramentcode.Append("00 04 ");
                                                    break;
                                                case "2位" + "无校验":
                                                    pramentcode.Append("00 01 ");
                                                    break;
                                                case "2位" + "奇校验":
                                                    pramentcode.Append("00 03 ");
                                                    break;
                                                case "2位" + "偶校验":
                                                    pramentcode.Append("00 05 ");
                                                    break;
                                            }
                                            // The write goes to the old address still held in
                                            // modadd; only afterwards is modadd moved to the new
                                            // address in hex, e.g. "247" becomes "F7".
                                            object_UEM5Z1.SettingComParameter("写所有通讯参数", pramentcode.ToString(), Form1.comm, modadd);
                                            modadd = int.Parse(add).ToString("X2");
                                            Form1.Comparaset(baud, parity, stop);
                                            // One-second message-pumping wait between the write
                                            // and the read-back; a stop click made here takes
                                            // effect at the next combination.
                                            Dellay(1000);
                                            // The read boxes are cleared first, so a read that
                                            // throws does not leave the previous combination's
                                            // values on screen.
                                            tb_3137autoaddread.Text = string.Empty;
                                            tb_3137autobaudread.Text = string.Empty;
                                            tb_3137autostopbitread.Text = string.Empty;
                                            tb_3137autopairtyread.Text = string.Empty;
                                            // The read result is used from index 1 on: [1]
                                            // address, [2] baud, [3] stop bits, [4] parity. A list
                                            // with fewer than five items throws on the index and
                                            // lands in the catch.
                                            paramentresult = object_UEM5Z1.ReadData("读通讯参数", Form1.comm, modadd);
                                            tb_3137autoaddread.Text = paramentresult[1];
                                            tb_3137autobaudread.Text = paramentresult[2];
                                            tb_3137autostopbitread.Text = paramentresult[3];
                                            tb_3137autopairtyread.Text = paramentresult[4];
                                            Dellay(1000);
                                            // The address is compared against "通讯地址:" plus the
                                            // decimal address, and the other three are compared as
                                            // exact text against the write boxes, so the read
                                            // strings must carry the prefixes "波特率:", "校验:" and
                                            // "校验位:" to pass.
                                            if (tb_3137autoaddread.Text == "通讯地址:" + add
                                                && tb_3137autobaudwrite.Text == tb_3137autobaudread.Text
                                                && tb_3137autopairtywrite.Text == tb_3137autopairtyread.Text
                                                && tb_3137autostopbitwrite.Text == tb_3137autostopbitread.Text)
                                            {
                                                tb_3137autocomresult.Text = "Pass";
                                            }
                                            else
                                            {
                                                tb_3137autocomresult.Text = "Fail";
                                                commonfailtime++;
                                                tb_3137autocomfailtime.Text = (commonfailtime).ToString();
                                                // Each failure adds a blue row with the running
                                                // number and a full-width colon, the round label,
                                                // the combination sent (address shown as the hex
                                                // modadd), and the four read strings joined with no
                                                // separator.
                                                ListViewItem listViewItem = new ListViewItem();
                                                listViewItem.Text = (listviewnumber + 1).ToString() + "：";
                                                listViewItem.ForeColor = System.Drawing.Color.Blue;
                                                
                                                listViewItem.SubItems.Add("第" + serialnumber.ToString() + "轮");
                                                listViewItem.SubItems.Add("通讯地址: " + modadd + "波特率:" + baud + "校验位:" + stop + "校验:" + parity);
                                                listViewItem.SubItems.Add(paramentresult[1] + paramentresult[2] + paramentresult[3] + paramentresult[4]);
                                                lv_3137comAuto.Items.Add(listViewItem);
                                                listviewnumber++;

                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // paramentresult still holds the last list read (empty
                                            // if no read has happened yet). A Count of 4 means the
                                            // read came back one item short, so index 4 threw;
                                            // only then are "读取失败" shown and the button text
                                            // turned back to 开始. Any other exception leaves the
                                            // text at 停止, so the next click turns it to 开始 and
                                            // starts nothing.
                                            if (paramentresult.Count == 4)
                                            {
                                                MessageBox.Show("读取失败");
                                                btn_3137comAutoTest.Text = btn_3137comAutoTest.Text == "开始" ? "停止" : "开始";
                                            }
                                            MessageBox.Show(ex.Message);
                                            // In this mode any exception ends the whole sweep.
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < communpramentAdd.Count; i++)
                        {
                            // The address write goes to the previous address; the baud, stop and
                            // parity writes below then go to the new one.
                            object_UEM5Z1.SettingComParameter("写设备地址", communpramentAdd[i], Form1.comm, modadd);
                            modadd = int.Parse(communpramentAdd[i]).ToString("X2");
                            foreach (var baud in communpramentBaud.ToList())
                            {
                                object_UEM5Z1.SettingComParameter("写波特率", baud, Form1.comm, modadd);
                                // After the baud rate is written to the device, the PC port's
                                // BaudRate is set to the same value, so the following commands use
                                // the new rate.
                                Form1.comm.BaudRate = int.Parse(baud);

                                foreach (var parity in communpramentParity.ToList())
                                {
                                    foreach (var stop in communpramentStop.ToList())
                                    {
                                        // Stop bits and parity are sent as one string such as
                                        // "2位+偶校验", and the port's StopBits and Parity are then
                                        // switched to match.
                                        object_UEM5Z1.SettingComParameter("写停止位", stop + "+" + parity, Form1.comm, modadd);
                                        switch (stop)
                                        {
                                            case "1位":
                                                Form1.comm.StopBits = StopBits.One;
                                                break;
                                            case "2位":
                                                Form1.comm.StopBits = StopBits.Two;
                                                break;
                                        }
                                        switch (parity)
                                        {
                                            case "无校验":
                                                Form1.comm.Parity = Parity.None;
                                                break;
                                            case "偶校验":
                                                Form1.comm.Parity = Parity.Even;
                                                break;
                                            case "奇校验":
                                                Form1.comm.Parity = Parity.Odd;
                                                break;
                                        }


                                        // This check runs only after the new stop/parity values
                                        // have been written and applied to the port, and it leaves
                                        // the whole handler at once.
                                        if (btn_3137comAutoTest.Text == "开始")
                                        {
                                            return;
                                        }
                                        try
                                        {
                                            tb_3137autoaddwrite.Text = "通讯地址:" + communpramentAdd[i];
                                            tb_3137autobaudwrite.Text = "波特率:" + baud;
                                            tb_3137autopairtywrite.Text = "校验:" + parity;
                                            tb_3137autostopbitwrite.Text = "校验位:" + stop;
                                            // Uses the same read-back and comparison as the
                                            // all-in-one mode, but without clearing the read boxes
                                            // or waiting first.
                                            paramentresult = object_UEM5Z1.ReadData("读通讯参数", Form1.comm, modadd);
                                            tb_3137autoaddread.Text = paramentresult[1];
                                            tb_3137autobaudread.Text = paramentresult[2];
                                            tb_3137autostopbitread.Text = paramentresult[3];
                                            tb_3137autopairtyread.Text = paramentresult[4];

                                            if (tb_3137autoaddread.Text == "通讯地址:" + communpramentAdd[i]
                                                && tb_3137autobaudwrite.Text == tb_3137autobaudread.Text 
                                                && tb_3137autopairtywrite.Text == tb_3137autopairtyread.Text
                                                && tb_3137autostopbitwrite.Text == tb_3137autostopbitread.Text)
                                            {
                                                tb_3137autocomresult.Text = "Pass";
                                            }
                                            else
                                            {
                                                tb_3137autocomresult.Text = "Fail";
                                                commonfailtime++;
                                                tb_3137autocomfailtime.Text = (commonfailtime).ToString();
                                                ListViewItem listViewItem = new ListViewItem();
                                                listViewItem.Text = (listviewnumber + 1).ToString() + "：";
                                                listViewItem.ForeColor = System.Drawing.Color.Blue;
                                                
                                                listViewItem.SubItems.Add("第" + serialnumber.ToString() + "轮");
                                                listViewItem.SubItems.Add("通讯地址: " + modadd + "波特率:" + baud + "校验位:" + stop + "校验:" + parity);
                                                listViewItem.SubItems.Add(paramentresult[1] + paramentresult[2] + paramentresult[3] + paramentresult[4]);
                                                lv_3137comAuto.Items.Add(listViewItem);
                                                listviewnumber++;

                                            }
                                        }
                                        catch(Exception ex)
                                        {
                                            // Here an exception is only shown, and the sweep
                                            // carries on with the next combination.
                                            MessageBox.Show(ex.Message);
                                        }
                                       
                                    }
                                }
                            }
                        }   
                    }
                    whilerun = false;
                }
            }
        }

        /// <summary>
        /// 一键写15个参数
        /// </summary>
        private void btn_3137write15_Click(object sender, EventArgs e)
        {
            // Writes a fixed block of 30 bytes (15 two-byte words) to the device, then reads all
            // protection parameters and checks each of the first fifteen read strings against an
            // expected text.
            tb_3137autoamoutregistread.Text = string.Empty;
            string errorAmount = string.Empty;
            List<string> allparamentresult = new List<string>();

            // The write and the read below are outside the try, so exceptions from them are not
            // caught here.
            allparamentresult = object_UEM5Z1.Setamoutregister("00 01 00 28 00 01 00 00 00 02 00 28 00 01 00 00 00 03 00 00 00 55 00 55 00 0A 00 00 00 00 ", Form1.comm, Form1.ModAdd);
            // _auto receives the first item of the write result; ?. skips the call when no handler
            // is attached.
            _auto?.Invoke(allparamentresult[0], null);
            allparamentresult.Clear();
            allparamentresult = object_UEM5Z1.ReadData("读所有保护参数", Form1.comm, Form1.ModAdd);
            try
            {
                // Index 0 of the read result is skipped. Indexes 1 to 15 are each shown on their
                // own line and judged by the text after the first colon, so a string such as
                // "x:100A" passes item 1. Items past 15 match no case and repeat the last verdict.
                for (int i = 1; i < allparamentresult.Count; i++)
                {
                    switch (i)
                    {
                        case 1:
                            tb_3137autoamoutregistread.Text += (allparamentresult[1] + "\r\n");
                            // Split(':')[1] throws when a string has no colon; the catch shows the
                            // message and keeps the lines already shown.
                            errorAmount = allparamentresult[1].ToString().Split(':')[1] == "100A" ? "pass" : "fail";
                            break;
                        case 2:
                            tb_3137autoamoutregistread.Text += (allparamentresult[2] + "\r\n");
                            errorAmount = allparamentresult[2].ToString().Split(':')[1] == "40%Ir" ? "pass" : "fail";
                            break;
                        case 3:
                            tb_3137autoamoutregistread.Text += (allparamentresult[3] + "\r\n");
                            errorAmount = allparamentresult[3].ToString().Split(':')[1] == "12s" ? "pass" : "fail";
                            break;
                        case 4:
                            tb_3137autoamoutregistread.Text += (allparamentresult[4] + "\r\n");
                            errorAmount = allparamentresult[4].ToString().Split(':')[1] == "不处理" ? "pass" : "fail";
                            break;
                        case 5:
                            tb_3137autoamoutregistread.Text += (allparamentresult[5] + "\r\n");
                            errorAmount = allparamentresult[5].ToString().Split(':')[1] == "2*Ir" ? "pass" : "fail";
                            break;
                        case 6:
                            tb_3137autoamoutregistread.Text += (allparamentresult[6] + "\r\n");
                            errorAmount = allparamentresult[6].ToString().Split(':')[1] == "40%Is" ? "pass" : "fail";
                            break;
                        case 7:
                            tb_3137autoamoutregistread.Text += (allparamentresult[7] + "\r\n");
                            errorAmount = allparamentresult[7].ToString().Split(':')[1] == "0.1s" ? "pass" : "fail";
                            break;
                        case 8:
                            tb_3137autoamoutregistread.Text += (allparamentresult[8] + "\r\n");
                            errorAmount = allparamentresult[8].ToString().Split(':')[1] == "不处理" ? "pass" : "fail";
                            break;
                        case 9:
                            tb_3137autoamoutregistread.Text += (allparamentresult[9] + "\r\n");
                            errorAmount = allparamentresult[9].ToString().Split(':')[1] == "3*In" ? "pass" : "fail";
                            break;
                        case 10:
                            tb_3137autoamoutregistread.Text += (allparamentresult[10] + "\r\n");
                            errorAmount = allparamentresult[10].ToString().Split(':')[1] == "不处理" ? "pass" : "fail";
                            break;
                        case 11:
                            tb_3137autoamoutregistread.Text += (allparamentresult[11] + "\r\n");
                            errorAmount = allparamentresult[11].ToString().Split(':')[1] == "85℃" ? "pass" : "fail";
                            break;
                        case 12:
                            tb_3137autoamoutregistread.Text += (allparamentresult[12] + "\r\n");
                            errorAmount = allparamentresult[12].ToString().Split(':')[1] == "85℃" ? "pass" : "fail";
                            break;
                        case 13:
                            tb_3137autoamoutregistread.Text += (allparamentresult[13] + "\r\n");
                            errorAmount = allparamentresult[13].ToString().Split(':')[1] == "10s" ? "pass" : "fail";
                            break;
                        case 14:
                            tb_3137autoamoutregistread.Text += (allparamentresult[14] + "\r\n");
                            errorAmount = allparamentresult[14].ToString().Split(':')[1] == "不处理" ? "pass" : "fail";
                            break;
                        case 15:
                            tb_3137autoamoutregistread.Text += (allparamentresult[15] + "\r\n");
                            errorAmount = allparamentresult[15].ToString().Split(':')[1] == "OFF" ? "pass" : "fail";
                            break;
                    }
                    // Latches a failure. At i == 1 the box takes this item's verdict, which clears
                    // any result left from an earlier click; from i = 2 on, a "fail" stays. For
                    // example, pass, fail, pass gives pass, fail, fail.
                    tb_3137errorResult.Text = (i > 1 && tb_3137errorResult.Text == "fail") ? "fail" : errorAmount;

                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Mirrors the check box onto two controls: both are enabled while it is checked and
        /// disabled otherwise.
        /// </summary>
        private void ckb_autoprotect_trigger_Click(object sender, EventArgs e)
        {
            if(ckb_autoprotect_trigger.Checked)
            {
                cb_autoprotect_triggeradd.Enabled = true;
                cbb_3137autocontroltype.Enabled = true;
            }
            else
            {
                cb_autoprotect_triggeradd.Enabled = false;
                cbb_3137autocontroltype.Enabled = false;
            }
        }

        /// <summary>
        /// 读取选择项保存到变量，方面在循环里面调用
        /// </summary>
        private void btn_inidata_Click(object sender, EventArgs e)
        {
            // Reads the value of each checked item in clk_3137autoTriggerFun and shows the
            // collected strings in tb_show1 to tb_show11, in item order.
            List<string> readdata = new List<string>();
            List<string> lException = new List<string>();
            // tb_3137triggerSelectCount holds the number of values the checked items will yield,
            // as computed in clk_3137autoTriggerFun_SelectedIndexChanged; more than 11 would not
            // fit the text boxes. This int.Parse is outside the try, so non-numeric text throws.
            if (tb_3137triggerSelectCount.Text != string.Empty && int.Parse(tb_3137triggerSelectCount.Text) <= 11)
            {
                try
                {
                    for (int i = 0; i < clk_3137autoTriggerFun.Items.Count; i++)
                    {
                        if (clk_3137autoTriggerFun.GetItemChecked(i))
                        {
                            // Each case takes its values starting at index 1 of the returned list.
                            // The number added per item (4 for items 8, 9 and 11, 2 for item 10, 5
                            // for item 13, 11 for item 14, 1 otherwise) matches the weights used
                            // to compute the count.
                            switch (i)
                            {
                                case 0:
                                    List<string> id = object_UEM5Z1.ReadData("读设备ID", Form1.comm, Form1.ModAdd);
                                    readdata.Add(id[1]);
                                    break;
                                case 1:
                                    List<string> type = object_UEM5Z1.ReadData("读设备类型", Form1.comm, Form1.ModAdd);
                                    readdata.Add(type[1]);
                                    break;
                                case 2:
                                    List<string> constant = object_UEM5Z1.ReadData("读电表常数", Form1.comm, Form1.ModAdd);
                                    readdata.Add(constant[1]);
                                    break;
                                case 3:
                                    List<string> commadd = object_UEM5Z1.ReadData("读通讯地址", Form1.comm, Form1.ModAdd);
                                    readdata.Add(commadd[1]);
                                    break;
                                case 4:
                                    List<string> commbaud = object_UEM5Z1.ReadData("读波特率", Form1.comm, Form1.ModAdd);
                                    readdata.Add(commbaud[1]);
                                    break;
                                case 5:
                                    List<string> commparity = object_UEM5Z1.ReadData("读校验", Form1.comm, Form1.ModAdd);
                                    readdata.Add(commparity[1]);
                                    break;
                                case 6:
                                    List<string> deliverytime = object_UEM5Z1.ReadData("读出厂时间", Form1.comm, Form1.ModAdd);
                                    readdata.Add(deliverytime[1]);
                                    break;
                                case 7:
                                    List<string> controlstate = object_UEM5Z1.ReadData("读开关状态", Form1.comm, Form1.ModAdd);
                                    readdata.Add(controlstate[1]);
                                    break;
                                case 8:
                                    List<string> protectoverload = object_UEM5Z1.ReadData("读过载保护参数", Form1.comm, Form1.ModAdd);
                                    readdata.Add(protectoverload[1]);
                                    readdata.Add(protectoverload[2]);
                                    readdata.Add(protectoverload[3]);
                                    readdata.Add(protectoverload[4]);
                                    break;
                                case 9:
                                    List<string> shortdelay = object_UEM5Z1.ReadData("读短路短延时保护参数", Form1.comm, Form1.ModAdd);
                                    readdata.Add(shortdelay[1]);
                                    readdata.Add(shortdelay[2]);
                                    readdata.Add(shortdelay[3]);
                                    readdata.Add(shortdelay[4]);
                                    break;
                                case 10:
                                    List<string> instantshortdelay = object_UEM5Z1.ReadData("读瞬时保护参数", Form1.comm, Form1.ModAdd);
                                    readdata.Add(instantshortdelay[1]);
                                    readdata.Add(instantshortdelay[2]);
                                    break;
                                case 11:
                                    List<string> temperature = object_UEM5Z1.ReadData("读温度保护参数", Form1.comm, Form1.ModAdd);
                                    readdata.Add(temperature[1]);
                                    readdata.Add(temperature[2]);
                                    readdata.Add(temperature[3]);
                                    readdata.Add(temperature[4]);
                                    break;
                                case 12:
                                    List<string> neutral = object_UEM5Z1.ReadData("读中性线保护参数", Form1.comm, Form1.ModAdd);
                                    readdata.Add(neutral[1]);
                                    break;
                                case 13:
                                    List<string> vds = object_UEM5Z1.ReadData("读VDS保护参数", Form1.comm, Form1.ModAdd);
                                    readdata.Add(vds[1]);
                                    readdata.Add(vds[2]);
                                    readdata.Add(vds[3]);
                                    readdata.Add(vds[4]);
                                    readdata.Add(vds[5]);
                                    break;
                                case 14:
                                    List<string> statistics = object_UEM5Z1.ReadData("读所有统计参数", Form1.comm, Form1.ModAdd);
                                    readdata.Add(statistics[1]);
                                    readdata.Add(statistics[2]);
                                    readdata.Add(statistics[3]);
                                    readdata.Add(statistics[4]);
                                    readdata.Add(statistics[5]);
                                    readdata.Add(statistics[6]);
                                    readdata.Add(statistics[7]);
                                    readdata.Add(statistics[8]);
                                    readdata.Add(statistics[9]);
                                    readdata.Add(statistics[10]);
                                    readdata.Add(statistics[11]);
                                    break;
                                case 15:
                                    List<string> RateCurrent = object_UEM5Z1.ReadData("读额定电流", Form1.comm, Form1.ModAdd);
                                    readdata.Add(RateCurrent[1]);
                                    break;
                                case 16:
                                    List<string> RateVoltage = object_UEM5Z1.ReadData("读额定电压", Form1.comm, Form1.ModAdd);
                                    readdata.Add(RateVoltage[1]);
                                    break;
                                // Items past index 16 add nothing.
                                default:
                                    break;
                            }
                        }
                    }

                    // Values fill the text boxes in order. For example, checking items 0, 8 and 10
                    // yields 1+4+2 = 7 values in tb_show1 to tb_show7; boxes past the count keep
                    // their earlier text.
                    for (int i = 0; i < readdata.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                tb_show1.Text = readdata[0];
                                break;
                            case 1:
                                tb_show2.Text = readdata[1];
                                break;
                            case 2:
                                tb_show3.Text = readdata[2];
                                break;
                            case 3:
                                tb_show4.Text = readdata[3];
                                break;
                            case 4:
                                tb_show5.Text = readdata[4];
                                break;
                            case 5:
                                tb_show6.Text = readdata[5];
                                break;
                            case 6:
                                tb_show7.Text = readdata[6];
                                break;
                            case 7:
                                tb_show8.Text = readdata[7];
                                break;
                            case 8:
                                tb_show9.Text = readdata[8];
                                break;
                            case 9:
                                tb_show10.Text = readdata[9];
                                break;
                            case 10:
                                tb_show11.Text = readdata[10];
                                break;
                            default:
                                break;
                        }
                    }
                }
                catch(Exception)
                {
                    // throw; rethrows the same exception with its stack unchanged, so a failed
                    // read leaves the click handler.
                    throw;
                }
            }
            else
            {
                MessageBox.Show("选择的显示项数超过范围,请重新选择");
            }
        }

        private void clk_3137autoTriggerFun_ItemCheck(object sender, ItemCheckEventArgs e)
        {
           
             
        }

        private void clk_3137autoTriggerFun_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Counts the values btn_inidata_Click will read, so these weights must stay in step
            // with the number of readdata.Add calls per case there. For example, checking items 9
            // and 14 gives 4+11 = 15, which btn_inidata_Click rejects.
            int autocount = 0;
            for (int i = 0; i < clk_3137autoTriggerFun.Items.Count; i++)
            {
                if (clk_3137autoTriggerFun.GetItemChecked(i))
                {
                    switch (i)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 12:
                            autocount++;
                            break;
                        case 8:
                        case 9:
                        case 11:
                            autocount += 4;
                            break;
                        case 10:
                            autocount += 2;
                            break;
                        case 13:
                            autocount += 5;
                            break;
                        case 14:
                            autocount += 11;
                            break;
                        case 15:
                        case 16:
                            autocount++;
                            break;
                    }
                }
            }
            // The count is written as text and parsed back by btn_inidata_Click, which reads it
            // for its limit of 11.
            tb_3137triggerSelectCount.Text = autocount.ToString();
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }
    }
}
