/*
 * Code-behind for a borderless tabbed form that queries a device over either an RTU serial link or
 * TCP and shows the replies: per-circuit readings, breaker states and breaker alarm flags. The
 * circuit radios only write a command text into a combo box, while the parameter and breaker
 * radios also press the matching read button. Each read handler sends the combo text as the
 * command and gets back a list of strings. It forwards element 0 to the _Assemble event and
 * spreads the remaining elements over text boxes by index. Every handler takes its transport
 * choice and connection objects from static members of Form1, so those must be set before any
 * read. Continuous circuit reading presses the circuit read button again and again in a loop that
 * pumps messages between reads, which is what lets the same toggle button stop it.
 */
using System;
using System.Linq;
using CommunicateDLL;
using System.Windows.Forms;
using System.Collections.Generic;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class Form10 : Form
    {

        /// <summary>
        /// Assembler used when Form1.ModBus_Model is exactly "Rtu"; its ReadData also takes the
        /// serial object and device address from Form1. All three read handlers share this one
        /// instance.
        /// </summary>
        private readonly Class_Assemble object_Assemble = new Class_Assemble();
        /// <summary>
        /// Assembler used for every other ModBus_Model value; its ReadData takes only the command
        /// text and Form1.busTcpClient. The field has the same name as its type.
        /// </summary>
        private readonly Class_Assemble_TCP Class_Assemble_TCP = new Class_Assemble_TCP();
        /// <summary>
        /// Raised with the first reply element as the sender and null arguments, so subscribers
        /// must take the message from the sender rather than from e. The catch blocks also raise it
        /// with a fixed message when a read fails.
        /// </summary>
        public event EventHandler _Assemble;//接收命令结果  log
        /// <summary>
        /// Uses the two-sender TitleChangedEventHandler signature declared below rather than the
        /// standard EventHandler shape.
        /// </summary>
        public event TitleChangedEventHandler _voltage;
        /// <summary>
        /// Argument type for _voltage: two independent string slots, Title and Title1, both
        /// starting as empty strings, so a reader gets null only if a caller assigns it.
        /// </summary>
        public class TitleChangedEventArgs : EventArgs
        {
            /// <summary>
            /// 设置窗体标题
            /// </summary>
            private string title = "";
            /// <summary>
            /// Backing value for Title1; starts empty like title.
            /// </summary>
            private string title1 = "";
            public TitleChangedEventArgs() { }

            /// <summary>
            /// Plain read/write wrapper over title with no validation; any string, including null,
            /// is stored as given.
            /// </summary>
            public string Title
            {
                get { return title; }
                set { title = value; }
            }
            /// <summary>
            /// Same plain wrapper over title1, independent of Title.
            /// </summary>
            public string Title1
            {
                get { return title1; }
                set { title1 = value; }
            }
        }
        /// <summary>
        /// Unlike EventHandler, the handler receives two sender objects before the arguments, so
        /// subscribers to _voltage must match this three-parameter shape.
        /// </summary>
        public delegate void TitleChangedEventHandler(object sender, object sender1,
            TitleChangedEventArgs e);




        /// <summary>
        /// Only builds the designer controls. No connection or read happens until a button or radio
        /// is clicked, and the combo boxes start at their designer texts (线路0, 读电压, 空开1告警).
        /// </summary>
        public Form10()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared Click handler for the four circuit radios. Instead of using sender, it checks the
        /// radios in order 0 to 3 and copies the first checked caption into cbb_circuitNo. The
        /// captions equal the combo items; for example, checking rb_circuit2 sets the text to 线路2.
        /// Unlike the parameter and breaker radios, it does not start a read.
        /// </summary>
        private void rb_circuit0_Click(object sender, EventArgs e)
        {
            if (rb_circuit0.Checked == true)
            {
                cbb_circuitNo.Text = rb_circuit0.Text;
            }
            else if (rb_circuit1.Checked == true)
            {
                cbb_circuitNo.Text = rb_circuit1.Text;
            }
            else if (rb_circuit2.Checked == true)
            {
                cbb_circuitNo.Text = rb_circuit2.Text;
            }
            else if (rb_circuit3.Checked == true)
            {
                cbb_circuitNo.Text = rb_circuit3.Text;
            }
        }

        /// <summary>
        /// Shared Click handler for all seventeen parameter radios. It scans them in a fixed order,
        /// prefixes the first checked caption with 读 and writes the result into cbb_circuitP, where
        /// it matches an item of the designer list: 电压 becomes 读电压 and 所有 becomes 读所有. All
        /// seventeen sit in one group box, so only one can be checked at a time.
        /// </summary>
        private void rb_circuitVolt_Click(object sender, EventArgs e)
        {
            if (rb_circuitVolt.Checked == true)
            {
                cbb_circuitP.Text = "读" + rb_circuitVolt.Text;
            }
            else if (rb_circuitCurrent.Checked == true)
            {
                cbb_circuitP.Text = "读" + rb_circuitCurrent.Text;
            }
            else if (rb_circuitResi.Checked == true)
            {
                cbb_circuitP.Text = "读" + rb_circuitResi.Text;
            }
            else if (rb_circuitActive.Checked == true)
            {
                cbb_circuitP.Text = "读" + rb_circuitActive.Text;
            }
            else if (rb_circuitReactive.Checked == true)
            {
                cbb_circuitP.Text = "读" + rb_circuitReactive.Text;
            }
            else if (rb_circuitFactor.Checked == true)
            {
                cbb_circuitP.Text = "读" + rb_circuitFactor.Text;
            }
            else if (rb_circuitCurE.Checked == true)
            {
                cbb_circuitP.Text = "读" + rb_circuitCurE.Text;
            }
            else if (rb_circuitPreE.Checked == true)
            {
                cbb_circuitP.Text = "读" + rb_circuitPreE.Text;
            }
            else if (rb_circuitCurfreeznT.Checked == true)
            {
                cbb_circuitP.Text = "读" + rb_circuitCurfreeznT.Text;
            }
            else if (rb_circuitCurfreeznE.Checked == true)
            {
                cbb_circuitP.Text = "读" + rb_circuitCurfreeznE.Text;
            }
            else if (rb_circuitPrefrezenT.Checked == true)
            {
                cbb_circuitP.Text = "读" + rb_circuitPrefrezenT.Text;
            }
            else if (rb_circuitPrefrezenE.Checked == true)
            {
                cbb_circuitP.Text = "读" + rb_circuitPrefrezenE.Text;
            }
            else if (rb_circuitSwitchT.Checked == true)
            {
                cbb_circuitP.Text = "读" + rb_circuitSwitchT.Text;
            }
            else if (rb_circuitSwitchS.Checked == true)
            {
                cbb_circuitP.Text = "读" + rb_circuitSwitchS.Text;
            }
            else if (rb_circuitTem.Checked == true)
            {
                cbb_circuitP.Text = "读" + rb_circuitTem.Text;
            }
            else if (rb_circuitRateC.Checked == true)
            {
                cbb_circuitP.Text = "读" + rb_circuitRateC.Text;
            }
            else if (rb_circuitAll.Checked == true)
            {
                // 读所有 is the combined request; the circuit read handler has slots for up to 18
                // reply fields after the message element.
                cbb_circuitP.Text = "读" + rb_circuitAll.Text;
            }
            // Starts the read at once through btn_circuitRead_Click. PerformClick does nothing
            // while the button cannot be selected, and the read handler disables the button while
            // it runs, so a click that arrives during a read is dropped rather than nested.
            btn_circuitRead.PerformClick();

        }

        /// <summary>
        /// Reads one parameter for one circuit and lays the reply out in 18 label and text-box
        /// pairs. The command key joins both combo texts; for example, 线路0 plus 读电压 gives 线路0读电压.
        /// Reply element 0 goes to _Assemble. Each later element is expected as caption_value and
        /// is split on '_' into the label (caption) and the text box (value).
        /// </summary>
        private void btn_circuitRead_Click(object sender, EventArgs e)
        {
            List<string> data = new List<string>();
            // Every value box is cleared first, so a reply shorter than the previous one leaves no
            // stale values in boxes 1 to 6, which stay visible.
            tb_circuit1.Clear();
            tb_circuit2.Clear();
            tb_circuit3.Clear();
            tb_circuit4.Clear();
            tb_circuit5.Clear();
            tb_circuit6.Clear();
            tb_circuit7.Clear();
            tb_circuit8.Clear();
            tb_circuit9.Clear();
            tb_circuit10.Clear();
            tb_circuit10.Clear();
            tb_circuit11.Clear();
            tb_circuit12.Clear();
            tb_circuit13.Clear();
            tb_circuit14.Clear();
            tb_circuit15.Clear();
            tb_circuit16.Clear();
            tb_circuit17.Clear();
            tb_circuit18.Clear();

            // All captions start hidden; each is shown only when the reply contains an element for
            // it.
            lb_circuit1.Visible = false;
            lb_circuit2.Visible = false;
            lb_circuit3.Visible = false;
            lb_circuit4.Visible = false;
            lb_circuit5.Visible = false;
            lb_circuit6.Visible = false;
            lb_circuit7.Visible = false;
            lb_circuit8.Visible = false;
            lb_circuit9.Visible = false;
            lb_circuit10.Visible = false;
            lb_circuit11.Visible = false;
            lb_circuit12.Visible = false;
            lb_circuit13.Visible = false;
            lb_circuit14.Visible = false;
            lb_circuit15.Visible = false;
            lb_circuit16.Visible = false;
            lb_circuit17.Visible = false;
            lb_circuit18.Visible = false;

            // Disabled for the whole read and re-enabled in finally, so an exception cannot leave
            // it disabled. While it is disabled, PerformClick from the radios or from the
            // continuous loop has no effect.
            btn_circuitRead.Enabled = false;

            // Boxes 7 to 18 stay hidden until a reply element fills them, so a single-value reply
            // shows only the first box. Boxes 1 to 6 remain visible even when empty.
            tb_circuit7.Visible = false;
            tb_circuit8.Visible = false;
            tb_circuit9.Visible = false;
            tb_circuit10.Visible = false;
            tb_circuit11.Visible = false;
            tb_circuit12.Visible = false;
            tb_circuit13.Visible = false;
            tb_circuit14.Visible = false;
            tb_circuit15.Visible = false;
            tb_circuit16.Visible = false;
            tb_circuit17.Visible = false;
            tb_circuit18.Visible = false;
            try
            {
                // Exact, case-sensitive match: any other value of Form1.ModBus_Model, including
                // null, selects the TCP path.
                if (Form1.ModBus_Model == "Rtu")
                {
                    // The RTU assembler also needs the serial object and device address from
                    // Form1; anything it throws is handled by the catch below.
                    data = object_Assemble.ReadData(cbb_circuitNo.Text + cbb_circuitP.Text,
                        Form1.comm, Form1.ModAdd);
                }
                else
                {
                    // The TCP path needs no device address, only the same command key and
                    // Form1.busTcpClient.
                    data = Class_Assemble_TCP.ReadData(cbb_circuitNo.Text + cbb_circuitP.Text, Form1.busTcpClient);
                }
                // Circuit 0 fills the boxes strictly by index, while other circuits put elements
                // 11 to 14 into different boxes (see the else branch). The test is on the combo
                // text, so any text other than 线路0 takes the else path.
                if (cbb_circuitNo.Text == "线路0")
                {
                    // Elements past index 18 fall through the switch and are ignored; a shorter
                    // reply simply leaves the remaining boxes hidden.
                    for (int x = 0; x < data.Count; x++)
                    {
                        switch (x)
                        {

                            case 0:
                                // The null check keeps a read working when nothing is subscribed
                                // to the log event.
                                if (_Assemble != null)
                                    _Assemble(data[0], null);
                                break;

                            case 1:
                                lb_circuit1.Visible = true;
                                // Split('_')[0] returns the whole string when there is no '_', so
                                // the caption is always set.
                                lb_circuit1.Text = data[1].Split('_')[0];
                                // Only element 1 tolerates a missing '_'; without one, its value
                                // box keeps its cleared text. Every other case indexes
                                // Split('_')[1] directly, which throws IndexOutOfRangeException on
                                // such an element and sends the rest of the layout to the catch
                                // block.
                                if (data[1].Contains('_'))
                                {
                                    tb_circuit1.Text = data[1].Split('_')[1];
                                    // lb_tb_circuit1 is a hidden auto-sized label used as a ruler:
                                    // giving it the value text makes its Width the rendered width
                                    // of that text.
                                    lb_tb_circuit1.Text = tb_circuit1.Text;
                                    // The box grows to fit but never shrinks below its designer
                                    // width of 138. A value measuring 210 px widens it to 210, and
                                    // one measuring 90 px keeps 138. Setting 138 again also undoes
                                    // any widening left from an earlier, longer reply.
                                    if (lb_tb_circuit1.Width > 138)
                                    {
                                        tb_circuit1.Width = lb_tb_circuit1.Width;
                                    }
                                    else
                                    {
                                        tb_circuit1.Width = 138;
                                    }
                                }
                                break;

                            // Elements 2 to 6 fill boxes in the first column, which are never
                            // hidden, so only their captions need to be shown.
                            case 2:
                                lb_circuit2.Visible = true;
                                lb_circuit2.Text = data[2].Split('_')[0];
                                tb_circuit2.Text = data[2].Split('_')[1];
                                break;

                            case 3:
                                lb_circuit3.Visible = true;
                                lb_circuit3.Text = data[3].Split('_')[0];
                                tb_circuit3.Text = data[3].Split('_')[1];
                                break;

                            case 4:
                                lb_circuit4.Visible = true;
                                lb_circuit4.Text = data[4].Split('_')[0];
                                tb_circuit4.Text = data[4].Split('_')[1];
                                break;

                            case 5:
                                lb_circuit5.Visible = true;
                                lb_circuit5.Text = data[5].Split('_')[0];
                                tb_circuit5.Text = data[5].Split('_')[1];
                                break;

                            case 6:
                                lb_circuit6.Visible = true;
                                lb_circuit6.Text = data[6].Split('_')[0];
                                tb_circuit6.Text = data[6].Split('_')[1];
                                break;

                            case 7:
                                lb_circuit7.Visible = true;
                                // From element 7 on, the box must be made visible again because it
                                // was hidden at the start of the read.
                                tb_circuit7.Visible = true;
                                lb_circuit7.Text = data[7].Split('_')[0];
                                tb_circuit7.Text = data[7].Split('_')[1];
                                break;

                            case 8:
                                tb_circuit8.Visible = true;
                                lb_circuit8.Visible = true;
                                lb_circuit8.Text = data[8].Split('_')[0];
                                tb_circuit8.Text = data[8].Split('_')[1];
                                break;

                            case 9:
                                tb_circuit9.Visible = true;
                                lb_circuit9.Visible = true;
                                lb_circuit9.Text = data[9].Split('_')[0];
                                tb_circuit9.Text = data[9].Split('_')[1];

                                // Same ruler technique as element 1, applied to box 9 with
                                // lb_tb_circuit9.
                                lb_tb_circuit9.Text = tb_circuit9.Text;
                                if (lb_tb_circuit9.Width > 138)
                                {
                                    tb_circuit9.Width = lb_tb_circuit9.Width;
                                }
                                else
                                {
                                    tb_circuit9.Width = 138;
                                }
                                break;

                            case 10:
                                tb_circuit10.Visible = true;
                                lb_circuit10.Visible = true;
                                lb_circuit10.Text = data[10].Split('_')[0];
                                tb_circuit10.Text = data[10].Split('_')[1];
                                break;

                            case 11:
                                tb_circuit11.Visible = true;
                                lb_circuit11.Visible = true;
                                lb_circuit11.Text = data[11].Split('_')[0];
                                tb_circuit11.Text = data[11].Split('_')[1];
                                lb_tb_circuit11.Text = tb_circuit11.Text;
                                if (lb_tb_circuit11.Width > 138)
                                {
                                    tb_circuit11.Width = lb_tb_circuit11.Width;
                                }
                                else
                                {
                                    tb_circuit11.Width = 138;
                                }
                                break;

                            case 12:
                                tb_circuit12.Visible = true;
                                lb_circuit12.Visible = true;
                                lb_circuit12.Text = data[12].Split('_')[0];
                                tb_circuit12.Text = data[12].Split('_')[1];
                                // In this branch, elements 1, 9, 11 and 12 are the only ones whose
                                // boxes are resized; the other boxes keep their current width.
                                lb_tb_circuit12.Text = tb_circuit12.Text;
                                if (lb_tb_circuit12.Width > 138)
                                {
                                    tb_circuit12.Width = lb_tb_circuit12.Width;
                                }
                                else
                                {
                                    tb_circuit12.Width = 138;
                                }
                                break;

                            case 13:
                                tb_circuit13.Visible = true;
                                lb_circuit13.Visible = true;
                                lb_circuit13.Text = data[13].Split('_')[0];
                                tb_circuit13.Text = data[13].Split('_')[1];
                                break;

                            case 14:
                                tb_circuit14.Visible = true;
                                lb_circuit14.Visible = true;
                                lb_circuit14.Text = data[14].Split('_')[0];
                                tb_circuit14.Text = data[14].Split('_')[1];
                                break;

                            case 15:
                                tb_circuit15.Visible = true;
                                lb_circuit15.Visible = true;
                                lb_circuit15.Text = data[15].Split('_')[0];
                                tb_circuit15.Text = data[15].Split('_')[1];
                                break;

                            case 16:
                                tb_circuit16.Visible = true;
                                lb_circuit16.Visible = true;
                                lb_circuit16.Text = data[16].Split('_')[0];
                                tb_circuit16.Text = data[16].Split('_')[1];
                                break;

                            case 17:
                                tb_circuit17.Visible = true;
                                lb_circuit17.Visible = true;
                                lb_circuit17.Text = data[17].Split('_')[0];
                                tb_circuit17.Text = data[17].Split('_')[1];
                                break;

                            case 18:
                                tb_circuit18.Visible = true;
                                lb_circuit18.Visible = true;
                                lb_circuit18.Text = data[18].Split('_')[0];
                                tb_circuit18.Text = data[18].Split('_')[1];
                                break;

                        }
                    }
                }
                else
                {
                    // Same layout as circuit 0 for elements 1 to 10 and 15 to 18; only elements 11
                    // to 14 are sent to other boxes.
                    for (int x = 0; x < data.Count; x++)
                    {
                        switch (x)
                        {

                            case 0:
                                if (_Assemble != null)
                                    _Assemble(data[0], null);
                                break;

                            case 1:
                                lb_circuit1.Visible = true;
                                lb_circuit1.Text = data[1].Split('_')[0];
                                if (data[1].Contains('_'))
                                {
                                    tb_circuit1.Text = data[1].Split('_')[1];
                                    lb_tb_circuit1.Text = tb_circuit1.Text;
                                    if (lb_tb_circuit1.Width > 138)
                                    {
                                        tb_circuit1.Width = lb_tb_circuit1.Width;
                                    }
                                    else
                                    {
                                        tb_circuit1.Width = 138;
                                    }
                                }
                                break;

                            case 2:
                                lb_circuit2.Visible = true;
                                lb_circuit2.Text = data[2].Split('_')[0];
                                tb_circuit2.Text = data[2].Split('_')[1];
                                break;

                            case 3:
                                lb_circuit3.Visible = true;
                                lb_circuit3.Text = data[3].Split('_')[0];
                                tb_circuit3.Text = data[3].Split('_')[1];
                                break;

                            case 4:
                                lb_circuit4.Visible = true;
                                lb_circuit4.Text = data[4].Split('_')[0];
                                tb_circuit4.Text = data[4].Split('_')[1];
                                break;

                            case 5:
                                lb_circuit5.Visible = true;
                                lb_circuit5.Text = data[5].Split('_')[0];
                                tb_circuit5.Text = data[5].Split('_')[1];
                                break;

                            case 6:
                                lb_circuit6.Visible = true;
                                lb_circuit6.Text = data[6].Split('_')[0];
                                tb_circuit6.Text = data[6].Split('_')[1];
                                break;

                            case 7:
                                lb_circuit7.Visible = true;
                                tb_circuit7.Visible = true;
                                lb_circuit7.Text = data[7].Split('_')[0];
                                tb_circuit7.Text = data[7].Split('_')[1];
                                break;

                            case 8:
                                tb_circuit8.Visible = true;
                                lb_circuit8.Visible = true;
                                lb_circuit8.Text = data[8].Split('_')[0];
                                tb_circuit8.Text = data[8].Split('_')[1];
                                break;

                            case 9:
                                tb_circuit9.Visible = true;
                                lb_circuit9.Visible = true;
                                lb_circuit9.Text = data[9].Split('_')[0];
                                tb_circuit9.Text = data[9].Split('_')[1];

                                lb_tb_circuit9.Text = tb_circuit9.Text;
                                if (lb_tb_circuit9.Width > 138)
                                {
                                    tb_circuit9.Width = lb_tb_circuit9.Width;
                                }
                                else
                                {
                                    tb_circuit9.Width = 138;
                                }
                                break;

                            case 10:
                                tb_circuit10.Visible = true;
                                lb_circuit10.Visible = true;
                                lb_circuit10.Text = data[10].Split('_')[0];
                                tb_circuit10.Text = data[10].Split('_')[1];
                                break;
                            // Element 11 goes to box 13, the top of the right-hand column at x
                            // 298. It is width-fitted with lb_tb_circuit13, a ruler the circuit 0
                            // branch never uses.
                            case 11:
                                tb_circuit13.Visible = true;
                                lb_circuit13.Visible = true;
                                lb_circuit13.Text = data[11].Split('_')[0];
                                tb_circuit13.Text = data[11].Split('_')[1];
                                lb_tb_circuit13.Text = tb_circuit13.Text;
                                if (lb_tb_circuit13.Width > 138)
                                {
                                    tb_circuit13.Width = lb_tb_circuit13.Width;
                                }
                                else
                                {
                                    tb_circuit13.Width = 138;
                                }
                                break;
                            // Element 12 goes to box 11 in the middle column and is fitted with
                            // lb_tb_circuit11.
                            case 12:
                                tb_circuit11.Visible = true;
                                lb_circuit11.Visible = true;
                                lb_circuit11.Text = data[12].Split('_')[0];
                                tb_circuit11.Text = data[12].Split('_')[1];
                                lb_tb_circuit11.Text = tb_circuit11.Text;
                                if (lb_tb_circuit11.Width > 138)
                                {
                                    tb_circuit11.Width = lb_tb_circuit11.Width;
                                }
                                else
                                {
                                    tb_circuit11.Width = 138;
                                }
                                break;
                            // Element 13 goes to box 14, the second row of the right-hand column,
                            // without resizing.
                            case 13:
                                tb_circuit14.Visible = true;
                                lb_circuit14.Visible = true;
                                lb_circuit14.Text = data[13].Split('_')[0];
                                tb_circuit14.Text = data[13].Split('_')[1];
                                break;

                            // Element 14 goes to box 12, the bottom of the middle column, and is
                            // fitted with lb_tb_circuit12. Boxes 15 to 18 are then filled by
                            // index, as for circuit 0.
                            case 14:
                                tb_circuit12.Visible = true;
                                lb_circuit12.Visible = true;
                                lb_circuit12.Text = data[14].Split('_')[0];
                                tb_circuit12.Text = data[14].Split('_')[1];
                                lb_tb_circuit12.Text = tb_circuit12.Text;
                                if (lb_tb_circuit12.Width > 138)
                                {
                                    tb_circuit12.Width = lb_tb_circuit12.Width;
                                }
                                else
                                {
                                    tb_circuit12.Width = 138;
                                }
                                break;

                            case 15:
                                tb_circuit15.Visible = true;
                                lb_circuit15.Visible = true;
                                lb_circuit15.Text = data[15].Split('_')[0];
                                tb_circuit15.Text = data[15].Split('_')[1];
                                break;

                            case 16:
                                tb_circuit16.Visible = true;
                                lb_circuit16.Visible = true;
                                lb_circuit16.Text = data[16].Split('_')[0];
                                tb_circuit16.Text = data[16].Split('_')[1];
                                break;

                            case 17:
                                tb_circuit17.Visible = true;
                                lb_circuit17.Visible = true;
                                lb_circuit17.Text = data[17].Split('_')[0];
                                tb_circuit17.Text = data[17].Split('_')[1];
                                break;

                            case 18:
                                tb_circuit18.Visible = true;
                                lb_circuit18.Visible = true;
                                lb_circuit18.Text = data[18].Split('_')[0];
                                tb_circuit18.Text = data[18].Split('_')[1];
                                break;

                        }
                    }
                }



            }
            catch (Exception)
            {
                // Any failure, whether from the transport or from a malformed element, reports a
                // fixed message through _Assemble. Boxes filled before the failure keep their
                // values.
                _Assemble("无读回数据！", null);
            }
            finally
            {
                // Re-enabled on every path, including after the catch, so both the read button and
                // the continuous loop keep working.
                btn_circuitRead.Enabled = true;
            }

        }

        /// <summary>
        /// Reads breaker states using the command text from cbb_switchInfo, whose only item is
        /// 空开状态. Element 0 goes to the log event and elements 1 to 8 go to tb_switchState1 to 8;
        /// extra elements are ignored. The boxes are not cleared first, so a shorter reply leaves
        /// earlier text in the higher boxes.
        /// </summary>
        private void btn3_switchStateRead_Click(object sender, EventArgs e)
        {
            List<string> data = new List<string>();
            // Disabled during the read and restored in finally.
            btn3_switchStateRead.Enabled = false;
            try
            {
                // Same transport choice as the circuit read: exactly "Rtu" uses the serial
                // assembler, and any other value uses TCP.
                if (Form1.ModBus_Model == "Rtu")
                {
                    data = object_Assemble.ReadData(cbb_switchInfo.Text, Form1.comm, Form1.ModAdd);
                }
                else
                {
                    data = Class_Assemble_TCP.ReadData(cbb_switchInfo.Text, Form1.busTcpClient);
                }

                // The loop index is also the reply position: case x writes data[x], so box N
                // always shows element N.
                for (int x = 0; x < data.Count; x++)
                {
                    switch (x)
                    {
                        case 0:
                            if (_Assemble != null)
                                _Assemble(data[0], null);
                            break;
                        case 1:
                            // Each state is shown as received. Text containing 合位 is painted red
                            // and anything else black, and the colour is set on every read, so a
                            // box does not stay red after the state changes.
                            tb_switchState1.Text = data[1];
                            if (data[1].Contains("合位"))
                            {
                                tb_switchState1.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchState1.ForeColor = System.Drawing.Color.Black;
                            }
                            break;


                        case 2:
                            tb_switchState2.Text = data[2];
                            if (data[2].Contains("合位"))
                            {
                                tb_switchState2.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchState2.ForeColor = System.Drawing.Color.Black;
                            }
                            break;


                        case 3:
                            tb_switchState3.Text = data[3];
                            if (data[3].Contains("合位"))
                            {
                                tb_switchState3.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchState3.ForeColor = System.Drawing.Color.Black;
                            }
                            break;


                        case 4:
                            tb_switchState4.Text = data[4];
                            if (data[4].Contains("合位"))
                            {
                                tb_switchState4.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchState4.ForeColor = System.Drawing.Color.Black;
                            }
                            break;

                        case 5:
                            tb_switchState5.Text = data[5];
                            if (data[5].Contains("合位"))
                            {
                                tb_switchState5.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchState5.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                        case 6:
                            tb_switchState6.Text = data[6];
                            if (data[6].Contains("合位"))
                            {
                                tb_switchState6.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchState6.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                        case 7:
                            tb_switchState7.Text = data[7];
                            if (data[7].Contains("合位"))
                            {
                                tb_switchState7.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchState7.ForeColor = System.Drawing.Color.Black;
                            }
                            break;

                        case 8:
                            tb_switchState8.Text = data[8];
                            if (data[8].Contains("合位"))
                            {
                                tb_switchState8.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchState8.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                    }

                }

            }
            catch (Exception)
            {
                // Unlike the alarm read, this always reports the fixed message and drops any
                // element 0 already received.
                _Assemble("无读回数据！", null);
            }
            finally
            {
                btn3_switchStateRead.Enabled = true;
            }
        }

        /// <summary>
        /// Shared Click handler for the six breaker radios. The first checked caption plus 告警
        /// becomes the command, matching the cbb_switchAlarm items (空开3 becomes 空开3告警), and the
        /// alarm read starts at once.
        /// </summary>
        private void rb_S1_Click(object sender, EventArgs e)
        {
            if (rb_S1.Checked == true)
            {
                cbb_switchAlarm.Text = rb_S1.Text + "告警";
            }
            else if (rb_S2.Checked == true)
            {
                cbb_switchAlarm.Text = rb_S2.Text + "告警";
            }
            else if (rb_S3.Checked == true)
            {
                cbb_switchAlarm.Text = rb_S3.Text + "告警";
            }
            else if (rb_S4.Checked == true)
            {
                cbb_switchAlarm.Text = rb_S4.Text + "告警";
            }
            else if (rb_S5.Checked == true)
            {
                cbb_switchAlarm.Text = rb_S5.Text + "告警";
            }
            else if (rb_S6.Checked == true)
            {
                cbb_switchAlarm.Text = rb_S6.Text + "告警";
            }
            // Same PerformClick rule as for the circuit radios: the click is ignored while the
            // alarm read button is disabled.
            btn_switchAlarmR.PerformClick();
        }

        /// <summary>
        /// Reads the alarm flags of the selected breaker. Element 0 goes to the log event, elements
        /// 1 to 16 go to tb_switchAlarm1 to 16, and anything beyond is ignored. The boxes are not
        /// cleared first.
        /// </summary>
        private void btn_switchAlarmR_Click(object sender, EventArgs e)
        {
            List<string> data = new List<string>();
            btn_switchAlarmR.Enabled = false;

            try
            {
                if (Form1.ModBus_Model == "Rtu")
                {
                    data = object_Assemble.ReadData(cbb_switchAlarm.Text, Form1.comm, Form1.ModAdd);
                }
                else
                {
                    data = Class_Assemble_TCP.ReadData(cbb_switchAlarm.Text, Form1.busTcpClient);
                }

                // As in the state read, reply position x maps to alarm box x.
                for (int x = 0; x < data.Count; x++)
                {
                    switch (x)
                    {

                        case 0:
                            if (_Assemble != null)
                                _Assemble(data[0], null);
                            break;
                        case 1:
                            tb_switchAlarm1.Text = data[1];
                            // A flag box turns red when its text contains 是 and black otherwise.
                            if (data[1].Contains("是"))
                            {
                                tb_switchAlarm1.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchAlarm1.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                        case 2:
                            tb_switchAlarm2.Text = data[2];
                            if (data[2].Contains("是"))
                            {
                                tb_switchAlarm2.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchAlarm2.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                        case 3:
                            tb_switchAlarm3.Text = data[3];
                            if (data[3].Contains("是"))
                            {
                                tb_switchAlarm3.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchAlarm3.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                        case 4:
                            tb_switchAlarm4.Text = data[4];
                            if (data[4].Contains("是"))
                            {
                                tb_switchAlarm4.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchAlarm4.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                        case 5:
                            tb_switchAlarm5.Text = data[5];
                            if (data[5].Contains("是"))
                            {
                                tb_switchAlarm5.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchAlarm5.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                        case 6:
                            tb_switchAlarm6.Text = data[6];
                            if (data[6].Contains("是"))
                            {
                                tb_switchAlarm6.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchAlarm6.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                        case 7:
                            tb_switchAlarm7.Text = data[7];
                            if (data[7].Contains("是"))
                            {
                                tb_switchAlarm7.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchAlarm7.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                        case 8:
                            tb_switchAlarm8.Text = data[8];
                            // Element 8 is the one exception: its text is checked for 异常 rather
                            // than 是 when choosing red.
                            if (data[8].Contains("异常"))
                            {
                                tb_switchAlarm8.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchAlarm8.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                        case 9:
                            tb_switchAlarm9.Text = data[9];
                            if (data[9].Contains("是"))
                            {
                                tb_switchAlarm9.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchAlarm9.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                        case 10:
                            tb_switchAlarm10.Text = data[10];
                            if (data[10].Contains("是"))
                            {
                                tb_switchAlarm10.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchAlarm10.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                        case 11:
                            tb_switchAlarm11.Text = data[11];
                            if (data[11].Contains("是"))
                            {
                                tb_switchAlarm11.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchAlarm11.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                        case 12:
                            tb_switchAlarm12.Text = data[12];
                            if (data[12].Contains("是"))
                            {
                                tb_switchAlarm12.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchAlarm12.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                        case 13:
                            tb_switchAlarm13.Text = data[13];
                            if (data[13].Contains("是"))
                            {
                                tb_switchAlarm13.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchAlarm13.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                        case 14:
                            tb_switchAlarm14.Text = data[14];
                            if (data[14].Contains("是"))
                            {
                                tb_switchAlarm14.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchAlarm14.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                        case 15:
                            tb_switchAlarm15.Text = data[15];
                            if (data[15].Contains("是"))
                            {
                                tb_switchAlarm15.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchAlarm15.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                        case 16:
                            tb_switchAlarm16.Text = data[16];
                            if (data[16].Contains("是"))
                            {
                                tb_switchAlarm16.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                tb_switchAlarm16.ForeColor = System.Drawing.Color.Black;
                            }
                            break;
                    }
                }



            }
            catch (Exception)
            {
                // If ReadData returned but a later step failed, element 0 of that reply is
                // reported; the fixed message is used only when nothing came back. data starts as
                // an empty list, so the Count test is enough when ReadData itself throws.
                _Assemble(data.Count > 0 ? data[0] : "无读回数据！", null);
            }
            finally
            {
                btn_switchAlarmR.Enabled = true;
            }

        }

        /// <summary>
        /// Start/stop toggle for continuous circuit reading, driven by the button caption. The
        /// first click sets the caption to 停止 and loops: press btn_circuitRead, bump the counter,
        /// then wait for the interval. The loop runs on the UI thread and Dellay pumps messages, so
        /// a second click re-enters this handler and sets the caption back to 连续读取. The outer loop
        /// then ends once its current wait finishes.
        /// </summary>
        private void btn_circuitConR_Click(object sender, EventArgs e)
        {
            int num = 0;
            if (btn_circuitConR.Text == "连续读取")
            {
                // The counter resets to 0 on every start.
                tb_continueT.Text = "0";
                // Only emptiness is checked here; a non-numeric interval is caught after the first
                // read by TryParse below.
                if (tb_intervalT.Text == "")
                {
                    // The caption is still 连续读取 here, so the next click starts a fresh run.
                    MessageBox.Show("请输入间隔时间");
                    return;
                }
                else
                {
                    // The caption must change before the loop, because the while condition tests
                    // this text.
                    btn_circuitConR.Text = "停止";
                }
            }
            else
            {
                // Reached in the nested call made during Dellay's message pumping; that call then
                // skips the loop because the caption is no longer 停止.
                btn_circuitConR.Text = "连续读取";
                num = 0;
            }
            List<string> data = new List<string>();


            // The caption is the only stop signal; the loop tests it again after each read and
            // wait.
            while (btn_circuitConR.Text == "停止") //连续读取闭环
            {
                // Uses whatever circuit and parameter the combos hold at that moment, so changing
                // a radio during a run changes the next read.
                btn_circuitRead.PerformClick();

                // Counts loop passes, shown as 1, 2, 3 and so on in tb_continueT.
                num += 1;
                tb_continueT.Text = num.ToString();

                int interval;
                // The interval is parsed again on every pass, so editing the box during a run
                // changes the next wait. Text that is not an integer stops the loop with a prompt,
                // after that pass's read has already run.
                if (!int.TryParse(tb_intervalT.Text, out interval))
                {
                    btn_circuitConR.Text = "连续读取";
                    MessageBox.Show("请输入间隔时间");
                    return;
                }
                // With the default 3000, reads start about three seconds apart, plus however long
                // each read takes.
                Dellay(interval);
            }

        }
        /// <summary>
        /// Waits about milliSecond ms without leaving the UI thread. It polls Environment.TickCount
        /// and calls Application.DoEvents on each pass, so clicks (including the stop click) and
        /// repaints are processed during the wait. For example, with a start of 10000 and
        /// milliSecond 3000, it returns once TickCount reaches 13000. Zero or a negative value
        /// returns at once without pumping.
        /// </summary>
        private void Dellay(int milliSecond)
        {//延时函数
            // Reference tick count in milliseconds, taken once before polling starts.
            int start = System.Environment.TickCount;
            while (Math.Abs(System.Environment.TickCount - start) < milliSecond)
            {
                // Processes pending window messages, so any click handler of this form can run
                // before the wait continues.
                Application.DoEvents();
            }
        }
    }
}
