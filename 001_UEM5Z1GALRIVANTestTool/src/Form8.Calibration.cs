/*
 * Drives calibration and configuration of a UEM5Z1 device from Form8. Most handlers pick the
 * transport from Form1.ModBus_Model: when it equals "Rtu" they call object_UEM5Z1 with the serial
 * port Form1.comm, otherwise Class_UEM5Z1_TCP with Form1.sslStream (plus Form1.mystream where the
 * call takes it), always addressing Form1.ModAdd. Each calibration sends a
 * SmartCircuitBreakerControl command, pauses, reads a measurement back, shows it and forwards the
 * raw reply lines through the _message delegate. The button handlers run that sequence in one call
 * with Dellay pauses, while the timer handlers spread it across ticks using the shared fields
 * flag_eding_jiaozhun, flag_gonglv_jiaozhun, count_chuchang1 and count_chuchang, which nothing
 * here resets. Replies are List<string> values whose entry 0 is logged and whose entry 1 carries a
 * status or value.
 */
using HslCommunication;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Net.Sockets;
using CCWin;
using CCWin.SkinControl;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class Form8 : Form
    {
        /// <summary>
        /// Sends the phase-correction command once per start of timer12. The finally block stops
        /// the timer even when result handling throws, so each Start gives exactly one attempt.
        /// Entry 1 of the reply decides the verdict: text beginning with "success" counts as
        /// calibrated, anything else as failed. A reply with fewer than two entries throws
        /// ArgumentOutOfRangeException, which the catch shows in a message box.
        /// </summary>
        private void timer12_Tick(object sender, EventArgs e)
        {
            List<String> List_result = new List<String>();
            if (Form1.ModBus_Model == "Rtu")
            {
                List_result = object_UEM5Z1.SmartCircuitBreakerControl("相位校正", Form1.comm, Form1.ModAdd);
            }
            else
            {
                List_result = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("相位校正", Form1.ModAdd, Form1.sslStream);
            }
            // The in-progress text is written only after the command has returned. The normal path
            // below replaces it with the completion text, so it stays visible only when the try
            // block throws.
            tb_3137phaseCorrect.Text = "相位校准中";
            try
            {
                if (List_result[1].StartsWith("success"))
                {
                    tb_3137PhaseCorrectRes.Text = "校准成功";
                }
                else
                {
                    tb_3137PhaseCorrectRes.Text = "校准失败";
                }
                tb_3137phaseCorrect.Text = "校准完成";
                // The button is re-enabled only on the normal path. If the try block throws, this
                // handler leaves its Enabled state unchanged.
                btn_3137phaseCorrect.Enabled = true;
                // Joins the command's two reply lines with CRLF for the log. The null-conditional
                // call does nothing when no one subscribes to _message.
                _message?.Invoke(List_result[0] + "\r\n" + List_result[1], null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.timer12.Stop();
            }
        }

        /// <summary>
        /// Runs a guarded VDS calibration within the click. It first reads the three phase VDS
        /// voltages and refuses to calibrate if any phase has a magnitude below 2. Otherwise it
        /// sends the VDS correction command, waits, and rereads the voltages. The run counts as
        /// complete only when every pairwise difference among the three phases is at most 2.
        /// </summary>
        private void btn_3137VDSCorrect_Click(object sender, EventArgs e)
        {
            tb_VDSCorrectresult.Text = string.Empty;
            tb_3137VDSCorrect.Text = string.Empty;
            btn_3137VDSCorrect.Enabled=false;
            // Toggles the caption between "VDS校准" and "校准中…". The finally block toggles it back on
            // every exit, including the early return on success. Any other starting caption
            // becomes "校准中…" only if it was "VDS校准"; otherwise this line sets it to "VDS校准".
            btn_3137VDSCorrect.Text = btn_3137VDSCorrect.Text == "VDS校准" ? "校准中…" : "VDS校准";
            List<string> str_result = new List<string>();
            // The reply is read by position: entry 1 is phase A, entry 2 is phase B, entry 3 is
            // phase C, all as text. The same indices are used for the reread after calibration.
            str_result = Form1.ModBus_Model == "Rtu" ? object_UEM5Z1.ReadData("读VDS电压", Form1.comm, Form1.ModAdd) : Class_UEM5Z1_TCP.ReadData("读VDS电压", Form1.ModAdd, Form1.sslStream, Form1.mystream);
            try
            {
                tb_VDSCorrectresult.Text = "A:" + str_result[1] + ";B:" + str_result[2] + ";C:" + str_result[3];
                // float.Parse follows the current culture, and a non-numeric entry throws
                // FormatException, which the catch shows. For example, readings 220.1, 1.5 and
                // 219.8 fail here because phase B's magnitude 1.5 is below 2, so no correction is
                // sent.
                if (Math.Abs(float.Parse(str_result[1])) < 2 || Math.Abs(float.Parse(str_result[2])) < 2 || Math.Abs(float.Parse(str_result[3])) < 2)
                {
                    MessageBox.Show("缺相,无法进行VDS校准");
                    tb_3137VDSCorrect.Text = "未执行校准";
                }
                else
                {
                    List<String> List_result = new List<String>();
                    if (Form1.ModBus_Model == "Rtu")
                    {
                        List_result = object_UEM5Z1.SmartCircuitBreakerControl("VDS校正", Form1.comm, Form1.ModAdd);
                    }
                    else
                    {
                        List_result = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("VDS校正", Form1.ModAdd, Form1.sslStream);
                    }
                    // The pause falls after the command and before its reply is checked. It
                    // therefore also delays the reread of the voltages below.
                    Dellay(2000);
                    // A reply whose entry 1 does not start with "success" ends the attempt with a
                    // message box. The second voltage read is skipped in that case.
                    if (!List_result[1].StartsWith("success"))
                    {
                        MessageBox.Show("VDS校准失败");
                        btn_3137VDSCorrect.Enabled = true;
                    }
                    else
                    {
                        List<string> strlist = new List<string>();
                        strlist = Form1.ModBus_Model == "Rtu" ? object_UEM5Z1.ReadData("读VDS电压", Form1.comm, Form1.ModAdd) : Class_UEM5Z1_TCP.ReadData("读VDS电压", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        tb_VDSCorrectresult.Text = "A:" + strlist[1] + ";B:" + strlist[2] + ";C:" + strlist[3];
                        _message?.Invoke(List_result[0] + "\r\n" + List_result[1], null);
                        // The three checks compare A–B, B–C and C–A, and any gap above 2 marks
                        // failure. For example, A=220.0, B=221.5 and C=223.0 pass the first two
                        // checks (1.5 each) but fail the third, since |223.0−220.0|=3.0.
                        if (Math.Abs(float.Parse(strlist[1]) - float.Parse(strlist[2])) > 2)
                        {
                            tb_3137VDSCorrect.Text = "校准失败";
                        }
                        else if (Math.Abs(float.Parse(strlist[2]) - float.Parse(strlist[3])) > 2)
                        {
                            tb_3137VDSCorrect.Text = "校准失败";
                        }
                        else if (Math.Abs(float.Parse(strlist[3]) - float.Parse(strlist[1])) > 2)
                        {
                            tb_3137VDSCorrect.Text = "校准失败";
                        }
                        else
                        {
                            tb_3137VDSCorrect.Text = "完成";
                            // Returning from inside try still runs the finally block. That block
                            // re-enables the button and restores the caption.
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                btn_3137VDSCorrect.Enabled = true;
                btn_3137VDSCorrect.Text = btn_3137VDSCorrect.Text == "VDS校准" ? "校准中…" : "VDS校准";
            }
        }

        /// <summary>
        /// Timer-driven VDS calibration built on shared counters, which are assumed to start at
        /// false and 0. Tick 1 sends the command and sets flag_eding_jiaozhun. Ticks 2–5 only raise
        /// count_chuchang1 to 4. From tick 6 onward, each tick reads the voltages and raises
        /// count_chuchang. On tick 8, when count_chuchang reaches 3, the timer stops and a fourth
        /// read decides the verdict.
        /// </summary>
        private void timer13_Tick(object sender, EventArgs e)
        {
            List<String> List_result = new List<String>();
            if (flag_eding_jiaozhun == false)
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    object_UEM5Z1.SmartCircuitBreakerControl("VDS校正", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    Class_UEM5Z1_TCP.SmartCircuitBreakerControl("VDS校正", Form1.ModAdd, Form1.sslStream);
                }
                flag_eding_jiaozhun = true;
                return;
            }

            // count_chuchang1 keeps growing on every tick after the first. The guard below only
            // lets reads start once it exceeds 4.
            count_chuchang1++;

            if (count_chuchang1 > 4)
            {
                List<string> strlist = new List<string>();
                strlist = Form1.ModBus_Model == "Rtu" ? object_UEM5Z1.ReadData("读VDS电压", Form1.comm, Form1.ModAdd) : Class_UEM5Z1_TCP.ReadData("读VDS电压", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                // The readings are shown in tb_3137PhaseCorrectRes without separators between
                // phases, for example "A:220.1B:219.9C:220.3".
                tb_3137PhaseCorrectRes.Text = "A:" + strlist[1] + "B:" + strlist[2] + "C:" + strlist[3];
                // This check returns before count_chuchang is incremented. While any phase stays
                // below 2, the timer never advances toward its stop, and the message box appears
                // on every tick.
                if (Math.Abs(float.Parse(strlist[1])) < 2 || Math.Abs(float.Parse(strlist[2])) < 2 || Math.Abs(float.Parse(strlist[3])) < 2)
                {
                    MessageBox.Show("缺相,无法进行VDS校准");
                    return;
                }
                count_chuchang++;

                if (count_chuchang >= 3)
                {
                    // The timer is stopped before the final read. An exception in the verdict code
                    // therefore cannot make it fire again.
                    this.timer13.Stop();
                    btn_3137VDSCorrect.Enabled = true;
                    List<string> strlist1 = new List<string>();
                    // This fourth read, not the three counted ones, supplies the values for the
                    // verdict. It uses the same ±2 pairwise rule as the button handler.
                    strlist1 = Form1.ModBus_Model == "Rtu" ? object_UEM5Z1.ReadData("读VDS电压", Form1.comm, Form1.ModAdd) : Class_UEM5Z1_TCP.ReadData("读VDS电压", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                    try
                    {
                        tb_3137PhaseCorrectRes.Text = "A:" + strlist1[1] + "B:" + strlist1[2] + "C:" + strlist1[3];
                        if (Math.Abs(float.Parse(strlist1[1]) - float.Parse(strlist1[2])) > 2)
                        {
                            tb_3137VDSCorrect.Text = "校准失败";
                        }
                        else if (Math.Abs(float.Parse(strlist1[2]) - float.Parse(strlist1[3])) > 2)
                        {
                            tb_3137VDSCorrect.Text = "校准失败";
                        }
                        else if (Math.Abs(float.Parse(strlist1[3]) - float.Parse(strlist1[1])) > 2)
                        {
                            tb_3137VDSCorrect.Text = "校准失败";
                        }
                        else
                        {
                            tb_3137VDSCorrect.Text = "完成";
                            // _message is invoked only on the success branch. It carries the
                            // read's entry 0 and the phase A reading, not a command reply.
                            _message?.Invoke(strlist1[0] + "\r\n" + strlist1[1], null);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Calibrates current RMS within the click. It disables all eight calibration buttons,
        /// sends the current correction command, and waits. It then reads the current into
        /// textBox4_5, waits again, and logs the command's reply lines. The finally block
        /// re-enables all eight buttons whatever happened, so they cannot stay locked after a
        /// failure.
        /// </summary>
        private void btn3137_current_Click(object sender, EventArgs e)
        {
            btn3137_initial.Enabled = false;
            btn3137_zero.Enabled = false;
            btn3137_power.Enabled = false;
            btn_3137phaseCorrect.Enabled = false;
            btn_3137poweroffset.Enabled = false;
            btn3137_volt.Enabled = false;
            btn3137_current.Enabled = false;
            btn_3137VDSCorrect.Enabled = false;
            try
            {
                btn3137_current.Enabled = false;
                List<string> strlist = new List<string>();
                if (Form1.ModBus_Model == "Rtu")
                {
                    strlist = object_UEM5Z1.SmartCircuitBreakerControl("电流有效值校正", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    strlist = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("电流有效值校正", Form1.ModAdd, Form1.sslStream);
                }
                textBox4_6.Text = "额定校准中";
                // The pause sits between the command and the readback. Its length depends on how
                // Dellay interprets 2000.
                Dellay(2000);
                List<String> List_result = new List<String>();
                List_result = Form1.ModBus_Model == "Rtu" ? object_UEM5Z1.ReadData("读电流", Form1.comm, Form1.ModAdd) : Class_UEM5Z1_TCP.ReadData("读电流", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                // Only entry 1 of the current reading is shown. Entry 0 is neither displayed nor
                // logged here.
                textBox4_5.Text = List_result[1];
                Dellay(2000);

                btn3137_current.Enabled = true;
                textBox4_6.Text = "完成";
                _message?.Invoke(strlist[0] + "\r\n" + strlist[1], null);
            }
            catch (Exception ex)
            {
                // The exception is rethrown to the caller of the event handler. The finally block
                // still runs first and re-enables the buttons.
                throw ex;
            }
            finally
            {
                btn3137_initial.Enabled = true;
                btn3137_zero.Enabled = true;
                btn3137_power.Enabled = true;
                btn_3137phaseCorrect.Enabled = true;
                btn_3137poweroffset.Enabled = true;
                btn3137_volt.Enabled = true;
                btn3137_current.Enabled = true;
                btn_3137VDSCorrect.Enabled = true;
            }            
        }

        /// <summary>
        /// Timer-driven current calibration. Tick 1 sends the command when flag_eding_jiaozhun is
        /// false. Tick 2 only raises count_chuchang1 to 1. From tick 3 each tick reads the current,
        /// and on tick 5 count_chuchang reaches 3 and the timer stops, assuming both counters start
        /// at 0. flag_eding_jiaozhun is shared with timer13 and timer5 and stays true afterward, so
        /// none of them resends its command unless the flag is cleared elsewhere.
        /// </summary>
        private void timer3_Tick_1(object sender, EventArgs e)
        {
            List<String> List_result = new List<String>();
            if (flag_eding_jiaozhun == false)
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    object_UEM5Z1.SmartCircuitBreakerControl("电流有效值校正", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    Class_UEM5Z1_TCP.SmartCircuitBreakerControl("电流有效值校正", Form1.ModAdd, Form1.sslStream);
                }
                flag_eding_jiaozhun = true;
                textBox4_6.Text = "额定校准中";
                return;
            }

            count_chuchang1++;

            if (count_chuchang1 > 1)
            {
                List<String> List_result2 = new List<String>();
                List_result2 = Form1.ModBus_Model == "Rtu" ? object_UEM5Z1.ReadData("读电流", Form1.comm, Form1.ModAdd) : Class_UEM5Z1_TCP.ReadData("读电流", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                textBox4_5.Text = List_result2[1];

                count_chuchang++;

                if (count_chuchang >= 3)
                {
                    this.timer3.Stop();
                    btn3137_current.Enabled = true;
                    textBox4_6.Text = "完成";
                    // The log carries the last current reading rather than the calibration
                    // command's reply, which this handler discards.
                    _message?.Invoke(List_result2[0] + "\r\n" + List_result2[1], null);

                }
            }
        }

        /// <summary>
        /// Calibrates power gain within the click, using the same disable, command, wait, read,
        /// wait and re-enable sequence as the current calibration. The power reading lands in
        /// textBox4 and the status text in textBox3.
        /// </summary>
        private void btn3137_power_Click(object sender, EventArgs e)
        {
            btn3137_initial.Enabled = false;
            btn3137_zero.Enabled = false;
            btn3137_power.Enabled = false;
            btn_3137phaseCorrect.Enabled = false;
            btn_3137poweroffset.Enabled = false;
            btn3137_volt.Enabled = false;
            btn3137_current.Enabled = false;
            btn_3137VDSCorrect.Enabled = false;
            btn3137_power.Enabled = false;
            try
            {
                List<string> strlist = new List<string>();
                if (Form1.ModBus_Model == "Rtu")
                {
                    strlist = object_UEM5Z1.SmartCircuitBreakerControl("功率增益校正", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    strlist = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("功率增益校正", Form1.ModAdd, Form1.sslStream);
                }
                textBox3.Text = "功率校准中";
                Dellay(2000);
                List<String> List_result = new List<String>();
                List_result = Form1.ModBus_Model == "Rtu" ? object_UEM5Z1.ReadData("读功率", Form1.comm, Form1.ModAdd) : Class_UEM5Z1_TCP.ReadData("读功率", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                textBox4.Text = List_result[1];
                Dellay(2000);

                btn3137_power.Enabled = true;
                textBox3.Text = "完成";
                _message?.Invoke(strlist[0] + "\r\n" + strlist[1], null);
            }
            catch (Exception ex)
            {
                // Rethrows after the finally block has restored all eight buttons.
                throw ex;
            }
            finally
            {
                btn3137_initial.Enabled = true;
                btn3137_zero.Enabled = true;
                btn3137_power.Enabled = true;
                btn_3137phaseCorrect.Enabled = true;
                btn_3137poweroffset.Enabled = true;
                btn3137_volt.Enabled = true;
                btn3137_current.Enabled = true;
                btn_3137VDSCorrect.Enabled = true;
            }                 
        }

        /// <summary>
        /// Calibrates power offset within the click. After the offset command it reads power again
        /// with "读功率", showing the value in textBox7 and the status in tb_3137poweroffset. As with
        /// the other button handlers, every path re-enables all eight buttons.
        /// </summary>
        private void btn3137_poweroffset_Click(object sender, EventArgs e)
        {
            btn3137_initial.Enabled = false;
            btn3137_zero.Enabled = false;
            btn3137_power.Enabled = false;
            btn_3137phaseCorrect.Enabled = false;
            btn_3137poweroffset.Enabled = false;
            btn3137_volt.Enabled = false;
            btn3137_current.Enabled = false;
            btn_3137VDSCorrect.Enabled = false;
            try
            {
                btn_3137poweroffset.Enabled = false;
                List<string> strlist = new List<string>();
                if (Form1.ModBus_Model == "Rtu")
                {
                    strlist = object_UEM5Z1.SmartCircuitBreakerControl("功率offset校准", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    strlist = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("功率offset校准", Form1.ModAdd, Form1.sslStream);
                }
                tb_3137poweroffset.Text = "功率offset校准中";
                Dellay(2000);
                List<String> List_result = new List<String>();
                List_result = Form1.ModBus_Model == "Rtu" ? object_UEM5Z1.ReadData("读功率", Form1.comm, Form1.ModAdd) : Class_UEM5Z1_TCP.ReadData("读功率", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                textBox7.Text = List_result[1];
                Dellay(2000);

                btn_3137poweroffset.Enabled = true;
                tb_3137poweroffset.Text = "完成";
                _message?.Invoke(strlist[0] + "\r\n" + strlist[1], null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                btn3137_initial.Enabled = true;
                btn3137_zero.Enabled = true;
                btn3137_power.Enabled = true;
                btn_3137phaseCorrect.Enabled = true;
                btn_3137poweroffset.Enabled = true;
                btn3137_volt.Enabled = true;
                btn3137_current.Enabled = true;
                btn_3137VDSCorrect.Enabled = true;
            } 
        }

        /// <summary>
        /// Timer-driven power-gain calibration. It has its own start flag, flag_gonglv_jiaozhun,
        /// but shares count_chuchang1 and count_chuchang with the other timers. Counters left over
        /// from an earlier timer run change when reads begin and when this one stops. With fresh
        /// counters it sends on tick 1, reads on ticks 3–5, and stops on tick 5.
        /// </summary>
        private void timer4_Tick_1(object sender, EventArgs e)
        {
            List<String> List_result = new List<String>();
            if (flag_gonglv_jiaozhun == false)
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    object_UEM5Z1.SmartCircuitBreakerControl("功率增益校正", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    Class_UEM5Z1_TCP.SmartCircuitBreakerControl("功率增益校正", Form1.ModAdd, Form1.sslStream);
                }
                flag_gonglv_jiaozhun = true;
                textBox3.Text = "功率校准中";
                return;
            }
            count_chuchang1++;

            if (count_chuchang1 > 1)
            {
                List<string> strlist = new List<string>();
                strlist = Form1.ModBus_Model == "Rtu" ? object_UEM5Z1.ReadData("读功率", Form1.comm, Form1.ModAdd) : Class_UEM5Z1_TCP.ReadData("读功率", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                textBox4.Text = strlist[1];

                count_chuchang++;
                // The power reading shown on the stopping tick is also the one logged.
                if (count_chuchang >= 3)
                {
                    this.timer4.Stop();
                    btn3137_volt.Enabled = true;
                    textBox3.Text = "完成";
                    _message?.Invoke(strlist[0] + "\r\n" + strlist[1], null);
                }
            }
        }

        /// <summary>
        /// Calibrates voltage RMS within the click. It reads phase voltage with "读相电压" into
        /// textBox6, shows status in textBox5, and re-enables all eight buttons in finally.
        /// </summary>
        private void btn3137_volt_Click(object sender, EventArgs e)
        {
            btn3137_initial.Enabled = false;
            btn3137_zero.Enabled = false;
            btn3137_power.Enabled = false;
            btn_3137phaseCorrect.Enabled = false;
            btn_3137poweroffset.Enabled = false;
            btn3137_volt.Enabled = false;
            btn3137_current.Enabled = false;
            btn_3137VDSCorrect.Enabled = false;
            try
            {
                btn3137_volt.Enabled = false;
                List<string> strlist = new List<string>();
                if (Form1.ModBus_Model == "Rtu")
                {
                    strlist = object_UEM5Z1.SmartCircuitBreakerControl("电压有效值校正", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    strlist = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("电压有效值校正", Form1.ModAdd, Form1.sslStream);
                }
                textBox5.Text = "电压校准中";
                Dellay(2000);
                List<String> List_result = new List<String>();
                List_result = Form1.ModBus_Model == "Rtu" ? object_UEM5Z1.ReadData("读相电压", Form1.comm, Form1.ModAdd) : Class_UEM5Z1_TCP.ReadData("读相电压", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                textBox6.Text = List_result[1];
                Dellay(2000);

                btn3137_volt.Enabled = true;
                textBox5.Text = "完成";
                _message?.Invoke(strlist[0] + "\r\n" + strlist[1], null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                btn3137_initial.Enabled = true;
                btn3137_zero.Enabled = true;
                btn3137_power.Enabled = true;
                btn_3137phaseCorrect.Enabled = true;
                btn_3137poweroffset.Enabled = true;
                btn3137_volt.Enabled = true;
                btn3137_current.Enabled = true;
                btn_3137VDSCorrect.Enabled = true;
            }
        }

        /// <summary>
        /// Timer-driven voltage calibration with the same tick schedule as timer3_Tick_1. Because
        /// flag_eding_jiaozhun is shared, the command is sent only if no earlier current or VDS
        /// timer run has already set the flag.
        /// </summary>
        private void timer5_Tick_1(object sender, EventArgs e)
        {
            List<String> List_result = new List<String>();
            if (flag_eding_jiaozhun == false)
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    object_UEM5Z1.SmartCircuitBreakerControl("电压有效值校正", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    Class_UEM5Z1_TCP.SmartCircuitBreakerControl("电压有效值校正", Form1.ModAdd, Form1.sslStream);
                }
                flag_eding_jiaozhun = true;
                textBox5.Text = "电压校准中";
                return;
            }

            count_chuchang1++;

            if (count_chuchang1 > 1)
            {
                List<string> strlist = new List<string>();
                strlist = Form1.ModBus_Model == "Rtu" ? object_UEM5Z1.ReadData("读相电压", Form1.comm, Form1.ModAdd) : Class_UEM5Z1_TCP.ReadData("读相电压", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                textBox6.Text = strlist[1];

                count_chuchang++;

                if (count_chuchang >= 3)
                {
                    this.timer5.Stop();
                    btn3137_volt.Enabled = true;
                    textBox5.Text = "完成";
                    _message?.Invoke(strlist[0] + "\r\n" + strlist[1], null);
                }
            }
        }

        /// <summary>
        /// Writes the temperature flag chosen in CB_3PN_index_None. This call always goes through
        /// the RTU object, whatever Form1.ModBus_Model says.
        /// </summary>
        private void tbn_3PN_writeindex_Click(object sender, EventArgs e)
        {
            List<String> List_result = new List<String>();
            List_result= object_UEM5Z1.SetTemperatureparmeter("写温度标志位", this.CB_3PN_index_None.Text, Form1.comm, Form1.ModAdd);
            // A write counts as successful when entry 0 does not contain "错误". The log line is
            // sent either way.
            if (List_result[0].Contains("错误") != true)
            {
                MessageBox.Show("标志位设定完成！");
            }
            _message?.Invoke(List_result[0], null);
        }

        /// <summary>
        /// Reads the temperature flag over the selected transport. A reply with only one entry is
        /// treated as unsupported or failed; otherwise entry 1 becomes the combo box text.
        /// </summary>
        private void tbn_3PN_readindex_Click(object sender, EventArgs e)
        {
            List<String> List_result = new List<String>();
            if (Form1.ModBus_Model == "Rtu")
            {
                List_result = object_UEM5Z1.ReadData("读温度标志位", Form1.comm, Form1.ModAdd);
            }
            else
            {
                List_result = Class_UEM5Z1_TCP.ReadData("读温度标志位", Form1.ModAdd, Form1.sslStream, Form1.mystream);
            }
            _message?.Invoke(List_result[0], null);
            if (List_result.Count == 1)
            {
                MessageBox.Show("型号不支持标志位或读取失败");
            }
            else
            {
                CB_3PN_index_None.Text = List_result[1];
            }
        }

        /// <summary>
        /// Each input's click handler records which protection item it edits in
        /// cb3137_protectitem_None. btn_3PNsingleprotect_write_Click later uses that item to pick
        /// which field's value it sends.
        /// </summary>
        private void num3_1_Click(object sender, EventArgs e)
        {
            this.cb3137_protectitem_None.Text = "动作值";
        }

        private void num3_2_Click(object sender, EventArgs e)
        {
            this.cb3137_protectitem_None.Text = "报警值";
        }

        private void textBox2_Click(object sender, EventArgs e)
        {
            this.cb3137_protectitem_None.Text = "脱扣时间";
        }

        private void comboBox3_1_Click(object sender, EventArgs e)
        {
            this.cb3137_protectitem_None.Text = "处理方式";
        }

        /// <summary>
        /// Writes one item of the protection named by cb3137_protect. The item name doubles as the
        /// key sent to the device, and the switch picks the matching input control's text as the
        /// value. An item text matching no case leaves both key and value empty but still sends the
        /// write. Nothing is logged, and an error reply returns silently.
        /// </summary>
        private void btn_3PNsingleprotect_write_Click(object sender, EventArgs e)
        {
            List<String> List_result = new List<String>();
            string protectitem_key = "";
            string protectitem_value = "";
            switch (this.cb3137_protectitem_None.Text)
            {
                case "动作值":
                    protectitem_key = this.cb3137_protectitem_None.Text;
                    protectitem_value = this.num3_1_action.Text;
                    break;
                case "报警值":
                    protectitem_key = this.cb3137_protectitem_None.Text;
                    protectitem_value = this.num3_2_alarm.Text;
                    break;
                case "脱扣时间":
                    protectitem_key = this.cb3137_protectitem_None.Text;
                    protectitem_value = this.textBox2_actiontime.Text;
                    break;
                case "处理方式":
                    protectitem_key = this.cb3137_protectitem_None.Text;
                    protectitem_value = this.comboBox3_1_method_None.Text;
                    break;
            }
            if(Form1.ModBus_Model== "Rtu")
            {
                List_result = object_UEM5Z1.SettingSingleProtectParameter(cb3137_protect.Text, protectitem_key, protectitem_value, Form1.comm, Form1.ModAdd);
            }
            else
            {
                List_result = Class_UEM5Z1_TCP.SettingSingleProtectParameter(cb3137_protect.Text, protectitem_key, protectitem_value, Form1.ModAdd, Form1.sslStream);
            }
            if (List_result[0].Contains("错误") != true)
            {
                MessageBox.Show("保护参数修改完成！");
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Writes the 3P/3PN configuration from cb_3Pconfigure_None, always over the RTU object.
        /// Success means entry 0 contains no "错误".
        /// </summary>
        private void btn_3PNconfigurewrite_Click(object sender, EventArgs e)
        {
            List<String> List_result = new List<String>();
            List_result = object_UEM5Z1.SetTemperatureparmeter("写3P/3PN配置", this.cb_3Pconfigure_None.Text, Form1.comm, Form1.ModAdd);
            if (List_result[0].Contains("错误") != true)
            {
                MessageBox.Show("配置设定完成！");
            }
            _message?.Invoke(List_result[0], null);
        }

        /// <summary>
        /// Reads the 3P/3PN configuration. As with the flag read, a single-entry reply means
        /// unsupported or failed, and otherwise entry 1 fills the combo box.
        /// </summary>
        private void btn_3PNconfigureread_Click(object sender, EventArgs e)
        {
            List<String> List_result = new List<String>();
            if (Form1.ModBus_Model == "Rtu")
            {
                List_result = object_UEM5Z1.ReadData("读3P/3PN配置", Form1.comm, Form1.ModAdd);
            }
            else
            {
                List_result = Class_UEM5Z1_TCP.ReadData("读3P/3PN配置", Form1.ModAdd, Form1.sslStream, Form1.mystream);
            }
            _message?.Invoke(List_result[0], null);
            if (List_result.Count == 1)
            {
                MessageBox.Show("型号不支持3P/3PN配置或读取失败");
            }
            else
            {
                cb_3Pconfigure_None.Text = List_result[1];
            }
        }

        private void btn3137_originaltime_Click(object sender, EventArgs e)
        {
            // Splitting DateTime.ToString() on '/', ':' and ' ' yields year, month, day, hour,
            // minute and second in that order. This holds only when the current culture prints
            // year/month/day followed by 24-hour h:m:s; another pattern shifts the fields or makes
            // the conversions throw.
            string[] ss = this.dTP3137_original.Value.ToString().Split('/',':',' ');
            string year = "";
            string month = "";
            string day = "";
            string hour = "";
            string minute = "";
            string second = "";
            // A four-digit year keeps its last two digits; any other length passes through
            // unchanged. Seconds go through int.Parse and ToString before conversion, so a value
            // such as "09" becomes 9.
            year = ss[0].Length == 4 ? ss[0].Substring(2,2): ss[0];
            month = ss[1];
            day = ss[2];
            hour = ss[3];
            minute = ss[4];
            second = ss[5];
            List<String> List_result = new List<String>();
            if (Form1.ModBus_Model == "Rtu")
            {
                List_result = object_UEM5Z1.SetTime("写出厂时间", System.Convert.ToUInt16(year), System.Convert.ToUInt16(month), System.Convert.ToUInt16(day), System.Convert.ToUInt16(hour), System.Convert.ToUInt16(minute), System.Convert.ToUInt16(int.Parse(second).ToString()), Form1.comm, Form1.ModAdd);
            }
            else
            {
                List_result = Class_UEM5Z1_TCP.SetTime("写出厂时间", Form1.ModAdd, System.Convert.ToUInt16(year), System.Convert.ToUInt16(month), System.Convert.ToUInt16(day), System.Convert.ToUInt16(hour), System.Convert.ToUInt16(minute), System.Convert.ToUInt16(int.Parse(second).ToString()), Form1.sslStream, Form1.mystream);
                // Only the TCP path checks entry 1 for "Lost UEM5Z1" or "fail" and returns early.
                // The RTU path goes straight to the shared success check.
                if (List_result[1] == "Lost UEM5Z1")
                {
                    CCWin.MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection", "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (List_result[1].Contains("fail"))
                {
                    CCWin.MessageBoxEx.Show("Setting fail.retry", "Setting result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            try
            {
                _message?.Invoke(List_result[0] + "\r\n", null);
                // Success is accepted from either entry, covering replies that put "success" in
                // entry 0 or in entry 1. A reply with a single entry that lacks "success" in entry
                // 0 throws at index 1 and lands in the catch.
                if (List_result[0].Contains("success") || List_result[1].Contains("success"))
                {
                    MessageBox.Show("Time modify success");
                }
                else
                {
                    MessageBox.Show("Time modify fail,retry");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fail,retry!");
            }
        }

        /// <summary>
        /// Sets the device clock from dTP3137_device using the same parsing and checks as the
        /// factory-time handler. The separator order passed to Split differs, but Split treats its
        /// characters as a set, so the resulting fields are the same.
        /// </summary>
        private void btn3137_devicetime_Click(object sender, EventArgs e)
        {
            string[] ss = this.dTP3137_device.Value.ToString().Split('/', ' ', ':');
            string year = "";
            string month = "";
            string day = "";
            string hour = "";
            string minute = "";
            string second = "";
            year = ss[0].Length == 4 ? ss[0].Substring(2, 2) : ss[0];
            month = ss[1];
            day = ss[2];
            hour = ss[3];
            minute = ss[4];
            second = ss[5];
            List<String> List_result = new List<String>();
            if (Form1.ModBus_Model == "Rtu")
            {
                List_result = object_UEM5Z1.SetTime("写装置时间", System.Convert.ToUInt16(year), System.Convert.ToUInt16(month), System.Convert.ToUInt16(day), System.Convert.ToUInt16(hour), System.Convert.ToUInt16(minute), System.Convert.ToUInt16(int.Parse(second).ToString()), Form1.comm, Form1.ModAdd);
            }
            else
            {
                List_result = Class_UEM5Z1_TCP.SetTime("写装置时间", Form1.ModAdd, System.Convert.ToUInt16(year), System.Convert.ToUInt16(month), System.Convert.ToUInt16(day), System.Convert.ToUInt16(hour), System.Convert.ToUInt16(minute), System.Convert.ToUInt16(int.Parse(second).ToString()), Form1.sslStream, Form1.mystream);
                if (List_result[1] == "Lost UEM5Z1")
                {
                    CCWin.MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection", "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (List_result[1].Contains("fail"))
                {
                    CCWin.MessageBoxEx.Show("Setting fail.retry", "Setting result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            try
            {
                _message?.Invoke(List_result[0] + "\r\n", null);
                if (List_result[0].Contains("success") || List_result[1].Contains("success"))
                {
                    MessageBox.Show("Time modify success");
                }
                else
                {
                    MessageBox.Show("Time modify fail,retry");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("fail,retry!");
            }
        }

        /// <summary>
        /// Writes tb_3137address.Text to the device as its new address. The write itself still uses
        /// the current Form1.ModAdd. Only after entry 1 reports "success" does Form1.ModAdd switch
        /// to the new address and comchange fire with "Change Address", so later calls reach the
        /// device at its new address.
        /// </summary>
        private void btn3137_readaddress_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> List_result = new List<string>();
                if (Form1.ModBus_Model == "Rtu")
                {
                    List_result = object_UEM5Z1.SettingComParameter("写设备地址", tb_3137address.Text, Form1.comm, Form1.ModAdd);
                }
                else
                {
                    List_result = Class_UEM5Z1_TCP.SettingComParameter("写设备地址", tb_3137address.Text, Form1.ModAdd, Form1.sslStream, Form1.mystream);
                    if (List_result[1] == "Lost UEM5Z1")
                    {
                        CCWin.MessageBoxEx.Show("The UEM5Z1 has disconnected,please check the RS485 cable connection", "UEM5Z1 Disconnected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if (List_result[1].Contains("fail"))
                    {
                        CCWin.MessageBoxEx.Show("Setting fail.retry", "Setting result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                _message?.Invoke(List_result[0], null);

                // On the RTU path, "Lost UEM5Z1" and "fail" replies are not filtered earlier. They
                // reach this test and produce the generic failure message.
                if (List_result[1].Contains("success") == true)
                {
                    if (Form1.UIlanguage == "中文")
                    {
                        MessageBox.Show("通讯地址已变更");
                    }
                    else
                    {
                        MessageBox.Show("Address has hange!");
                    }
                    Form1.ModAdd = this.tb_3137address.Text;//更改通讯地址
                    comchange?.Invoke("Change Address", null);
                }
                else
                {
                    MessageBox.Show("address change fail,retry!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("setting fail,retry!\r\n");
            }          
        }

        /// <summary>
        /// Writes the device type chosen in cb3137_type_None and only logs entry 0. No success
        /// check is made, and any exception, including an empty reply, shows the same retry
        /// message.
        /// </summary>
        private void btn3137_settype_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> List_result = Form1.ModBus_Model == "Rtu" ? object_UEM5Z1.SettingComParameter("写设备类型", this.cb3137_type_None.Text, Form1.comm, Form1.ModAdd) : Class_UEM5Z1_TCP.SettingComParameter("写设备类型", this.cb3137_type_None.Text, Form1.ModAdd, Form1.sslStream, Form1.mystream);
                _message?.Invoke(List_result[0], null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("setting fail,retry!\r\n");
            }
        }
    }
}
