/*
 * Runs a debug polling loop that repeatedly fires up to three read buttons, keeps a shared list of
 * automatic test items in step with check boxes, and exports the result list view to an Excel
 * workbook. The polling loop uses the button's own caption ("轮发" idle, "停止" running) as its run
 * flag, so a second click of the same button is what ends a running loop. The loop resets the
 * static failure counter at start and shows it after every round. The report export takes the list
 * view rows, writes them through Excel COM interop and saves a timestamped .xlsx under a report
 * folder in the current directory.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
using System.Linq;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.IO;

namespace UEM5Z1GALRIVANTestTool
{
     public partial class Form9 : Form
    {
        /// <summary>
        /// Kept equal to the ckb_respond check box by its CheckedChanged handler.
        /// </summary>
        public static bool respondclear = true; //串口发送临时解决方案  true:需要清除
        public static int debugindex = 0;
        /// <summary>
        /// Reset to zero on every click of the cycle button and copied into tb_respondfailcnt after
        /// each completed round of sends.
        /// </summary>
        public static int respondfailcnt = 0;
        /// <summary>
        /// Flips the caption first and then acts on the new caption: "停止" starts the blocking send
        /// loop, and "轮发" re-enables the inputs so that a loop still running sees the caption and
        /// returns.
        /// </summary>
        private void btn_debugrecycle_Click(object sender, EventArgs e)
        {
            int cnt = 0;
            respondfailcnt = 0;
            // The caption is toggled before the interval is validated, so the parse-failure path
            // below must put it back to "轮发" to leave the button in its idle state.
            btn_debugrecycle.Text= btn_debugrecycle.Text == "轮发" ? "停止" : "轮发";
            pic1.Visible = false;
            pic2.Visible = false;
            pic3.Visible = false;
            // Bit mask of the ticked boxes: box 1 adds 1, box 2 adds 2, box 3 adds 4. For example,
            // boxes 1 and 3 give 5, which sends read 1 and then read 3 each round.
            int targetcycle = 0;
            int tgID;
            // tgID holds the interval handed to Dellay after every single send, not once per
            // round.
            if (!int.TryParse(tb_debugrecycleInterval.Text, out tgID))
            {
                MessageBox.Show("请输入间隔时间");
                btn_debugrecycle.Text = "轮发";
                return;
            }
            if (btn_debugrecycle.Text == "停止")
            {
                // The mask and interval are computed only once before the loop starts, so the
                // inputs are locked to keep the screen consistent with what is actually being
                // sent.
                ckb_debugcycle1.Enabled = false;
                ckb_debugcycle2.Enabled = false;
                ckb_debugcycle3.Enabled = false;
                tb_debugrecycleInterval.Enabled = false;
                if (ckb_debugcycle1.Checked)
                {
                    targetcycle = targetcycle + 1;
                }
                if (ckb_debugcycle2.Checked)
                {
                    targetcycle = targetcycle + 2;
                }
                if (ckb_debugcycle3.Checked)
                {
                    targetcycle = targetcycle + 4;
                }
                try
                {
                    // Nothing inside the loop changes the caption, so it ends only when the
                    // caption is set back to "轮发" while it runs or when an exception is thrown.
                    while (btn_debugrecycle.Text == "停止" && btn_debugrecycle.Text != "轮发")
                    {
                        // Each case clicks its read buttons in ascending order, adds one to cnt
                        // per send, updates the counter box, marks the send with the pictures and
                        // waits tgID before the next send.
                        switch (targetcycle)
                        {
                            case 1:
                                btn_debugRead1.PerformClick();
                                cnt += 1;
                                tb_respondcnt.Text = cnt.ToString();
                                pic1.Visible = true;
                                Dellay(tgID);
                                if (btn_debugrecycle.Text == "轮发")
                                {
                                    return;
                                }
                                break;
                            case 2:
                                btn_debugRead2.PerformClick();
                                cnt += 1;
                                tb_respondcnt.Text = cnt.ToString();
                                pic1.Visible = true;
                                Dellay(tgID);
                                if (btn_debugrecycle.Text == "轮发")
                                {
                                    return;
                                }
                                break;
                            //第1和2发
                            case 3:
                                btn_debugRead1.PerformClick();
                                cnt += 1;
                                tb_respondcnt.Text = cnt.ToString();
                                pic1.Visible = true;
                                pic2.Visible = false;
                                pic3.Visible = false;
                                Dellay(tgID);
                                btn_debugRead2.PerformClick();
                                cnt += 1;
                                tb_respondcnt.Text = cnt.ToString();
                                pic1.Visible = false;
                                pic2.Visible = true;
                                pic3.Visible = false;
                                Dellay(tgID);
                                // The stop check comes after the last wait of the round, so a stop
                                // request lets the current round finish all of its sends first.
                                if (btn_debugrecycle.Text == "轮发")
                                {
                                    return;
                                }
                                break;
                            //第3发
                            case 4:
                                btn_debugRead3.PerformClick();
                                cnt += 1;
                                tb_respondcnt.Text = cnt.ToString();
                                pic1.Visible = false;
                                pic2.Visible = false;
                                pic3.Visible = true;
                                Dellay(tgID);
                                if (btn_debugrecycle.Text == "轮发")
                                {
                                    return;
                                }
                                break;
                            //第1和3发
                            case 5:
                                btn_debugRead1.PerformClick();
                                cnt += 1;
                                tb_respondcnt.Text = cnt.ToString();
                                pic1.Visible = true;
                                pic2.Visible = false;
                                pic3.Visible = false;
                                Dellay(tgID);
                                btn_debugRead3.PerformClick();
                                cnt += 1;
                                tb_respondcnt.Text = cnt.ToString();
                                pic1.Visible = false;
                                pic2.Visible = false;
                                pic3.Visible = true;
                                Dellay(tgID);
                                if (btn_debugrecycle.Text == "轮发")
                                {
                                    return;
                                }
                                break;
                            //第2和3发
                            case 6:
                                btn_debugRead2.PerformClick();
                                cnt += 1;
                                tb_respondcnt.Text = cnt.ToString();
                                pic1.Visible = false;
                                pic2.Visible = true;
                                pic3.Visible = false;
                                Dellay(tgID);
                                btn_debugRead3.PerformClick();
                                cnt += 1;
                                tb_respondcnt.Text = cnt.ToString();
                                pic1.Visible = false;
                                pic2.Visible = false;
                                pic3.Visible = true;
                                Dellay(tgID);
                                if (btn_debugrecycle.Text == "轮发")
                                {
                                    return;
                                }
                                break;
                            //第1,2,3发
                            case 7:
                                btn_debugRead1.PerformClick();
                                cnt += 1;
                                tb_respondcnt.Text = cnt.ToString();
                                pic1.Visible = true;
                                pic2.Visible = false;
                                pic3.Visible = false;
                                Dellay(tgID);
                                btn_debugRead2.PerformClick();
                                cnt += 1;
                                tb_respondcnt.Text = cnt.ToString();
                                pic1.Visible = false;
                                pic2.Visible = true;
                                pic3.Visible = false;
                                Dellay(tgID);
                                btn_debugRead3.PerformClick();
                                cnt += 1;
                                tb_respondcnt.Text = cnt.ToString();
                                pic1.Visible = false;
                                pic2.Visible = false;
                                pic3.Visible = true;
                                Dellay(tgID);
                                // Case 7 has no return check; a stop is picked up by the while
                                // condition instead, which leaves the loop without running the
                                // catch block.
                                break;
                            // Reached for mask 0, when no box is ticked, and behaves like sending
                            // read 1 alone.
                            default:
                                btn_debugRead1.PerformClick();
                                cnt += 1;
                                tb_respondcnt.Text = cnt.ToString();
                                pic1.Visible = true;
                                pic2.Visible = false;
                                pic3.Visible = false;
                                Dellay(tgID);
                                if (btn_debugrecycle.Text == "轮发")
                                {
                                    return;
                                }
                                break;
                        }
                        tb_respondfailcnt.Text = respondfailcnt.ToString();
                        // The test runs once per round, so it fires only when a round's total
                        // lands exactly on a multiple of 50. With all three boxes ticked cnt goes
                        // 3, 6, …, 48, 51, so the first clear happens at 150.
                        if (ckb_respond.Checked&&cnt%50==0)
                        {
                            tb_debugOutput.Text = string.Empty;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Shows the full exception text, then returns the button and inputs to their
                    // idle state so another run can be started.
                    MessageBox.Show(ex.ToString());
                    MessageBox.Show("Error");
                    btn_debugrecycle.Text = "轮发"; 
                    ckb_debugcycle1.Enabled = true;
                    ckb_debugcycle2.Enabled = true;
                    ckb_debugcycle3.Enabled = true;
                    tb_debugrecycleInterval.Enabled = true;
                }
            }
            else
            {
                // Stop path. The loop started by the earlier click exits at its next caption check
                // and does not restore these controls itself.
                ckb_debugcycle1.Enabled = true;
                ckb_debugcycle2.Enabled = true;
                ckb_debugcycle3.Enabled = true;
                tb_debugrecycleInterval.Enabled = true;
            }
        }
        private void ckb_respond_CheckedChanged(object sender, EventArgs e)
        {
            if (ckb_respond.Checked)
            {
                respondclear = true;
            }
            else
            {
                respondclear = false;
            }
        }
        /// <summary>
        /// Adds the label to AutotestItem when the box is ticked and removes it when the box is
        /// cleared, so the collection follows the box.
        /// </summary>
        private void ckb_3137Auto_trip_CheckedChanged(object sender, EventArgs e)
        {
            if (ckb_3137Auto_trip.Checked)
            {
                AutotestItem.Add("分闸");
            }
            else
            {
                AutotestItem.Remove("分闸");
            }
        }

        private void ckb_3137Auto_mototrigger_CheckedChanged(object sender, EventArgs e)
        {
            if (ckb_3137Auto_mototrigger.Checked)
            {
                AutotestItem.Add("电操分闸");
            }
            else
            {
                AutotestItem.Remove("电操分闸");
            }
        }

        private void ckb_3137Auto_mototriptoclose_CheckedChanged(object sender, EventArgs e)
        {
            if (ckb_3137Auto_mototriptoclose.Checked)
            {
                AutotestItem.Add("电操脱扣合闸");
            }
            else
            {
                AutotestItem.Remove("电操脱扣合闸");
            }
        }

        private void ckb_3137Auto_mototriggertoclose_CheckedChanged(object sender, EventArgs e)
        {
            if (ckb_3137Auto_mototriggertoclose.Checked)
            {
                AutotestItem.Add("电操断开合闸");
            }
            else
            {
                AutotestItem.Remove("电操断开合闸");
            }
        }

        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Requires lv3137_all to have rows. Opens a hidden Excel instance, writes a header row and
        /// one row per list item, formats a fixed range, saves a copy and quits Excel.
        /// </summary>
        private void btn_downloadreport_Click(object sender, EventArgs e)
        {
            if (lv3137_all.Items.Count == 0)
            {
                MessageBox.Show("导入内容为空，请先读取数据");
                return;
            }
            string path = "";
            string filename = "";
            path = Directory.GetCurrentDirectory();
            // The timestamp has one-second resolution, so two exports in the same second produce
            // the same file name.
            string time = DateTime.Now.ToString("yy_MM_dd_HHmmss");
            filename = path + "\\report\\report_" + time + ".xlsx";
            tb_downloadreport.Text = path + "\\report\\";
            // CreateDirectory does nothing if the report folder already exists, so repeated
            // exports are fine.
            Directory.CreateDirectory(path + "\\report\\");
            //创建表
            Microsoft.Office.Interop.Excel.Application m_xlApp = new Microsoft.Office.Interop.Excel.Application();//创建excel application
            // Suppressing alerts stops Excel from asking to save when the unsaved workbook is
            // closed after SaveCopyAs.
            m_xlApp.DisplayAlerts = false;
            m_xlApp.ScreenUpdating = false;
            m_xlApp.Visible = true;
            
            Workbook m_xlBook = m_xlApp.Workbooks.Add();
            //获取第一个sheet对象
            Worksheet m_xlSheet = (Worksheet)m_xlBook.Sheets[1];
            m_xlSheet.Select();//选择当前			
            m_xlSheet.Activate();//激活当前			
            // Header goes in row 1. Data rows start at row 2, which is why the loop below writes
            // to i + 2.
            m_xlSheet.Cells[1, 1] = "序号";			
            m_xlSheet.Cells[1, 2] = "电参量";			
            m_xlSheet.Cells[1, 3] = "参量值";
            m_xlSheet.Cells[1, 4] = "单位";
            for (int i = 0; i < lv3137_all.Items.Count; i++)
            {
                // Copies exactly the first four subitems of each row and expects every item to
                // have at least four columns.
                for (int j = 0; j < 4; j++)
                {
                    m_xlSheet.Cells[i + 2, j + 1] = lv3137_all.Items[i].SubItems[j].Text;
                }
            }
            
            // The formatted range is fixed at A1:D48, which is the header plus 47 data rows. Rows
            // beyond 48 are still written but get no auto-fit, centering or borders.
            Microsoft.Office.Interop.Excel.Range range = m_xlSheet.Range["A1", "D48"];
            range.EntireColumn.AutoFit();
            range.Columns.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter; //设置两个单元格水平位置居中方式
            range.Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;//设置表格线为实线  
            m_xlApp.Visible = false;
            m_xlApp.ScreenUpdating = true;
            // SaveCopyAs writes the file without changing the workbook's own saved state, and the
            // workbook is then closed without a further save.
            m_xlBook.SaveCopyAs(filename);
            m_xlBook.Close();
            m_xlApp.Workbooks.Close();
            m_xlApp.Quit();
            Marshal.ReleaseComObject(m_xlApp);
        }
    }

}
