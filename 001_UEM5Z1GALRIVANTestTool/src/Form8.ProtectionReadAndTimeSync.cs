/*
 * Reads protection settings from a device, writes the host clock to it, and changes which
 * protection types and write options the form offers. Each device call branches on
 * Form1.ModBus_Model. "Rtu" goes through object_UEM5Z1 with Form1.comm and Form1.ModAdd; any other
 * value goes through Class_UEM5Z1_TCP with Form1.ModAdd and the two streams. Replies come back as
 * a list of strings: one element goes to the _message callback, and protection reads split later
 * "label:value" elements into up to four text boxes. The protection read depends on cb3137_protect
 * holding one of the names that ckb_Mprotect_Click loads into it.
 */
using CCWin.SkinControl;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class Form8 : Form
    {

        ///**************************************************************/
        ///**********************读保护定值*********************************/
        private void btn_readprotect_Click(object sender, EventArgs e)
        {
            // The four result boxes are cleared and shown before the read, so boxes that the
            // chosen protection type does not fill stay blank instead of keeping the previous
            // reading.
            tb_readprotect1_None.Clear();
            tb_readprotect2.Clear();
            tb_readprotect3__None.Clear();
            tb_readprotect4.Clear();
            tb_readprotect1_None.Visible = true;
            tb_readprotect2.Visible = true;
            tb_readprotect3__None.Visible = true;
            tb_readprotect4.Visible = true;
            


            // Stays an empty list when no case matches, and then the fill loop below runs zero
            // times.
            List<string> returnvalue = new List<string>();
            // Only the exact string "Rtu" selects the serial path; every other value, including
            // null, takes the TCP branch.
            if (Form1.ModBus_Model == "Rtu")
            {
                // The combo text chooses both the command name sent to the device and which of
                // textBox4_1 to textBox4_5 are visible. Cases that set no visibility leave those
                // boxes as they were.
                switch (cb3137_protect.Text)
                {
                    case "VDS保护":
                        returnvalue = object_UEM5Z1.ReadData("读VDS保护参数", Form1.comm, Form1.ModAdd);
                        this.textBox4_1.Visible = true;
                        this.textBox4_2.Visible = false;
                        this.textBox4_3.Visible = false;
                        this.textBox4_4.Visible = false;
                        this.textBox4_5.Visible = false;
                        break;
                    case "中性线保护":
                        returnvalue = object_UEM5Z1.ReadData("读中性线保护参数", Form1.comm, Form1.ModAdd);
                        // Makes a second device read and takes element 1 of that reply as the
                        // value, so that reply must have at least two elements.
                        string s = "IΔn：" + object_UEM5Z1.ReadData("读额定漏电电流", Form1.comm, Form1.ModAdd)[1] + "mA";
                        this.textBox4_1.Visible = true;
                        this.textBox4_2.Visible = false;
                        this.textBox4_3.Visible = false;
                        this.textBox4_4.Visible = false;
                        this.textBox4_5.Visible = false;
                        break;
                    case "接地保护":
                        returnvalue = object_UEM5Z1.ReadData("接地保护", Form1.comm, Form1.ModAdd);
                        break;
                    /****起动超时保护****/
                    case "起动超时保护":
                        returnvalue = object_UEM5Z1.ReadData("起动超时保护", Form1.comm, Form1.ModAdd);
                        break;
                    case "欠压保护":
                        returnvalue = object_UEM5Z1.ReadData("读欠压保护参数", Form1.comm, Form1.ModAdd);
                        this.textBox4_1.Visible = true;
                        this.textBox4_2.Visible = true;
                        this.textBox4_3.Visible = true;
                        this.textBox4_4.Visible = true;
                        this.textBox4_5.Visible = false;
                        break;
                    case "温度保护":
                        returnvalue = object_UEM5Z1.ReadData("读温度保护参数", Form1.comm, Form1.ModAdd);
                        this.textBox4_1.Visible = true;
                        this.textBox4_2.Visible = true;
                        this.textBox4_3.Visible = true;
                        this.textBox4_4.Visible = true;
                        this.textBox4_5.Visible = false;
                        break;
                    case "瞬时保护":
                        returnvalue = object_UEM5Z1.ReadData("读瞬时保护参数", Form1.comm, Form1.ModAdd);
                        string s1 = "In:" + object_UEM5Z1.ReadData("读额定电流", Form1.comm, Form1.ModAdd)[1] + "A";
                        this.textBox4_1.Visible = true;
                        this.textBox4_2.Visible = true;
                        this.textBox4_3.Visible = false;
                        this.textBox4_4.Visible = false;
                        this.textBox4_5.Visible = false;
                        break;
                    case "短路短延时保护":
                        returnvalue = object_UEM5Z1.ReadData("读短路短延时保护参数", Form1.comm, Form1.ModAdd);
                        this.textBox4_1.Visible = true;
                        this.textBox4_2.Visible = true;
                        this.textBox4_3.Visible = true;
                        this.textBox4_4.Visible = true;
                        this.textBox4_5.Visible = false;
                        break;
                    case "缺相保护":
                        returnvalue = object_UEM5Z1.ReadData("读缺相保护参数", Form1.comm, Form1.ModAdd);
                        this.textBox4_1.Visible = true;
                        this.textBox4_2.Visible = true;
                        this.textBox4_3.Visible = true;
                        this.textBox4_4.Visible = true;
                        this.textBox4_5.Visible = false;
                        break;

                    case "相序保护":
                        returnvalue = object_UEM5Z1.ReadData("读相序保护", Form1.comm, Form1.ModAdd);
                        break;
                    case "过流堵转保护":
                        returnvalue = object_UEM5Z1.ReadData("读过流堵转保护", Form1.comm, Form1.ModAdd);
                        break;
                    case "过压保护":
                        returnvalue = object_UEM5Z1.ReadData("读过压保护参数", Form1.comm, Form1.ModAdd);
                        this.textBox4_1.Visible = true;
                        this.textBox4_2.Visible = true;
                        this.textBox4_3.Visible = true;
                        this.textBox4_4.Visible = true;
                        this.textBox4_5.Visible = false;
                        break;
                    case "过载保护":
                        returnvalue = object_UEM5Z1.ReadData("读过载保护参数", Form1.comm, Form1.ModAdd);
                        string s2 = "In:" + object_UEM5Z1.ReadData("读额定电流", Form1.comm, Form1.ModAdd)[1] + "A";
                        this.textBox4_1.Visible = true;
                        this.textBox4_2.Visible = true;
                        this.textBox4_3.Visible = true;
                        this.textBox4_4.Visible = true;
                        this.textBox4_5.Visible = true;
                        break;
                    case "额定电流Ie":
                        returnvalue = object_UEM5Z1.ReadData("额定电流Ie", Form1.comm, Form1.ModAdd);
                        break;
                    case "马保缺相保护":
                        returnvalue = object_UEM5Z1.ReadData("马保缺相保护", Form1.comm, Form1.ModAdd);
                        break;
                    case "马保过载保护":
                        returnvalue = object_UEM5Z1.ReadData("马保过载保护", Form1.comm, Form1.ModAdd);
                        break;
                    // An unknown name writes "case error" into textBox4_1 and leaves returnvalue
                    // empty, so nothing else is displayed.
                    default:
                        this.textBox4_1.Text = "case error";
                        break;
                }
            }
            else
            {
                // The TCP branch mostly mirrors the RTU cases. It does not set box visibility for
                // VDS, neutral or overload, and it adds a leakage-protection case.
                switch (cb3137_protect.Text)
                {
                    case "VDS保护":
                        returnvalue = Class_UEM5Z1_TCP.ReadData("读VDS保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        break;
                    case "中性线保护":
                        returnvalue = Class_UEM5Z1_TCP.ReadData("读中性线保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        break;
                    case "接地保护":
                        returnvalue = Class_UEM5Z1_TCP.ReadData("接地保护", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        break;
                    /****起动超时保护****/
                    case "起动超时保护":
                        returnvalue = Class_UEM5Z1_TCP.ReadData("起动超时保护", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        break;
                    case "欠压保护":
                        returnvalue = Class_UEM5Z1_TCP.ReadData("读欠压保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        this.textBox4_1.Visible = true;
                        this.textBox4_2.Visible = true;
                        this.textBox4_3.Visible = true;
                        this.textBox4_4.Visible = true;
                        this.textBox4_5.Visible = false;
                        break;
                    case "温度保护":
                        returnvalue = Class_UEM5Z1_TCP.ReadData("读温度保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        this.textBox4_1.Visible = true;
                        this.textBox4_2.Visible = true;
                        this.textBox4_3.Visible = true;
                        this.textBox4_4.Visible = true;
                        this.textBox4_5.Visible = false;
                        break;
                    case "瞬时保护":
                        returnvalue = Class_UEM5Z1_TCP.ReadData("读瞬时保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        this.textBox4_1.Visible = true;
                        this.textBox4_2.Visible = true;
                        this.textBox4_3.Visible = false;
                        this.textBox4_4.Visible = false;
                        this.textBox4_5.Visible = false;
                        break;
                    case "短路短延时保护":
                        returnvalue = Class_UEM5Z1_TCP.ReadData("读短路短延时保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        this.textBox4_1.Visible = true;
                        this.textBox4_2.Visible = true;
                        this.textBox4_3.Visible = true;
                        this.textBox4_4.Visible = true;
                        this.textBox4_5.Visible = false;
                        break;
                    case "缺相保护":
                        returnvalue = Class_UEM5Z1_TCP.ReadData("读缺相保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        this.textBox4_1.Visible = true;
                        this.textBox4_2.Visible = true;
                        this.textBox4_3.Visible = true;
                        this.textBox4_4.Visible = true;
                        this.textBox4_5.Visible = false;
                        break;
                    // Only the TCP branch has this case, so selecting this name over RTU falls
                    // into the RTU default.
                    case "读漏电保护参数":
                        returnvalue = Class_UEM5Z1_TCP.ReadData("读漏电保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        this.textBox4_1.Visible = true;
                        this.textBox4_2.Visible = true;
                        this.textBox4_3.Visible = true;
                        this.textBox4_4.Visible = true;
                        this.textBox4_5.Visible = false;
                        break;
                    case "相序保护":
                        returnvalue = Class_UEM5Z1_TCP.ReadData("读相序保护", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        break;
                    case "过流堵转保护":
                        returnvalue = Class_UEM5Z1_TCP.ReadData("读过流堵转保护", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        break;
                    case "过压保护":
                        returnvalue = Class_UEM5Z1_TCP.ReadData("读过压保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        this.textBox4_1.Visible = true;
                        this.textBox4_2.Visible = true;
                        this.textBox4_3.Visible = true;
                        this.textBox4_4.Visible = true;
                        this.textBox4_5.Visible = false;
                        break;
                    case "过载保护":
                        returnvalue = Class_UEM5Z1_TCP.ReadData("读过载保护参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        break;
                    case "额定电流Ie":
                        returnvalue = Class_UEM5Z1_TCP.ReadData("额定电流Ie", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        break;
                    case "马保缺相保护":
                        returnvalue = Class_UEM5Z1_TCP.ReadData("马保缺相保护", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        break;
                    case "马保过载保护":
                        returnvalue = Class_UEM5Z1_TCP.ReadData("马保过载保护", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        break;
                    // Unlike the RTU default, an unmatched name here writes no error text;
                    // returnvalue simply stays empty.
                    default:
                        break;
                }
            }

            // RTU replies carry one extra trailing element, which the loop leaves out of the box
            // filling. For example, an RTU reply of 5 elements runs i from 0 to 3, while a TCP
            // reply of 5 runs i from 0 to 4.
            for (int i = 0; i < returnvalue.Count - (Form1.ModBus_Model == "Rtu" ? 1 : 0); i++)
            {

                // The index i only decides which step runs; the element actually read depends on
                // the protection type. Overload always reads element i+1, because its values start
                // one position later than the others.
                switch (i)
                {
                    case 0:
                        // Sends the last element, a line break and then element 0 to the message
                        // callback. Over RTU the last element is the extra trailing one; over TCP
                        // it is the last data element. The call is skipped when no handler is
                        // assigned.
                        this._message?.Invoke(returnvalue[returnvalue.Count - 1] + "\r\n" + returnvalue[0], null); break;
                    case 1:
                        // Each value element must contain an ASCII ':' or a full-width '：'; the
                        // text after the first separator is shown. For example, under-voltage
                        // sends elements 1 to 4 into boxes 1 to 4 in order, while VDS puts element
                        // 1 into box 2 instead of box 1.
                        if (this.cb3137_protect.Text == "过载保护")
                            this.tb_readprotect1_None.Text = returnvalue[2].Split(':', '：')[1];
                        else if (this.cb3137_protect.Text == "VDS保护")
                            this.tb_readprotect2.Text = returnvalue[1].Split(':', '：')[1];
                        else
                            this.tb_readprotect1_None.Text = returnvalue[1].Split(':', '：')[1];
                        break;
                    // Step 2 maps overload element 3 to box 2 and instantaneous element 2 to box
                    // 4. Phase sequence, motor phase loss, overcurrent stall and grounding put
                    // element 2 into box 3. VDS and neutral show nothing here, and every other
                    // type puts element 2 into box 2.
                    case 2:
                        if (this.cb3137_protect.Text == "过载保护")
                            this.tb_readprotect2.Text = returnvalue[3].Split(':', '：')[1];
                        else if (this.cb3137_protect.Text == "瞬时保护")
                            this.tb_readprotect4.Text = returnvalue[2].Split(':', '：')[1];
                        else if (this.cb3137_protect.Text == "相序保护" || this.cb3137_protect.Text == "马保缺相保护" ||
                            this.cb3137_protect.Text == "过流堵转保护" ||
                            this.cb3137_protect.Text == "接地保护")
                            this.tb_readprotect3__None.Text = returnvalue[2].Split(':', '：')[1];
                        else if (this.cb3137_protect.Text != "VDS保护" && this.cb3137_protect.Text != "中性线保护")
                        { this.tb_readprotect2.Text = returnvalue[2].Split(':', '：')[1]; break; }
                        break;
                    // Overload puts element 4 into box 3. Instantaneous skips this step because
                    // its second value already went to box 4, and every other type puts element 3
                    // into box 3.
                    case 3:
                        if (this.cb3137_protect.Text == "过载保护")
                            this.tb_readprotect3__None.Text = returnvalue[4].Split(':', '：')[1];
                        else if (this.cb3137_protect.Text != "瞬时保护")
                            this.tb_readprotect3__None.Text = returnvalue[3].Split(':', '：')[1];
                        break;
                    // Overload puts element 5 into box 4, which needs a reply of at least six
                    // elements; every other type puts element 4 into box 4.
                    case 4:
                        if (this.cb3137_protect.Text == "过载保护")
                            this.tb_readprotect4.Text = returnvalue[5].Split(':', '：')[1];
                        else
                            this.tb_readprotect4.Text = returnvalue[4].Split(':', '：')[1];
                        break;
                    default:
                        break;
                }

            }
        }

        /// <summary>
        /// 同步时间:
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void btn_synorigintime_Click(object sender, EventArgs e)
        {
            // "yy" gives a two-digit year from 00 to 99. Splitting the date and time strings on
            // ':' yields six numeric strings: year, month, day, hour, minute and second.
            string date = DateTime.Now.ToString("yy:MM:dd");//获取时间，按照格式显示 
            string time = DateTime.Now.ToString("HH:mm:ss");//获取时间，按照格式显示 
            string[] a = date.Split(':');
            string[] b = time.Split(':');
            string a1 = a[0];
            string a2 = a[1];
            string a3 = a[2];
            string b1 = b[0];
            string b2 = b[1];
            string b3 = b[2];
            List<string> returnvalue = new List<string>();
            if (Form1.ModBus_Model == "Rtu")
            {
                // The six parts are sent as UInt16 in the order year, month, day, hour, minute,
                // second. The RTU overload takes the port and address last, while the TCP overload
                // takes the address before the time fields.
                returnvalue = object_UEM5Z1.SetTime("写出厂时间", Convert.ToUInt16(a1), Convert.ToUInt16(a2), Convert.ToUInt16(a3), Convert.ToUInt16(b1), Convert.ToUInt16(b2), Convert.ToUInt16(int.Parse(b3).ToString()), Form1.comm, Form1.ModAdd);
            }
            else
            {
                returnvalue = Class_UEM5Z1_TCP.SetTime("写出厂时间", Form1.ModAdd, Convert.ToUInt16(a1), Convert.ToUInt16(a2), Convert.ToUInt16(a3), Convert.ToUInt16(b1), Convert.ToUInt16(b2), Convert.ToUInt16(int.Parse(b3).ToString()), Form1.sslStream, Form1.mystream);

            }

            // Only element 0 of the reply is reported, so the reply list must hold at least one
            // element.
            this._message?.Invoke(returnvalue[0] + "\r\n", null);
        }

        /// <summary>
        /// 同步RTC时间按钮:写装置时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btn_syndevicetime_Click(object sender, EventArgs e)
        {

            //秒+2，弥补上位机写低压监控时间时间大概需要2s
            DateTime now = DateTime.Now.AddSeconds(2);
            // Date and time both come from the single adjusted 'now', so they describe the same
            // moment. For example, 23:59:59 plus 2 s becomes 00:00:01, and the date advances to
            // the next day as well.
            string date = now.ToString("yy:MM:dd");//获取时间，按照格式显示 
            string time = now.ToString("HH:mm:ss");//获取时间，按照格式显示 
            string[] a = date.Split(':');
            string[] b = time.Split(':');
            string a1 = a[0];
            string a2 = a[1];
            string a3 = a[2];
            string b1 = b[0];
            string b2 = b[1];
            string b3 = b[2];
            List<string> returnvalue = new List<string>();

            if (Form1.ModBus_Model == "Rtu")
            {
                // Uses the same argument layout as the factory-time write, but with the
                // device-time command name.
                returnvalue = object_UEM5Z1.SetTime("写装置时间", Convert.ToUInt16(a1), Convert.ToUInt16(a2), Convert.ToUInt16(a3), Convert.ToUInt16(b1), Convert.ToUInt16(b2), Convert.ToUInt16(int.Parse(b3).ToString()), Form1.comm, Form1.ModAdd);
            }
            else
            {
                returnvalue = Class_UEM5Z1_TCP.SetTime("写装置时间", Form1.ModAdd, Convert.ToUInt16(a1), Convert.ToUInt16(a2), Convert.ToUInt16(a3), Convert.ToUInt16(b1), Convert.ToUInt16(b2), Convert.ToUInt16(int.Parse(b3).ToString()), Form1.sslStream, Form1.mystream);

            }


            this._message?.Invoke(returnvalue[0] + "\r\n", null);
        }

        private void num3_1_action_Click_1(object sender, EventArgs e)
        {
            // For start-timeout protection, a click on a value of 1 raises it to 2, so a click
            // cannot leave that type at 1.
            if (this.cb3137_protect.Text == "起动超时保护" && this.num3_1_action.Value == 1)
            {
                this.num3_1_action.Value = 2;
            }
        }

        private void num3_2_action_Click(object sender, EventArgs e)
        {

        }

        private void ckb_Mprotect_Click(object sender, EventArgs e)
        {
            // 'all' holds 16 names, and its first nine are exactly the entries of 'def', in the
            // same order. These strings must match the case labels in btn_readprotect_Click for a
            // read to do anything.
            string[] all = { "过载保护", "短路短延时保护", "瞬时保护", "温度保护", "中性线保护", "VDS保护", "过压保护", "欠压保护", "缺相保护", "额定电流Ie", "起动超时保护", "马保过载保护", "相序保护", "过流堵转保护", "马保缺相保护", "接地保护" };
            string[] def = { "过载保护", "短路短延时保护", "瞬时保护", "温度保护", "中性线保护", "VDS保护", "过压保护", "欠压保护", "缺相保护" };
            // Checked loads the full list and shows the extra write radio buttons; unchecked
            // reloads the default nine and hides those same buttons.
            if(ckb_Mprotect.Checked == true)
            {
                // Clearing before adding keeps repeated clicks from stacking duplicate entries.
                this.cb3137_protect.Items.Clear();
                foreach (string item in all)
                {
                    this.cb3137_protect.Items.Add(item);
                }
                // Shows the write options that go with the protection types only present in the
                // full list.
                rbt_3137OverTimeprotectwrite.Visible = true;
                this.rbt_3137OverTimeprotectwrite.Visible = true;
                rbt_Ratedcurrent.Visible = true;
                this.rbt_3137Phaseprotectwrite.Visible = true;
                this.rbt_mbOverload.Visible = true;
                this.rbt_mbPhaseLacking.Visible = true;
                this.rbt_3137OverCurrentprotectwrite.Visible = true;
                this.rbt_3137grounding.Visible = true;
            }
            else
            {
                this.cb3137_protect.Items.Clear();
                foreach (string item in def)
                {
                    this.cb3137_protect.Items.Add(item);
                }
                // Hides the same radio buttons that the checked branch shows, so toggling the box
                // leaves both states symmetric.
                rbt_3137OverTimeprotectwrite.Visible = false;
                this.rbt_3137OverTimeprotectwrite.Visible = false;
                rbt_Ratedcurrent.Visible = false;
                this.rbt_3137Phaseprotectwrite.Visible = false;
                this.rbt_mbOverload.Visible = false;
                this.rbt_mbPhaseLacking.Visible = false;
                this.rbt_3137OverCurrentprotectwrite.Visible = false;
                this.rbt_3137grounding.Visible = false;
            }
        }

        private void tbn_3PN_readindex_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-held components are released only when disposing is true, that is, through
            // Dispose and not finalization. The base form is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
