/*
 * Implements a WinForms window that reads groups of device parameters and shows them in text boxes
 * spread over tab pages. Every read goes through Object_uem5z1_001.ReadData with a command string
 * plus Form1.comm and Form1.ModAdd, and the returned List<string> is read by position: entry 0
 * must contain "success", and entries 1..n are copied, split at a colon, or translated into text
 * boxes. Form1's static fields uem5zChild and uem5z1In decide which values appear and how an
 * overload level becomes a current. Four WinForms timers repeat some reads for live monitoring,
 * and all of them are stopped by tabControl_UEM5Z1Read_Leave, which the tab switch handler calls
 * before choosing which timer to restart. Status and error text is passed to subscribers through
 * the uem5z1001 event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class UEM5Z1_001参数读取 : Form
    {
        /// <summary>
        /// The single device reader for this form. Every click handler and timer tick below calls
        /// ReadData on this one instance, and because click and WinForms timer handlers run on the
        /// UI thread, those reads run one after another rather than in parallel. Each call returns
        /// an object that the callers cast to List&lt;string&gt;.
        /// </summary>
        private readonly CommunicateDLL.Class_UEM5Z1_001 Object_uem5z1_001 = new CommunicateDLL.Class_UEM5Z1_001();

        /// <summary>
        /// Log channel. It is raised with the message string as the sender and null event args, so
        /// a subscriber must cast sender to string to get the text. Successful reads send the raw
        /// status entry plus "\r\n", and failures send an "Error,retry!" text. The ?. call means
        /// nothing happens when no handler is attached.
        /// </summary>
        public event EventHandler uem5z1001;

        public event EventHandler reload;

        /// <summary>
        /// Static and public, so its value is shared by every instance of this form and can be read
        /// from other classes. tabControl_UEM5Z1Read_SelectedIndexChanged sets it on each tab
        /// switch and tests it in its index-2 branch before the local/remote mode read.
        /// </summary>
        public static bool readFlag;


        public UEM5Z1_001参数读取()
        {
            // Builds the controls. The tab strip is rearranged only later, by the Load handler, so
            // tab indices seen before Load differ from those used by the tab switch handler.
            InitializeComponent();
        }

        /// <summary>
        /// Reads the phase currents with "读电流". On models whose uem5zChild contains "G", it also
        /// reads the ground current with a second request, "读接地电流". Entries 1–3 fill the A, B and C
        /// boxes. Entry 4 fills the N box only when uem5zChild contains "4P", so on any other model
        /// a fourth entry is dropped and tb_Ncurrent stays blank. timer_currentRead_Tick reuses
        /// this handler through PerformClick for continuous reading.
        /// </summary>
        private void btn_readCurrent_Click(object sender, EventArgs e)
        {
            List<String> parameterlist = new List<string>();
            // Only direct TextBox children of the group box are cleared. Stale values therefore
            // vanish even if the new read fails. Text boxes nested inside another container within
            // the group are not reached by this loop.
            foreach (Control item in gbx_UEM5Z1_001ElectronicItem.Controls)
            {
                if (item is TextBox)
                {
                    item.Text = String.Empty;
                }
            }
            try
            {
                // The cast assumes ReadData returns a List<string>; any other runtime type throws
                // InvalidCastException. An empty list throws ArgumentOutOfRangeException on the
                // [0] access. The catch at the bottom turns either case into an "Error,retry!" log
                // message.
                parameterlist = (List<string>)Object_uem5z1_001.ReadData("读电流",Form1.comm,Form1.ModAdd);
                // Substring test on the first entry. Any status text that contains "success"
                // anywhere counts as a good reply, and everything else takes the else branch.
                if (parameterlist[0].Contains("success")) //通讯正常读取
                {
                    // The whole status entry is forwarded to subscribers before the values are
                    // shown, so the log receives it even if a later index access throws.
                    uem5z1001?.Invoke(parameterlist[0] + "\r\n", null);  //打印debug
                    // Starts at 1 because entry 0 is the status text. The loop is bounded by
                    // Count, so a short reply leaves the later boxes empty, and entries beyond 4
                    // fall into the default case and are ignored. Example: a reply of [status,
                    // "10", "11", "12"] fills the A, B and C boxes and leaves N blank.
                    for (int i = 1; i < parameterlist.Count; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                tb_Acurrent.Text = parameterlist[1];
                                break;
                            case 2:
                                tb_Bcurrent.Text = parameterlist[i];
                                break;
                            case 3:
                                tb_Ccurrent.Text = parameterlist[i];
                                break;
                            case 4:
                                // Substring test, so any model string containing "4P" counts as
                                // having a neutral current to show. For other models the fourth
                                // value is read but never displayed.
                                if (Form1.uem5zChild.Contains("4P"))
                                {
                                    tb_Ncurrent.Text = parameterlist[i];
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }

                else //通讯超时
                {
                    // On a failed status only the log is notified. The boxes stay cleared, and
                    // execution still continues to the ground-current read below.
                    uem5z1001?.Invoke("Error,retry!", null);
                }
                // This block sits outside the success branch, so it runs whether or not the phase
                // read succeeded. It needs entry 0 of its own reply to contain "success" and an
                // entry 1 to exist. A failed status writes the failure text into the box, and an
                // empty reply throws into the catch.
                if (Form1.uem5zChild.Contains("G"))
                {
                    List<String> compa5 = (List<string>)Object_uem5z1_001.ReadData("读接地电流",Form1.comm,Form1.ModAdd);
                    if (compa5[0].Contains("success")) //通讯正常读取
                    {
                        tb_gndcurrent.Text = compa5[1];
                    }
                    else
                    {
                        // The failure text goes into the value box itself rather than to the log,
                        // so it replaces the cleared value on screen until the next read.
                        tb_gndcurrent.Text = "接地电流读取失败!";
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached by any exception from either read, either cast, or an index access.
                // Boxes already filled keep their values, the rest stay empty, and subscribers get
                // "Error,retry!" without a trailing "\r\n".
                uem5z1001?.Invoke("Error,retry!", null);
            }
            

        }

        /// <summary>
        /// Reads the communication settings with "读通讯参数" and shows entries 1–4 in the address, baud
        /// rate, stop bit and parity boxes. Each entry is split on both the ASCII ':' and the
        /// full-width '：', and element 1 is shown, so the text before the first colon is dropped.
        /// Example: an entry "X:9600" becomes "9600", and "a:b:c" shows only "b".
        /// </summary>
        private void btn_commpararead_Click(object sender, EventArgs e)
        {
            List<String> compa1 = new List<string>();
            foreach (Control item in gbx_compara.Controls)
            {
                if (item is TextBox)
                {
                    item.Text = String.Empty;
                }
            }
            try
            {
                // The command name is a fixed string here, unlike the factory, offset and
                // protection reads, which take their command from a combo box.
                compa1 = (List<string>)Object_uem5z1_001.ReadData("读通讯参数",Form1.comm,Form1.ModAdd);
                if (compa1[0].Contains("success")) //通讯正常读取
                {
                    uem5z1001?.Invoke(compa1[0] + "\r\n", null);  //打印debug

                    // Starts at 0, but case 0 goes to default, so the status entry is skipped just
                    // as in the loops that start at 1.
                    for (int i = 0; i < compa1.Count; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                // An entry with neither kind of colon splits into a single
                                // element, so [1] throws IndexOutOfRangeException. The catch then
                                // shows the "读取失败！" box, and boxes filled before that point keep
                                // their values.
                                tb_address.Text = compa1[1].Split(new char[] { ':', '：' })[1];
                                break;
                            case 2:
                                tb_baudrate.Text = compa1[2].Split(new char[] { ':', '：' })[1];
                                break;
                            case 3:
                                tb_stopbit.Text = compa1[3].Split(new char[] { ':', '：' })[1];
                                break;
                            case 4:
                                tb_parity.Text = compa1[4].Split(new char[] { ':', '：' })[1];
                                break;
                            default:
                                break;
                        }
                    }
                }
                else //通讯超时
                {
                    // On a failed status only the log is told, and all four boxes stay empty from
                    // the clearing loop above.
                    uem5z1001?.Invoke("Error,retry!\r\n", null);
                }
            }
            catch (Exception ex)
            {
                // Failures here open a modal message box instead of raising the log event, so the
                // user must close it before the form responds again.
                MessageBox.Show("读取失败！");
            }
        }

        /// <summary>
        /// Reads the statistics block with "读所有统计参数" and fills seven boxes from entries 1–7, each
        /// showing the text after the first ':' or '：'. The mapping is: 1 protecttime, 2
        /// Lprotecttime, 3 sprotecttime, 4 Iprotecttime, 5 alarmtime, 6 triptime, 7 gndprotecttime.
        /// timer_stasticsrefresh_Tick uses the same command and mapping, so a change to the entry
        /// order must be made in both.
        /// </summary>
        private void btn_statisticsread_Click(object sender, EventArgs e)
        {
            List<String> compa6 = new List<string>();
            foreach (Control item in gbx_statistics.Controls)
            {
                if (item is TextBox)
                {
                    item.Text = String.Empty;
                }
            }
            try
            {
                // While timer_stasticsrefresh is polling, this button is disabled by
                // btn_stasticsrefresh_Click, so this manual read and the poll do not both write
                // these boxes.
                compa6 = (List<string>)Object_uem5z1_001.ReadData("读所有统计参数",Form1.comm,Form1.ModAdd);
                // If entry 0 lacks "success", the method ends with the group cleared and no log
                // message and no dialog.
                if (compa6[0].Contains("success")) //通讯正常读取
                {
                    // The log gets only the third piece of entry 0, split on the ASCII ':' alone.
                    // Entry 0 therefore needs at least two ASCII colons; otherwise [2] throws, the
                    // catch logs "Error,retry!", and none of the seven boxes is filled.
                    uem5z1001?.Invoke(compa6[0].Split(':')[2] + "\r\n", null);  //打印debug
                    for (int i = 0; i < compa6.Count; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                // Entries are split on either colon kind and element 1 is kept. A
                                // value with no colon throws, and the catch stops filling the rest
                                // of the boxes.
                                tb_protecttime.Text = compa6[i].Split(new char[] { ':', '：' })[1];
                                break;
                            case 2:
                                tb_Lprotecttime.Text = compa6[i].Split(new char[] { ':', '：' })[1];
                                break;
                            case 3:
                                tb_sprotecttime.Text = compa6[i].Split(new char[] { ':', '：' })[1];
                                break;
                            case 4:
                                tb_Iprotecttime.Text = compa6[i].Split(new char[] { ':', '：' })[1];
                                break;
                            case 5:
                                tb_alarmtime.Text = compa6[i].Split(new char[] { ':', '：' })[1];
                                break;
                            case 6:
                                tb_triptime.Text = compa6[i].Split(new char[] { ':', '：' })[1];
                                break;
                            case 7:
                                tb_gndprotecttime.Text = compa6[i].Split(new char[] { ':', '：' })[1];
                                break;
                            default:
                                break;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                uem5z1001?.Invoke("Error,retry!", null);
            }
        }

        /// <summary>
        /// Copies the caption of the first checked radio button, tested in the order listed, into
        /// cbb_factroypara, then triggers btn3137_factoryread. That handler sends the combo text as
        /// the ReadData command, so the radio captions act as command strings. The "读设备时间" test
        /// there matches only when a caption equals it exactly. If none of these radios is checked,
        /// the combo keeps its current text and that command is sent.
        /// </summary>
        private void rbt_remote_local_Click(object sender, EventArgs e)
        {
            if (rbt_originaltime.Checked)
            {
                cbb_factroypara.Text = rbt_originaltime.Text;
            }
            else if (rbt_devicetime.Checked)
            {
                cbb_factroypara.Text = rbt_devicetime.Text;
            }
            else if (rbt_softwareversion.Checked)
            {
                cbb_factroypara.Text = rbt_softwareversion.Text;
            }
            else if (rbt_hardwareversion.Checked)
            {
                cbb_factroypara.Text = rbt_hardwareversion.Text;
            }
            else if (rbt_devicetype.Checked)
            {
                cbb_factroypara.Text = rbt_devicetype.Text;
            }
            else if (rbt_deviceID.Checked)
            {
                cbb_factroypara.Text = rbt_deviceID.Text;
            }
            else if (rbt_ratecurrent.Checked)
            {
                cbb_factroypara.Text = rbt_ratecurrent.Text;
            }
            else if (rbt_remote_local.Checked)
            {
                cbb_factroypara.Text = rbt_remote_local.Text;
            }
            // PerformClick raises Click only when the button can be selected, meaning it is
            // enabled and visible. If not, no read happens and the combo just shows the new text.
            btn3137_factoryread.PerformClick();
        }

        /// <summary>
        /// Sends whatever text cbb_factroypara holds as the command, so it works both for a value
        /// picked in the combo and for the radio handler above. Entry 1 goes to tb_factory. For the
        /// "读设备时间" command, entry 2 is also shown in tb_PCtime, which is hidden for every other
        /// command. A reply to that command therefore needs at least three entries, or the [2]
        /// access throws into the catch.
        /// </summary>
        private void btn3137_factoryread_Click(object sender, EventArgs e)
        {
            List<String> compa1 = new List<string>();
            // tb_factory is emptied on its own, so a failed read leaves it blank instead of
            // showing the previous command's answer.
            tb_factory.Text = string.Empty;
            foreach (Control item in gbx_compara.Controls)
            {
                if (item is TextBox)
                {
                    item.Text = String.Empty;
                }
            }
            try
            {
                compa1 = (List<string>)Object_uem5z1_001.ReadData(cbb_factroypara.Text,Form1.comm,Form1.ModAdd);
                if (compa1[0].Contains("success")) //通讯正常读取
                {
                    uem5z1001?.Invoke(compa1[0] + "\r\n", null);  //打印debug
                    // Only entry 1 is shown for every command; any further entries are ignored
                    // except entry 2 in the device-time case.
                    tb_factory.Text = compa1[1];
                    // Exact string comparison. A combo text with extra spaces or a different
                    // caption hides tb_PCtime even if the device returns a time.
                    if(cbb_factroypara.Text == "读设备时间")
                    {
                        tb_PCtime.Visible = true;
                        // tb_PCtime is made visible before its text is set, and it stays visible
                        // until a read of another command succeeds and hides it again. A failed
                        // read leaves its visibility unchanged.
                        tb_PCtime.Text = compa1[2];
                    }
                    else
                    {
                        tb_PCtime.Visible = false;
                    }
                }
                else //通讯超时
                {
                    uem5z1001?.Invoke("Error,retry!\r\n", null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error,try");
            }
        }

        /// <summary>
        /// Sends the text of cbb_offset as the command and puts entries 1 and 2 into tb_offset1 and
        /// tb_offset2. Further entries are ignored, and a reply with one value leaves tb_offset2
        /// blank. Communication failures go to the log, and exceptions open the "Error,try" box.
        /// </summary>
        private void btn_offset_Click(object sender, EventArgs e)
        {
            List<String> alarm4 = new List<string>();
            foreach (Control item in gbx_offset.Controls)
            {
                if (item is TextBox)
                {
                    item.Text = String.Empty;
                }
            }
            try
            {
                // The combo text is passed as typed or selected, so an empty combo sends an empty
                // command. What ReadData answers then decides whether the success branch or the
                // else branch runs.
                alarm4 = (List<string>)Object_uem5z1_001.ReadData(cbb_offset.Text,Form1.comm,Form1.ModAdd);
                if (alarm4[0].Contains("success")) //通讯正常读取
                {
                    uem5z1001?.Invoke(alarm4[0] + "\r\n", null);  //打印debug
                    for (int i = 0; i < alarm4.Count; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                tb_offset1.Text = alarm4[1];
                                break;
                            case 2:
                                tb_offset2.Text = alarm4[2];
                                break;
                            default:
                                break;
                        }
                    }
                }
                else //通讯超时
                {
                    uem5z1001?.Invoke("Error,retry!\r\n", null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error,try");
            }


        }

        /// <summary>
        /// Follows the same pattern as rbt_remote_local_Click, for the protection page. The first
        /// checked radio among rbt_overLoadread, rbt_shortProtectread, rbt_Iprotectread and
        /// rb_grounding supplies the text of cbb_protectpara, and then btn_protect is clicked
        /// programmatically. btn_protect applies its level-to-current table only when that text
        /// equals "读过载保护参数".
        /// </summary>
        private void rb_grounding_Click(object sender, EventArgs e)
        {
            if (rbt_overLoadread.Checked)
            {
                cbb_protectpara.Text = rbt_overLoadread.Text;
            }
            else if (rbt_shortProtectread.Checked)
            {
                cbb_protectpara.Text = rbt_shortProtectread.Text;
            }
            else if (rbt_Iprotectread.Checked)
            {
                cbb_protectpara.Text = rbt_Iprotectread.Text;
            }


            else if (rb_grounding.Checked)
            {
                cbb_protectpara.Text = rb_grounding.Text;
            }
            btn_protect.PerformClick();
        }

        /// <summary>
        /// Reads the protection group named by cbb_protectpara.Text and fills tb_protect1–4. For
        /// "读过载保护参数", entry 1 is a level code from "1" to "9", which is converted into a long-delay
        /// setting current Ir using the rating in Form1.uem5z1In. For every other command, entry 1
        /// is shown as received. Entries 3 and 4 are shown only when they do not contain "TX", so
        /// such entries leave their boxes blank.
        /// </summary>
        private void btn_protect_Click(object sender, EventArgs e)
        {
            List<String> protect1 = new List<string>();
            foreach (Control item in gbx_protect.Controls)
            {
                if (item is TextBox)
                {
                    item.Text = String.Empty;
                }
            }
            try
            {
                // As with the factory and offset reads, the command text comes from a combo box,
                // so the radio captions and combo items must match command names that ReadData
                // handles.
                protect1 = (List<string>)Object_uem5z1_001.ReadData(cbb_protectpara.Text,Form1.comm,Form1.ModAdd);
                if (protect1[0].Contains("success")) //通讯正常读取
                {
                    uem5z1001?.Invoke(protect1[0] + "\r\n", null);  //打印debug
                    for (int i = 0; i < protect1.Count; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                // The table is keyed first by level, then by rating string. Values
                                // rise with the level, level 9 equals the rating, and level 1 is
                                // roughly 40% of it. Example: level "3" with uem5z1In "250A" gives
                                // "过载长延时整定电流Ir:125A". A level outside "1"–"9" or an unlisted
                                // rating leaves tb_protect1 empty, because it was cleared above.
                                if (cbb_protectpara.Text == "读过载保护参数")
                                {
                                    string protectlevel = protect1[1];
                                    switch (protectlevel)
                                    {
                                        // Level 1 column, at roughly 40% of the rating: 100A gives
                                        // 40A, 160A gives 63A, 40A gives 16A and 800A gives 320A.
                                        case "1":
                                            {
                                                // uem5z1In is matched as an exact string, so "40A"
                                                // and "400A" are separate cases. A value without the
                                                // unit, such as "100", matches nothing and leaves
                                                // the box empty.
                                                switch (Form1.uem5z1In)
                                                {
                                                    case "100A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:40A";
                                                        break;
                                                    case "160A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:63A";
                                                        break;
                                                    case "250A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:100A";
                                                        break;
                                                    case "400A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:160A";
                                                        break;
                                                    case "40A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:16A";
                                                        break;
                                                    case "630A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:250A";
                                                        break;
                                                    case "800A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:320A";
                                                        break;
                                                    default:
                                                        break;
                                                }

                                            }
                                            break;
                                        // Level 2 sits just above level 1 for every rating, for
                                        // example 100A gives 45A, 400A gives 180A and 630A gives
                                        // 275A.
                                        case "2":
                                            {
                                                switch (Form1.uem5z1In)
                                                {
                                                    case "100A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:45A";
                                                        break;
                                                    case "160A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:70A";
                                                        break;
                                                    case "250A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:110A";
                                                        break;
                                                    case "400A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:180A";
                                                        break;
                                                    case "40A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:18A";
                                                        break;
                                                    case "630A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:275A";
                                                        break;
                                                    case "800A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:350A";
                                                        break;
                                                    default:
                                                        break;
                                                }

                                            }
                                            break;
                                        // Level 3 is exactly half the rating for every listed
                                        // size, for example 160A gives 80A and 630A gives 315A.
                                        case "3":
                                            {
                                                switch (Form1.uem5z1In)
                                                {
                                                    case "100A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:50A";
                                                        break;
                                                    case "160A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:80A";
                                                        break;
                                                    case "250A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:125A";
                                                        break;
                                                    case "400A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:200A";
                                                        break;
                                                    case "40A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:20A";
                                                        break;
                                                    case "630A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:315A";
                                                        break;
                                                    case "800A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:400A";
                                                        break;
                                                    default:
                                                        break;
                                                }

                                            }
                                            break;
                                        // Level 4 examples: 100A gives 55A, 250A gives 140A and
                                        // 800A gives 450A.
                                        case "4":
                                            {
                                                switch (Form1.uem5z1In)
                                                {
                                                    case "100A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:55A";
                                                        break;
                                                    case "160A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:90A";
                                                        break;
                                                    case "250A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:140A";
                                                        break;
                                                    case "400A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:225A";
                                                        break;
                                                    case "40A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:22A";
                                                        break;
                                                    case "630A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:350A";
                                                        break;
                                                    case "800A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:450A";
                                                        break;
                                                    default:
                                                        break;
                                                }

                                            }
                                            break;
                                        // Level 5 examples: 100A gives 63A, which is the level 1
                                        // value for a 160A rating, 400A gives 250A and 40A gives
                                        // 25A.
                                        case "5":
                                            {
                                                switch (Form1.uem5z1In)
                                                {
                                                    case "100A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:63A";
                                                        break;
                                                    case "160A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:100A";
                                                        break;
                                                    case "250A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:160A";
                                                        break;
                                                    case "400A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:250A";
                                                        break;
                                                    case "40A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:25A";
                                                        break;
                                                    case "630A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:400A";
                                                        break;
                                                    case "800A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:500A";
                                                        break;
                                                    default:
                                                        break;
                                                }

                                            }
                                            break;
                                        // Level 6 examples: 160A gives 110A, 630A gives 450A and
                                        // 800A gives 550A.
                                        case "6":
                                            {
                                                switch (Form1.uem5z1In)
                                                {
                                                    case "100A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:70A";
                                                        break;
                                                    case "160A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:110A";
                                                        break;
                                                    case "250A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:180A";
                                                        break;
                                                    case "400A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:280A";
                                                        break;
                                                    case "40A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:28A";
                                                        break;
                                                    case "630A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:450A";
                                                        break;
                                                    case "800A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:550A";
                                                        break;
                                                    default:
                                                        break;
                                                }

                                            }
                                            break;
                                        // Level 7 examples: 250A gives 200A, 400A gives 315A and
                                        // 800A gives 630A.
                                        case "7":
                                            {
                                                switch (Form1.uem5z1In)
                                                {
                                                    case "100A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:80A";
                                                        break;
                                                    case "160A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:125A";
                                                        break;
                                                    case "250A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:200A";
                                                        break;
                                                    case "400A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:315A";
                                                        break;
                                                    case "40A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:32A";
                                                        break;
                                                    case "630A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:500A";
                                                        break;
                                                    case "800A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:630A";
                                                        break;
                                                    default:
                                                        break;
                                                }

                                            }
                                            break;
                                        // Level 8 examples: 100A gives 90A, 630A gives 550A and
                                        // 800A gives 700A.
                                        case "8":
                                            {
                                                switch (Form1.uem5z1In)
                                                {
                                                    case "100A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:90A";
                                                        break;
                                                    case "160A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:140A";
                                                        break;
                                                    case "250A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:225A";
                                                        break;
                                                    case "400A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:350A";
                                                        break;
                                                    case "40A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:35A";
                                                        break;
                                                    case "630A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:550A";
                                                        break;
                                                    case "800A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:700A";
                                                        break;
                                                    default:
                                                        break;
                                                }

                                            }
                                            break;
                                        // Level 9 maps every listed rating to itself, for example
                                        // 630A gives 630A, so Ir equals the rated current.
                                        case "9":
                                            {
                                                switch (Form1.uem5z1In)
                                                {
                                                    case "100A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:100A";
                                                        break;
                                                    case "160A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:160A";
                                                        break;
                                                    case "250A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:250A";
                                                        break;
                                                    case "400A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:400A";
                                                        break;
                                                    case "40A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:40A";
                                                        break;
                                                    case "630A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:630A";
                                                        break;
                                                    case "800A":
                                                        tb_protect1.Text = "过载长延时整定电流Ir:800A";
                                                        break;
                                                    default:
                                                        break;
                                                }

                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // For any protection group other than the overload one, entry
                                    // 1 is shown exactly as received, with no table lookup.
                                    tb_protect1.Text = protect1[1];
                                }

                                break;
                            case 2:
                                // Entry 2 is always shown as received, including for the overload
                                // group.
                                tb_protect2.Text = protect1[2];
                                break;
                            case 3:
                                // Substring test on the raw entry, so any value containing "TX" is
                                // hidden and its box stays empty from the clearing loop.
                                if (!protect1[3].Contains("TX"))
                                {
                                    tb_protect3.Text = protect1[3];
                                }
                                break;
                            case 4:
                                if (!protect1[4].Contains("TX"))
                                {
                                    tb_protect4.Text = protect1[4];
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                else //通讯超时
                {
                    uem5z1001?.Invoke("Error,retry!\r\n", null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error,try");
            }

        }

        /// <summary>
        /// Reads "读保护状态" and shows two flags, entry 1 in tb_alalrmIndex and entry 2 in
        /// tb_preprotectIndex. Each box is red when its entry is exactly "是" and black otherwise.
        /// timer_alarmrefresh_Tick also writes these two boxes, but it uses a substring test. While
        /// that refresh runs, btn_alarmFlagRefresh_Click disables this button.
        /// </summary>
        private void btn_protectstatus_Click(object sender, EventArgs e)
        {
            List<String> protectstatus = new List<string>();
            // Only these two boxes are cleared here, not a whole group box. Their colours keep
            // their previous values until a successful read sets them again.
            tb_alalrmIndex.Text = string.Empty;
            tb_preprotectIndex.Text = string.Empty;
            try
            {
                protectstatus = (List<string>)Object_uem5z1_001.ReadData("读保护状态",Form1.comm,Form1.ModAdd);
                if (protectstatus[0].Contains("success")) //通讯正常读取
                {
                    uem5z1001?.Invoke(protectstatus[0] + "\r\n", null);  //打印debug
                    for (int i = 0; i < protectstatus.Count; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                tb_alalrmIndex.Text = protectstatus[1];
                                // Exact equality, so only an entry that is precisely "是" turns
                                // red. Any other text, including text that contains "是" plus other
                                // characters, is shown in black.
                                if (protectstatus[1] == "是")
                                {
                                    tb_alalrmIndex.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_alalrmIndex.ForeColor = Color.Black;
                                }
                                break;
                            case 2:
                                tb_preprotectIndex.Text = protectstatus[2];
                                // Same exact-match rule for the second flag, independent of the
                                // first. Either flag, both or neither can be red.
                                if (protectstatus[2] == "是")
                                {
                                    tb_preprotectIndex.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_preprotectIndex.ForeColor = Color.Black;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }

                else //通讯超时
                {
                    uem5z1001?.Invoke("Error,retry!\r\n", null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error,try");
            }
        }

        /// <summary>
        /// Reads "读报警状态" and fills tb_alarm1–4 from entries 1–4. Each box shows the text after the
        /// full-width '：'. The red test runs on the whole entry before the split, so "是" anywhere
        /// in it, including before the colon, turns the box red.
        /// </summary>
        private void btn_alarmstatus_Click(object sender, EventArgs e)
        {
            List<String> alarm = new List<string>();
            foreach (Control item in gbx_alarminfo.Controls)
            {
                if (item is TextBox)
                {
                    item.Text = String.Empty;
                }
            }
            try
            {
                alarm = (List<string>)Object_uem5z1_001.ReadData("读报警状态",Form1.comm,Form1.ModAdd);
                if (alarm[0].Contains("success")) //通讯正常读取
                {
                    uem5z1001?.Invoke(alarm[0] + "\r\n", null);  //打印debug
                    for (int i = 0; i < alarm.Count; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                // Splits on the full-width '：' only. An entry using an ASCII ':'
                                // does not split, so [1] throws and the catch shows "Error,try".
                                // timer_alarmrefresh_Tick accepts both colon kinds for these same
                                // boxes.
                                tb_alarm1.Text = alarm[1].Split('：')[1];
                                if (alarm[1].Contains("是"))
                                {
                                    tb_alarm1.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_alarm1.ForeColor = Color.Black;
                                }
                                break;
                            case 2:
                                // Boxes are filled in order, so an exception on a later entry
                                // leaves the earlier boxes showing their new values and the later
                                // ones empty.
                                tb_alarm2.Text = alarm[2].Split('：')[1];
                                if (alarm[2].Contains("是"))
                                {
                                    tb_alarm2.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_alarm2.ForeColor = Color.Black;
                                }
                                break;
                            case 3:
                                tb_alarm3.Text = alarm[3].Split('：')[1];
                                if (alarm[3].Contains("是"))
                                {
                                    tb_alarm3.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_alarm3.ForeColor = Color.Black;
                                }
                                break;
                            case 4:
                                tb_alarm4.Text = alarm[4].Split('：')[1];
                                if (alarm[4].Contains("是"))
                                {
                                    tb_alarm4.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_alarm4.ForeColor = Color.Black;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                else //通讯超时
                {
                    uem5z1001?.Invoke("Error,retry!\r\n", null);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error,try");
            }
        }

        /// <summary>
        /// Reads "读预脱扣标志" and fills tb_preprotect1–4 the same way as the alarm read, except that
        /// both ':' and '：' are accepted as the separator. Red means the whole entry contains "是".
        /// </summary>
        private void btn_pritrigger_Click(object sender, EventArgs e)
        {
            List<String> pretrigger = new List<string>();
            foreach (Control item in gbx_preprotectInfo.Controls)
            {
                if (item is TextBox)
                {
                    item.Text = String.Empty;
                }
            }
            try
            {
                pretrigger = (List<string>)Object_uem5z1_001.ReadData("读预脱扣标志",Form1.comm,Form1.ModAdd);
                if (pretrigger[0].Contains("success")) //通讯正常读取
                {
                    uem5z1001?.Invoke(pretrigger[0] + "\r\n", null);  //打印debug
                    for (int i = 0; i < pretrigger.Count; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                // Split with both separators through the params char overload.
                                // Example: "x：是" shows "是" in red, and "x:否" shows "否" in black.
                                tb_preprotect1.Text = pretrigger[1].Split('：', ':')[1];
                                if (pretrigger[1].Contains("是"))
                                {
                                    tb_preprotect1.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_preprotect1.ForeColor = Color.Black;
                                }
                                break;
                            case 2:
                                tb_preprotect2.Text = pretrigger[2].Split('：', ':')[1];
                                if (pretrigger[2].Contains("是"))
                                {
                                    tb_preprotect2.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_preprotect2.ForeColor = Color.Black;
                                }
                                break;
                            case 3:
                                tb_preprotect3.Text = pretrigger[3].Split('：', ':')[1];
                                if (pretrigger[3].Contains("是"))
                                {
                                    tb_preprotect3.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_preprotect3.ForeColor = Color.Black;
                                }
                                break;
                            case 4:
                                tb_preprotect4.Text = pretrigger[4].Split('：', ':')[1];
                                if (pretrigger[4].Contains("是"))
                                {
                                    tb_preprotect4.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_preprotect4.ForeColor = Color.Black;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                else //通讯超时
                {
                    uem5z1001?.Invoke("Error,retry!\r\n", null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error,try");
            }

        }

        /// <summary>
        /// Runs on every tab change. It first calls tabControl_UEM5Z1Read_Leave, which stops all
        /// four timers and resets the toggle buttons, so no poll from the previous page keeps
        /// running. It then restarts only the protection poll, and only when index 2 is selected.
        /// With the pages added by the Load handler (tabPage1, tabPage2, tabPage4, tabPage8 in that
        /// order), index 2 is tabPage4.
        /// </summary>
        private void tabControl_UEM5Z1Read_SelectedIndexChanged(object sender, EventArgs e)
        {
            readFlag = true;
            tabControl_UEM5Z1Read_Leave(null, null);
            List<String> deviceMode = new List<string>();
            // Every index except 2 only stops timer_protectread, which the Leave call above has
            // already stopped. Those pages therefore start with no polling until the user turns a
            // refresh on.
            switch (tabControl_UEM5Z1Read.SelectedIndex)
            {
                case 0:  //电流读取
                    timer_protectread.Stop();
                    break;
                case 1:
                    timer_protectread.Stop();
                    break;
                case 2:
                    if (readFlag)
                    {
                        // Reads "读本地/远程" once on entering the page. lb_mode is green when entry 1
                        // is exactly "远程" and red for any other value. It shows "Error" in black
                        // when the status lacks "success".
                        deviceMode = (List<string>)Object_uem5z1_001.ReadData("读本地/远程",Form1.comm,Form1.ModAdd);
                        if (deviceMode[0].Contains("success")) //通讯正常读取
                        {
                            lb_mode.Text = deviceMode[1];
                            if (deviceMode[1] == "远程")
                            {
                                lb_mode.ForeColor = Color.Green;
                            }
                            else
                            {
                                lb_mode.ForeColor = Color.Red;
                            }
                        }
                        else
                        {
                            lb_mode.Text = "Error";
                            lb_mode.ForeColor = Color.Black;
                        }
                    }
                    // After the mode read, timerr_protectread_Tick repeats "读所有保护参数" at the
                    // timer's interval. This continues until the tab changes or a read throws.
                    timer_protectread.Enabled = true;
                    timer_protectread.Start();
                    break;
                case 3:
                    timer_protectread.Stop();
                    break;
                case 4:
                    timer_protectread.Stop();
                    break;
                case 5:
                    timer_protectread.Stop();
                    break;
                default:
                    timer_protectread.Stop();
                    break;
            }
        }

        /// <summary>
        /// Polls the full protection block and writes entries 1–12 into four groups of boxes: 1–4
        /// into tb_Lprotect1–4, 5–7 into tb_sprotect1–3, 8–9 into tb_Iprotect1–2 and 10–12 into
        /// tb_gndprotect1–3. Each box turns red when its new text differs from what it showed
        /// before the tick and black when it is unchanged, so red marks a change since the previous
        /// poll. button1_Click reads the same block with the same mapping but sets no colours.
        /// </summary>
        private void timerr_protectread_Tick(object sender, EventArgs e)
        {
            List<String> protect_all = new List<string>();
            try
            {
                // Unlike button1_Click, boxes are not cleared before this read, because their
                // previous text is needed for the change comparison below.
                protect_all = (List<string>)Object_uem5z1_001.ReadData("读所有保护参数",Form1.comm,Form1.ModAdd);
                if (protect_all[0].Contains("success")) //通讯正常读取
                {
                    for (int i = 0; i < protect_all.Count; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                {
                                    // backColor holds the previous text of tb_Lprotect1, not a
                                    // colour. Entry 1 is converted to an Ir string first and
                                    // compared only afterwards, so two converted strings are
                                    // compared, never a raw level code. If the level or rating is
                                    // unknown, the text stays as it was and the box turns black.
                                    string backColor = tb_Lprotect1.Text;
                                    string protectlevel = protect_all[1];

                                    // This is the same level-by-rating table as in
                                    // btn_protect_Click and button1_Click. The three copies must
                                    // be edited together, or the manual and polled views would
                                    // show different Ir values for the same level.
                                    switch (protectlevel)
                                    {
                                        // Example: level "1" with "630A" gives Ir:250A, the same
                                        // result btn_protect_Click produces for that pair.
                                        case "1":
                                            {
                                                switch (Form1.uem5z1In)
                                                {
                                                    case "100A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:40A";
                                                        break;
                                                    case "160A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:63A";
                                                        break;
                                                    case "250A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:100A";
                                                        break;
                                                    case "400A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:160A";
                                                        break;
                                                    case "40A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:16A";
                                                        break;
                                                    case "630A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:250A";
                                                        break;
                                                    case "800A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:320A";
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                            break;
                                        case "2":
                                            {
                                                switch (Form1.uem5z1In)
                                                {
                                                    case "100A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:45A";
                                                        break;
                                                    case "160A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:70A";
                                                        break;
                                                    case "250A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:110A";
                                                        break;
                                                    case "400A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:180A";
                                                        break;
                                                    case "40A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:18A";
                                                        break;
                                                    case "630A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:275A";
                                                        break;
                                                    case "800A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:350A";
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                            break;
                                        case "3":
                                            {
                                                switch (Form1.uem5z1In)
                                                {
                                                    case "100A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:50A";
                                                        break;
                                                    case "160A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:80A";
                                                        break;
                                                    case "250A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:125A";
                                                        break;
                                                    case "400A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:200A";
                                                        break;
                                                    case "40A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:20A";
                                                        break;
                                                    case "630A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:315A";
                                                        break;
                                                    case "800A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:400A";
                                                        break;
                                                    default:
                                                        break;
                                                }

                                            }
                                            break;
                                        case "4":
                                            {
                                                switch (Form1.uem5z1In)
                                                {
                                                    case "100A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:55A";
                                                        break;
                                                    case "160A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:90A";
                                                        break;
                                                    case "250A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:140A";
                                                        break;
                                                    case "400A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:225A";
                                                        break;
                                                    case "40A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:22A";
                                                        break;
                                                    case "630A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:350A";
                                                        break;
                                                    case "800A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:450A";
                                                        break;
                                                    default:
                                                        break;
                                                }

                                            }
                                            break;
                                        case "5":
                                            {
                                                switch (Form1.uem5z1In)
                                                {
                                                    case "100A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:63A";
                                                        break;
                                                    case "160A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:100A";
                                                        break;
                                                    case "250A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:160A";
                                                        break;
                                                    case "400A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:250A";
                                                        break;
                                                    case "40A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:25A";
                                                        break;
                                                    case "630A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:400A";
                                                        break;
                                                    case "800A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:500A";
                                                        break;
                                                    default:
                                                        break;
                                                }

                                            }
                                            break;
                                        case "6":
                                            {
                                                switch (Form1.uem5z1In)
                                                {
                                                    case "100A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:70A";
                                                        break;
                                                    case "160A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:110A";
                                                        break;
                                                    case "250A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:180A";
                                                        break;
                                                    case "400A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:280A";
                                                        break;
                                                    case "40A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:28A";
                                                        break;
                                                    case "630A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:450A";
                                                        break;
                                                    case "800A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:550A";
                                                        break;
                                                    default:
                                                        break;
                                                }

                                            }
                                            break;
                                        case "7":
                                            {
                                                switch (Form1.uem5z1In)
                                                {
                                                    case "100A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:80A";
                                                        break;
                                                    case "160A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:125A";
                                                        break;
                                                    case "250A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:200A";
                                                        break;
                                                    case "400A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:315A";
                                                        break;
                                                    case "40A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:32A";
                                                        break;
                                                    case "630A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:500A";
                                                        break;
                                                    case "800A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:630A";
                                                        break;
                                                    default:
                                                        break;
                                                }

                                            }
                                            break;
                                        case "8":
                                            {
                                                switch (Form1.uem5z1In)
                                                {
                                                    case "100A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:90A";
                                                        break;
                                                    case "160A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:140A";
                                                        break;
                                                    case "250A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:225A";
                                                        break;
                                                    case "400A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:350A";
                                                        break;
                                                    case "40A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:35A";
                                                        break;
                                                    case "630A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:550A";
                                                        break;
                                                    case "800A":
                                                        tb_Lprotect1.Text = "过载长延时整定电流Ir:700A";
                                                        break;
                                                    default:
                                                        break;
                                                }

                                            }
                                            break;
                                        // The level 9 branch has no extra braces around its inner
                                        // switch. It behaves like the others and maps each listed
                                        // rating to itself.
                                        case "9":
                                            switch (Form1.uem5z1In)
                                            {
                                                case "100A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:100A";
                                                    break;
                                                case "160A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:160A";
                                                    break;
                                                case "250A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:250A";
                                                    break;
                                                case "400A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:400A";
                                                    break;
                                                case "40A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:40A";
                                                    break;
                                                case "630A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:630A";
                                                    break;
                                                case "800A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:800A";
                                                    break;
                                                default:
                                                    break;
                                            }
                                            break;
                                        default:
                                            break;



                                    }
                                    // Compared after the table has run. Example: a previous
                                    // "…Ir:125A" followed by level "3" on "250A" gives the same
                                    // text, so the box stays black. Level "4" would give Ir:140A
                                    // and turn it red.
                                    if (backColor != tb_Lprotect1.Text)
                                    {
                                        tb_Lprotect1.ForeColor = Color.Red;
                                    }
                                    else
                                    {
                                        tb_Lprotect1.ForeColor = Color.Black;
                                    }
                                }
                                break;
                            case 2:
                                // The comparison happens before the assignment, so it sees the old
                                // text. Trace: the box shows "5" and the reply has "6", so it
                                // turns red and shows "6". On the next tick, still "6", it turns
                                // black.
                                if (tb_Lprotect2.Text != protect_all[2])
                                {
                                    tb_Lprotect2.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_Lprotect2.ForeColor = Color.Black;
                                }
                                tb_Lprotect2.Text = protect_all[2];
                                break;
                            case 3:
                                if (tb_Lprotect3.Text != protect_all[3])
                                {
                                    tb_Lprotect3.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_Lprotect3.ForeColor = Color.Black;
                                }
                                tb_Lprotect3.Text = protect_all[3];
                                break;
                            case 4:
                                if (tb_Lprotect4.Text != protect_all[4])
                                {
                                    tb_Lprotect4.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_Lprotect4.ForeColor = Color.Black;
                                }
                                tb_Lprotect4.Text = protect_all[4];
                                break;
                            case 5:
                                if (tb_sprotect1.Text != protect_all[5])
                                {
                                    tb_sprotect1.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_sprotect1.ForeColor = Color.Black;
                                }
                                // Short-circuit group entries 5–7 use the same compare-then-assign
                                // pattern, so each box is coloured independently of the others.
                                tb_sprotect1.Text = protect_all[5];
                                break;
                            case 6:
                                if (tb_sprotect2.Text != protect_all[6])
                                {
                                    tb_sprotect2.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_sprotect2.ForeColor = Color.Black;
                                }
                                tb_sprotect2.Text = protect_all[6];
                                break;
                            case 7:
                                if (tb_sprotect3.Text != protect_all[7])
                                {
                                    tb_sprotect3.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_sprotect3.ForeColor = Color.Black;
                                }
                                tb_sprotect3.Text = protect_all[7];
                                break;
                            case 8:
                                if (tb_Iprotect1.Text != protect_all[8])
                                {
                                    tb_Iprotect1.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_Iprotect1.ForeColor = Color.Black;
                                }
                                // Entries 8 and 9 go to the tb_Iprotect boxes under the same rule.
                                // A reply with fewer than ten entries never reaches these cases,
                                // so these boxes keep both their text and their colour.
                                tb_Iprotect1.Text = protect_all[8];
                                break;
                            case 9:
                                if (tb_Iprotect2.Text != protect_all[9])
                                {
                                    tb_Iprotect2.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_Iprotect2.ForeColor = Color.Black;
                                }
                                tb_Iprotect2.Text = protect_all[9];
                                break;
                            case 10:
                                if (tb_gndprotect1.Text != protect_all[10])
                                {
                                    tb_gndprotect1.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_gndprotect1.ForeColor = Color.Black;
                                }
                                // Ground group entries 10–12 use the same rule. A reply shorter
                                // than 13 entries leaves the remaining ground boxes untouched.
                                tb_gndprotect1.Text = protect_all[10];
                                break;
                            case 11:
                                if (tb_gndprotect2.Text != protect_all[11])
                                {
                                    tb_gndprotect2.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_gndprotect2.ForeColor = Color.Black;
                                }
                                tb_gndprotect2.Text = protect_all[11];
                                break;
                            case 12:
                                if (tb_gndprotect3.Text != protect_all[12])
                                {
                                    tb_gndprotect3.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_gndprotect3.ForeColor = Color.Black;
                                }
                                tb_gndprotect3.Text = protect_all[12];
                                break;
                            default:
                                break;
                        }
                    }
                }
                else //通讯超时
                {
                    // On a failed status every box shows "------", and the colours stay as they
                    // were. On the next successful tick every value differs from "------", so each
                    // box that receives a value turns red once.
                    tb_Lprotect1.Text = "------";
                    tb_Lprotect2.Text = "------";
                    tb_Lprotect3.Text = "------";
                    tb_Lprotect4.Text = "------";
                    tb_sprotect1.Text = "------";
                    tb_sprotect2.Text = "------";
                    tb_sprotect3.Text = "------";
                    tb_Iprotect1.Text = "------";
                    tb_Iprotect2.Text = "------";
                    tb_gndprotect1.Text = "------";
                    tb_gndprotect2.Text = "------";
                    tb_gndprotect3.Text = "------";
                }
            }
            catch (Exception ex)
            {
                // A thrown exception opens a modal box and then stops the poll. It restarts only
                // when tab index 2 is selected again, or when Load runs with that tab selected.
                MessageBox.Show("Error,try");
                timer_protectread.Stop();
            }
        }

        /// <summary>
        /// One-shot read of the same "读所有保护参数" block that timerr_protectread_Tick polls, using the
        /// same entry-to-box mapping and Ir table. Boxes are cleared only after a successful
        /// status, so the old values stay visible when the read fails the status check. Colours are
        /// never changed here, so any red left by the poll remains.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            List<String> protect_all = new List<string>();
            protect_all = (List<string>)Object_uem5z1_001.ReadData("读所有保护参数",Form1.comm,Form1.ModAdd);
            if (protect_all[0].Contains("success")) //通讯正常读取
            {
                // Clearing first means an unknown level or rating leaves tb_Lprotect1 empty
                // instead of showing the previous Ir. Boxes whose entries are missing from a short
                // reply also end up empty.
                tb_Lprotect1.Text = String.Empty;
                tb_Lprotect2.Text = String.Empty;
                tb_Lprotect3.Text = String.Empty;
                tb_Lprotect4.Text = String.Empty;
                tb_sprotect1.Text = String.Empty;
                tb_sprotect2.Text = String.Empty;
                tb_sprotect3.Text = String.Empty;
                tb_Iprotect1.Text = String.Empty;
                tb_Iprotect2.Text = String.Empty;
                tb_gndprotect1.Text = String.Empty;
                tb_gndprotect2.Text = String.Empty;
                tb_gndprotect3.Text = String.Empty;
                for (int i = 0; i < protect_all.Count; i++)
                {
                    switch (i)
                    {
                        case 1:
                            {
                                // Entry 1 is the level code, converted with the shared table
                                // below. Its result depends on Form1.uem5z1In at the moment of the
                                // click.
                                string protectlevel = protect_all[1];

                                switch (protectlevel)
                                {
                                    case "1":
                                        {
                                            switch (Form1.uem5z1In)
                                            {
                                                case "100A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:40A";
                                                    break;
                                                case "160A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:63A";
                                                    break;
                                                case "250A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:100A";
                                                    break;
                                                case "400A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:160A";
                                                    break;
                                                case "40A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:16A";
                                                    break;
                                                case "630A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:250A";
                                                    break;
                                                case "800A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:320A";
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        break;
                                    case "2":
                                        {
                                            switch (Form1.uem5z1In)
                                            {
                                                case "100A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:45A";
                                                    break;
                                                case "160A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:70A";
                                                    break;
                                                case "250A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:110A";
                                                    break;
                                                case "400A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:180A";
                                                    break;
                                                case "40A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:18A";
                                                    break;
                                                case "630A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:275A";
                                                    break;
                                                case "800A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:350A";
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        break;
                                    case "3":
                                        {
                                            switch (Form1.uem5z1In)
                                            {
                                                case "100A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:50A";
                                                    break;
                                                case "160A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:80A";
                                                    break;
                                                case "250A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:125A";
                                                    break;
                                                case "400A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:200A";
                                                    break;
                                                case "40A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:20A";
                                                    break;
                                                case "630A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:315A";
                                                    break;
                                                case "800A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:400A";
                                                    break;
                                                default:
                                                    break;
                                            }

                                        }
                                        break;
                                    case "4":
                                        {
                                            switch (Form1.uem5z1In)
                                            {
                                                case "100A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:55A";
                                                    break;
                                                case "160A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:90A";
                                                    break;
                                                case "250A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:140A";
                                                    break;
                                                case "400A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:225A";
                                                    break;
                                                case "40A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:22A";
                                                    break;
                                                case "630A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:350A";
                                                    break;
                                                case "800A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:450A";
                                                    break;
                                                default:
                                                    break;
                                            }

                                        }
                                        break;
                                    case "5":
                                        {
                                            switch (Form1.uem5z1In)
                                            {
                                                case "100A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:63A";
                                                    break;
                                                case "160A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:100A";
                                                    break;
                                                case "250A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:160A";
                                                    break;
                                                case "400A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:250A";
                                                    break;
                                                case "40A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:25A";
                                                    break;
                                                case "630A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:400A";
                                                    break;
                                                case "800A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:500A";
                                                    break;
                                                default:
                                                    break;
                                            }

                                        }
                                        break;
                                    case "6":
                                        {
                                            switch (Form1.uem5z1In)
                                            {
                                                case "100A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:70A";
                                                    break;
                                                case "160A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:110A";
                                                    break;
                                                case "250A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:180A";
                                                    break;
                                                case "400A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:280A";
                                                    break;
                                                case "40A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:28A";
                                                    break;
                                                case "630A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:450A";
                                                    break;
                                                case "800A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:550A";
                                                    break;
                                                default:
                                                    break;
                                            }

                                        }
                                        break;
                                    case "7":
                                        {
                                            switch (Form1.uem5z1In)
                                            {
                                                case "100A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:80A";
                                                    break;
                                                case "160A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:125A";
                                                    break;
                                                case "250A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:200A";
                                                    break;
                                                case "400A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:315A";
                                                    break;
                                                case "40A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:32A";
                                                    break;
                                                case "630A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:500A";
                                                    break;
                                                case "800A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:630A";
                                                    break;
                                                default:
                                                    break;
                                            }

                                        }
                                        break;
                                    case "8":
                                        {
                                            switch (Form1.uem5z1In)
                                            {
                                                case "100A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:90A";
                                                    break;
                                                case "160A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:140A";
                                                    break;
                                                case "250A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:225A";
                                                    break;
                                                case "400A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:350A";
                                                    break;
                                                case "40A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:35A";
                                                    break;
                                                case "630A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:550A";
                                                    break;
                                                case "800A":
                                                    tb_Lprotect1.Text = "过载长延时整定电流Ir:700A";
                                                    break;
                                                default:
                                                    break;
                                            }

                                        }
                                        break;
                                    case "9":
                                        switch (Form1.uem5z1In)
                                        {
                                            case "100A":
                                                tb_Lprotect1.Text = "过载长延时整定电流Ir:100A";
                                                break;
                                            case "160A":
                                                tb_Lprotect1.Text = "过载长延时整定电流Ir:160A";
                                                break;
                                            case "250A":
                                                tb_Lprotect1.Text = "过载长延时整定电流Ir:250A";
                                                break;
                                            case "400A":
                                                tb_Lprotect1.Text = "过载长延时整定电流Ir:400A";
                                                break;
                                            case "40A":
                                                tb_Lprotect1.Text = "过载长延时整定电流Ir:40A";
                                                break;
                                            case "630A":
                                                tb_Lprotect1.Text = "过载长延时整定电流Ir:630A";
                                                break;
                                            case "800A":
                                                tb_Lprotect1.Text = "过载长延时整定电流Ir:800A";
                                                break;
                                            default:
                                                break;
                                        }
                                        break;
                                    default:
                                        break;



                                }

                            }
                            break;
                        case 2:
                            // Entries 2–12 are copied unchanged. Only entry 1 goes through the Ir
                            // conversion.
                            tb_Lprotect2.Text = protect_all[2];
                            break;
                        case 3:
                            tb_Lprotect3.Text = protect_all[3];
                            break;
                        case 4:
                            tb_Lprotect4.Text = protect_all[4];
                            break;
                        case 5:
                            tb_sprotect1.Text = protect_all[5];
                            break;
                        case 6:
                            tb_sprotect2.Text = protect_all[6];
                            break;
                        case 7:
                            tb_sprotect3.Text = protect_all[7];
                            break;
                        case 8:
                            tb_Iprotect1.Text = protect_all[8];
                            break;
                        case 9:
                            tb_Iprotect2.Text = protect_all[9];
                            break;
                        case 10:
                            tb_gndprotect1.Text = protect_all[10];
                            break;
                        case 11:
                            tb_gndprotect2.Text = protect_all[11];
                            break;
                        case 12:
                            tb_gndprotect3.Text = protect_all[12];
                            break;
                        default:
                            break;
                    }
                }
            }
            else //通讯超时
            {
                // On a failed status all twelve boxes show "------", which overwrites their
                // previous values even though nothing was cleared earlier.
                tb_Lprotect1.Text = "------";
                tb_Lprotect2.Text = "------";
                tb_Lprotect3.Text = "------";
                tb_Lprotect4.Text = "------";
                tb_sprotect1.Text = "------";
                tb_sprotect2.Text = "------";
                tb_sprotect3.Text = "------";
                tb_Iprotect1.Text = "------";
                tb_Iprotect2.Text = "------";
                tb_gndprotect1.Text = "------";
                tb_gndprotect2.Text = "------";
                tb_gndprotect3.Text = "------";
            }

        }
        /// <summary>
        /// Public and ignores its arguments, so other code can call it directly; the tab switch
        /// handler passes nulls. It stops every polling timer and returns the three toggle buttons
        /// to their idle captions. It also re-enables the manual read buttons that the refresh
        /// modes disabled and hides both busy animations, so the captions match the timers again.
        /// </summary>
        public void tabControl_UEM5Z1Read_Leave(object sender, EventArgs e)
        {
            timer_protectread.Stop();
            timer_currentRead.Stop();
            timer_alarmrefresh.Stop();
            timer_stasticsrefresh.Stop();

            timer_stasticsrefresh.Enabled = false;
            timer_protectread.Enabled = false;
            timer_currentRead.Enabled = false;
            timer_alarmrefresh.Enabled = false;
            // The captions are the toggle state read by the click handlers. Setting "连续读取" and
            // "实时刷新" here makes the next click on each button start its poll rather than stop it.
            btn_readcurrentcontinue.Text = "连续读取";
            btn_alarmFlagRefresh.Text = "实时刷新";
            btn_protectstatus.Enabled = true;
            btn_alarmstatus.Enabled = true;
            btn_pritrigger.Enabled = true;
            gif_alarmrefresh.Visible = false;

            btn_stasticsrefresh.Text = "实时刷新";
            btn_statisticsread.Enabled = true;
            gif_stasticsrefresh.Visible = false;
        }

        /// <summary>
        /// The button caption is the toggle state: "连续读取" means idle and "读取中……" means running, and
        /// the first statement flips it. Starting needs a positive integer in
        /// textBox_3137interval_temcontinue_cn, used as the timer interval in milliseconds. Empty,
        /// non-numeric, zero or negative input restores the idle caption, shows a prompt and starts
        /// nothing. Example: "500" makes timer_currentRead_Tick click btn_readCurrent about twice a
        /// second.
        /// </summary>
        private void btn_readcurrentcontinue_Click(object sender, EventArgs e)
        {
            btn_readcurrentcontinue.Text = btn_readcurrentcontinue.Text == "连续读取" ? "读取中……" : "连续读取";
            if (btn_readcurrentcontinue.Text == "读取中……")
            {
                int interval;
                // TryParse fails for text such as "abc" or a value beyond the Int32 range. The
                // interval <= 0 test rejects "0" and "-5". Either case takes the early return with
                // the caption already restored.
                if (!Int32.TryParse(textBox_3137interval_temcontinue_cn.Text, out interval) || interval <= 0)
                {
                    btn_readcurrentcontinue.Text = "连续读取";
                    MessageBox.Show("请输入间隔时间");
                    return;
                }
                // The statistics poll is stopped before the current poll starts, and
                // btn_stasticsrefresh_Click does the reverse, so these two polls are not left
                // running together.
                timer_stasticsrefresh.Stop();
                timer_stasticsrefresh.Enabled = false;
                // A WinForms Timer interval is in milliseconds. It is set before Enabled so that
                // the first tick already uses the new value.
                timer_currentRead.Interval = interval;
                timer_currentRead.Enabled = true;
                timer_currentRead.Start();
            }
            else
            {
                timer_currentRead.Stop();
                timer_currentRead.Enabled = false;
            }

        }

        /// <summary>
        /// Reuses the manual read through PerformClick, so each tick clears the current boxes and
        /// reads them again. If btn_readCurrent is disabled or hidden, PerformClick does nothing
        /// and the tick is silent.
        /// </summary>
        private void timer_currentRead_Tick(object sender, EventArgs e)
        {
            btn_readCurrent.PerformClick();
        }

        /// <summary>
        /// Rebuilds the tab strip with only tabPage1, tabPage2, tabPage4 and tabPage8, in that
        /// order, and removes every other page. SelectedIndex values in the tab switch handler
        /// therefore refer to positions in this list. Readload also calls this method, so it can
        /// run again while the form is open.
        /// </summary>
        private void UEM5Z1_001参数读取_Load(object sender, EventArgs e)
        {

            tabControl_UEM5Z1Read.TabPages.Clear();
            tabControl_UEM5Z1Read.Controls.AddRange(new System.Windows.Forms.Control[] { tabPage1, tabPage2, tabPage4, tabPage8});
            // When the rebuilt strip already has index 2 selected, the protection poll starts here
            // directly. The mode read that the tab switch handler does for that page is not
            // repeated.
            if (tabControl_UEM5Z1Read.SelectedIndex == 2)
            {
                timer_protectread.Enabled = true;
                timer_protectread.Start();
            }
        }

        public void Readload()
        {
            // Repeats the Load handler's tab rebuild and conditional timer start from outside the
            // form before focusing the tab control.
            UEM5Z1_001参数读取_Load(null,null);
            tabControl_UEM5Z1Read.Focus();  // 获得焦点，才能触发离开的事件

        }

        /// <summary>
        /// Toggles live refresh of all alarm and pre-trip flags, using the caption as state: "实时刷新"
        /// is idle and "刷新中……" is running. While it runs, btn_protectstatus, btn_alarmstatus and
        /// btn_pritrigger are disabled, and timer_alarmrefresh_Tick rewrites their boxes on every
        /// tick. The busy animation is shown for the same period.
        /// </summary>
        private void btn_alarmFlagRefresh_Click(object sender, EventArgs e)
        {
            btn_alarmFlagRefresh.Text = btn_alarmFlagRefresh.Text == "实时刷新" ? "刷新中……" : "实时刷新";
            // The enabled state of each button is tied to the idle caption. After the flip above,
            // the buttons are enabled exactly when the refresh is off.
            btn_protectstatus.Enabled = btn_alarmFlagRefresh.Text == "实时刷新";
            btn_alarmstatus.Enabled = btn_alarmFlagRefresh.Text == "实时刷新";
            btn_pritrigger.Enabled = btn_alarmFlagRefresh.Text == "实时刷新";
            if (btn_alarmFlagRefresh.Text == "刷新中……")
            {
                // The timer interval is not set here, so the alarm refresh runs at whatever
                // interval timer_alarmrefresh already has.
                timer_alarmrefresh.Enabled = true;
                timer_alarmrefresh.Start();
                gif_alarmrefresh.Visible = true;
            }
            else
            {
                timer_alarmrefresh.Stop();
                timer_alarmrefresh.Enabled = false;
                gif_alarmrefresh.Visible = false;
            }
        }

        /// <summary>
        /// One "读保护保护标志位" request covers the boxes of three manual reads. Entries 1–2 go whole into
        /// tb_alalrmIndex and tb_preprotectIndex. Entries 3–6 go into tb_alarm1–4 and entries 7–10
        /// into tb_preprotect1–4; these eight show the text after ':' or '：'. Each box is red when
        /// its entry contains "是". On a failed status every box shows "----".
        /// </summary>
        private void timer_alarmrefresh_Tick(object sender, EventArgs e)
        {
            List<String> alarmFlag = new List<string>();
            alarmFlag = (List<string>)Object_uem5z1_001.ReadData("读保护保护标志位",Form1.comm,Form1.ModAdd);
            if (alarmFlag[0].Contains("success")) //通讯正常读取
            {
                // Starts at 1 to skip the status entry. Replies shorter than eleven entries leave
                // the later boxes with their previous text and colour.
                for (int i = 1; i < alarmFlag.Count; i++)
                {
                    switch (i)
                    {
                        case 1:
                            // Substring test, unlike the exact match in btn_protectstatus_Click,
                            // so for these two flags any entry containing "是" turns red.
                            if (alarmFlag[i].Contains("是"))
                            {
                                tb_alalrmIndex.ForeColor = Color.Red;
                            }
                            else
                            {
                                tb_alalrmIndex.ForeColor = Color.Black;
                            }
                            tb_alalrmIndex.Text = alarmFlag[i];
                            break;
                        case 2:
                            if (alarmFlag[i].Contains("是"))
                            {
                                tb_preprotectIndex.ForeColor = Color.Red;
                            }
                            else
                            {
                                tb_preprotectIndex.ForeColor = Color.Black;
                            }
                            tb_preprotectIndex.Text = alarmFlag[i];
                            break;
                        case 3:
                            if (alarmFlag[i].Contains("是"))
                            {
                                tb_alarm1.ForeColor = Color.Red;
                            }
                            else
                            {
                                tb_alarm1.ForeColor = Color.Black;
                            }
                            // The colour is set before the text and is based on the whole entry,
                            // so for entries 3–10 the part before the colon also counts toward the
                            // "是" test. Example: "x:是" shows "是" in red.
                            tb_alarm1.Text = alarmFlag[i].Split(new char[] { ':', '：' })[1];
                            break;
                        case 4:
                            if (alarmFlag[i].Contains("是"))
                            {
                                tb_alarm2.ForeColor = Color.Red;
                            }
                            else
                            {
                                tb_alarm2.ForeColor = Color.Black;
                            }
                            tb_alarm2.Text = alarmFlag[i].Split(new char[] { ':', '：' })[1];

                            break;
                        case 5:
                            if (alarmFlag[i].Contains("是"))
                            {
                                tb_alarm3.ForeColor = Color.Red;
                            }
                            else
                            {
                                tb_alarm3.ForeColor = Color.Black;
                            }
                            tb_alarm3.Text = alarmFlag[i].Split(new char[] { ':', '：' })[1];
                            break;
                        case 6:
                            if (alarmFlag[i].Contains("是"))
                            {
                                tb_alarm4.ForeColor = Color.Red;
                            }
                            else
                            {
                                tb_alarm4.ForeColor = Color.Black;
                            }
                            tb_alarm4.Text = alarmFlag[i].Split(new char[] { ':', '：' })[1];
                            break;
                        case 7:
                            if (alarmFlag[i].Contains("是"))
                            {
                                tb_preprotect1.ForeColor = Color.Red;
                            }
                            else
                            {
                                tb_preprotect1.ForeColor = Color.Black;
                            }
                            tb_preprotect1.Text = alarmFlag[i].Split(new char[] { ':', '：' })[1];
                            break;
                        case 8:
                            if (alarmFlag[i].Contains("是"))
                            {
                                tb_preprotect2.ForeColor = Color.Red;
                            }
                            else
                            {
                                tb_preprotect2.ForeColor = Color.Black;
                            }
                            tb_preprotect2.Text = alarmFlag[i].Split(new char[] { ':', '：' })[1];
                            break;
                        case 9:
                            if (alarmFlag[i].Contains("是"))
                            {
                                tb_preprotect3.ForeColor = Color.Red;
                            }
                            else
                            {
                                tb_preprotect3.ForeColor = Color.Black;
                            }
                            tb_preprotect3.Text = alarmFlag[i].Split(new char[] { ':', '：' })[1];
                            break;
                        case 10:
                            if (alarmFlag[i].Contains("是"))
                            {
                                tb_preprotect4.ForeColor = Color.Red;
                            }
                            else
                            {
                                tb_preprotect4.ForeColor = Color.Black;
                            }
                            tb_preprotect4.Text = alarmFlag[i].Split(new char[] { ':', '：' })[1];
                            break;
                        default:
                            break;

                    }
                }
            }
            else //通讯超时
            {
                // On a failed status all ten boxes show "----", and each keeps the colour it had.
                tb_alalrmIndex.Text = "----";
                tb_preprotectIndex.Text = "----";
                tb_alarm1.Text = "----";
                tb_alarm2.Text = "----";
                tb_alarm3.Text = "----";
                tb_alarm4.Text = "----";
                tb_preprotect1.Text = "----";
                tb_preprotect2.Text = "----";
                tb_preprotect3.Text = "----";
                tb_preprotect4.Text = "----";
            }
        }
        /// <summary>
        /// Busy-waits for milliSecond milliseconds, measured with Environment.TickCount, while
        /// calling Application.DoEvents. The UI therefore keeps handling messages during the wait,
        /// including timer ticks and clicks. Zero or negative values return at once, because the
        /// elapsed value is never below them.
        /// </summary>
        private void Dellay(int milliSecond)
        {
            int startTick = System.Environment.TickCount;
            while (Math.Abs(System.Environment.TickCount - startTick) < milliSecond)
            {
                // DoEvents processes pending messages inside this loop, so other handlers of this
                // form can run to completion before the wait ends.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Toggles the statistics poll, using the caption as state. It always stops the current
        /// poll first, and when starting it resets btn_readcurrentcontinue to its idle caption so
        /// that button matches its stopped timer. While polling, the manual statistics button is
        /// disabled and the animation is shown. The timer interval is not set here.
        /// </summary>
        private void btn_stasticsrefresh_Click(object sender, EventArgs e)
        {
            timer_currentRead.Stop();
            timer_currentRead.Enabled = false;
            btn_stasticsrefresh.Text = btn_stasticsrefresh.Text == "实时刷新" ? "刷新中……" : "实时刷新";
            if (btn_stasticsrefresh.Text == "刷新中……")
            {
                timer_stasticsrefresh.Enabled = true;
                timer_stasticsrefresh.Start();
                btn_readcurrentcontinue.Text = "连续读取";
                gif_stasticsrefresh.Visible = true;
                btn_statisticsread.Enabled = false;
            }
            else
            {
                timer_stasticsrefresh.Stop();
                timer_stasticsrefresh.Enabled = false;
                gif_stasticsrefresh.Visible = false;
                btn_statisticsread.Enabled = true;
            }
        }

        /// <summary>
        /// Polls "读所有统计参数" and updates the seven statistics boxes with the same mapping as
        /// btn_statisticsread_Click. A box turns red when its value differs from the previous one
        /// and black otherwise. The switch lists case 7 before cases 5 and 6; the order of cases in
        /// a C# switch does not change which box receives which entry.
        /// </summary>
        private void timer_stasticsrefresh_Tick(object sender, EventArgs e)
        {
            List<String> compa6 = new List<string>();
            try
            {
                compa6 = (List<string>)Object_uem5z1_001.ReadData("读所有统计参数",Form1.comm,Form1.ModAdd);
                if (compa6[0].Contains("success")) //通讯正常读取
                {
                    // Starts at 1 to skip the status entry. Entries beyond 7 fall into the default
                    // case, and a short reply leaves the remaining boxes as they were.
                    for (int i = 1; i < compa6.Count; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                // Trace: the box shows "3" and entry 1 is "x:4", so it turns red
                                // and shows "4". On the next tick with "x:4" it turns black. An
                                // entry without a colon throws here and is caught below.
                                if (tb_protecttime.Text != compa6[i].Split(new char[] { ':', '：' })[1])
                                {
                                    tb_protecttime.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_protecttime.ForeColor = Color.Black;
                                }
                                tb_protecttime.Text = compa6[i].Split(new char[] { ':', '：' })[1];
                                break;
                            case 2:
                                if (tb_Lprotecttime.Text != compa6[i].Split(new char[] { ':', '：' })[1])
                                {
                                    tb_Lprotecttime.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_Lprotecttime.ForeColor = Color.Black;
                                }
                                tb_Lprotecttime.Text = compa6[i].Split(new char[] { ':', '：' })[1];
                                break;
                            case 3:
                                if (tb_sprotecttime.Text != compa6[i].Split(new char[] { ':', '：' })[1])
                                {
                                    tb_sprotecttime.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_sprotecttime.ForeColor = Color.Black;
                                }
                                tb_sprotecttime.Text = compa6[i].Split(new char[] { ':', '：' })[1];
                                break;
                            case 4:
                                if (tb_Iprotecttime.Text != compa6[i].Split(new char[] { ':', '：' })[1])
                                {
                                    tb_Iprotecttime.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_Iprotecttime.ForeColor = Color.Black;
                                }
                                tb_Iprotecttime.Text = compa6[i].Split(new char[] { ':', '：' })[1];
                                break;
                            // Entry 7 feeds tb_gndprotecttime, matching case 7 in
                            // btn_statisticsread_Click.
                            case 7:
                                if (tb_gndprotecttime.Text != compa6[i].Split(new char[] { ':', '：' })[1])
                                {
                                    tb_gndprotecttime.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_gndprotecttime.ForeColor = Color.Black;
                                }
                                tb_gndprotecttime.Text = compa6[i].Split(new char[] { ':', '：' })[1];
                                break;
                            // Entries 5 and 6 feed the alarm and trip time boxes with the same
                            // compare-then-assign rule as the other cases.
                            case 5:
                                if (tb_alarmtime.Text != compa6[i].Split(new char[] { ':', '：' })[1])
                                {
                                    tb_alarmtime.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_alarmtime.ForeColor = Color.Black;
                                }
                                tb_alarmtime.Text = compa6[i].Split(new char[] { ':', '：' })[1];
                                break;
                            case 6:
                                if (tb_triptime.Text != compa6[i].Split(new char[] { ':', '：' })[1])
                                {
                                    tb_triptime.ForeColor = Color.Red;
                                }
                                else
                                {
                                    tb_triptime.ForeColor = Color.Black;
                                }
                                tb_triptime.Text = compa6[i].Split(new char[] { ':', '：' })[1];
                                break;
                            default:
                                break;
                        }
                    }
                }

                else //通讯超时
                {
                    // On a failed status all seven boxes show "----". The next successful values
                    // then differ from that text and turn red once.
                    tb_protecttime.Text = "----";
                    tb_Lprotecttime.Text = "----";
                    tb_sprotecttime.Text = "----";
                    tb_Iprotecttime.Text = "----";
                    tb_gndprotecttime.Text = "----";
                    tb_alarmtime.Text = "----";
                    tb_triptime.Text = "----";

                }

            }
            catch (Exception ex)
            {
                // Exceptions are only logged, and the timer keeps running, so the next tick tries
                // again. This differs from the protection poll, which stops itself on an
                // exception.
                uem5z1001?.Invoke("Error,retry!", null);
            }
        }
    }
}
