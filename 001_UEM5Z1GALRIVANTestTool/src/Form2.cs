/*
 * Reads values from a device and shows them in a borderless window with tabs, over either a serial
 * Modbus link or a TCP client whose handles live in static fields on Form1. Each read button takes
 * a command string from a combo box or radio button. It passes that string to object_1PN (with
 * Form1.comm and Form1.ModAdd) or to Class_1PN_TCP (with Form1.busTcpClient), chosen by
 * Form1.ModBus_Model, and gets back a list of strings. The first element of the list is a status
 * text and the later elements are display values. A read counts as successful only when that
 * status contains "success" or "成功". The status is then sent out through the _message event, and
 * the values are copied into the tab's text boxes by position. Radio buttons and tab changes start
 * reads by setting combo text and calling PerformClick. Dellay pumps window messages during
 * pauses, so the continuous-read loop can be stopped by a second click on the same button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CCWin;

namespace UEM5Z1GALRIVANTestTool
{
    /// <summary>
    /// The form holds no connection of its own. Link state is read from Form1's static fields at
    /// the moment of each click, so a change to ModBus_Model, comm, ModAdd or busTcpClient on Form1
    /// takes effect on the next read without touching this form. All reads run on the UI thread and
    /// block it, apart from the Dellay pauses.
    /// </summary>
    public class Form2 : Form
    {
        /// <summary>
        /// InitializeComponent creates every control and attaches every handler. The Load event
        /// later picks the default combo items, so code that reads control state must run after
        /// this call, and code that depends on those defaults must run after Form2_Load.
        /// </summary>
        public Form2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Raised once for each successful read, before any text box is filled, because index 0 of
        /// the reply is handled first. The status string is passed as the sender and the EventArgs
        /// argument is always null, so a subscriber has to read the text from the sender. For the
        /// temperature item the sender is three status lines joined by CRLF instead of a single
        /// status.
        /// </summary>
        public event EventHandler _message;

        /// <summary>
        /// Raised only from btnALL_Click. The first argument is the voltage text cut from the
        /// fourth reply item, the second is a boxed running counter, and the event-args argument is
        /// always null.
        /// </summary>
        public event Form2.TitleChangedEventHandler _voltage;

        /// <summary>
        /// Adds an extended window style to every window created for this form, so the style is in
        /// place from the first paint onward.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // 33554432 is 0x02000000, the Win32 WS_EX_COMPOSITED extended style. It makes the
                // window and its child controls paint bottom-to-top with double buffering, which
                // reduces flicker when many text boxes are cleared and refilled at once.
                createParams.ExStyle |= 33554432;
                return createParams;
            }
        }

        /// <summary>
        /// Runs once after InitializeComponent. It selects the first item of each combo so their
        /// Text is never empty when a read button is pressed, and it puts the electrical tab in its
        /// single-value layout.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex fires cbb_1Pelectronicread_SelectedIndexChanged. The first
            // item is "读功率", so that handler hides the chip and N-terminal boxes and copies the
            // item text into label_L before the lines below run.
            this.cbb_1Pelectronicread.SelectedIndex = 0;
            this.combALL.SelectedIndex = 0;
            this.cbb_1Pfactroyread.SelectedIndex = 0;
            this.cbb_1Pprotectread.SelectedIndex = 0;
            this.label_IC.Visible = false;
            this.label_N.Visible = false;
            // This overwrites the item text that the SelectedIndexChanged handler just wrote into
            // label_L. The assignment order therefore matters: placed before the SelectedIndex
            // line, it would be replaced by "读功率".
            this.label_L.Text = "功能项:";
            this.textBox_ICtem.Visible = false;
            this.textBox_Ntem.Visible = false;
        }

        /// <summary>
        /// Performs a single read for the item chosen in cbb_1Pelectronicread. Most items send one
        /// command and show reply item 1 in textBox2_1. The temperature item "读温度" sends three
        /// commands (chip, L terminal, N terminal) and fills three boxes. btn_continue_read also
        /// calls this handler through PerformClick.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            // msg collects the status line of each command sent in this click, each followed by
            // CRLF. text, text2 and text3 hold the chip, L-terminal and N-terminal temperatures
            // and are filled only by the temperature item.
            string msg = "";
            string text = "";
            string text2 = "";
            string text3 = "";
            // The three result boxes are cleared first, so a failed read leaves them empty instead
            // of showing the previous value.
            this.textBox_ICtem.Clear();
            this.textBox2_1.Clear();
            this.textBox_Ntem.Clear();
            // The button stays disabled for the whole read. The TCP temperature path calls Dellay,
            // which pumps messages, so without this a second click could start a nested read on
            // the same link. The finally block turns the button back on on every exit path.
            this.btn_1Pelectroniread.Enabled = false;
            try
            {
                // Only the exact string "TCP" selects the network path here. Any other value,
                // including an empty one, goes to the serial path. The other read handlers test
                // for "Rtu" instead, so for them any non-"Rtu" value means TCP.
                if (Form1.ModBus_Model == "TCP")
                {
                    // For most items the combo text itself is the command name passed to ReadData.
                    // Items with no case fall through to the default.
                    string text4 = this.cbb_1Pelectronicread.Text;
                    switch (text4)
                    {
                        case "读L极电流":
                            list = this.Class_1PN_TCP.ReadData("读L极电流", Form1.busTcpClient);
                            break;
                        case "读功率":
                            list = this.Class_1PN_TCP.ReadData("读功率", Form1.busTcpClient);
                            break;
                        case "读电量":
                            list = this.Class_1PN_TCP.ReadData("读电量", Form1.busTcpClient);
                            break;
                        case "读频率":
                            list = this.Class_1PN_TCP.ReadData("读频率", Form1.busTcpClient);
                            break;
                        case "读开关状态":
                            list = this.Class_1PN_TCP.ReadData("读开关状态", Form1.busTcpClient);
                            break;
                        // Temperature over TCP is three separate requests: the chip, then the L
                        // terminal, then the N terminal. After each one, the status is appended to
                        // msg and the value is stored with a "°C" suffix, so a reply item of
                        // "36.5" becomes "36.5°C".
                        case "读温度":
                            list = this.Class_1PN_TCP.ReadData("读温度", Form1.busTcpClient);
                            msg = msg + list[0] + "\r\n";
                            // The test runs on the accumulated msg, not on this reply alone, so a
                            // failure ("失败") or timeout ("超时") marker from any earlier request
                            // also counts. On failure the slot gets "读取失败" and the switch is left,
                            // skipping the remaining requests.
                            if (msg.Contains("失败") || msg.Contains("超时"))
                            {
                                text = "读取失败";
                                break;
                            }
                            text = list[1] + "°C";
                            // Pauses 500 ms between requests while still processing window
                            // messages. The read button is already disabled, which keeps these
                            // pumped messages from starting a second read.
                            this.Dellay(500);
                            list = this.Class_1PN_TCP.ReadData("L端子温度", Form1.busTcpClient);
                            msg = msg + list[0] + "\r\n";
                            if (msg.Contains("失败") || msg.Contains("超时"))
                            {
                                text2 = "读取失败";
                                break;
                            }
                            text2 = list[1] + "°C";
                            this.Dellay(500);
                            list = this.Class_1PN_TCP.ReadData("N端子温度", Form1.busTcpClient);
                            msg = msg + list[0] + "\r\n";
                            if (msg.Contains("失败") || msg.Contains("超时"))
                            {
                                text3 = "读取失败";
                            }
                            else
                            {
                                text3 = list[1] + "°C";
                            }
                            break;
                        case "读漏电电流":
                            list = this.Class_1PN_TCP.ReadData("读漏电电流", Form1.busTcpClient);
                            break;
                        case "读电压":
                            list = this.Class_1PN_TCP.ReadData("读电压", Form1.busTcpClient);
                            break;
                        case "读电流":
                            list = this.Class_1PN_TCP.ReadData("读电流", Form1.busTcpClient);
                            break;
                        // If the item matches no case, the list stays empty. list[0] below then
                        // throws, and the catch shows the retry box, so the user sees both "case
                        // error" and the message box.
                        default:
                            this.textBox2_1.Text = "case error";
                            break;
                    }
                }
                else
                {
                    // The serial path takes the same combo text but adds Form1.comm and
                    // Form1.ModAdd to each call. It also accepts a few items the TCP switch does
                    // not, such as rated current and rated voltage.
                    string text4 = this.cbb_1Pelectronicread.Text;
                    switch (text4)
                    {
                        case "读功率":
                            list = this.object_1PN.ReadData("读功率", Form1.comm, Form1.ModAdd);
                            break;
                        case "读电量":
                            list = this.object_1PN.ReadData("读电量", Form1.comm, Form1.ModAdd);
                            break;
                        case "读频率":
                            list = this.object_1PN.ReadData("读频率", Form1.comm, Form1.ModAdd);
                            break;
                        case "读开关状态":
                            list = this.object_1PN.ReadData("读开关状态", Form1.comm, Form1.ModAdd);
                            break;
                        case "读整定电流":
                            list = this.object_1PN.ReadData("读整定电流", Form1.comm, Form1.ModAdd);
                            break;
                        case "读温度":
                            {
                                // On the serial path the three temperature requests run back to
                                // back, with no pause and no status check between them. Each reply
                                // is indexed at [1] at once, so a reply with fewer than two items
                                // throws and lands in the catch.
                                List<string> list2 = this.object_1PN.ReadData("读温度", Form1.comm, Form1.ModAdd);
                                msg = msg + list2[0] + "\r\n";
                                text = list2[1] + "°C";
                                List<string> list3 = this.object_1PN.ReadData("L端子温度", Form1.comm, Form1.ModAdd);
                                msg = msg + list3[0] + "\r\n";
                                text2 = list3[1] + "°C";
                                // Only the N-terminal reply is kept in list, so the success test
                                // below sees that last status only. The chip and L-terminal
                                // statuses still reach subscribers through msg.
                                list = this.object_1PN.ReadData("N端子温度", Form1.comm, Form1.ModAdd);
                                msg = msg + list[0] + "\r\n";
                                text3 = list[1] + "°C";
                                break;
                            }
                        case "读漏电电流":
                            list = this.object_1PN.ReadData("读漏电电流", Form1.comm, Form1.ModAdd);
                            break;
                        case "读电压":
                            list = this.object_1PN.ReadData("读电压", Form1.comm, Form1.ModAdd);
                            break;
                        case "读电流":
                            list = this.object_1PN.ReadData("读电流", Form1.comm, Form1.ModAdd);
                            break;
                        case "读L极电流":
                            list = this.object_1PN.ReadData("读L极电流", Form1.comm, Form1.ModAdd);
                            break;
                        case "读额定漏电":
                            // The command name does not always equal the combo text. "读额定漏电" is
                            // sent as "读额定漏电电流", so a change to the combo item list must keep this
                            // mapping.
                            list = this.object_1PN.ReadData("读额定漏电电流", Form1.comm, Form1.ModAdd);
                            break;
                        case "读额定电压":
                            list = this.object_1PN.ReadData("读额定电压", Form1.comm, Form1.ModAdd);
                            break;
                        default:
                            this.textBox2_1.Text = "case error";
                            break;
                    }
                }
                // Success means the status text contains either the English "success" or "成功". Any
                // other status, including a failure marker, shows the retry box and leaves the
                // cleared boxes empty.
                if (list[0].Contains("success") || list[0].Contains("成功"))
                {
                    // The loop walks the whole reply but acts only on index 0 (raise _message) and
                    // index 1 (fill boxes). Extra items are ignored, and because index 0 is always
                    // visited first, subscribers are notified before the boxes change.
                    for (int i = 0; i < list.Count; i++)
                    {
                        int num = i;
                        if (num != 0)
                        {
                            if (num == 1)
                            {
                                // For temperature the three saved strings are shown instead of
                                // list[1]. The chip value goes to the top box, the L terminal to
                                // the middle and the N terminal to the bottom, matching the labels
                                // set in cbb_1Pelectronicread_SelectedIndexChanged.
                                if (this.cbb_1Pelectronicread.Text == "读温度")
                                {
                                    this.textBox_ICtem.Text = text;
                                    this.textBox2_1.Text = text2;
                                    this.textBox_Ntem.Text = text3;
                                }
                                else
                                {
                                    this.textBox2_1.Text = list[1];
                                }
                            }
                        }
                        else if (this._message != null)
                        {
                            if (this.cbb_1Pelectronicread.Text == "读温度")
                            {
                                // For temperature, subscribers receive all the collected status
                                // lines in one string instead of only the last reply's status.
                                this._message(msg, null);
                            }
                            else
                            {
                                this._message(list[0], null);
                            }
                        }
                    }
                }
                else
                {
                    MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                // Catches failures from ReadData itself, from indexing a reply that is too short,
                // and from an empty list after the default case. All of them end in the same retry
                // message.
                MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.btn_1Pelectroniread.Enabled = true;
            }
        }

        /// <summary>
        /// Reads every electrical value in one request, "读电量参数". It fills eighteen text boxes
        /// spread over four group boxes on the all-parameters tab and reports the voltage through
        /// the _voltage event.
        /// </summary>
        private void btnALL_Click(object sender, EventArgs e)
        {
            new List<string>();
            // Every control in the four group boxes is blanked first, so values from an earlier
            // read do not stay when the new reply is shorter or the read fails.
            foreach (object obj in this.groupBox10.Controls)
            {
                Control control = (Control)obj;
                control.Text = string.Empty;
            }
            foreach (object obj2 in this.groupBox11.Controls)
            {
                Control control2 = (Control)obj2;
                control2.Text = string.Empty;
            }
            foreach (object obj3 in this.groupBox12.Controls)
            {
                Control control3 = (Control)obj3;
                control3.Text = string.Empty;
            }
            foreach (object obj4 in this.groupBox13.Controls)
            {
                Control control4 = (Control)obj4;
                control4.Text = string.Empty;
            }
            this.btn_1Pallread.Enabled = false;
            try
            {
                // Only the exact string "Rtu" selects the serial object. Every other value of
                // ModBus_Model uses the TCP object. The same choice is made in each single-request
                // handler below.
                List<string> list = (Form1.ModBus_Model == "Rtu") ? this.object_1PN.ReadData("读电量参数", Form1.comm, Form1.ModAdd) : this.Class_1PN_TCP.ReadData("读电量参数", Form1.busTcpClient);
                if (list[0].Contains("success") || list[0].Contains("成功"))
                {
                    // Each reply index goes to a fixed text box. A reply with fewer items leaves
                    // the later boxes blank, and items past index 17 are ignored.
                    for (int i = 0; i < list.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                if (this._message != null)
                                {
                                    this._message(list[0], null);
                                }
                                break;
                            case 1:
                                this.textBox3_1.Text = list[1];
                                // The voltage is taken from reply item 3 by splitting at the
                                // full-width colon '：' and keeping the part after it. A value of
                                // "X：230.1" therefore yields "230.1". An item without that colon
                                // makes [1] throw, which leads to the retry message, but
                                // textBox3_1 has already been filled by then.
                                this.volt_str = list[3].Split(new char[] { '：' })[1];
                                if (this._voltage != null)
                                {
                                    // The counter is incremented after its current value is
                                    // passed, so the first successful read sends 0, the next 1,
                                    // and so on. The counter moves only when a handler is
                                    // attached.
                                    this._voltage(this.volt_str, this.volt_index++, null);
                                }
                                break;
                            case 2:
                                // The index-to-box mapping is not in name order: list[2] goes to
                                // textBox3_4, list[3] to textBox3_2, list[4] to textBox3_3, and
                                // list[8] onward go to textBox3_9 through textBox3_18. The boxes
                                // sit in group boxes laid out as columns, so keep this table in
                                // sync with the layout when changing either.
                                this.textBox3_4.Text = list[2];
                                break;
                            case 3:
                                this.textBox3_2.Text = list[3];
                                break;
                            case 4:
                                this.textBox3_3.Text = list[4];
                                break;
                            case 5:
                                this.textBox3_5.Text = list[5];
                                break;
                            case 6:
                                this.textBox3_6.Text = list[6];
                                break;
                            case 7:
                                this.textBox3_7.Text = list[7];
                                break;
                            case 8:
                                this.textBox3_9.Text = list[8];
                                break;
                            case 9:
                                this.textBox3_10.Text = list[9];
                                break;
                            case 10:
                                this.textBox3_11.Text = list[10];
                                break;
                            case 11:
                                this.textBox3_12.Text = list[11];
                                break;
                            case 12:
                                this.textBox3_13.Text = list[12];
                                break;
                            case 13:
                                this.textBox3_14.Text = list[13];
                                break;
                            case 14:
                                this.textBox3_15.Text = list[14];
                                break;
                            case 15:
                                this.textBox3_16.Text = list[15];
                                break;
                            case 16:
                                this.textBox3_17.Text = list[16];
                                break;
                            case 17:
                                this.textBox3_18.Text = list[17];
                                break;
                        }
                    }
                }
                else
                {
                    MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.btn_1Pallread.Enabled = true;
            }
        }

        /// <summary>
        /// Reads one factory parameter chosen in cbb_1Pfactroyread and shows reply item 1 in
        /// textBox4_1. The same combo text is mapped to a command for each protocol.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            this.btn_1Pfactoryread.Enabled = false;
            try
            {
                // Here "Rtu" selects the serial path and anything else selects TCP. Unmatched
                // items write "case error" and then fall into the empty-list exception handled by
                // the catch.
                if (Form1.ModBus_Model == "Rtu")
                {
                    string text = this.cbb_1Pfactroyread.Text;
                    switch (text)
                    {
                        case "读L极电流":
                            list = this.object_1PN.ReadData("读L极电流", Form1.comm, Form1.ModAdd);
                            break;
                        case "读出厂时间":
                            list = this.object_1PN.ReadData("读出厂时间", Form1.comm, Form1.ModAdd);
                            break;
                        case "读壳架电流":
                            list = this.object_1PN.ReadData("读壳架电流", Form1.comm, Form1.ModAdd);
                            break;
                        case "读整定漏电":
                            list = this.object_1PN.ReadData("读整定漏电", Form1.comm, Form1.ModAdd);
                            break;
                        case "读整定电流":
                            list = this.object_1PN.ReadData("读整定电流", Form1.comm, Form1.ModAdd);
                            break;
                        case "读断路器时间":
                            list = this.object_1PN.ReadData("读断路器时间", Form1.comm, Form1.ModAdd);
                            break;
                        case "读漏电电流":
                            list = this.object_1PN.ReadData("读漏电电流", Form1.comm, Form1.ModAdd);
                            break;
                        case "读电压":
                            list = this.object_1PN.ReadData("读电压", Form1.comm, Form1.ModAdd);
                            break;
                        case "读电流":
                            list = this.object_1PN.ReadData("读电流", Form1.comm, Form1.ModAdd);
                            break;
                        case "读设备ID":
                            list = this.object_1PN.ReadData("读设备ID", Form1.comm, Form1.ModAdd);
                            break;
                        case "读软件版本号":
                            list = this.object_1PN.ReadData("读软件版本号", Form1.comm, Form1.ModAdd);
                            break;
                        case "读额定漏电":
                            // The combo text "读额定漏电" is sent to the serial device as "读额定漏电电流".
                            // Keep both names together if either changes.
                            list = this.object_1PN.ReadData("读额定漏电电流", Form1.comm, Form1.ModAdd);
                            break;
                        case "读额定电压":
                            list = this.object_1PN.ReadData("读额定电压", Form1.comm, Form1.ModAdd);
                            break;
                        case "读额定电流":
                            list = this.object_1PN.ReadData("读额定电流", Form1.comm, Form1.ModAdd);
                            break;
                        default:
                            this.textBox4_1.Text = "case error";
                            break;
                    }
                }
                else
                {
                    string text = this.cbb_1Pfactroyread.Text;
                    switch (text)
                    {
                        case "读L极电流":
                            list = this.Class_1PN_TCP.ReadData("读L极电流", Form1.busTcpClient);
                            break;
                        case "读出厂时间":
                            list = this.Class_1PN_TCP.ReadData("读出厂时间", Form1.busTcpClient);
                            break;
                        case "读壳架电流":
                            list = this.Class_1PN_TCP.ReadData("读壳架电流", Form1.busTcpClient);
                            break;
                        case "读整定漏电":
                            // On TCP the item "读整定漏电" is sent as "读整定漏电电流", while the serial
                            // switch above passes "读整定漏电" unchanged. The two paths therefore do
                            // not share one name table.
                            list = this.Class_1PN_TCP.ReadData("读整定漏电电流", Form1.busTcpClient);
                            break;
                        case "读整定电流":
                            list = this.Class_1PN_TCP.ReadData("读整定电流", Form1.busTcpClient);
                            break;
                        case "读断路器时间":
                            list = this.Class_1PN_TCP.ReadData("读断路器时间", Form1.busTcpClient);
                            break;
                        case "读漏电电流":
                            list = this.Class_1PN_TCP.ReadData("读漏电电流", Form1.busTcpClient);
                            break;
                        case "读电压":
                            list = this.Class_1PN_TCP.ReadData("读电压", Form1.busTcpClient);
                            break;
                        case "读电流":
                            list = this.Class_1PN_TCP.ReadData("读电流", Form1.busTcpClient);
                            break;
                        case "读设备ID":
                            list = this.Class_1PN_TCP.ReadData("读设备ID", Form1.busTcpClient);
                            break;
                        case "读软件版本号":
                            list = this.Class_1PN_TCP.ReadData("读软件版本号", Form1.busTcpClient);
                            break;
                        case "读额定电压":
                            list = this.Class_1PN_TCP.ReadData("读额定电压", Form1.busTcpClient);
                            break;
                        case "读额定电流":
                            list = this.Class_1PN_TCP.ReadData("读额定电流", Form1.busTcpClient);
                            break;
                        default:
                            this.textBox4_1.Text = "case error";
                            break;
                    }
                }
                // A successful reply raises _message and shows only item 1. Any further items are
                // dropped.
                if (list[0].Contains("success") || list[0].Contains("成功"))
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        int num = i;
                        if (num != 0)
                        {
                            if (num == 1)
                            {
                                this.textBox4_1.Text = list[1];
                            }
                        }
                        else if (this._message != null)
                        {
                            this._message(list[0], null);
                        }
                    }
                }
                else
                {
                    MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.btn_1Pfactoryread.Enabled = true;
            }
        }

        /// <summary>
        /// Reads one protection or timer parameter set chosen in cbb_1Pprotectread and spreads up
        /// to five reply items over textBox5_1 through textBox5_5. Which boxes are visible, and
        /// which reply item each shows, depends on the selected item: timer items and the leakage
        /// item use their own layouts.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            // The boxes are blanked and then all hidden. Each one becomes visible again only when
            // the loop reaches its index, so a reply with three items shows at most the first two
            // boxes.
            foreach (object obj in this.groupBox26.Controls)
            {
                Control control = (Control)obj;
                control.Text = string.Empty;
            }
            this.textBox5_1.Visible = false;
            this.textBox5_2.Visible = false;
            this.textBox5_3.Visible = false;
            this.textBox5_4.Visible = false;
            this.textBox5_5.Visible = false;
            this.btn_1Pprotectread.Enabled = false;
            try
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    // Most items pass their combo text to ReadData unchanged. The remaining-energy
                    // and timer items drop the trailing "参数" when building the command name.
                    string text = this.cbb_1Pprotectread.Text;
                    switch (text)
                    {
                        case "读剩余电量参数":
                            list = this.object_1PN.ReadData("读剩余电量", Form1.comm, Form1.ModAdd);
                            break;
                        case "读定时功能1参数":
                            list = this.object_1PN.ReadData("读定时功能1", Form1.comm, Form1.ModAdd);
                            break;
                        case "读定时功能2参数":
                            list = this.object_1PN.ReadData("读定时功能2", Form1.comm, Form1.ModAdd);
                            break;
                        case "读欠压保护参数":
                            list = this.object_1PN.ReadData("读欠压保护参数", Form1.comm, Form1.ModAdd);
                            break;
                        case "读温度保护参数":
                            list = this.object_1PN.ReadData("读温度保护参数", Form1.comm, Form1.ModAdd);
                            break;
                        case "读漏电保护参数":
                            list = this.object_1PN.ReadData("读漏电保护参数", Form1.comm, Form1.ModAdd);
                            break;
                        case "读直流欠压保护":
                            list = this.object_1PN.ReadData("读直流欠压保护", Form1.comm, Form1.ModAdd);
                            break;
                        case "读直流过压保护":
                            list = this.object_1PN.ReadData("读直流过压保护", Form1.comm, Form1.ModAdd);
                            break;
                        case "读瞬时保护参数":
                            list = this.object_1PN.ReadData("读瞬时保护参数", Form1.comm, Form1.ModAdd);
                            break;
                        case "读端子温度保护参数":
                            list = this.object_1PN.ReadData("读端子温度保护参数", Form1.comm, Form1.ModAdd);
                            break;
                        case "读过功率保护参数":
                            list = this.object_1PN.ReadData("读过功率保护参数", Form1.comm, Form1.ModAdd);
                            break;
                        case "读过压保护参数":
                            list = this.object_1PN.ReadData("读过压保护参数", Form1.comm, Form1.ModAdd);
                            break;
                        case "读过载保护参数":
                            list = this.object_1PN.ReadData("读过载保护参数", Form1.comm, Form1.ModAdd);
                            break;
                        default:
                            this.textBox5_1.Text = "case error";
                            break;
                    }
                }
                else
                {
                    string text = this.cbb_1Pprotectread.Text;
                    switch (text)
                    {
                        case "读剩余电量参数":
                            list = this.Class_1PN_TCP.ReadData("读剩余电量", Form1.busTcpClient);
                            break;
                        case "读定时功能1参数":
                            list = this.Class_1PN_TCP.ReadData("读定时功能1", Form1.busTcpClient);
                            break;
                        case "读定时功能2参数":
                            list = this.Class_1PN_TCP.ReadData("读定时功能2", Form1.busTcpClient);
                            break;
                        case "读欠压保护参数":
                            list = this.Class_1PN_TCP.ReadData("读欠压保护参数", Form1.busTcpClient);
                            break;
                        case "读温度保护参数":
                            list = this.Class_1PN_TCP.ReadData("读温度保护参数", Form1.busTcpClient);
                            break;
                        case "读漏电保护参数":
                            list = this.Class_1PN_TCP.ReadData("读漏电保护参数", Form1.busTcpClient);
                            break;
                        case "读直流欠压保护":
                            list = this.Class_1PN_TCP.ReadData("读直流欠压保护", Form1.busTcpClient);
                            break;
                        case "读直流过压保护":
                            list = this.Class_1PN_TCP.ReadData("读直流过压保护", Form1.busTcpClient);
                            break;
                        case "读瞬时保护参数":
                            list = this.Class_1PN_TCP.ReadData("读瞬时保护参数", Form1.busTcpClient);
                            break;
                        case "读端子温度保护参数":
                            list = this.Class_1PN_TCP.ReadData("读端子温度保护参数", Form1.busTcpClient);
                            break;
                        case "读过功率保护参数":
                            list = this.Class_1PN_TCP.ReadData("读过功率保护参数", Form1.busTcpClient);
                            break;
                        case "读过压保护参数":
                            list = this.Class_1PN_TCP.ReadData("读过压保护参数", Form1.busTcpClient);
                            break;
                        case "读过载保护参数":
                            list = this.Class_1PN_TCP.ReadData("读过载保护参数", Form1.busTcpClient);
                            break;
                        default:
                            this.textBox5_1.Text = "case error";
                            break;
                    }
                }
                if (list[0].Contains("success") || list[0].Contains("成功"))
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                if (this._message != null)
                                {
                                    this._message(list[0], null);
                                }
                                break;
                            case 1:
                                // Box 1 is hidden for the leakage item. For a timer item, reply
                                // items 1 and 2 are combined into one time string. For remaining
                                // energy, an alarm-value prefix is added. Any other item shows
                                // item 1 as is.
                                this.textBox5_1.Visible = (this.cbb_1Pprotectread.Text != "读漏电保护参数");
                                if (this.cbb_1Pprotectread.Text.Contains("读定时功能"))
                                {
                                    // With reply items "8" and "30", the box reads "定时时间:8时30分".
                                    this.textBox5_1.Text = "定时时间:" + list[1] + "时" + list[2] + "分";
                                }
                                else if (this.cbb_1Pprotectread.Text == "读剩余电量参数")
                                {
                                    this.textBox5_1.Text = "报警值:" + list[1];
                                }
                                else
                                {
                                    this.textBox5_1.Text = list[1];
                                }
                                break;
                            case 2:
                                this.textBox5_2.Visible = true;
                                if (this.cbb_1Pprotectread.Text.Contains("读定时功能"))
                                {
                                    // Timer items skip reply item 2 here because it was already
                                    // used for the minutes. Item 3 is shown as the cycle mode and
                                    // item 4 later as the handling mode.
                                    this.textBox5_2.Text = "循环方式:" + list[3];
                                }
                                else if (this.cbb_1Pprotectread.Text == "读剩余电量参数")
                                {
                                    this.textBox5_2.Text = "处理方式:" + list[2];
                                }
                                else
                                {
                                    this.textBox5_2.Text = list[2];
                                }
                                break;
                            case 3:
                                this.textBox5_3.Visible = (this.cbb_1Pprotectread.Text != "读剩余电量");
                                // The leakage item shows reply item 4 in box 3 instead of item 3.
                                // A reply of exactly four items therefore makes this index throw,
                                // and the catch reports failure after boxes 1 and 2 are already
                                // filled.
                                if (this.cbb_1Pprotectread.Text == "读漏电保护参数")
                                {
                                    this.textBox5_3.Text = list[4];
                                }
                                else if (this.cbb_1Pprotectread.Text.Contains("读定时功能"))
                                {
                                    this.textBox5_3.Text = "处理方式:" + list[4];
                                }
                                else
                                {
                                    this.textBox5_3.Text = list[3];
                                }
                                break;
                            case 4:
                                // Boxes 4 and 5 stay hidden for the leakage and timer items, even
                                // though their text is still set from reply items 4 and 5.
                                this.textBox5_4.Visible = (this.cbb_1Pprotectread.Text != "读漏电保护参数" && !this.cbb_1Pprotectread.Text.Contains("读定时功能"));
                                this.textBox5_4.Text = list[4];
                                break;
                            case 5:
                                this.textBox5_5.Visible = (this.cbb_1Pprotectread.Text != "读漏电保护参数" && !this.cbb_1Pprotectread.Text.Contains("读定时功能"));
                                this.textBox5_5.Text = list[5];
                                break;
                        }
                    }
                }
                else
                {
                    MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.btn_1Pprotectread.Enabled = true;
            }
        }

        /// <summary>
        /// Reads all statistics with one request, "读所有统计参数", and copies reply items 1 to 11 into
        /// textBox6_1 through textBox6_11 one to one, after blanking the three group boxes that
        /// hold them.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            new List<string>();
            foreach (object obj in this.groupBox6.Controls)
            {
                Control control = (Control)obj;
                control.Text = string.Empty;
            }
            foreach (object obj2 in this.groupBox5.Controls)
            {
                Control control2 = (Control)obj2;
                control2.Text = string.Empty;
            }
            foreach (object obj3 in this.groupBox25.Controls)
            {
                Control control3 = (Control)obj3;
                control3.Text = string.Empty;
            }
            this.btn_1Pstatisticread.Enabled = false;
            try
            {
                List<string> list = (Form1.ModBus_Model == "Rtu") ? this.object_1PN.ReadData("读所有统计参数", Form1.comm, Form1.ModAdd) : this.Class_1PN_TCP.ReadData("读所有统计参数", Form1.busTcpClient);
                if (list[0].Contains("success") || list[0].Contains("成功"))
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                if (this._message != null)
                                {
                                    this._message(list[0], null);
                                }
                                break;
                            case 1:
                                this.textBox6_1.Text = list[1];
                                break;
                            case 2:
                                this.textBox6_2.Text = list[2];
                                break;
                            case 3:
                                this.textBox6_3.Text = list[3];
                                break;
                            case 4:
                                this.textBox6_4.Text = list[4];
                                break;
                            case 5:
                                this.textBox6_5.Text = list[5];
                                break;
                            case 6:
                                this.textBox6_6.Text = list[6];
                                break;
                            case 7:
                                this.textBox6_7.Text = list[7];
                                break;
                            case 8:
                                this.textBox6_8.Text = list[8];
                                break;
                            case 9:
                                this.textBox6_9.Text = list[9];
                                break;
                            case 10:
                                this.textBox6_10.Text = list[10];
                                break;
                            case 11:
                                this.textBox6_11.Text = list[11];
                                break;
                        }
                    }
                }
                else
                {
                    MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.btn_1Pstatisticread.Enabled = true;
            }
        }

        /// <summary>
        /// Reads the protection state with "读保护状态" and shows reply items 1 to 4 in textBox7_1
        /// through textBox7_4. The four boxes are blanked first, so a short or failed reply leaves
        /// the rest empty.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            new List<string>();
            foreach (object obj in this.groupBox4.Controls)
            {
                Control control = (Control)obj;
                control.Text = string.Empty;
            }
            this.btn_1Pprotectstateread.Enabled = false;
            try
            {
                List<string> list = (Form1.ModBus_Model == "Rtu") ? this.object_1PN.ReadData("读保护状态", Form1.comm, Form1.ModAdd) : this.Class_1PN_TCP.ReadData("读保护状态", Form1.busTcpClient);
                if (list[0].Contains("success") || list[0].Contains("成功"))
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                if (this._message != null)
                                {
                                    this._message(list[0], null);
                                }
                                break;
                            case 1:
                                this.textBox7_1.Text = list[1];
                                break;
                            case 2:
                                this.textBox7_2.Text = list[2];
                                break;
                            case 3:
                                this.textBox7_3.Text = list[3];
                                break;
                            case 4:
                                this.textBox7_4.Text = list[4];
                                break;
                        }
                    }
                }
                else
                {
                    MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.btn_1Pprotectstateread.Enabled = true;
            }
        }

        /// <summary>
        /// Waits for about milliSecond milliseconds without blocking the window. The loop keeps
        /// calling Application.DoEvents, so clicks, repaints and other handlers run while it waits.
        /// This is how the continuous read notices a stop click, and it is also why read buttons
        /// are disabled while a read is in progress.
        /// </summary>
        private void Dellay(int milliSecond)
        {
            int tickCount = Environment.TickCount;
            // The elapsed time is the difference between the current tick count and the starting
            // one. With a 500 ms request, the loop exits at the first check where at least 500
            // ticks have passed. The wait can run slightly longer because each DoEvents call has
            // to finish first.
            while (Math.Abs(Environment.TickCount - tickCount) < milliSecond)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Reads the alarm flags with "读报警状态" and shows reply items 1 to 13 in the alarm boxes of
        /// the two group boxes. Each box turns red when its text contains "是" and black otherwise.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            new List<string>();
            foreach (object obj in this.groupBox22.Controls)
            {
                Control control = (Control)obj;
                control.Text = string.Empty;
            }
            foreach (object obj2 in this.groupBox23.Controls)
            {
                Control control2 = (Control)obj2;
                control2.Text = string.Empty;
            }
            this.btn_1Palarmread.Enabled = false;
            try
            {
                List<string> list = (Form1.ModBus_Model == "Rtu") ? this.object_1PN.ReadData("读报警状态", Form1.comm, Form1.ModAdd) : this.Class_1PN_TCP.ReadData("读报警状态", Form1.busTcpClient);
                if (list[0].Contains("success") || list[0].Contains("成功"))
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                if (this._message != null)
                                {
                                    this._message(list[0], null);
                                }
                                break;
                            case 1:
                                this.tb_1PLalarm.Text = list[1];
                                // The colour is reset on every read, so a box that was red turns
                                // black again when the flag clears. Text without "是", including an
                                // empty string, counts as not set.
                                if (list[1].Contains("是"))
                                {
                                    this.tb_1PLalarm.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PLalarm.ForeColor = Color.Black;
                                }
                                break;
                            case 2:
                                this.tb_1PLeakalarm.Text = list[2];
                                if (list[2].Contains("是"))
                                {
                                    this.tb_1PLeakalarm.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PLeakalarm.ForeColor = Color.Black;
                                }
                                break;
                            case 3:
                                this.tb_1PUValarm.Text = list[3];
                                if (list[3].Contains("是"))
                                {
                                    this.tb_1PUValarm.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PUValarm.ForeColor = Color.Black;
                                }
                                break;
                            case 4:
                                this.tb_1POValarm.Text = list[4];
                                if (list[4].Contains("是"))
                                {
                                    this.tb_1POValarm.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1POValarm.ForeColor = Color.Black;
                                }
                                break;
                            case 5:
                                this.tb_1PTempalarm.Text = list[5];
                                if (list[5].Contains("是"))
                                {
                                    this.tb_1PTempalarm.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PTempalarm.ForeColor = Color.Black;
                                }
                                break;
                            case 6:
                                this.tb_1PExternalalarm.Text = list[6];
                                if (list[6].Contains("是"))
                                {
                                    this.tb_1PExternalalarm.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PExternalalarm.ForeColor = Color.Black;
                                }
                                break;
                            case 7:
                                this.tb_1POPalarm.Text = list[7];
                                if (list[7].Contains("是"))
                                {
                                    this.tb_1POPalarm.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1POPalarm.ForeColor = Color.Black;
                                }
                                break;
                            case 8:
                                this.tb_1PLTempalarm.Text = list[8];
                                if (list[8].Contains("是"))
                                {
                                    this.tb_1PLTempalarm.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PLTempalarm.ForeColor = Color.Black;
                                }
                                break;
                            case 9:
                                this.tb_1PNtempalarm.Text = list[9];
                                if (list[9].Contains("是"))
                                {
                                    this.tb_1PNtempalarm.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PNtempalarm.ForeColor = Color.Black;
                                }
                                break;
                            case 10:
                                this.tb_1Preaminenergyalarm.Text = list[10];
                                if (list[10].Contains("是"))
                                {
                                    this.tb_1Preaminenergyalarm.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1Preaminenergyalarm.ForeColor = Color.Black;
                                }
                                break;
                            case 11:
                                this.tb_1PLackOalarm.Text = list[11];
                                if (list[11].Contains("是"))
                                {
                                    this.tb_1PLackOalarm.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PLackOalarm.ForeColor = Color.Black;
                                }
                                break;
                            case 12:
                                this.tb_cutenergy.Text = list[12];
                                if (list[12].Contains("是"))
                                {
                                    this.tb_cutenergy.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_cutenergy.ForeColor = Color.Black;
                                }
                                break;
                            case 13:
                                this.tb_highvolt.Text = list[13];
                                if (list[13].Contains("是"))
                                {
                                    this.tb_highvolt.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_highvolt.ForeColor = Color.Black;
                                }
                                break;
                        }
                    }
                }
                else
                {
                    MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.btn_1Palarmread.Enabled = true;
            }
        }

        /// <summary>
        /// Reads the pre-trip flags with "读预脱扣标志" into eight boxes, reply items 1 to 8, using the
        /// same red/black rule on "是" as the alarm read.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            new List<string>();
            foreach (object obj in this.groupBox19.Controls)
            {
                Control control = (Control)obj;
                control.Text = string.Empty;
            }
            this.btn_1Ppreprotectread.Enabled = false;
            try
            {
                List<string> list = (Form1.ModBus_Model == "Rtu") ? this.object_1PN.ReadData("读预脱扣标志", Form1.comm, Form1.ModAdd) : this.Class_1PN_TCP.ReadData("读预脱扣标志", Form1.busTcpClient);
                if (list[0].Contains("success") || list[0].Contains("成功"))
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                if (this._message != null)
                                {
                                    this._message(list[0], null);
                                }
                                break;
                            case 1:
                                this.tb_1PLpreprotect.Text = list[1];
                                if (list[1].Contains("是"))
                                {
                                    this.tb_1PLpreprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PLpreprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 2:
                                this.tb_1PTpreprotect.Text = list[2];
                                if (list[2].Contains("是"))
                                {
                                    this.tb_1PTpreprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PTpreprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 3:
                                this.tb_1PExternalpreprotect.Text = list[3];
                                if (list[3].Contains("是"))
                                {
                                    this.tb_1PExternalpreprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PExternalpreprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 4:
                                this.tb_1POVpreprotect.Text = list[4];
                                if (list[4].Contains("是"))
                                {
                                    this.tb_1POVpreprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1POVpreprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 5:
                                this.tb_1PUVpreprotect.Text = list[5];
                                if (list[5].Contains("是"))
                                {
                                    this.tb_1PUVpreprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PUVpreprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 6:
                                this.tb_1POPpreprotect.Text = list[6];
                                if (list[6].Contains("是"))
                                {
                                    this.tb_1POPpreprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1POPpreprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 7:
                                this.tb_1PLTpreprotect.Text = list[7];
                                if (list[7].Contains("是"))
                                {
                                    this.tb_1PLTpreprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PLTpreprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 8:
                                this.tb_1PNTpreprotect.Text = list[8];
                                if (list[8].Contains("是"))
                                {
                                    this.tb_1PNTpreprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PNTpreprotect.ForeColor = Color.Black;
                                }
                                break;
                        }
                    }
                }
                else
                {
                    MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.btn_1Ppreprotectread.Enabled = true;
            }
        }

        /// <summary>
        /// Lets through only decimal digits and backspace. Setting Handled stops any other
        /// character from reaching the control. The three handlers that follow apply the same rule.
        /// </summary>
        private void comboBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\b' && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void comboBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\b' && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void comboBox6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\b' && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void comboBox7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\b' && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void combVandA_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switches the result area between one value and three temperatures. For "读温度" all three
        /// label/box pairs are shown with fixed captions. For any other item the extra pair is
        /// hidden and the middle label shows the item text, e.g. "读功率".
        /// </summary>
        private void cbb_1Pelectronicread_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbb_1Pelectronicread.Text == "读温度")
            {
                this.label_IC.Visible = true;
                this.label_N.Visible = true;
                this.textBox_ICtem.Visible = true;
                this.textBox_Ntem.Visible = true;
                this.label_IC.Text = "芯片温度:";
                this.label_L.Text = "L端子温度:";
                this.label_N.Text = "N端子温度:";
            }
            else
            {
                this.label_IC.Visible = false;
                this.label_N.Visible = false;
                this.textBox_ICtem.Visible = false;
                this.textBox_Ntem.Visible = false;
                this.label_L.Text = this.cbb_1Pelectronicread.Text;
            }
        }

        /// <summary>
        /// Toggles a repeated read of the electrical tab. The button text holds the state: "连续读取"
        /// means idle and "停止" means running. A second click while the loop runs is handled during
        /// Dellay, inside the first call, and only flips the text back, which makes the outer loop
        /// end after its current pause.
        /// </summary>
        private void btn_continue_read_Click(object sender, EventArgs e)
        {
            int num = 0;
            if (this.btn_continue_read.Text == "连续读取")
            {
                this.txt_continue_count.Text = "0";
                // The empty check runs only when starting. A non-numeric interval is caught later
                // inside the loop, after the first read has already been done.
                if (this.textBox_interval_temcontinue.Text == "")
                {
                    MessageBox.Show("请输入间隔时间");
                    return;
                }
                this.btn_continue_read.Text = "停止";
            }
            else
            {
                this.btn_continue_read.Text = "连续读取";
                // A stop click lands here. The text is set back to idle, and the while test below
                // is false right away, so this nested call returns at once and the outer loop then
                // exits on its own test.
                num = 0;
            }
            new List<string>();
            while (this.btn_continue_read.Text == "停止")
            {
                // PerformClick runs button2_Click synchronously, so each pass finishes one
                // complete read, including any retry message, before the counter moves.
                this.btn_1Pelectroniread.PerformClick();
                num++;
                this.txt_continue_count.Text = num.ToString();
                int interval;
                // The interval is parsed again on every pass, so edits made while the loop runs
                // take effect on the next pause. A value that is not a whole number stops the loop
                // and resets the button text.
                if (!int.TryParse(this.textBox_interval_temcontinue.Text, out interval))
                {
                    this.btn_continue_read.Text = "连续读取";
                    MessageBox.Show("请输入间隔时间");
                    return;
                }
                this.Dellay(interval);
            }
        }

        /// <summary>
        /// Shared Click handler for all nine electrical radio buttons. It checks them in a fixed
        /// order, copies the text of the first checked one into the combo, and then starts a read.
        /// Setting the text of a drop-down-list combo selects the item with that text, which can
        /// fire the layout change in cbb_1Pelectronicread_SelectedIndexChanged before the read.
        /// </summary>
        private void rb_temperature_Click(object sender, EventArgs e)
        {
            bool @checked = this.rb_power.Checked;
            if (@checked)
            {
                this.cbb_1Pelectronicread.Text = this.rb_power.Text;
            }
            else
            {
                bool checked2 = this.rb_energy.Checked;
                if (checked2)
                {
                    this.cbb_1Pelectronicread.Text = this.rb_energy.Text;
                }
                else
                {
                    bool checked3 = this.rb_frequency.Checked;
                    if (checked3)
                    {
                        this.cbb_1Pelectronicread.Text = this.rb_frequency.Text;
                    }
                    else
                    {
                        bool checked4 = this.rb_switch.Checked;
                        if (checked4)
                        {
                            this.cbb_1Pelectronicread.Text = this.rb_switch.Text;
                        }
                        else
                        {
                            bool checked5 = this.rb_temperature.Checked;
                            if (checked5)
                            {
                                this.cbb_1Pelectronicread.Text = this.rb_temperature.Text;
                            }
                            else
                            {
                                bool checked6 = this.rb_current.Checked;
                                if (checked6)
                                {
                                    this.cbb_1Pelectronicread.Text = this.rb_current.Text;
                                }
                                else
                                {
                                    bool checked7 = this.rb_volt.Checked;
                                    if (checked7)
                                    {
                                        this.cbb_1Pelectronicread.Text = this.rb_volt.Text;
                                    }
                                    else
                                    {
                                        bool checked8 = this.rb_leakage.Checked;
                                        if (checked8)
                                        {
                                            this.cbb_1Pelectronicread.Text = this.rb_leakage.Text;
                                        }
                                        else
                                        {
                                            bool checked9 = this.rb_Lcurrent.Checked;
                                            if (checked9)
                                            {
                                                this.cbb_1Pelectronicread.Text = this.rb_Lcurrent.Text;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The read runs even when no radio button is checked, using whatever item the combo
            // already holds.
            this.btn_1Pelectroniread.PerformClick();
        }

        /// <summary>
        /// Shared Click handler for the nine factory-parameter radio buttons. Like the electrical
        /// version, it copies the first checked button's text into cbb_1Pfactroyread and then runs
        /// the factory read.
        /// </summary>
        private void cb_kecurrent_Click(object sender, EventArgs e)
        {
            bool @checked = this.cb_outtime.Checked;
            if (@checked)
            {
                this.cbb_1Pfactroyread.Text = this.cb_outtime.Text;
            }
            else
            {
                bool checked2 = this.cb_devtime.Checked;
                if (checked2)
                {
                    this.cbb_1Pfactroyread.Text = this.cb_devtime.Text;
                }
                else
                {
                    bool checked3 = this.cb_version.Checked;
                    if (checked3)
                    {
                        this.cbb_1Pfactroyread.Text = this.cb_version.Text;
                    }
                    else
                    {
                        bool checked4 = this.cb_ID.Checked;
                        if (checked4)
                        {
                            this.cbb_1Pfactroyread.Text = this.cb_ID.Text;
                        }
                        else
                        {
                            bool checked5 = this.cb_ratecurrent2.Checked;
                            if (checked5)
                            {
                                this.cbb_1Pfactroyread.Text = this.cb_ratecurrent2.Text;
                            }
                            else
                            {
                                bool checked6 = this.cb_kecurrent.Checked;
                                if (checked6)
                                {
                                    this.cbb_1Pfactroyread.Text = this.cb_kecurrent.Text;
                                }
                                else
                                {
                                    bool checked7 = this.rb_ratecurrent.Checked;
                                    if (checked7)
                                    {
                                        this.cbb_1Pfactroyread.Text = this.rb_ratecurrent.Text;
                                    }
                                    else
                                    {
                                        bool checked8 = this.rb_ratevolt.Checked;
                                        if (checked8)
                                        {
                                            this.cbb_1Pfactroyread.Text = this.rb_ratevolt.Text;
                                        }
                                        else
                                        {
                                            bool checked9 = this.rb_rateleakvolt.Checked;
                                            if (checked9)
                                            {
                                                this.cbb_1Pfactroyread.Text = this.rb_rateleakvolt.Text;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            this.btn_1Pfactoryread.PerformClick();
        }

        /// <summary>
        /// Starts a protection-parameter read as soon as the selection changes.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btn_1Pprotectread.PerformClick();
        }

        /// <summary>
        /// Runs when focus enters the tab control. It rebuilds the protection combo's item list for
        /// the current Form1.devicemodel: any model containing "1P" gets the full list of thirteen
        /// items, and "5G1U" gets only the two DC items. For other models the items stay as they
        /// are, but the combo text is still cleared.
        /// </summary>
        private void tabControl1_Enter(object sender, EventArgs e)
        {
            // The selected position is saved before the list is cleared so that, for "1P" models,
            // the same position can be selected again in the rebuilt list. The item names here are
            // the ones button5_Click matches.
            int selectedIndex = this.cbb_1Pprotectread.SelectedIndex;
            this.cbb_1Pprotectread.Text = string.Empty;
            string[] array = new string[]
            {
                "读过载保护参数", "读欠压保护参数", "读过压保护参数", "读温度保护参数", "读漏电保护参数", "读瞬时保护参数", "读过功率保护参数", "读端子温度保护参数", "读定时功能1参数", "读定时功能2参数",
                "读剩余电量参数", "读直流欠压保护", "读直流过压保护"
            };
            string[] array2 = new string[] { "读直流欠压保护", "读直流过压保护" };
            // The test is a substring match, so any model string containing "1P" takes this
            // branch, and that check comes before the exact "5G1U" comparison.
            if (Form1.devicemodel.Contains("1P"))
            {
                this.cbb_1Pprotectread.Items.Clear();
                foreach (string item in array)
                {
                    this.cbb_1Pprotectread.Items.Add(item);
                }
                this.cbb_1Pprotectread.SelectedIndex = selectedIndex;
            }
            else
            {
                // For "5G1U" no selection is restored, so the combo is left with nothing selected
                // until the user or tab_1Pread_SelectedIndexChanged picks an item.
                if (Form1.devicemodel == "5G1U")
                {
                    this.cbb_1Pprotectread.Items.Clear();
                    foreach (string item2 in array2)
                    {
                        this.cbb_1Pprotectread.Items.Add(item2);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the trip flags with "读脱扣标志" into thirteen boxes, reply items 1 to 13. Twelve of
        /// them turn red when their text contains "是". Item 9 uses a different rule, shown below.
        /// </summary>
        private void btn_1Ptripread_Click(object sender, EventArgs e)
        {
            new List<string>();
            foreach (object obj in this.groupBox16.Controls)
            {
                Control control = (Control)obj;
                control.Text = string.Empty;
            }
            this.btn_1Ptripread.Enabled = false;
            try
            {
                List<string> list = (Form1.ModBus_Model == "Rtu") ? this.object_1PN.ReadData("读脱扣标志", Form1.comm, Form1.ModAdd) : this.Class_1PN_TCP.ReadData("读脱扣标志", Form1.busTcpClient);
                if (list[0].Contains("success") || list[0].Contains("成功"))
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                if (this._message != null)
                                {
                                    this._message(list[0], null);
                                }
                                break;
                            case 1:
                                this.tb_1PLprotect.Text = list[1];
                                if (list[1].Contains("是"))
                                {
                                    this.tb_1PLprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PLprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 2:
                                this.tb_1PIprotect.Text = list[2];
                                if (list[2].Contains("是"))
                                {
                                    this.tb_1PIprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PIprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 3:
                                this.tb_1PLeakprotect.Text = list[3];
                                if (list[3].Contains("是"))
                                {
                                    this.tb_1PLeakprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PLeakprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 4:
                                this.tb_1PUVprotect.Text = list[4];
                                if (list[4].Contains("是"))
                                {
                                    this.tb_1PUVprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PUVprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 5:
                                this.tb_1POVprotect.Text = list[5];
                                if (list[5].Contains("是"))
                                {
                                    this.tb_1POVprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1POVprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 6:
                                this.tb_1PHOVprotect.Text = list[6];
                                if (list[6].Contains("是"))
                                {
                                    this.tb_1PHOVprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PHOVprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 7:
                                this.tb_1PTprotect.Text = list[7];
                                if (list[7].Contains("是"))
                                {
                                    this.tb_1PTprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PTprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 8:
                                this.tb_1PExternalprotect.Text = list[8];
                                if (list[8].Contains("是"))
                                {
                                    this.tb_1PExternalprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PExternalprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 9:
                                this.tb_1Pselfchectprotect.Text = list[9];
                                // The self-check flag turns red when its text contains "远程自检"
                                // instead of "是", so this box follows the text the device reports
                                // for that field.
                                if (list[9].Contains("远程自检"))
                                {
                                    this.tb_1Pselfchectprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1Pselfchectprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 10:
                                this.tb_1POPprotect.Text = list[10];
                                if (list[10].Contains("是"))
                                {
                                    this.tb_1POPprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1POPprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 11:
                                this.tb_1PLTprotect.Text = list[11];
                                if (list[11].Contains("是"))
                                {
                                    this.tb_1PLTprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PLTprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 12:
                                this.tb_1PNTprotect.Text = list[12];
                                if (list[12].Contains("是"))
                                {
                                    this.tb_1PNTprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1PNTprotect.ForeColor = Color.Black;
                                }
                                break;
                            case 13:
                                this.tb_1Preaminenergyprotect.Text = list[13];
                                if (list[13].Contains("是"))
                                {
                                    this.tb_1Preaminenergyprotect.ForeColor = Color.Red;
                                }
                                else
                                {
                                    this.tb_1Preaminenergyprotect.ForeColor = Color.Black;
                                }
                                break;
                        }
                    }
                }
                else
                {
                    MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("失败,重试！", "结果提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.btn_1Ptripread.Enabled = true;
            }
        }

        /// <summary>
        /// Resets the read selector of the tab that was just opened to its first item. Index 0 is
        /// the electrical tab, 2 the factory tab and 3 the protection tab, following the order in
        /// which the pages are added. The all-parameters tab and the later tabs need no selector
        /// reset.
        /// </summary>
        private void tab_1Pread_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = this.tab_1Pread.SelectedIndex;
            if (selectedIndex != 0)
            {
                if (selectedIndex != 2)
                {
                    if (selectedIndex == 3)
                    {
                        this.cbb_1Pprotectread.SelectedIndex = 0;
                    }
                }
                else
                {
                    this.cbb_1Pfactroyread.SelectedIndex = 0;
                }
            }
            else
            {
                this.cbb_1Pelectronicread.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Click handler shared by every protection radio button, despite its name. The sender must
        /// be a RadioButton, or the cast throws. A checked button copies its text into the
        /// protection combo, waits 100 ms while pumping messages, and then runs the protection
        /// read.
        /// </summary>
        private void rb_1PLprotect_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            bool flag = !radioButton.Checked;
            if (!flag)
            {
                this.cbb_1Pprotectread.Text = radioButton.Text;
                // The short pause runs with DoEvents, so the selection change is processed and
                // painted before the read starts.
                this.Dellay(100);
                this.btn_1Pprotectread.PerformClick();
            }
        }

        /// <summary>
        /// Disposing components also disposes timer1, because timer1 was created with that
        /// container. Child controls are released by the base Form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the eight tabs and their controls and attaches every event handler. Read buttons
        /// map to handlers as follows: btn_1Pelectroniread→button2_Click,
        /// btn_1Pallread→btnALL_Click, btn_1Pfactoryread→button4_Click,
        /// btn_1Pprotectread→button5_Click, btn_1Pstatisticread→button6_Click,
        /// btn_1Pprotectstateread→button7_Click, btn_1Palarmread→button8_Click,
        /// btn_1Ppreprotectread→button9_Click, btn_1Ptripread→btn_1Ptripread_Click. The radio
        /// buttons are wired through their Click events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.tb_1POVprotect = new System.Windows.Forms.TextBox();
            this.tb_1Preaminenergyprotect = new System.Windows.Forms.TextBox();
            this.tb_1PLTprotect = new System.Windows.Forms.TextBox();
            this.tb_1PNTprotect = new System.Windows.Forms.TextBox();
            this.tb_1POPprotect = new System.Windows.Forms.TextBox();
            this.tb_1Pselfchectprotect = new System.Windows.Forms.TextBox();
            this.tb_1PHOVprotect = new System.Windows.Forms.TextBox();
            this.tb_1PTprotect = new System.Windows.Forms.TextBox();
            this.tb_1PUVprotect = new System.Windows.Forms.TextBox();
            this.tb_1PLeakprotect = new System.Windows.Forms.TextBox();
            this.tb_1PIprotect = new System.Windows.Forms.TextBox();
            this.tb_1PLprotect = new System.Windows.Forms.TextBox();
            this.tb_1PExternalprotect = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btn_1Ptripread = new System.Windows.Forms.Button();
            this.btn_1Ppreprotectread = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.tb_1POVpreprotect = new System.Windows.Forms.TextBox();
            this.tb_1PLpreprotect = new System.Windows.Forms.TextBox();
            this.tb_1PNTpreprotect = new System.Windows.Forms.TextBox();
            this.tb_1PExternalpreprotect = new System.Windows.Forms.TextBox();
            this.tb_1PLTpreprotect = new System.Windows.Forms.TextBox();
            this.tb_1PTpreprotect = new System.Windows.Forms.TextBox();
            this.tb_1POPpreprotect = new System.Windows.Forms.TextBox();
            this.tb_1PUVpreprotect = new System.Windows.Forms.TextBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.tb_1PLTempalarm = new System.Windows.Forms.TextBox();
            this.tb_1Preaminenergyalarm = new System.Windows.Forms.TextBox();
            this.tb_1PNtempalarm = new System.Windows.Forms.TextBox();
            this.tb_1POPalarm = new System.Windows.Forms.TextBox();
            this.tb_1PExternalalarm = new System.Windows.Forms.TextBox();
            this.tb_1PTempalarm = new System.Windows.Forms.TextBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.tb_highvolt = new System.Windows.Forms.TextBox();
            this.tb_1PUValarm = new System.Windows.Forms.TextBox();
            this.tb_cutenergy = new System.Windows.Forms.TextBox();
            this.tb_1PLeakalarm = new System.Windows.Forms.TextBox();
            this.tb_1PLackOalarm = new System.Windows.Forms.TextBox();
            this.tb_1POValarm = new System.Windows.Forms.TextBox();
            this.tb_1PLalarm = new System.Windows.Forms.TextBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btn_1Palarmread = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_1Pprotectstateread = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBox7_3 = new System.Windows.Forms.TextBox();
            this.textBox7_1 = new System.Windows.Forms.TextBox();
            this.textBox7_4 = new System.Windows.Forms.TextBox();
            this.textBox7_2 = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.textBox6_10 = new System.Windows.Forms.TextBox();
            this.textBox6_11 = new System.Windows.Forms.TextBox();
            this.textBox6_9 = new System.Windows.Forms.TextBox();
            this.btn_1Pstatisticread = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBox6_1 = new System.Windows.Forms.TextBox();
            this.textBox6_4 = new System.Windows.Forms.TextBox();
            this.textBox6_3 = new System.Windows.Forms.TextBox();
            this.textBox6_2 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBox6_6 = new System.Windows.Forms.TextBox();
            this.textBox6_8 = new System.Windows.Forms.TextBox();
            this.textBox6_7 = new System.Windows.Forms.TextBox();
            this.textBox6_5 = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.rb_1PDCOvprotect = new System.Windows.Forms.RadioButton();
            this.rb_1PDCUvprotect = new System.Windows.Forms.RadioButton();
            this.rb_1Ptimer2 = new System.Windows.Forms.RadioButton();
            this.rb_1Premainenergy = new System.Windows.Forms.RadioButton();
            this.rb_1Ptimer1 = new System.Windows.Forms.RadioButton();
            this.cbb_1Pprotectread = new System.Windows.Forms.ComboBox();
            this.rb_1PPTEMPprotect = new System.Windows.Forms.RadioButton();
            this.rb_1PTEMPprotect = new System.Windows.Forms.RadioButton();
            this.rb_1POPprotect = new System.Windows.Forms.RadioButton();
            this.rb_1POVprotect = new System.Windows.Forms.RadioButton();
            this.rb_1PIprotect = new System.Windows.Forms.RadioButton();
            this.rb_1PUVprotect = new System.Windows.Forms.RadioButton();
            this.rb_1PLEAKprotect = new System.Windows.Forms.RadioButton();
            this.rb_1PLprotect = new System.Windows.Forms.RadioButton();
            this.btn_1Pprotectread = new System.Windows.Forms.Button();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.textBox5_5 = new System.Windows.Forms.TextBox();
            this.textBox5_4 = new System.Windows.Forms.TextBox();
            this.textBox5_3 = new System.Windows.Forms.TextBox();
            this.textBox5_2 = new System.Windows.Forms.TextBox();
            this.textBox5_1 = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.combALL = new CCWin.SkinControl.SkinComboBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.textBox3_16 = new System.Windows.Forms.TextBox();
            this.textBox3_12 = new System.Windows.Forms.TextBox();
            this.textBox3_4 = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.textBox3_15 = new System.Windows.Forms.TextBox();
            this.textBox3_11 = new System.Windows.Forms.TextBox();
            this.textBox3_7 = new System.Windows.Forms.TextBox();
            this.textBox3_3 = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.textBox3_18 = new System.Windows.Forms.TextBox();
            this.textBox3_14 = new System.Windows.Forms.TextBox();
            this.textBox3_10 = new System.Windows.Forms.TextBox();
            this.textBox3_6 = new System.Windows.Forms.TextBox();
            this.textBox3_2 = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.textBox3_17 = new System.Windows.Forms.TextBox();
            this.textBox3_13 = new System.Windows.Forms.TextBox();
            this.textBox3_9 = new System.Windows.Forms.TextBox();
            this.textBox3_5 = new System.Windows.Forms.TextBox();
            this.textBox3_1 = new System.Windows.Forms.TextBox();
            this.btn_1Pallread = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label_N = new System.Windows.Forms.Label();
            this.label_L = new System.Windows.Forms.Label();
            this.label_IC = new System.Windows.Forms.Label();
            this.textBox_Ntem = new System.Windows.Forms.TextBox();
            this.textBox_ICtem = new System.Windows.Forms.TextBox();
            this.textBox2_1 = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cbb_1Pelectronicread = new System.Windows.Forms.ComboBox();
            this.txt_continue_count = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_interval_temcontinue = new System.Windows.Forms.TextBox();
            this.btn_continue_read = new System.Windows.Forms.Button();
            this.btn_1Pelectroniread = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rb_Lcurrent = new System.Windows.Forms.RadioButton();
            this.rb_leakage = new System.Windows.Forms.RadioButton();
            this.rb_volt = new System.Windows.Forms.RadioButton();
            this.rb_current = new System.Windows.Forms.RadioButton();
            this.rb_temperature = new System.Windows.Forms.RadioButton();
            this.rb_switch = new System.Windows.Forms.RadioButton();
            this.rb_frequency = new System.Windows.Forms.RadioButton();
            this.rb_energy = new System.Windows.Forms.RadioButton();
            this.rb_power = new System.Windows.Forms.RadioButton();
            this.tab_1Pread = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.rb_rateleakvolt = new System.Windows.Forms.RadioButton();
            this.rb_ratevolt = new System.Windows.Forms.RadioButton();
            this.rb_ratecurrent = new System.Windows.Forms.RadioButton();
            this.cb_kecurrent = new System.Windows.Forms.RadioButton();
            this.cb_ratecurrent2 = new System.Windows.Forms.RadioButton();
            this.cb_ID = new System.Windows.Forms.RadioButton();
            this.cb_version = new System.Windows.Forms.RadioButton();
            this.cb_devtime = new System.Windows.Forms.RadioButton();
            this.cb_outtime = new System.Windows.Forms.RadioButton();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.cbb_1Pfactroyread = new System.Windows.Forms.ComboBox();
            this.btn_1Pfactoryread = new System.Windows.Forms.Button();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox4_1 = new System.Windows.Forms.TextBox();
            this.tabPage9.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tab_1Pread.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage9.Controls.Add(this.groupBox16);
            this.tabPage9.Controls.Add(this.label15);
            this.tabPage9.Controls.Add(this.btn_1Ptripread);
            this.tabPage9.Controls.Add(this.btn_1Ppreprotectread);
            this.tabPage9.Controls.Add(this.label28);
            this.tabPage9.Controls.Add(this.groupBox19);
            this.tabPage9.Location = new System.Drawing.Point(4, 30);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(1052, 376);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "预脱扣&脱扣";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.tb_1POVprotect);
            this.groupBox16.Controls.Add(this.tb_1Preaminenergyprotect);
            this.groupBox16.Controls.Add(this.tb_1PLTprotect);
            this.groupBox16.Controls.Add(this.tb_1PNTprotect);
            this.groupBox16.Controls.Add(this.tb_1POPprotect);
            this.groupBox16.Controls.Add(this.tb_1Pselfchectprotect);
            this.groupBox16.Controls.Add(this.tb_1PHOVprotect);
            this.groupBox16.Controls.Add(this.tb_1PTprotect);
            this.groupBox16.Controls.Add(this.tb_1PUVprotect);
            this.groupBox16.Controls.Add(this.tb_1PLeakprotect);
            this.groupBox16.Controls.Add(this.tb_1PIprotect);
            this.groupBox16.Controls.Add(this.tb_1PLprotect);
            this.groupBox16.Controls.Add(this.tb_1PExternalprotect);
            this.groupBox16.Location = new System.Drawing.Point(470, 49);
            this.groupBox16.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox16.Size = new System.Drawing.Size(413, 301);
            this.groupBox16.TabIndex = 122;
            this.groupBox16.TabStop = false;
            // 
            // tb_1POVprotect
            // 
            this.tb_1POVprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1POVprotect.Location = new System.Drawing.Point(22, 177);
            this.tb_1POVprotect.Name = "tb_1POVprotect";
            this.tb_1POVprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1POVprotect.TabIndex = 123;
            // 
            // tb_1Preaminenergyprotect
            // 
            this.tb_1Preaminenergyprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1Preaminenergyprotect.Location = new System.Drawing.Point(228, 212);
            this.tb_1Preaminenergyprotect.Name = "tb_1Preaminenergyprotect";
            this.tb_1Preaminenergyprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1Preaminenergyprotect.TabIndex = 124;
            // 
            // tb_1PLTprotect
            // 
            this.tb_1PLTprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PLTprotect.Location = new System.Drawing.Point(228, 142);
            this.tb_1PLTprotect.Name = "tb_1PLTprotect";
            this.tb_1PLTprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1PLTprotect.TabIndex = 126;
            // 
            // tb_1PNTprotect
            // 
            this.tb_1PNTprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PNTprotect.Location = new System.Drawing.Point(228, 177);
            this.tb_1PNTprotect.Name = "tb_1PNTprotect";
            this.tb_1PNTprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1PNTprotect.TabIndex = 125;
            // 
            // tb_1POPprotect
            // 
            this.tb_1POPprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1POPprotect.Location = new System.Drawing.Point(228, 107);
            this.tb_1POPprotect.Name = "tb_1POPprotect";
            this.tb_1POPprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1POPprotect.TabIndex = 121;
            // 
            // tb_1Pselfchectprotect
            // 
            this.tb_1Pselfchectprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1Pselfchectprotect.Location = new System.Drawing.Point(228, 72);
            this.tb_1Pselfchectprotect.Name = "tb_1Pselfchectprotect";
            this.tb_1Pselfchectprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1Pselfchectprotect.TabIndex = 120;
            // 
            // tb_1PHOVprotect
            // 
            this.tb_1PHOVprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PHOVprotect.Location = new System.Drawing.Point(22, 213);
            this.tb_1PHOVprotect.Name = "tb_1PHOVprotect";
            this.tb_1PHOVprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1PHOVprotect.TabIndex = 115;
            // 
            // tb_1PTprotect
            // 
            this.tb_1PTprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PTprotect.Location = new System.Drawing.Point(22, 248);
            this.tb_1PTprotect.Name = "tb_1PTprotect";
            this.tb_1PTprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1PTprotect.TabIndex = 107;
            // 
            // tb_1PUVprotect
            // 
            this.tb_1PUVprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PUVprotect.Location = new System.Drawing.Point(22, 142);
            this.tb_1PUVprotect.Name = "tb_1PUVprotect";
            this.tb_1PUVprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1PUVprotect.TabIndex = 104;
            // 
            // tb_1PLeakprotect
            // 
            this.tb_1PLeakprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PLeakprotect.Location = new System.Drawing.Point(22, 107);
            this.tb_1PLeakprotect.Name = "tb_1PLeakprotect";
            this.tb_1PLeakprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1PLeakprotect.TabIndex = 102;
            // 
            // tb_1PIprotect
            // 
            this.tb_1PIprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PIprotect.Location = new System.Drawing.Point(22, 72);
            this.tb_1PIprotect.Name = "tb_1PIprotect";
            this.tb_1PIprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1PIprotect.TabIndex = 100;
            // 
            // tb_1PLprotect
            // 
            this.tb_1PLprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PLprotect.Location = new System.Drawing.Point(22, 37);
            this.tb_1PLprotect.Name = "tb_1PLprotect";
            this.tb_1PLprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1PLprotect.TabIndex = 98;
            // 
            // tb_1PExternalprotect
            // 
            this.tb_1PExternalprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PExternalprotect.Location = new System.Drawing.Point(228, 37);
            this.tb_1PExternalprotect.Name = "tb_1PExternalprotect";
            this.tb_1PExternalprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1PExternalprotect.TabIndex = 109;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(466, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 21);
            this.label15.TabIndex = 108;
            this.label15.Text = "脱扣标志读取:";
            // 
            // btn_1Ptripread
            // 
            this.btn_1Ptripread.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_1Ptripread.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_1Ptripread.Location = new System.Drawing.Point(588, 9);
            this.btn_1Ptripread.Name = "btn_1Ptripread";
            this.btn_1Ptripread.Size = new System.Drawing.Size(90, 39);
            this.btn_1Ptripread.TabIndex = 107;
            this.btn_1Ptripread.Text = "读取";
            this.btn_1Ptripread.UseVisualStyleBackColor = true;
            this.btn_1Ptripread.Click += new System.EventHandler(this.btn_1Ptripread_Click);
            // 
            // btn_1Ppreprotectread
            // 
            this.btn_1Ppreprotectread.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_1Ppreprotectread.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_1Ppreprotectread.Location = new System.Drawing.Point(140, 9);
            this.btn_1Ppreprotectread.Name = "btn_1Ppreprotectread";
            this.btn_1Ppreprotectread.Size = new System.Drawing.Size(90, 39);
            this.btn_1Ppreprotectread.TabIndex = 79;
            this.btn_1Ppreprotectread.Text = "读取";
            this.btn_1Ppreprotectread.UseVisualStyleBackColor = true;
            this.btn_1Ppreprotectread.Click += new System.EventHandler(this.button9_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(8, 21);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(126, 21);
            this.label28.TabIndex = 88;
            this.label28.Text = "预脱扣标志读取:";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.tb_1POVpreprotect);
            this.groupBox19.Controls.Add(this.tb_1PLpreprotect);
            this.groupBox19.Controls.Add(this.tb_1PNTpreprotect);
            this.groupBox19.Controls.Add(this.tb_1PExternalpreprotect);
            this.groupBox19.Controls.Add(this.tb_1PLTpreprotect);
            this.groupBox19.Controls.Add(this.tb_1PTpreprotect);
            this.groupBox19.Controls.Add(this.tb_1POPpreprotect);
            this.groupBox19.Controls.Add(this.tb_1PUVpreprotect);
            this.groupBox19.Location = new System.Drawing.Point(12, 48);
            this.groupBox19.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox19.Size = new System.Drawing.Size(413, 301);
            this.groupBox19.TabIndex = 97;
            this.groupBox19.TabStop = false;
            // 
            // tb_1POVpreprotect
            // 
            this.tb_1POVpreprotect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_1POVpreprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1POVpreprotect.Location = new System.Drawing.Point(18, 114);
            this.tb_1POVpreprotect.Multiline = true;
            this.tb_1POVpreprotect.Name = "tb_1POVpreprotect";
            this.tb_1POVpreprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1POVpreprotect.TabIndex = 86;
            // 
            // tb_1PLpreprotect
            // 
            this.tb_1PLpreprotect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_1PLpreprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PLpreprotect.Location = new System.Drawing.Point(18, 38);
            this.tb_1PLpreprotect.Multiline = true;
            this.tb_1PLpreprotect.Name = "tb_1PLpreprotect";
            this.tb_1PLpreprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1PLpreprotect.TabIndex = 80;
            // 
            // tb_1PNTpreprotect
            // 
            this.tb_1PNTpreprotect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_1PNTpreprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PNTpreprotect.Location = new System.Drawing.Point(223, 114);
            this.tb_1PNTpreprotect.Multiline = true;
            this.tb_1PNTpreprotect.Name = "tb_1PNTpreprotect";
            this.tb_1PNTpreprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1PNTpreprotect.TabIndex = 95;
            // 
            // tb_1PExternalpreprotect
            // 
            this.tb_1PExternalpreprotect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_1PExternalpreprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PExternalpreprotect.Location = new System.Drawing.Point(18, 190);
            this.tb_1PExternalpreprotect.Multiline = true;
            this.tb_1PExternalpreprotect.Name = "tb_1PExternalpreprotect";
            this.tb_1PExternalpreprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1PExternalpreprotect.TabIndex = 84;
            // 
            // tb_1PLTpreprotect
            // 
            this.tb_1PLTpreprotect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_1PLTpreprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PLTpreprotect.Location = new System.Drawing.Point(223, 75);
            this.tb_1PLTpreprotect.Multiline = true;
            this.tb_1PLTpreprotect.Name = "tb_1PLTpreprotect";
            this.tb_1PLTpreprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1PLTpreprotect.TabIndex = 93;
            // 
            // tb_1PTpreprotect
            // 
            this.tb_1PTpreprotect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_1PTpreprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PTpreprotect.Location = new System.Drawing.Point(18, 152);
            this.tb_1PTpreprotect.Multiline = true;
            this.tb_1PTpreprotect.Name = "tb_1PTpreprotect";
            this.tb_1PTpreprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1PTpreprotect.TabIndex = 82;
            // 
            // tb_1POPpreprotect
            // 
            this.tb_1POPpreprotect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_1POPpreprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1POPpreprotect.Location = new System.Drawing.Point(223, 38);
            this.tb_1POPpreprotect.Multiline = true;
            this.tb_1POPpreprotect.Name = "tb_1POPpreprotect";
            this.tb_1POPpreprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1POPpreprotect.TabIndex = 91;
            // 
            // tb_1PUVpreprotect
            // 
            this.tb_1PUVpreprotect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_1PUVpreprotect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PUVpreprotect.Location = new System.Drawing.Point(18, 77);
            this.tb_1PUVpreprotect.Multiline = true;
            this.tb_1PUVpreprotect.Name = "tb_1PUVpreprotect";
            this.tb_1PUVpreprotect.Size = new System.Drawing.Size(165, 29);
            this.tb_1PUVpreprotect.TabIndex = 89;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage8.Controls.Add(this.groupBox23);
            this.tabPage8.Controls.Add(this.groupBox22);
            this.tabPage8.Controls.Add(this.groupBox21);
            this.tabPage8.Location = new System.Drawing.Point(4, 30);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(1052, 376);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "报警";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.tb_1PLTempalarm);
            this.groupBox23.Controls.Add(this.tb_1Preaminenergyalarm);
            this.groupBox23.Controls.Add(this.tb_1PNtempalarm);
            this.groupBox23.Controls.Add(this.tb_1POPalarm);
            this.groupBox23.Controls.Add(this.tb_1PExternalalarm);
            this.groupBox23.Controls.Add(this.tb_1PTempalarm);
            this.groupBox23.Location = new System.Drawing.Point(653, 27);
            this.groupBox23.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox23.Size = new System.Drawing.Size(266, 274);
            this.groupBox23.TabIndex = 80;
            this.groupBox23.TabStop = false;
            // 
            // tb_1PLTempalarm
            // 
            this.tb_1PLTempalarm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PLTempalarm.Location = new System.Drawing.Point(19, 122);
            this.tb_1PLTempalarm.Name = "tb_1PLTempalarm";
            this.tb_1PLTempalarm.Size = new System.Drawing.Size(217, 29);
            this.tb_1PLTempalarm.TabIndex = 69;
            // 
            // tb_1Preaminenergyalarm
            // 
            this.tb_1Preaminenergyalarm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1Preaminenergyalarm.Location = new System.Drawing.Point(19, 192);
            this.tb_1Preaminenergyalarm.Name = "tb_1Preaminenergyalarm";
            this.tb_1Preaminenergyalarm.Size = new System.Drawing.Size(217, 29);
            this.tb_1Preaminenergyalarm.TabIndex = 70;
            // 
            // tb_1PNtempalarm
            // 
            this.tb_1PNtempalarm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PNtempalarm.Location = new System.Drawing.Point(19, 157);
            this.tb_1PNtempalarm.Name = "tb_1PNtempalarm";
            this.tb_1PNtempalarm.Size = new System.Drawing.Size(217, 29);
            this.tb_1PNtempalarm.TabIndex = 70;
            // 
            // tb_1POPalarm
            // 
            this.tb_1POPalarm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1POPalarm.Location = new System.Drawing.Point(19, 87);
            this.tb_1POPalarm.Name = "tb_1POPalarm";
            this.tb_1POPalarm.Size = new System.Drawing.Size(217, 29);
            this.tb_1POPalarm.TabIndex = 77;
            // 
            // tb_1PExternalalarm
            // 
            this.tb_1PExternalalarm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PExternalalarm.Location = new System.Drawing.Point(19, 52);
            this.tb_1PExternalalarm.Name = "tb_1PExternalalarm";
            this.tb_1PExternalalarm.Size = new System.Drawing.Size(217, 29);
            this.tb_1PExternalalarm.TabIndex = 75;
            // 
            // tb_1PTempalarm
            // 
            this.tb_1PTempalarm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PTempalarm.Location = new System.Drawing.Point(19, 17);
            this.tb_1PTempalarm.Name = "tb_1PTempalarm";
            this.tb_1PTempalarm.Size = new System.Drawing.Size(217, 29);
            this.tb_1PTempalarm.TabIndex = 73;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.tb_highvolt);
            this.groupBox22.Controls.Add(this.tb_1PUValarm);
            this.groupBox22.Controls.Add(this.tb_cutenergy);
            this.groupBox22.Controls.Add(this.tb_1PLeakalarm);
            this.groupBox22.Controls.Add(this.tb_1PLackOalarm);
            this.groupBox22.Controls.Add(this.tb_1POValarm);
            this.groupBox22.Controls.Add(this.tb_1PLalarm);
            this.groupBox22.Location = new System.Drawing.Point(354, 27);
            this.groupBox22.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox22.Size = new System.Drawing.Size(266, 274);
            this.groupBox22.TabIndex = 79;
            this.groupBox22.TabStop = false;
            // 
            // tb_highvolt
            // 
            this.tb_highvolt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_highvolt.Location = new System.Drawing.Point(27, 227);
            this.tb_highvolt.Name = "tb_highvolt";
            this.tb_highvolt.Size = new System.Drawing.Size(217, 29);
            this.tb_highvolt.TabIndex = 73;
            // 
            // tb_1PUValarm
            // 
            this.tb_1PUValarm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PUValarm.Location = new System.Drawing.Point(27, 87);
            this.tb_1PUValarm.Name = "tb_1PUValarm";
            this.tb_1PUValarm.Size = new System.Drawing.Size(217, 29);
            this.tb_1PUValarm.TabIndex = 68;
            // 
            // tb_cutenergy
            // 
            this.tb_cutenergy.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_cutenergy.Location = new System.Drawing.Point(27, 192);
            this.tb_cutenergy.Name = "tb_cutenergy";
            this.tb_cutenergy.Size = new System.Drawing.Size(217, 29);
            this.tb_cutenergy.TabIndex = 72;
            // 
            // tb_1PLeakalarm
            // 
            this.tb_1PLeakalarm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PLeakalarm.Location = new System.Drawing.Point(27, 157);
            this.tb_1PLeakalarm.Name = "tb_1PLeakalarm";
            this.tb_1PLeakalarm.Size = new System.Drawing.Size(217, 29);
            this.tb_1PLeakalarm.TabIndex = 66;
            // 
            // tb_1PLackOalarm
            // 
            this.tb_1PLackOalarm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PLackOalarm.Location = new System.Drawing.Point(27, 122);
            this.tb_1PLackOalarm.Name = "tb_1PLackOalarm";
            this.tb_1PLackOalarm.Size = new System.Drawing.Size(217, 29);
            this.tb_1PLackOalarm.TabIndex = 64;
            // 
            // tb_1POValarm
            // 
            this.tb_1POValarm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1POValarm.Location = new System.Drawing.Point(27, 52);
            this.tb_1POValarm.Name = "tb_1POValarm";
            this.tb_1POValarm.Size = new System.Drawing.Size(217, 29);
            this.tb_1POValarm.TabIndex = 71;
            // 
            // tb_1PLalarm
            // 
            this.tb_1PLalarm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_1PLalarm.Location = new System.Drawing.Point(27, 17);
            this.tb_1PLalarm.Name = "tb_1PLalarm";
            this.tb_1PLalarm.Size = new System.Drawing.Size(215, 29);
            this.tb_1PLalarm.TabIndex = 62;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.label11);
            this.groupBox21.Controls.Add(this.btn_1Palarmread);
            this.groupBox21.Location = new System.Drawing.Point(98, 33);
            this.groupBox21.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox21.Size = new System.Drawing.Size(233, 239);
            this.groupBox21.TabIndex = 78;
            this.groupBox21.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(23, 112);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 21);
            this.label11.TabIndex = 70;
            this.label11.Text = "保护状态:";
            // 
            // btn_1Palarmread
            // 
            this.btn_1Palarmread.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_1Palarmread.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_1Palarmread.Location = new System.Drawing.Point(117, 101);
            this.btn_1Palarmread.Name = "btn_1Palarmread";
            this.btn_1Palarmread.Size = new System.Drawing.Size(90, 39);
            this.btn_1Palarmread.TabIndex = 61;
            this.btn_1Palarmread.Text = "读取";
            this.btn_1Palarmread.UseVisualStyleBackColor = true;
            this.btn_1Palarmread.Click += new System.EventHandler(this.button8_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage7.Controls.Add(this.groupBox24);
            this.tabPage7.Controls.Add(this.groupBox4);
            this.tabPage7.Location = new System.Drawing.Point(4, 30);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1052, 376);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "保护状态";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.label10);
            this.groupBox24.Controls.Add(this.btn_1Pprotectstateread);
            this.groupBox24.Location = new System.Drawing.Point(186, 39);
            this.groupBox24.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox24.Size = new System.Drawing.Size(257, 228);
            this.groupBox24.TabIndex = 62;
            this.groupBox24.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(38, 71);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 21);
            this.label10.TabIndex = 60;
            this.label10.Text = "保护状态:";
            // 
            // btn_1Pprotectstateread
            // 
            this.btn_1Pprotectstateread.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_1Pprotectstateread.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_1Pprotectstateread.Location = new System.Drawing.Point(129, 60);
            this.btn_1Pprotectstateread.Name = "btn_1Pprotectstateread";
            this.btn_1Pprotectstateread.Size = new System.Drawing.Size(90, 39);
            this.btn_1Pprotectstateread.TabIndex = 50;
            this.btn_1Pprotectstateread.Text = "读取";
            this.btn_1Pprotectstateread.UseVisualStyleBackColor = true;
            this.btn_1Pprotectstateread.Click += new System.EventHandler(this.button7_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBox7_3);
            this.groupBox4.Controls.Add(this.textBox7_1);
            this.groupBox4.Controls.Add(this.textBox7_4);
            this.groupBox4.Controls.Add(this.textBox7_2);
            this.groupBox4.Location = new System.Drawing.Point(507, 28);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(312, 229);
            this.groupBox4.TabIndex = 61;
            this.groupBox4.TabStop = false;
            // 
            // textBox7_3
            // 
            this.textBox7_3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox7_3.Location = new System.Drawing.Point(37, 133);
            this.textBox7_3.Name = "textBox7_3";
            this.textBox7_3.Size = new System.Drawing.Size(242, 29);
            this.textBox7_3.TabIndex = 56;
            // 
            // textBox7_1
            // 
            this.textBox7_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox7_1.Location = new System.Drawing.Point(37, 39);
            this.textBox7_1.Name = "textBox7_1";
            this.textBox7_1.Size = new System.Drawing.Size(240, 29);
            this.textBox7_1.TabIndex = 52;
            // 
            // textBox7_4
            // 
            this.textBox7_4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox7_4.Location = new System.Drawing.Point(37, 180);
            this.textBox7_4.Name = "textBox7_4";
            this.textBox7_4.Size = new System.Drawing.Size(242, 29);
            this.textBox7_4.TabIndex = 58;
            // 
            // textBox7_2
            // 
            this.textBox7_2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox7_2.Location = new System.Drawing.Point(37, 87);
            this.textBox7_2.Name = "textBox7_2";
            this.textBox7_2.Size = new System.Drawing.Size(242, 29);
            this.textBox7_2.TabIndex = 54;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage6.Controls.Add(this.groupBox25);
            this.tabPage6.Controls.Add(this.btn_1Pstatisticread);
            this.tabPage6.Controls.Add(this.groupBox6);
            this.tabPage6.Controls.Add(this.groupBox5);
            this.tabPage6.Location = new System.Drawing.Point(4, 30);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1052, 376);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "统计参数";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.textBox6_10);
            this.groupBox25.Controls.Add(this.textBox6_11);
            this.groupBox25.Controls.Add(this.textBox6_9);
            this.groupBox25.Location = new System.Drawing.Point(649, 53);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(281, 209);
            this.groupBox25.TabIndex = 51;
            this.groupBox25.TabStop = false;
            // 
            // textBox6_10
            // 
            this.textBox6_10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox6_10.Location = new System.Drawing.Point(35, 65);
            this.textBox6_10.Name = "textBox6_10";
            this.textBox6_10.Size = new System.Drawing.Size(210, 29);
            this.textBox6_10.TabIndex = 42;
            // 
            // textBox6_11
            // 
            this.textBox6_11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox6_11.Location = new System.Drawing.Point(35, 113);
            this.textBox6_11.Name = "textBox6_11";
            this.textBox6_11.Size = new System.Drawing.Size(207, 29);
            this.textBox6_11.TabIndex = 44;
            // 
            // textBox6_9
            // 
            this.textBox6_9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox6_9.Location = new System.Drawing.Point(35, 24);
            this.textBox6_9.Name = "textBox6_9";
            this.textBox6_9.Size = new System.Drawing.Size(207, 29);
            this.textBox6_9.TabIndex = 40;
            // 
            // btn_1Pstatisticread
            // 
            this.btn_1Pstatisticread.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_1Pstatisticread.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_1Pstatisticread.Location = new System.Drawing.Point(84, 9);
            this.btn_1Pstatisticread.Name = "btn_1Pstatisticread";
            this.btn_1Pstatisticread.Size = new System.Drawing.Size(206, 39);
            this.btn_1Pstatisticread.TabIndex = 32;
            this.btn_1Pstatisticread.Text = "读所有统计参数";
            this.btn_1Pstatisticread.UseVisualStyleBackColor = true;
            this.btn_1Pstatisticread.Click += new System.EventHandler(this.button6_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBox6_1);
            this.groupBox6.Controls.Add(this.textBox6_4);
            this.groupBox6.Controls.Add(this.textBox6_3);
            this.groupBox6.Controls.Add(this.textBox6_2);
            this.groupBox6.Location = new System.Drawing.Point(49, 53);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(277, 209);
            this.groupBox6.TabIndex = 50;
            this.groupBox6.TabStop = false;
            // 
            // textBox6_1
            // 
            this.textBox6_1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox6_1.BackColor = System.Drawing.Color.White;
            this.textBox6_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox6_1.Location = new System.Drawing.Point(36, 21);
            this.textBox6_1.Name = "textBox6_1";
            this.textBox6_1.Size = new System.Drawing.Size(206, 29);
            this.textBox6_1.TabIndex = 34;
            // 
            // textBox6_4
            // 
            this.textBox6_4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBox6_4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox6_4.Location = new System.Drawing.Point(35, 159);
            this.textBox6_4.Name = "textBox6_4";
            this.textBox6_4.Size = new System.Drawing.Size(207, 29);
            this.textBox6_4.TabIndex = 48;
            // 
            // textBox6_3
            // 
            this.textBox6_3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBox6_3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox6_3.Location = new System.Drawing.Point(35, 113);
            this.textBox6_3.Multiline = true;
            this.textBox6_3.Name = "textBox6_3";
            this.textBox6_3.Size = new System.Drawing.Size(207, 25);
            this.textBox6_3.TabIndex = 38;
            // 
            // textBox6_2
            // 
            this.textBox6_2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBox6_2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox6_2.Location = new System.Drawing.Point(35, 65);
            this.textBox6_2.Name = "textBox6_2";
            this.textBox6_2.Size = new System.Drawing.Size(207, 29);
            this.textBox6_2.TabIndex = 36;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBox6_6);
            this.groupBox5.Controls.Add(this.textBox6_8);
            this.groupBox5.Controls.Add(this.textBox6_7);
            this.groupBox5.Controls.Add(this.textBox6_5);
            this.groupBox5.Location = new System.Drawing.Point(347, 53);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(281, 209);
            this.groupBox5.TabIndex = 49;
            this.groupBox5.TabStop = false;
            // 
            // textBox6_6
            // 
            this.textBox6_6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox6_6.Location = new System.Drawing.Point(35, 65);
            this.textBox6_6.Name = "textBox6_6";
            this.textBox6_6.Size = new System.Drawing.Size(210, 29);
            this.textBox6_6.TabIndex = 42;
            // 
            // textBox6_8
            // 
            this.textBox6_8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox6_8.Location = new System.Drawing.Point(35, 159);
            this.textBox6_8.Name = "textBox6_8";
            this.textBox6_8.Size = new System.Drawing.Size(207, 29);
            this.textBox6_8.TabIndex = 46;
            // 
            // textBox6_7
            // 
            this.textBox6_7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox6_7.Location = new System.Drawing.Point(35, 113);
            this.textBox6_7.Name = "textBox6_7";
            this.textBox6_7.Size = new System.Drawing.Size(207, 29);
            this.textBox6_7.TabIndex = 44;
            // 
            // textBox6_5
            // 
            this.textBox6_5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox6_5.Location = new System.Drawing.Point(35, 24);
            this.textBox6_5.Name = "textBox6_5";
            this.textBox6_5.Size = new System.Drawing.Size(207, 29);
            this.textBox6_5.TabIndex = 40;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage5.Controls.Add(this.groupBox27);
            this.tabPage5.Controls.Add(this.groupBox26);
            this.tabPage5.Location = new System.Drawing.Point(4, 30);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1052, 376);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "保护参数";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.rb_1PDCOvprotect);
            this.groupBox27.Controls.Add(this.rb_1PDCUvprotect);
            this.groupBox27.Controls.Add(this.rb_1Ptimer2);
            this.groupBox27.Controls.Add(this.rb_1Premainenergy);
            this.groupBox27.Controls.Add(this.rb_1Ptimer1);
            this.groupBox27.Controls.Add(this.cbb_1Pprotectread);
            this.groupBox27.Controls.Add(this.rb_1PPTEMPprotect);
            this.groupBox27.Controls.Add(this.rb_1PTEMPprotect);
            this.groupBox27.Controls.Add(this.rb_1POPprotect);
            this.groupBox27.Controls.Add(this.rb_1POVprotect);
            this.groupBox27.Controls.Add(this.rb_1PIprotect);
            this.groupBox27.Controls.Add(this.rb_1PUVprotect);
            this.groupBox27.Controls.Add(this.rb_1PLEAKprotect);
            this.groupBox27.Controls.Add(this.rb_1PLprotect);
            this.groupBox27.Controls.Add(this.btn_1Pprotectread);
            this.groupBox27.Location = new System.Drawing.Point(143, 23);
            this.groupBox27.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox27.Size = new System.Drawing.Size(359, 323);
            this.groupBox27.TabIndex = 36;
            this.groupBox27.TabStop = false;
            // 
            // rb_1PDCOvprotect
            // 
            this.rb_1PDCOvprotect.AutoSize = true;
            this.rb_1PDCOvprotect.Location = new System.Drawing.Point(181, 217);
            this.rb_1PDCOvprotect.Name = "rb_1PDCOvprotect";
            this.rb_1PDCOvprotect.Size = new System.Drawing.Size(140, 25);
            this.rb_1PDCOvprotect.TabIndex = 42;
            this.rb_1PDCOvprotect.TabStop = true;
            this.rb_1PDCOvprotect.Text = "读直流过压保护";
            this.rb_1PDCOvprotect.UseVisualStyleBackColor = true;
            this.rb_1PDCOvprotect.Click += new System.EventHandler(this.rb_1PLprotect_CheckedChanged);
            // 
            // rb_1PDCUvprotect
            // 
            this.rb_1PDCUvprotect.AutoSize = true;
            this.rb_1PDCUvprotect.Location = new System.Drawing.Point(24, 221);
            this.rb_1PDCUvprotect.Name = "rb_1PDCUvprotect";
            this.rb_1PDCUvprotect.Size = new System.Drawing.Size(140, 25);
            this.rb_1PDCUvprotect.TabIndex = 41;
            this.rb_1PDCUvprotect.TabStop = true;
            this.rb_1PDCUvprotect.Text = "读直流欠压保护";
            this.rb_1PDCUvprotect.UseVisualStyleBackColor = true;
            this.rb_1PDCUvprotect.Click += new System.EventHandler(this.rb_1PLprotect_CheckedChanged);
            // 
            // rb_1Ptimer2
            // 
            this.rb_1Ptimer2.AutoSize = true;
            this.rb_1Ptimer2.Location = new System.Drawing.Point(24, 287);
            this.rb_1Ptimer2.Name = "rb_1Ptimer2";
            this.rb_1Ptimer2.Size = new System.Drawing.Size(149, 25);
            this.rb_1Ptimer2.TabIndex = 40;
            this.rb_1Ptimer2.TabStop = true;
            this.rb_1Ptimer2.Text = "读定时功能2参数";
            this.rb_1Ptimer2.UseVisualStyleBackColor = true;
            this.rb_1Ptimer2.Click += new System.EventHandler(this.rb_1PLprotect_CheckedChanged);
            // 
            // rb_1Premainenergy
            // 
            this.rb_1Premainenergy.AutoSize = true;
            this.rb_1Premainenergy.Location = new System.Drawing.Point(181, 249);
            this.rb_1Premainenergy.Name = "rb_1Premainenergy";
            this.rb_1Premainenergy.Size = new System.Drawing.Size(140, 25);
            this.rb_1Premainenergy.TabIndex = 39;
            this.rb_1Premainenergy.TabStop = true;
            this.rb_1Premainenergy.Text = "读剩余电量参数";
            this.rb_1Premainenergy.UseVisualStyleBackColor = true;
            this.rb_1Premainenergy.Click += new System.EventHandler(this.rb_1PLprotect_CheckedChanged);
            // 
            // rb_1Ptimer1
            // 
            this.rb_1Ptimer1.AutoSize = true;
            this.rb_1Ptimer1.Location = new System.Drawing.Point(24, 254);
            this.rb_1Ptimer1.Name = "rb_1Ptimer1";
            this.rb_1Ptimer1.Size = new System.Drawing.Size(149, 25);
            this.rb_1Ptimer1.TabIndex = 38;
            this.rb_1Ptimer1.TabStop = true;
            this.rb_1Ptimer1.Text = "读定时功能1参数";
            this.rb_1Ptimer1.UseVisualStyleBackColor = true;
            this.rb_1Ptimer1.Click += new System.EventHandler(this.rb_1PLprotect_CheckedChanged);
            // 
            // cbb_1Pprotectread
            // 
            this.cbb_1Pprotectread.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_1Pprotectread.FormattingEnabled = true;
            this.cbb_1Pprotectread.Items.AddRange(new object[] {
            "读过载保护参数",
            "读欠压保护参数",
            "读过压保护参数",
            "读温度保护参数",
            "读漏电保护参数",
            "读瞬时保护参数",
            "读过功率保护参数",
            "读端子温度保护参数",
            "读定时器1参数",
            "读定时器2参数",
            "读剩余电量参数",
            "读直流欠压保护",
            "读直流过压保护"});
            this.cbb_1Pprotectread.Location = new System.Drawing.Point(24, 36);
            this.cbb_1Pprotectread.Name = "cbb_1Pprotectread";
            this.cbb_1Pprotectread.Size = new System.Drawing.Size(162, 29);
            this.cbb_1Pprotectread.TabIndex = 37;
            // 
            // rb_1PPTEMPprotect
            // 
            this.rb_1PPTEMPprotect.AutoSize = true;
            this.rb_1PPTEMPprotect.Location = new System.Drawing.Point(181, 185);
            this.rb_1PPTEMPprotect.Name = "rb_1PPTEMPprotect";
            this.rb_1PPTEMPprotect.Size = new System.Drawing.Size(172, 25);
            this.rb_1PPTEMPprotect.TabIndex = 27;
            this.rb_1PPTEMPprotect.TabStop = true;
            this.rb_1PPTEMPprotect.Text = "读端子温度保护参数";
            this.rb_1PPTEMPprotect.UseVisualStyleBackColor = true;
            this.rb_1PPTEMPprotect.Click += new System.EventHandler(this.rb_1PLprotect_CheckedChanged);
            // 
            // rb_1PTEMPprotect
            // 
            this.rb_1PTEMPprotect.AutoSize = true;
            this.rb_1PTEMPprotect.Location = new System.Drawing.Point(24, 188);
            this.rb_1PTEMPprotect.Name = "rb_1PTEMPprotect";
            this.rb_1PTEMPprotect.Size = new System.Drawing.Size(140, 25);
            this.rb_1PTEMPprotect.TabIndex = 27;
            this.rb_1PTEMPprotect.TabStop = true;
            this.rb_1PTEMPprotect.Text = "读温度保护参数";
            this.rb_1PTEMPprotect.UseVisualStyleBackColor = true;
            this.rb_1PTEMPprotect.Click += new System.EventHandler(this.rb_1PLprotect_CheckedChanged);
            // 
            // rb_1POPprotect
            // 
            this.rb_1POPprotect.AutoSize = true;
            this.rb_1POPprotect.Location = new System.Drawing.Point(181, 153);
            this.rb_1POPprotect.Name = "rb_1POPprotect";
            this.rb_1POPprotect.Size = new System.Drawing.Size(156, 25);
            this.rb_1POPprotect.TabIndex = 27;
            this.rb_1POPprotect.TabStop = true;
            this.rb_1POPprotect.Text = "读过功率保护参数";
            this.rb_1POPprotect.UseVisualStyleBackColor = true;
            this.rb_1POPprotect.Click += new System.EventHandler(this.rb_1PLprotect_CheckedChanged);
            // 
            // rb_1POVprotect
            // 
            this.rb_1POVprotect.AutoSize = true;
            this.rb_1POVprotect.Location = new System.Drawing.Point(24, 155);
            this.rb_1POVprotect.Name = "rb_1POVprotect";
            this.rb_1POVprotect.Size = new System.Drawing.Size(140, 25);
            this.rb_1POVprotect.TabIndex = 27;
            this.rb_1POVprotect.TabStop = true;
            this.rb_1POVprotect.Text = "读过压保护参数";
            this.rb_1POVprotect.UseVisualStyleBackColor = true;
            this.rb_1POVprotect.Click += new System.EventHandler(this.rb_1PLprotect_CheckedChanged);
            // 
            // rb_1PIprotect
            // 
            this.rb_1PIprotect.AutoSize = true;
            this.rb_1PIprotect.Location = new System.Drawing.Point(181, 121);
            this.rb_1PIprotect.Name = "rb_1PIprotect";
            this.rb_1PIprotect.Size = new System.Drawing.Size(140, 25);
            this.rb_1PIprotect.TabIndex = 27;
            this.rb_1PIprotect.TabStop = true;
            this.rb_1PIprotect.Text = "读瞬时保护参数";
            this.rb_1PIprotect.UseVisualStyleBackColor = true;
            this.rb_1PIprotect.Click += new System.EventHandler(this.rb_1PLprotect_CheckedChanged);
            // 
            // rb_1PUVprotect
            // 
            this.rb_1PUVprotect.AutoSize = true;
            this.rb_1PUVprotect.Location = new System.Drawing.Point(24, 122);
            this.rb_1PUVprotect.Name = "rb_1PUVprotect";
            this.rb_1PUVprotect.Size = new System.Drawing.Size(140, 25);
            this.rb_1PUVprotect.TabIndex = 27;
            this.rb_1PUVprotect.TabStop = true;
            this.rb_1PUVprotect.Text = "读欠压保护参数";
            this.rb_1PUVprotect.UseVisualStyleBackColor = true;
            this.rb_1PUVprotect.Click += new System.EventHandler(this.rb_1PLprotect_CheckedChanged);
            // 
            // rb_1PLEAKprotect
            // 
            this.rb_1PLEAKprotect.AutoSize = true;
            this.rb_1PLEAKprotect.Location = new System.Drawing.Point(181, 89);
            this.rb_1PLEAKprotect.Name = "rb_1PLEAKprotect";
            this.rb_1PLEAKprotect.Size = new System.Drawing.Size(140, 25);
            this.rb_1PLEAKprotect.TabIndex = 27;
            this.rb_1PLEAKprotect.TabStop = true;
            this.rb_1PLEAKprotect.Text = "读漏电保护参数";
            this.rb_1PLEAKprotect.UseVisualStyleBackColor = true;
            this.rb_1PLEAKprotect.Click += new System.EventHandler(this.rb_1PLprotect_CheckedChanged);
            // 
            // rb_1PLprotect
            // 
            this.rb_1PLprotect.AutoSize = true;
            this.rb_1PLprotect.Location = new System.Drawing.Point(24, 89);
            this.rb_1PLprotect.Name = "rb_1PLprotect";
            this.rb_1PLprotect.Size = new System.Drawing.Size(140, 25);
            this.rb_1PLprotect.TabIndex = 27;
            this.rb_1PLprotect.TabStop = true;
            this.rb_1PLprotect.Text = "读过载保护参数";
            this.rb_1PLprotect.UseVisualStyleBackColor = true;
            this.rb_1PLprotect.Click += new System.EventHandler(this.rb_1PLprotect_CheckedChanged);
            // 
            // btn_1Pprotectread
            // 
            this.btn_1Pprotectread.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_1Pprotectread.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_1Pprotectread.Location = new System.Drawing.Point(198, 26);
            this.btn_1Pprotectread.Name = "btn_1Pprotectread";
            this.btn_1Pprotectread.Size = new System.Drawing.Size(90, 39);
            this.btn_1Pprotectread.TabIndex = 24;
            this.btn_1Pprotectread.Text = "读取";
            this.btn_1Pprotectread.UseVisualStyleBackColor = true;
            this.btn_1Pprotectread.Click += new System.EventHandler(this.button5_Click);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.textBox5_5);
            this.groupBox26.Controls.Add(this.textBox5_4);
            this.groupBox26.Controls.Add(this.textBox5_3);
            this.groupBox26.Controls.Add(this.textBox5_2);
            this.groupBox26.Controls.Add(this.textBox5_1);
            this.groupBox26.Location = new System.Drawing.Point(517, 23);
            this.groupBox26.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox26.Size = new System.Drawing.Size(327, 292);
            this.groupBox26.TabIndex = 35;
            this.groupBox26.TabStop = false;
            // 
            // textBox5_5
            // 
            this.textBox5_5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox5_5.Location = new System.Drawing.Point(42, 196);
            this.textBox5_5.Name = "textBox5_5";
            this.textBox5_5.Size = new System.Drawing.Size(216, 29);
            this.textBox5_5.TabIndex = 34;
            // 
            // textBox5_4
            // 
            this.textBox5_4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox5_4.Location = new System.Drawing.Point(42, 153);
            this.textBox5_4.Name = "textBox5_4";
            this.textBox5_4.Size = new System.Drawing.Size(216, 29);
            this.textBox5_4.TabIndex = 32;
            // 
            // textBox5_3
            // 
            this.textBox5_3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox5_3.Location = new System.Drawing.Point(42, 111);
            this.textBox5_3.Name = "textBox5_3";
            this.textBox5_3.Size = new System.Drawing.Size(216, 29);
            this.textBox5_3.TabIndex = 30;
            // 
            // textBox5_2
            // 
            this.textBox5_2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox5_2.Location = new System.Drawing.Point(42, 67);
            this.textBox5_2.Name = "textBox5_2";
            this.textBox5_2.Size = new System.Drawing.Size(216, 29);
            this.textBox5_2.TabIndex = 28;
            // 
            // textBox5_1
            // 
            this.textBox5_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox5_1.Location = new System.Drawing.Point(42, 25);
            this.textBox5_1.Name = "textBox5_1";
            this.textBox5_1.Size = new System.Drawing.Size(216, 29);
            this.textBox5_1.TabIndex = 26;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage3.Controls.Add(this.combALL);
            this.tabPage3.Controls.Add(this.groupBox13);
            this.tabPage3.Controls.Add(this.groupBox12);
            this.tabPage3.Controls.Add(this.groupBox11);
            this.tabPage3.Controls.Add(this.groupBox10);
            this.tabPage3.Controls.Add(this.btn_1Pallread);
            this.tabPage3.Location = new System.Drawing.Point(4, 30);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1052, 376);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "所有参数";
            // 
            // combALL
            // 
            this.combALL.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combALL.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.combALL.FormattingEnabled = true;
            this.combALL.Items.AddRange(new object[] {
            "读电量参数"});
            this.combALL.Location = new System.Drawing.Point(127, 27);
            this.combALL.Name = "combALL";
            this.combALL.Size = new System.Drawing.Size(136, 30);
            this.combALL.TabIndex = 40;
            this.combALL.Visible = false;
            this.combALL.WaterText = "";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.textBox3_16);
            this.groupBox13.Controls.Add(this.textBox3_12);
            this.groupBox13.Controls.Add(this.textBox3_4);
            this.groupBox13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox13.Location = new System.Drawing.Point(715, 61);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(181, 217);
            this.groupBox13.TabIndex = 44;
            this.groupBox13.TabStop = false;
            // 
            // textBox3_16
            // 
            this.textBox3_16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3_16.Location = new System.Drawing.Point(18, 137);
            this.textBox3_16.Name = "textBox3_16";
            this.textBox3_16.Size = new System.Drawing.Size(137, 29);
            this.textBox3_16.TabIndex = 34;
            // 
            // textBox3_12
            // 
            this.textBox3_12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3_12.Location = new System.Drawing.Point(18, 97);
            this.textBox3_12.Name = "textBox3_12";
            this.textBox3_12.Size = new System.Drawing.Size(137, 29);
            this.textBox3_12.TabIndex = 26;
            // 
            // textBox3_4
            // 
            this.textBox3_4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3_4.Location = new System.Drawing.Point(19, 21);
            this.textBox3_4.Name = "textBox3_4";
            this.textBox3_4.Size = new System.Drawing.Size(136, 29);
            this.textBox3_4.TabIndex = 10;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.textBox3_15);
            this.groupBox12.Controls.Add(this.textBox3_11);
            this.groupBox12.Controls.Add(this.textBox3_7);
            this.groupBox12.Controls.Add(this.textBox3_3);
            this.groupBox12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox12.Location = new System.Drawing.Point(503, 61);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(192, 219);
            this.groupBox12.TabIndex = 43;
            this.groupBox12.TabStop = false;
            // 
            // textBox3_15
            // 
            this.textBox3_15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3_15.Location = new System.Drawing.Point(28, 137);
            this.textBox3_15.Name = "textBox3_15";
            this.textBox3_15.Size = new System.Drawing.Size(136, 29);
            this.textBox3_15.TabIndex = 33;
            // 
            // textBox3_11
            // 
            this.textBox3_11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3_11.Location = new System.Drawing.Point(28, 97);
            this.textBox3_11.Name = "textBox3_11";
            this.textBox3_11.Size = new System.Drawing.Size(136, 29);
            this.textBox3_11.TabIndex = 25;
            // 
            // textBox3_7
            // 
            this.textBox3_7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3_7.Location = new System.Drawing.Point(28, 56);
            this.textBox3_7.Name = "textBox3_7";
            this.textBox3_7.Size = new System.Drawing.Size(136, 29);
            this.textBox3_7.TabIndex = 13;
            // 
            // textBox3_3
            // 
            this.textBox3_3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3_3.Location = new System.Drawing.Point(28, 21);
            this.textBox3_3.Name = "textBox3_3";
            this.textBox3_3.Size = new System.Drawing.Size(137, 29);
            this.textBox3_3.TabIndex = 9;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.textBox3_18);
            this.groupBox11.Controls.Add(this.textBox3_14);
            this.groupBox11.Controls.Add(this.textBox3_10);
            this.groupBox11.Controls.Add(this.textBox3_6);
            this.groupBox11.Controls.Add(this.textBox3_2);
            this.groupBox11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox11.Location = new System.Drawing.Point(305, 61);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(181, 219);
            this.groupBox11.TabIndex = 42;
            this.groupBox11.TabStop = false;
            // 
            // textBox3_18
            // 
            this.textBox3_18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3_18.Location = new System.Drawing.Point(25, 175);
            this.textBox3_18.Name = "textBox3_18";
            this.textBox3_18.Size = new System.Drawing.Size(136, 29);
            this.textBox3_18.TabIndex = 40;
            // 
            // textBox3_14
            // 
            this.textBox3_14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3_14.Location = new System.Drawing.Point(25, 136);
            this.textBox3_14.Name = "textBox3_14";
            this.textBox3_14.Size = new System.Drawing.Size(136, 29);
            this.textBox3_14.TabIndex = 32;
            // 
            // textBox3_10
            // 
            this.textBox3_10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3_10.Location = new System.Drawing.Point(25, 99);
            this.textBox3_10.Name = "textBox3_10";
            this.textBox3_10.Size = new System.Drawing.Size(136, 29);
            this.textBox3_10.TabIndex = 24;
            // 
            // textBox3_6
            // 
            this.textBox3_6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3_6.Location = new System.Drawing.Point(25, 57);
            this.textBox3_6.Name = "textBox3_6";
            this.textBox3_6.Size = new System.Drawing.Size(136, 29);
            this.textBox3_6.TabIndex = 12;
            // 
            // textBox3_2
            // 
            this.textBox3_2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3_2.Location = new System.Drawing.Point(25, 19);
            this.textBox3_2.Name = "textBox3_2";
            this.textBox3_2.Size = new System.Drawing.Size(136, 29);
            this.textBox3_2.TabIndex = 8;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.textBox3_17);
            this.groupBox10.Controls.Add(this.textBox3_13);
            this.groupBox10.Controls.Add(this.textBox3_9);
            this.groupBox10.Controls.Add(this.textBox3_5);
            this.groupBox10.Controls.Add(this.textBox3_1);
            this.groupBox10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox10.Location = new System.Drawing.Point(106, 61);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(181, 220);
            this.groupBox10.TabIndex = 41;
            this.groupBox10.TabStop = false;
            // 
            // textBox3_17
            // 
            this.textBox3_17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3_17.Location = new System.Drawing.Point(22, 176);
            this.textBox3_17.Name = "textBox3_17";
            this.textBox3_17.Size = new System.Drawing.Size(136, 29);
            this.textBox3_17.TabIndex = 39;
            // 
            // textBox3_13
            // 
            this.textBox3_13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3_13.Location = new System.Drawing.Point(22, 137);
            this.textBox3_13.Name = "textBox3_13";
            this.textBox3_13.Size = new System.Drawing.Size(136, 29);
            this.textBox3_13.TabIndex = 31;
            // 
            // textBox3_9
            // 
            this.textBox3_9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3_9.Location = new System.Drawing.Point(22, 97);
            this.textBox3_9.Name = "textBox3_9";
            this.textBox3_9.Size = new System.Drawing.Size(136, 29);
            this.textBox3_9.TabIndex = 23;
            // 
            // textBox3_5
            // 
            this.textBox3_5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3_5.Location = new System.Drawing.Point(22, 59);
            this.textBox3_5.Name = "textBox3_5";
            this.textBox3_5.Size = new System.Drawing.Size(136, 29);
            this.textBox3_5.TabIndex = 11;
            // 
            // textBox3_1
            // 
            this.textBox3_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3_1.Location = new System.Drawing.Point(22, 21);
            this.textBox3_1.Name = "textBox3_1";
            this.textBox3_1.Size = new System.Drawing.Size(136, 29);
            this.textBox3_1.TabIndex = 7;
            // 
            // btn_1Pallread
            // 
            this.btn_1Pallread.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_1Pallread.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_1Pallread.Location = new System.Drawing.Point(330, 20);
            this.btn_1Pallread.Name = "btn_1Pallread";
            this.btn_1Pallread.Size = new System.Drawing.Size(90, 39);
            this.btn_1Pallread.TabIndex = 5;
            this.btn_1Pallread.Text = "读取";
            this.btn_1Pallread.UseVisualStyleBackColor = true;
            this.btn_1Pallread.Click += new System.EventHandler(this.btnALL_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Location = new System.Drawing.Point(4, 30);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1052, 376);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "电参量";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label_N);
            this.groupBox9.Controls.Add(this.label_L);
            this.groupBox9.Controls.Add(this.label_IC);
            this.groupBox9.Controls.Add(this.textBox_Ntem);
            this.groupBox9.Controls.Add(this.textBox_ICtem);
            this.groupBox9.Controls.Add(this.textBox2_1);
            this.groupBox9.Location = new System.Drawing.Point(639, 27);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(268, 240);
            this.groupBox9.TabIndex = 7;
            this.groupBox9.TabStop = false;
            // 
            // label_N
            // 
            this.label_N.AutoSize = true;
            this.label_N.Location = new System.Drawing.Point(17, 166);
            this.label_N.Name = "label_N";
            this.label_N.Size = new System.Drawing.Size(64, 21);
            this.label_N.TabIndex = 9;
            this.label_N.Text = "label14";
            // 
            // label_L
            // 
            this.label_L.AutoSize = true;
            this.label_L.Location = new System.Drawing.Point(17, 117);
            this.label_L.Name = "label_L";
            this.label_L.Size = new System.Drawing.Size(64, 21);
            this.label_L.TabIndex = 8;
            this.label_L.Text = "label13";
            // 
            // label_IC
            // 
            this.label_IC.AutoSize = true;
            this.label_IC.Location = new System.Drawing.Point(17, 69);
            this.label_IC.Name = "label_IC";
            this.label_IC.Size = new System.Drawing.Size(64, 21);
            this.label_IC.TabIndex = 7;
            this.label_IC.Text = "label12";
            // 
            // textBox_Ntem
            // 
            this.textBox_Ntem.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_Ntem.Location = new System.Drawing.Point(110, 158);
            this.textBox_Ntem.Name = "textBox_Ntem";
            this.textBox_Ntem.Size = new System.Drawing.Size(138, 29);
            this.textBox_Ntem.TabIndex = 6;
            // 
            // textBox_ICtem
            // 
            this.textBox_ICtem.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_ICtem.Location = new System.Drawing.Point(110, 61);
            this.textBox_ICtem.Name = "textBox_ICtem";
            this.textBox_ICtem.Size = new System.Drawing.Size(138, 29);
            this.textBox_ICtem.TabIndex = 5;
            // 
            // textBox2_1
            // 
            this.textBox2_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox2_1.Location = new System.Drawing.Point(110, 109);
            this.textBox2_1.Name = "textBox2_1";
            this.textBox2_1.Size = new System.Drawing.Size(138, 29);
            this.textBox2_1.TabIndex = 4;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cbb_1Pelectronicread);
            this.groupBox8.Controls.Add(this.txt_continue_count);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.textBox_interval_temcontinue);
            this.groupBox8.Controls.Add(this.btn_continue_read);
            this.groupBox8.Controls.Add(this.btn_1Pelectroniread);
            this.groupBox8.Location = new System.Drawing.Point(355, 27);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(268, 240);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            // 
            // cbb_1Pelectronicread
            // 
            this.cbb_1Pelectronicread.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_1Pelectronicread.FormattingEnabled = true;
            this.cbb_1Pelectronicread.Items.AddRange(new object[] {
            "读功率",
            "读电量",
            "读频率",
            "读开关状态",
            "读温度",
            "读电流",
            "读电压",
            "读漏电电流",
            "读L极电流"});
            this.cbb_1Pelectronicread.Location = new System.Drawing.Point(35, 85);
            this.cbb_1Pelectronicread.Name = "cbb_1Pelectronicread";
            this.cbb_1Pelectronicread.Size = new System.Drawing.Size(170, 29);
            this.cbb_1Pelectronicread.TabIndex = 9;
            this.cbb_1Pelectronicread.SelectedIndexChanged += new System.EventHandler(this.cbb_1Pelectronicread_SelectedIndexChanged);
            // 
            // txt_continue_count
            // 
            this.txt_continue_count.Location = new System.Drawing.Point(92, 176);
            this.txt_continue_count.Name = "txt_continue_count";
            this.txt_continue_count.Size = new System.Drawing.Size(87, 29);
            this.txt_continue_count.TabIndex = 8;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(46, 184);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 21);
            this.label14.TabIndex = 7;
            this.label14.Text = "计次";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(186, 141);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 21);
            this.label13.TabIndex = 6;
            this.label13.Text = "ms";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 140);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 21);
            this.label12.TabIndex = 5;
            this.label12.Text = "读取间隔";
            // 
            // textBox_interval_temcontinue
            // 
            this.textBox_interval_temcontinue.Location = new System.Drawing.Point(92, 136);
            this.textBox_interval_temcontinue.Name = "textBox_interval_temcontinue";
            this.textBox_interval_temcontinue.Size = new System.Drawing.Size(87, 29);
            this.textBox_interval_temcontinue.TabIndex = 4;
            this.textBox_interval_temcontinue.Text = "3000";
            // 
            // btn_continue_read
            // 
            this.btn_continue_read.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_continue_read.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_continue_read.Location = new System.Drawing.Point(140, 28);
            this.btn_continue_read.Name = "btn_continue_read";
            this.btn_continue_read.Size = new System.Drawing.Size(90, 39);
            this.btn_continue_read.TabIndex = 3;
            this.btn_continue_read.Text = "连续读取";
            this.btn_continue_read.UseVisualStyleBackColor = true;
            this.btn_continue_read.Click += new System.EventHandler(this.btn_continue_read_Click);
            // 
            // btn_1Pelectroniread
            // 
            this.btn_1Pelectroniread.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_1Pelectroniread.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_1Pelectroniread.Location = new System.Drawing.Point(35, 28);
            this.btn_1Pelectroniread.Name = "btn_1Pelectroniread";
            this.btn_1Pelectroniread.Size = new System.Drawing.Size(90, 39);
            this.btn_1Pelectroniread.TabIndex = 2;
            this.btn_1Pelectroniread.Text = "读取";
            this.btn_1Pelectroniread.UseVisualStyleBackColor = true;
            this.btn_1Pelectroniread.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rb_Lcurrent);
            this.groupBox7.Controls.Add(this.rb_leakage);
            this.groupBox7.Controls.Add(this.rb_volt);
            this.groupBox7.Controls.Add(this.rb_current);
            this.groupBox7.Controls.Add(this.rb_temperature);
            this.groupBox7.Controls.Add(this.rb_switch);
            this.groupBox7.Controls.Add(this.rb_frequency);
            this.groupBox7.Controls.Add(this.rb_energy);
            this.groupBox7.Controls.Add(this.rb_power);
            this.groupBox7.Location = new System.Drawing.Point(72, 27);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(268, 240);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            // 
            // rb_Lcurrent
            // 
            this.rb_Lcurrent.AutoSize = true;
            this.rb_Lcurrent.Location = new System.Drawing.Point(120, 176);
            this.rb_Lcurrent.Name = "rb_Lcurrent";
            this.rb_Lcurrent.Size = new System.Drawing.Size(100, 25);
            this.rb_Lcurrent.TabIndex = 5;
            this.rb_Lcurrent.TabStop = true;
            this.rb_Lcurrent.Text = "读L极电流";
            this.rb_Lcurrent.UseVisualStyleBackColor = true;
            this.rb_Lcurrent.Click += new System.EventHandler(this.rb_temperature_Click);
            // 
            // rb_leakage
            // 
            this.rb_leakage.AutoSize = true;
            this.rb_leakage.Location = new System.Drawing.Point(6, 102);
            this.rb_leakage.Name = "rb_leakage";
            this.rb_leakage.Size = new System.Drawing.Size(108, 25);
            this.rb_leakage.TabIndex = 6;
            this.rb_leakage.TabStop = true;
            this.rb_leakage.Text = "读漏电电流";
            this.rb_leakage.UseVisualStyleBackColor = true;
            this.rb_leakage.Click += new System.EventHandler(this.rb_temperature_Click);
            // 
            // rb_volt
            // 
            this.rb_volt.AutoSize = true;
            this.rb_volt.Location = new System.Drawing.Point(6, 65);
            this.rb_volt.Name = "rb_volt";
            this.rb_volt.Size = new System.Drawing.Size(76, 25);
            this.rb_volt.TabIndex = 7;
            this.rb_volt.TabStop = true;
            this.rb_volt.Text = "读电压";
            this.rb_volt.UseVisualStyleBackColor = true;
            this.rb_volt.Click += new System.EventHandler(this.rb_temperature_Click);
            // 
            // rb_current
            // 
            this.rb_current.AutoSize = true;
            this.rb_current.Location = new System.Drawing.Point(6, 28);
            this.rb_current.Name = "rb_current";
            this.rb_current.Size = new System.Drawing.Size(76, 25);
            this.rb_current.TabIndex = 8;
            this.rb_current.TabStop = true;
            this.rb_current.Text = "读电流";
            this.rb_current.UseVisualStyleBackColor = true;
            this.rb_current.Click += new System.EventHandler(this.rb_temperature_Click);
            // 
            // rb_temperature
            // 
            this.rb_temperature.AutoSize = true;
            this.rb_temperature.Location = new System.Drawing.Point(120, 28);
            this.rb_temperature.Name = "rb_temperature";
            this.rb_temperature.Size = new System.Drawing.Size(76, 25);
            this.rb_temperature.TabIndex = 4;
            this.rb_temperature.TabStop = true;
            this.rb_temperature.Text = "读温度";
            this.rb_temperature.UseVisualStyleBackColor = true;
            this.rb_temperature.Click += new System.EventHandler(this.rb_temperature_Click);
            // 
            // rb_switch
            // 
            this.rb_switch.AutoSize = true;
            this.rb_switch.Location = new System.Drawing.Point(120, 139);
            this.rb_switch.Name = "rb_switch";
            this.rb_switch.Size = new System.Drawing.Size(108, 25);
            this.rb_switch.TabIndex = 3;
            this.rb_switch.TabStop = true;
            this.rb_switch.Text = "读开关状态";
            this.rb_switch.UseVisualStyleBackColor = true;
            this.rb_switch.Click += new System.EventHandler(this.rb_temperature_Click);
            // 
            // rb_frequency
            // 
            this.rb_frequency.AutoSize = true;
            this.rb_frequency.Location = new System.Drawing.Point(120, 102);
            this.rb_frequency.Name = "rb_frequency";
            this.rb_frequency.Size = new System.Drawing.Size(76, 25);
            this.rb_frequency.TabIndex = 2;
            this.rb_frequency.TabStop = true;
            this.rb_frequency.Text = "读频率";
            this.rb_frequency.UseVisualStyleBackColor = true;
            this.rb_frequency.Click += new System.EventHandler(this.rb_temperature_Click);
            // 
            // rb_energy
            // 
            this.rb_energy.AutoSize = true;
            this.rb_energy.Location = new System.Drawing.Point(6, 139);
            this.rb_energy.Name = "rb_energy";
            this.rb_energy.Size = new System.Drawing.Size(76, 25);
            this.rb_energy.TabIndex = 1;
            this.rb_energy.TabStop = true;
            this.rb_energy.Text = "读电量";
            this.rb_energy.UseVisualStyleBackColor = true;
            this.rb_energy.Click += new System.EventHandler(this.rb_temperature_Click);
            // 
            // rb_power
            // 
            this.rb_power.AutoSize = true;
            this.rb_power.Location = new System.Drawing.Point(120, 65);
            this.rb_power.Name = "rb_power";
            this.rb_power.Size = new System.Drawing.Size(76, 25);
            this.rb_power.TabIndex = 0;
            this.rb_power.TabStop = true;
            this.rb_power.Text = "读功率";
            this.rb_power.UseVisualStyleBackColor = true;
            this.rb_power.Click += new System.EventHandler(this.rb_temperature_Click);
            // 
            // tab_1Pread
            // 
            this.tab_1Pread.Controls.Add(this.tabPage2);
            this.tab_1Pread.Controls.Add(this.tabPage3);
            this.tab_1Pread.Controls.Add(this.tabPage4);
            this.tab_1Pread.Controls.Add(this.tabPage5);
            this.tab_1Pread.Controls.Add(this.tabPage6);
            this.tab_1Pread.Controls.Add(this.tabPage7);
            this.tab_1Pread.Controls.Add(this.tabPage8);
            this.tab_1Pread.Controls.Add(this.tabPage9);
            this.tab_1Pread.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tab_1Pread.Location = new System.Drawing.Point(5, 3);
            this.tab_1Pread.Name = "tab_1Pread";
            this.tab_1Pread.SelectedIndex = 0;
            this.tab_1Pread.Size = new System.Drawing.Size(1060, 410);
            this.tab_1Pread.TabIndex = 2;
            this.tab_1Pread.SelectedIndexChanged += new System.EventHandler(this.tab_1Pread_SelectedIndexChanged);
            this.tab_1Pread.Enter += new System.EventHandler(this.tabControl1_Enter);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage4.Controls.Add(this.groupBox33);
            this.tabPage4.Controls.Add(this.groupBox29);
            this.tabPage4.Controls.Add(this.groupBox28);
            this.tabPage4.Location = new System.Drawing.Point(4, 30);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1052, 376);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "工厂参数";
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.rb_rateleakvolt);
            this.groupBox33.Controls.Add(this.rb_ratevolt);
            this.groupBox33.Controls.Add(this.rb_ratecurrent);
            this.groupBox33.Controls.Add(this.cb_kecurrent);
            this.groupBox33.Controls.Add(this.cb_ratecurrent2);
            this.groupBox33.Controls.Add(this.cb_ID);
            this.groupBox33.Controls.Add(this.cb_version);
            this.groupBox33.Controls.Add(this.cb_devtime);
            this.groupBox33.Controls.Add(this.cb_outtime);
            this.groupBox33.Location = new System.Drawing.Point(72, 27);
            this.groupBox33.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox33.Size = new System.Drawing.Size(268, 240);
            this.groupBox33.TabIndex = 26;
            this.groupBox33.TabStop = false;
            // 
            // rb_rateleakvolt
            // 
            this.rb_rateleakvolt.AutoSize = true;
            this.rb_rateleakvolt.Location = new System.Drawing.Point(25, 140);
            this.rb_rateleakvolt.Name = "rb_rateleakvolt";
            this.rb_rateleakvolt.Size = new System.Drawing.Size(108, 25);
            this.rb_rateleakvolt.TabIndex = 6;
            this.rb_rateleakvolt.TabStop = true;
            this.rb_rateleakvolt.Text = "读整定漏电";
            this.rb_rateleakvolt.UseVisualStyleBackColor = true;
            this.rb_rateleakvolt.Click += new System.EventHandler(this.cb_kecurrent_Click);
            // 
            // rb_ratevolt
            // 
            this.rb_ratevolt.AutoSize = true;
            this.rb_ratevolt.Location = new System.Drawing.Point(25, 109);
            this.rb_ratevolt.Name = "rb_ratevolt";
            this.rb_ratevolt.Size = new System.Drawing.Size(108, 25);
            this.rb_ratevolt.TabIndex = 7;
            this.rb_ratevolt.TabStop = true;
            this.rb_ratevolt.Text = "读额定电压";
            this.rb_ratevolt.UseVisualStyleBackColor = true;
            this.rb_ratevolt.Click += new System.EventHandler(this.cb_kecurrent_Click);
            // 
            // rb_ratecurrent
            // 
            this.rb_ratecurrent.AutoSize = true;
            this.rb_ratecurrent.Location = new System.Drawing.Point(26, 16);
            this.rb_ratecurrent.Name = "rb_ratecurrent";
            this.rb_ratecurrent.Size = new System.Drawing.Size(108, 25);
            this.rb_ratecurrent.TabIndex = 8;
            this.rb_ratecurrent.TabStop = true;
            this.rb_ratecurrent.Text = "读整定电流";
            this.rb_ratecurrent.UseVisualStyleBackColor = true;
            this.rb_ratecurrent.Click += new System.EventHandler(this.cb_kecurrent_Click);
            // 
            // cb_kecurrent
            // 
            this.cb_kecurrent.AutoSize = true;
            this.cb_kecurrent.Location = new System.Drawing.Point(26, 78);
            this.cb_kecurrent.Name = "cb_kecurrent";
            this.cb_kecurrent.Size = new System.Drawing.Size(108, 25);
            this.cb_kecurrent.TabIndex = 5;
            this.cb_kecurrent.TabStop = true;
            this.cb_kecurrent.Text = "读壳架电流";
            this.cb_kecurrent.UseVisualStyleBackColor = true;
            this.cb_kecurrent.Click += new System.EventHandler(this.cb_kecurrent_Click);
            // 
            // cb_ratecurrent2
            // 
            this.cb_ratecurrent2.AutoSize = true;
            this.cb_ratecurrent2.Location = new System.Drawing.Point(26, 47);
            this.cb_ratecurrent2.Name = "cb_ratecurrent2";
            this.cb_ratecurrent2.Size = new System.Drawing.Size(108, 25);
            this.cb_ratecurrent2.TabIndex = 4;
            this.cb_ratecurrent2.TabStop = true;
            this.cb_ratecurrent2.Text = "读额定电流";
            this.cb_ratecurrent2.UseVisualStyleBackColor = true;
            this.cb_ratecurrent2.Click += new System.EventHandler(this.cb_kecurrent_Click);
            // 
            // cb_ID
            // 
            this.cb_ID.AutoSize = true;
            this.cb_ID.Location = new System.Drawing.Point(140, 109);
            this.cb_ID.Name = "cb_ID";
            this.cb_ID.Size = new System.Drawing.Size(93, 25);
            this.cb_ID.TabIndex = 3;
            this.cb_ID.TabStop = true;
            this.cb_ID.Text = "读设备ID";
            this.cb_ID.UseVisualStyleBackColor = true;
            this.cb_ID.Click += new System.EventHandler(this.cb_kecurrent_Click);
            // 
            // cb_version
            // 
            this.cb_version.AutoSize = true;
            this.cb_version.Location = new System.Drawing.Point(140, 78);
            this.cb_version.Name = "cb_version";
            this.cb_version.Size = new System.Drawing.Size(124, 25);
            this.cb_version.TabIndex = 2;
            this.cb_version.TabStop = true;
            this.cb_version.Text = "读软件版本号";
            this.cb_version.UseVisualStyleBackColor = true;
            this.cb_version.Click += new System.EventHandler(this.cb_kecurrent_Click);
            // 
            // cb_devtime
            // 
            this.cb_devtime.AutoSize = true;
            this.cb_devtime.Location = new System.Drawing.Point(139, 47);
            this.cb_devtime.Name = "cb_devtime";
            this.cb_devtime.Size = new System.Drawing.Size(124, 25);
            this.cb_devtime.TabIndex = 1;
            this.cb_devtime.TabStop = true;
            this.cb_devtime.Text = "读断路器时间";
            this.cb_devtime.UseVisualStyleBackColor = true;
            this.cb_devtime.Click += new System.EventHandler(this.cb_kecurrent_Click);
            // 
            // cb_outtime
            // 
            this.cb_outtime.AutoSize = true;
            this.cb_outtime.Location = new System.Drawing.Point(140, 16);
            this.cb_outtime.Name = "cb_outtime";
            this.cb_outtime.Size = new System.Drawing.Size(108, 25);
            this.cb_outtime.TabIndex = 0;
            this.cb_outtime.TabStop = true;
            this.cb_outtime.Text = "读出厂时间";
            this.cb_outtime.UseVisualStyleBackColor = true;
            this.cb_outtime.Click += new System.EventHandler(this.cb_kecurrent_Click);
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.cbb_1Pfactroyread);
            this.groupBox29.Controls.Add(this.btn_1Pfactoryread);
            this.groupBox29.Location = new System.Drawing.Point(355, 27);
            this.groupBox29.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox29.Size = new System.Drawing.Size(268, 240);
            this.groupBox29.TabIndex = 25;
            this.groupBox29.TabStop = false;
            // 
            // cbb_1Pfactroyread
            // 
            this.cbb_1Pfactroyread.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_1Pfactroyread.FormattingEnabled = true;
            this.cbb_1Pfactroyread.Items.AddRange(new object[] {
            "读出厂时间",
            "读断路器时间",
            "读软件版本号",
            "读设备ID",
            "读额定电流",
            "读壳架电流",
            "读整定电流",
            "读额定电压",
            "读整定漏电"});
            this.cbb_1Pfactroyread.Location = new System.Drawing.Point(48, 71);
            this.cbb_1Pfactroyread.Name = "cbb_1Pfactroyread";
            this.cbb_1Pfactroyread.Size = new System.Drawing.Size(170, 29);
            this.cbb_1Pfactroyread.TabIndex = 22;
            // 
            // btn_1Pfactoryread
            // 
            this.btn_1Pfactoryread.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_1Pfactoryread.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_1Pfactoryread.Location = new System.Drawing.Point(84, 26);
            this.btn_1Pfactoryread.Name = "btn_1Pfactoryread";
            this.btn_1Pfactoryread.Size = new System.Drawing.Size(90, 39);
            this.btn_1Pfactoryread.TabIndex = 19;
            this.btn_1Pfactoryread.Text = "读取";
            this.btn_1Pfactoryread.UseVisualStyleBackColor = true;
            this.btn_1Pfactoryread.Click += new System.EventHandler(this.button4_Click);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.label18);
            this.groupBox28.Controls.Add(this.textBox4_1);
            this.groupBox28.Location = new System.Drawing.Point(639, 27);
            this.groupBox28.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox28.Size = new System.Drawing.Size(268, 240);
            this.groupBox28.TabIndex = 24;
            this.groupBox28.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(26, 76);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(46, 21);
            this.label18.TabIndex = 23;
            this.label18.Text = "显示:";
            // 
            // textBox4_1
            // 
            this.textBox4_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox4_1.Location = new System.Drawing.Point(74, 74);
            this.textBox4_1.Name = "textBox4_1";
            this.textBox4_1.Size = new System.Drawing.Size(189, 29);
            this.textBox4_1.TabIndex = 21;
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(924, 389);
            this.Controls.Add(this.tab_1Pread);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form2";
            this.Text = "Form2";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tab_1Pread.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Serial-protocol reader. Each call also takes Form1.comm and Form1.ModAdd, so this object
        /// is tied to no particular port or address.
        /// </summary>
        private readonly CommunicateDLL.Class_1PN object_1PN = new CommunicateDLL.Class_1PN();

        /// <summary>
        /// TCP-protocol reader. Each call takes Form1.busTcpClient, so the connection is owned
        /// outside this form.
        /// </summary>
        private readonly CommunicateDLL.Class_1PN_TCP Class_1PN_TCP = new CommunicateDLL.Class_1PN_TCP();

        /// <summary>
        /// Voltage text from the most recent successful all-parameters read, kept between clicks
        /// and passed to _voltage.
        /// </summary>
        private string volt_str = "";

        /// <summary>
        /// Counts the all-parameter reads that raised _voltage. It starts at 0 and only ever
        /// increases while the form exists.
        /// </summary>
        private int volt_index;

        private readonly int AutoTest_Count;

        /// <summary>
        /// Container for components that are not controls. Dispose releases everything added to it.
        /// </summary>
        private IContainer components;

        private Timer timer1;

        private TabPage tabPage9;

        private Label label28;

        private Button btn_1Ppreprotectread;

        private GroupBox groupBox19;

        private TextBox tb_1POVpreprotect;

        private TextBox tb_1PExternalpreprotect;

        private TextBox tb_1PTpreprotect;

        private TextBox tb_1PLpreprotect;

        private TextBox tb_1PNTpreprotect;

        private TextBox tb_1PLTpreprotect;

        private TextBox tb_1POPpreprotect;

        private TextBox tb_1PUVpreprotect;

        private TabPage tabPage8;

        private GroupBox groupBox23;

        private TextBox tb_1POPalarm;

        private TextBox tb_1PExternalalarm;

        private TextBox tb_1PTempalarm;

        private TextBox tb_1POValarm;

        private GroupBox groupBox22;

        private TextBox tb_1PUValarm;

        private TextBox tb_1PLeakalarm;

        private TextBox tb_1PLackOalarm;

        private TextBox tb_1PLalarm;

        private GroupBox groupBox21;

        private Label label11;

        private Button btn_1Palarmread;

        private TabPage tabPage7;

        private GroupBox groupBox24;

        private Label label10;

        private Button btn_1Pprotectstateread;

        private GroupBox groupBox4;

        private TextBox textBox7_3;

        private TextBox textBox7_1;

        private TextBox textBox7_4;

        private TextBox textBox7_2;

        private TabPage tabPage6;

        private Button btn_1Pstatisticread;

        private GroupBox groupBox6;

        private TextBox textBox6_1;

        private TextBox textBox6_4;

        private TextBox textBox6_3;

        private TextBox textBox6_2;

        private GroupBox groupBox5;

        private TextBox textBox6_6;

        private TextBox textBox6_8;

        private TextBox textBox6_7;

        private TextBox textBox6_5;

        private TabPage tabPage5;

        private GroupBox groupBox27;

        private RadioButton rb_1Ptimer2;

        private RadioButton rb_1Premainenergy;

        private RadioButton rb_1Ptimer1;

        private ComboBox cbb_1Pprotectread;

        private RadioButton rb_1PPTEMPprotect;

        private RadioButton rb_1PTEMPprotect;

        private RadioButton rb_1POPprotect;

        private RadioButton rb_1POVprotect;

        private RadioButton rb_1PIprotect;

        private RadioButton rb_1PUVprotect;

        private RadioButton rb_1PLEAKprotect;

        private RadioButton rb_1PLprotect;

        private Button btn_1Pprotectread;

        private GroupBox groupBox26;

        private TextBox textBox5_5;

        private TextBox textBox5_4;

        private TextBox textBox5_3;

        private TextBox textBox5_2;

        private TextBox textBox5_1;

        private TabPage tabPage3;

        /// <summary>
        /// Skinned combo holding the single command "读电量参数". It is hidden, and btnALL_Click always
        /// sends that command itself, so the combo's selection does not affect the read.
        /// </summary>
        private CCWin.SkinControl.SkinComboBox combALL;

        private GroupBox groupBox13;

        private TextBox textBox3_16;

        private TextBox textBox3_12;

        private TextBox textBox3_4;

        private GroupBox groupBox12;

        private TextBox textBox3_15;

        private TextBox textBox3_11;

        private TextBox textBox3_7;

        private TextBox textBox3_3;

        private GroupBox groupBox11;

        private TextBox textBox3_18;

        private TextBox textBox3_14;

        private TextBox textBox3_10;

        private TextBox textBox3_6;

        private TextBox textBox3_2;

        private GroupBox groupBox10;

        private TextBox textBox3_17;

        private TextBox textBox3_13;

        private TextBox textBox3_9;

        private TextBox textBox3_5;

        private TextBox textBox3_1;

        private Button btn_1Pallread;

        private TabPage tabPage2;

        private GroupBox groupBox9;

        private Label label_N;

        private Label label_L;

        private Label label_IC;

        private TextBox textBox_Ntem;

        private TextBox textBox_ICtem;

        private TextBox textBox2_1;

        private GroupBox groupBox8;

        /// <summary>
        /// Its text chooses the command in button2_Click and the layout in its SelectedIndexChanged
        /// handler. The radio buttons and tab changes set it before starting reads.
        /// </summary>
        private ComboBox cbb_1Pelectronicread;

        private TextBox tb_1PNtempalarm;

        private TextBox tb_1PLTempalarm;

        private Label label13;

        private Label label12;

        /// <summary>
        /// Pause between continuous reads, in milliseconds, starting at 3000. It is parsed on every
        /// loop pass.
        /// </summary>
        private TextBox textBox_interval_temcontinue;

        /// <summary>
        /// Its Text serves as the continuous-read state flag, so changing the captions "连续读取" or
        /// "停止" would also change the loop logic in btn_continue_read_Click.
        /// </summary>
        private Button btn_continue_read;

        private Button btn_1Pelectroniread;

        private GroupBox groupBox7;

        private RadioButton rb_Lcurrent;

        private RadioButton rb_leakage;

        private RadioButton rb_volt;

        private RadioButton rb_current;

        private RadioButton rb_temperature;

        private RadioButton rb_switch;

        private RadioButton rb_frequency;

        private RadioButton rb_energy;

        private RadioButton rb_power;

        private TabControl tab_1Pread;

        private TabPage tabPage4;

        private GroupBox groupBox33;

        private RadioButton rb_rateleakvolt;

        private RadioButton rb_ratevolt;

        private RadioButton rb_ratecurrent;

        private RadioButton cb_kecurrent;

        private RadioButton cb_ratecurrent2;

        private RadioButton cb_ID;

        private RadioButton cb_version;

        private RadioButton cb_devtime;

        private RadioButton cb_outtime;

        private GroupBox groupBox29;

        private ComboBox cbb_1Pfactroyread;

        private Button btn_1Pfactoryread;

        private GroupBox groupBox28;

        private Label label18;

        private TextBox textBox4_1;

        private GroupBox groupBox25;

        private TextBox textBox6_10;

        private TextBox textBox6_11;

        private TextBox textBox6_9;

        private TextBox txt_continue_count;

        private Label label14;

        private TextBox tb_1Preaminenergyalarm;

        private Label label15;

        private Button btn_1Ptripread;

        private GroupBox groupBox16;

        private TextBox tb_1POVprotect;

        private TextBox tb_1Preaminenergyprotect;

        private TextBox tb_1PLTprotect;

        private TextBox tb_1PNTprotect;

        private TextBox tb_1POPprotect;

        private TextBox tb_1Pselfchectprotect;

        private TextBox tb_1PHOVprotect;

        private TextBox tb_1PTprotect;

        private TextBox tb_1PUVprotect;

        private TextBox tb_1PLeakprotect;

        private TextBox tb_1PIprotect;

        private TextBox tb_1PLprotect;

        private TextBox tb_1PExternalprotect;

        private TextBox tb_highvolt;

        private TextBox tb_cutenergy;

        private RadioButton rb_1PDCOvprotect;

        private RadioButton rb_1PDCUvprotect;

        /// <summary>
        /// A pair of string properties, each starting as an empty string. _voltage passes null for
        /// this argument, so subscribers must not assume an instance is present.
        /// </summary>
        public class TitleChangedEventArgs : EventArgs
        {
            public string Title
            {
                get
                {
                    return this.title;
                }
                set
                {
                    this.title = value;
                }
            }

            public string Title1
            {
                get
                {
                    return this.title1;
                }
                set
                {
                    this.title1 = value;
                }
            }

            private string title = "";

            private string title1 = "";
        }

        /// <summary>
        /// Handler signature for _voltage: two untyped values before the args. In btnALL_Click
        /// these are the voltage string and the boxed counter.
        /// </summary>
        public delegate void TitleChangedEventHandler(object sender, object sender1, Form2.TitleChangedEventArgs e);
    }
}
