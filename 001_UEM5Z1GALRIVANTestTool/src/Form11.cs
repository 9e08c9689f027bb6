using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class Form11 : Form
    {
        public event EventHandler _Assembleset;
        public Form11()
        {
            InitializeComponent();

        }

        private void btn_circuitClose_Click(object sender, EventArgs e)
        {
            List<string> s = new List<string>();
            tb_circuitState1.Clear();
            tb_circuitState2.Clear();
            tb_circuitState3.Clear();
            btn_circuitClose.Enabled = false;
            try
            {
                if (cb_circuitControl.Checked == true)
                {
                    if (Form1.ModBus_Model == "Rtu")
                    {
                        string str = cbb_circuitOperate.Text;
                        foreach (string str1 in str.Split('+'))
                        {
                            List<string> state = object_Assemble.SmartCircuitBreakerControl(str1 + "合闸", Form1.comm, Form1.ModAdd);
                            string sd = state[1];
                            string sd1 = state[0];
                            Dellay(4000);
                            List<string> state1 = object_Assemble.ReadData(str1 + "读空开状态", Form1.comm, Form1.ModAdd);
                            for (int i = 0; i < state1.Count; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        _Assembleset?.Invoke((sd + "                                                              " + sd1 + "                                              " + state1[0]), null);
                                        break;
                                    case 1:
                                        switch (str1)
                                        {
                                            case "线路1":
                                                tb_circuitState1.Text = state1[1];
                                                break;
                                            case "线路2":
                                                tb_circuitState2.Text = state1[1];
                                                break;
                                            case "线路3":
                                                tb_circuitState3.Text = state1[1];
                                                break;
                                        }
                                        break;
                                }

                            }
                        }

                    }
                    else
                    {
                        foreach (string str1 in cbb_circuitOperate.Text.Split('+'))
                        {
                            string state = Class_Assemble_TCP.SmartCircuitBreakerControl(str1 + "合闸", Form1.busTcpClient)[0];
                            Dellay(4000);
                            _Assembleset?.Invoke(state + "   " + string.Join("   ", Class_Assemble_TCP.ReadData(str1 + "读空开状态", Form1.busTcpClient)), null);
                        }
                    }
                }
                else
                {
                    if (Form1.ModBus_Model == "Rtu")
                    {
                        string str = cbb_circuitOperate.Text;
                        foreach (string str1 in str.Split('+'))
                        {
                            s = object_Assemble.SmartCircuitBreakerControl(str1 + "合闸", Form1.comm, Form1.ModAdd);
                            _Assembleset.Invoke(s[1] + "                                                              " + s[0], null);
                            Dellay(Convert.ToInt32(tb_executeinterval.Text));
                        }
                    }
                    else
                    {
                        foreach (string str1 in cbb_circuitOperate.Text.Split('+')) s = Class_Assemble_TCP.SmartCircuitBreakerControl(str1 + "合闸", Form1.busTcpClient);
                    }
                    _Assembleset.Invoke(s[1] + "                                                              " + s[0], null);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("合闸异常");
            }
            finally
            {
                btn_circuitClose.Enabled = true;
            }
        }

        private void btn_circuitOpen_Click(object sender, EventArgs e)
        {
            List<string> s = new List<string>();
            tb_circuitState1.Clear();
            tb_circuitState2.Clear();
            tb_circuitState3.Clear();
            btn_circuitOpen.Enabled = false;
            try
            {
                if (cb_circuitControl.Checked == true)
                {
                    if (Form1.ModBus_Model == "Rtu")
                    {
                        string str = cbb_circuitOperate.Text;
                        foreach (string str1 in str.Split('+'))
                        {
                            List<string> state = object_Assemble.SmartCircuitBreakerControl(str1 + "分闸", Form1.comm, Form1.ModAdd);
                            string sd = state[1];
                            string sd1 = state[0];
                            Dellay(4000);
                            List<string> state1 = object_Assemble.ReadData(str1 + "读空开状态", Form1.comm, Form1.ModAdd);
                            for (int i = 0; i < state1.Count; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        _Assembleset?.Invoke((sd + "                                                              " + sd1 + "                                                   " + state1[0]), null);
                                        break;
                                    case 1:
                                        switch (str1)
                                        {
                                            case "线路1":
                                                tb_circuitState1.Text = state1[1];
                                                break;
                                            case "线路2":
                                                tb_circuitState2.Text = state1[1];
                                                break;
                                            case "线路3":
                                                tb_circuitState3.Text = state1[1];
                                                break;
                                        }
                                        break;
                                }
                            }
                        }

                    }
                    else
                    {
                        foreach (string str1 in cbb_circuitOperate.Text.Split('+'))
                        {
                            string state = Class_Assemble_TCP.SmartCircuitBreakerControl(str1 + "分闸", Form1.busTcpClient)[1];
                            Dellay(4000);
                            _Assembleset?.Invoke(state + "   " + string.Join("   ", Class_Assemble_TCP.ReadData(str1 + "读空开状态", Form1.busTcpClient)), null);
                        }
                    }
                }
                else
                {
                    if (Form1.ModBus_Model == "Rtu")
                    {
                        string str = cbb_circuitOperate.Text;
                        foreach (string str1 in str.Split('+'))
                        {
                            s = object_Assemble.SmartCircuitBreakerControl(str1 + "分闸", Form1.comm, Form1.ModAdd);
                            _Assembleset.Invoke(s[1] + "                                                              " + s[0], null);
                            Dellay(Convert.ToInt32(tb_executeinterval.Text));
                        }
                    }
                    else
                    {
                        foreach (string str1 in cbb_circuitOperate.Text.Split('+')) s = Class_Assemble_TCP.SmartCircuitBreakerControl(str1 + "分闸", Form1.busTcpClient);
                    }
                    _Assembleset.Invoke(s[1] + "                                                              " + s[0], null);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("分闸异常");
            }
            finally
            {
                btn_circuitOpen.Enabled = true;
            }
        }

        private void btn_CommSet_Click(object sender, EventArgs e)
        {
            List<string> state = new List<string>();
            btn_CommSet.Enabled = false;
            try
            {
                if (ckb_commRead.Checked)
                {
                    List<string> timeRead = Form1.ModBus_Model == "Rtu" ? object_Assemble.ReadComParameter(Form1.comm, Form1.ModAdd) : Class_Assemble_TCP.ReadComParameter(Form1.busTcpClient);
                    for (int i = 0; i < timeRead.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                _Assembleset?.Invoke(timeRead[0], null);
                                break;
                            case 1:
                                num_ID.Value = Convert.ToInt32(timeRead[1]);
                                break;
                            case 2:
                                cbb_baudate.Text = timeRead[2];
                                break;
                            case 3:
                                cbb_Pairy.Text = timeRead[3];
                                break;
                        }

                    }
                }
                else
                {
                    state = Form1.ModBus_Model == "Rtu" ? object_Assemble.SettingComParameter("写所有", num_ID.Value.ToString(), cbb_baudate.Text, cbb_Pairy.Text, Form1.comm, Form1.ModAdd) : Class_Assemble_TCP.SettingComParameter("写所有", num_ID.Value.ToString(), cbb_baudate.Text, cbb_Pairy.Text, Form1.busTcpClient);
                    _Assembleset.Invoke(state[0], null);
                }
            }
            catch (Exception)
            {
                _Assembleset.Invoke("写入读回信息失败", null);
            }
            finally
            {
                btn_CommSet.Enabled = true;
            }
        }

        private void btn_IDset_Click(object sender, EventArgs e)
        {
            List<string> state1 = new List<string>();
            btn_IDset.Enabled = false;
            try
            {
                state1 = Form1.ModBus_Model == "Rtu" ? object_Assemble.SettingComParameter("写地址", num_ID.Value.ToString(), cbb_baudate.Text, cbb_Pairy.Text, Form1.comm, Form1.ModAdd) : Class_Assemble_TCP.SettingComParameter("写地址", num_ID.Value.ToString(), cbb_baudate.Text, cbb_Pairy.Text, Form1.busTcpClient);
                _Assembleset.Invoke(state1[0], null);
            }
            catch (Exception)
            {
                _Assembleset.Invoke("写入读回信息失败", null);
            }
            finally
            {
                btn_IDset.Enabled = true;
            }
        }

        private void btn_BaudrateSet_Click(object sender, EventArgs e)
        {
            List<string> state2 = new List<string>();
            btn_BaudrateSet.Enabled = false;
            try
            {
                state2 = Form1.ModBus_Model == "Rtu" ? object_Assemble.SettingComParameter("写波特率", num_ID.Value.ToString(), cbb_baudate.Text, cbb_Pairy.Text, Form1.comm, Form1.ModAdd) : Class_Assemble_TCP.SettingComParameter("写波特率", num_ID.Value.ToString(), cbb_baudate.Text, cbb_Pairy.Text, Form1.busTcpClient);
                _Assembleset.Invoke(state2[0], null);
            }
            catch (Exception)
            {
                _Assembleset.Invoke("写入读回信息失败", null);
            }
            finally
            {
                btn_BaudrateSet.Enabled = true;
            }
        }

        private void btn_pairySet_Click(object sender, EventArgs e)
        {
            List<string> state3 = new List<string>();
            btn_pairySet.Enabled = false;
            try
            {
                state3 = Form1.ModBus_Model == "Rtu" ? object_Assemble.SettingComParameter("写校验", num_ID.Value.ToString(), cbb_baudate.Text, cbb_Pairy.Text, Form1.comm, Form1.ModAdd) : Class_Assemble_TCP.SettingComParameter("写校验", num_ID.Value.ToString(), cbb_baudate.Text, cbb_Pairy.Text, Form1.busTcpClient);
                _Assembleset.Invoke(state3[0], null);
            }
            catch (Exception)
            {
                _Assembleset.Invoke("写入读回信息失败", null);
            }
            finally
            {
                btn_pairySet.Enabled = true;
            }
        }

        private void btn_timeSet_Click(object sender, EventArgs e)
        {
            List<string> timeSet = new List<string>();
            btn_timeSet.Enabled = false;
            try
            {
                if (ckb_TimeSetTest.Checked == true)
                {
                    string year = tb_year.Text.Length == 4 ? tb_year.Text.Substring(2, 2) : tb_year.Text;
                    string month = tb_month.Text;
                    string day = tb_day.Text;
                    string hour = tb_hour.Text;
                    string minute = tb_minute.Text;
                    string second = tb_second.Text;
                    timeSet = Form1.ModBus_Model == "Rtu" ? object_Assemble.SetTime("设置时间", Convert.ToUInt16(year), Convert.ToUInt16(month), Convert.ToUInt16(day), Convert.ToUInt16(hour), Convert.ToUInt16(minute), Convert.ToUInt16(int.Parse(second)), Form1.comm, Form1.ModAdd) : Class_Assemble_TCP.SetTime("设置时间", Convert.ToUInt16(year), Convert.ToUInt16(month), Convert.ToUInt16(day), Convert.ToUInt16(hour), Convert.ToUInt16(minute), Convert.ToUInt16(int.Parse(second)), Form1.busTcpClient);
                }
                else
                {
                    if (ckb_timesys.Checked == true)
                    {
                        DateTime syncTime = DateTime.Now.AddSeconds(2);
                        string[] localTime = syncTime.ToLongDateString().ToString().Split('年', '月', '日');
                        string[] localTime1 = syncTime.ToLongTimeString().ToString().Split(':');
                        string year = localTime[0].Length == 4 ? localTime[0].Substring(2, 2) : localTime[0];
                        string month = localTime[1];
                        string day = localTime[2];
                        string hour = localTime1[0];
                        string minute = localTime1[1];
                        string second = localTime1[2];
                        timeSet = Form1.ModBus_Model == "Rtu" ? object_Assemble.SetTime("设置时间", Convert.ToUInt16(year), Convert.ToUInt16(month), Convert.ToUInt16(day), Convert.ToUInt16(hour), Convert.ToUInt16(minute), Convert.ToUInt16(int.Parse(second)), Form1.comm, Form1.ModAdd) : Class_Assemble_TCP.SetTime("设置时间", Convert.ToUInt16(year), Convert.ToUInt16(month), Convert.ToUInt16(day), Convert.ToUInt16(hour), Convert.ToUInt16(minute), Convert.ToUInt16(int.Parse(second)), Form1.busTcpClient);
                    }
                    else
                    {
                        string[] s = this.dTP_Assemble.Text.Split('年', '月', '日', '时', '分', '秒');
                        string year = s[0].Length == 4 ? s[0].Substring(2, 2) : s[0];
                        string month = s[1];
                        string day = s[2];
                        string hour = s[3];
                        string minute = s[4];
                        string second = s[5];
                        timeSet = Form1.ModBus_Model == "Rtu" ? object_Assemble.SetTime("设置时间", Convert.ToUInt16(year), Convert.ToUInt16(month), Convert.ToUInt16(day), Convert.ToUInt16(hour), Convert.ToUInt16(minute), Convert.ToUInt16(int.Parse(second)), Form1.comm, Form1.ModAdd) : Class_Assemble_TCP.SetTime("设置时间", Convert.ToUInt16(year), Convert.ToUInt16(month), Convert.ToUInt16(day), Convert.ToUInt16(hour), Convert.ToUInt16(minute), Convert.ToUInt16(int.Parse(second)), Form1.busTcpClient);
                    }
                }
                _Assembleset.Invoke(timeSet[0], null);
            }
            catch (Exception)
            {
                _Assembleset.Invoke("写入读回信息失败", null);
            }
            finally
            {
                btn_timeSet.Enabled = true;
            }
        }

        private void btn_TimeRead_Click(object sender, EventArgs e)
        {
            List<string> timeRead = new List<string>();
            btn_TimeRead.Enabled = false;
            try
            {
                timeRead = Form1.ModBus_Model == "Rtu" ? object_Assemble.ReadData("读时间", Form1.comm, Form1.ModAdd) : Class_Assemble_TCP.ReadData("读时间", Form1.busTcpClient);
                for (int i = 0; i < timeRead.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            if (object.ReferenceEquals(_Assembleset, null))
                            {
                                break;
                            }
                            _Assembleset.Invoke(timeRead[0], null);
                            break;
                        case 1:
                            this.tb_TimeRead.Text = timeRead[1];
                            break;
                    }
                }
            }
            catch (Exception)
            {
                _Assembleset.Invoke("写入读回信息失败", null);
            }
            finally
            {
                btn_TimeRead.Enabled = true;
            }
        }

        private void ckb_timesys_CheckedChanged(object sender, EventArgs e)
        {
            if (ckb_timesys.Checked)
            {
                btn_timeSet.Text = "同步";
            }
            else
            {
                btn_timeSet.Text = "设置";
            }
        }

        private void ckb_commRead_CheckedChanged(object sender, EventArgs e)
        {
            if (ckb_commRead.Checked)
            {
                btn_CommSet.Text = "读取";
            }
            else
            {
                btn_CommSet.Text = "写入";
            }
        }

        private byte[] UshortToByte(string s)
        {
            s = s.Replace(" ", "");
            byte[] a1 = BitConverter.GetBytes(Convert.ToUInt16(s));
            return a1;
        }

        /// <summary>
        /// 单精度浮点数转字节数组
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private byte[] FloatToByte(string s)
        {

            s = s.Replace(" ", "");
            byte[] bts1 = BitConverter.GetBytes(Convert.ToSingle(s));
            return bts1;
        }


        /// <summary>
        /// 延时不锁死
        /// </summary>
        /// <param name="miniSecond"></param>
        private void Dellay(int miniSecond)
        {
            int startDelayTime = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - startDelayTime) < miniSecond) //毫秒
            {
                Application.DoEvents();
            }
        }
        /// <summary>
        /// 连续分合闸
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_circuitContinueOperate_Click(object sender, EventArgs e)
        {
            string count = "0";
            tb_count.Text = "0";
            this.btn_circuitContinueOperate.Text = this.btn_circuitContinueOperate.Text == "自动分合闸" ? "停止" : "自动分合闸";
            try
            {
                while (btn_circuitContinueOperate.Text == "停止")
                {
                    count = (Int32.Parse(count) + 1).ToString();
                    if (btn_circuitContinueOperate.Text == "开始")
                    {
                        break;
                    }
                    this.btn_circuitClose.PerformClick();
                    Dellay(Convert.ToInt32(tb_circuitIntervalC.Text));
                    if (btn_circuitContinueOperate.Text == "开始")
                    {
                        break;
                    }
                    this.btn_circuitOpen.PerformClick();
                    Dellay(Convert.ToInt32(tb_circuitIntervalO.Text));
                    tb_count.Text = count;

                }

            }
            catch (Exception)
            {
                MessageBox.Show("自动分闸异常");
            }
        }

        private void ckb_TimeSetTest_CheckedChanged(object sender, EventArgs e)
        {
            if (ckb_TimeSetTest.Checked)
            {
                tb_year.Visible = true;
                tb_month.Visible = true;
                tb_day.Visible = true;
                tb_hour.Visible = true;
                tb_minute.Visible = true;
                tb_second.Visible = true;
                lb_year.Visible = true;
                lb_month.Visible = true;
                lb_day.Visible = true;
                lb_hour.Visible = true;
                lb_minute.Visible = true;
                lb_second.Visible = true;
            }
            else
            {
                tb_year.Visible = false;
                tb_month.Visible = false;
                tb_day.Visible = false;
                tb_hour.Visible = false;
                tb_minute.Visible = false;
                tb_second.Visible = false;
                lb_year.Visible = false;
                lb_month.Visible = false;
                lb_day.Visible = false;
                lb_hour.Visible = false;
                lb_minute.Visible = false;
                lb_second.Visible = false;
            }
        }

        private void ckb_circuit1_Click(object sender, EventArgs e)
        {
            Control.ControlCollection buttons = this.gb_circuitoperate.Controls;
            string tag = string.Empty;
            foreach (CheckBox button in buttons)
            {
                if (button.Checked)
                {
                    tag += button.Text + "+";
                }
            }
            if (tag != string.Empty)
            {
                this.cbb_circuitOperate.Text = tag.Substring(0, tag.Length - 1);
            }
        }
    }
}
