/*
 * Sends device commands to clear stored energy and to restore default protection parameters, using
 * the RTU path (object_UEM5Z1 over Form1.comm) or the TCP path (Class_UEM5Z1_TCP over
 * Form1.sslStream) depending on Form1.ModBus_Model. Each command returns a list whose second entry
 * is checked for "success", and the first two entries are passed to QAODebugHelper. The button
 * handlers send the command at once and wait 500 ms through Dellay. timer10 and timer11 instead
 * send on their first tick and report on a later tick, and they share the count_chuchang1 and
 * count_chuchang counters. A helper also turns hex strings into signed decimal strings.
 */
using CCWin;
using CommunicateDLL;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class Form8 : Form
    {
        /// <summary>
        /// Disables the button for the whole operation so that the DoEvents pumping inside Dellay
        /// cannot start a second clear. Every exit path, including the early returns, passes
        /// through the outer finally, which enables the button again.
        /// </summary>
        private void btn3137_clearenergy_Click(object sender, EventArgs e)
        {
            //下发清除电量命令
            btn3137_clearenergy.Enabled = false;
            // When Form1.UIlanguage is "中文" the Chinese status text is shown; any other value
            // gives the English text.
            tb3137_clearenergy.Text = Form1.UIlanguage == "中文" ? "正在清除电量" : "NoW Clear the Energy data……";
            List<string> res = new List<string>();
            try
            {
                // Only the exact value "Rtu" selects the serial path; any other value of
                // ModBus_Model takes the TCP branch.
                if (Form1.ModBus_Model == "Rtu")
                {
                    List<string> res1 = object_UEM5Z1.SmartCircuitBreakerControl("清除电量", Form1.comm , Form1.ModAdd);
                    Dellay(500);
                    // The inner try catches failures while reading res1, such as a reply with
                    // fewer than two entries. It shows the message and still enables the button,
                    // and the outer finally runs afterwards as well.
                    try
                    {
                        // Success is a substring test on the second entry, so any status text that
                        // contains "success" counts as done.
                        if (!res1[1].Contains("success"))
                        {
                            MessageBox.Show("Clear Fail");
                            tb3137_clearenergy.Text = "Clear no Done";
                            QAODebugHelper?.Invoke(res1[0] + "\r\n" + res1[1], null);
                            return;
                        }
                        tb3137_clearenergy.Text = Form1.UIlanguage == "中文" ? "完成" : "Finish";
                        QAODebugHelper?.Invoke(res1[0] + "\r\n" + res1[1], null);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        btn3137_clearenergy.Enabled = true;
                    }
                }
                else
                {
                    //下发清除电量命令
                    res = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("清除电量", Form1.ModAdd, Form1.sslStream);
                    Dellay(500);

                    // The TCP reply marks a dropped device with the exact text "Lost UEM5Z1" in
                    // its second entry. This is checked before the general success test so that
                    // the user sees the cable hint instead of "clear fail". An index error here is
                    // not caught locally and goes to the outer catch, which shows "Error,retry!".
                    if (res[1] == "Lost UEM5Z1")
                    {
                        MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection",
                          "UEM5Z1 Disconnected",
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
                        tb3137_clearenergy.Text = "clear no done";
                        btn3137_clearenergy.Enabled = true;
                        return;
                    }
                    else if (!res[1].Contains("success"))
                    {
                        MessageBox.Show("clear fail");
                        tb3137_clearenergy.Text = Form1.UIlanguage == "中文" ? "未完成清除" : "clear no done";
                        QAODebugHelper?.Invoke(res[0] + "\r\n" + res[1], null);
                        return;
                    }
                    tb3137_clearenergy.Text = Form1.UIlanguage == "中文" ? "完成" : "Finish";
                    QAODebugHelper?.Invoke(res[0] + "\r\n" + res[1], null);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error,retry!");
                tb3137_clearenergy.Text = "clear no done";
            }
            finally
            {
                btn3137_clearenergy.Enabled = true;
            }
        }//清除电量值按钮
        /// <summary>
        /// Each list holds the reply captured on the first tick of timer10 or timer11, which is
        /// read back on the tick that stops that timer.
        /// </summary>
        private List<string> timer10_res = new List<string>();
        private List<string> timer11_res = new List<string>();
        /// <summary>
        /// 定时器10_tick
        /// </summary>
        private void timer10_Tick(object sender, EventArgs e)
        {
            List<string> res = new List<string>();
            // flag_energy_qingchu records that the command has been sent, so the command goes out
            // only on a tick where the flag is still false; this method never sets it back to
            // false.
            if (flag_energy_qingchu == false)
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    timer10_res = object_UEM5Z1.SmartCircuitBreakerControl("清除电量", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    timer10_res = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("清除电量", Form1.ModAdd, Form1.sslStream);
                }
                flag_energy_qingchu = true;
                tb3137_clearenergy.Text = "清除电量";
            }
            else
            {
                // Worked count, assuming both counters start at zero: tick 1 sends the command,
                // ticks 2 to 5 raise count_chuchang1 to 4, and tick 6 makes it 5 and
                // count_chuchang 1. Tick 7 then makes count_chuchang 2 and stops the timer. Both
                // counters are shared with timer11_Tick_1, and neither method resets them.
                count_chuchang1++;
                if (count_chuchang1 > 4)
                {
                    count_chuchang++;
                    if (count_chuchang >= 2)
                    {

                        timer10.Stop();
                        btn3137_clearenergy.Enabled = true;
                        // The null coalescing and the Count check let a null or short reply show
                        // "未完成清除" instead of throwing.
                        res = timer10_res ?? new List<string>();
                        tb3137_clearenergy.Text = res.Count > 1 && res[1].Contains("success") ? "完成" : "未完成清除";
                        if (res.Count > 1)
                            QAODebugHelper?.Invoke(res[0] + "\r\n" + res[1], null);
                    }
                }
            }
        }//电量值清除命令定时器定时响应
        /// <summary>
        /// 清除保护值（恢复默认保护参数）按钮单击事件
        /// </summary>
        private void btn3137_clearprotect_Click(object sender, EventArgs e)
        {
            //下发清除保护值（恢复默认保护参数）命令
            btn3137_clearprotect.Enabled = false;
            tb3137_clearprotect.Text = Form1.UIlanguage == "中文" ? "正在恢复默认保护参数及通讯参数" : "NoW recovery the protect parameter……";
            List<string> res = new List<string>();
            try
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    // This sends the command string "恢复默认保护参数", while timer11_Tick_1 sends
                    // "恢复默认保护参数及通讯参数".
                    List<string> res1 = object_UEM5Z1.SmartCircuitBreakerControl("恢复默认保护参数", Form1.comm, Form1.ModAdd);
                    Dellay(500);
                    try
                    {
                        if (!res1[1].Contains("success"))
                        {
                            MessageBox.Show("Recovery Fail");
                            tb3137_clearprotect.Text = "Recover no Done";
                            QAODebugHelper?.Invoke(res1[0] + "\r\n" + res1[1], null);
                            return;
                        }
                        tb3137_clearprotect.Text = Form1.UIlanguage == "中文" ? "完成" : "Finish";
                        QAODebugHelper?.Invoke(res1[0] + "\r\n" + res1[1], null);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error,retry!");
                    }
                    finally
                    {
                        btn3137_clearprotect.Enabled = true;
                    }
                }
                else
                {
                    //恢复默认保护参数
                    res = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("恢复默认保护参数", Form1.ModAdd, Form1.sslStream);
                    Dellay(500);
                    // The disconnect check is the same as in the energy handler: the exact "Lost
                    // UEM5Z1" text is tested first, then the "success" substring.
                    if (res[1] == "Lost UEM5Z1")
                    {
                        MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection",
                          "UEM5Z1 Disconnected",
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
                        tb3137_clearprotect.Text = "No done";
                        btn3137_clearprotect.Enabled = true;
                        return;
                    }
                    else if (!res[1].Contains("success"))
                    {
                        MessageBox.Show("Recovery fail");
                        tb3137_clearprotect.Text = "No done";
                        QAODebugHelper?.Invoke(res[0] + "\r\n" + res[1], null);
                        return;
                    }
                    tb3137_clearprotect.Text = Form1.UIlanguage == "中文" ? "完成" : "Finish";
                    QAODebugHelper?.Invoke(res[0] + "\r\n" + res[1], null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                tb3137_clearprotect.Text = "No done";

            }
            finally
            {
                btn3137_clearprotect.Enabled = true;
            }

        }//恢复默认保护参数（清除保护值）按钮
        /// <summary>
        /// 定时器11_tick
        /// </summary>
        private void timer11_Tick_1(object sender, EventArgs e)
        {
            List<string> res = new List<string>();
            // Uses the same send-once-then-count scheme as timer10_Tick, with flag_protect_qingchu
            // and the same shared counters.
            if (flag_protect_qingchu == false)
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    timer11_res = object_UEM5Z1.SmartCircuitBreakerControl("恢复默认保护参数及通讯参数", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    timer11_res = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("恢复默认保护参数及通讯参数", Form1.ModAdd, Form1.sslStream);
                }
                flag_protect_qingchu = true;
                tb3137_clearprotect.Text = "正在恢复默认保护参数及通讯参数";
            }
            else
            {
                count_chuchang1++;
                if (count_chuchang1 > 4)
                {
                    count_chuchang++;
                    if (count_chuchang >= 2)
                    {
                        timer11.Stop();
                        btn3137_clearprotect.Enabled = true;
                        res = timer11_res ?? new List<string>();
                        // The status is set to "完成" without looking at timer11_res. The reply is
                        // passed to QAODebugHelper only when it has at least two entries.
                        tb3137_clearprotect.Text = "完成";
                        if (res.Count > 1)
                            QAODebugHelper?.Invoke(res[0] + "\r\n" + res[1], null);
                    }
                }
            }
        }

        /// <summary>
        /// Busy-waits for the given number of milliseconds while calling Application.DoEvents. The
        /// form keeps repainting and can run other events, such as timer ticks or clicks, during
        /// the wait. This is why the callers disable their buttons first.
        /// </summary>
        private void Dellay(int milliSecond)
        {
            int start = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - start) < milliSecond)//毫秒
            {
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Turns a hex string into a signed decimal string, choosing the integer width from the
        /// number of digits. Up to 4 digits are read as Int16, 5 to 8 as Int32, and 9 to 16 as
        /// Int64, all as two's complement. For example, "FFFF" gives "-1" and "8000" gives
        /// "-32768", while "0FFFF" (5 digits) gives "65535" and "FF" gives "255".
        /// </summary>
        public string ConvertHexToSIntStr(string hexstr)
        {
            // Only the lowercase "0x" prefix is removed; with "0X" the X stays and the hex check
            // rejects it. A null argument throws here before any check runs.
            if (hexstr.StartsWith("0x"))
            {
                hexstr = hexstr.Substring(2);
            }
            // Empty, non-hex or longer-than-16-digit input returns null instead of throwing.
            // IsHexadecimal already rejects the empty case, because its pattern needs at least one
            // digit.
            if (!IsHexadecimal(hexstr) || hexstr.Length > 16 || string.IsNullOrEmpty(hexstr))
                return null;
            if (hexstr.Length > 8)
            {
                return Convert.ToInt64(hexstr, 16).ToString();
            }
            if (hexstr.Length <= 4)
            {
                return Convert.ToInt16(hexstr, 16).ToString();
            }
            return Convert.ToInt32(hexstr, 16).ToString();
        }

        /// <summary>
        /// Returns true only when the whole string is one or more hex digits, with no prefix, sign
        /// or whitespace.
        /// </summary>
        public bool IsHexadecimal(string str)
        {
            return Regex.IsMatch(str, "^[A-Fa-f0-9]+$");
        }//判断一个字符串是不是十六进制
    }
}
