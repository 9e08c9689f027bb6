/*
 * Runs an automated sweep of a breaker's protection settings from one button click, either for the
 * one function chosen in cb_auto_funselect or for nine functions in turn. For each combination of
 * action value, alarm value, trip time and handling mode, it writes the settings through
 * object_UEM5Z1.SettingProtectParameter, reads the same parameters back with ReadData, and
 * compares each read-back field with the text it expects. Expected strings are built into
 * tb_autoprotectin1..4 and read values go into tb_autoportectout1..4, so every check is a plain
 * string match between two text boxes. The button's own Text is the run flag: the loops keep going
 * while it reads "停止", and a later click that sets it back to "开始" makes them leave at their next
 * check. Mismatches are counted per field and added as blue rows to listView1, and the _auto event
 * gets a text log line for each group.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace UEM5Z1GALRIVANTestTool
{
	public partial class 塑壳自动化 : Form
	{
		/// <summary>
		/// Toggles the sweep. A click while the text is "开始" starts a run and stays inside this
		/// handler until the loops end. A click while the text is "停止" sets it back to "开始", which
		/// the running loops test before each combination. All pauses between device calls are made
		/// by Dellay inside this method.
		/// </summary>
		private void btn_protectsetstart_Click(object sender, EventArgs e)
		{
			// Holds the strings returned by ReadData. It starts empty, so the comparison loop does
			// nothing until a read fills it.
			List<string> list = new List<string>();
			// num to num4 count mismatches of the first to fourth read-back field. They are
			// declared once per click, so they keep growing across every function and round of
			// that run.
			int num = 0;
			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			// num5 numbers each written combination ("组"). It is never reset during a run, so in
			// the all-function mode group numbers keep counting across functions and rounds.
			int num5 = 0;
			// num6 is the round number shown in tb_test_cycle and in failure rows. It starts at 1
			// and goes up after each full pass.
			int num6 = 1;
			// num7 counts groups finished without an exception in the all-function mode and is
			// shown in tb_3137autoProtectTime.
			int num7 = 0;
			// list2 to list5 hold the candidate action values, alarm values, trip times and
			// handling modes for the current function. The sweep tries their full Cartesian
			// product, e.g. 过载保护 gives 7 × 3 × 5 × 4 = 420 combinations.
			List<string> list2 = new List<string>();
			List<int> list3 = new List<int>();
			List<string> list4 = new List<string>();
			List<string> list5 = new List<string>();
			string text4;
			// The nine functions the all-function mode walks, in this order. A name with no
			// matching case below would keep the previous function's lists.
			string[] array = new string[]
			{
				"过载保护",
				"短路短延时保护",
				"瞬时保护",
				"温度保护",
				"中性线保护",
				"VDS保护",
				"欠压保护",
				"过压保护",
				"缺相保护"
			};
			// Start branch: it clears the finished-group box and the failure list, and turns the
			// button text into the stop flag that every loop below tests.
			if (btn_protectsetstart.Text == "开始")
			{
				tb_3137autoProtectTime.Text = string.Empty;
				btn_protectsetstart.Text = "停止";
				listView1.Items.Clear();
			}
			else if (btn_protectsetstart.Text == "停止")
			{
				// Stop branch: putting the text back to "开始" is what makes a running sweep leave
				// its loops. This click then zeroes the five counters on screen and does nothing
				// more.
				btn_protectsetstart.Text = "开始";
				tb_autoprotectaccout1.Text = "0";
				tb_autoprotectaccout2.Text = "0";
				tb_autoprotectaccout3.Text = "0";
				tb_autoprotectaccout4.Text = "0";
				tb_autoprotectaccout5.Text = "0";
				return;
			}
			// All-function mode: each pass of the while loop is one round over the nine functions,
			// repeated until the button is clicked again. This path does not go through the
			// empty-selection and device-model checks used by the single-function mode.
			if (ck_auto_allprotect.Checked)
			{
				while (btn_protectsetstart.Text == "停止")
				{
					foreach (string text3 in array)
					{
						// The combo box is set to the current function, and every later step reads
						// it back. So cb_auto_funselect.Text, not text3, selects the lists, the
						// expected-text format and the read command.
						cb_auto_funselect.Text = text3;
						switch (cb_auto_funselect.Text)
						{
						// Each case fills the four candidate lists, and their sizes set the group
						// count per function: 420 for 过载保护, 396 for 短路短延时保护, 20 for 瞬时保护, 108 each
						// for 温度, 欠压, 过压 and 缺相保护, 5 for 中性线保护 and 27 for VDS保护. That makes 1300
						// per round.
						case "过载保护":
							list2 = new List<string>
							{
								"100",
								"125",
								"160",
								"180",
								"200",
								"225",
								"250"
							};
							list3 = new List<int>
							{
								40,
								80,
								100
							};
							// Overload times carry the 秒 suffix, and it is stripped again when the
							// expected text is built, so "12秒" is expected back as "长延时整定时间:12s".
							list4 = new List<string>
							{
								"12秒",
								"36秒",
								"60秒",
								"80秒",
								"100秒"
							};
							list5 = new List<string>
							{
								"不处理",
								"报警",
								"脱扣",
								"报警+脱扣"
							};
							break;
						case "短路短延时保护":
							list2 = new List<string>
							{
								"2",
								"3",
								"4",
								"5",
								"6",
								"7",
								"8",
								"9",
								"10",
								"11",
								"12"
							};
							list3 = new List<int>
							{
								40,
								80,
								100
							};
							list4 = new List<string>
							{
								"0.1秒",
								"0.2秒",
								"0.3秒"
							};
							list5 = new List<string>
							{
								"不处理",
								"报警",
								"脱扣",
								"报警+脱扣"
							};
							break;
						case "瞬时保护":
							list2 = new List<string>
							{
								"3",
								"4",
								"5",
								"6",
								"7",
								"8",
								"9",
								"10",
								"11",
								"12"
							};
							// A single alarm value of 0 and a single time of "0" keep the product
							// at one entry per current step and handling mode. These placeholders
							// are still passed to SettingProtectParameter.
							list3 = new List<int>
							{
								0
							};
							list4 = new List<string>
							{
								"0"
							};
							list5 = new List<string>
							{
								"不处理",
								"脱扣"
							};
							break;
						case "温度保护":
							list2 = new List<string>
							{
								"85",
								"95",
								"105"
							};
							list3 = new List<int>
							{
								85,
								90,
								105
							};
							list4 = new List<string>
							{
								"10",
								"20",
								"100"
							};
							list5 = new List<string>
							{
								"不处理",
								"报警",
								"脱扣",
								"报警+脱扣"
							};
							break;
						case "中性线保护":
							list2 = new List<string>
							{
								"OFF",
								"0.6",
								"0.8",
								"1.0",
								"1.2"
							};
							list3 = new List<int>
							{
								0
							};
							list4 = new List<string>
							{
								"10"
							};
							list5 = new List<string>
							{
								"脱扣"
							};
							break;
						case "VDS保护":
							list2 = new List<string>
							{
								"85"
							};
							// VDS varies only the threshold, from 24 to 50 in steps of 1. That
							// threshold is the only value its expected text shows.
							list3 = new List<int>
							{
								24,
								25,
								26,
								27,
								28,
								29,
								30,
								31,
								32,
								33,
								34,
								35,
								36,
								37,
								38,
								39,
								40,
								41,
								42,
								43,
								44,
								45,
								46,
								47,
								48,
								49,
								50
							};
							list4 = new List<string>
							{
								"10"
							};
							list5 = new List<string>
							{
								"报警"
							};
							break;
						case "欠压保护":
							list2 = new List<string>
							{
								"130",
								"165",
								"220"
							};
							list3 = new List<int>
							{
								130,
								180,
								220
							};
							list4 = new List<string>
							{
								"3",
								"10",
								"30"
							};
							list5 = new List<string>
							{
								"不处理",
								"报警",
								"脱扣",
								"报警+脱扣"
							};
							break;
						case "过压保护":
							list2 = new List<string>
							{
								"220",
								"275",
								"286"
							};
							list3 = new List<int>
							{
								220,
								260,
								270
							};
							list4 = new List<string>
							{
								"1",
								"10",
								"30"
							};
							list5 = new List<string>
							{
								"不处理",
								"报警",
								"脱扣",
								"报警+脱扣"
							};
							break;
						case "缺相保护":
							list2 = new List<string>
							{
								"5",
								"70",
								"90"
							};
							list3 = new List<int>
							{
								10,
								80,
								90
							};
							list4 = new List<string>
							{
								"3",
								"10",
								"30"
							};
							list5 = new List<string>
							{
								"不处理",
								"报警",
								"脱扣",
								"报警+脱扣"
							};
							break;
						}
						// The start branch has already set the text to "停止", so the else branch
						// runs here. It zeroes the on-screen counters for each new function, while
						// num to num4 keep their totals, so the next mismatch shows the running
						// total again.
						if (btn_protectsetstart.Text == "开始")
						{
							btn_protectsetstart.Text = "停止";
							listView1.Items.Clear();
						}
						else
						{
							tb_autoprotectaccout1.Text = "0";
							tb_autoprotectaccout2.Text = "0";
							tb_autoprotectaccout3.Text = "0";
							tb_autoprotectaccout4.Text = "0";
							tb_autoprotectaccout5.Text = "0";
						}
						// index numbers the failure rows of the current function. It restarts at 0
						// for each function, while rows from earlier functions stay in listView1.
						int index = 0;
						// With triggering enabled, the breaker at cb_autoprotect_triggeradd is
						// closed through the 1P or 3P object, chosen by the text of
						// cbb_3137autocontroltype. If that text contains neither, nothing is sent,
						// but the 3 s wait still happens.
						if (ckb_autoprotect_trigger.Checked)
						{
							if (cbb_3137autocontroltype.Text.Contains("1P"))
							{
								object_1PN.SmartCircuitBreakerControl("合闸", Form1.comm, cb_autoprotect_triggeradd.Text);
							}
							else if (cbb_3137autocontroltype.Text.Contains("3P"))
							{
								object_3PN.SmartCircuitBreakerControl("合闸", Form1.comm, cb_autoprotect_triggeradd.Text);
							}
							Dellay(3000);
						}
						tb_test_cycle.Text = "第" + num6 + "轮";
						// A stop seen here breaks out of the function loop. num6 then goes up, and
						// the while test sees "开始" and ends the run.
						if (btn_protectsetstart.Text == "开始")
						{
							break;
						}
						// The lists are copied with ToList before iterating, so the nested loops
						// walk a fixed snapshot of the candidates.
						foreach (string text5 in list2.ToList<string>())
						{
							foreach (int num8 in list3.ToList<int>())
							{
								foreach (string text6 in list4.ToList<string>())
								{
									foreach (string text7 in list5.ToList<string>())
									{
										// Checked before every combination. A stop returns at once
										// and leaves the device with the last written settings and
										// the counters as they stand.
										if (btn_protectsetstart.Text == "开始")
										{
											return;
										}
										num5++;
										// The read-back boxes are cleared so that a field skipped
										// below shows empty instead of the previous group's value.
										tb_autoportectout1.Clear();
										tb_autoportectout2.Clear();
										tb_autoportectout3.Clear();
										tb_autoportectout4.Clear();
										// Writes the combination to the device at Form1.ModAdd
										// over Form1.comm. Alarm values go as UInt16, and every
										// candidate (at most 270) fits. The first string of the
										// returned list is used only in the _auto log line.
										List<string> list6 = object_UEM5Z1.SettingProtectParameter(cb_auto_funselect.Text, text5, Convert.ToUInt16(num8), text6, text7, Form1.comm, Form1.ModAdd);
										// Builds the text each read-back field must equal exactly,
										// so labels, separators and units here have to match what
										// ReadData returns. The first three labels use an ASCII
										// colon and 处理方式 uses a full-width one, which matches the
										// Split characters applied later to the read values.
										switch (cb_auto_funselect.Text)
										{
										// VDS保护 and 中性线保护 set only their first expected field; the
										// other three are emptied.
										case "VDS保护":
											tb_autoprotectin1.Text = "VDS保护阀值:" + num8.ToString() + "V";
											tb_autoprotectin2.Text = string.Empty;
											tb_autoprotectin3.Text = string.Empty;
											tb_autoprotectin4.Text = string.Empty;
											break;
										case "中性线保护":
											tb_autoprotectin1.Text = "动作值:" + text5;
											tb_autoprotectin2.Text = string.Empty;
											tb_autoprotectin3.Text = string.Empty;
											tb_autoprotectin4.Text = string.Empty;
											break;
										case "欠压保护":
											tb_autoprotectin1.Text = "动作值:" + text5 + "V";
											tb_autoprotectin2.Text = "报警值:" + num8.ToString() + "V";
											tb_autoprotectin3.Text = "脱扣时间:" + text6 + "s";
											tb_autoprotectin4.Text = "处理方式：" + text7;
											break;
										case "温度保护":
											tb_autoprotectin1.Text = "动作值:" + text5 + "℃";
											tb_autoprotectin2.Text = "报警值:" + num8.ToString() + "℃";
											tb_autoprotectin3.Text = "脱扣时间:" + text6 + "s";
											tb_autoprotectin4.Text = "处理方式：" + text7;
											break;
										// For 瞬时保护 the handling mode goes in the second expected
										// field, because this function has no alarm value or time
										// to show.
										case "瞬时保护":
											tb_autoprotectin1.Text = "整定电流:" + text5 + "*In";
											tb_autoprotectin2.Text = "处理方式：" + text7;
											tb_autoprotectin3.Text = string.Empty;
											tb_autoprotectin4.Text = string.Empty;
											break;
										case "缺相保护":
											tb_autoprotectin1.Text = "动作值:" + text5 + "%";
											tb_autoprotectin2.Text = "报警值:" + num8.ToString() + "%";
											tb_autoprotectin3.Text = "脱扣时间:" + text6 + "s";
											tb_autoprotectin4.Text = "处理方式：" + text7;
											break;
										case "过压保护":
											tb_autoprotectin1.Text = "动作值:" + text5 + "V";
											tb_autoprotectin2.Text = "报警值:" + num8.ToString() + "V";
											tb_autoprotectin3.Text = "脱扣时间:" + text6 + "s";
											tb_autoprotectin4.Text = "处理方式：" + text7;
											break;
										// Short-delay and overload times drop the 秒 suffix: "0.2秒"
										// splits to "0.2" and gives "短延时整定时间:0.2s".
										case "短路短延时保护":
											tb_autoprotectin1.Text = "短延时整定电流:" + text5 + "*Ir";
											tb_autoprotectin2.Text = "报警值:" + num8.ToString() + "%Is";
											tb_autoprotectin3.Text = "短延时整定时间:" + text6.Split(new char[]
											{
												'秒'
											})[0] + "s";
											tb_autoprotectin4.Text = "处理方式：" + text7;
											break;
										case "过载保护":
											tb_autoprotectin1.Text = "长延时整定电流:" + text5 + "A";
											tb_autoprotectin2.Text = "报警值:" + num8.ToString() + "%Ir";
											tb_autoprotectin3.Text = "长延时整定时间:" + text6.Split(new char[]
											{
												'秒'
											})[0] + "s";
											tb_autoprotectin4.Text = "处理方式：" + text7;
											break;
										}
										// Waits 1 s after the write, before any trigger cycle or
										// read.
										Dellay(1000);
										// With triggering on, the breaker is opened, held 3 s,
										// closed and held 3 s. A combination then takes at least 8
										// s counting the final 1 s pause, so 1300 groups need
										// about 2.9 h per round, against about 43 min at 2 s each
										// without triggering.
										if (ckb_autoprotect_trigger.Checked)
										{
											if (cbb_3137autocontroltype.Text.Contains("1P"))
											{
												object_1PN.SmartCircuitBreakerControl("分闸", Form1.comm, cb_autoprotect_triggeradd.Text);
												Dellay(3000);
												object_1PN.SmartCircuitBreakerControl("合闸", Form1.comm, cb_autoprotect_triggeradd.Text);
												Dellay(3000);
											}
											else if (cbb_3137autocontroltype.Text.Contains("3P"))
											{
												object_3PN.SmartCircuitBreakerControl("分闸", Form1.comm, cb_autoprotect_triggeradd.Text);
												Dellay(3000);
												object_3PN.SmartCircuitBreakerControl("合闸", Form1.comm, cb_autoprotect_triggeradd.Text);
												Dellay(3000);
											}
										}
										try
										{
											// The read command is built as "读" + function name +
											// "参数" and matched to a ReadData call. A name with no
											// case writes "case error" to the first output box and
											// leaves list holding the previous read, which the
											// loop below then compares again.
											text4 = "读" + cb_auto_funselect.Text + "参数";
											switch (text4)
											{
											case "读欠压保护参数":
												list = object_UEM5Z1.ReadData("读欠压保护参数", Form1.comm, Form1.ModAdd);
												break;
											case "读温度保护参数":
												list = object_UEM5Z1.ReadData("读温度保护参数", Form1.comm, Form1.ModAdd);
												break;
											case "读漏电保护参数":
												list = object_UEM5Z1.ReadData("读漏电保护参数", Form1.comm, Form1.ModAdd);
												break;
											case "读瞬时保护参数":
												list = object_UEM5Z1.ReadData("读瞬时保护参数", Form1.comm, Form1.ModAdd);
												break;
											case "读端子温度保护参数":
												list = object_UEM5Z1.ReadData("读端子温度保护参数", Form1.comm, Form1.ModAdd);
												break;
											case "读缺相保护参数":
												list = object_UEM5Z1.ReadData("读缺相保护参数", Form1.comm, Form1.ModAdd);
												break;
											case "读过压保护参数":
												list = object_UEM5Z1.ReadData("读过压保护参数", Form1.comm, Form1.ModAdd);
												break;
											case "读过载保护参数":
												list = object_UEM5Z1.ReadData("读过载保护参数", Form1.comm, Form1.ModAdd);
												break;
											case "读VDS保护参数":
												list = object_UEM5Z1.ReadData("读VDS保护参数", Form1.comm, Form1.ModAdd);
												break;
											case "读中性线保护参数":
												list = object_UEM5Z1.ReadData("读中性线保护参数", Form1.comm, Form1.ModAdd);
												break;
											case "读短路短延时保护参数":
												list = object_UEM5Z1.ReadData("读短路短延时保护参数", Form1.comm, Form1.ModAdd);
												break;
											default:
												tb_autoportectout1.Text = "case error";
												break;
											}
											// Positions in list map to fields. Position 0 is a log
											// line, and 1 to 4 are the action value, alarm value,
											// trip time and handling mode, except for 过载保护, where
											// those four sit one slot later at 2 to 5. The loop
											// stops at list.Count, so a shorter list leaves later
											// fields unchecked.
											for (int j = 0; j < list.Count; j++)
											{
												switch (j)
												{
												case 0:
												{
													// The handler is copied to a local before the null
													// test. The log text (group number, first write
													// string, first read string) is passed as the
													// sender, and null as the event arguments.
													EventHandler @auto = this._auto;
													if (@auto != null)
													{
														@auto(string.Concat(new string[]
														{
															"第",
															num5.ToString(),
															"组：",
															list6[0],
															"\r\n",
															list[0]
														}), null);
													}
													break;
												}
												case 1:
												{
													// Overload skips list[1] and compares list[2]; every
													// other function compares list[1].
													if (cb_auto_funselect.Text == "过载保护")
													{
														tb_autoportectout1.Text = list[2];
													}
													else
													{
														tb_autoportectout1.Text = list[1];
													}
													// Pass or fail is an exact string match. An expected
													// "动作值:130V" must come back with the same label,
													// colon and unit.
													if (tb_autoprotectin1.Text == tb_autoportectout1.Text)
													{
														tb_autoprotect_result1.Text = "pass";
														break;
													}
													// On a mismatch a blue row is added with a sequence
													// number, round, group, the expected value and the
													// read value after its colon. Split(':')[1] throws
													// if the read text has no ASCII colon, and that
													// exception lands in the catch below.
													tb_autoprotect_result1.Text = "fail";
													ListViewItem listViewItem = new ListViewItem();
													ListViewItem listViewItem2 = listViewItem;
													int num9 = index + 1;
													listViewItem2.Text = num9.ToString() + "：";
													listViewItem.ForeColor = Color.Blue;
													listViewItem.SubItems.Add("第" + num6 + "轮");
													listViewItem.SubItems.Add("第" + num5 + "组");
													listViewItem.SubItems.Add("动作值：" + text5);
													listViewItem.SubItems.Add("动作值：" + tb_autoportectout1.Text.Split(new char[]
													{
														':'
													})[1]);
													listView1.Items.Add(listViewItem);
													index++;
													// num is the run's total of first-field mismatches,
													// and it is what tb_autoprotectaccout1 shows.
													num++;
													tb_autoprotectaccout1.Text = num.ToString();
													break;
												}
												case 2:
												{
													if (cb_auto_funselect.Text == "过载保护")
													{
														tb_autoportectout2.Text = list[3];
													}
													else
													{
														// 中性线保护 and VDS保护 have no second expected field, so
														// the comparison is skipped and the box stays
														// cleared.
														if (cb_auto_funselect.Text == "中性线保护" || cb_auto_funselect.Text == "VDS保护")
														{
															break;
														}
														tb_autoportectout2.Text = list[2];
													}
													if (tb_autoprotectin2.Text == tb_autoportectout2.Text)
													{
														tb_autoprotect_result2.Text = "pass";
														break;
													}
													tb_autoprotect_result2.Text = "fail";
													ListViewItem listViewItem = new ListViewItem();
													ListViewItem listViewItem3 = listViewItem;
													int num10 = index + 1;
													listViewItem3.Text = num10.ToString() + "：";
													listViewItem.ForeColor = Color.Blue;
													listViewItem.SubItems.Add("第" + num6 + "轮");
													listViewItem.SubItems.Add("第" + num5 + "组");
													listViewItem.SubItems.Add("报警值：" + num8.ToString());
													listViewItem.SubItems.Add("报警值：" + tb_autoportectout2.Text.Split(new char[]
													{
														':'
													})[1]);
													listView1.Items.Add(listViewItem);
													index++;
													num2++;
													tb_autoprotectaccout2.Text = num2.ToString();
													break;
												}
												case 3:
												{
													if (cb_auto_funselect.Text == "过载保护")
													{
														tb_autoportectout3.Text = list[4];
													}
													else
													{
														// 瞬时保护 and 中性线保护 skip the third field and leave its
														// box cleared.
														if (cb_auto_funselect.Text == "瞬时保护" || cb_auto_funselect.Text == "中性线保护")
														{
															break;
														}
														tb_autoportectout3.Text = list[3];
													}
													if (tb_autoprotectin3.Text == tb_autoportectout3.Text)
													{
														tb_autoprotect_result3.Text = "pass";
														break;
													}
													tb_autoprotect_result3.Text = "fail";
													ListViewItem listViewItem = new ListViewItem();
													ListViewItem listViewItem4 = listViewItem;
													int num11 = index + 1;
													listViewItem4.Text = num11.ToString() + "：";
													listViewItem.ForeColor = Color.Blue;
													listViewItem.SubItems.Add("第" + num6 + "轮");
													listViewItem.SubItems.Add("第" + num5 + "组");
													listViewItem.SubItems.Add("脱扣时间：" + text6);
													listViewItem.SubItems.Add("脱扣时间：" + tb_autoportectout3.Text.Split(new char[]
													{
														':'
													})[1]);
													listView1.Items.Add(listViewItem);
													index++;
													num3++;
													tb_autoprotectaccout3.Text = num3.ToString();
													break;
												}
												case 4:
													// The fourth field is compared for every function
													// that reaches it, including those whose expected
													// text was set empty.
													if (cb_auto_funselect.Text == "过载保护")
													{
														tb_autoportectout4.Text = list[5];
													}
													else
													{
														tb_autoportectout4.Text = list[4];
													}
													if (tb_autoprotectin4.Text == tb_autoportectout4.Text)
													{
														tb_autoprotect_result4.Text = "pass";
													}
													else
													{
														tb_autoprotect_result4.Text = "fail";
														ListViewItem listViewItem = new ListViewItem();
														ListViewItem listViewItem5 = listViewItem;
														int num12 = index + 1;
														listViewItem5.Text = num12.ToString() + "：";
														listViewItem.ForeColor = Color.Blue;
														listViewItem.SubItems.Add("第" + num6 + "轮");
														listViewItem.SubItems.Add("第" + num5 + "组");
														listViewItem.SubItems.Add("处理方式：" + text7);
														// The handling-mode text is split on the full-width
														// colon, matching the "处理方式：" label.
														listViewItem.SubItems.Add("处理方式：" + tb_autoportectout4.Text.Split(new char[]
														{
															'：'
														})[1]);
														listView1.Items.Add(listViewItem);
														index++;
														num4++;
														tb_autoprotectaccout4.Text = num4.ToString();
													}
													break;
												}
											}
										}
										catch (Exception)
										{
											// Any exception in the read or compare step is
											// swallowed and ends the handling-mode loop for the
											// current time value. The remaining modes of that time
											// are skipped, and num7 is not advanced for this
											// group.
											break;
										}
										// Counts and shows the finished group, then pauses 1 s
										// before the next combination.
										num7++;
										tb_3137autoProtectTime.Text = num7.ToString();
										Dellay(1000);
									}
								}
							}
						}
					}
					// A round covers all nine functions. The round number goes up, and the whole
					// list runs again while the button still reads "停止".
					num6++;
				}
				// The all-function mode never falls through to the single-function code below.
				return;
			}
			// Single-function mode needs a function chosen in cb_auto_funselect. The button has
			// already been switched to "停止" above, and this early return does not switch it back.
			if (cb_auto_funselect.Text == "")
			{
				MessageBox.Show("请下拉选择欲测试功能");
				return;
			}
			// The sweep runs only when Form1.devicemodel contains "UEM5Z1"; otherwise the handler
			// ends with nothing sent to the device.
			if (Form1.devicemodel.Contains("UEM5Z1"))
			{
				// Same candidate lists as in the all-function mode. A selection that matches no
				// case leaves all four lists empty, so no combination is tried.
				switch (cb_auto_funselect.Text)
				{
				case "过载保护":
					list2 = new List<string>
					{
						"100",
						"125",
						"160",
						"180",
						"200",
						"225",
						"250"
					};
					list3 = new List<int>
					{
						40,
						80,
						100
					};
					list4 = new List<string>
					{
						"12秒",
						"36秒",
						"60秒",
						"80秒",
						"100秒"
					};
					list5 = new List<string>
					{
						"不处理",
						"报警",
						"脱扣",
						"报警+脱扣"
					};
					break;
				case "短路短延时保护":
					list2 = new List<string>
					{
						"2",
						"3",
						"4",
						"5",
						"6",
						"7",
						"8",
						"9",
						"10",
						"11",
						"12"
					};
					list3 = new List<int>
					{
						40,
						80,
						100
					};
					list4 = new List<string>
					{
						"0.1秒",
						"0.2秒",
						"0.3秒"
					};
					list5 = new List<string>
					{
						"不处理",
						"报警",
						"脱扣",
						"报警+脱扣"
					};
					break;
				case "瞬时保护":
					list2 = new List<string>
					{
						"3",
						"4",
						"5",
						"6",
						"7",
						"8",
						"9",
						"10",
						"11",
						"12"
					};
					list3 = new List<int>
					{
						0
					};
					list4 = new List<string>
					{
						"0"
					};
					list5 = new List<string>
					{
						"不处理",
						"脱扣"
					};
					break;
				case "温度保护":
					list2 = new List<string>
					{
						"85",
						"95",
						"105"
					};
					list3 = new List<int>
					{
						85,
						90,
						105
					};
					list4 = new List<string>
					{
						"10",
						"20",
						"100"
					};
					list5 = new List<string>
					{
						"不处理",
						"报警",
						"脱扣",
						"报警+脱扣"
					};
					break;
				case "中性线保护":
					list2 = new List<string>
					{
						"OFF",
						"0.6",
						"0.8",
						"1.0",
						"1.2"
					};
					list3 = new List<int>
					{
						0
					};
					list4 = new List<string>
					{
						"10"
					};
					list5 = new List<string>
					{
						"脱扣"
					};
					break;
				case "VDS保护":
					list2 = new List<string>
					{
						"85"
					};
					list3 = new List<int>
					{
						24,
						25,
						26,
						27,
						28,
						29,
						30,
						31,
						32,
						33,
						34,
						35,
						36,
						37,
						38,
						39,
						40,
						41,
						42,
						43,
						44,
						45,
						46,
						47,
						48,
						49,
						50
					};
					list4 = new List<string>
					{
						"10"
					};
					list5 = new List<string>
					{
						"报警"
					};
					break;
				case "欠压保护":
					list2 = new List<string>
					{
						"130",
						"165",
						"220"
					};
					list3 = new List<int>
					{
						130,
						180,
						220
					};
					list4 = new List<string>
					{
						"3",
						"10",
						"30"
					};
					list5 = new List<string>
					{
						"不处理",
						"报警",
						"脱扣",
						"报警+脱扣"
					};
					break;
				case "过压保护":
					list2 = new List<string>
					{
						"220",
						"275",
						"286"
					};
					list3 = new List<int>
					{
						220,
						260,
						270
					};
					list4 = new List<string>
					{
						"1",
						"10",
						"30"
					};
					list5 = new List<string>
					{
						"不处理",
						"报警",
						"脱扣",
						"报警+脱扣"
					};
					break;
				case "缺相保护":
					list2 = new List<string>
					{
						"5",
						"70",
						"90"
					};
					list3 = new List<int>
					{
						10,
						80,
						90
					};
					list4 = new List<string>
					{
						"3",
						"10",
						"30"
					};
					list5 = new List<string>
					{
						"不处理",
						"报警",
						"脱扣",
						"报警+脱扣"
					};
					break;
				}
				// The start branch has already set "停止", so this clears the on-screen counters.
				if (btn_protectsetstart.Text == "开始")
				{
					btn_protectsetstart.Text = "停止";
					listView1.Items.Clear();
				}
				else
				{
					tb_autoprotectaccout1.Text = "0";
					tb_autoprotectaccout2.Text = "0";
					tb_autoprotectaccout3.Text = "0";
					tb_autoprotectaccout4.Text = "0";
					tb_autoprotectaccout5.Text = "0";
				}
				// num14 numbers the failure rows in this mode. Unlike index above, it runs for the
				// whole run and is never restarted.
				int num14 = 0;
				// Repeats the selected function's full set of combinations each round until the
				// button is clicked again.
				while (btn_protectsetstart.Text == "停止")
				{
					// Same optional closing of the trigger breaker and 3 s wait as at the start of
					// each function in the all-function mode.
					if (ckb_autoprotect_trigger.Checked)
					{
						if (cbb_3137autocontroltype.Text.Contains("1P"))
						{
							object_1PN.SmartCircuitBreakerControl("合闸", Form1.comm, cb_autoprotect_triggeradd.Text);
						}
						else if (cbb_3137autocontroltype.Text.Contains("3P"))
						{
							object_3PN.SmartCircuitBreakerControl("合闸", Form1.comm, cb_autoprotect_triggeradd.Text);
						}
						Dellay(3000);
					}
					tb_test_cycle.Text = "第" + num6 + "轮";
					if (btn_protectsetstart.Text == "开始")
					{
						break;
					}
					// ToArray snapshots the candidate lists, and the handling modes are walked by
					// index over list5.
					foreach (string text6 in list2.ToArray())
					{
						foreach (int num15 in list3.ToArray())
						{
							foreach (string text7 in list4.ToArray())
							{
								for (int i = 0; i < list5.Count; i++)
								{
									string text8 = list5[i];
									// A stop returns at once, as in the all-function mode, with no
									// counter reset.
									if (btn_protectsetstart.Text == "开始")
									{
										return;
									}
									num5++;
									tb_autoportectout1.Clear();
									tb_autoportectout2.Clear();
									tb_autoportectout3.Clear();
									tb_autoportectout4.Clear();
									// Same write, expected-text build and trigger cycle as in the
									// all-function mode. list6[0] again feeds only the log line.
									List<string> list6 = object_UEM5Z1.SettingProtectParameter(cb_auto_funselect.Text, text6, Convert.ToUInt16(num15), text7, text8, Form1.comm, Form1.ModAdd);
									switch (cb_auto_funselect.Text)
									{
									case "VDS保护":
										tb_autoprotectin1.Text = "VDS保护阀值:" + num15.ToString() + "V";
										tb_autoprotectin2.Text = string.Empty;
										tb_autoprotectin3.Text = string.Empty;
										tb_autoprotectin4.Text = string.Empty;
										break;
									case "中性线保护":
										tb_autoprotectin1.Text = "动作值:" + text6;
										tb_autoprotectin2.Text = string.Empty;
										tb_autoprotectin3.Text = string.Empty;
										tb_autoprotectin4.Text = string.Empty;
										break;
									case "欠压保护":
										tb_autoprotectin1.Text = "动作值:" + text6 + "V";
										tb_autoprotectin2.Text = "报警值:" + num15.ToString() + "V";
										tb_autoprotectin3.Text = "脱扣时间:" + text7 + "s";
										tb_autoprotectin4.Text = "处理方式：" + text8;
										break;
									case "温度保护":
										tb_autoprotectin1.Text = "动作值:" + text6 + "℃";
										tb_autoprotectin2.Text = "报警值:" + num15.ToString() + "℃";
										tb_autoprotectin3.Text = "脱扣时间:" + text7 + "s";
										tb_autoprotectin4.Text = "处理方式：" + text8;
										break;
									case "瞬时保护":
										tb_autoprotectin1.Text = "整定电流:" + text6 + "*In";
										tb_autoprotectin2.Text = "处理方式：" + text8;
										tb_autoprotectin3.Text = string.Empty;
										tb_autoprotectin4.Text = string.Empty;
										break;
									case "缺相保护":
										tb_autoprotectin1.Text = "动作值:" + text6 + "%";
										tb_autoprotectin2.Text = "报警值:" + num15.ToString() + "%";
										tb_autoprotectin3.Text = "脱扣时间:" + text7 + "s";
										tb_autoprotectin4.Text = "处理方式：" + text8;
										break;
									case "过压保护":
										tb_autoprotectin1.Text = "动作值:" + text6 + "V";
										tb_autoprotectin2.Text = "报警值:" + num15.ToString() + "V";
										tb_autoprotectin3.Text = "脱扣时间:" + text7 + "s";
										tb_autoprotectin4.Text = "处理方式：" + text8;
										break;
									case "短路短延时保护":
										tb_autoprotectin1.Text = "短延时整定电流:" + text6 + "*Ir";
										tb_autoprotectin2.Text = "报警值:" + num15.ToString() + "%Is";
										tb_autoprotectin3.Text = "短延时整定时间:" + text7.Split(new char[]
										{
											'秒'
										})[0] + "s";
										tb_autoprotectin4.Text = "处理方式：" + text8;
										break;
									case "过载保护":
										tb_autoprotectin1.Text = "长延时整定电流:" + text6 + "A";
										tb_autoprotectin2.Text = "报警值:" + num15.ToString() + "%Ir";
										tb_autoprotectin3.Text = "长延时整定时间:" + text7.Split(new char[]
										{
											'秒'
										})[0] + "s";
										tb_autoprotectin4.Text = "处理方式：" + text8;
										break;
									}
									Dellay(1000);
									if (ckb_autoprotect_trigger.Checked)
									{
										if (cbb_3137autocontroltype.Text.Contains("1P"))
										{
											object_1PN.SmartCircuitBreakerControl("分闸", Form1.comm, cb_autoprotect_triggeradd.Text);
											Dellay(3000);
											object_1PN.SmartCircuitBreakerControl("合闸", Form1.comm, cb_autoprotect_triggeradd.Text);
											Dellay(3000);
										}
										else if (cbb_3137autocontroltype.Text.Contains("3P"))
										{
											object_3PN.SmartCircuitBreakerControl("分闸", Form1.comm, cb_autoprotect_triggeradd.Text);
											Dellay(3000);
											object_3PN.SmartCircuitBreakerControl("合闸", Form1.comm, cb_autoprotect_triggeradd.Text);
											Dellay(3000);
										}
									}
									try
									{
										// This read switch covers all nine function names that the
										// candidate lists above accept. Any other name writes
										// "case error" and leaves list unchanged.
										text4 = "读" + cb_auto_funselect.Text + "参数";
										switch (text4)
										{
										case "读VDS保护参数":
											list = object_UEM5Z1.ReadData("读VDS保护参数", Form1.comm, Form1.ModAdd);
											break;
										case "读中性线保护参数":
											list = object_UEM5Z1.ReadData("读中性线保护参数", Form1.comm, Form1.ModAdd);
											break;
										case "读欠压保护参数":
											list = object_UEM5Z1.ReadData("读欠压保护参数", Form1.comm, Form1.ModAdd);
											break;
										case "读温度保护参数":
											list = object_UEM5Z1.ReadData("读温度保护参数", Form1.comm, Form1.ModAdd);
											break;
										case "读瞬时保护参数":
											list = object_UEM5Z1.ReadData("读瞬时保护参数", Form1.comm, Form1.ModAdd);
											break;
										case "读缺相保护参数":
											list = object_UEM5Z1.ReadData("读缺相保护参数", Form1.comm, Form1.ModAdd);
											break;
										case "读过压保护参数":
											list = object_UEM5Z1.ReadData("读过压保护参数", Form1.comm, Form1.ModAdd);
											break;
										case "读过载保护参数":
											list = object_UEM5Z1.ReadData("读过载保护参数", Form1.comm, Form1.ModAdd);
											break;
										case "读短路短延时保护参数":
											list = object_UEM5Z1.ReadData("读短路短延时保护参数", Form1.comm, Form1.ModAdd);
											break;
										default:
											tb_autoportectout1.Text = "case error";
											break;
										}
										for (int j = 0; j < list.Count; j++)
										{
											switch (j)
											{
											case 0:
											{
												EventHandler @auto = this._auto;
												if (@auto != null)
												{
													@auto(string.Concat(new string[]
													{
														"第",
														num5.ToString(),
														"组：",
														list6[0],
														"\r\n",
														list[0]
													}), null);
												}
												break;
											}
											case 1:
											{
												// As above, overload reads its first compared field
												// from list[2] and all other functions from list[1].
												if (cb_auto_funselect.Text == "过载保护")
												{
													tb_autoportectout1.Text = list[2];
												}
												else
												{
													tb_autoportectout1.Text = list[1];
												}
												if (tb_autoprotectin1.Text == tb_autoportectout1.Text)
												{
													tb_autoprotect_result1.Text = "pass";
													break;
												}
												tb_autoprotect_result1.Text = "fail";
												ListViewItem listViewItem = new ListViewItem();
												ListViewItem listViewItem2 = listViewItem;
												int num16 = num14 + 1;
												listViewItem2.Text = num16.ToString() + "：";
												listViewItem.ForeColor = Color.Blue;
												listViewItem.SubItems.Add("第" + num6 + "轮");
												listViewItem.SubItems.Add("第" + num5 + "组");
												// Failure rows here carry the whole written
												// combination in one column, e.g.
												// "动作值：130报警值：180脱扣时间：10处理方式：报警", instead of the
												// single field used in the all-function mode.
												listViewItem.SubItems.Add(string.Concat(new string[]
												{
													"动作值：",
													text6,
													"报警值：",
													num15.ToString(),
													"脱扣时间：",
													text7,
													"处理方式：",
													text8
												}));
												listViewItem.SubItems.Add("动作值：" + tb_autoportectout1.Text.Split(new char[]
												{
													':'
												})[1]);
												listView1.Items.Add(listViewItem);
												num14++;
												num++;
												tb_autoprotectaccout1.Text = num.ToString();
												break;
											}
											case 2:
											{
												if (cb_auto_funselect.Text == "过载保护")
												{
													tb_autoportectout2.Text = list[3];
												}
												else
												{
													// 中性线保护 and VDS保护 skip the second field, as in the
													// all-function mode.
													if (cb_auto_funselect.Text == "中性线保护" || cb_auto_funselect.Text == "VDS保护")
													{
														break;
													}
													tb_autoportectout2.Text = list[2];
												}
												if (tb_autoprotectin2.Text == tb_autoportectout2.Text)
												{
													tb_autoprotect_result2.Text = "pass";
													break;
												}
												tb_autoprotect_result2.Text = "fail";
												ListViewItem listViewItem = new ListViewItem();
												ListViewItem listViewItem3 = listViewItem;
												int num17 = num14 + 1;
												listViewItem3.Text = num17.ToString() + "：";
												listViewItem.ForeColor = Color.Blue;
												listViewItem.SubItems.Add("第" + num6 + "轮");
												listViewItem.SubItems.Add("第" + num5 + "组");
												listViewItem.SubItems.Add(string.Concat(new string[]
												{
													"动作值：",
													text6,
													"报警值：",
													num15.ToString(),
													"脱扣时间：",
													text7,
													"处理方式：",
													text8
												}));
												listViewItem.SubItems.Add("报警值：" + tb_autoportectout2.Text.Split(new char[]
												{
													':'
												})[1]);
												listView1.Items.Add(listViewItem);
												num14++;
												num2++;
												tb_autoprotectaccout2.Text = num2.ToString();
												break;
											}
											case 3:
											{
												if (cb_auto_funselect.Text == "过载保护")
												{
													tb_autoportectout3.Text = list[4];
												}
												else
												{
													// 瞬时保护 and 中性线保护 skip the third field, as in the
													// all-function mode.
													if (cb_auto_funselect.Text == "瞬时保护" || cb_auto_funselect.Text == "中性线保护")
													{
														break;
													}
													tb_autoportectout3.Text = list[3];
												}
												if (tb_autoprotectin3.Text == tb_autoportectout3.Text)
												{
													tb_autoprotect_result3.Text = "pass";
													break;
												}
												tb_autoprotect_result3.Text = "fail";
												ListViewItem listViewItem = new ListViewItem();
												ListViewItem listViewItem4 = listViewItem;
												int num18 = num14 + 1;
												listViewItem4.Text = num18.ToString() + "：";
												listViewItem.ForeColor = Color.Blue;
												listViewItem.SubItems.Add("第" + num6 + "轮");
												listViewItem.SubItems.Add("第" + num5 + "组");
												listViewItem.SubItems.Add(string.Concat(new string[]
												{
													"动作值：",
													text6,
													"报警值：",
													num15.ToString(),
													"脱扣时间：",
													text7,
													"处理方式：",
													text8
												}));
												listViewItem.SubItems.Add("脱扣时间：" + tb_autoportectout3.Text.Split(new char[]
												{
													':'
												})[1]);
												listView1.Items.Add(listViewItem);
												num14++;
												num3++;
												tb_autoprotectaccout3.Text = num3.ToString();
												break;
											}
											case 4:
											{
												if (cb_auto_funselect.Text == "过载保护")
												{
													tb_autoportectout4.Text = list[5];
												}
												else
												{
													tb_autoportectout4.Text = list[4];
												}
												if (tb_autoprotectin4.Text == tb_autoportectout4.Text)
												{
													tb_autoprotect_result4.Text = "pass";
												}
												else
												{
													tb_autoprotect_result4.Text = "fail";
													ListViewItem listViewItem = new ListViewItem();
													ListViewItem listViewItem5 = listViewItem;
													int num19 = num14 + 1;
													listViewItem5.Text = num19.ToString() + "：";
													listViewItem.ForeColor = Color.Blue;
													listViewItem.SubItems.Add("第" + num6 + "轮");
													listViewItem.SubItems.Add("第" + num5 + "组");
													listViewItem.SubItems.Add(string.Concat(new string[]
													{
														"动作值：",
														text6,
														"报警值：",
														num15.ToString(),
														"脱扣时间：",
														text7,
														"处理方式：",
														text8
													}));
													// Split on the full-width colon; a read text without
													// one throws and goes to the catch below.
													listViewItem.SubItems.Add("处理方式：" + tb_autoportectout4.Text.Split(new char[]
													{
														'：'
													})[1]);
													listView1.Items.Add(listViewItem);
													num14++;
													num4++;
													tb_autoprotectaccout4.Text = num4.ToString();
												}
												break;
											}
											}
										}
									}
									catch (Exception ex)
									{
										// Here an exception is shown in a message box, which waits
										// for the user. It then ends the handling-mode loop for
										// the current time value, skipping the 1 s pause.
										MessageBox.Show(ex.Message);
										break;
									}
									// No finished-group counter is kept in this mode; only the 1 s
									// pause follows each combination.
									Dellay(1000);
								}
							}
						}
					}
					// The round number goes up after each full pass over the selected function,
					// and it shows in tb_test_cycle and in later failure rows.
					num6++;
				}
			}
		}
	}
}
