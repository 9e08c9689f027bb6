/*
 * Event handlers for a record-reading form that fetch fault and alarm records from a device and
 * show them in text boxes, using the connection settings held in Form1's static fields
 * (ModBus_Model, comm, ModAdd and the streams). Radio-button shortcuts write a record selector
 * into a combo box and then call PerformClick on the matching read button, so the read handler
 * does the actual work. The motor-protection fault read goes through either the RTU object or the
 * TCP object, depending on Form1.ModBus_Model, and spreads the returned string list over ten text
 * boxes. The four-record alarm and fault reads expect one flat list with a fixed stride per
 * record. They decode each record by finding the entry containing "是" and then picking
 * phase-specific entries by the letter A, B, C or N in it. Three protection checkboxes are kept
 * mutually exclusive.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace UEM5Z1GALRIVANTestTool
{
    partial class 塑壳UEM5Z1记录读取界面
    {
        /// <summary>
        /// 3137故障记录快捷点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton15_Click(object sender, EventArgs e)
        {

            // Tests radioButton11 through radioButton20 in that order, and the first checked one
            // picks record 1 to 10. If none is checked, cb3137_errorlist keeps whatever text it
            // already had.
            if (this.radioButton11.Checked == true)
            {
                this.cb3137_errorlist.Text = "第1条故障记录";
            }

            else if(this.radioButton12.Checked == true)
            {
                this.cb3137_errorlist.Text = "第2条故障记录";
            }

            else if (this.radioButton13.Checked == true)
            {
                this.cb3137_errorlist.Text = "第3条故障记录";
            }

            else if (this.radioButton14.Checked == true)
            {
                this.cb3137_errorlist.Text = "第4条故障记录";
            }

            else if (this.radioButton15.Checked == true)
            {
                this.cb3137_errorlist.Text = "第5条故障记录";
            }

            else if (this.radioButton16.Checked == true)
            {
                this.cb3137_errorlist.Text = "第6条故障记录";
            }

            else if (this.radioButton17.Checked == true)
            {
                this.cb3137_errorlist.Text = "第7条故障记录";
            }

            else if (this.radioButton18.Checked == true)
            {
                this.cb3137_errorlist.Text = "第8条故障记录";
            }

            else if (this.radioButton19.Checked == true)
            {
                this.cb3137_errorlist.Text = "第9条故障记录";
            }

            else if (this.radioButton20.Checked == true)
            {
                this.cb3137_errorlist.Text = "第10条故障记录";
            }

            // Runs btn3137_errordataread's click handler, which reads using the selector text set
            // above. It runs even when no branch matched, and then uses the selector's previous
            // text.
            this.btn3137_errordataread.PerformClick();
        }


        /// <summary>
        /// 读取马保故障记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_MFaultRead_Click(object sender, EventArgs e)
        {
            // This empty list is replaced by the read result. A shorter result simply fills fewer
            // boxes in the loop below.
            List<string> listM = new List<string>();
            // Only TextBox children of groupBox5 are blanked, so labels keep their captions. Boxes
            // that the new result does not reach stay empty instead of showing old values, but
            // their ForeColor is not reset here.
            foreach (Control a in this.groupBox5.Controls)
            {
                if (a is TextBox)
                {
                    a.Text = String.Empty;
                }
            }

            // Exact, case-sensitive comparison with "Rtu". Any other value, including null, takes
            // the TCP path.
            if (Form1.ModBus_Model == "Rtu")
            {
                // The command is "马保" followed by the selector text, e.g. selector text X gives
                // "马保X". The RTU variant takes the serial link and the device address from Form1.
                listM = this.object_UEM5Z1.ReadFaultRecord("马保" + cb_MFault_None.Text, Form1.comm, Form1.ModAdd);
            }
            else
            {
                // The TCP variant is given the same command string, the device address and the two
                // stream objects held on Form1.
                listM = this.Class_UEM5Z1_TCP.ReadFaultRecord("马保" + cb_MFault_None.Text, Form1.ModAdd,Form1.sslStream,Form1.mystream);
            }
            // Index 0 goes to the message callback, and indices 1 to 10 go to tb_M1 to tb_M10.
            // Entries past index 10 match no case and are ignored, and an empty list skips the
            // loop entirely.
            for (int i = 0; i < listM.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        // Joins the last entry and the first entry. With a one-entry list both
                        // halves are the same string, and ?. skips the call when no handler is
                        // attached.
                        this._message?.Invoke(listM[listM.Count - 1] + "\r\n" + listM[0], null);
                        break;
                    case 1:
                        this.tb_M1.Text = listM[1];
                        // Entries containing "是" are shown in red and all others in black. Because
                        // this is a substring test, the character anywhere in the text turns the
                        // box red.
                        if (listM[1].Contains("是"))
                        {
                            this.tb_M1.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.tb_M1.ForeColor = Color.Black;
                        }
                        break;
                    // Cases 2 to 10 repeat the case 1 rule, one box per index.
                    case 2:
                        this.tb_M2.Text = listM[2];
                        if (listM[2].Contains("是"))
                        {
                            this.tb_M2.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.tb_M2.ForeColor = Color.Black;
                        }
                        break;
                    case 3:
                        this.tb_M3.Text = listM[3];
                        if (listM[3].Contains("是"))
                        {
                            this.tb_M3.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.tb_M3.ForeColor = Color.Black;
                        }
                        break;
                    case 4:
                        this.tb_M4.Text = listM[4];
                        if (listM[4].Contains("是"))
                        {
                            this.tb_M4.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.tb_M4.ForeColor = Color.Black;
                        }
                        break;
                    case 5:
                        this.tb_M5.Text = listM[5];
                        if (listM[5].Contains("是"))
                        {
                            this.tb_M5.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.tb_M5.ForeColor = Color.Black;
                        }
                        break;
                    case 6:
                        tb_M6.Text = listM[6];
                        if (listM[6].Contains("是"))
                        {
                            this.tb_M6.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.tb_M6.ForeColor = Color.Black;
                        }
                        break;
                    case 7:
                        this.tb_M7.Text = listM[7];
                        if (listM[7].Contains("是"))
                        {
                            this.tb_M7.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.tb_M7.ForeColor = Color.Black;
                        }
                        break;
                    case 8:
                        this.tb_M8.Text = listM[8];
                        if (listM[8].Contains("是"))
                        {
                            this.tb_M8.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.tb_M8.ForeColor = Color.Black;
                        }
                        break;
                    case 9:
                        this.tb_M9.Text = listM[9];
                        if (listM[9].Contains("是"))
                        {
                            this.tb_M9.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.tb_M9.ForeColor = Color.Black;
                        }
                        break;
                    case 10:
                        this.tb_M10.Text = listM[10];
                        if (listM[10].Contains("是"))
                        {
                            this.tb_M10.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.tb_M10.ForeColor = Color.Black;
                        }

                        break;
                }
            }

        }
        /// <summary>
        /// 塑壳进入试验和定期检查故障记录单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rb_MFault1_Click(object sender, EventArgs e)
        {
            // Copies the checked radio button's own caption, not a fixed string, so the read
            // command becomes "马保" plus that caption. The first checked button in order 1 to 10
            // wins, and with none checked the selector is left unchanged.
            if (this.rb_MFault1.Checked == true)
            {
                this.cb_MFault_None.Text = this.rb_MFault1.Text;
            }

            else if (this.rb_MFault2.Checked == true)
            {
                this.cb_MFault_None.Text = this.rb_MFault2.Text;
            }

            else if (this.rb_MFault3.Checked == true)
            {
                this.cb_MFault_None.Text = this.rb_MFault3.Text;
            }

            else if (this.rb_MFault4.Checked == true)
            {
                this.cb_MFault_None.Text = this.rb_MFault4.Text;
            }

            else if (this.rb_MFault5.Checked == true)
            {
                this.cb_MFault_None.Text = this.rb_MFault5.Text;
            }

            else if (this.rb_MFault6.Checked == true)
            {
                this.cb_MFault_None.Text = this.rb_MFault6.Text;
            }

            else if (this.rb_MFault7.Checked == true)
            {
                this.cb_MFault_None.Text = this.rb_MFault7.Text;
            }

            else if (this.rb_MFault8.Checked == true)
            {
                this.cb_MFault_None.Text = this.rb_MFault8.Text;
            }

            else if (this.rb_MFault9.Checked == true)
            {
                this.cb_MFault_None.Text = this.rb_MFault9.Text;
            }

            else if (this.rb_MFault10.Checked == true)
            {
                this.cb_MFault_None.Text = this.rb_MFault10.Text;
            }

            // Starts the motor fault read with the selector just set.
            this.bt_MFaultRead.PerformClick();
        }



        /// <summary>
        /// 进入试验和定期检查长延时改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckb_Lprotect_CheckedChanged(object sender, EventArgs e)
        {
            // Only the checked transition acts, so unchecking leaves the other two alone and all
            // three can end up unchecked. Any CheckedChanged this raises on the other boxes hits
            // their false branch, so the handlers do not recurse.
            if (this.ckb_Lprotect.Checked == true)
            {
                this.ckb_Sprotect.Checked = false;
                this.ckb_Iprotect.Checked = false;
            }
        }
        /// <summary>
        /// 进入试验和定期检查短延时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckb_Sprotect_CheckedChanged(object sender, EventArgs e)
        {
            // Same exclusion rule as the long-delay box, seen from the short-delay box.
            if (this.ckb_Sprotect.Checked == true)
            {
                this.ckb_Lprotect.Checked = false;
                this.ckb_Iprotect.Checked = false;
            }
        }
        /// <summary>
        /// 进入试验和定期检查瞬时延时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckb_Iprotect_CheckedChanged(object sender, EventArgs e)
        {
            // Same exclusion rule, seen from the instantaneous box.
            if (this.ckb_Iprotect.Checked == true)
            {
                this.ckb_Lprotect.Checked = false;
                this.ckb_Sprotect.Checked = false;
            }
        }


        /// <summary>
        /// 报警记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_4alarmRead_Click(object sender, EventArgs e)
        {
            //添加第一个识别为空
            foreach (Control x in this.gbox_first.Controls)
            {
                // Every child control of the four group boxes is blanked, not only text boxes, so
                // any label inside them also loses its text.
                x.Text = String.Empty;
            }
            //添加第二个识别为空
            foreach (Control y in this.gbox_second.Controls)
            {
                y.Text = String.Empty;
            }
            //添加第三个识别为空
            foreach (Control g in this.gbox_third.Controls)
            {
                g.Text = String.Empty;
            }
            //添加第四个识别为空
            foreach (Control z in this.gbox_fourth.Controls)
            {
                z.Text = String.Empty;
            }
            // Stays empty unless the RTU branch below runs.
            List<string> list4 = new List<string>();


            // Any exception from the read or from indexing lands in the catch and shows one
            // message. Boxes filled before the failure keep their values.
            try
            {
                // Only the RTU mode reads anything here. In any other mode list4 stays empty, so
                // list4[1] throws ArgumentOutOfRangeException and the catch shows the read error.
                if (Form1.ModBus_Model == "Rtu")
                {
                    // Expected layout: four records of 35 entries each, at bases 1, 36, 71 and
                    // 106, so at least 141 entries, with index 0 unused. For base b, entries
                    // b..b+22 are the flag block and b+23..b+26 fill box 2 for A, B, C and N.
                    // Entries b+27..b+29 fill box 3 for A to C, b+30..b+32 fill box 4 for A to C,
                    // b+33 fills box 3 for N, and b+34 fills box 9 for all phases.
                    list4 = this.object_UEM5Z1.ReadFourRecord("读4条报警记录", Form1.comm, Form1.ModAdd);
                }


                //第一条报警记录
                for (int i = 1; i < 24; i++)
                {
                    if (list4[i].Contains("是"))
                    {
                        this.tb_first_1.Text = list4[i];
                    }
                }
                // Letters are tested in the order A, B, C, N with a case-sensitive Contains. Text
                // holding more than one of them takes the first in that order.
                if (this.tb_first_1.Text.Contains("A"))
                {
                    this.tb_first_2.Text = list4[24];
                    this.tb_first_3.Text = list4[28];
                    this.tb_first_4.Text = list4[31];
                    this.tb_first_9.Text = list4[35];
                }
                else if (this.tb_first_1.Text.Contains("B"))
                {
                    this.tb_first_2.Text = list4[25];
                    this.tb_first_3.Text = list4[29];
                    this.tb_first_4.Text = list4[32];
                    this.tb_first_9.Text = list4[35];
                }
                else if (this.tb_first_1.Text.Contains("C"))
                {
                    this.tb_first_2.Text = list4[26];
                    this.tb_first_3.Text = list4[30];
                    this.tb_first_4.Text = list4[33];
                    this.tb_first_9.Text = list4[35];
                }
                else if (this.tb_first_1.Text.Contains("N"))
                {
                    // The N branch has no box 4 value, so tb_first_4 stays blank. Its box 3 value
                    // comes from b+33 = 34 rather than from the A to C block.
                    this.tb_first_2.Text = list4[27];
                    this.tb_first_3.Text = list4[34];
                    this.tb_first_9.Text = list4[35];
                }
                //第二条报警记录
                for (int i = 36; i < 59; i++)
                {
                    if (list4[i].Contains("是"))
                    {
                        this.tb_second_1.Text = list4[i];
                    }
                }
                if (this.tb_second_1.Text.Contains("A"))
                {
                    this.tb_second_2.Text = list4[59];
                    this.tb_second_3.Text = list4[63];
                    this.tb_second_4.Text = list4[66];
                    this.tb_second_9.Text = list4[70];
                }
                else if (this.tb_second_1.Text.Contains("B"))
                {
                    this.tb_second_2.Text = list4[60];
                    this.tb_second_3.Text = list4[64];
                    this.tb_second_4.Text = list4[67];
                    this.tb_second_9.Text = list4[70];
                }
                else if (this.tb_second_1.Text.Contains("C"))
                {
                    this.tb_second_2.Text = list4[61];
                    this.tb_second_3.Text = list4[65];
                    this.tb_second_4.Text = list4[68];
                    this.tb_second_9.Text = list4[70];
                }
                else if (this.tb_second_1.Text.Contains("N"))
                {
                    this.tb_second_2.Text = list4[62];
                    this.tb_second_3.Text = list4[69];
                    this.tb_second_9.Text = list4[70];
                }
                //第三条报警记录
                for (int i = 71; i < 94; i++)
                {
                    if (list4[i].Contains("是"))
                    {
                        this.tb_third_1.Text = list4[i];
                    }
                }
                if (this.tb_third_1.Text.Contains("A"))
                {
                    this.tb_third_2.Text = list4[94];
                    this.tb_third_3.Text = list4[98];
                    this.tb_third_4.Text = list4[101];
                    this.tb_third_9.Text = list4[105];
                }
                else if (this.tb_third_1.Text.Contains("B"))
                {
                    this.tb_third_2.Text = list4[95];
                    this.tb_third_3.Text = list4[99];
                    this.tb_third_4.Text = list4[102];
                    this.tb_third_9.Text = list4[105];
                }
                else if (this.tb_third_1.Text.Contains("C"))
                {
                    this.tb_third_2.Text = list4[96];
                    this.tb_third_3.Text = list4[100];
                    this.tb_third_4.Text = list4[103];
                    this.tb_third_9.Text = list4[105];
                }
                else if (this.tb_third_1.Text.Contains("N"))
                {
                    this.tb_third_2.Text = list4[97];
                    this.tb_third_3.Text = list4[104];
                    this.tb_third_9.Text = list4[105];
                }
                //第四条报警记录
                for (int i = 106; i < 129; i++)
                {
                    if (list4[i].Contains("是"))
                    {
                        this.tb_fourth_1.Text = list4[i];
                    }
                }
                if (this.tb_fourth_1.Text.Contains("A"))
                {
                    this.tb_fourth_2.Text = list4[129];
                    this.tb_fourth_3.Text = list4[133];
                    this.tb_fourth_4.Text = list4[136];
                    this.tb_fourth_9.Text = list4[140];
                }
                else if (this.tb_fourth_1.Text.Contains("B"))
                {
                    this.tb_fourth_2.Text = list4[130];
                    this.tb_fourth_3.Text = list4[134];
                    this.tb_fourth_4.Text = list4[137];
                    this.tb_fourth_9.Text = list4[140];
                }
                else if (this.tb_fourth_1.Text.Contains("C"))
                {
                    this.tb_fourth_2.Text = list4[131];
                    this.tb_fourth_3.Text = list4[135];
                    this.tb_fourth_4.Text = list4[138];
                    this.tb_fourth_9.Text = list4[140];
                }
                else if (this.tb_fourth_1.Text.Contains("N"))
                {
                    this.tb_fourth_2.Text = list4[132];
                    this.tb_fourth_3.Text = list4[139];
                    this.tb_fourth_9.Text = list4[140];
                }
            }
            catch (Exception)
            {
                // One generic message covers every failure, including a list that is too short for
                // the fixed indices.
                MessageBox.Show("读取异常");
            }
        }

        /// <summary>
        /// 故障记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_4faultRead_Click(object sender, EventArgs e)
        {
            //添加第一个识别为空
            foreach (Control x in this.gbox_first.Controls)
            {
                // As in the alarm read, all child controls of the four group boxes are blanked
                // before the new result is shown.
                x.Text = String.Empty;
            }
            //添加第二个识别为空
            foreach (Control y in this.gbox_second.Controls)
            {
                y.Text = String.Empty;
            }
            //添加第三个识别为空
            foreach (Control g in this.gbox_third.Controls)
            {
                g.Text = String.Empty;
            }
            //添加第四个识别为空
            foreach (Control z in this.gbox_fourth.Controls)
            {
                z.Text = String.Empty;
            }
            List<string> list4 = new List<string>();
            // Same error handling as the alarm read: any failure shows one message and keeps
            // whatever was already filled.
            try
            {
                // RTU only again. In other modes the empty list makes the first index throw, and
                // the catch reports it.
                if (Form1.ModBus_Model == "Rtu")
                {
                    // Expected layout: four records of 36 entries each, at bases 1, 37, 73 and
                    // 109, so at least 145 entries. For base b, the flag block is b..b+23 and box
                    // 2 is b+24..b+27 for A, B, C and N. Box 3 is b+28..b+30 for A to C and b+34
                    // for N, box 4 is b+31..b+33, and box 9 is b+35.
                    list4 = this.object_UEM5Z1.ReadFourRecord("读4条故障记录", Form1.comm, Form1.ModAdd);
                }

                //第一条故障记录
                for (int i = 1; i < 25; i++)
                {
                    if (list4[i].Contains("是"))
                    {
                        this.tb_first_1.Text = list4[i];
                    }
                }
                // Same A, B, C, N precedence as in the alarm read, shifted one index later.
                if (this.tb_first_1.Text.Contains("A"))
                {
                    this.tb_first_2.Text = list4[25];
                    this.tb_first_3.Text = list4[29];
                    this.tb_first_4.Text = list4[32];
                    this.tb_first_9.Text = list4[36];
                }
                else if (this.tb_first_1.Text.Contains("B"))
                {
                    this.tb_first_2.Text = list4[26];
                    this.tb_first_3.Text = list4[30];
                    this.tb_first_4.Text = list4[33];
                    this.tb_first_9.Text = list4[36];
                }
                else if (this.tb_first_1.Text.Contains("C"))
                {
                    this.tb_first_2.Text = list4[27];
                    this.tb_first_3.Text = list4[31];
                    this.tb_first_4.Text = list4[34];
                    this.tb_first_9.Text = list4[36];
                }
                else if (this.tb_first_1.Text.Contains("N"))
                {
                    // The N branch leaves box 4 blank and takes box 3 from b+34 = 35.
                    this.tb_first_2.Text = list4[28];
                    this.tb_first_3.Text = list4[35];
                    this.tb_first_9.Text = list4[36];
                }
                //第二条故障记录
                for (int i = 37; i < 61; i++)
                {
                    if (list4[i].Contains("是"))
                    {
                        this.tb_second_1.Text = list4[i];
                    }
                }
                if (this.tb_second_1.Text.Contains("A"))
                {
                    this.tb_second_2.Text = list4[61];
                    this.tb_second_3.Text = list4[65];
                    this.tb_second_4.Text = list4[68];
                    this.tb_second_9.Text = list4[72];
                }
                else if (this.tb_second_1.Text.Contains("B"))
                {
                    this.tb_second_2.Text = list4[62];
                    this.tb_second_3.Text = list4[66];
                    this.tb_second_4.Text = list4[69];
                    this.tb_second_9.Text = list4[72];
                }
                else if (this.tb_second_1.Text.Contains("C"))
                {
                    this.tb_second_2.Text = list4[63];
                    this.tb_second_3.Text = list4[67];
                    this.tb_second_4.Text = list4[70];
                    this.tb_second_9.Text = list4[72];
                }
                else if (this.tb_second_1.Text.Contains("N"))
                {
                    this.tb_second_2.Text = list4[64];
                    this.tb_second_3.Text = list4[71];
                    this.tb_second_9.Text = list4[72];
                }
                //第三条故障记录
                for (int i = 73; i < 97; i++)
                {
                    if (list4[i].Contains("是"))
                    {
                        this.tb_third_1.Text = list4[i];
                    }
                }
                if (this.tb_third_1.Text.Contains("A"))
                {
                    this.tb_third_2.Text = list4[97];
                    this.tb_third_3.Text = list4[101];
                    this.tb_third_4.Text = list4[104];
                    this.tb_third_9.Text = list4[108];
                }
                else if (this.tb_third_1.Text.Contains("B"))
                {
                    this.tb_third_2.Text = list4[98];
                    this.tb_third_3.Text = list4[102];
                    this.tb_third_4.Text = list4[105];
                    this.tb_third_9.Text = list4[108];
                }
                else if (this.tb_third_1.Text.Contains("C"))
                {
                    this.tb_third_2.Text = list4[99];
                    this.tb_third_3.Text = list4[103];
                    this.tb_third_4.Text = list4[106];
                    this.tb_third_9.Text = list4[108];
                }
                else if (this.tb_third_1.Text.Contains("N"))
                {
                    this.tb_third_2.Text = list4[100];
                    this.tb_third_3.Text = list4[107];
                    this.tb_third_9.Text = list4[108];
                }
                //第四条故障记录
                for (int i = 109; i < 133; i++)
                {
                    if (list4[i].Contains("是"))
                    {
                        this.tb_fourth_1.Text = list4[i];
                    }
                }
                if (this.tb_fourth_1.Text.Contains("A"))
                {
                    this.tb_fourth_2.Text = list4[133];
                    this.tb_fourth_3.Text = list4[137];
                    this.tb_fourth_4.Text = list4[140];
                    this.tb_fourth_9.Text = list4[144];
                }
                else if (this.tb_fourth_1.Text.Contains("B"))
                {
                    this.tb_fourth_2.Text = list4[134];
                    this.tb_fourth_3.Text = list4[138];
                    this.tb_fourth_4.Text = list4[141];
                    this.tb_fourth_9.Text = list4[144];
                }
                else if (this.tb_fourth_1.Text.Contains("C"))
                {
                    this.tb_fourth_2.Text = list4[135];
                    this.tb_fourth_3.Text = list4[139];
                    this.tb_fourth_4.Text = list4[142];
                    this.tb_fourth_9.Text = list4[144];
                }
                else if (this.tb_fourth_1.Text.Contains("N"))
                {
                    this.tb_fourth_2.Text = list4[136];
                    this.tb_fourth_3.Text = list4[143];
                    this.tb_fourth_9.Text = list4[144];
                }
            }
            catch (Exception)
            {
                // Shown for any exception from the read or from the fixed-index decoding above.
                MessageBox.Show("读取异常");
            }
        }

        /// <summary>
        /// Click handler with an empty body, so clicking this box has no effect.
        /// </summary>
        private void tb_first_1_Click(object sender, EventArgs e)
        {

        }
    }
}
