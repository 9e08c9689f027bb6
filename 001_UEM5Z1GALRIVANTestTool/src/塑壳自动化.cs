/*
 * Drives automated functional tests of a circuit-breaker device from a Windows form. One handler
 * runs a repeating cycle: it sends a close command through the 1P or 3P helper, reads the
 * parameters ticked in a checklist, and compares each value with an expected value shown in the
 * form. It then counts mismatches, sends an open command and waits the chosen interval. The other
 * handlers each send one deliberately malformed request through the UEM5Z1 helper and judge Pass
 * or Fail from fixed character positions of the reply text. Every exchange goes through the shared
 * Form1.comm link and, for UEM5Z1 requests, the Form1.ModAdd address.
 */
using CCWin.SkinControl;
using CommunicateDLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace UEM5Z1GALRIVANTestTool
{
	public partial class 塑壳自动化 : Form
	{
		private IContainer components = null;

		private TextBox textBox4;

		private Label label17;

		private GroupBox groupBox6;

		private Label label16;

		private Label label18;

		private TextBox textBox5;

		private TextBox textBox6;

		private TabPage tabPage3;

		private GroupBox groupBox5;

		private TextBox textBox3;

		private Label label15;

		private Label label14;

		private Label label13;

		private Label label12;

		private Button button1;

		private TextBox textBox2;

		private TextBox textBox1;

		private DateTimePicker dateTimePicker1;

		private TextBox tb_autoprotectin5;

		private TextBox tb_autoprotectin3;

		private TextBox tb_autoprotectin2;

		private TextBox tb_autoprotectin4;

		private TextBox tb_autoprotectin1;

		private CheckBox ck_auto_allprotect;

		private TextBox tb_autoprotectaccout3;

		private TextBox tb_autoprotectaccout2;

		private TextBox tb_autoprotect_result5;

		private TextBox tb_autoprotect_result2;

		private ListView listView1;

		private Label label11;

		private TextBox tb_autoportectout4;

		private TextBox tb_autoportectout2;

		private SkinComboBox cb_autoprotect_triggeradd;

		private TextBox tb_autoportectout5;

		private TextBox tb_autoportectout1;

		private CheckBox ckb_autoprotect_trigger;

		private Label label10;

		private Label label9;

		private TextBox tb_test_cycle;

		private SkinComboBox cb_auto_funselect;

		private TextBox tb_autoprotect_result1;

		private TextBox tb_autoprotect_result3;

		private TextBox tb_autoprotect_result4;

		private TextBox tb_autoportectout3;

		private TextBox tb_3137autopairtywrite;

		private TextBox tb_3137autobaudwrite;

		private TextBox tb_3137autoaddwrite;

		private TextBox tb_3137autopairtyread;

		private TextBox tb_3137autobaudread;

		private TextBox tb_3137autostopbitread;

		private TextBox tb_3137autoaddread;

		private TextBox tb_3137autocomresult;

		private TextBox tb_autoprotectaccout4;

		private ListView lv_3137comAuto;

		private SkinComboBox skinComboBox1;

		private TabPage tabPage4;

		private Label label19;

		private Label label20;

		private TextBox textBox15;

		private TextBox textBox16;

		private Button btn_3137comAutoTest;

		private Label label21;

		private GroupBox groupBox8;

		private GroupBox groupBox7;

		private TextBox tb_3137autostopbitwrite;

		private Button btn_protectsetstart;

		private TextBox tb_cbcount6;

		private TextBox tb_cbcount5;

		private TextBox tb_cbcount4;

		private TextBox tb_cbcount3;

		private TextBox tb_cbcount2;

		private TextBox tb_cbcount1;

		private TextBox tb_cbresult6;

		private TextBox tb_cbresult5;

		private TextBox tb_cbresult4;

		private TextBox tb_cbresult3;

		private TextBox tb_cbresult2;

		private TextBox tb_cbresult1;

		private TextBox tb_cp6;

		private TextBox tb_cp5;

		private TextBox tb_cp4;

		private TextBox tb_cp3;

		private Label label5;

		private SkinComboBox cb_auto_device;

		private Button btn_inidata;

		private SkinComboBox CB_DUTaddress;

		private TabPage tabPage1;

		private GroupBox groupBox2;

		private TextBox tb_cp2;

		private TextBox tb_cp1;

		private Label label4;

		private Label label3;

		private TextBox tb_auto_interval;

		private TextBox tb_atuo_count;

		private Button btn_auto_read;

		private GroupBox groupBox1;

		private TextBox tb_show7;

		private TextBox tb_show8;

		private TextBox tb_show6;

		private TextBox tb_show5;

		private TextBox tb_show4;

		private TextBox tb_show3;

		private TextBox tb_show2;

		private TextBox tb_show1;

		private Label label2;

		private SkinComboBox cb_controladdress;

		private Label label1;

		private TabControl tabControl1;

		private TabPage tabPage2;

		private GroupBox groupBox4;

		private TextBox tb_autoprotectaccout5;

		private TextBox tb_autoprotectaccout1;

		private GroupBox groupBox3;

		private Panel panel1;

		private TabPage tabPage5;

		private TextBox tb_3137errordata;

		private TextBox tb_3137errorCRC;

		private TextBox tb_3137erroradd;

		private TextBox tb_3137errorfun;

		private Button btn_3137errordata;

		private Button btn_errorCRC;

		private Button btn_3137erroradd;

		private Button btn_3137errorfun;

		private Label label22;

		private TextBox tb_3137errorResult;

		private TextBox tb_3137longadd;

		private TextBox tb_3137overadd;

		private Button button4;

		private Button button3;

		private CheckBox cb_3137autocomallwrite;

		private TextBox tb_3137autocomfailtime;

		private TextBox tb_3137autoamoutregistread;

		private Button btn_3137write15;

		private Label label23;

		private TextBox tb_3137autoProtectTime;

		private CheckedListBox clk_3137autoTriggerFun;

		private TextBox tb_cbcount8;

		private TextBox tb_cbcount7;

		private TextBox tb_cbresult8;

		private TextBox tb_cbresult7;

		private TextBox tb_cp8;

		private TextBox tb_cp7;

		private Label label24;

		private TextBox tb_3137triggerSelectCount;

		private TextBox tb_cbcount11;

		private TextBox tb_cbcount9;

		private TextBox tb_cbcount10;

		private TextBox tb_cbresult11;

		private TextBox tb_cbresult9;

		private TextBox tb_cbresult10;

		private TextBox tb_cp11;

		private TextBox tb_cp10;

		private TextBox tb_cp9;

		private TextBox tb_show10;

		private TextBox tb_show11;

		private TextBox tb_show9;

		private TextBox tb_3137comfail3;

		private TextBox tb_3137comfail2;

		private TextBox tb_3137comfail4;

		private TextBox tb_3137comfail1;

		private Label label6;

		private SkinComboBox cbb_3137autocontroltype;

		private TabPage tabPage6;

		private Label label25;

		private Label label8;

		private Label lb_device1;

		private SkinComboBox ccb_device1add;

		private SkinComboBox ccb_device3add;

		private SkinComboBox ccb_device2add;

		private Button btn_polling;

		private GroupBox groupBox9;

		private Label lb_interval;

		private TextBox tb_pollinginterval;

		private TextBox tb_polling28;

		private TextBox tb_polling27;

		private TextBox tb_polling21;

		private TextBox tb_polling20;

		private TextBox tb_polling14;

		private TextBox tb_polling26;

		private TextBox tb_polling13;

		private TextBox tb_polling19;

		private TextBox tb_polling7;

		private TextBox tb_polling25;

		private TextBox tb_polling12;

		private TextBox tb_polling18;

		private TextBox tb_polling6;

		private TextBox tb_polling24;

		private TextBox tb_polling11;

		private TextBox tb_polling17;

		private TextBox tb_polling5;

		private TextBox tb_polling23;

		private TextBox tb_polling10;

		private TextBox tb_polling16;

		private TextBox tb_polling4;

		private TextBox tb_polling22;

		private TextBox tb_polling9;

		private TextBox tb_polling15;

		private TextBox tb_polling3;

		private TextBox tb_polling8;

		private TextBox tb_polling2;

		private TextBox tb_polling1;

		private Label lb_failcount;

		private TextBox tb_failcount;

		private Label label7;

		private TextBox tb_pollingcount;

		/// <summary>
		/// Each error-test handler raises this event with the raw reply text as sender and null
		/// arguments, before it parses the reply, so subscribers see the response even when the
		/// check then fails or throws.
		/// </summary>
		public event EventHandler _auto;

		public event Form2.TitleChangedEventHandler _zhidong;

		/// <summary>
		/// The 1P and 3P helpers send only the close and open commands, chosen by whether
		/// cb_auto_device's text contains "1P" or "3P"; if it contains neither, no command is sent
		/// but the read-and-compare cycle still runs.
		/// </summary>
		private readonly Class_1PN object_1PN = new Class_1PN();

		private readonly Class_1PN_TCP Class_1PN_TCP = new Class_1PN_TCP();

		private readonly Class_3PN object_3PN = new Class_3PN();

		private readonly Class_3PN_TCP Class_3PN_TCP = new Class_3PN_TCP();

		/// <summary>
		/// Performs every parameter read and error-test request in this part of the form, using
		/// Form1.comm and Form1.ModAdd.
		/// </summary>
		private readonly Class_UEM5Z1 object_UEM5Z1 = new Class_UEM5Z1();

		private readonly Form8 setingForm = new Form8();

		private readonly Form9 readcom = new Form9();

		public 塑壳自动化()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Start/stop handler for the repeating close, read, compare, open cycle, with the button
		/// caption acting as the run flag. Each pass clears the readback boxes, closes the breaker
		/// and pauses, then reads the ticked items. It compares up to eleven values with
		/// tb_show1..tb_show11 and increments per-slot fail counters. Finally it opens the breaker,
		/// pauses again and waits tb_auto_interval before repeating.
		/// </summary>
		private void btn_auto_read_Click(object sender, EventArgs e)
		{
			// Flipping the caption first means "停止" now means the cycle should run; the while
			// condition below rereads this caption on every pass.
			btn_auto_read.Text = ((btn_auto_read.Text == "开始") ? "停止" : "开始");
			// The pass counter is local, so each new start counts again from zero, matching the
			// reset of tb_atuo_count.
			int num = 0;
			List<string> list = new List<string>();
			List<string> list2 = new List<string>();
			if (btn_auto_read.Text == "停止")
			{
				// Starting a run zeroes the total pass count and all eleven per-slot fail
				// counters; int.Parse later relies on these boxes holding integers.
				tb_atuo_count.Text = "0";
				tb_cbcount1.Text = "0";
				tb_cbcount2.Text = "0";
				tb_cbcount3.Text = "0";
				tb_cbcount4.Text = "0";
				tb_cbcount5.Text = "0";
				tb_cbcount6.Text = "0";
				tb_cbcount7.Text = "0";
				tb_cbcount8.Text = "0";
				tb_cbcount9.Text = "0";
				tb_cbcount10.Text = "0";
				tb_cbcount11.Text = "0";
				// Only emptiness is checked here; a non-numeric interval is detected after the
				// first pass by the TryParse that follows the open command.
				if (tb_auto_interval.Text == "")
				{
					MessageBox.Show("请输入间隔时间");
					return;
				}
			}
			else
			{
				num = 0;
			}
			List<string> list3 = new List<string>();
			// The loop ends only when the caption stops reading "停止": through the error or
			// bad-interval paths below, or through a second click that flips the caption back, if
			// that click gets to run.
			while (btn_auto_read.Text == "停止")
			{
				// Clearing the readback boxes each pass keeps values from the previous pass from
				// showing in slots that receive no value this time.
				tb_cp1.Clear();
				tb_cp2.Clear();
				tb_cp3.Clear();
				tb_cp4.Clear();
				tb_cp5.Clear();
				tb_cp6.Clear();
				tb_cp7.Clear();
				tb_cp8.Clear();
				tb_cp9.Clear();
				tb_cp10.Clear();
				tb_cp11.Clear();
				if (cb_auto_device.Text.Contains("1P"))
				{
					object_1PN.SmartCircuitBreakerControl("合闸", Form1.comm, cb_controladdress.Text);
				}
				else if (cb_auto_device.Text.Contains("3P"))
				{
					object_3PN.SmartCircuitBreakerControl("合闸", Form1.comm, cb_controladdress.Text);
				}
				// Pause after the close command before reading, so the reads see the device after
				// it has switched.
				Dellay(3000);
				try
				{
					// list2 is rebuilt every pass, and its order follows the ticked items from top
					// to bottom. That order decides which tb_show box each value is compared with.
					list2.Clear();
					// The switch keys on the item's position in the checklist, not its text, so
					// reordering the list items changes which read is sent. Position 10 appends
					// two values, positions 8, 9 and 11 append four, 13 appends five and 14
					// appends eleven; the rest append one. Index 0 of each reply is never used,
					// and a reply shorter than expected throws into the catch below.
					for (int i = 0; i < clk_3137autoTriggerFun.Items.Count; i++)
					{
						if (!clk_3137autoTriggerFun.GetItemChecked(i))
						{
							continue;
						}
						switch (i)
						{
						case 0:
						{
							List<string> list7 = object_UEM5Z1.ReadData("读设备ID", Form1.comm, Form1.ModAdd);
							list2.Add(list7[1]);
							break;
						}
						case 1:
						{
							List<string> list5 = object_UEM5Z1.ReadData("读设备类型", Form1.comm, Form1.ModAdd);
							list2.Add(list5[1]);
							break;
						}
						case 2:
						{
							List<string> list28 = object_UEM5Z1.ReadData("读电表常数", Form1.comm, Form1.ModAdd);
							list2.Add(list28[1]);
							break;
						}
						case 3:
						{
							List<string> list18 = object_UEM5Z1.ReadData("读通讯地址", Form1.comm, Form1.ModAdd);
							list2.Add(list18[1]);
							break;
						}
						case 4:
						{
							List<string> list30 = object_UEM5Z1.ReadData("读波特率", Form1.comm, Form1.ModAdd);
							list2.Add(list30[1]);
							break;
						}
						case 5:
						{
							List<string> list16 = object_UEM5Z1.ReadData("读校验", Form1.comm, Form1.ModAdd);
							list2.Add(list16[1]);
							break;
						}
						case 6:
						{
							List<string> list13 = object_UEM5Z1.ReadData("读出厂时间", Form1.comm, Form1.ModAdd);
							list2.Add(list13[1]);
							break;
						}
						case 7:
						{
							List<string> list27 = object_UEM5Z1.ReadData("读开关状态", Form1.comm, Form1.ModAdd);
							list2.Add(list27[1]);
							break;
						}
						case 8:
						{
							List<string> list15 = object_UEM5Z1.ReadData("读过载保护参数", Form1.comm, Form1.ModAdd);
							list2.Add(list15[1]);
							list2.Add(list15[2]);
							list2.Add(list15[3]);
							list2.Add(list15[4]);
							break;
						}
						case 9:
						{
							List<string> list20 = object_UEM5Z1.ReadData("读短路短延时保护参数", Form1.comm, Form1.ModAdd);
							list2.Add(list20[1]);
							list2.Add(list20[2]);
							list2.Add(list20[3]);
							list2.Add(list20[4]);
							break;
						}
						case 10:
						{
							List<string> list21 = object_UEM5Z1.ReadData("读瞬时保护参数", Form1.comm, Form1.ModAdd);
							list2.Add(list21[1]);
							list2.Add(list21[2]);
							break;
						}
						case 11:
						{
							List<string> list17 = object_UEM5Z1.ReadData("读温度保护参数", Form1.comm, Form1.ModAdd);
							list2.Add(list17[1]);
							list2.Add(list17[2]);
							list2.Add(list17[3]);
							list2.Add(list17[4]);
							break;
						}
						case 12:
						{
							List<string> list29 = object_UEM5Z1.ReadData("读中性线保护参数", Form1.comm, Form1.ModAdd);
							list2.Add(list29[1]);
							break;
						}
						case 13:
						{
							List<string> list25 = object_UEM5Z1.ReadData("读VDS保护参数", Form1.comm, Form1.ModAdd);
							list2.Add(list25[1]);
							list2.Add(list25[2]);
							list2.Add(list25[3]);
							list2.Add(list25[4]);
							list2.Add(list25[5]);
							break;
						}
						case 14:
						{
							List<string> list22 = object_UEM5Z1.ReadData("读所有统计参数", Form1.comm, Form1.ModAdd);
							list2.Add(list22[1]);
							list2.Add(list22[2]);
							list2.Add(list22[3]);
							list2.Add(list22[4]);
							list2.Add(list22[5]);
							list2.Add(list22[6]);
							list2.Add(list22[7]);
							list2.Add(list22[8]);
							list2.Add(list22[9]);
							list2.Add(list22[10]);
							list2.Add(list22[11]);
							break;
						}
						case 15:
						{
							List<string> list5031 = object_UEM5Z1.ReadData("读额定电流", Form1.comm, Form1.ModAdd);
							list2.Add(list5031[1]);
							break;
						}
						case 16:
						{
							List<string> list26 = object_UEM5Z1.ReadData("读额定电压", Form1.comm, Form1.ModAdd);
							list2.Add(list26[1]);
							break;
						}
						}
					}
					int num2;
					// Values are compared slot by slot: list2[k] goes to tb_cpk+1 and is checked
					// against tb_showk+1, and anything past the eleventh value is ignored. For
					// example, with items 0 and 8 ticked, list2 holds the ID plus four overload
					// values. Slot 1 then checks the ID, slots 2–5 check the overload values, and
					// slots 6–11 stay empty and keep their previous Pass/Fail text.
					for (int j = 0; j < list2.Count; j++)
					{
						switch (j)
						{
						case 0:
							tb_cp1.Text = list2[0];
							// The comparison is an exact string match, so differences in
							// formatting, spacing or case count as a Fail.
							if (tb_show1.Text == tb_cp1.Text)
							{
								tb_cbresult1.Text = "Pass";
							}
							else
							{
								tb_cbresult1.Text = "Fail";
								TextBox textBox5 = tb_cbcount1;
								// The fail count is kept only as box text and reparsed each time;
								// if someone edits the box to a non-integer, int.Parse throws into
								// the catch and stops the run.
								num2 = int.Parse(tb_cbcount1.Text) + 1;
								textBox5.Text = num2.ToString();
							}
							break;
						case 1:
							tb_cp2.Text = list2[1];
							if (tb_show2.Text == tb_cp2.Text)
							{
								tb_cbresult2.Text = "Pass";
							}
							else
							{
								tb_cbresult2.Text = "Fail";
								TextBox textBox19 = tb_cbcount2;
								num2 = int.Parse(tb_cbcount2.Text) + 1;
								textBox19.Text = num2.ToString();
							}
							break;
						case 2:
							tb_cp3.Text = list2[2];
							if (tb_show3.Text == tb_cp3.Text)
							{
								tb_cbresult3.Text = "Pass";
							}
							else
							{
								tb_cbresult3.Text = "Fail";
								TextBox textBox20 = tb_cbcount3;
								num2 = int.Parse(tb_cbcount3.Text) + 1;
								textBox20.Text = num2.ToString();
							}
							break;
						case 3:
							tb_cp4.Text = list2[3];
							if (tb_show4.Text == tb_cp4.Text)
							{
								tb_cbresult4.Text = "Pass";
							}
							else
							{
								tb_cbresult4.Text = "Fail";
								TextBox textBox21 = tb_cbcount4;
								num2 = int.Parse(tb_cbcount4.Text) + 1;
								textBox21.Text = num2.ToString();
							}
							break;
						case 4:
							tb_cp5.Text = list2[4];
							if (tb_show5.Text == tb_cp5.Text)
							{
								tb_cbresult5.Text = "Pass";
							}
							else
							{
								tb_cbresult5.Text = "Fail";
								TextBox textBox22 = tb_cbcount5;
								num2 = int.Parse(tb_cbcount5.Text) + 1;
								textBox22.Text = num2.ToString();
							}
							break;
						case 5:
							tb_cp6.Text = list2[5];
							if (tb_show6.Text == tb_cp6.Text)
							{
								tb_cbresult6.Text = "Pass";
							}
							else
							{
								tb_cbresult6.Text = "Fail";
								TextBox textBox23 = tb_cbcount6;
								num2 = int.Parse(tb_cbcount6.Text) + 1;
								textBox23.Text = num2.ToString();
							}
							break;
						case 6:
							tb_cp7.Text = list2[6];
							if (tb_show7.Text == tb_cp7.Text)
							{
								tb_cbresult7.Text = "Pass";
							}
							else
							{
								tb_cbresult7.Text = "Fail";
								TextBox textBox24 = tb_cbcount7;
								num2 = int.Parse(tb_cbcount7.Text) + 1;
								textBox24.Text = num2.ToString();
							}
							break;
						case 7:
							tb_cp8.Text = list2[7];
							if (tb_show8.Text == tb_cp8.Text)
							{
								tb_cbresult8.Text = "Pass";
							}
							else
							{
								tb_cbresult8.Text = "Fail";
								TextBox textBox25 = tb_cbcount8;
								num2 = int.Parse(tb_cbcount8.Text) + 1;
								textBox25.Text = num2.ToString();
							}
							break;
						case 8:
							tb_cp9.Text = list2[8];
							if (tb_show9.Text == tb_cp9.Text)
							{
								tb_cbresult9.Text = "Pass";
							}
							else
							{
								tb_cbresult9.Text = "Fail";
								TextBox textBox26 = tb_cbcount9;
								num2 = int.Parse(tb_cbcount9.Text) + 1;
								textBox26.Text = num2.ToString();
							}
							break;
						case 9:
							tb_cp10.Text = list2[9];
							if (tb_show10.Text == tb_cp10.Text)
							{
								tb_cbresult10.Text = "Pass";
							}
							else
							{
								tb_cbresult10.Text = "Fail";
								TextBox textBox27 = tb_cbcount10;
								num2 = int.Parse(tb_cbcount10.Text) + 1;
								textBox27.Text = num2.ToString();
							}
							break;
						case 10:
							tb_cp11.Text = list2[10];
							if (tb_show11.Text == tb_cp11.Text)
							{
								tb_cbresult11.Text = "Pass";
							}
							else
							{
								tb_cbresult11.Text = "Fail";
								TextBox textBox28 = tb_cbcount11;
								num2 = int.Parse(tb_cbcount11.Text) + 1;
								textBox28.Text = num2.ToString();
							}
							break;
						}
					}
				}
				catch (Exception ex)
				{
					// Any read or parse failure shows the message, flips the caption back to "开始"
					// and leaves the loop. The open command further down is skipped for this pass,
					// so the breaker stays as it was after the close command.
					MessageBox.Show(ex.Message);
					btn_auto_read.Text = ((btn_auto_read.Text == "开始") ? "停止" : "开始");
					break;
				}
				// A pass is counted only after every read and comparison in it succeeded.
				num++;
				tb_atuo_count.Text = num.ToString();
				if (cb_auto_device.Text.Contains("1P"))
				{
					object_1PN.SmartCircuitBreakerControl("分闸", Form1.comm, cb_controladdress.Text);
				}
				else if (cb_auto_device.Text.Contains("3P"))
				{
					object_3PN.SmartCircuitBreakerControl("分闸", Form1.comm, cb_controladdress.Text);
				}
				// Pause after the open command, then add the user's interval on top, so one pass
				// takes at least the two fixed pauses plus that interval.
				Dellay(3000);
				int num3;
				// The interval is reparsed every pass, so an edit takes effect on the next wait; a
				// value that fails to parse stops the run here.
				if (!int.TryParse(tb_auto_interval.Text, out num3))
				{
					MessageBox.Show("请输入间隔时间");
					btn_auto_read.Text = "开始";
					break;
				}
				Dellay(num3);
			}
		}

		/// <summary>
		/// Sends the malformed-function-code request with the text from tb_3137errorfun and passes
		/// only if the reply has "82" at characters 3–4 and "01" at characters 6–7 of the text
		/// after the first colon. For a piece laid out as " 01 82 01 …", those positions are the
		/// second and third space-separated groups.
		/// </summary>
		private void btn_3137errorfun_Click(object sender, EventArgs e)
		{
			List<string> list = new List<string>();
			// ErrorTest runs before the try block, so an exception it throws is not caught here
			// and propagates out of the handler.
			list = object_UEM5Z1.ErrorTest("错误功能码", tb_3137errorfun.Text, Form1.comm, Form1.ModAdd);
			try
			{
				_auto?.Invoke(list[0], null);
				// Split(':')[1] takes the text between the first and second colons. If the reply
				// has no colon or that piece is shorter than eight characters, an exception is
				// thrown and shown by the catch instead of a result.
				string text = list[0].Split(':')[1].Substring(3, 2);
				string text2 = list[0].Split(':')[1].Substring(6, 2);
				string a;
				// The null tests always succeed after a successful Substring; the verdict rests on
				// the two string equalities alone.
				if ((a = text) != null && a == "82" && (a = text2) != null && a == "01")
				{
					tb_3137errorResult.Text = "Pass";
				}
				else
				{
					tb_3137errorResult.Text = "Fail";
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Same check as the function-code test, but for the bad-register request built from
		/// tb_3137erroradd; a Pass needs "90" at characters 3–4 and "02" at characters 6–7.
		/// </summary>
		private void btn_3137erroradd_Click(object sender, EventArgs e)
		{
			List<string> list = new List<string>();
			list = object_UEM5Z1.ErrorTest("错误寄存器", tb_3137erroradd.Text, Form1.comm, Form1.ModAdd);
			try
			{
				_auto?.Invoke(list[0], null);
				string text = list[0].Split(':')[1].Substring(3, 2);
				string text2 = list[0].Split(':')[1].Substring(6, 2);
				string a;
				if ((a = text) != null && a == "90" && (a = text2) != null && a == "02")
				{
					tb_3137errorResult.Text = "Pass";
				}
				else
				{
					tb_3137errorResult.Text = "Fail";
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Same check for the bad-data request built from tb_3137errordata; a Pass needs "90" at
		/// characters 3–4 and "03" at characters 6–7.
		/// </summary>
		private void btn_3137errordata_Click(object sender, EventArgs e)
		{
			List<string> list = new List<string>();
			list = object_UEM5Z1.ErrorTest("错误数据", tb_3137errordata.Text, Form1.comm, Form1.ModAdd);
			try
			{
				_auto?.Invoke(list[0], null);
				string text = list[0].Split(':')[1].Substring(3, 2);
				string text2 = list[0].Split(':')[1].Substring(6, 2);
				string a;
				if ((a = text) != null && a == "90" && (a = text2) != null && a == "03")
				{
					tb_3137errorResult.Text = "Pass";
				}
				else
				{
					tb_3137errorResult.Text = "Fail";
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Same check for the over-length register request built from tb_3137overadd; a Pass needs
		/// "84" at characters 3–4 and "03" at characters 6–7.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			List<string> list = new List<string>();
			list = object_UEM5Z1.ErrorTest("超长存器126", tb_3137overadd.Text, Form1.comm, Form1.ModAdd);
			try
			{
				_auto?.Invoke(list[0], null);
				string text = list[0].Split(':')[1].Substring(3, 2);
				string text2 = list[0].Split(':')[1].Substring(6, 2);
				string a;
				if ((a = text) != null && a == "84" && (a = text2) != null && a == "03")
				{
					tb_3137errorResult.Text = "Pass";
				}
				else
				{
					tb_3137errorResult.Text = "Fail";
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Sends the longest-register request built from tb_3137longadd. Unlike the other tests,
		/// this one passes on the length of the reply text after the first colon rather than on
		/// status bytes.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			List<string> list = new List<string>();
			list = object_UEM5Z1.ErrorTest("最长存器125", tb_3137longadd.Text, Form1.comm, Form1.ModAdd);
			try
			{
				_auto?.Invoke(list[0], null);
				// These substrings are discarded, but they still throw when the piece is shorter
				// than eight characters, which turns a short reply into a message box instead of a
				// Fail.
				list[0].Split(':')[1].Substring(3, 2);
				list[0].Split(':')[1].Substring(6, 2);
				// A Pass needs exactly 765 characters after the first colon; any other length,
				// longer or shorter, is a Fail.
				if (list[0].Split(':')[1].Length == 765)
				{
					tb_3137errorResult.Text = "Pass";
				}
				else
				{
					tb_3137errorResult.Text = "Fail";
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
