/*
 * A Windows Forms settings and calibration screen for a circuit breaker. Its handlers read values
 * from the form's controls and send commands through one of two clients: a serial Modbus RTU
 * client when Form1.ModBus_Model is "Rtu", otherwise a TCP client over Form1.sslStream. The
 * replies come back as string lists and are written into text boxes. The first two entries of each
 * reply are joined and raised through the _message event. Calibration buttons lock their sibling
 * buttons while a command, a Dellay pause and a current read run in sequence, then unlock them in
 * finally blocks. Timer tick handlers hold a step-by-step form of the same sequences, driven by
 * shared flags and counters.
 */
using CCWin.SkinControl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class Form8 : Form
    {
        /// <summary>
        /// Each flag_ field marks whether a timer-driven sequence has already sent its one-time
        /// command. The shown ticks use flag_chuchang for the factory restore and
        /// flag_zero_jiaozhun for zero calibration. The first tick sends the command and later
        /// ticks only poll.
        /// </summary>
        private bool flag_zero_jiaozhun;
        private bool flag_eding_jiaozhun;
        private bool flag_gonglv_jiaozhun;
        private bool flag_error_qingchu;
        private bool flag_alarm_qingchu;
        private bool flag_energy_qingchu;
        private bool flag_static_qingchu;
        private bool flag_protect_qingchu;
        private bool flag_chuchang;
        /// <summary>
        /// These two tick counters are shared by the factory-restore and zero-calibration timers
        /// and are never reset inside those ticks. A sequence therefore counts from whatever the
        /// previous one left behind, unless btn_3137phaseCorrect_Click has zeroed them first.
        /// </summary>
        private int count_chuchang;
        private int count_chuchang1;
        private System.ComponentModel.IContainer components;
        private TabControl tabControl2;
        protected internal TabPage tabPage1;
        private GroupBox groupBox8;
        private SkinComboBox comboBox1_rate_None;
        private Button btn1;
        private TextBox textBox1;
        private TabPage tabPage2;
        private GroupBox groupBox4;
        private ComboBox cb3137_type_None;
        private Label label5;
        private Label label1;
        private Button btn3137_settype;
        private Button btn3137_writeaddress;
        private TextBox tb_3137address;
        private TabPage tabPage3;
        private GroupBox groupBox6;
        private Label label38;
        private Label label37;
        private Label label36;
        private SkinComboBox cb3137_protectitem_None;
        private Button btn_3PNsingleprotect_write;
        private TextBox textBox2_actiontime;
        private NumericUpDown num3_2_alarm;
        private NumericUpDown num3_1_action;
        private SkinComboBox cb3137_protect;
        private Button btn_3137protectwrite;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label7;
        private TabPage tabPage4;
        private GroupBox groupBox3;
        private Label label35;
        private Button btn3137_volt;
        private Button btn3137_current;
        private TextBox textBox5;
        private TextBox textBox4_6;
        private TextBox textBox6;
        private Label label15;
        private TextBox textBox4_5;
        private Label label31;
        private Label label16;
        private Label label22;
        private GroupBox groupBox14;
        private Button btn3137_power;
        private TextBox textBox3;
        private Label label2;
        private TextBox textBox4;
        private Label label3;
        private Label label4;
        private GroupBox groupBox2;
        private Button btn3137_zero;
        private TextBox textBox4_4;
        private Label label14;
        private TextBox textBox4_3;
        private Label label17;
        private Label label18;
        private GroupBox groupBox1;
        private TextBox textBox4_2;
        private Label label19;
        private TextBox textBox4_1;
        private Label label20;
        private Label label21;
        private Button btn3137_initial;
        private TabPage tabPage6;
        private GroupBox groupBox11;
        private Button btn_3PNconfigureread;
        private Button btn_3PNconfigurewrite;
        private SkinComboBox cb_3Pconfigure_None;
        private GroupBox groupBox10;
        private Button tbn_3PN_readindex;
        private Button tbn_3PN_writeindex;
        private SkinComboBox CB_3PN_index_None;
        /// <summary>
        /// timer1 and timer2 run the polled factory-restore and zero-calibration sequences. The
        /// phase-correction handler stops timer12 in its finally block.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.Timer timer5;
        private Button btn3137_setstop;
        private Button btn3137_setbaudrate;
        private Label label27;
        private ComboBox cb_verify;
        private Label label24;
        private Label label23;
        private ComboBox cb3137_stopbit_None;
        private ComboBox cb3137_baudrate;
        private GroupBox groupbox;
        private DateTimePicker dTP3137_device;
        private DateTimePicker dTP3137_original;
        private Button btn3137_devicetime;
        private Button btn3137_originaltime;
        private GroupBox groupBox12;
        private Label label6;
        private GroupBox groupBox18;
        private Label label40;
        private Button btn_3137phaseCorrect;
        private TextBox tb_3137PhaseCorrectRes;
        private Label label42;
        private TextBox tb_3137phaseCorrect;
        private TabPage tabPage5;
        private GroupBox groupBox19;
        private TextBox tb3137_clearprotect;
        private Label label43;
        private Button btn3137_clearprotect;
        private GroupBox groupBox17;
        private TextBox tb3137_clearenergy;
        private Label label39;
        private Button btn3137_clearenergy;
        private GroupBox groupBox16;
        private TextBox tb3137_clearstatic;
        private Label label30;
        private Button btn3137_clearstatic;
        private GroupBox groupBox15;
        private TextBox tb3137_clearalarm;
        private Label label29;
        private Button btn3137_clearalarm;
        private GroupBox groupBox13;
        private TextBox tb3137_clearerror;
        private Label label28;
        private Button btn3137_clearerror;
        private System.Windows.Forms.Timer timer6;
        private System.Windows.Forms.Timer timer7;
        private System.Windows.Forms.Timer timer8;
        private System.Windows.Forms.Timer timer9;
        private System.Windows.Forms.Timer timer10;
        private System.Windows.Forms.Timer timer11;
        private GroupBox groupBox20;
        private Label label44;
        private Button btn_3137VDSCorrect;
        private TextBox tb_VDSCorrectresult;
        private Label label46;
        private TextBox tb_3137VDSCorrect;
        private System.Windows.Forms.Timer timer12;
        private System.Windows.Forms.Timer timer13;
        private Label label41;
        private GroupBox groupBox21;
        private RadioButton rbt_3137VDSprotectwrite;
        private RadioButton rbt_3137tempProtectwrite;
        private RadioButton rbt_3137shortProtectwrite;
        private RadioButton rbt_3137Nprotectwrite;
        private RadioButton rbt_3137Iprotectwrite;
        private RadioButton rbt_3137overLoadwrite;
        private TextBox tb_3137Stime;
        private TextBox tb_3137Ir1;
        private TextBox tb_3137Ltime;
        private Button btn_3137timeCaculate;
        private Label label48;
        private Label label47;
        private Label label45;
        private TextBox tb_3137inCurrent;
        private Label label49;
        private GroupBox groupBox22;
        private GroupBox groupBox7;
        private GroupBox groupBox5;
        private Button btn_3137poweroffset;
        private TextBox tb_3137poweroffset;
        private Label label12;
        private TextBox textBox7;
        private Label label25;
        private Label label26;
        private RadioButton rbt_3137NoVoltprotectwrite;
        private RadioButton rbt_3137OverVoltprotectwrite;
        private RadioButton rbt_3137LowVoltprotectwrite;
        private GroupBox groupBox9;
        private Button btn_currentAndTypewirte;
        private Button btn_3137ModeCurrent_read;
        private SkinComboBox cb_devCurrent_None;
        private SkinComboBox cb_devType_None;
        private Label label33;
        private Label label32;
        private TextBox tb_readprotect4;
        private TextBox tb_readprotect3__None;
        private TextBox tb_readprotect2;
        private TextBox tb_readprotect1_None;
        private Button btn_readprotect;
        private ToolTip toolTip1;
        private Button btn_syndevicetime;
        private Button btn_synorigintime;
        private RadioButton rbt_Ratedcurrent;
        private RadioButton rbt_mbPhaseLacking;
        private RadioButton rbt_3137OverCurrentprotectwrite;
        private RadioButton rbt_3137Phaseprotectwrite;
        private RadioButton rbt_mbOverload;
        private RadioButton rbt_3137OverTimeprotectwrite;
        private NumericUpDown num3_2_action;
        private RadioButton rbt_3137grounding;
        private CheckBox ckb_Mprotect;
        private ComboBox comboBox3_1_method_None;
        private ComboBox cb_3137actTime;
        private ComboBox cb_3137actValue1;
        public event EventHandler comchange;
        /// <summary>
        /// Subscribers receive the reply text as the sender argument, with null event args, rather
        /// than through an EventArgs subclass.
        /// </summary>
        public event EventHandler _message;
        public event EventHandler QAODebugHelper;
        /// <summary>
        /// Each form instance owns its own RTU client and TCP client. Every handler picks between
        /// them with the same Form1.ModBus_Model check, so both branches must be kept in step when
        /// a command changes.
        /// </summary>
        CommunicateDLL.Class_UEM5Z1 object_UEM5Z1 = new CommunicateDLL.Class_UEM5Z1();
        CommunicateDLL.Class_UEM5Z1_TCP Class_UEM5Z1_TCP = new CommunicateDLL.Class_UEM5Z1_TCP();
        public Form8()
        {
            InitializeComponent();
        }
        /// <summary>
        /// OR-ing in 0x02000000, the Win32 WS_EX_COMPOSITED extended style, makes Windows paint the
        /// form and all its child controls bottom-up with double buffering. This reduces flicker on
        /// this control-heavy form.
        /// </summary>
        protected override CreateParams CreateParams//双缓冲
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        /// <summary>
        /// Copies four caller-supplied strings straight into the address box and the baud-rate,
        /// stop-bit and parity combo boxes. No validation is done, so a string not in a combo box's
        /// list simply becomes its text.
        /// </summary>
        public void comreferencestting(string add, string baudrate, string pairty, string stopbit)
        {
            tb_3137address.Text = add;
            cb3137_baudrate.Text = baudrate;
            cb3137_stopbit_None.Text = pairty;
            cb_verify.Text = stopbit;
        }
        /// <summary>
        /// PerformClick raises each button's Click as though the user had pressed it. The three run
        /// synchronously in this fixed order: address, then baud rate, then stop bit.
        /// </summary>
        public void performComButton()
        {
            btn3137_writeaddress.PerformClick();
            btn3137_setbaudrate.PerformClick();
            btn3137_setstop.PerformClick();
        }
        /// <summary>
        /// Choosing indexes 0, 3 and 2 requires the designer to have filled these combo boxes with
        /// at least 1, 4 and 3 items, or the setter throws ArgumentOutOfRangeException.
        /// </summary>
        private void Form8_Load(object sender, EventArgs e)
        {
            cb3137_type_None.SelectedIndex = 0;
            cb3137_baudrate.SelectedIndex = 3;
            cb_verify.SelectedIndex = 2;
            // The Chinese UI gets all six tab pages. Any other language gets only pages 1, 2, 3
            // and 5, so the calibration page (tabPage4) and the configuration page (tabPage6) are
            // reachable only in Chinese. Clearing the pages first keeps a repeat call from Reload
            // from adding duplicates.
            if (Form1.UIlanguage == "中文")
            {
                tabControl2.TabPages.Clear();
                tabControl2.Controls.AddRange(new System.Windows.Forms.Control[] {
                       this.tabPage1,
            this.tabPage2,
            this.tabPage3,
            this.tabPage4,
            this.tabPage5,
            this.tabPage6
                });
            }
            else
            {
                tabControl2.TabPages.Clear();
                tabControl2.Controls.AddRange(new System.Windows.Forms.Control[] {
                       this.tabPage1,
                       this.tabPage2,
                       this.tabPage3,
                       this.tabPage5,
                });
            }


            // Clearing Form1's reload flag tells the main form that this settings page has been
            // rebuilt for the current language.
            Form1.reloadFlag_setting = false;
        }
        /// <summary>
        /// Runs the Load handler again with null arguments. This is safe because Form8_Load never
        /// reads sender or e. It resets the three combo selections and rebuilds the tab pages.
        /// </summary>
        public void Reload()
        {
            Form8_Load(null, null);
        }
        /// <summary>
        /// Sends the rate and value from the two controls as a system-parameter write. The result
        /// must contain at least two entries, because both s[0] and s[1] are read for the message.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)//通讯参数设置
        {
            // 获取发送通信帧和收到数据消息提示   
            List<string> s = new List<string>();
            if (Form1.ModBus_Model == "Rtu")
            {
                s = object_UEM5Z1.SettingSystemParameter(comboBox1_rate_None.Text, textBox1.Text, Form1.comm,Form1.ModAdd);
            }
            else
            {
                s = Class_UEM5Z1_TCP.SettingSystemParameter(comboBox1_rate_None.Text, textBox1.Text, Form1.ModAdd, Form1.sslStream);
            }
            // 绑定委托反映接收和发送成功
            _message?.Invoke(s[0] + "\r\n" + s[1], null);
        }
        /// <summary>
        /// Reply entries are mapped by position: entry 0 is raised as a message, entry 1 fills the
        /// address box and entry 2 sets the device type. A shorter list just skips the later
        /// fields, and extra entries are ignored.
        /// </summary>
        private void btnR_Click(object sender, EventArgs e)//读取
        {
            List<string> s = new List<string>();
            if (Form1.ModBus_Model == "Rtu")
            {
                s = object_UEM5Z1.ReadData("读通讯参数", Form1.comm, Form1.ModAdd);
            }
            else
            {
                s = Class_UEM5Z1_TCP.ReadData("读通讯参数", Form1.ModAdd, Form1.sslStream, Form1.mystream);
            }
            // 将通讯帧回复的数据赋值给文本框和按钮       
            for (int i = 0; i < s.Count; i++)
            {
                // The switch runs once per reply entry, so each index is handled at most once. Any
                // index from 3 upward falls through without effect.
                switch (i)
                {
                    case 0:
                        _message?.Invoke(s[0], null);//当收到数据后弹窗，表示帧类型是否正确。
                        break;
                    case 1:
                        tb_3137address.Text = s[1];
                        break;
                    case 2:
                        cb3137_type_None.Text = s[2];
                        break;
                }
            }
            // 绑定委托反映接收和发送成功
            _message?.Invoke(s[0] + "\r\n" + s[1], null);

        }
        //UEM5Z1TLS保护参数设置
        private void button1_Click(object sender, EventArgs e)
        {
            // Protection names that match no case below leave actionvalue and actiontime as empty
            // strings, and those empty strings are still sent.
            List<string> list2 = new List<string>();
            string actionvalue = "";
            string actiontime = "";
            //获取输入的actionvalue actiontime参数
            switch (cb3137_protect.Text)
            {
                    // These six protection types take their action value from the numeric up-down
                    // and their time from the free-text box. The types further down use the two
                    // drop-down combo boxes instead.
                    case "过压保护":
                    case "欠压保护":
                    case "漏电保护":
                    case "端子温度保护":
                    case "缺相保护":
                    case "温度保护":
                    actionvalue = num3_1_action.Value.ToString();//动作值
                    actiontime = textBox2_actiontime.Text;//动作时间
                    break;
                    case "过载保护":
                    actionvalue = cb_3137actValue1.Text;//动作值
                    actiontime = cb_3137actTime.Text;//动作时间
                    break;
                    case "短路短延时保护":
                    actionvalue = cb_3137actValue1.Text;//动作值
                    actiontime = cb_3137actTime.Text;//动作时间
                    break;
                    case "瞬时保护":
                    actionvalue = cb_3137actValue1.Text;//动作值
                    actiontime = cb_3137actTime.Text;//动作时间
                    break;
                case "中性线保护":
                    actionvalue = cb_3137actValue1.Text;//动作值
                    actiontime = cb_3137actTime.Text;//动作时间
                    break;
                case "VDS保护":
                    actionvalue = cb_3137actValue1.Text;//动作值
                    actiontime = cb_3137actTime.Text;//动作时间
                    break;
            }
            if (Form1.ModBus_Model == "Rtu")
            {
                // Convert.ToUInt16 rounds the alarm value's decimal to the nearest integer and
                // throws OverflowException outside 0 to 65535. For example, 112.6 is sent as 113.
                list2 = object_UEM5Z1.SettingProtectParameter(cb3137_protect.Text, actionvalue, Convert.ToUInt16(num3_2_alarm.Value), actiontime, comboBox3_1_method_None.Text, Form1.comm, Form1.ModAdd);
            }
            else
            {
                list2 = Class_UEM5Z1_TCP.SettingProtectParameter(cb3137_protect.Text, actionvalue, Convert.ToUInt16(num3_2_alarm.Value), actiontime, comboBox3_1_method_None.Text, Form1.ModAdd, Form1.sslStream, Form1.mystream);
            }
            _message?.Invoke(list2[0] + "\r\n" + list2[1], null);
            // The confirmation box appears whenever the call returns. It does not depend on what
            // list2 reports.
            MessageBox.Show("设置完成！");
        }

        /// <summary>
        /// Runs when the protection type changes. First it sets which inputs are editable, then it
        /// fills the range hint labels and loads that type's default values.
        /// </summary>
        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For leakage protection only the alarm value stays editable. The action value, the
            // action time and the handling-method combo are locked, and label11 is hidden.
            if(cb3137_protect.Text == "漏电保护")
            {
                num3_2_alarm.ReadOnly = false;
                num3_1_action.ReadOnly = true;
                textBox2_actiontime.ReadOnly = true;
                comboBox3_1_method_None.Enabled = false;
                comboBox3_1_method_None.Visible = true;
                label11.Visible = false;
            }
            else
            {
                num3_2_alarm.ReadOnly = false;
                num3_1_action.ReadOnly = false;
                textBox2_actiontime.ReadOnly = false;
                comboBox3_1_method_None.Visible = true;
                comboBox3_1_method_None.Enabled = true;
                label11.Visible = true;
            }
            // Setting NumericUpDown.Value outside its Minimum–Maximum throws
            // ArgumentOutOfRangeException, so the designer ranges must cover every default written
            // here (up to 270). Types without a case, such as short-circuit delay, instantaneous,
            // neutral and VDS, leave the labels and values from the previous selection.
            switch (cb3137_protect.Text)
            {
                case "过载保护":
                    label36.Visible = true;
                    label37.Visible = true;
                    label38.Visible = true;
                    label36.Text = "110 - 140 默认125";
                    label37.Text = "90-125 默认113";
                    label38.Text = "6 - 30 默认30";
                    num3_1_action.Value = 125;
                    num3_2_alarm.Value = 113;
                    textBox2_actiontime.Text = "30";
                    comboBox3_1_method_None.Text = "脱扣";
                    break;
                case "欠压保护":
                    label36.Visible = true;
                    label37.Visible = true;
                    label38.Visible = true;
                    label36.Text = "30-180 默认160";
                    label37.Text = "30-180 默认180";
                    label38.Text = "0.6-6 默认3";
                    num3_1_action.Value = 160;
                    num3_2_alarm.Value = 180;
                    textBox2_actiontime.Text = "3";
                    comboBox3_1_method_None.Text = "脱扣";
                    break;
                case "过压保护":
                    label36.Visible = true;
                    label37.Visible = true;
                    label38.Visible = true;
                    label36.Text = "260-290 默认270";
                    label37.Text = "230-270 默认260";
                    label38.Text = "3 - 15 默认6";
                    num3_1_action.Value = 270;
                    num3_2_alarm.Value = 260;
                    textBox2_actiontime.Text = "6";
                    comboBox3_1_method_None.Text = "脱扣";
                    break;
                // This case neither changes label37's visibility nor writes the time box. Both
                // keep whatever the previously selected type left in them.
                case "漏电保护":
                    label36.Visible = true;
                    label36.Text = "85 - 100(%) 默认70";
                    label37.Text = "20-60(%) 默认33";
                    label38.Visible = true;
                    label38.Text = "默认44ms";
                    num3_1_action.Value = 70;
                    num3_2_alarm.Value = 33;
                    comboBox3_1_method_None.Text = "脱扣";
                    break;
                case "温度保护":
                    label36.Visible = true;
                    label37.Visible = true;
                    label38.Visible = true;
                    label36.Text = "30 - 100 默认80";
                    label37.Text = "30-79 默认75";
                    label38.Text = "6 - 60 默认30";
                    num3_1_action.Value = 80;
                    num3_2_alarm.Value = 75;
                    textBox2_actiontime.Text = "30";
                    comboBox3_1_method_None.Text = "不处理";
                    break;
                case "端子温度保护":
                    label36.Visible = true;
                    label37.Visible = true;
                    label38.Visible = true;
                    label36.Text = "30 - 125 默认100";
                    label37.Text = "30-100 默认85";
                    label38.Text = "6 - 60 默认30";
                    num3_1_action.Value = 100;
                    num3_2_alarm.Value = 85;
                    textBox2_actiontime.Text = "30";
                    comboBox3_1_method_None.Text = "不处理";
                    break;
                case "缺相保护":
                    label36.Visible = true;
                    label37.Visible = true;
                    label38.Visible = true;
                    label36.Text = "5 - 90 默认70";
                    label37.Text = "10-90 默认80";
                    label38.Text = "0.5 - 60 默认10";
                    num3_1_action.Value = 70;
                    num3_2_alarm.Value = 80;
                    textBox2_actiontime.Text = "10";
                    comboBox3_1_method_None.Text = "不处理";
                    break;
                    
            }
        }
        /// <summary>
        /// 只允许输入整数和小数
        /// </summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits 0–9 (codes 48–57), backspace (8) and the decimal point (46) pass this first
            // filter. Every other key is swallowed.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 08 && e.KeyChar != 46)
            {
                e.Handled = true;
            }
            // A point is rejected when the box is empty. Otherwise it is accepted only if the
            // current text plus the point still parses. For example, "3" becomes "3." and is
            // allowed, while "3.5" would become "3.5." and is rejected. The check always appends
            // at the end, whatever the caret position, and parsing follows the current culture.
            if (e.KeyChar == 46)
            {
                if (textBox2_actiontime.Text.Length <= 0)
                    e.Handled = true;  //小数点不能在第一位
                else
                {
                    float f;
                    bool b = float.TryParse(textBox2_actiontime.Text, out f);    // 已有的字符串是否为 小数
                    // If the existing text does not parse (for example after a paste), b is false,
                    // so the point is let through rather than blocked.
                    if (!float.TryParse(textBox2_actiontime.Text + e.KeyChar.ToString(), out f))    // 如果 已有的字符串 与 新按下的字符 组合不是小数
                        e.Handled = b;      // 已有的字符串是小数时不显示新输入
                }
            }
        }
        /// <summary>
        /// Builds a raw serial frame from a hex string plus its CRC and writes it to the given
        /// port. Any exception during conversion or writing is reported only as a false return.
        /// </summary>
        bool comTx(string txCode, System.IO.Ports.SerialPort com)
        {
            try
            {
                string str = txCode;
                byte[] data = strToHexByte(str);                          //  转码
                byte[] crc = CRC16(data);                                 //  得出 crc 校验码
                byte[] sendata = data.Concat(crc).ToArray();              //  拼接完整校验后的 待发送数据
                com.Write(sendata, 0, sendata.Length);                    //  发送数据
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Spaces are removed before pairing digits. For example, "01 03" becomes "0103" and yields
        /// the bytes {0x01, 0x03}. Each pair is parsed as base-16, so a non-hex character makes
        /// Convert.ToByte throw.
        /// </summary>
        byte[] strToHexByte(string hexString)
        {
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
                hexString += " ";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }

        /// <summary>
        /// Standard Modbus CRC-16: start value 0xFFFF, reflected polynomial 0xA001, result returned
        /// low byte first as RTU framing expects. An empty array skips the calculation and returns
        /// {0, 0}.
        /// </summary>
        private byte[] CRC16(byte[] data)
        {
            int len = data.Length;
            if (len > 0)
            {
                ushort crc = 0xFFFF;

                for (int i = 0; i < len; i++)
                {
                    crc = (ushort)(crc ^ (data[i]));
                    for (int j = 0; j < 8; j++)
                    {
                        // For a single data byte 0x01, crc starts as 0xFFFE. Its low bit is 0, so
                        // the first round only shifts, giving 0x7FFF. The next round's low bit is
                        // 1, so it shifts to 0x3FFF and XORs with 0xA001, giving 0x9FFE.
                        crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                    }
                }
                byte hi = (byte)((crc & 0xFF00) >> 8);  //高位置
                byte lo = (byte)(crc & 0x00FF);         //低位置

                return new byte[] { lo, hi };
            }
            return new byte[] { 0, 0 };
        }

        /// <summary>
        /// The blocking factory-restore sequence runs entirely on the UI thread. It locks the other
        /// calibration buttons, sends the restore command, calls Dellay(4000), reads the current
        /// and calls Dellay(3000), then reports the restore reply.
        /// </summary>
        private void btn3137_initial_Click(object sender, EventArgs e)//测试一键初始化
        {
            btn3137_zero.Enabled = false;
            btn3137_power.Enabled = false;
            btn_3137phaseCorrect.Enabled = false;
            btn_3137poweroffset.Enabled = false;
            btn3137_volt.Enabled = false;
            btn3137_current.Enabled = false;
            btn_3137VDSCorrect.Enabled = false;
            try
            {


                btn3137_initial.Enabled = false;
                List<string> list = new List<string>();
                if (Form1.ModBus_Model == "Rtu")
                {

                    list = object_UEM5Z1.SmartCircuitBreakerControl("还原出厂默认值", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    list = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("还原出厂默认值", Form1.ModAdd, Form1.sslStream);
                }
                textBox4_2.Text = "正在恢复出厂";
                // The current read happens only after this pause, so the value shown in textBox4_1
                // is taken after the restore command, not before it.
                Dellay(4000);
                List<string> chuchang_list = new List<string>();
                if (Form1.ModBus_Model == "Rtu")
                {
                    chuchang_list = object_UEM5Z1.ReadData("读电流", Form1.comm, Form1.ModAdd);
                    // Index 1 of the read reply is taken as the current value, so the reply needs
                    // at least two entries.
                    textBox4_1.Text = chuchang_list[1];
                }
                else
                {
                    chuchang_list = Class_UEM5Z1_TCP.ReadData("读电流", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                    textBox4_1.Text = chuchang_list[1];
                }

                Dellay(3000);


                btn3137_initial.Enabled = true;

                textBox4_2.Text = "完成";

                _message?.Invoke(list[0] + "\r\n" + list[1], null);

            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                // This finally block unlocks the seven sibling calibration buttons on every exit
                // path. btn3137_initial itself is re-enabled only on the success path above.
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
        /// Timer-driven version of the factory restore. The first tick sends the command and sets
        /// flag_chuchang. Starting from zeroed counters, ticks 2–5 only raise count_chuchang1 to 4.
        /// Ticks 6 and 7 each read the current, and the timer stops when count_chuchang reaches 2
        /// on tick 7.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            if (flag_chuchang == false)
            {
                if (Form1.ModBus_Model == "Rtu")
                {

                    object_UEM5Z1.SmartCircuitBreakerControl("还原出厂默认值", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    Class_UEM5Z1_TCP.SmartCircuitBreakerControl("还原出厂默认值", Form1.ModAdd, Form1.sslStream);
                }
                flag_chuchang = true;
                textBox4_2.Text = "正在恢复出厂";
            }
            else
            {
                count_chuchang1++;
                // Requiring more than 4 counted ticks spaces the first current read several
                // intervals after the restore command was sent.
                if (count_chuchang1 > 4)
                {
                    List<string> chuchang_list = new List<string>();

                    if (Form1.ModBus_Model == "Rtu")
                    {
                        chuchang_list = object_UEM5Z1.ReadData("读电流", Form1.comm, Form1.ModAdd);
                        textBox4_1.Text = chuchang_list[1];
                    }
                    else
                    {
                        chuchang_list = Class_UEM5Z1_TCP.ReadData("读电流", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_1.Text = chuchang_list[1];
                    }
                    count_chuchang++;
                    if (count_chuchang >= 2)
                    {
                        timer1.Stop();
                        
                        btn3137_initial.Enabled = true;
                        textBox4_2.Text = "完成";

                        _message?.Invoke(list[0] + "\r\n" + list[1], null);
                    }

                }

            }
        }

        /// <summary>
        /// Same blocking pattern as the factory restore, but for zero calibration. It sends the
        /// command, calls Dellay(2000), shows the current read in textBox4_3, then calls
        /// Dellay(2000) again before reporting.
        /// </summary>
        private void btn3137_zero_Click(object sender, EventArgs e)
        {
            btn3137_initial.Enabled = false;
            btn3137_zero.Enabled = false;
            btn3137_power.Enabled = false;
            btn_3137phaseCorrect.Enabled = false;
            btn_3137poweroffset.Enabled = false;
            btn3137_volt.Enabled = false;
            btn3137_current.Enabled = false;
            btn_3137VDSCorrect.Enabled = false;
            btn3137_zero.Enabled = false;
            try
            {
                List<string> list = new List<string>();
                if (Form1.ModBus_Model == "Rtu")
                {

                    list = object_UEM5Z1.SmartCircuitBreakerControl("零点校正", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    list = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("零点校正", Form1.ModAdd, Form1.sslStream);
                }
                textBox4_4.Text = "零点校准中";
                Dellay(2000);
                List<string> list_zero = new List<string>();
                if (Form1.ModBus_Model == "Rtu")
                {

                    list_zero = object_UEM5Z1.ReadData("读电流", Form1.comm, Form1.ModAdd);
                    textBox4_3.Text = list_zero[1];
                }
                else
                {
                    list_zero = Class_UEM5Z1_TCP.ReadData("读电流", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                    textBox4_3.Text = list_zero[1];
                }
                Dellay(2000);


                btn3137_zero.Enabled = true;
                textBox4_4.Text = "完成";

                _message?.Invoke(list[0] + "\r\n" + list[1], null);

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
        /// Timer-driven zero calibration. The first tick sends the command and sets
        /// flag_zero_jiaozhun. From zeroed counters, tick 2 raises count_chuchang1 to 1, ticks 3, 4
        /// and 5 each read the current, and the timer stops when count_chuchang reaches 3.
        /// </summary>
        private void timer2_Tick_1(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            if (flag_zero_jiaozhun == false)
            {
                if (Form1.ModBus_Model == "Rtu")
                {

                    object_UEM5Z1.SmartCircuitBreakerControl("零点校正", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    Class_UEM5Z1_TCP.SmartCircuitBreakerControl("零点校正", Form1.ModAdd, Form1.sslStream);
                }
                flag_zero_jiaozhun = true;
                textBox4_4.Text = "零点校准中";
            }
            else
            {
                count_chuchang1++;
                // The threshold is lower than the factory-restore timer's, so the first current
                // read comes one interval after the command instead of four.
                if (count_chuchang1 > 1)
                {
                    List<string> list_zero = new List<string>();
                    if (Form1.ModBus_Model == "Rtu")
                    {

                        list_zero = object_UEM5Z1.ReadData("读电流", Form1.comm, Form1.ModAdd);
                        textBox4_3.Text = list_zero[1];
                    }
                    else
                    {
                        list_zero = Class_UEM5Z1_TCP.ReadData("读电流", Form1.ModAdd, Form1.sslStream, Form1.mystream);
                        textBox4_3.Text = list_zero[1];
                    }
                    count_chuchang++;
                    if (count_chuchang >= 3)
                    {
                        timer2.Stop();
                        

                        btn3137_zero.Enabled = true;
                        textBox4_4.Text = "完成";

                        _message?.Invoke(list[0] + "\r\n" + list[1], null);
                    }

                }

            }

        }

        /// <summary>
        /// Phase correction takes its result from the command reply itself instead of a follow-up
        /// read. Before sending, it zeroes the shared tick counters and flag_eding_jiaozhun, so any
        /// later polled sequence starts from a clean count.
        /// </summary>
        private void btn_3137phaseCorrect_Click(object sender, EventArgs e)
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
                count_chuchang = 0;
                count_chuchang1 = 0;
                flag_eding_jiaozhun = false;
                btn_3137phaseCorrect.Enabled = false;
                List<string> list = new List<string>();
                if (Form1.ModBus_Model == "Rtu")
                {

                    list = object_UEM5Z1.SmartCircuitBreakerControl("相位校正", Form1.comm, Form1.ModAdd);
                }
                else
                {
                    list = Class_UEM5Z1_TCP.SmartCircuitBreakerControl("相位校正", Form1.ModAdd, Form1.sslStream);
                }
                tb_3137phaseCorrect.Text = "相位校准中";
                // The inner try catches its own failures, for example a reply with fewer than two
                // entries, and shows them in a message box. Those errors therefore never reach the
                // outer catch.
                try
                {
                    // Success is judged only by whether the second reply entry begins with the
                    // case-sensitive text "success". Any other content, including an empty string,
                    // is reported as a failed calibration.
                    if (list[1].StartsWith("success"))//如果从相位返回24个字符则校正为成功
                    {
                        tb_3137PhaseCorrectRes.Text = "校准成功";

                    }
                    else
                    {
                        tb_3137PhaseCorrectRes.Text = "校准失败";
                    }
                    tb_3137phaseCorrect.Text = "校准完成";

                    btn_3137phaseCorrect.Enabled = true;
                    _message?.Invoke(list[0] + "\r\n" + list[1], null);
                }
                catch (Exception s)
                {

                    MessageBox.Show(s.Message);
                }
                finally
                {

                    // timer12 is stopped whether the result check succeeds or fails, so no tick
                    // from it can run after this handler.
                    timer12.Stop();
                }



            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The outer finally block unlocks all eight calibration buttons, including
                // btn_3137phaseCorrect, even when the inner block has already re-enabled it.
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
    }
}
