/*
 * Event handlers for one part of a Windows Forms test window that reads and drives a UEM5Z1
 * device. They go through object_UEM5Z1 over Modbus RTU when Form1.ModBus_Model is "Rtu", and
 * through Class_UEM5Z1_TCP otherwise, with Form1.ModAdd as the device address. Each read passes a
 * Chinese command name and gets back a list of strings: index 0 is a status text shown through
 * _message, and the entries after it are values; in RTU mode the handlers also show the last entry
 * as status. Radio-button handlers only copy a command name into a combo box and click a read
 * button, which reads that name back. The auto-test and continuous-read loops run on the UI thread
 * and stay responsive through Dellay, so a second click on the same button flips its caption and
 * ends the loop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using CCWin;
using CommunicateDLL;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class Form9 : Form
    {
        #region 3137
        //开关控制
        private void btn3137_trigger_Click(object sender, EventArgs e)
        {
            // Unused in this handler.
            List<string> linecurrent = new List<string>();
            // Stays empty unless some trip flag reads "是"; the empty value later selects the "--"
            // branch instead of a per-category count read.
            string GetDataList = string.Empty;

            // The reads below run only for the RTU link; in TCP mode this click changes nothing on
            // screen.
            if (Form1.ModBus_Model == "Rtu")
            {
                // The reply is expected to have status text at index 0, sixteen trip flags at
                // indices 1 to 16, and extra status text as its last entry.
                List<string> for_trigger = object_UEM5Z1.ReadData("读脱扣标志",Form1.comm, Form1.ModAdd);
                try
                {
                    // Each index that is present updates one text box; indices above 16 fall
                    // through the switch, and a shorter reply leaves the remaining boxes
                    // unchanged.
                    for (int i = 0; i < for_trigger.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                // Index 0 and the last entry are combined into a two-line status
                                // message.
                                _message?.Invoke(for_trigger[for_trigger.Count - 1] + "\r\n" + for_trigger[0], null);
                                break;
                            case 1:
                                textBox10_1.Text = for_trigger[1];
                                // A flag containing "是" ("yes") is shown in red and picks the
                                // count query for its category; flags 1 to 4 pick the overload
                                // count.
                                if (for_trigger[1].Contains("是"))
                                {
                                    textBox10_1.ForeColor = Color.Red;
                                    GetDataList = "读过载保护次数";
                                }
                                else { textBox10_1.ForeColor = Color.Black; }

                                break;
                            case 2:
                                textBox10_2.Text = for_trigger[2];
                                if (for_trigger[2].Contains("是"))
                                {
                                    textBox10_2.ForeColor = Color.Red;
                                    GetDataList = "读过载保护次数";
                                }
                                else { textBox10_2.ForeColor = Color.Black; }

                                break;
                            case 3:
                                textBox10_3.Text = for_trigger[3];
                                if (for_trigger[3].Contains("是"))
                                {
                                    textBox10_3.ForeColor = Color.Red;
                                    GetDataList = "读过载保护次数";
                                }
                                else { textBox10_3.ForeColor = Color.Black; }


                                break;
                            case 4:
                                textBox10_4.Text = for_trigger[4];
                                if (for_trigger[4].Contains("是"))
                                {
                                    textBox10_4.ForeColor = Color.Red;
                                    GetDataList = "读过载保护次数";
                                }
                                else { textBox10_4.ForeColor = Color.Black; }

                                break;
                            case 5:
                                textBox10_5.Text = for_trigger[5];
                                if (for_trigger[5].Contains("是"))
                                {
                                    textBox10_5.ForeColor = Color.Red;
                                    // Flags 5 to 8 pick the short-circuit count. Cases run in
                                    // index order, so when several flags are set, the
                                    // highest-numbered one decides GetDataList.
                                    GetDataList = "读短路保护次数";
                                }
                                else { textBox10_5.ForeColor = Color.Black; }


                                break;
                            case 6:
                                textBox10_6.Text = for_trigger[6];
                                if (for_trigger[6].Contains("是"))
                                {
                                    textBox10_6.ForeColor = Color.Red;
                                    GetDataList = "读短路保护次数";
                                }
                                else { textBox10_6.ForeColor = Color.Black; }


                                break;
                            case 7:
                                textBox10_7.Text = for_trigger[7];
                                if (for_trigger[7].Contains("是"))
                                {
                                    textBox10_7.ForeColor = Color.Red;
                                    GetDataList = "读短路保护次数";
                                }
                                else { textBox10_7.ForeColor = Color.Black; }


                                break;
                            case 8:
                                textBox10_8.Text = for_trigger[8];
                                if (for_trigger[8].Contains("是"))
                                {
                                    textBox10_8.ForeColor = Color.Red;
                                    GetDataList = "读短路保护次数";
                                }
                                else { textBox10_8.ForeColor = Color.Black; }


                                break;
                            case 9:
                                textBox10_9.Text = for_trigger[9];
                                if (for_trigger[9].Contains("是"))
                                {
                                    textBox10_9.ForeColor = Color.Red;
                                    // Flags 9 to 12 pick the instantaneous-protection count.
                                    GetDataList = "读瞬时保护次数";
                                }
                                else { textBox10_9.ForeColor = Color.Black; }


                                break;
                            case 10:
                                textBox10_10.Text = for_trigger[10];
                                if (for_trigger[10].Contains("是"))
                                {
                                    textBox10_10.ForeColor = Color.Red;
                                    GetDataList = "读瞬时保护次数";
                                }
                                else { textBox10_10.ForeColor = Color.Black; }


                                break;
                            case 11:
                                textBox10_11.Text = for_trigger[11];
                                if (for_trigger[11].Contains("是"))
                                {
                                    textBox10_11.ForeColor = Color.Red;
                                    GetDataList = "读瞬时保护次数";
                                }
                                else { textBox10_11.ForeColor = Color.Black; }


                                break;
                            case 12:
                                textBox10_12.Text = for_trigger[12];
                                if (for_trigger[12].Contains("是"))
                                {
                                    textBox10_12.ForeColor = Color.Red;
                                    GetDataList = "读瞬时保护次数";
                                }
                                else { textBox10_12.ForeColor = Color.Black; }


                                break;
                            case 13:
                                textBox10_13.Text = for_trigger[13];
                                if (for_trigger[13].Contains("是"))
                                {
                                    textBox10_13.ForeColor = Color.Red;
                                    // Flags 13 to 16 pick the temperature-protection count.
                                    GetDataList = "读温度保护次数";
                                }
                                else { textBox10_13.ForeColor = Color.Black; }

                                break;
                            case 14:
                                textBox10_14.Text = for_trigger[14];
                                if (for_trigger[14].Contains("是"))
                                {
                                    textBox10_14.ForeColor = Color.Red;
                                    GetDataList = "读温度保护次数";
                                }
                                else { textBox10_14.ForeColor = Color.Black; }

                                break;
                            case 15:
                                textBox10_15.Text = for_trigger[15];
                                if (for_trigger[15].Contains("是"))
                                {
                                    textBox10_15.ForeColor = Color.Red;
                                    GetDataList = "读温度保护次数";
                                }
                                else { textBox10_15.ForeColor = Color.Black; }

                                break;
                            case 16:
                                textBox10_16.Text = for_trigger[16];
                                if (for_trigger[16].Contains("是"))
                                {
                                    textBox10_16.ForeColor = Color.Red;
                                    GetDataList = "读温度保护次数";
                                }
                                else { textBox10_16.ForeColor = Color.Black; }

                                break;
                        }
                    }
                }
                catch (Exception exp)
                {
                    // A failure while indexing the reply is shown, and the count and switch-state
                    // reads below still run.
                    MessageBox.Show(exp.Message);
                }




                // Total protection count; the value is taken from index 1.
                List<string> numberList = object_UEM5Z1.ReadData("读保护次数", Form1.comm, Form1.ModAdd);
                try
                {
                    tb_3137protectTime.Text = numberList[1];


                }
                catch (Exception exp)
                {
                    // Thrown when the reply has fewer than two entries.
                    MessageBox.Show("读保护次数失败");

                }
                if (GetDataList != "")
                {
                    // Drops the first character "读" ("read"), so "读过载保护次数" (7 characters) becomes
                    // the 6-character "过载保护次数", used as the label for the category count.
                    label13.Text = GetDataList.Substring(1, 6);
                    // The chosen query name is sent unchanged as the command, and its count is
                    // read from index 1.
                    List<string> divItemList = object_UEM5Z1.ReadData(GetDataList, Form1.comm, Form1.ModAdd);
                    try
                    {
                        tb_3137divItemprotect.Text = divItemList[1];

                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show("读分项保护次数失败");
                    }
                }
                else
                {
                    // No flag was set, so no per-category count is read.
                    tb_3137divItemprotect.Text = "--";
                }


                // The switch state is read last, and its value is taken from index 1.
                List<string> switchL = object_UEM5Z1.ReadData("读开关状态", Form1.comm, Form1.ModAdd);

                try
                {
                    tb_3137triggerState.Text = switchL[1];


                }
                catch (Exception exp)
                {
                    MessageBox.Show("读开关失败");
                }
            }



        }


        //所有读取
        private void btn3137_all_Click(object sender, EventArgs e)
        {
            // Clears the status display before a new read.
            _message?.Invoke("", null);
            int itemcnt; string[] itemname;
            itemcnt = lv3137_all.Columns.Count;
            // The count is taken before removing, and index 0 is removed each time, so every
            // existing column is deleted.
            for (int i = 0; i < itemcnt; i++)
            {
                lv3137_all.Columns.RemoveAt(0);
            }
            List<string> dataList = new List<string>();
            if (Form1.UIlanguage == "中文")
            {
                // Column headers for listView1 are added on every click; lv3137_all, which was
                // emptied above, gets a four-column layout of index, name, value and unit.
                listView1.Columns.Add("序号", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("校表参数", 300, HorizontalAlignment.Center);
                listView1.Columns.Add("参数值", 200, HorizontalAlignment.Center);
                lv3137_all.Columns.Add("序号", 50, HorizontalAlignment.Center);
                lv3137_all.Columns.Add("电参量", 300, HorizontalAlignment.Center);
                lv3137_all.Columns.Add("参量值", 200, HorizontalAlignment.Center);
                lv3137_all.Columns.Add("单位", 100, HorizontalAlignment.Center);

                // 47 names in the same order as reply indices 1 to 47; entry k-1 labels reply
                // index k, and the last one, the switch state, sits at index 47.
                itemname = new string[]{ "A相有功功率","B相有功功率","C相有功功率","合相有功功率","A相无功功率","B相无功功率","C相无功功率","合相无功功率","A相视在功率",
                    "B相视在功率","C相视在功率","合相视在功率","A相电压有效值","B相电压有效值","C相电压有效值","三相电压矢量和有效值","A相电流有效值","B相电流有效值","C相电流有效值","三相电流矢量和有效值",
                    "N相电流有效值","A相功率因数","B相功率因数","C相功率因数","合相功率因数","A相有功电能","B相有功电能","C相有功电能","合相有功电能","A相无功电能","B相无功电能","C相无功电能",
                    "合相无功电能","A相视在电能","B相视在电能","C相视在电能","合相视在电能","EEPROM写次数","频率","Ua与Ub的电压夹角","Ua与Uc的电压夹角","Ub与Uc的电压夹角","A相温度值","B相温度值","C相温度值",
                    "N相温度值","开关状态"};
            }
            else 
            {
                listView1.Columns.Add("No", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("Calibration", 300, HorizontalAlignment.Center);
                listView1.Columns.Add("Parametervalue", 300, HorizontalAlignment.Center);
                lv3137_all.Columns.Add("Index", 50, HorizontalAlignment.Center);
                lv3137_all.Columns.Add("ElectricalInfo", 300, HorizontalAlignment.Center);
                lv3137_all.Columns.Add("Value", 200, HorizontalAlignment.Center); 
                lv3137_all.Columns.Add("Unit", 100, HorizontalAlignment.Center);

                // English names parallel to the Chinese list, one for one.
                itemname = new string[]{ "A ActivePower","B ActivePower","C ActivePower","Coincidence ActivePower","A ReactivePower","B ReactivePower","C ReactivePower","Coincidence ReactivePower","A ApparentPower",
                    "B ApparentPower","C ApparentPower","Coincidence ApparentPower","Ua","Ub","Uc","VoltageVectorSum","Ia","Ib","Ic","CurrentVectorSum",
                    "In","A Factor","B Factor","C Factor","Coincidence Factor","A ActiveEnergy","B ActiveEnergy","C ActiveEnergy","Coincidence ActiveEnergy","A ReactiveEnergy","B ReactiveEnergy","C ReactiveEnergy",
                    "Coincidence ReactiveEnergy","A ApparentEnergy","B ApparentEnergy","C ApparentEnergy","Coincidence ApparentEnergy","EEPROM WriteTimes","Frequency","φab","φac","φbc","A temperature","B temperature","C temperature",
                    "N temperature","SwitchStatus"};
            }

            // Units are parallel to itemname (47 entries), and an empty string leaves the unit
            // cell blank.
            string[] unit = new string[] { "W", "W", "W", "W", "Var", "Var", "Var", "Var", "VA", "VA", "VA", "VA", "V", "V", "V", "V", "A", "A",
                "A", "A", "", "", "", "", "", "kWh", "kWh", "kWh", "kWh", "kvarh", "kvarh", "kvarh", "kvarh", "kVAh", "kVAh", "kVAh", "kVAh", "Times", "Hz","°"
            ,"°","°","℃","℃","℃","℃",""};
            // Old rows are removed so each click shows one fresh set of readings.
            lv3137_all.Items.Clear();
            try
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    // Synchronous RTU read on the UI thread.
                    dataList = object_UEM5Z1.ReadData("读所有电参数",Form1.comm, Form1.ModAdd);
                }
                else
                {
                    // The TCP read runs on a new thread, passing 1024*1024*1024 bytes as its
                    // maximum stack size. That thread replaces dataList with the returned list
                    // instead of filling the empty one created above.
                    Thread r5thread = new Thread(() =>
                    {
                        dataList = Class_UEM5Z1_TCP.ReadData("读所有电参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                    }, 1024 * 1024 * 1024);
                    r5thread.Start();
                    // Polls until the new list has entries. Dellay pumps messages while waiting,
                    // so the window keeps repainting and the status alternates between two texts.
                    while (dataList.Count == 0)
                    {
                        _message?.Invoke("waiting……", null);
                        Dellay(500);
                        _message?.Invoke("waiting", null);
                        Dellay(500);
                    }
                    
                    // This marker in index 0 means the TCP side reported the device as lost; an
                    // error box is shown and the table is left empty.
                    if (dataList[0] == "Lost UEM5Z1")
                    {
                        CCWin.MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection",
                                                    "UEM5Z1 Disconnected",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error);
                        _message?.Invoke("Read fail,retry!", null);
                        return;
                    }
                    else if (dataList[0].Contains("fail"))
                    {
                        _message?.Invoke("Read fail,retry!", null);
                        return;
                    }

                }

                // For RTU, only index 0 is shown here; the trailing entry is left out of the table
                // by the loop bound below.
                _message?.Invoke(dataList[0], null);
                if (Form1.UIlanguage != "中文")
                {
                    // Index 47 holds the switch state as Chinese text. In a non-Chinese UI the
                    // three known states are translated, and any other value is shown unchanged.
                    switch (dataList[47])
                    {
                        case "闭合":
                            dataList[47] = "Closed";
                            break;
                        case "脱扣":
                            dataList[47] = "Tripped";
                            break;
                        case "断开":
                            dataList[47] = "Opened";
                            break;

                    }
                }
                // Rows start at index 1 because index 0 is status. RTU replies drop their last
                // entry; for example, 49 RTU entries or 48 TCP entries both give rows 1 to 47.
                for (int j = 1; j < dataList.Count - (Form1.ModBus_Model == "Rtu" ? 1 : 0); j++)
                {

                    // Row text is the 1-based index; name and unit come from position j-1, and the
                    // value comes from reply index j.
                    lv3137_all.Items.Add(new ListViewItem
                    {
                        ForeColor = Color.Blue,
                        Text = j.ToString(),
                        SubItems =
                        {
                            itemname[j-1], dataList[j] ,unit[j-1],


                        },
                    });
                }

            }
            catch (Exception exp)
            {
                // Catches a reply too short for index 47 or for the names and units arrays, after
                // any rows already added.
                MessageBox.Show("Receive data incorrect,retry！");
            }


        }

        //自动检测
        private void btn3137_atuostart_Click(object sender, EventArgs e)
        {
            // x counts commands sent and tripcnt counts results that did not match the command;
            // both restart at zero on each click.
            int x = 0, tripcnt = 0; List<string> linecurrent = new List<string>();
            // The caption doubles as the run flag: "开始" (start) means idle and "停止" (stop) means
            // running. A click while running flips it back, and the running loop notices.
            btn3137_3137atuostart.Text = btn3137_3137atuostart.Text == "开始" ? "停止" : "开始";
            if (btn3137_3137atuostart.Text == "开始")
            {
                // Stopping re-enables the controls for choosing test items and the interval.
                groupBox1.Enabled = true;
                tb_3137autointerval.Enabled = true;
            }
            else
            {
                // With no test items chosen, the caption is restored and nothing runs.
                if (AutotestItem.Count == 0)
                {
                    MessageBox.Show("请勾选测试项");
                    btn3137_3137atuostart.Text = "开始";
                    return;
                }
                int interval;
                // The interval in milliseconds must parse as an integer before the run starts.
                if (!int.TryParse(tb_3137autointerval.Text, out interval))
                {
                    MessageBox.Show("请输入间隔时间");
                    btn3137_3137atuostart.Text = "开始";
                    return;
                }
                // Locks the item choices and the interval so they cannot change during the run.
                tb_3137autointerval.Enabled = false;
                groupBox1.Enabled = false;

                // Cycles through all chosen items repeatedly until a second click sets the caption
                // back to "开始".
                while (btn3137_3137atuostart.Text == "停止")
                {
                    for (int i = 0; i < AutotestItem.Count; i++)
                    {
                        // All pictures are hidden first, so only the current operation and, after
                        // the read-back, the resulting state are shown.
                        pbox_trip.Visible = false;
                        pbox_open.Visible = false;
                        pbox_trip_close.Visible = false;
                        pbox_open_close.Visible = false;
                        pic_off.Visible = false;
                        pic_on.Visible = false;
                        pic_trip.Visible = false;
                        // Shows the picture for the operation about to be sent; items with other
                        // names show no operation picture.
                        switch (AutotestItem[i])
                        {
                            case "分闸":
                                pbox_trip.Visible = true;
                                break;

                            case "电操分闸":
                                pbox_open.Visible = true;
                                break;

                            case "电操脱扣合闸":
                                pbox_trip_close.Visible = true;
                                break;

                            case "电操断开合闸":
                                pbox_open_close.Visible = true;
                                break;

                        }
                        // Checks the stop request before sending, because a click handled during
                        // the previous Dellay may already have flipped the caption.
                        if (btn3137_3137atuostart.Text == "开始")
                        {
                            return;
                        }

                        // The control command is the item's own text, sent over the active link.
                        if (Form1.ModBus_Model == "Rtu")
                        {
                            object_UEM5Z1.SmartCircuitBreakerControl(AutotestItem[i], Form1.comm, Form1.ModAdd);
                        }
                        else
                        {
                            Class_UEM5Z1_TCP.SmartCircuitBreakerControl(AutotestItem[i], Form1.ModAdd, Form1.sslStream);
                        }

                        // Every command counts as one operation, whatever the result.
                        x += 1;
                        tb_operatecnt.Text = x.ToString();



                        // "电操脱扣合闸" gets 4000 ms before the read-back, and every other item gets
                        // 2000 ms.
                        if (AutotestItem[i] != "电操脱扣合闸")
                        {
                            Dellay(2000);
                        }
                        else
                        {
                            Dellay(4000);
                        }

                        // Reads the switch state and takes its value from index 1; any value other
                        // than the three listed changes neither the pictures nor the mismatch
                        // count.
                        switch (readstate()[1])
                        {
                            // Closed is the expected result only of the two closing items; after
                            // any other item it counts as a mismatch.
                            case "闭合":
                                pic_off.Visible = false;
                                pic_on.Visible = true;
                                pic_trip.Visible = false;
                                if (AutotestItem[i] == "电操断开合闸" || AutotestItem[i] == "电操脱扣合闸")
                                {

                                }
                                else
                                {
                                    tripcnt += 1;
                                }
                                break;
                            // Tripped is expected only after "分闸"; after any other item it counts
                            // as a mismatch.
                            case "脱扣":
                                pic_off.Visible = false;
                                pic_on.Visible = false;
                                pic_trip.Visible = true;
                                if (AutotestItem[i] == "分闸")
                                {

                                }
                                else
                                {
                                    tripcnt += 1;
                                }

                                break;
                            // Open is expected only after "电操分闸"; after any other item it counts
                            // as a mismatch.
                            case "断开":
                                pic_off.Visible = true;
                                pic_on.Visible = false;
                                pic_trip.Visible = false;

                                if (AutotestItem[i] == "电操分闸")
                                {

                                }
                                else
                                {
                                    tripcnt += 1;
                                }
                                break;
                        }
                        // For example, items ["分闸", "电操分闸"] that read back as tripped and then
                        // closed give x = 2 and tripcnt = 1.
                        tb_operatefailcnt.Text = tripcnt.ToString();




                        // Waits the user's interval between operations; a stop click during this
                        // wait is seen just below.
                        Dellay(interval);
                        if (btn3137_3137atuostart.Text == "开始")
                        {
                            return;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Reads the switch state over whichever link is active. The TCP path also passes
        /// Form1.mystream, unlike the control call.
        /// </summary>
        List<string> readstate()
        {
            List<string> state = new List<string>();
            if (Form1.ModBus_Model == "Rtu")
            {
                return object_UEM5Z1.ReadData("读开关状态", Form1.comm, Form1.ModAdd);
            }
            else
            {
                return Class_UEM5Z1_TCP.ReadData("读开关状态", Form1.ModAdd, Form1.sslStream, Form1.mystream);
            }
        }


        /// <summary>
        /// 延时函数
        /// </summary>
        /// <param name="milliSecond"></param>
        private void Dellay(int milliSecond)
        {
            // Busy-waits while pumping Windows messages, so the UI stays live and button clicks,
            // including re-entrant ones, run during the wait. A zero or negative argument returns
            // at once.
            int ms2 = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - ms2) < milliSecond)
            {
                // This is what lets stop clicks and repaints take effect inside the loops that
                // call Dellay.
                Application.DoEvents();
            }
        }
        #endregion



        /// <summary>
        /// 计量芯片软复位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {



        }



        /// <summary>
        /// 写VDS参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_3137VDSwrite_Click(object sender, EventArgs e)
        {
            List<string> vdsget = new List<string>();
            string vds;
            ushort vdsValue;
            try
            {
                // Accepts either a bare number or text of the form "label:value"; only the part
                // after the first colon is parsed.
                if (tb_3137VDSalarm.Text.Contains(":"))
                {
                    vds = tb_3137VDSalarm.Text.Split(':')[1];
                }
                else
                {
                    vds = tb_3137VDSalarm.Text;
                }
                // Parsing as int and converting to ushort means any value outside 0..65535, or any
                // non-numeric text, ends up in the catch and aborts the write.
                vdsValue = Convert.ToUInt16(int.Parse(vds));
            }
            catch (Exception exp)
            {
                MessageBox.Show("写入VDS报警值格式有误");
                return;
            }

            // The write uses the RTU object whatever the link mode, and the first two reply
            // entries are shown as status.
            List<string> getData = object_UEM5Z1.SettingVDSParameter(vdsValue, Form1.comm, Form1.ModAdd);
            _message?.Invoke(getData[0] + "\r\n" + getData[1], null);
        }

        /// <summary>
        /// 连续读取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_3137other_continue_Click(object sender, EventArgs e)
        {
            // The counter display restarts at zero on every click, including the click that stops
            // the loop.
            txt_3137continue_count_cn.Text = "0";
            // The caption acts as the run flag: "读取中…" means running, and a second click sets it
            // back to "连续读取", which ends the loop.
            btn_3137other_continue_cn.Text = (btn_3137other_continue_cn.Text == "连续读取") ? "读取中…" : "连续读取";
            int cnt = 0;
            while (btn_3137other_continue_cn.Text == "读取中…")
            {
                // Each round repeats the general-parameter read with the command currently chosen
                // in cb3137_currentreference_cn.
                btn3137_currentreference.PerformClick();
                int interval;
                // The interval is re-read every round, so it can be edited while running; invalid
                // text stops the loop.
                if (!int.TryParse(textBox_3137interval_temcontinue_cn.Text, out interval))
                {
                    btn_3137other_continue_cn.Text = "连续读取";
                    MessageBox.Show("请输入间隔时间");
                    return;
                }
                // 1000 ms is subtracted from the entered interval; for example, 3000 waits 2000
                // ms, and any value up to 1000 does not wait at all.
                Dellay(interval - 1000);
                cnt++;
                txt_3137continue_count_cn.Text = cnt.ToString();
            }
        }




        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {

        }

        //参数设置中的保护及常用参数读取的单选按钮
        private void rbt_3137VDSprotectread_Click(object sender, EventArgs e)
        {
            // The first checked button in this order decides the command name; if none is checked,
            // the combo keeps its previous text.
            if (rbt_3137overLoadread.Checked == true)
            {
                comboBox4_1_cn.Text = "读过载保护参数";
            }
            else if (rbt_3137shortProtectread.Checked == true)
            {
                comboBox4_1_cn.Text = "读短路短延时保护参数";

            }
            else if (rbt_3137Iprotectread.Checked == true)
            {
                comboBox4_1_cn.Text = "读瞬时保护参数";

            }
            else if (rbt_3137tempProtectread.Checked == true)
            {
                comboBox4_1_cn.Text = "读温度保护参数";

            }
            else if (rbt_3137VDSprotectread.Checked == true)
            {
                comboBox4_1_cn.Text = "读VDS保护参数";

            }
            else if (rbt_3137Nprotectread.Checked == true)
            {
                comboBox4_1_cn.Text = "读中性线保护参数";

            }
            else if (rbt_3137LowVoltprotectread.Checked == true)
            {
                comboBox4_1_cn.Text = "读欠压保护参数";

            }
            else if (rbt_3137OverVoltprotectread.Checked == true)
            {
                comboBox4_1_cn.Text = "读过压保护参数";

            }
            else if (rbt_3137NoVoltprotectread.Checked == true)
            {
                comboBox4_1_cn.Text = "读缺相保护参数";

            }
            else if (rbt_3137ratedIeread.Checked == true)
            {
                comboBox4_1_cn.Text = "额定电流Ie";

            }
            else if (rbt_3137OverTimeprotectread.Checked == true)
            {
                comboBox4_1_cn.Text = "起动超时保护";

            }
            else if (rbt_3137_Movercurrentread.Checked == true)
            {
                comboBox4_1_cn.Text = "马保过载保护";

            }
            else if (rbt_3137Phaseprotectread.Checked == true)
            {
                comboBox4_1_cn.Text = "读相序保护";

            }
            else if (rbt_3137OverCurrentprotectread.Checked == true)
            {
                comboBox4_1_cn.Text = "读过流堵转保护";

            }
            else if (rbt_3137_MphaseLackingread.Checked == true)
            {
                comboBox4_1_cn.Text = "马保缺相保护";

            }
            else if (rb_grounding.Checked == true)
            {
                comboBox4_1_cn.Text = "接地保护";

            }

            // The protection read handler takes its command from comboBox4_1_cn, so the text must
            // be set before this click.
            btn3137_protect.PerformClick();
        }





        //参数设置中的通用参数读取
        private void radioButton14_Click(object sender, EventArgs e)
        {
            // Maps the checked general-parameter button to the command name that
            // btn3137_currentreference_Click sends.
            if (radioButton1.Checked == true)
            {
                cb3137_currentreference_cn.Text = "读线电压";
            }
            else if (radioButton2.Checked == true)
            {
                cb3137_currentreference_cn.Text = "读电流";
            }
            else if (radioButton3.Checked == true)
            {
                cb3137_currentreference_cn.Text = "读有功功率";
            }
            else if (radioButton4.Checked == true)
            {
                cb3137_currentreference_cn.Text = "读无功功率";
            }
            else if (radioButton5.Checked == true)
            {
                cb3137_currentreference_cn.Text = "读视在功率";
            }
            else if (radioButton6.Checked == true)
            {
                cb3137_currentreference_cn.Text = "读功率因素";
            }
            else if (radioButton7.Checked == true)
            {
                cb3137_currentreference_cn.Text = "读有功电量";
            }
            else if (radioButton8.Checked == true)
            {
                cb3137_currentreference_cn.Text = "读无功电量";
            }
            else if (radioButton9.Checked == true)
            {
                cb3137_currentreference_cn.Text = "读视在电量";
            }
            else if (radioButton11.Checked == true)
            {
                cb3137_currentreference_cn.Text = "读频率";
            }
            else if (radioButton12.Checked == true)
            {
                cb3137_currentreference_cn.Text = "读电压夹角";
            }
            else if (radioButton13.Checked == true)
            {
                cb3137_currentreference_cn.Text = "读温度";
            }
            else if (radioButton14.Checked == true)
            {
                cb3137_currentreference_cn.Text = "读开关状态";
            }

            else if (rb_phasevolt.Checked == true)
            {
                cb3137_currentreference_cn.Text = "读相电压";
            }
            else if (rbt_voltIndex.Checked == true)
            {
                cb3137_currentreference_cn.Text = "读电压标志位";
            }


            // Runs the read at once with the name just chosen.
            btn3137_currentreference.PerformClick();
        }

        //参数设置中的固定参数读取
        private void radioButton27_Click(object sender, EventArgs e)
        {
            // Maps the checked fixed-parameter button to a command name in comboBox2; if none
            // matches, the previous name remains.
            if (radioButton15.Checked == true)
            {
                comboBox2.Text = "读设备ID";
            }
            else if (radioButton10.Checked == true)
            {
                comboBox2.Text = "读本地/远程";
            }
            else if (radioButton16.Checked == true)
            {
                comboBox2.Text = "读设备类型";
            }
            else if (radioButton17.Checked == true)
            {
                comboBox2.Text = "读出厂时间";
            }
            else if (radioButton18.Checked == true)
            {
                comboBox2.Text = "读设备时间";
            }
            else if (radioButton19.Checked == true)
            {
                comboBox2.Text = "读软件版本号";
            }
            else if (radioButton20.Checked == true)
            {
                comboBox2.Text = "读硬件版本号";
            }
            else if (radioButton21_cn.Checked == true)
            {
                comboBox2.Text = "读功率系数";
            }
            else if (radioButton22_cn.Checked == true)
            {
                comboBox2.Text = "读电压系数";
            }
            else if (radioButton23_cn.Checked == true)
            {
                comboBox2.Text = "读电流系数";
            }
            else if (radioButton24_cn.Checked == true)
            {
                comboBox2.Text = "读电量存储偏置量";
            }
            else if (radioButton25_cn.Checked == true)
            {
                comboBox2.Text = "读电表常数";
            }
            else if (radioButton26_cn.Checked == true)
            {
                comboBox2.Text = "读相掉电电量(有功)";
            }
            else if (radioButton27_cn.Checked == true)
            {
                comboBox2.Text = "读相掉电电量(无功)";
            }
            else if (radioButton28_cn.Checked == true)
            {
                comboBox2.Text = "读相掉电电量(视在)";
            }
            else if (radioButton30.Checked == true)
            {
                comboBox2.Text = "读额定电流";
            }
            else if (radioButton31.Checked == true)
            {
                comboBox2.Text = "读VDS参数";
            }
            else if (rb_EEPROM_cn.Checked == true)
            {
                comboBox2.Text = "读EEPROM写次数";
            }
            // In a non-Chinese UI, the VDS text boxes are shown only while the VDS parameter read
            // is selected.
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
                    tb_b.Visible = false;
                    tb_c.Visible = false;
                    tb_t.Visible = false;
                    tb_3137VDSalarm.Visible = false;
                }
            }


            // The factory-parameter read uses comboBox2's text as its command.
            btn3137_factoryread.PerformClick();
        }








        //参数设置中的通用参数读取按钮
        private void btn3137_currentreference_Click(object sender, EventArgs e)
        {
            // Every TextBox in groupBox17 is cleared first, so values from an earlier read never
            // remain next to a new result.
            _message?.Invoke("waiting", null);
            foreach (Control cl in groupBox17.Controls)
            {
                if (cl is TextBox)
                {
                    cl.Text = string.Empty;
                }
            }
            List<string> data = new List<string>();
            if (Form1.ModBus_Model == "Rtu")
            {
                // The combo text is sent unchanged as the command name.
                data = object_UEM5Z1.ReadData(cb3137_currentreference_cn.Text, Form1.comm, Form1.ModAdd);
                // The last entry is shown with index 0 and then removed, so data then holds only
                // the status and the values.
                _message?.Invoke(data[data.Count - 1] + "\r\n" + data[0], null);
                data.RemoveAt(data.Count - 1);
            }
            else
            {
                data = Class_UEM5Z1_TCP.ReadData(cb3137_currentreference_cn.Text, Form1.ModAdd, Form1.sslStream, Form1.mystream);
                // The TCP reply carries error markers in index 0; on either marker, the text boxes
                // stay empty.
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
                _message?.Invoke(data[0], null);
            }
            // Values from index 1 onward fill these boxes in order, so up to five values can be
            // shown.
            TextBox[] tb = { tb3137_1, tb3137_2, tb3137_3, tb3137_4, tb3137_5 };
            for (int i = 1; i < data.Count; i++)
            {
                tb[i - 1].Text = data[i];
            }
        }
    }

}
