/*
 * Drives a settings form for a device reached through Form1.comm at the address held in
 * Form1.ModAdd. Each button handler turns control values into arguments for one call on the shared
 * Object_UEM5Z1001 instance, checks the returned string list for "success", and reports the
 * outcome. Results go out through the uem5z1set event, whose sender is the status text and whose
 * EventArgs is null. The comchange event is raised after the address, model, baud rate, parity or
 * rated current has changed, so listeners can follow the new settings. Static state on Form1 is
 * read and written here: ModAdd, uem5z1In (the rated current, which picks the overload rating
 * list) and uem5zChild (the model text, which decides which currents are read). On the protection
 * tab, cbb_protect.Text holds the selected protection type, and reading, writing and panel
 * switching all branch on it.
 */
using CCWin;
using CCWin.SkinControl;
using CommunicateDLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UEM5Z1GALRIVANTestTool.Properties;

namespace UEM5Z1GALRIVANTestTool
{
	public class UEM5Z1_001参数设置 : Form
	{
		/// <summary>
		/// Raised by the address, type, baud-rate, parity, mode, time, protection and current-read
		/// handlers, with a status or result string as sender and null EventArgs, so a subscriber
		/// must cast sender to read the message.
		/// </summary>
		public event EventHandler uem5z1set;

		/// <summary>
		/// Raised only after the device has accepted an address, model, baud-rate, parity or
		/// rated-current write. Sender names the change ("Change Address", "Change baudrate" and so
		/// on) and EventArgs is null.
		/// </summary>
		public event EventHandler comchange;

		public UEM5Z1_001参数设置()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Shared Click handler for all four protection radio buttons, as wired in
		/// InitializeComponent. It tests Checked in a fixed order and handles only the first
		/// checked button. For the chosen type it copies the type name into cbb_protect, shows that
		/// type's group box in the common slot, and loads default values into its fields. It then
		/// reads the device's stored values over those defaults and rebuilds the item list used for
		/// single writes.
		/// </summary>
		private void rbt_overLoadwrite_Click(object sender, EventArgs e)
		{
			if (this.rbt_overLoadwrite.Checked)
			{
				// cbb_protect.Text must be set before btn_readprotect.PerformClick below, because
				// the read handler builds its command from this text.
				this.cbb_protect.Text = this.rbt_overLoadwrite.Text;
				this.gbx_Lprotect.Visible = true;
				this.gbx_sprotect.Visible = false;
				this.gbx_Iprotect.Visible = false;
				this.gbx_gndprotect.Visible = false;
				// Each protection group box is designed narrow at its own position; the visible
				// one is moved and resized to the same slot so the four panels share one place on
				// the page.
				this.gbx_Lprotect.Location = new Point(443, 50);
				this.gbx_Lprotect.Size = new Size(281, 162);
				this.cbb_Lact.Items.Clear();
				string[] ratings;
				// Picks nine overload ratings for the rated current in Form1.uem5z1In; for a known
				// rating the list ends at that rating, and an unknown value falls back to the 40A
				// list. An entry's index plus one is the code btn_protectset sends, and
				// btn_readprotect maps device codes back by the same position.
				switch (Form1.uem5z1In)
				{
				case "100A":
					ratings = new string[]
					{
						"40A",
						"45A",
						"50A",
						"55A",
						"63A",
						"70A",
						"80A",
						"90A",
						"100A"
					};
					this.lb_Lprotect.Text = "默认100A";
					break;
				case "160A":
					ratings = new string[]
					{
						"63A",
						"70A",
						"80A",
						"90A",
						"100A",
						"110A",
						"125A",
						"140A",
						"160A"
					};
					this.lb_Lprotect.Text = "默认160A";
					break;
				case "250A":
					ratings = new string[]
					{
						"100A",
						"110A",
						"125A",
						"140A",
						"160A",
						"180A",
						"200A",
						"225A",
						"250A"
					};
					this.lb_Lprotect.Text = "默认250A";
					break;
				case "400A":
					ratings = new string[]
					{
						"160A",
						"180A",
						"200A",
						"225A",
						"250A",
						"280A",
						"315A",
						"350A",
						"400A"
					};
					this.lb_Lprotect.Text = "默认400A";
					break;
				case "40A":
					ratings = new string[]
					{
						"16A",
						"18A",
						"20A",
						"22A",
						"25A",
						"28A",
						"32A",
						"35A",
						"40A"
					};
					this.lb_Lprotect.Text = "默认40A";
					break;
				case "630A":
					ratings = new string[]
					{
						"250A",
						"275A",
						"315A",
						"350A",
						"400A",
						"450A",
						"500A",
						"550A",
						"630A"
					};
					this.lb_Lprotect.Text = "默认630A";
					break;
				case "800A":
					ratings = new string[]
					{
						"320A",
						"350A",
						"400A",
						"450A",
						"500A",
						"550A",
						"630A",
						"700A",
						"800A"
					};
					this.lb_Lprotect.Text = "默认800A";
					break;
				default:
					ratings = new string[]
					{
						"16A",
						"18A",
						"20A",
						"22A",
						"25A",
						"28A",
						"32A",
						"35A",
						"40A"
					};
					this.lb_Lprotect.Text = "默认40A";
					break;
				}
				// Index 8 is the last entry, the rated current itself: with "250A" the list runs
				// from 100A to 250A and "250A" is selected, matching the label text. cbb_Lacttime
				// index 1 is "60" and cbb_Ldealmethod index 3 is "报警+脱扣", the defaults the panel
				// labels show.
				this.cbb_Lact.Items.AddRange(ratings);
				this.cbb_Lact.SelectedIndex = 8;
				this.cbb_Lacttime.SelectedIndex = 1;
				this.cbb_Ldealmethod.SelectedIndex = 3;
				// Reads the device's stored overload values into the fields, replacing these
				// defaults when the read succeeds; if it fails, the defaults stay on screen.
				this.btn_readprotect.PerformClick();
				// Overload is the only type whose single-write item list includes the alarm value.
				this.cbb_protectitem.Items.Clear();
				this.cbb_protectitem.Items.Add("动作值");
				this.cbb_protectitem.Items.Add("报警值");
				this.cbb_protectitem.Items.Add("脱扣时间");
				this.cbb_protectitem.Items.Add("处理方式");
				return;
			}
			if (this.rbt_shortProtectwrite.Checked)
			{
				this.cbb_protect.Text = this.rbt_shortProtectwrite.Text;
				this.gbx_Lprotect.Visible = false;
				this.gbx_sprotect.Visible = true;
				this.gbx_Iprotect.Visible = false;
				this.gbx_gndprotect.Visible = false;
				this.gbx_sprotect.Location = new Point(443, 50);
				this.gbx_sprotect.Size = new Size(281, 162);
				// Defaults are chosen by index: cbb_Sact index 6 is "8" because its items start at
				// "2", cbb_Sacttime index 3 is "0.3", and cbb_Sdeal index 1 is "脱扣". These match
				// the default labels in the panel.
				this.cbb_Sact.SelectedIndex = 6;
				this.cbb_Sacttime.SelectedIndex = 3;
				this.cbb_Sdeal.SelectedIndex = 1;
				this.btn_readprotect.PerformClick();
				this.cbb_protectitem.Items.Clear();
				this.cbb_protectitem.Items.Add("动作值");
				this.cbb_protectitem.Items.Add("脱扣时间");
				this.cbb_protectitem.Items.Add("处理方式");
				return;
			}
			if (this.rbt_Iprotectwrite.Checked)
			{
				this.cbb_protect.Text = this.rbt_Iprotectwrite.Text;
				this.gbx_Lprotect.Visible = false;
				this.gbx_sprotect.Visible = false;
				this.gbx_Iprotect.Visible = true;
				this.gbx_gndprotect.Visible = false;
				this.gbx_Iprotect.Location = new Point(443, 50);
				this.gbx_Iprotect.Size = new Size(281, 162);
				// cbb_Iact index 7 is "10" because its items start at "3", and cbb_Ideal index 1
				// is "脱扣". This type has no trip-time field, so its item list holds only the
				// action value and the handling.
				this.cbb_Iact.SelectedIndex = 7;
				this.cbb_Ideal.SelectedIndex = 1;
				this.btn_readprotect.PerformClick();
				this.cbb_protectitem.Items.Clear();
				this.cbb_protectitem.Items.Add("动作值");
				this.cbb_protectitem.Items.Add("处理方式");
				return;
			}
			if (this.rbt_gnd.Checked)
			{
				this.cbb_protect.Text = this.rbt_gnd.Text;
				this.gbx_Lprotect.Visible = false;
				this.gbx_sprotect.Visible = false;
				this.gbx_Iprotect.Visible = false;
				this.gbx_gndprotect.Visible = true;
				this.gbx_gndprotect.Location = new Point(443, 50);
				this.gbx_gndprotect.Size = new Size(281, 162);
				// cbb_gndact index 4 is "0.6", cbb_gndacttime index 2 is "0.4" and cbb_gnddeal
				// index 0 is "不动作", the values named by the ground panel's default labels.
				this.cbb_gndact.SelectedIndex = 4;
				this.cbb_gndacttime.SelectedIndex = 2;
				this.cbb_gnddeal.SelectedIndex = 0;
				this.btn_readprotect.PerformClick();
				this.cbb_protectitem.Items.Clear();
				this.cbb_protectitem.Items.Add("动作值");
				this.cbb_protectitem.Items.Add("脱扣时间");
				this.cbb_protectitem.Items.Add("处理方式");
			}
		}

		/// <summary>
		/// Runs once when the form loads. Rebuilding the tab collection from tabPage1, tabPage3 and
		/// tabPage5 leaves the designer's tabPage4 out of the tab strip. At run time index 1 is
		/// therefore tabPage3, the page tabControl2_SelectedIndexChanged tests for.
		/// </summary>
		private void UEM5Z1_001参数设置_Load(object sender, EventArgs e)
		{
			this.tabControl2.TabPages.Clear();
			this.tabControl2.Controls.AddRange(new Control[]
			{
				this.tabPage1,
				this.tabPage3,
				this.tabPage5
			});
			// Overload is the panel shown first, so it is placed in the common slot before any
			// radio button is clicked.
			this.gbx_Lprotect.Location = new Point(443, 50);
			this.gbx_Lprotect.Size = new Size(281, 162);
			// Initial selections are the first model "UEM5Z1_LSIP_3P", baud "9600" (index 1),
			// "无校验", "本地" and "40A". These are UI defaults only and are not read from the device.
			this.cbb_typeset.SelectedIndex = 0;
			this.cbb_baudrateset.SelectedIndex = 1;
			this.cbb_parityset.SelectedIndex = 0;
			this.cbb_remoteset.SelectedIndex = 0;
			this.cbb_Inset.SelectedIndex = 0;
		}

		/// <summary>
		/// Writes the new slave address, sent as the decimal text of num_addset (range 1..247, e.g.
		/// "17"), through the current address. Form1.ModAdd switches only on success, so later
		/// frames go to the new address; comchange follows after a 200 ms pumped wait. This handler
		/// checks element 1 of the result, so a list with fewer than two entries throws and ends in
		/// the message box.
		/// </summary>
		private void btn_addset_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.Object_UEM5Z1001.SettingComParameter("写设备地址", this.num_addset.Value.ToString(), Form1.comm, Form1.ModAdd)[1].Contains("success"))
				{
					this.uem5z1set?.Invoke("Device modify success!", null);
					Form1.ModAdd = this.num_addset.Value.ToString();
					this.Dellay(200);
					this.comchange?.Invoke("Change Address", null);
				}
				else
				{
					this.uem5z1set?.Invoke("Device modify fail,retry!", null);
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
		}

		/// <summary>
		/// Writes the model chosen in cbb_typeset and, on success, stores it in Form1.uem5zChild.
		/// btn_currentread later tests that string for "4P" and "G" to decide which extra currents
		/// to read.
		/// </summary>
		private void btn_typeset_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.Object_UEM5Z1001.SettingComParameter("写设备类型", this.cbb_typeset.Text, Form1.comm, Form1.ModAdd)[1].Contains("success"))
				{
					this.uem5z1set?.Invoke("Device modify success!", null);
					Form1.uem5zChild = this.cbb_typeset.Text;
					this.Dellay(200);
					this.comchange?.Invoke("Change Model", null);
				}
				else
				{
					this.uem5z1set?.Invoke("Device modify fail,retry!", null);
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
		}

		/// <summary>
		/// The device is told the new baud rate first, at the old rate. The local port's BaudRate
		/// changes only after the device acknowledges, so both ends switch together. int.Parse
		/// works because every item in cbb_baudrateset is a plain integer such as "19200".
		/// </summary>
		private void btn_baudrateset_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.Object_UEM5Z1001.SettingComParameter("写波特率", this.cbb_baudrateset.Text, Form1.comm, Form1.ModAdd)[1].Contains("success"))
				{
					Form1.comm.BaudRate = int.Parse(this.cbb_baudrateset.Text);
					this.Dellay(200);
					this.uem5z1set?.Invoke("Device modify success!", null);
					this.Dellay(200);
					this.comchange?.Invoke("Change baudrate", null);
				}
				else
				{
					this.uem5z1set?.Invoke("Device modify fail,retry!", null);
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
		}

		/// <summary>
		/// Sends stop bits and parity as one text joined by "+", e.g. "1位+偶校验"; cbb_stopbit is
		/// hidden and keeps its designer text "1位". After acknowledgement the local port's parity
		/// is mapped from the three combo items: "无校验" to None, "奇校验" to Odd and "偶校验" to Even.
		/// </summary>
		private void btn_parityset_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.Object_UEM5Z1001.SettingComParameter("写停止位", this.cbb_stopbit.Text + "+" + this.cbb_parityset.Text, Form1.comm, Form1.ModAdd)[1].Contains("success"))
				{
					this.uem5z1set?.Invoke("Device modify success!", null);
					if (!(this.cbb_parityset.Text == "无校验"))
					{
						if (!(this.cbb_parityset.Text == "奇校验"))
						{
							if (this.cbb_parityset.Text == "偶校验")
							{
								Form1.comm.Parity = Parity.Even;
							}
						}
						else
						{
							Form1.comm.Parity = Parity.Odd;
						}
					}
					else
					{
						Form1.comm.Parity = Parity.None;
					}
					this.Dellay(200);
					this.comchange?.Invoke("Change parity", null);
				}
				else
				{
					this.uem5z1set?.Invoke("Device modify fail,retry!", null);
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
		}

		/// <summary>
		/// Writes local or remote mode. No local state changes; only the status is reported.
		/// </summary>
		private void btn_remoteset_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.Object_UEM5Z1001.SettingComParameter("写本地/远程", this.cbb_remoteset.Text, Form1.comm, Form1.ModAdd)[1].Contains("success"))
				{
					this.uem5z1set?.Invoke("Device modify success!", null);
				}
				else
				{
					this.uem5z1set?.Invoke("Device modify fail,retry!", null);
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
		}

		/// <summary>
		/// Sends the rated current without its unit: splitting "250A" on 'A' gives "250".
		/// Form1.uem5z1In keeps the full text "250A", because the overload rating tables and code
		/// lookups compare against that form.
		/// </summary>
		private void btn_Inset_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.Object_UEM5Z1001.SettingComParameter("写额定电流", this.cbb_Inset.Text.Split(new char[]
				{
					'A'
				})[0], Form1.comm, Form1.ModAdd)[1].Contains("success"))
				{
					this.uem5z1set?.Invoke("Device modify success!", null);
					Form1.uem5z1In = this.cbb_Inset.Text;
					this.Dellay(200);
					this.comchange?.Invoke("Change In", null);
				}
				else
				{
					this.uem5z1set?.Invoke("Device modify fail,retry!", null);
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
		}

		/// <summary>
		/// Sends the value of the hidden dTP_originaltime picker as a two-digit year plus separate
		/// fields. Value.ToString() uses the current culture's default date text and is split on
		/// '/', ':' and ' '. This needs a year/month/day hour:minute:second layout such as
		/// "2021/7/3 17:22:00"; with another layout, ToUInt16 can throw into the catch.
		/// </summary>
		private void btn_originaltime_Click(object sender, EventArgs e)
		{
			try
			{
				string[] dateParts = this.dTP_originaltime.Value.ToString().Split(new char[]
				{
					'/',
					':',
					' '
				});
				// A four-digit year keeps its last two digits, so "2021" becomes "21".
				string year = (dateParts[0].Length == 4) ? dateParts[0].Substring(2, 2) : dateParts[0];
				string month = dateParts[1];
				string day = dateParts[2];
				string hour = dateParts[3];
				string minute = dateParts[4];
				string second = dateParts[5];
				// int.Parse followed by ToString drops a leading zero ("05" becomes "5") before
				// the UInt16 conversion; the numeric value is unchanged. Element 0 of the result
				// carries the status.
				List<string> list = this.Object_UEM5Z1001.SetTime("写出厂时间", Convert.ToUInt16(year), Convert.ToUInt16(month), Convert.ToUInt16(day), Convert.ToUInt16(hour), Convert.ToUInt16(minute), Convert.ToUInt16(int.Parse(second).ToString()), Form1.comm, Form1.ModAdd);
				if (list[0].Contains("success"))
				{
					this.uem5z1set?.Invoke("Decice ProduceTime modify success!", null);
				}
				else
				{
					this.uem5z1set?.Invoke("Decice ProduceTime modify fail,retry!", null);
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
		}

		/// <summary>
		/// Same parsing as btn_originaltime_Click, but taken from dTP_devicetime and sent with the
		/// device-time command; it needs the same culture layout.
		/// </summary>
		private void btn_devicetime_Click(object sender, EventArgs e)
		{
			try
			{
				string[] dateParts = this.dTP_devicetime.Value.ToString().Split(new char[]
				{
					'/',
					':',
					' '
				});
				string year = (dateParts[0].Length == 4) ? dateParts[0].Substring(2, 2) : dateParts[0];
				string month = dateParts[1];
				string day = dateParts[2];
				string hour = dateParts[3];
				string minute = dateParts[4];
				string second = dateParts[5];
				List<string> list = this.Object_UEM5Z1001.SetTime("写装置时间", Convert.ToUInt16(year), Convert.ToUInt16(month), Convert.ToUInt16(day), Convert.ToUInt16(hour), Convert.ToUInt16(minute), Convert.ToUInt16(int.Parse(second).ToString()), Form1.comm, Form1.ModAdd);
				if (list[0].Contains("success"))
				{
					this.uem5z1set?.Invoke("Decice ProduceTime modify success!", null);
				}
				else
				{
					this.uem5z1set?.Invoke("Decice ProduceTime modify fail,retry!", null);
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
		}

		/// <summary>
		/// Builds the fields from DateTime.Now with the explicit "yy" and "HH" formats, so the year
		/// is already two digits and the hour uses the 24-hour clock, whatever the picker path
		/// would give.
		/// </summary>
		private void btn_synorigintime_Click(object sender, EventArgs e)
		{
			try
			{
				string[] dateParts = DateTime.Now.ToString("yy:MM:dd").Split(new char[]
				{
					':'
				});
				string[] timeParts = DateTime.Now.ToString("HH:mm:ss").Split(new char[]
				{
					':'
				});
				string year = dateParts[0];
				string month = dateParts[1];
				string day = dateParts[2];
				string hour = timeParts[0];
				string minute = timeParts[1];
				string second = timeParts[2];
				List<string> list = this.Object_UEM5Z1001.SetTime("写出厂时间", Convert.ToUInt16(year), Convert.ToUInt16(month), Convert.ToUInt16(day), Convert.ToUInt16(hour), Convert.ToUInt16(minute), Convert.ToUInt16(int.Parse(second).ToString()), Form1.comm, Form1.ModAdd);
				if (list[0].Contains("success"))
				{
					this.uem5z1set?.Invoke("Decice ProduceTime synchronous success!", null);
				}
				else
				{
					this.uem5z1set?.Invoke("Decice ProduceTime synchronous fail,retry!", null);
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
		}

		/// <summary>
		/// Sends the PC's current time to the device with the seconds field raised by 2; 17:22:30
		/// is sent as 17:22:32.
		/// </summary>
		private void btn_syndevicetime_Click(object sender, EventArgs e)
		{
			try
			{
				string[] dateParts = DateTime.Now.ToString("yy:MM:dd").Split(new char[]
				{
					':'
				});
				string[] timeParts = DateTime.Now.ToString("HH:mm:ss").Split(new char[]
				{
					':'
				});
				string year = dateParts[0];
				string month = dateParts[1];
				string day = dateParts[2];
				string hour = timeParts[0];
				string minute = timeParts[1];
				int second = int.Parse(timeParts[2]) + 2;
				List<string> list = this.Object_UEM5Z1001.SetTime("写装置时间", Convert.ToUInt16(year), Convert.ToUInt16(month), Convert.ToUInt16(day), Convert.ToUInt16(hour), Convert.ToUInt16(minute), Convert.ToUInt16(second.ToString()), Form1.comm, Form1.ModAdd);
				if (list[0].Contains("success"))
				{
					this.uem5z1set?.Invoke("DeviceTime synchronous success!", null);
				}
				else
				{
					this.uem5z1set?.Invoke("DeciceTime synchronous fail,retry!", null);
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
		}

		/// <summary>
		/// Zero calibration. All five calibration buttons are disabled first, because Dellay pumps
		/// messages and would otherwise accept another click mid-operation; finally re-enables them
		/// whatever happens. The device call returns before the status text is set, and the 2000 ms
		/// wait keeps "零点校准中" visible before the result replaces it.
		/// </summary>
		private void btn_zero_Click(object sender, EventArgs e)
		{
			this.btn_zero.Enabled = false;
			this.btn_lowcurrent.Enabled = false;
			this.btn_highcurrent.Enabled = false;
			this.btn_grandlowcalibrate.Enabled = false;
			this.btn_grandhighcalibrate.Enabled = false;
			try
			{
				List<string> list2 = this.Object_UEM5Z1001.SmartCircuitBreakerControl("零点校正", Form1.comm, Form1.ModAdd);
				this.tb_zeroreset.Text = "零点校准中";
				this.Dellay(2000);
				if (list2[0].Contains("success"))
				{
					this.tb_zeroreset.Text = "完成";
				}
				else
				{
					this.tb_zeroreset.Text = "未执行";
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
			finally
			{
				this.btn_zero.Enabled = true;
				this.btn_lowcurrent.Enabled = true;
				this.btn_highcurrent.Enabled = true;
				this.btn_grandlowcalibrate.Enabled = true;
				this.btn_grandhighcalibrate.Enabled = true;
			}
		}

		/// <summary>
		/// Waits about milliSecond milliseconds by polling Environment.TickCount and calling
		/// Application.DoEvents, so the window keeps repainting and handling input during the wait.
		/// Because clicks are processed inside the loop, callers disable their buttons around it.
		/// The loop keeps one core busy for the whole wait.
		/// </summary>
		private void Dellay(int milliSecond)
		{
			int tickCount = Environment.TickCount;
			while (Math.Abs(Environment.TickCount - tickCount) < milliSecond)
			{
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Low-current calibration, with the same disable, send, 2000 ms wait and re-enable pattern
		/// as btn_zero_Click; the result goes into tb_lowcurrentreset.
		/// </summary>
		private void btn_lowcurrent_Click(object sender, EventArgs e)
		{
			this.btn_zero.Enabled = false;
			this.btn_lowcurrent.Enabled = false;
			this.btn_highcurrent.Enabled = false;
			this.btn_grandlowcalibrate.Enabled = false;
			this.btn_grandhighcalibrate.Enabled = false;
			try
			{
				List<string> list2 = this.Object_UEM5Z1001.SmartCircuitBreakerControl("小电流校准", Form1.comm, Form1.ModAdd);
				this.tb_lowcurrentreset.Text = "校准中……";
				this.Dellay(2000);
				if (list2[0].Contains("success"))
				{
					this.tb_lowcurrentreset.Text = "完成";
				}
				else
				{
					this.tb_lowcurrentreset.Text = "未执行";
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
			finally
			{
				this.btn_zero.Enabled = true;
				this.btn_lowcurrent.Enabled = true;
				this.btn_highcurrent.Enabled = true;
				this.btn_grandlowcalibrate.Enabled = true;
				this.btn_grandhighcalibrate.Enabled = true;
			}
		}

		/// <summary>
		/// High-current calibration, with the same guarded pattern; the result goes into
		/// tb_Highcurrentreset.
		/// </summary>
		private void btn_highcurrent_Click(object sender, EventArgs e)
		{
			this.btn_zero.Enabled = false;
			this.btn_lowcurrent.Enabled = false;
			this.btn_highcurrent.Enabled = false;
			this.btn_grandlowcalibrate.Enabled = false;
			this.btn_grandhighcalibrate.Enabled = false;
			try
			{
				List<string> list2 = this.Object_UEM5Z1001.SmartCircuitBreakerControl("大电流校准", Form1.comm, Form1.ModAdd);
				this.tb_Highcurrentreset.Text = "校准中……";
				this.Dellay(2000);
				if (list2[0].Contains("success"))
				{
					this.tb_Highcurrentreset.Text = "完成";
				}
				else
				{
					this.tb_Highcurrentreset.Text = "未执行";
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
			finally
			{
				this.btn_zero.Enabled = true;
				this.btn_lowcurrent.Enabled = true;
				this.btn_highcurrent.Enabled = true;
				this.btn_grandlowcalibrate.Enabled = true;
				this.btn_grandhighcalibrate.Enabled = true;
			}
		}

		/// <summary>
		/// Clears the fault record. The four clear buttons on this page are disabled together for
		/// the call and the 500 ms pumped wait, then re-enabled in finally.
		/// </summary>
		private void btn_clearerror_Click(object sender, EventArgs e)
		{
			this.btn_clearerror.Enabled = false;
			this.btn_clearalarm.Enabled = false;
			this.btn_clearstatic.Enabled = false;
			this.btn_clearprotect.Enabled = false;
			try
			{
				List<string> list2 = this.Object_UEM5Z1001.SmartCircuitBreakerControl("故障记录清除", Form1.comm, Form1.ModAdd);
				this.Dellay(500);
				if (list2[0].Contains("success"))
				{
					this.tb_clearerror.Text = "Finish";
				}
				else
				{
					this.tb_clearerror.Text = "未完成清除";
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
			finally
			{
				this.btn_clearerror.Enabled = true;
				this.btn_clearalarm.Enabled = true;
				this.btn_clearstatic.Enabled = true;
				this.btn_clearprotect.Enabled = true;
			}
		}

		/// <summary>
		/// Clears the alarm record, using the same guarded pattern as btn_clearerror_Click.
		/// </summary>
		private void btn_clearalarm_Click(object sender, EventArgs e)
		{
			this.btn_clearerror.Enabled = false;
			this.btn_clearalarm.Enabled = false;
			this.btn_clearstatic.Enabled = false;
			this.btn_clearprotect.Enabled = false;
			try
			{
				List<string> list2 = this.Object_UEM5Z1001.SmartCircuitBreakerControl("报警记录清除", Form1.comm, Form1.ModAdd);
				this.Dellay(500);
				if (list2[0].Contains("success"))
				{
					this.tb_clearalarm.Text = "Finish";
				}
				else
				{
					this.tb_clearalarm.Text = "未完成清除";
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
			finally
			{
				this.btn_clearerror.Enabled = true;
				this.btn_clearalarm.Enabled = true;
				this.btn_clearstatic.Enabled = true;
				this.btn_clearprotect.Enabled = true;
			}
		}

		/// <summary>
		/// Clears all statistics counters, using the same guarded pattern.
		/// </summary>
		private void btn_clearstatic_Click(object sender, EventArgs e)
		{
			this.btn_clearerror.Enabled = false;
			this.btn_clearalarm.Enabled = false;
			this.btn_clearstatic.Enabled = false;
			this.btn_clearprotect.Enabled = false;
			try
			{
				List<string> list2 = this.Object_UEM5Z1001.SmartCircuitBreakerControl("清除所有统计次数", Form1.comm, Form1.ModAdd);
				this.Dellay(500);
				if (list2[0].Contains("success"))
				{
					this.tb_clearstatic.Text = "Finish";
				}
				else
				{
					this.tb_clearstatic.Text = "未完成清除";
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
			finally
			{
				this.btn_clearerror.Enabled = true;
				this.btn_clearalarm.Enabled = true;
				this.btn_clearstatic.Enabled = true;
				this.btn_clearprotect.Enabled = true;
			}
		}

		/// <summary>
		/// Sends the restore-default-protection command, using the same guarded pattern as the
		/// other clear buttons.
		/// </summary>
		private void btn_clearprotect_Click(object sender, EventArgs e)
		{
			this.btn_clearerror.Enabled = false;
			this.btn_clearalarm.Enabled = false;
			this.btn_clearstatic.Enabled = false;
			this.btn_clearprotect.Enabled = false;
			try
			{
				List<string> list2 = this.Object_UEM5Z1001.SmartCircuitBreakerControl("恢复默认保护参数", Form1.comm, Form1.ModAdd);
				this.Dellay(500);
				if (list2[0].Contains("success"))
				{
					this.tb_clearprotect.Text = "Finish";
				}
				else
				{
					this.tb_clearprotect.Text = "未完成清除";
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
			finally
			{
				this.btn_clearerror.Enabled = true;
				this.btn_clearalarm.Enabled = true;
				this.btn_clearstatic.Enabled = true;
				this.btn_clearprotect.Enabled = true;
			}
		}

		/// <summary>
		/// Writes every field of the protection type named in cbb_protect.Text in one call, passing
		/// action code, alarm, trip-time code and handling index. Overload action is index+1
		/// (1..9). Short-delay index+2 and instantaneous index+3 give the multiple itself, so "8"
		/// at index 6 sends 8. Ground action index+2 gives tenths of In, so "0.6" at index 4 sends
		/// 6. Trip times are index+1, and types without an alarm or time field send 1 there.
		/// </summary>
		private void btn_protectset_Click(object sender, EventArgs e)
		{
			List<string> list = new List<string>();
			try
			{
				string protectName = this.cbb_protect.Text;
				if (!(protectName == "过载保护参数"))
				{
					if (!(protectName == "短路短延时保护参数"))
					{
						if (!(protectName == "瞬时保护参数"))
						{
							if (protectName == "接地保护")
							{
								list = this.Object_UEM5Z1001.SettingProtectParameter(this.cbb_protect.Text, this.cbb_gndact.SelectedIndex + 2, 1, this.cbb_gndacttime.SelectedIndex + 1, this.cbb_gnddeal.SelectedIndex, Form1.comm, Form1.ModAdd);
							}
						}
						else
						{
							list = this.Object_UEM5Z1001.SettingProtectParameter(this.cbb_protect.Text, this.cbb_Iact.SelectedIndex + 3, 1, 1, this.cbb_Ideal.SelectedIndex, Form1.comm, Form1.ModAdd);
						}
					}
					else
					{
						list = this.Object_UEM5Z1001.SettingProtectParameter(this.cbb_protect.Text, this.cbb_Sact.SelectedIndex + 2, 1, this.cbb_Sacttime.SelectedIndex + 1, this.cbb_Sdeal.SelectedIndex, Form1.comm, Form1.ModAdd);
					}
				}
				else
				{
					// The alarm value is the percentage in num_Lalarm, held between its designer
					// minimum of 70 and the control's default maximum of 100; 80 is sent as 80.
					list = this.Object_UEM5Z1001.SettingProtectParameter(this.cbb_protect.Text, this.cbb_Lact.SelectedIndex + 1, (int)this.num_Lalarm.Value, this.cbb_Lacttime.SelectedIndex + 1, this.cbb_Ldealmethod.SelectedIndex, Form1.comm, Form1.ModAdd);
				}
				// If cbb_protect.Text matches none of the four names, list stays empty, so list[0]
				// throws and the catch shows the retry message.
				if (list[0].Contains("success"))
				{
					this.uem5z1set?.Invoke("Protect parameter modify success!", null);
				}
				else
				{
					this.uem5z1set?.Invoke("Protect parameter modify fail!", null);
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
		}

		/// <summary>
		/// Writes one field of the current protection type, chosen by cbb_protectitem.Text, which
		/// the field Click handlers set. value uses the same index offsets as btn_protectset_Click.
		/// If the item text matches no branch, value stays 0 and is still sent. The time branches
		/// compare against "动作时间", the text cbb_Lacttime_Click writes. Exceptions are rethrown
		/// rather than shown in a message box.
		/// </summary>
		private void btn_protectSingleset_Click(object sender, EventArgs e)
		{
			List<string> list = new List<string>();
			int value = 0;
			try
			{
				string protectName = this.cbb_protect.Text;
				if (!(protectName == "过载保护参数"))
				{
					if (!(protectName == "短路短延时保护参数"))
					{
						if (!(protectName == "瞬时保护参数"))
						{
							if (protectName == "接地保护")
							{
								string item = this.cbb_protectitem.Text;
								if (!(item == "动作值"))
								{
									if (!(item == "动作时间"))
									{
										if (item == "处理方式")
										{
											value = this.cbb_Ideal.SelectedIndex;
										}
									}
									else
									{
										value = this.cbb_gndacttime.SelectedIndex + 1;
									}
								}
								else
								{
									value = this.cbb_gndact.SelectedIndex + 2;
								}
							}
						}
						else
						{
							string item = this.cbb_protectitem.Text;
							if (!(item == "动作值"))
							{
								if (item == "处理方式")
								{
									value = this.cbb_Ideal.SelectedIndex;
								}
							}
							else
							{
								value = this.cbb_Iact.SelectedIndex + 3;
							}
						}
					}
					else
					{
						string item = this.cbb_protectitem.Text;
						if (!(item == "动作值"))
						{
							if (!(item == "动作时间"))
							{
								if (item == "处理方式")
								{
									value = this.cbb_Sdeal.SelectedIndex;
								}
							}
							else
							{
								value = this.cbb_Sacttime.SelectedIndex + 1;
							}
						}
						else
						{
							value = this.cbb_Sact.SelectedIndex + 2;
						}
					}
				}
				else
				{
					string item = this.cbb_protectitem.Text;
					if (!(item == "动作值"))
					{
						if (!(item == "报警值"))
						{
							if (!(item == "动作时间"))
							{
								if (item == "处理方式")
								{
									value = this.cbb_Ldealmethod.SelectedIndex;
								}
							}
							else
							{
								value = this.cbb_Lacttime.SelectedIndex + 1;
							}
						}
						else
						{
							value = (int)this.num_Lalarm.Value;
						}
					}
					else
					{
						value = this.cbb_Lact.SelectedIndex + 1;
					}
				}
				// The type name, item name and value are passed as they are; element 0 of the
				// result carries the status.
				list = this.Object_UEM5Z1001.SettingSingleProtectParameter(this.cbb_protect.Text, this.cbb_protectitem.Text, value, Form1.comm, Form1.ModAdd);
				if (list[0].Contains("success"))
				{
					this.uem5z1set?.Invoke("Protect parameter modify success!", null);
				}
				else
				{
					this.uem5z1set?.Invoke("Protect parameter modify fail!", null);
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Reads load currents. Every TextBox in gbx_currentread is emptied first, so a failed read
		/// cannot leave old values on screen. The ground current is read with a second command only
		/// when Form1.uem5zChild contains "G", as in the LSIG models.
		/// </summary>
		private void btn_currentread_Click(object sender, EventArgs e)
		{
			foreach (Control control in this.gbx_currentread.Controls)
			{
				if (control is TextBox)
				{
					control.Text = string.Empty;
				}
			}
			try
			{
				List<string> list2 = this.Object_UEM5Z1001.ReadData("读电流", Form1.comm, Form1.ModAdd);
				if (list2[0].Contains("success"))
				{
					this.uem5z1set?.Invoke(list2[0] + "\r\n", null);
					// Starts at 1 because element 0 is the status. Elements 1 to 3 fill phases A,
					// B and C. Element 4 fills N only when the model contains "4P", e.g.
					// "UEM5Z1_LSI_4P". Entries past index 4 are ignored, and a shorter list fills
					// fewer boxes.
					for (int i = 1; i < list2.Count; i++)
					{
						switch (i)
						{
						case 1:
							this.tb_Acurrent.Text = list2[i];
							break;
						case 2:
							this.tb_Bcurrent.Text = list2[i];
							break;
						case 3:
							this.tb_Ccurrent.Text = list2[i];
							break;
						case 4:
							if (Form1.uem5zChild.Contains("4P"))
							{
								this.tb_Ncurrent.Text = list2[i];
							}
							break;
						}
					}
				}
				else
				{
					this.uem5z1set?.Invoke("Error,retry!", null);
				}
				// The ground-current read runs even when the phase read reported failure.
				if (Form1.uem5zChild.Contains("G"))
				{
					List<string> list3 = this.Object_UEM5Z1001.ReadData("读接地电流", Form1.comm, Form1.ModAdd);
					if (list3[0].Contains("success"))
					{
						this.tb_gndcurrent.Text = list3[1];
					}
					else
					{
						this.tb_gndcurrent.Text = "失败!";
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Handles a type picked directly in cbb_protect. It shows that type's panel in the common
		/// slot and rebuilds the single-write item list, as the radio handler does. It loads no
		/// defaults apart from the overload rating list and does not read the device. Text matching
		/// none of the four names changes nothing.
		/// </summary>
		private void cbb_protect_SelectedIndexChanged(object sender, EventArgs e)
		{
			string text;
			if (!((text = this.cbb_protect.Text) == "过载保护参数"))
			{
				if (!(text == "短路短延时保护参数"))
				{
					if (!(text == "瞬时保护参数"))
					{
						if (!(text == "接地保护"))
						{
							return;
						}
						this.gbx_Lprotect.Visible = false;
						this.gbx_sprotect.Visible = false;
						this.gbx_Iprotect.Visible = false;
						this.gbx_gndprotect.Visible = true;
						this.gbx_gndprotect.Location = new Point(443, 50);
						this.gbx_gndprotect.Size = new Size(281, 162);
						this.cbb_protectitem.Items.Clear();
						this.cbb_protectitem.Items.Add("动作值");
						this.cbb_protectitem.Items.Add("脱扣时间");
						this.cbb_protectitem.Items.Add("处理方式");
						return;
					}
					else
					{
						this.gbx_Lprotect.Visible = false;
						this.gbx_sprotect.Visible = false;
						this.gbx_Iprotect.Visible = true;
						this.gbx_gndprotect.Visible = false;
						this.gbx_Iprotect.Location = new Point(443, 50);
						this.gbx_Iprotect.Size = new Size(281, 162);
						this.cbb_protectitem.Items.Clear();
						this.cbb_protectitem.Items.Add("动作值");
						this.cbb_protectitem.Items.Add("处理方式");
						return;
					}
				}
			}
			else
			{
				this.gbx_Lprotect.Visible = true;
				this.gbx_sprotect.Visible = false;
				this.gbx_Iprotect.Visible = false;
				this.gbx_gndprotect.Visible = false;
				this.gbx_Lprotect.Location = new Point(443, 50);
				this.gbx_Lprotect.Size = new Size(281, 162);
				// Rebuilds the overload rating list from Form1.uem5z1In with the same nine-entry
				// tables as the radio handler, then selects the last entry, the rated current.
				this.cbb_Lact.Items.Clear();
				string text3 = Form1.uem5z1In;
				string[] ratings;
				if (!(text3 == "100A"))
				{
					if (!(text3 == "160A"))
					{
						if (!(text3 == "250A"))
						{
							if (!(text3 == "400A"))
							{
								if (!(text3 == "40A"))
								{
									if (!(text3 == "630A"))
									{
										if (!(text3 == "800A"))
										{
											ratings = new string[]
											{
												"16A",
												"18A",
												"20A",
												"22A",
												"25A",
												"28A",
												"32A",
												"35A",
												"40A"
											};
										}
										else
										{
											ratings = new string[]
											{
												"320A",
												"350A",
												"400A",
												"450A",
												"500A",
												"550A",
												"630A",
												"700A",
												"800A"
											};
										}
									}
									else
									{
										ratings = new string[]
										{
											"250A",
											"275A",
											"315A",
											"350A",
											"400A",
											"450A",
											"500A",
											"550A",
											"630A"
										};
									}
								}
								else
								{
									ratings = new string[]
									{
										"16A",
										"18A",
										"20A",
										"22A",
										"25A",
										"28A",
										"32A",
										"35A",
										"40A"
									};
								}
							}
							else
							{
								ratings = new string[]
								{
									"160A",
									"180A",
									"200A",
									"225A",
									"250A",
									"280A",
									"315A",
									"350A",
									"400A"
								};
							}
						}
						else
						{
							ratings = new string[]
							{
								"100A",
								"110A",
								"125A",
								"140A",
								"160A",
								"180A",
								"200A",
								"225A",
								"250A"
							};
						}
					}
					else
					{
						ratings = new string[]
						{
							"63A",
							"70A",
							"80A",
							"90A",
							"100A",
							"110A",
							"125A",
							"140A",
							"160A"
						};
					}
				}
				else
				{
					ratings = new string[]
					{
						"40A",
						"45A",
						"50A",
						"55A",
						"63A",
						"70A",
						"80A",
						"90A",
						"100A"
					};
				}
				this.cbb_Lact.Items.AddRange(ratings);
				this.cbb_Lact.SelectedIndex = 8;
				this.cbb_protectitem.Items.Clear();
				this.cbb_protectitem.Items.Add("动作值");
				this.cbb_protectitem.Items.Add("报警值");
				this.cbb_protectitem.Items.Add("脱扣时间");
				this.cbb_protectitem.Items.Add("处理方式");
				return;
			}
			// Reached only for "短路短延时保护参数": the chain above returns for every other name, and for
			// this name it falls out of the outer if.
			this.gbx_Lprotect.Visible = false;
			this.gbx_sprotect.Visible = true;
			this.gbx_Iprotect.Visible = false;
			this.gbx_gndprotect.Visible = false;
			this.gbx_sprotect.Location = new Point(443, 50);
			this.gbx_sprotect.Size = new Size(281, 162);
			this.cbb_protectitem.Items.Clear();
			this.cbb_protectitem.Items.Add("动作值");
			this.cbb_protectitem.Items.Add("脱扣时间");
			this.cbb_protectitem.Items.Add("处理方式");
		}

		/// <summary>
		/// Reads the parameters of the type in cbb_protect.Text by sending "读" plus that name, e.g.
		/// "读过载保护参数". Element 0 is the status and is forwarded through uem5z1set. Elements 1 to 4
		/// are routed by position and by type into the panel fields, so the device's reply order
		/// decides which field each entry fills. A failed read leaves the fields unchanged.
		/// </summary>
		private void btn_readprotect_Click(object sender, EventArgs e)
		{
			try
			{
				List<string> list2 = this.Object_UEM5Z1001.ReadData("读" + this.cbb_protect.Text, Form1.comm, Form1.ModAdd);
				if (list2[0].Contains("success"))
				{
					this.uem5z1set?.Invoke(list2[0] + "\r\n", null);
					// Starting at 0 does no harm: there is no case 0, so the status entry is
					// skipped and only positions 1 to 4 are used.
					for (int i = 0; i < list2.Count; i++)
					{
						switch (i)
						{
						case 1:
							// For overload, element 1 is a code "1".."9" naming a position in the
							// rating list for Form1.uem5z1In, the inverse of the index+1 sent on
							// write. With In "250A", code "5" selects the fifth entry "160A" and
							// code "9" selects "250A". An unknown In or code leaves cbb_Lact
							// unchanged.
							if (this.cbb_protect.Text == "过载保护参数")
							{
								string text2 = list2[1];
								if (!(text2 == "1"))
								{
									if (!(text2 == "2"))
									{
										if (!(text2 == "3"))
										{
											if (!(text2 == "4"))
											{
												if (!(text2 == "5"))
												{
													if (!(text2 == "6"))
													{
														if (!(text2 == "7"))
														{
															if (!(text2 == "8"))
															{
																if (text2 == "9")
																{
																	string uem5z1In = Form1.uem5z1In;
																	string text3 = uem5z1In;
																	if (!(text3 == "100A"))
																	{
																		if (!(text3 == "160A"))
																		{
																			if (!(text3 == "250A"))
																			{
																				if (!(text3 == "400A"))
																				{
																					if (!(text3 == "40A"))
																					{
																						if (!(text3 == "630A"))
																						{
																							if (text3 == "800A")
																							{
																								this.cbb_Lact.Text = "800A";
																							}
																						}
																						else
																						{
																							this.cbb_Lact.Text = "630A";
																						}
																					}
																					else
																					{
																						this.cbb_Lact.Text = "40A";
																					}
																				}
																				else
																				{
																					this.cbb_Lact.Text = "400A";
																				}
																			}
																			else
																			{
																				this.cbb_Lact.Text = "250A";
																			}
																		}
																		else
																		{
																			this.cbb_Lact.Text = "160A";
																		}
																	}
																	else
																	{
																		this.cbb_Lact.Text = "100A";
																	}
																}
															}
															else
															{
																string text3 = Form1.uem5z1In;
																if (!(text3 == "100A"))
																{
																	if (!(text3 == "160A"))
																	{
																		if (!(text3 == "250A"))
																		{
																			if (!(text3 == "400A"))
																			{
																				if (!(text3 == "40A"))
																				{
																					if (!(text3 == "630A"))
																					{
																						if (text3 == "800A")
																						{
																							this.cbb_Lact.Text = "700A";
																						}
																					}
																					else
																					{
																						this.cbb_Lact.Text = "550A";
																					}
																				}
																				else
																				{
																					this.cbb_Lact.Text = "35A";
																				}
																			}
																			else
																			{
																				this.cbb_Lact.Text = "350A";
																			}
																		}
																		else
																		{
																			this.cbb_Lact.Text = "225A";
																		}
																	}
																	else
																	{
																		this.cbb_Lact.Text = "140A";
																	}
																}
																else
																{
																	this.cbb_Lact.Text = "90A";
																}
															}
														}
														else
														{
															string text3 = Form1.uem5z1In;
															if (!(text3 == "100A"))
															{
																if (!(text3 == "160A"))
																{
																	if (!(text3 == "250A"))
																	{
																		if (!(text3 == "400A"))
																		{
																			if (!(text3 == "40A"))
																			{
																				if (!(text3 == "630A"))
																				{
																					if (text3 == "800A")
																					{
																						this.cbb_Lact.Text = "630A";
																					}
																				}
																				else
																				{
																					this.cbb_Lact.Text = "500A";
																				}
																			}
																			else
																			{
																				this.cbb_Lact.Text = "32A";
																			}
																		}
																		else
																		{
																			this.cbb_Lact.Text = "315A";
																		}
																	}
																	else
																	{
																		this.cbb_Lact.Text = "200A";
																	}
																}
																else
																{
																	this.cbb_Lact.Text = "125A";
																}
															}
															else
															{
																this.cbb_Lact.Text = "80A";
															}
														}
													}
													else
													{
														string text3 = Form1.uem5z1In;
														if (!(text3 == "100A"))
														{
															if (!(text3 == "160A"))
															{
																if (!(text3 == "250A"))
																{
																	if (!(text3 == "400A"))
																	{
																		if (!(text3 == "40A"))
																		{
																			if (!(text3 == "630A"))
																			{
																				if (text3 == "800A")
																				{
																					this.cbb_Lact.Text = "550A";
																				}
																			}
																			else
																			{
																				this.cbb_Lact.Text = "450A";
																			}
																		}
																		else
																		{
																			this.cbb_Lact.Text = "28A";
																		}
																	}
																	else
																	{
																		this.cbb_Lact.Text = "280A";
																	}
																}
																else
																{
																	this.cbb_Lact.Text = "180A";
																}
															}
															else
															{
																this.cbb_Lact.Text = "110A";
															}
														}
														else
														{
															this.cbb_Lact.Text = "70A";
														}
													}
												}
												else
												{
													string text3 = Form1.uem5z1In;
													if (!(text3 == "100A"))
													{
														if (!(text3 == "160A"))
														{
															if (!(text3 == "250A"))
															{
																if (!(text3 == "400A"))
																{
																	if (!(text3 == "40A"))
																	{
																		if (!(text3 == "630A"))
																		{
																			if (text3 == "800A")
																			{
																				this.cbb_Lact.Text = "500A";
																			}
																		}
																		else
																		{
																			this.cbb_Lact.Text = "400A";
																		}
																	}
																	else
																	{
																		this.cbb_Lact.Text = "25A";
																	}
																}
																else
																{
																	this.cbb_Lact.Text = "250A";
																}
															}
															else
															{
																this.cbb_Lact.Text = "160A";
															}
														}
														else
														{
															this.cbb_Lact.Text = "100A";
														}
													}
													else
													{
														this.cbb_Lact.Text = "63A";
													}
												}
											}
											else
											{
												string text3 = Form1.uem5z1In;
												if (!(text3 == "100A"))
												{
													if (!(text3 == "160A"))
													{
														if (!(text3 == "250A"))
														{
															if (!(text3 == "400A"))
															{
																if (!(text3 == "40A"))
																{
																	if (!(text3 == "630A"))
																	{
																		if (text3 == "800A")
																		{
																			this.cbb_Lact.Text = "450A";
																		}
																	}
																	else
																	{
																		this.cbb_Lact.Text = "350A";
																	}
																}
																else
																{
																	this.cbb_Lact.Text = "22A";
																}
															}
															else
															{
																this.cbb_Lact.Text = "225A";
															}
														}
														else
														{
															this.cbb_Lact.Text = "140A";
														}
													}
													else
													{
														this.cbb_Lact.Text = "90A";
													}
												}
												else
												{
													this.cbb_Lact.Text = "55A";
												}
											}
										}
										else
										{
											string text3 = Form1.uem5z1In;
											if (!(text3 == "100A"))
											{
												if (!(text3 == "160A"))
												{
													if (!(text3 == "250A"))
													{
														if (!(text3 == "400A"))
														{
															if (!(text3 == "40A"))
															{
																if (!(text3 == "630A"))
																{
																	if (text3 == "800A")
																	{
																		this.cbb_Lact.Text = "400A";
																	}
																}
																else
																{
																	this.cbb_Lact.Text = "315A";
																}
															}
															else
															{
																this.cbb_Lact.Text = "20A";
															}
														}
														else
														{
															this.cbb_Lact.Text = "200A";
														}
													}
													else
													{
														this.cbb_Lact.Text = "125A";
													}
												}
												else
												{
													this.cbb_Lact.Text = "80A";
												}
											}
											else
											{
												this.cbb_Lact.Text = "50A";
											}
										}
									}
									else
									{
										string text3 = Form1.uem5z1In;
										if (!(text3 == "100A"))
										{
											if (!(text3 == "160A"))
											{
												if (!(text3 == "250A"))
												{
													if (!(text3 == "400A"))
													{
														if (!(text3 == "40A"))
														{
															if (!(text3 == "630A"))
															{
																if (text3 == "800A")
																{
																	this.cbb_Lact.Text = "350A";
																}
															}
															else
															{
																this.cbb_Lact.Text = "275A";
															}
														}
														else
														{
															this.cbb_Lact.Text = "18A";
														}
													}
													else
													{
														this.cbb_Lact.Text = "180A";
													}
												}
												else
												{
													this.cbb_Lact.Text = "110A";
												}
											}
											else
											{
												this.cbb_Lact.Text = "70A";
											}
										}
										else
										{
											this.cbb_Lact.Text = "45A";
										}
									}
								}
								else
								{
									string text3 = Form1.uem5z1In;
									if (!(text3 == "100A"))
									{
										if (!(text3 == "160A"))
										{
											if (!(text3 == "250A"))
											{
												if (!(text3 == "400A"))
												{
													if (!(text3 == "40A"))
													{
														if (!(text3 == "630A"))
														{
															if (text3 == "800A")
															{
																this.cbb_Lact.Text = "320A";
															}
														}
														else
														{
															this.cbb_Lact.Text = "250A";
														}
													}
													else
													{
														this.cbb_Lact.Text = "16A";
													}
												}
												else
												{
													this.cbb_Lact.Text = "160A";
												}
											}
											else
											{
												this.cbb_Lact.Text = "100A";
											}
										}
										else
										{
											this.cbb_Lact.Text = "63A";
										}
									}
									else
									{
										this.cbb_Lact.Text = "40A";
									}
								}
							}
							else if (this.cbb_protect.Text == "短路短延时保护参数")
							{
								// For the other types, element 1 is split on ':' and '*' and piece
								// 1 is used, i.e. the text after the first separator up to the
								// next one. A reply shaped "x:8*Ir" gives "8", which is put into
								// cbb_Sact as text.
								this.cbb_Sact.Text = list2[1].Split(new char[]
								{
									':',
									'*'
								})[1];
							}
							else if (this.cbb_protect.Text == "瞬时保护参数")
							{
								this.cbb_Iact.Text = list2[1].Split(new char[]
								{
									':',
									'*'
								})[1];
							}
							else if (this.cbb_protect.Text == "接地保护")
							{
								this.cbb_gndact.Text = list2[1].Split(new char[]
								{
									':',
									'*'
								})[1];
							}
							break;
						case 2:
							if (this.cbb_protect.Text == "过载保护参数")
							{
								// The alarm percentage is the text between ':' and '%', so "x:80%"
								// gives "80"; it is written into the NumericUpDown as text.
								this.num_Lalarm.Text = list2[2].Split(new char[]
								{
									':',
									'%'
								})[1];
							}
							else if (this.cbb_protect.Text == "短路短延时保护参数")
							{
								// Times end in 's' here and in '秒' for ground, and that character
								// closes the piece that is taken.
								this.cbb_Sacttime.Text = list2[2].Split(new char[]
								{
									':',
									's'
								})[1];
							}
							else if (this.cbb_protect.Text == "瞬时保护参数")
							{
								// Handling fields are split on the full-width colon '：', not the
								// ASCII ':'; the overload handling field in case 4 accepts either.
								this.cbb_Ideal.Text = list2[2].Split(new char[]
								{
									'：'
								})[1];
							}
							else if (this.cbb_protect.Text == "接地保护")
							{
								this.cbb_gndacttime.Text = list2[2].Split(new char[]
								{
									':',
									'秒'
								})[1];
							}
							break;
						case 3:
							if (this.cbb_protect.Text == "过载保护参数")
							{
								this.cbb_Lacttime.Text = list2[3].Split(new char[]
								{
									':',
									's'
								})[1];
							}
							else if (this.cbb_protect.Text == "短路短延时保护参数")
							{
								this.cbb_Sdeal.Text = list2[3].Split(new char[]
								{
									'：'
								})[1];
							}
							else if (this.cbb_protect.Text != "瞬时保护参数" && this.cbb_protect.Text == "接地保护")
							{
								// For ground, element 3 is the handling. For instantaneous, this
								// position is not used.
								this.cbb_gnddeal.Text = list2[3].Split(new char[]
								{
									'：'
								})[1];
							}
							break;
						case 4:
							if (this.cbb_protect.Text == "过载保护参数")
							{
								this.cbb_Ldealmethod.Text = list2[4].Split(new char[]
								{
									'：',
									':'
								})[1];
							}
							break;
						}
					}
				}
				else
				{
					this.uem5z1set?.Invoke("Error,retry!\r\n", null);
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,try");
			}
		}

		private void pictureBox1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// When the second visible tab is selected (tabPage3, after Load rebuilt the tab list),
		/// reads local or remote mode into lb_setprotectMode. The label is green for "远程", red for
		/// any other reply, and black "Error" when the read fails. The tip label beside it says
		/// protection writes have no effect in local mode.
		/// </summary>
		private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
		{
			List<string> list = new List<string>();
			if (this.tabControl2.SelectedIndex == 1)
			{
				list = this.Object_UEM5Z1001.ReadData("读本地/远程", Form1.comm, Form1.ModAdd);
				if (list[0].Contains("success"))
				{
					this.lb_setprotectMode.Text = list[1];
					if (list[1] == "远程")
					{
						this.lb_setprotectMode.ForeColor = Color.Green;
						return;
					}
					this.lb_setprotectMode.ForeColor = Color.Red;
					return;
				}
				else
				{
					this.lb_setprotectMode.Text = "Error";
					this.lb_setprotectMode.ForeColor = Color.Black;
				}
			}
		}

		/// <summary>
		/// The four field Click handlers only set cbb_protectitem.Text. InitializeComponent wires
		/// the matching field of every protection panel to them; for example cbb_Sact, cbb_Iact and
		/// cbb_gndact use cbb_Lact_Click. Clicking a field therefore picks the item
		/// btn_protectSingleset writes.
		/// </summary>
		private void cbb_Lact_Click(object sender, EventArgs e)
		{
			this.cbb_protectitem.Text = "动作值";
		}

		/// <summary>
		/// Only num_Lalarm is wired here, because overload is the only type with an alarm value.
		/// </summary>
		private void num_Lalarm_Click(object sender, EventArgs e)
		{
			this.cbb_protectitem.Text = "报警值";
		}

		private void cbb_Lacttime_Click(object sender, EventArgs e)
		{
			this.cbb_protectitem.Text = "动作时间";
		}

		private void cbb_Ldealmethod_Click(object sender, EventArgs e)
		{
			this.cbb_protectitem.Text = "处理方式";
		}

		/// <summary>
		/// Ground low-current calibration, using the same guarded pattern as btn_zero_Click; the
		/// result goes into tb_grandlowcalibrate.
		/// </summary>
		private void btn_grandlowcalibrate_Click(object sender, EventArgs e)
		{
			this.btn_zero.Enabled = false;
			this.btn_lowcurrent.Enabled = false;
			this.btn_highcurrent.Enabled = false;
			this.btn_grandlowcalibrate.Enabled = false;
			this.btn_grandhighcalibrate.Enabled = false;
			try
			{
				List<string> list2 = this.Object_UEM5Z1001.SmartCircuitBreakerControl("接地小电流校准", Form1.comm, Form1.ModAdd);
				this.tb_grandlowcalibrate.Text = "校准中……";
				this.Dellay(2000);
				if (list2[0].Contains("success"))
				{
					this.tb_grandlowcalibrate.Text = "完成";
				}
				else
				{
					this.tb_grandlowcalibrate.Text = "未执行";
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
			finally
			{
				this.btn_zero.Enabled = true;
				this.btn_lowcurrent.Enabled = true;
				this.btn_highcurrent.Enabled = true;
				this.btn_grandlowcalibrate.Enabled = true;
				this.btn_grandhighcalibrate.Enabled = true;
			}
		}

		/// <summary>
		/// Ground high-current calibration, using the same guarded pattern; the result goes into
		/// tb_grandhighcalibrate.
		/// </summary>
		private void btn_grandhighcalibrate_Click(object sender, EventArgs e)
		{
			this.btn_zero.Enabled = false;
			this.btn_lowcurrent.Enabled = false;
			this.btn_highcurrent.Enabled = false;
			this.btn_grandlowcalibrate.Enabled = false;
			this.btn_grandhighcalibrate.Enabled = false;
			try
			{
				List<string> list2 = this.Object_UEM5Z1001.SmartCircuitBreakerControl("接地大电流校准", Form1.comm, Form1.ModAdd);
				this.tb_grandhighcalibrate.Text = "校准中……";
				this.Dellay(2000);
				if (list2[0].Contains("success"))
				{
					this.tb_grandhighcalibrate.Text = "完成";
				}
				else
				{
					this.tb_grandhighcalibrate.Text = "未执行";
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
			finally
			{
				this.btn_zero.Enabled = true;
				this.btn_lowcurrent.Enabled = true;
				this.btn_highcurrent.Enabled = true;
				this.btn_grandlowcalibrate.Enabled = true;
				this.btn_grandhighcalibrate.Enabled = true;
			}
		}

		/// <summary>
		/// Disposes the designer container if present, then the base form. components is readonly
		/// and only initialised to null, so in practice only the base call does work.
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
		/// Builds the layout. The four protection panels are created narrow at separate positions,
		/// with ground, instantaneous and short-delay hidden, and cbb_Lact gets no items until run
		/// time. cbb_protectitem, btn_protectSingleset, groupBox7 and groupBox9 start hidden.
		/// num_addset allows 1..247, num_Lalarm starts at 80 with a minimum of 70, and cbb_protect
		/// starts as "过载保护参数". All four radio buttons share rbt_overLoadwrite_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl2 = new TabControl();
			this.tabPage1 = new TabPage();
			this.groupBox4 = new GroupBox();
			this.cbb_Inset = new ComboBox();
			this.btn_Inset = new Button();
			this.groupBox23 = new GroupBox();
			this.cbb_typeset = new ComboBox();
			this.num_addset = new NumericUpDown();
			this.btn_parityset = new Button();
			this.label13 = new Label();
			this.btn_baudrateset = new Button();
			this.btn_typeset = new Button();
			this.label34 = new Label();
			this.cbb_parityset = new ComboBox();
			this.label50 = new Label();
			this.label51 = new Label();
			this.cbb_stopbit = new ComboBox();
			this.cbb_baudrateset = new ComboBox();
			this.label52 = new Label();
			this.btn_addset = new Button();
			this.groupbox = new GroupBox();
			this.btn_syndevicetime = new Button();
			this.btn_synorigintime = new Button();
			this.dTP_devicetime = new DateTimePicker();
			this.dTP_originaltime = new DateTimePicker();
			this.btn_devicetime = new Button();
			this.btn_originaltime = new Button();
			this.gbx_remote = new GroupBox();
			this.cbb_remoteset = new ComboBox();
			this.btn_remoteset = new Button();
			this.tabPage3 = new TabPage();
			this.groupBox6 = new GroupBox();
			this.lb_setprotectMode = new Label();
			this.label36 = new Label();
			this.gbx_gndprotect = new GroupBox();
			this.label26 = new Label();
			this.label60 = new Label();
			this.label58 = new Label();
			this.cbb_gnddeal = new ComboBox();
			this.cbb_gndacttime = new ComboBox();
			this.cbb_gndact = new ComboBox();
			this.label53 = new Label();
			this.label56 = new Label();
			this.label59 = new Label();
			this.textBox9 = new TextBox();
			this.numericUpDown4 = new NumericUpDown();
			this.textBox13 = new TextBox();
			this.textBox15 = new TextBox();
			this.gbx_Iprotect = new GroupBox();
			this.label35 = new Label();
			this.label31 = new Label();
			this.label54 = new Label();
			this.cbb_Ideal = new ComboBox();
			this.cbb_Iact = new ComboBox();
			this.label55 = new Label();
			this.label57 = new Label();
			this.numericUpDown1 = new NumericUpDown();
			this.textBox11 = new TextBox();
			this.textBox12 = new TextBox();
			this.gbx_sprotect = new GroupBox();
			this.label25 = new Label();
			this.label23 = new Label();
			this.label27 = new Label();
			this.cbb_Sdeal = new ComboBox();
			this.cbb_Sacttime = new ComboBox();
			this.cbb_Sact = new ComboBox();
			this.label1 = new Label();
			this.label5 = new Label();
			this.label24 = new Label();
			this.numericUpDown2 = new NumericUpDown();
			this.textBox8 = new TextBox();
			this.textBox10 = new TextBox();
			this.btn_readprotect = new Button();
			this.gbx_Lprotect = new GroupBox();
			this.label22 = new Label();
			this.cbb_Ldealmethod = new ComboBox();
			this.cbb_Lacttime = new ComboBox();
			this.cbb_Lact = new ComboBox();
			this.label41 = new Label();
			this.label38 = new Label();
			this.label37 = new Label();
			this.lb_Lprotect = new Label();
			this.textBox2_actiontime = new TextBox();
			this.num_Lalarm = new NumericUpDown();
			this.num3_1_action = new NumericUpDown();
			this.tb_readprotect1_None = new TextBox();
			this.tb_readprotect2 = new TextBox();
			this.tb_readprotect4 = new TextBox();
			this.groupBox21 = new GroupBox();
			this.rbt_gnd = new RadioButton();
			this.rbt_shortProtectwrite = new RadioButton();
			this.rbt_Iprotectwrite = new RadioButton();
			this.rbt_overLoadwrite = new RadioButton();
			this.cbb_protectitem = new SkinComboBox();
			this.groupBox7 = new GroupBox();
			this.tb_3137Stime = new TextBox();
			this.tb_3137Ltime = new TextBox();
			this.tb_3137inCurrent = new TextBox();
			this.tb_3137Ir1 = new TextBox();
			this.btn_3137timeCaculate = new Button();
			this.label49 = new Label();
			this.label48 = new Label();
			this.label47 = new Label();
			this.label45 = new Label();
			this.btn_protectset = new Button();
			this.btn_protectSingleset = new Button();
			this.label7 = new Label();
			this.cbb_protect = new SkinComboBox();
			this.num3_2_action = new NumericUpDown();
			this.tb_readprotect3__None = new TextBox();
			this.label8 = new Label();
			this.label10 = new Label();
			this.label9 = new Label();
			this.label11 = new Label();
			this.tabPage4 = new TabPage();
			this.pictureBox3 = new PictureBox();
			this.groupBox2 = new GroupBox();
			this.label65 = new Label();
			this.skinPictureBox4 = new SkinPictureBox();
			this.label63 = new Label();
			this.btn_grandhighcalibrate = new Button();
			this.tb_grandhighcalibrate = new TextBox();
			this.label66 = new Label();
			this.groupBox1 = new GroupBox();
			this.label61 = new Label();
			this.skinPictureBox3 = new SkinPictureBox();
			this.label44 = new Label();
			this.btn_grandlowcalibrate = new Button();
			this.tb_grandlowcalibrate = new TextBox();
			this.label62 = new Label();
			this.pictureBox2 = new PictureBox();
			this.pictureBox1 = new PictureBox();
			this.gbx_currentread = new GroupBox();
			this.label39 = new Label();
			this.label18 = new Label();
			this.label17 = new Label();
			this.label4 = new Label();
			this.label3 = new Label();
			this.tb_gndcurrent = new TextBox();
			this.tb_Ncurrent = new TextBox();
			this.tb_Bcurrent = new TextBox();
			this.tb_Ccurrent = new TextBox();
			this.tb_Acurrent = new TextBox();
			this.btn_currentread = new Button();
			this.groupBox9 = new GroupBox();
			this.btn_currentAndTypewirte = new Button();
			this.btn_3137ModeCurrent_read = new Button();
			this.cb_devCurrent_None = new SkinComboBox();
			this.cb_devType_None = new SkinComboBox();
			this.label33 = new Label();
			this.label32 = new Label();
			this.gbx_highcurrent = new GroupBox();
			this.skinPictureBox1 = new SkinPictureBox();
			this.label19 = new Label();
			this.label20 = new Label();
			this.label21 = new Label();
			this.label40 = new Label();
			this.btn_highcurrent = new Button();
			this.tb_Highcurrentreset = new TextBox();
			this.gbx_lowcurrentreset = new GroupBox();
			this.label15 = new Label();
			this.pictureBox4 = new PictureBox();
			this.label42 = new Label();
			this.label12 = new Label();
			this.btn_lowcurrent = new Button();
			this.tb_lowcurrentreset = new TextBox();
			this.label2 = new Label();
			this.gbx_zero = new GroupBox();
			this.skinPictureBox2 = new SkinPictureBox();
			this.label16 = new Label();
			this.label6 = new Label();
			this.btn_zero = new Button();
			this.tb_zeroreset = new TextBox();
			this.label14 = new Label();
			this.tabPage5 = new TabPage();
			this.groupBox19 = new GroupBox();
			this.tb_clearprotect = new TextBox();
			this.label43 = new Label();
			this.btn_clearprotect = new Button();
			this.groupBox16 = new GroupBox();
			this.tb_clearstatic = new TextBox();
			this.label30 = new Label();
			this.btn_clearstatic = new Button();
			this.groupBox15 = new GroupBox();
			this.tb_clearalarm = new TextBox();
			this.label29 = new Label();
			this.btn_clearalarm = new Button();
			this.groupBox13 = new GroupBox();
			this.tb_clearerror = new TextBox();
			this.label28 = new Label();
			this.btn_clearerror = new Button();
			this.label46 = new Label();
			this.tabControl2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox23.SuspendLayout();
			this.num_addset.BeginInit();
			this.groupbox.SuspendLayout();
			this.gbx_remote.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.gbx_gndprotect.SuspendLayout();
			this.numericUpDown4.BeginInit();
			this.gbx_Iprotect.SuspendLayout();
			this.numericUpDown1.BeginInit();
			this.gbx_sprotect.SuspendLayout();
			this.numericUpDown2.BeginInit();
			this.gbx_Lprotect.SuspendLayout();
			this.num_Lalarm.BeginInit();
			this.num3_1_action.BeginInit();
			this.groupBox21.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.num3_2_action.BeginInit();
			this.tabPage4.SuspendLayout();
			((ISupportInitialize)this.pictureBox3).BeginInit();
			this.groupBox2.SuspendLayout();
			((ISupportInitialize)this.skinPictureBox4).BeginInit();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)this.skinPictureBox3).BeginInit();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			this.gbx_currentread.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.gbx_highcurrent.SuspendLayout();
			((ISupportInitialize)this.skinPictureBox1).BeginInit();
			this.gbx_lowcurrentreset.SuspendLayout();
			((ISupportInitialize)this.pictureBox4).BeginInit();
			this.gbx_zero.SuspendLayout();
			((ISupportInitialize)this.skinPictureBox2).BeginInit();
			this.tabPage5.SuspendLayout();
			this.groupBox19.SuspendLayout();
			this.groupBox16.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.SuspendLayout();
			this.tabControl2.Controls.Add(this.tabPage1);
			this.tabControl2.Controls.Add(this.tabPage3);
			this.tabControl2.Controls.Add(this.tabPage4);
			this.tabControl2.Controls.Add(this.tabPage5);
			this.tabControl2.Font = new Font("微软雅黑", 12f);
			this.tabControl2.Location = new Point(5, 3);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new Size(1060, 410);
			this.tabControl2.TabIndex = 3;
			this.tabControl2.SelectedIndexChanged += new EventHandler(this.tabControl2_SelectedIndexChanged);
			this.tabPage1.BackColor = SystemColors.GradientActiveCaption;
			this.tabPage1.Controls.Add(this.groupBox4);
			this.tabPage1.Controls.Add(this.groupBox23);
			this.tabPage1.Controls.Add(this.groupbox);
			this.tabPage1.Controls.Add(this.gbx_remote);
			this.tabPage1.ForeColor = SystemColors.ActiveCaptionText;
			this.tabPage1.Location = new Point(4, 30);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new Size(1052, 376);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "系统参数";
			this.groupBox4.Controls.Add(this.label46);
			this.groupBox4.Controls.Add(this.cbb_typeset);
			this.groupBox4.Controls.Add(this.cbb_Inset);
			this.groupBox4.Controls.Add(this.label13);
			this.groupBox4.Controls.Add(this.btn_Inset);
			this.groupBox4.Controls.Add(this.btn_typeset);
			this.groupBox4.Location = new Point(7, 256);
			this.groupBox4.Margin = new Padding(2, 3, 2, 3);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Padding = new Padding(2, 3, 2, 3);
			this.groupBox4.Size = new Size(560, 114);
			this.groupBox4.TabIndex = 25;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "型号/壳架";
			this.cbb_Inset.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_Inset.FormattingEnabled = true;
			this.cbb_Inset.Items.AddRange(new object[]
			{
				"40A",
				"100A",
				"160A",
				"250A",
				"400A",
				"630A",
				"800A"
			});
			this.cbb_Inset.Location = new Point(122, 70);
			this.cbb_Inset.Name = "cbb_Inset";
			this.cbb_Inset.Size = new Size(142, 29);
			this.cbb_Inset.TabIndex = 25;
			this.btn_Inset.FlatStyle = FlatStyle.Popup;
			this.btn_Inset.Font = new Font("微软雅黑", 12f);
			this.btn_Inset.ImeMode = ImeMode.NoControl;
			this.btn_Inset.Location = new Point(268, 69);
			this.btn_Inset.Name = "btn_Inset";
			this.btn_Inset.Size = new Size(102, 29);
			this.btn_Inset.TabIndex = 2;
			this.btn_Inset.Text = "设定";
			this.btn_Inset.UseVisualStyleBackColor = true;
			this.btn_Inset.Click += new EventHandler(this.btn_Inset_Click);
			this.groupBox23.Controls.Add(this.num_addset);
			this.groupBox23.Controls.Add(this.btn_parityset);
			this.groupBox23.Controls.Add(this.btn_baudrateset);
			this.groupBox23.Controls.Add(this.label34);
			this.groupBox23.Controls.Add(this.cbb_parityset);
			this.groupBox23.Controls.Add(this.label50);
			this.groupBox23.Controls.Add(this.label51);
			this.groupBox23.Controls.Add(this.cbb_stopbit);
			this.groupBox23.Controls.Add(this.cbb_baudrateset);
			this.groupBox23.Controls.Add(this.label52);
			this.groupBox23.Controls.Add(this.btn_addset);
			this.groupBox23.Location = new Point(7, 13);
			this.groupBox23.Margin = new Padding(2, 3, 2, 3);
			this.groupBox23.Name = "groupBox23";
			this.groupBox23.Padding = new Padding(2, 3, 2, 3);
			this.groupBox23.Size = new Size(328, 174);
			this.groupBox23.TabIndex = 24;
			this.groupBox23.TabStop = false;
			this.groupBox23.Text = "通讯参数";
			this.cbb_typeset.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_typeset.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.cbb_typeset.FormattingEnabled = true;
			this.cbb_typeset.Items.AddRange(new object[]
			{
				"UEM5Z1_LSIP_3P",
				"UEM5Z1_LSIP_4P",
				"UEM5Z1_LSIG_3P",
				"UEM5Z1_LSIG_4P",
				"UEM5Z1_LSI_3P",
				"UEM5Z1_LSI_4P",
				"UEM5Z1_LI_3P",
				"UEM5Z1_LI_4P",
				"UEM5Z1_LI_J_3P",
				"UEM5Z1_LI_J_4P"
			});
			this.cbb_typeset.Location = new Point(122, 33);
			this.cbb_typeset.Margin = new Padding(2, 3, 2, 3);
			this.cbb_typeset.Name = "cbb_typeset";
			this.cbb_typeset.Size = new Size(142, 25);
			this.cbb_typeset.TabIndex = 29;
			this.num_addset.Location = new Point(92, 23);
			this.num_addset.Maximum = new decimal(new int[]
			{
				247,
				0,
				0,
				0
			});
			this.num_addset.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.num_addset.Name = "num_addset";
			this.num_addset.Size = new Size(116, 29);
			this.num_addset.TabIndex = 26;
			this.num_addset.TextAlign = HorizontalAlignment.Center;
			this.num_addset.Value = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.btn_parityset.FlatStyle = FlatStyle.Popup;
			this.btn_parityset.Font = new Font("微软雅黑", 12f);
			this.btn_parityset.ImeMode = ImeMode.NoControl;
			this.btn_parityset.Location = new Point(213, 99);
			this.btn_parityset.Name = "btn_parityset";
			this.btn_parityset.Size = new Size(102, 29);
			this.btn_parityset.TabIndex = 36;
			this.btn_parityset.Text = "设置校验";
			this.btn_parityset.UseVisualStyleBackColor = true;
			this.btn_parityset.Click += new EventHandler(this.btn_parityset_Click);
			this.label13.AutoSize = true;
			this.label13.ImeMode = ImeMode.NoControl;
			this.label13.Location = new Point(44, 36);
			this.label13.Margin = new Padding(2, 0, 2, 0);
			this.label13.Name = "label13";
			this.label13.Size = new Size(74, 21);
			this.label13.TabIndex = 24;
			this.label13.Text = "设备类型";
			this.btn_baudrateset.FlatStyle = FlatStyle.Popup;
			this.btn_baudrateset.Font = new Font("微软雅黑", 12f);
			this.btn_baudrateset.ImeMode = ImeMode.NoControl;
			this.btn_baudrateset.Location = new Point(213, 61);
			this.btn_baudrateset.Name = "btn_baudrateset";
			this.btn_baudrateset.Size = new Size(102, 29);
			this.btn_baudrateset.TabIndex = 35;
			this.btn_baudrateset.Text = "设置波特率";
			this.btn_baudrateset.UseVisualStyleBackColor = true;
			this.btn_baudrateset.Click += new EventHandler(this.btn_baudrateset_Click);
			this.btn_typeset.FlatStyle = FlatStyle.Popup;
			this.btn_typeset.Font = new Font("微软雅黑", 12f);
			this.btn_typeset.ImeMode = ImeMode.NoControl;
			this.btn_typeset.Location = new Point(269, 28);
			this.btn_typeset.Name = "btn_typeset";
			this.btn_typeset.Size = new Size(102, 29);
			this.btn_typeset.TabIndex = 15;
			this.btn_typeset.Text = "设置类型";
			this.btn_typeset.UseVisualStyleBackColor = true;
			this.btn_typeset.Click += new EventHandler(this.btn_typeset_Click);
			this.label34.AutoSize = true;
			this.label34.ImeMode = ImeMode.NoControl;
			this.label34.Location = new Point(29, 105);
			this.label34.Margin = new Padding(2, 0, 2, 0);
			this.label34.Name = "label34";
			this.label34.Size = new Size(58, 21);
			this.label34.TabIndex = 34;
			this.label34.Text = "校验位";
			this.cbb_parityset.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_parityset.FormattingEnabled = true;
			this.cbb_parityset.Items.AddRange(new object[]
			{
				"无校验",
				"奇校验",
				"偶校验"
			});
			this.cbb_parityset.Location = new Point(92, 99);
			this.cbb_parityset.Margin = new Padding(2, 3, 2, 3);
			this.cbb_parityset.Name = "cbb_parityset";
			this.cbb_parityset.Size = new Size(116, 29);
			this.cbb_parityset.TabIndex = 33;
			this.label50.AutoSize = true;
			this.label50.ImeMode = ImeMode.NoControl;
			this.label50.Location = new Point(29, 144);
			this.label50.Margin = new Padding(2, 0, 2, 0);
			this.label50.Name = "label50";
			this.label50.Size = new Size(58, 21);
			this.label50.TabIndex = 32;
			this.label50.Text = "停止位";
			this.label50.Visible = false;
			this.label51.AutoSize = true;
			this.label51.ImeMode = ImeMode.NoControl;
			this.label51.Location = new Point(29, 66);
			this.label51.Margin = new Padding(2, 0, 2, 0);
			this.label51.Name = "label51";
			this.label51.Size = new Size(58, 21);
			this.label51.TabIndex = 31;
			this.label51.Text = "波特率";
			this.cbb_stopbit.FormattingEnabled = true;
			this.cbb_stopbit.Items.AddRange(new object[]
			{
				"1位",
				"2位"
			});
			this.cbb_stopbit.Location = new Point(92, 137);
			this.cbb_stopbit.Margin = new Padding(2, 3, 2, 3);
			this.cbb_stopbit.Name = "cbb_stopbit";
			this.cbb_stopbit.Size = new Size(116, 29);
			this.cbb_stopbit.TabIndex = 30;
			this.cbb_stopbit.Text = "1位";
			this.cbb_stopbit.Visible = false;
			this.cbb_baudrateset.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_baudrateset.FormattingEnabled = true;
			this.cbb_baudrateset.Items.AddRange(new object[]
			{
				"4800",
				"9600",
				"14400",
				"19200",
				"38400"
			});
			this.cbb_baudrateset.Location = new Point(92, 61);
			this.cbb_baudrateset.Margin = new Padding(2, 3, 2, 3);
			this.cbb_baudrateset.Name = "cbb_baudrateset";
			this.cbb_baudrateset.Size = new Size(116, 29);
			this.cbb_baudrateset.TabIndex = 29;
			this.label52.AutoSize = true;
			this.label52.ImeMode = ImeMode.NoControl;
			this.label52.Location = new Point(13, 27);
			this.label52.Margin = new Padding(2, 0, 2, 0);
			this.label52.Name = "label52";
			this.label52.Size = new Size(74, 21);
			this.label52.TabIndex = 20;
			this.label52.Text = "通讯地址";
			this.btn_addset.FlatStyle = FlatStyle.Popup;
			this.btn_addset.Font = new Font("微软雅黑", 12f);
			this.btn_addset.ImeMode = ImeMode.NoControl;
			this.btn_addset.Location = new Point(213, 23);
			this.btn_addset.Name = "btn_addset";
			this.btn_addset.Size = new Size(102, 29);
			this.btn_addset.TabIndex = 14;
			this.btn_addset.Text = "设置地址";
			this.btn_addset.UseVisualStyleBackColor = true;
			this.btn_addset.Click += new EventHandler(this.btn_addset_Click);
			this.groupbox.Controls.Add(this.btn_syndevicetime);
			this.groupbox.Controls.Add(this.btn_synorigintime);
			this.groupbox.Controls.Add(this.dTP_devicetime);
			this.groupbox.Controls.Add(this.dTP_originaltime);
			this.groupbox.Controls.Add(this.btn_devicetime);
			this.groupbox.Controls.Add(this.btn_originaltime);
			this.groupbox.Location = new Point(339, 112);
			this.groupbox.Margin = new Padding(2, 3, 2, 3);
			this.groupbox.Name = "groupbox";
			this.groupbox.Padding = new Padding(2, 3, 2, 3);
			this.groupbox.Size = new Size(560, 75);
			this.groupbox.TabIndex = 23;
			this.groupbox.TabStop = false;
			this.groupbox.Text = "时间设置";
			this.btn_syndevicetime.FlatStyle = FlatStyle.Popup;
			this.btn_syndevicetime.Font = new Font("微软雅黑", 12f);
			this.btn_syndevicetime.ImeMode = ImeMode.NoControl;
			this.btn_syndevicetime.Location = new Point(427, 23);
			this.btn_syndevicetime.Name = "btn_syndevicetime";
			this.btn_syndevicetime.Size = new Size(115, 39);
			this.btn_syndevicetime.TabIndex = 34;
			this.btn_syndevicetime.Text = "同步设备时间";
			this.btn_syndevicetime.UseVisualStyleBackColor = true;
			this.btn_syndevicetime.Click += new EventHandler(this.btn_syndevicetime_Click);
			this.btn_synorigintime.FlatStyle = FlatStyle.Popup;
			this.btn_synorigintime.Font = new Font("微软雅黑", 12f);
			this.btn_synorigintime.ImeMode = ImeMode.NoControl;
			this.btn_synorigintime.Location = new Point(302, 74);
			this.btn_synorigintime.Name = "btn_synorigintime";
			this.btn_synorigintime.Size = new Size(115, 39);
			this.btn_synorigintime.TabIndex = 35;
			this.btn_synorigintime.Text = "同步出厂时间";
			this.btn_synorigintime.UseVisualStyleBackColor = true;
			this.btn_synorigintime.Visible = false;
			this.btn_synorigintime.Click += new EventHandler(this.btn_synorigintime_Click);
			this.dTP_devicetime.CustomFormat = "yy年MM月dd日HH时mm分ss秒";
			this.dTP_devicetime.Format = DateTimePickerFormat.Custom;
			this.dTP_devicetime.Location = new Point(23, 28);
			this.dTP_devicetime.Name = "dTP_devicetime";
			this.dTP_devicetime.Size = new Size(262, 29);
			this.dTP_devicetime.TabIndex = 33;
			this.dTP_originaltime.CustomFormat = "yy年MM月dd日HH时mm分ss秒";
			this.dTP_originaltime.Format = DateTimePickerFormat.Custom;
			this.dTP_originaltime.Location = new Point(23, 77);
			this.dTP_originaltime.Name = "dTP_originaltime";
			this.dTP_originaltime.Size = new Size(262, 29);
			this.dTP_originaltime.TabIndex = 32;
			this.dTP_originaltime.Value = new DateTime(2021, 7, 3, 17, 22, 0, 0);
			this.dTP_originaltime.Visible = false;
			this.btn_devicetime.BackColor = Color.Green;
			this.btn_devicetime.ImeMode = ImeMode.NoControl;
			this.btn_devicetime.Location = new Point(307, 23);
			this.btn_devicetime.Margin = new Padding(2, 3, 2, 3);
			this.btn_devicetime.Name = "btn_devicetime";
			this.btn_devicetime.Size = new Size(115, 39);
			this.btn_devicetime.TabIndex = 30;
			this.btn_devicetime.Text = "设置装置时间";
			this.btn_devicetime.UseVisualStyleBackColor = false;
			this.btn_devicetime.Click += new EventHandler(this.btn_devicetime_Click);
			this.btn_originaltime.BackColor = Color.MediumAquamarine;
			this.btn_originaltime.ForeColor = SystemColors.ButtonHighlight;
			this.btn_originaltime.ImeMode = ImeMode.NoControl;
			this.btn_originaltime.Location = new Point(427, 74);
			this.btn_originaltime.Margin = new Padding(2, 3, 2, 3);
			this.btn_originaltime.Name = "btn_originaltime";
			this.btn_originaltime.Size = new Size(115, 39);
			this.btn_originaltime.TabIndex = 29;
			this.btn_originaltime.Text = "设置出厂时间";
			this.btn_originaltime.UseVisualStyleBackColor = false;
			this.btn_originaltime.Visible = false;
			this.btn_originaltime.Click += new EventHandler(this.btn_originaltime_Click);
			this.gbx_remote.Controls.Add(this.cbb_remoteset);
			this.gbx_remote.Controls.Add(this.btn_remoteset);
			this.gbx_remote.Location = new Point(339, 13);
			this.gbx_remote.Margin = new Padding(2, 3, 2, 3);
			this.gbx_remote.Name = "gbx_remote";
			this.gbx_remote.Padding = new Padding(2, 3, 2, 3);
			this.gbx_remote.Size = new Size(560, 86);
			this.gbx_remote.TabIndex = 4;
			this.gbx_remote.TabStop = false;
			this.gbx_remote.Text = "本地/远程设置";
			this.cbb_remoteset.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_remoteset.FormattingEnabled = true;
			this.cbb_remoteset.Items.AddRange(new object[]
			{
				"本地",
				"远程"
			});
			this.cbb_remoteset.Location = new Point(23, 28);
			this.cbb_remoteset.Name = "cbb_remoteset";
			this.cbb_remoteset.Size = new Size(142, 29);
			this.cbb_remoteset.TabIndex = 25;
			this.btn_remoteset.FlatStyle = FlatStyle.Popup;
			this.btn_remoteset.Font = new Font("微软雅黑", 12f);
			this.btn_remoteset.ImeMode = ImeMode.NoControl;
			this.btn_remoteset.Location = new Point(171, 24);
			this.btn_remoteset.Name = "btn_remoteset";
			this.btn_remoteset.Size = new Size(90, 39);
			this.btn_remoteset.TabIndex = 2;
			this.btn_remoteset.Text = "设定";
			this.btn_remoteset.UseVisualStyleBackColor = true;
			this.btn_remoteset.Click += new EventHandler(this.btn_remoteset_Click);
			this.tabPage3.BackColor = SystemColors.GradientActiveCaption;
			this.tabPage3.Controls.Add(this.groupBox6);
			this.tabPage3.Location = new Point(4, 30);
			this.tabPage3.Margin = new Padding(2, 1, 2, 1);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new Size(1052, 376);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "保护参数";
			this.groupBox6.CausesValidation = false;
			this.groupBox6.Controls.Add(this.lb_setprotectMode);
			this.groupBox6.Controls.Add(this.label36);
			this.groupBox6.Controls.Add(this.gbx_gndprotect);
			this.groupBox6.Controls.Add(this.gbx_Iprotect);
			this.groupBox6.Controls.Add(this.gbx_sprotect);
			this.groupBox6.Controls.Add(this.btn_readprotect);
			this.groupBox6.Controls.Add(this.gbx_Lprotect);
			this.groupBox6.Controls.Add(this.groupBox21);
			this.groupBox6.Controls.Add(this.cbb_protectitem);
			this.groupBox6.Controls.Add(this.groupBox7);
			this.groupBox6.Controls.Add(this.btn_protectset);
			this.groupBox6.Controls.Add(this.btn_protectSingleset);
			this.groupBox6.Controls.Add(this.label7);
			this.groupBox6.Controls.Add(this.cbb_protect);
			this.groupBox6.Controls.Add(this.num3_2_action);
			this.groupBox6.Controls.Add(this.tb_readprotect3__None);
			this.groupBox6.Controls.Add(this.label8);
			this.groupBox6.Controls.Add(this.label10);
			this.groupBox6.Controls.Add(this.label9);
			this.groupBox6.Controls.Add(this.label11);
			this.groupBox6.Location = new Point(7, 3);
			this.groupBox6.Margin = new Padding(2, 3, 2, 3);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Padding = new Padding(2, 3, 2, 3);
			this.groupBox6.Size = new Size(1015, 355);
			this.groupBox6.TabIndex = 14;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "保护参数设置";
			this.lb_setprotectMode.AutoSize = true;
			this.lb_setprotectMode.Location = new Point(844, 26);
			this.lb_setprotectMode.Name = "lb_setprotectMode";
			this.lb_setprotectMode.Size = new Size(0, 21);
			this.lb_setprotectMode.TabIndex = 34;
			this.label36.AutoSize = true;
			this.label36.Location = new Point(618, 25);
			this.label36.Name = "label36";
			this.label36.Size = new Size(218, 21);
			this.label36.TabIndex = 33;
			this.label36.Text = "*Tips:本地模式下写保护无效*";
			this.gbx_gndprotect.Controls.Add(this.label26);
			this.gbx_gndprotect.Controls.Add(this.label60);
			this.gbx_gndprotect.Controls.Add(this.label58);
			this.gbx_gndprotect.Controls.Add(this.cbb_gnddeal);
			this.gbx_gndprotect.Controls.Add(this.cbb_gndacttime);
			this.gbx_gndprotect.Controls.Add(this.cbb_gndact);
			this.gbx_gndprotect.Controls.Add(this.label53);
			this.gbx_gndprotect.Controls.Add(this.label56);
			this.gbx_gndprotect.Controls.Add(this.label59);
			this.gbx_gndprotect.Controls.Add(this.textBox9);
			this.gbx_gndprotect.Controls.Add(this.numericUpDown4);
			this.gbx_gndprotect.Controls.Add(this.textBox13);
			this.gbx_gndprotect.Controls.Add(this.textBox15);
			this.gbx_gndprotect.Location = new Point(675, 50);
			this.gbx_gndprotect.Name = "gbx_gndprotect";
			this.gbx_gndprotect.Size = new Size(66, 162);
			this.gbx_gndprotect.TabIndex = 32;
			this.gbx_gndprotect.TabStop = false;
			this.gbx_gndprotect.Visible = false;
			this.label26.AutoSize = true;
			this.label26.BackColor = SystemColors.WindowFrame;
			this.label26.Location = new Point(6, 60);
			this.label26.Name = "label26";
			this.label26.Size = new Size(92, 21);
			this.label26.TabIndex = 39;
			this.label26.Text = "Nosupport";
			this.label60.AutoSize = true;
			this.label60.Location = new Point(103, 97);
			this.label60.Name = "label60";
			this.label60.Size = new Size(26, 21);
			this.label60.TabIndex = 37;
			this.label60.Text = "秒";
			this.label58.AutoSize = true;
			this.label58.Location = new Point(97, 25);
			this.label58.Name = "label58";
			this.label58.Size = new Size(37, 21);
			this.label58.TabIndex = 36;
			this.label58.Text = "×In";
			this.cbb_gnddeal.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_gnddeal.FormattingEnabled = true;
			this.cbb_gnddeal.Items.AddRange(new object[]
			{
				"不动作",
				"脱扣"
			});
			this.cbb_gnddeal.Location = new Point(6, 122);
			this.cbb_gnddeal.Name = "cbb_gnddeal";
			this.cbb_gnddeal.Size = new Size(90, 29);
			this.cbb_gnddeal.TabIndex = 35;
			this.cbb_gnddeal.Click += new EventHandler(this.cbb_Ldealmethod_Click);
			this.cbb_gndacttime.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_gndacttime.FormattingEnabled = true;
			this.cbb_gndacttime.Items.AddRange(new object[]
			{
				"0.1",
				"0.2",
				"0.4",
				"0.8",
				"1"
			});
			this.cbb_gndacttime.Location = new Point(6, 90);
			this.cbb_gndacttime.Name = "cbb_gndacttime";
			this.cbb_gndacttime.Size = new Size(90, 29);
			this.cbb_gndacttime.TabIndex = 34;
			this.cbb_gndacttime.Click += new EventHandler(this.cbb_Lacttime_Click);
			this.cbb_gndact.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_gndact.FormattingEnabled = true;
			this.cbb_gndact.Items.AddRange(new object[]
			{
				"0.2",
				"0.3",
				"0.4",
				"0.5",
				"0.6",
				"0.7",
				"0.8",
				"0.9",
				"1.0"
			});
			this.cbb_gndact.Location = new Point(6, 20);
			this.cbb_gndact.Name = "cbb_gndact";
			this.cbb_gndact.Size = new Size(90, 29);
			this.cbb_gndact.TabIndex = 33;
			this.cbb_gndact.Click += new EventHandler(this.cbb_Lact_Click);
			this.label53.AutoSize = true;
			this.label53.ImeMode = ImeMode.NoControl;
			this.label53.Location = new Point(103, 122);
			this.label53.Name = "label53";
			this.label53.Size = new Size(95, 21);
			this.label53.TabIndex = 22;
			this.label53.Text = "默认 不处理";
			this.label56.AutoSize = true;
			this.label56.ImeMode = ImeMode.NoControl;
			this.label56.Location = new Point(138, 96);
			this.label56.Name = "label56";
			this.label56.Size = new Size(80, 21);
			this.label56.TabIndex = 22;
			this.label56.Text = "默认0.4秒";
			this.label59.AutoSize = true;
			this.label59.ImeMode = ImeMode.NoControl;
			this.label59.Location = new Point(138, 25);
			this.label59.Name = "label59";
			this.label59.Size = new Size(79, 21);
			this.label59.TabIndex = 20;
			this.label59.Text = "默认0.6In";
			this.textBox9.Location = new Point(8, 90);
			this.textBox9.Margin = new Padding(2, 3, 2, 3);
			this.textBox9.Name = "textBox9";
			this.textBox9.Size = new Size(90, 29);
			this.textBox9.TabIndex = 17;
			this.textBox9.Text = "15.0";
			this.textBox9.TextAlign = HorizontalAlignment.Center;
			this.numericUpDown4.Location = new Point(7, 21);
			this.numericUpDown4.Margin = new Padding(2, 3, 2, 3);
			this.numericUpDown4.Maximum = new decimal(new int[]
			{
				10000,
				0,
				0,
				0
			});
			this.numericUpDown4.Name = "numericUpDown4";
			this.numericUpDown4.Size = new Size(90, 29);
			this.numericUpDown4.TabIndex = 14;
			this.numericUpDown4.TextAlign = HorizontalAlignment.Center;
			this.numericUpDown4.Value = new decimal(new int[]
			{
				125,
				0,
				0,
				0
			});
			this.textBox13.Location = new Point(7, 21);
			this.textBox13.Name = "textBox13";
			this.textBox13.Size = new Size(88, 29);
			this.textBox13.TabIndex = 31;
			this.textBox13.Visible = false;
			this.textBox15.Location = new Point(8, 122);
			this.textBox15.Name = "textBox15";
			this.textBox15.Size = new Size(88, 29);
			this.textBox15.TabIndex = 28;
			this.textBox15.Visible = false;
			this.gbx_Iprotect.Controls.Add(this.label35);
			this.gbx_Iprotect.Controls.Add(this.label31);
			this.gbx_Iprotect.Controls.Add(this.label54);
			this.gbx_Iprotect.Controls.Add(this.cbb_Ideal);
			this.gbx_Iprotect.Controls.Add(this.cbb_Iact);
			this.gbx_Iprotect.Controls.Add(this.label55);
			this.gbx_Iprotect.Controls.Add(this.label57);
			this.gbx_Iprotect.Controls.Add(this.numericUpDown1);
			this.gbx_Iprotect.Controls.Add(this.textBox11);
			this.gbx_Iprotect.Controls.Add(this.textBox12);
			this.gbx_Iprotect.Location = new Point(587, 50);
			this.gbx_Iprotect.Name = "gbx_Iprotect";
			this.gbx_Iprotect.Size = new Size(66, 162);
			this.gbx_Iprotect.TabIndex = 31;
			this.gbx_Iprotect.TabStop = false;
			this.gbx_Iprotect.Visible = false;
			this.label35.AutoSize = true;
			this.label35.BackColor = SystemColors.WindowFrame;
			this.label35.Location = new Point(6, 92);
			this.label35.Name = "label35";
			this.label35.Size = new Size(92, 21);
			this.label35.TabIndex = 41;
			this.label35.Text = "Nosupport";
			this.label31.AutoSize = true;
			this.label31.BackColor = SystemColors.WindowFrame;
			this.label31.Location = new Point(6, 57);
			this.label31.Name = "label31";
			this.label31.Size = new Size(92, 21);
			this.label31.TabIndex = 40;
			this.label31.Text = "Nosupport";
			this.label54.AutoSize = true;
			this.label54.Location = new Point(103, 24);
			this.label54.Name = "label54";
			this.label54.Size = new Size(37, 21);
			this.label54.TabIndex = 36;
			this.label54.Text = "×In";
			this.cbb_Ideal.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_Ideal.FormattingEnabled = true;
			this.cbb_Ideal.Items.AddRange(new object[]
			{
				"不动作",
				"脱扣"
			});
			this.cbb_Ideal.Location = new Point(6, 122);
			this.cbb_Ideal.Name = "cbb_Ideal";
			this.cbb_Ideal.Size = new Size(90, 29);
			this.cbb_Ideal.TabIndex = 35;
			this.cbb_Ideal.Click += new EventHandler(this.cbb_Ldealmethod_Click);
			this.cbb_Iact.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_Iact.FormattingEnabled = true;
			this.cbb_Iact.Items.AddRange(new object[]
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
			});
			this.cbb_Iact.Location = new Point(6, 20);
			this.cbb_Iact.Name = "cbb_Iact";
			this.cbb_Iact.Size = new Size(90, 29);
			this.cbb_Iact.TabIndex = 33;
			this.cbb_Iact.Click += new EventHandler(this.cbb_Lact_Click);
			this.label55.AutoSize = true;
			this.label55.ImeMode = ImeMode.NoControl;
			this.label55.Location = new Point(103, 122);
			this.label55.Name = "label55";
			this.label55.Size = new Size(79, 21);
			this.label55.TabIndex = 22;
			this.label55.Text = "默认 脱扣";
			this.label57.AutoSize = true;
			this.label57.ImeMode = ImeMode.NoControl;
			this.label57.Location = new Point(134, 25);
			this.label57.Name = "label57";
			this.label57.Size = new Size(75, 21);
			this.label57.TabIndex = 20;
			this.label57.Text = "默认10In";
			this.numericUpDown1.Location = new Point(7, 21);
			this.numericUpDown1.Margin = new Padding(2, 3, 2, 3);
			this.numericUpDown1.Maximum = new decimal(new int[]
			{
				10000,
				0,
				0,
				0
			});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new Size(90, 29);
			this.numericUpDown1.TabIndex = 14;
			this.numericUpDown1.TextAlign = HorizontalAlignment.Center;
			this.numericUpDown1.Value = new decimal(new int[]
			{
				125,
				0,
				0,
				0
			});
			this.textBox11.Location = new Point(7, 21);
			this.textBox11.Name = "textBox11";
			this.textBox11.Size = new Size(88, 29);
			this.textBox11.TabIndex = 31;
			this.textBox11.Visible = false;
			this.textBox12.Location = new Point(8, 122);
			this.textBox12.Name = "textBox12";
			this.textBox12.Size = new Size(88, 29);
			this.textBox12.TabIndex = 28;
			this.textBox12.Visible = false;
			this.gbx_sprotect.Controls.Add(this.label25);
			this.gbx_sprotect.Controls.Add(this.label23);
			this.gbx_sprotect.Controls.Add(this.label27);
			this.gbx_sprotect.Controls.Add(this.cbb_Sdeal);
			this.gbx_sprotect.Controls.Add(this.cbb_Sacttime);
			this.gbx_sprotect.Controls.Add(this.cbb_Sact);
			this.gbx_sprotect.Controls.Add(this.label1);
			this.gbx_sprotect.Controls.Add(this.label5);
			this.gbx_sprotect.Controls.Add(this.label24);
			this.gbx_sprotect.Controls.Add(this.numericUpDown2);
			this.gbx_sprotect.Controls.Add(this.textBox8);
			this.gbx_sprotect.Controls.Add(this.textBox10);
			this.gbx_sprotect.Location = new Point(507, 50);
			this.gbx_sprotect.Name = "gbx_sprotect";
			this.gbx_sprotect.Size = new Size(66, 162);
			this.gbx_sprotect.TabIndex = 30;
			this.gbx_sprotect.TabStop = false;
			this.gbx_sprotect.Visible = false;
			this.label25.AutoSize = true;
			this.label25.BackColor = SystemColors.WindowFrame;
			this.label25.Location = new Point(6, 61);
			this.label25.Name = "label25";
			this.label25.Size = new Size(92, 21);
			this.label25.TabIndex = 38;
			this.label25.Text = "Nosupport";
			this.label23.AutoSize = true;
			this.label23.Location = new Point(103, 96);
			this.label23.Name = "label23";
			this.label23.Size = new Size(26, 21);
			this.label23.TabIndex = 37;
			this.label23.Text = "秒";
			this.label27.AutoSize = true;
			this.label27.Location = new Point(103, 24);
			this.label27.Name = "label27";
			this.label27.Size = new Size(33, 21);
			this.label27.TabIndex = 36;
			this.label27.Text = "×Ir";
			this.cbb_Sdeal.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_Sdeal.FormattingEnabled = true;
			this.cbb_Sdeal.Items.AddRange(new object[]
			{
				"不动作",
				"脱扣"
			});
			this.cbb_Sdeal.Location = new Point(6, 122);
			this.cbb_Sdeal.Name = "cbb_Sdeal";
			this.cbb_Sdeal.Size = new Size(90, 29);
			this.cbb_Sdeal.TabIndex = 35;
			this.cbb_Sdeal.Click += new EventHandler(this.cbb_Ldealmethod_Click);
			this.cbb_Sacttime.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_Sacttime.FormattingEnabled = true;
			this.cbb_Sacttime.Items.AddRange(new object[]
			{
				"0.06",
				"0.1",
				"0.2",
				"0.3"
			});
			this.cbb_Sacttime.Location = new Point(6, 88);
			this.cbb_Sacttime.Name = "cbb_Sacttime";
			this.cbb_Sacttime.Size = new Size(90, 29);
			this.cbb_Sacttime.TabIndex = 34;
			this.cbb_Sacttime.Click += new EventHandler(this.cbb_Lacttime_Click);
			this.cbb_Sact.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_Sact.FormattingEnabled = true;
			this.cbb_Sact.Items.AddRange(new object[]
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
			});
			this.cbb_Sact.Location = new Point(6, 20);
			this.cbb_Sact.Name = "cbb_Sact";
			this.cbb_Sact.Size = new Size(90, 29);
			this.cbb_Sact.TabIndex = 33;
			this.cbb_Sact.Click += new EventHandler(this.cbb_Lact_Click);
			this.label1.AutoSize = true;
			this.label1.ImeMode = ImeMode.NoControl;
			this.label1.Location = new Point(103, 122);
			this.label1.Name = "label1";
			this.label1.Size = new Size(79, 21);
			this.label1.TabIndex = 22;
			this.label1.Text = "默认 脱扣";
			this.label5.AutoSize = true;
			this.label5.ImeMode = ImeMode.NoControl;
			this.label5.Location = new Point(134, 97);
			this.label5.Name = "label5";
			this.label5.Size = new Size(80, 21);
			this.label5.TabIndex = 22;
			this.label5.Text = "默认0.3秒";
			this.label24.AutoSize = true;
			this.label24.ImeMode = ImeMode.NoControl;
			this.label24.Location = new Point(134, 25);
			this.label24.Name = "label24";
			this.label24.Size = new Size(62, 21);
			this.label24.TabIndex = 20;
			this.label24.Text = "默认8Ir";
			this.numericUpDown2.Location = new Point(7, 21);
			this.numericUpDown2.Margin = new Padding(2, 3, 2, 3);
			this.numericUpDown2.Maximum = new decimal(new int[]
			{
				10000,
				0,
				0,
				0
			});
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new Size(90, 29);
			this.numericUpDown2.TabIndex = 14;
			this.numericUpDown2.TextAlign = HorizontalAlignment.Center;
			this.numericUpDown2.Value = new decimal(new int[]
			{
				125,
				0,
				0,
				0
			});
			this.textBox8.Location = new Point(7, 21);
			this.textBox8.Name = "textBox8";
			this.textBox8.Size = new Size(88, 29);
			this.textBox8.TabIndex = 31;
			this.textBox8.Visible = false;
			this.textBox10.Location = new Point(8, 122);
			this.textBox10.Name = "textBox10";
			this.textBox10.Size = new Size(88, 29);
			this.textBox10.TabIndex = 28;
			this.textBox10.Visible = false;
			this.btn_readprotect.FlatStyle = FlatStyle.Flat;
			this.btn_readprotect.ImeMode = ImeMode.NoControl;
			this.btn_readprotect.Location = new Point(866, 66);
			this.btn_readprotect.Margin = new Padding(2, 1, 2, 1);
			this.btn_readprotect.Name = "btn_readprotect";
			this.btn_readprotect.Size = new Size(90, 39);
			this.btn_readprotect.TabIndex = 27;
			this.btn_readprotect.Text = "读取";
			this.btn_readprotect.UseVisualStyleBackColor = true;
			this.btn_readprotect.Click += new EventHandler(this.btn_readprotect_Click);
			this.gbx_Lprotect.Controls.Add(this.label22);
			this.gbx_Lprotect.Controls.Add(this.cbb_Ldealmethod);
			this.gbx_Lprotect.Controls.Add(this.cbb_Lacttime);
			this.gbx_Lprotect.Controls.Add(this.cbb_Lact);
			this.gbx_Lprotect.Controls.Add(this.label41);
			this.gbx_Lprotect.Controls.Add(this.label38);
			this.gbx_Lprotect.Controls.Add(this.label37);
			this.gbx_Lprotect.Controls.Add(this.lb_Lprotect);
			this.gbx_Lprotect.Controls.Add(this.textBox2_actiontime);
			this.gbx_Lprotect.Controls.Add(this.num_Lalarm);
			this.gbx_Lprotect.Controls.Add(this.num3_1_action);
			this.gbx_Lprotect.Controls.Add(this.tb_readprotect1_None);
			this.gbx_Lprotect.Controls.Add(this.tb_readprotect2);
			this.gbx_Lprotect.Controls.Add(this.tb_readprotect4);
			this.gbx_Lprotect.Location = new Point(439, 55);
			this.gbx_Lprotect.Name = "gbx_Lprotect";
			this.gbx_Lprotect.Size = new Size(68, 162);
			this.gbx_Lprotect.TabIndex = 29;
			this.gbx_Lprotect.TabStop = false;
			this.label22.AutoSize = true;
			this.label22.Location = new Point(104, 93);
			this.label22.Name = "label22";
			this.label22.Size = new Size(26, 21);
			this.label22.TabIndex = 36;
			this.label22.Text = "秒";
			this.cbb_Ldealmethod.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_Ldealmethod.FormattingEnabled = true;
			this.cbb_Ldealmethod.Items.AddRange(new object[]
			{
				"不动作",
				"报警",
				"脱扣",
				"报警+脱扣"
			});
			this.cbb_Ldealmethod.Location = new Point(8, 122);
			this.cbb_Ldealmethod.Name = "cbb_Ldealmethod";
			this.cbb_Ldealmethod.Size = new Size(90, 29);
			this.cbb_Ldealmethod.TabIndex = 35;
			this.cbb_Ldealmethod.Click += new EventHandler(this.cbb_Ldealmethod_Click);
			this.cbb_Lacttime.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_Lacttime.FormattingEnabled = true;
			this.cbb_Lacttime.Items.AddRange(new object[]
			{
				"12",
				"60",
				"80",
				"100"
			});
			this.cbb_Lacttime.Location = new Point(8, 90);
			this.cbb_Lacttime.Name = "cbb_Lacttime";
			this.cbb_Lacttime.Size = new Size(90, 29);
			this.cbb_Lacttime.TabIndex = 34;
			this.cbb_Lacttime.Click += new EventHandler(this.cbb_Lacttime_Click);
			this.cbb_Lact.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_Lact.FormattingEnabled = true;
			this.cbb_Lact.Location = new Point(6, 20);
			this.cbb_Lact.Name = "cbb_Lact";
			this.cbb_Lact.Size = new Size(90, 29);
			this.cbb_Lact.TabIndex = 33;
			this.cbb_Lact.Click += new EventHandler(this.cbb_Lact_Click);
			this.label41.AutoSize = true;
			this.label41.ImeMode = ImeMode.NoControl;
			this.label41.Location = new Point(103, 122);
			this.label41.Name = "label41";
			this.label41.Size = new Size(123, 21);
			this.label41.TabIndex = 22;
			this.label41.Text = "默认 报警+脱扣";
			this.label38.AutoSize = true;
			this.label38.ImeMode = ImeMode.NoControl;
			this.label38.Location = new Point(134, 93);
			this.label38.Name = "label38";
			this.label38.Size = new Size(76, 21);
			this.label38.TabIndex = 22;
			this.label38.Text = "默认60秒";
			this.label37.AutoSize = true;
			this.label37.ImeMode = ImeMode.NoControl;
			this.label37.Location = new Point(102, 56);
			this.label37.Name = "label37";
			this.label37.Size = new Size(166, 21);
			this.label37.TabIndex = 21;
			this.label37.Text = "70%~100% Ir 默认80";
			this.lb_Lprotect.AutoSize = true;
			this.lb_Lprotect.ImeMode = ImeMode.NoControl;
			this.lb_Lprotect.Location = new Point(99, 18);
			this.lb_Lprotect.Name = "lb_Lprotect";
			this.lb_Lprotect.Size = new Size(80, 21);
			this.lb_Lprotect.TabIndex = 20;
			this.lb_Lprotect.Text = "默认250A";
			this.textBox2_actiontime.Location = new Point(8, 90);
			this.textBox2_actiontime.Margin = new Padding(2, 3, 2, 3);
			this.textBox2_actiontime.Name = "textBox2_actiontime";
			this.textBox2_actiontime.Size = new Size(90, 29);
			this.textBox2_actiontime.TabIndex = 17;
			this.textBox2_actiontime.Text = "15.0";
			this.textBox2_actiontime.TextAlign = HorizontalAlignment.Center;
			this.num_Lalarm.Location = new Point(7, 55);
			this.num_Lalarm.Margin = new Padding(2, 3, 2, 3);
			this.num_Lalarm.Minimum = new decimal(new int[]
			{
				70,
				0,
				0,
				0
			});
			this.num_Lalarm.Name = "num_Lalarm";
			this.num_Lalarm.Size = new Size(90, 29);
			this.num_Lalarm.TabIndex = 15;
			this.num_Lalarm.TextAlign = HorizontalAlignment.Center;
			this.num_Lalarm.Value = new decimal(new int[]
			{
				80,
				0,
				0,
				0
			});
			this.num_Lalarm.Click += new EventHandler(this.num_Lalarm_Click);
			this.num3_1_action.Location = new Point(7, 21);
			this.num3_1_action.Margin = new Padding(2, 3, 2, 3);
			this.num3_1_action.Maximum = new decimal(new int[]
			{
				10000,
				0,
				0,
				0
			});
			this.num3_1_action.Name = "num3_1_action";
			this.num3_1_action.Size = new Size(90, 29);
			this.num3_1_action.TabIndex = 14;
			this.num3_1_action.TextAlign = HorizontalAlignment.Center;
			this.num3_1_action.Value = new decimal(new int[]
			{
				125,
				0,
				0,
				0
			});
			this.tb_readprotect1_None.Location = new Point(7, 21);
			this.tb_readprotect1_None.Name = "tb_readprotect1_None";
			this.tb_readprotect1_None.Size = new Size(88, 29);
			this.tb_readprotect1_None.TabIndex = 31;
			this.tb_readprotect1_None.Visible = false;
			this.tb_readprotect2.Location = new Point(8, 56);
			this.tb_readprotect2.Name = "tb_readprotect2";
			this.tb_readprotect2.Size = new Size(88, 29);
			this.tb_readprotect2.TabIndex = 30;
			this.tb_readprotect2.Visible = false;
			this.tb_readprotect4.Location = new Point(8, 122);
			this.tb_readprotect4.Name = "tb_readprotect4";
			this.tb_readprotect4.Size = new Size(88, 29);
			this.tb_readprotect4.TabIndex = 28;
			this.tb_readprotect4.Visible = false;
			this.groupBox21.Controls.Add(this.rbt_gnd);
			this.groupBox21.Controls.Add(this.rbt_shortProtectwrite);
			this.groupBox21.Controls.Add(this.rbt_Iprotectwrite);
			this.groupBox21.Controls.Add(this.rbt_overLoadwrite);
			this.groupBox21.Location = new Point(10, 23);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Size = new Size(342, 310);
			this.groupBox21.TabIndex = 26;
			this.groupBox21.TabStop = false;
			this.rbt_gnd.AutoSize = true;
			this.rbt_gnd.Font = new Font("微软雅黑", 12f);
			this.rbt_gnd.ImeMode = ImeMode.NoControl;
			this.rbt_gnd.Location = new Point(167, 51);
			this.rbt_gnd.Name = "rbt_gnd";
			this.rbt_gnd.Size = new Size(92, 25);
			this.rbt_gnd.TabIndex = 8;
			this.rbt_gnd.Text = "接地保护";
			this.rbt_gnd.UseVisualStyleBackColor = true;
			this.rbt_gnd.Click += new EventHandler(this.rbt_overLoadwrite_Click);
			this.rbt_shortProtectwrite.AutoSize = true;
			this.rbt_shortProtectwrite.Font = new Font("微软雅黑", 12f);
			this.rbt_shortProtectwrite.ImeMode = ImeMode.NoControl;
			this.rbt_shortProtectwrite.Location = new Point(167, 17);
			this.rbt_shortProtectwrite.Name = "rbt_shortProtectwrite";
			this.rbt_shortProtectwrite.Size = new Size(172, 25);
			this.rbt_shortProtectwrite.TabIndex = 3;
			this.rbt_shortProtectwrite.Text = "短路短延时保护参数";
			this.rbt_shortProtectwrite.UseVisualStyleBackColor = true;
			this.rbt_shortProtectwrite.Click += new EventHandler(this.rbt_overLoadwrite_Click);
			this.rbt_Iprotectwrite.AutoSize = true;
			this.rbt_Iprotectwrite.Font = new Font("微软雅黑", 12f);
			this.rbt_Iprotectwrite.ImeMode = ImeMode.NoControl;
			this.rbt_Iprotectwrite.Location = new Point(15, 48);
			this.rbt_Iprotectwrite.Name = "rbt_Iprotectwrite";
			this.rbt_Iprotectwrite.Size = new Size(124, 25);
			this.rbt_Iprotectwrite.TabIndex = 1;
			this.rbt_Iprotectwrite.Text = "瞬时保护参数";
			this.rbt_Iprotectwrite.UseVisualStyleBackColor = true;
			this.rbt_Iprotectwrite.Click += new EventHandler(this.rbt_overLoadwrite_Click);
			this.rbt_overLoadwrite.AutoSize = true;
			this.rbt_overLoadwrite.Font = new Font("微软雅黑", 12f);
			this.rbt_overLoadwrite.ImeMode = ImeMode.NoControl;
			this.rbt_overLoadwrite.Location = new Point(15, 17);
			this.rbt_overLoadwrite.Name = "rbt_overLoadwrite";
			this.rbt_overLoadwrite.Size = new Size(124, 25);
			this.rbt_overLoadwrite.TabIndex = 0;
			this.rbt_overLoadwrite.Text = "过载保护参数";
			this.rbt_overLoadwrite.UseVisualStyleBackColor = true;
			this.rbt_overLoadwrite.Click += new EventHandler(this.rbt_overLoadwrite_Click);
			this.cbb_protectitem.DrawMode = DrawMode.OwnerDrawFixed;
			this.cbb_protectitem.FormattingEnabled = true;
			this.cbb_protectitem.Items.AddRange(new object[]
			{
				"动作值",
				"报警值",
				"脱扣时间",
				"处理方式"
			});
			this.cbb_protectitem.Location = new Point(772, 166);
			this.cbb_protectitem.Name = "cbb_protectitem";
			this.cbb_protectitem.Size = new Size(123, 30);
			this.cbb_protectitem.TabIndex = 19;
			this.cbb_protectitem.Visible = false;
			this.cbb_protectitem.WaterText = "";
			this.groupBox7.Controls.Add(this.tb_3137Stime);
			this.groupBox7.Controls.Add(this.tb_3137Ltime);
			this.groupBox7.Controls.Add(this.tb_3137inCurrent);
			this.groupBox7.Controls.Add(this.tb_3137Ir1);
			this.groupBox7.Controls.Add(this.btn_3137timeCaculate);
			this.groupBox7.Controls.Add(this.label49);
			this.groupBox7.Controls.Add(this.label48);
			this.groupBox7.Controls.Add(this.label47);
			this.groupBox7.Controls.Add(this.label45);
			this.groupBox7.Location = new Point(358, 218);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new Size(477, 115);
			this.groupBox7.TabIndex = 28;
			this.groupBox7.TabStop = false;
			this.groupBox7.Visible = false;
			this.tb_3137Stime.Location = new Point(102, 77);
			this.tb_3137Stime.Margin = new Padding(2, 3, 2, 3);
			this.tb_3137Stime.Name = "tb_3137Stime";
			this.tb_3137Stime.Size = new Size(92, 29);
			this.tb_3137Stime.TabIndex = 27;
			this.tb_3137Stime.TextAlign = HorizontalAlignment.Center;
			this.tb_3137Ltime.Location = new Point(102, 28);
			this.tb_3137Ltime.Margin = new Padding(2, 3, 2, 3);
			this.tb_3137Ltime.Name = "tb_3137Ltime";
			this.tb_3137Ltime.Size = new Size(92, 29);
			this.tb_3137Ltime.TabIndex = 27;
			this.tb_3137Ltime.TextAlign = HorizontalAlignment.Center;
			this.tb_3137inCurrent.Location = new Point(285, 80);
			this.tb_3137inCurrent.Margin = new Padding(2, 3, 2, 3);
			this.tb_3137inCurrent.Name = "tb_3137inCurrent";
			this.tb_3137inCurrent.Size = new Size(92, 29);
			this.tb_3137inCurrent.TabIndex = 27;
			this.tb_3137inCurrent.TextAlign = HorizontalAlignment.Center;
			this.tb_3137Ir1.Location = new Point(285, 28);
			this.tb_3137Ir1.Margin = new Padding(2, 3, 2, 3);
			this.tb_3137Ir1.Name = "tb_3137Ir1";
			this.tb_3137Ir1.Size = new Size(92, 29);
			this.tb_3137Ir1.TabIndex = 27;
			this.tb_3137Ir1.TextAlign = HorizontalAlignment.Center;
			this.btn_3137timeCaculate.FlatStyle = FlatStyle.Flat;
			this.btn_3137timeCaculate.ImeMode = ImeMode.NoControl;
			this.btn_3137timeCaculate.Location = new Point(386, 44);
			this.btn_3137timeCaculate.Margin = new Padding(2, 1, 2, 1);
			this.btn_3137timeCaculate.Name = "btn_3137timeCaculate";
			this.btn_3137timeCaculate.Size = new Size(86, 39);
			this.btn_3137timeCaculate.TabIndex = 18;
			this.btn_3137timeCaculate.Text = "计算时间";
			this.btn_3137timeCaculate.UseVisualStyleBackColor = true;
			this.label49.AutoSize = true;
			this.label49.ImeMode = ImeMode.NoControl;
			this.label49.Location = new Point(192, 83);
			this.label49.Margin = new Padding(2, 0, 2, 0);
			this.label49.Name = "label49";
			this.label49.Size = new Size(90, 21);
			this.label49.TabIndex = 9;
			this.label49.Text = "输入电流值";
			this.label48.AutoSize = true;
			this.label48.ImeMode = ImeMode.NoControl;
			this.label48.Location = new Point(235, 31);
			this.label48.Margin = new Padding(2, 0, 2, 0);
			this.label48.Name = "label48";
			this.label48.Size = new Size(46, 21);
			this.label48.TabIndex = 9;
			this.label48.Text = "Ir1值";
			this.label47.AutoSize = true;
			this.label47.ImeMode = ImeMode.NoControl;
			this.label47.Location = new Point(8, 80);
			this.label47.Margin = new Padding(2, 0, 2, 0);
			this.label47.Name = "label47";
			this.label47.Size = new Size(96, 21);
			this.label47.TabIndex = 9;
			this.label47.Text = "短延时时间t";
			this.label45.AutoSize = true;
			this.label45.ImeMode = ImeMode.NoControl;
			this.label45.Location = new Point(8, 31);
			this.label45.Margin = new Padding(2, 0, 2, 0);
			this.label45.Name = "label45";
			this.label45.Size = new Size(96, 21);
			this.label45.TabIndex = 9;
			this.label45.Text = "长延时时间t";
			this.btn_protectset.FlatStyle = FlatStyle.Flat;
			this.btn_protectset.ImeMode = ImeMode.NoControl;
			this.btn_protectset.Location = new Point(772, 66);
			this.btn_protectset.Margin = new Padding(2, 1, 2, 1);
			this.btn_protectset.Name = "btn_protectset";
			this.btn_protectset.Size = new Size(90, 39);
			this.btn_protectset.TabIndex = 10;
			this.btn_protectset.Text = "写入";
			this.btn_protectset.UseVisualStyleBackColor = true;
			this.btn_protectset.Click += new EventHandler(this.btn_protectset_Click);
			this.btn_protectSingleset.FlatStyle = FlatStyle.Flat;
			this.btn_protectSingleset.ImeMode = ImeMode.NoControl;
			this.btn_protectSingleset.Location = new Point(772, 117);
			this.btn_protectSingleset.Margin = new Padding(2, 1, 2, 1);
			this.btn_protectSingleset.Name = "btn_protectSingleset";
			this.btn_protectSingleset.Size = new Size(90, 39);
			this.btn_protectSingleset.TabIndex = 18;
			this.btn_protectSingleset.Text = "单项写入";
			this.btn_protectSingleset.UseVisualStyleBackColor = true;
			this.btn_protectSingleset.Visible = false;
			this.btn_protectSingleset.Click += new EventHandler(this.btn_protectSingleset_Click);
			this.label7.AutoSize = true;
			this.label7.ImeMode = ImeMode.NoControl;
			this.label7.Location = new Point(354, 28);
			this.label7.Margin = new Padding(2, 0, 2, 0);
			this.label7.Name = "label7";
			this.label7.Size = new Size(106, 21);
			this.label7.TabIndex = 0;
			this.label7.Text = "保护模式选择";
			this.cbb_protect.DrawMode = DrawMode.OwnerDrawFixed;
			this.cbb_protect.FormattingEnabled = true;
			this.cbb_protect.Items.AddRange(new object[]
			{
				"过载保护参数",
				"短路短延时保护参数",
				"瞬时保护参数",
				"接地保护"
			});
			this.cbb_protect.Location = new Point(465, 19);
			this.cbb_protect.Name = "cbb_protect";
			this.cbb_protect.Size = new Size(147, 30);
			this.cbb_protect.TabIndex = 12;
			this.cbb_protect.Text = "过载保护参数";
			this.cbb_protect.WaterText = "";
			this.cbb_protect.SelectedIndexChanged += new EventHandler(this.cbb_protect_SelectedIndexChanged);
			this.num3_2_action.DecimalPlaces = 1;
			this.num3_2_action.Location = new Point(92, 90);
			this.num3_2_action.Name = "num3_2_action";
			this.num3_2_action.Size = new Size(88, 29);
			this.num3_2_action.TabIndex = 12;
			this.num3_2_action.Visible = false;
			this.tb_readprotect3__None.Location = new Point(92, 90);
			this.tb_readprotect3__None.Name = "tb_readprotect3__None";
			this.tb_readprotect3__None.Size = new Size(88, 29);
			this.tb_readprotect3__None.TabIndex = 29;
			this.tb_readprotect3__None.Visible = false;
			this.label8.AutoSize = true;
			this.label8.ImeMode = ImeMode.NoControl;
			this.label8.Location = new Point(380, 79);
			this.label8.Margin = new Padding(2, 0, 2, 0);
			this.label8.Name = "label8";
			this.label8.Size = new Size(58, 21);
			this.label8.TabIndex = 3;
			this.label8.Text = "动作值";
			this.label10.AutoSize = true;
			this.label10.ImeMode = ImeMode.NoControl;
			this.label10.Location = new Point(366, 141);
			this.label10.Margin = new Padding(2, 0, 2, 0);
			this.label10.Name = "label10";
			this.label10.Size = new Size(74, 21);
			this.label10.TabIndex = 7;
			this.label10.Text = "脱扣时间";
			this.label9.AutoSize = true;
			this.label9.ImeMode = ImeMode.NoControl;
			this.label9.Location = new Point(380, 109);
			this.label9.Margin = new Padding(2, 0, 2, 0);
			this.label9.Name = "label9";
			this.label9.Size = new Size(58, 21);
			this.label9.TabIndex = 5;
			this.label9.Text = "报警值";
			this.label11.AutoSize = true;
			this.label11.ImeMode = ImeMode.NoControl;
			this.label11.Location = new Point(366, 173);
			this.label11.Margin = new Padding(2, 0, 2, 0);
			this.label11.Name = "label11";
			this.label11.Size = new Size(74, 21);
			this.label11.TabIndex = 9;
			this.label11.Text = "处理方式";
			this.tabPage4.BackColor = SystemColors.GradientActiveCaption;
			this.tabPage4.Controls.Add(this.pictureBox3);
			this.tabPage4.Controls.Add(this.groupBox2);
			this.tabPage4.Controls.Add(this.groupBox1);
			this.tabPage4.Controls.Add(this.pictureBox2);
			this.tabPage4.Controls.Add(this.pictureBox1);
			this.tabPage4.Controls.Add(this.gbx_currentread);
			this.tabPage4.Controls.Add(this.groupBox9);
			this.tabPage4.Controls.Add(this.gbx_highcurrent);
			this.tabPage4.Controls.Add(this.gbx_lowcurrentreset);
			this.tabPage4.Controls.Add(this.gbx_zero);
			this.tabPage4.Location = new Point(4, 30);
			this.tabPage4.Margin = new Padding(2, 3, 2, 3);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new Size(1052, 376);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "手动校准";
			this.pictureBox3.BackgroundImage = Resources.down_1;
			this.pictureBox3.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureBox3.Location = new Point(714, 256);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new Size(22, 50);
			this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 29;
			this.pictureBox3.TabStop = false;
			this.groupBox2.Controls.Add(this.label65);
			this.groupBox2.Controls.Add(this.skinPictureBox4);
			this.groupBox2.Controls.Add(this.label63);
			this.groupBox2.Controls.Add(this.btn_grandhighcalibrate);
			this.groupBox2.Controls.Add(this.tb_grandhighcalibrate);
			this.groupBox2.Controls.Add(this.label66);
			this.groupBox2.Location = new Point(748, 190);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(183, 177);
			this.groupBox2.TabIndex = 28;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "接地大电流校准(LSIG)";
			this.label65.AutoSize = true;
			this.label65.Location = new Point(6, 111);
			this.label65.Name = "label65";
			this.label65.Size = new Size(153, 21);
			this.label65.TabIndex = 32;
			this.label65.Text = "TIps:1.输入电流值In";
			this.skinPictureBox4.BackColor = Color.Transparent;
			this.skinPictureBox4.Image = Resources._5;
			this.skinPictureBox4.Location = new Point(6, 68);
			this.skinPictureBox4.Name = "skinPictureBox4";
			this.skinPictureBox4.Size = new Size(41, 41);
			this.skinPictureBox4.SizeMode = PictureBoxSizeMode.AutoSize;
			this.skinPictureBox4.TabIndex = 31;
			this.skinPictureBox4.TabStop = false;
			this.label63.AutoSize = true;
			this.label63.Location = new Point(42, 134);
			this.label63.Name = "label63";
			this.label63.Size = new Size(87, 21);
			this.label63.TabIndex = 13;
			this.label63.Text = "2.点击校准";
			this.btn_grandhighcalibrate.ImeMode = ImeMode.NoControl;
			this.btn_grandhighcalibrate.Location = new Point(54, 68);
			this.btn_grandhighcalibrate.Margin = new Padding(2, 3, 2, 3);
			this.btn_grandhighcalibrate.Name = "btn_grandhighcalibrate";
			this.btn_grandhighcalibrate.Size = new Size(90, 39);
			this.btn_grandhighcalibrate.TabIndex = 12;
			this.btn_grandhighcalibrate.Text = "校准";
			this.btn_grandhighcalibrate.UseVisualStyleBackColor = true;
			this.btn_grandhighcalibrate.Click += new EventHandler(this.btn_grandhighcalibrate_Click);
			this.tb_grandhighcalibrate.Location = new Point(85, 28);
			this.tb_grandhighcalibrate.Margin = new Padding(2, 3, 2, 3);
			this.tb_grandhighcalibrate.Name = "tb_grandhighcalibrate";
			this.tb_grandhighcalibrate.ReadOnly = true;
			this.tb_grandhighcalibrate.Size = new Size(89, 29);
			this.tb_grandhighcalibrate.TabIndex = 11;
			this.tb_grandhighcalibrate.TextAlign = HorizontalAlignment.Center;
			this.label66.AutoSize = true;
			this.label66.ImeMode = ImeMode.NoControl;
			this.label66.Location = new Point(13, 32);
			this.label66.Name = "label66";
			this.label66.Size = new Size(74, 21);
			this.label66.TabIndex = 10;
			this.label66.Text = "工作状态";
			this.groupBox1.Controls.Add(this.label61);
			this.groupBox1.Controls.Add(this.skinPictureBox3);
			this.groupBox1.Controls.Add(this.label44);
			this.groupBox1.Controls.Add(this.btn_grandlowcalibrate);
			this.groupBox1.Controls.Add(this.tb_grandlowcalibrate);
			this.groupBox1.Controls.Add(this.label62);
			this.groupBox1.Location = new Point(522, 190);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(183, 177);
			this.groupBox1.TabIndex = 28;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "接地小电流校准(LSIG)";
			this.label61.AutoSize = true;
			this.label61.Location = new Point(4, 110);
			this.label61.Name = "label61";
			this.label61.Size = new Size(178, 21);
			this.label61.TabIndex = 32;
			this.label61.Text = "TIps:1.输入电流值1/2In";
			this.skinPictureBox3.BackColor = Color.Transparent;
			this.skinPictureBox3.Image = Resources._4;
			this.skinPictureBox3.Location = new Point(8, 66);
			this.skinPictureBox3.Name = "skinPictureBox3";
			this.skinPictureBox3.Size = new Size(41, 41);
			this.skinPictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
			this.skinPictureBox3.TabIndex = 31;
			this.skinPictureBox3.TabStop = false;
			this.label44.AutoSize = true;
			this.label44.Location = new Point(39, 134);
			this.label44.Name = "label44";
			this.label44.Size = new Size(87, 21);
			this.label44.TabIndex = 13;
			this.label44.Text = "2.点击校准";
			this.btn_grandlowcalibrate.ImeMode = ImeMode.NoControl;
			this.btn_grandlowcalibrate.Location = new Point(54, 68);
			this.btn_grandlowcalibrate.Margin = new Padding(2, 3, 2, 3);
			this.btn_grandlowcalibrate.Name = "btn_grandlowcalibrate";
			this.btn_grandlowcalibrate.Size = new Size(90, 39);
			this.btn_grandlowcalibrate.TabIndex = 12;
			this.btn_grandlowcalibrate.Text = "校准";
			this.btn_grandlowcalibrate.UseVisualStyleBackColor = true;
			this.btn_grandlowcalibrate.Click += new EventHandler(this.btn_grandlowcalibrate_Click);
			this.tb_grandlowcalibrate.Location = new Point(85, 28);
			this.tb_grandlowcalibrate.Margin = new Padding(2, 3, 2, 3);
			this.tb_grandlowcalibrate.Name = "tb_grandlowcalibrate";
			this.tb_grandlowcalibrate.ReadOnly = true;
			this.tb_grandlowcalibrate.Size = new Size(89, 29);
			this.tb_grandlowcalibrate.TabIndex = 11;
			this.tb_grandlowcalibrate.TextAlign = HorizontalAlignment.Center;
			this.label62.AutoSize = true;
			this.label62.ImeMode = ImeMode.NoControl;
			this.label62.Location = new Point(13, 32);
			this.label62.Name = "label62";
			this.label62.Size = new Size(74, 21);
			this.label62.TabIndex = 10;
			this.label62.Text = "工作状态";
			this.pictureBox2.BackgroundImage = Resources.down_1;
			this.pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureBox2.Location = new Point(484, 70);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(22, 50);
			this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 27;
			this.pictureBox2.TabStop = false;
			this.pictureBox1.BackgroundImage = Resources.down_1;
			this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureBox1.Location = new Point(477, 256);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(22, 50);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 27;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
			this.gbx_currentread.Controls.Add(this.label39);
			this.gbx_currentread.Controls.Add(this.label18);
			this.gbx_currentread.Controls.Add(this.label17);
			this.gbx_currentread.Controls.Add(this.label4);
			this.gbx_currentread.Controls.Add(this.label3);
			this.gbx_currentread.Controls.Add(this.tb_gndcurrent);
			this.gbx_currentread.Controls.Add(this.tb_Ncurrent);
			this.gbx_currentread.Controls.Add(this.tb_Bcurrent);
			this.gbx_currentread.Controls.Add(this.tb_Ccurrent);
			this.gbx_currentread.Controls.Add(this.tb_Acurrent);
			this.gbx_currentread.Controls.Add(this.btn_currentread);
			this.gbx_currentread.Location = new Point(21, 8);
			this.gbx_currentread.Name = "gbx_currentread";
			this.gbx_currentread.Size = new Size(265, 183);
			this.gbx_currentread.TabIndex = 26;
			this.gbx_currentread.TabStop = false;
			this.label39.AutoSize = true;
			this.label39.Location = new Point(101, 150);
			this.label39.Name = "label39";
			this.label39.Size = new Size(42, 21);
			this.label39.TabIndex = 34;
			this.label39.Text = "接地";
			this.label18.AutoSize = true;
			this.label18.Location = new Point(120, 118);
			this.label18.Name = "label18";
			this.label18.Size = new Size(23, 21);
			this.label18.TabIndex = 33;
			this.label18.Text = "N";
			this.label17.AutoSize = true;
			this.label17.Location = new Point(120, 87);
			this.label17.Name = "label17";
			this.label17.Size = new Size(21, 21);
			this.label17.TabIndex = 32;
			this.label17.Text = "C";
			this.label4.AutoSize = true;
			this.label4.Location = new Point(120, 59);
			this.label4.Name = "label4";
			this.label4.Size = new Size(20, 21);
			this.label4.TabIndex = 31;
			this.label4.Text = "B";
			this.label3.AutoSize = true;
			this.label3.Location = new Point(120, 25);
			this.label3.Name = "label3";
			this.label3.Size = new Size(21, 21);
			this.label3.TabIndex = 30;
			this.label3.Text = "A";
			this.tb_gndcurrent.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_gndcurrent.Location = new Point(146, 147);
			this.tb_gndcurrent.Margin = new Padding(2, 3, 2, 3);
			this.tb_gndcurrent.Multiline = true;
			this.tb_gndcurrent.Name = "tb_gndcurrent";
			this.tb_gndcurrent.ReadOnly = true;
			this.tb_gndcurrent.Size = new Size(94, 29);
			this.tb_gndcurrent.TabIndex = 29;
			this.tb_gndcurrent.TextAlign = HorizontalAlignment.Center;
			this.tb_Ncurrent.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_Ncurrent.Location = new Point(146, 115);
			this.tb_Ncurrent.Margin = new Padding(2, 3, 2, 3);
			this.tb_Ncurrent.Multiline = true;
			this.tb_Ncurrent.Name = "tb_Ncurrent";
			this.tb_Ncurrent.ReadOnly = true;
			this.tb_Ncurrent.Size = new Size(94, 29);
			this.tb_Ncurrent.TabIndex = 28;
			this.tb_Ncurrent.TextAlign = HorizontalAlignment.Center;
			this.tb_Bcurrent.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_Bcurrent.Location = new Point(146, 51);
			this.tb_Bcurrent.Margin = new Padding(2, 3, 2, 3);
			this.tb_Bcurrent.Multiline = true;
			this.tb_Bcurrent.Name = "tb_Bcurrent";
			this.tb_Bcurrent.ReadOnly = true;
			this.tb_Bcurrent.Size = new Size(94, 29);
			this.tb_Bcurrent.TabIndex = 27;
			this.tb_Bcurrent.TextAlign = HorizontalAlignment.Center;
			this.tb_Ccurrent.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_Ccurrent.Location = new Point(146, 83);
			this.tb_Ccurrent.Margin = new Padding(2, 3, 2, 3);
			this.tb_Ccurrent.Multiline = true;
			this.tb_Ccurrent.Name = "tb_Ccurrent";
			this.tb_Ccurrent.ReadOnly = true;
			this.tb_Ccurrent.Size = new Size(94, 29);
			this.tb_Ccurrent.TabIndex = 26;
			this.tb_Ccurrent.TextAlign = HorizontalAlignment.Center;
			this.tb_Acurrent.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_Acurrent.Location = new Point(146, 19);
			this.tb_Acurrent.Margin = new Padding(2, 3, 2, 3);
			this.tb_Acurrent.Multiline = true;
			this.tb_Acurrent.Name = "tb_Acurrent";
			this.tb_Acurrent.ReadOnly = true;
			this.tb_Acurrent.Size = new Size(94, 29);
			this.tb_Acurrent.TabIndex = 25;
			this.tb_Acurrent.TextAlign = HorizontalAlignment.Center;
			this.btn_currentread.Location = new Point(6, 66);
			this.btn_currentread.Name = "btn_currentread";
			this.btn_currentread.Size = new Size(105, 42);
			this.btn_currentread.TabIndex = 24;
			this.btn_currentread.Text = "读电流";
			this.btn_currentread.UseVisualStyleBackColor = true;
			this.btn_currentread.Click += new EventHandler(this.btn_currentread_Click);
			this.groupBox9.Controls.Add(this.btn_currentAndTypewirte);
			this.groupBox9.Controls.Add(this.btn_3137ModeCurrent_read);
			this.groupBox9.Controls.Add(this.cb_devCurrent_None);
			this.groupBox9.Controls.Add(this.cb_devType_None);
			this.groupBox9.Controls.Add(this.label33);
			this.groupBox9.Controls.Add(this.label32);
			this.groupBox9.Location = new Point(21, 206);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new Size(190, 152);
			this.groupBox9.TabIndex = 23;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "初始参数设定";
			this.groupBox9.Visible = false;
			this.btn_currentAndTypewirte.ImeMode = ImeMode.NoControl;
			this.btn_currentAndTypewirte.Location = new Point(5, 86);
			this.btn_currentAndTypewirte.Margin = new Padding(2, 3, 2, 3);
			this.btn_currentAndTypewirte.Name = "btn_currentAndTypewirte";
			this.btn_currentAndTypewirte.Size = new Size(87, 39);
			this.btn_currentAndTypewirte.TabIndex = 20;
			this.btn_currentAndTypewirte.Text = "写入";
			this.btn_currentAndTypewirte.UseVisualStyleBackColor = true;
			this.btn_3137ModeCurrent_read.ImeMode = ImeMode.NoControl;
			this.btn_3137ModeCurrent_read.Location = new Point(96, 86);
			this.btn_3137ModeCurrent_read.Margin = new Padding(2, 3, 2, 3);
			this.btn_3137ModeCurrent_read.Name = "btn_3137ModeCurrent_read";
			this.btn_3137ModeCurrent_read.Size = new Size(87, 39);
			this.btn_3137ModeCurrent_read.TabIndex = 19;
			this.btn_3137ModeCurrent_read.Text = "读取";
			this.btn_3137ModeCurrent_read.UseVisualStyleBackColor = true;
			this.cb_devCurrent_None.DrawMode = DrawMode.OwnerDrawFixed;
			this.cb_devCurrent_None.FormattingEnabled = true;
			this.cb_devCurrent_None.Items.AddRange(new object[]
			{
				"100A",
				"250A",
				"400A"
			});
			this.cb_devCurrent_None.Location = new Point(94, 50);
			this.cb_devCurrent_None.Name = "cb_devCurrent_None";
			this.cb_devCurrent_None.Size = new Size(74, 30);
			this.cb_devCurrent_None.TabIndex = 14;
			this.cb_devCurrent_None.Text = "250A";
			this.cb_devCurrent_None.WaterText = "";
			this.cb_devType_None.DrawMode = DrawMode.OwnerDrawFixed;
			this.cb_devType_None.FormattingEnabled = true;
			this.cb_devType_None.Items.AddRange(new object[]
			{
				"3P",
				"4P",
				"3P+N"
			});
			this.cb_devType_None.Location = new Point(94, 19);
			this.cb_devType_None.Name = "cb_devType_None";
			this.cb_devType_None.Size = new Size(74, 30);
			this.cb_devType_None.TabIndex = 14;
			this.cb_devType_None.Text = "4P";
			this.cb_devType_None.WaterText = "";
			this.label33.AutoSize = true;
			this.label33.ImeMode = ImeMode.NoControl;
			this.label33.Location = new Point(15, 50);
			this.label33.Name = "label33";
			this.label33.Size = new Size(74, 21);
			this.label33.TabIndex = 16;
			this.label33.Text = "额定电流";
			this.label32.AutoSize = true;
			this.label32.ImeMode = ImeMode.NoControl;
			this.label32.Location = new Point(14, 19);
			this.label32.Name = "label32";
			this.label32.Size = new Size(74, 21);
			this.label32.TabIndex = 15;
			this.label32.Text = "设备类型";
			this.gbx_highcurrent.Controls.Add(this.skinPictureBox1);
			this.gbx_highcurrent.Controls.Add(this.label19);
			this.gbx_highcurrent.Controls.Add(this.label20);
			this.gbx_highcurrent.Controls.Add(this.label21);
			this.gbx_highcurrent.Controls.Add(this.label40);
			this.gbx_highcurrent.Controls.Add(this.btn_highcurrent);
			this.gbx_highcurrent.Controls.Add(this.tb_Highcurrentreset);
			this.gbx_highcurrent.Location = new Point(518, 7);
			this.gbx_highcurrent.Name = "gbx_highcurrent";
			this.gbx_highcurrent.Size = new Size(277, 177);
			this.gbx_highcurrent.TabIndex = 21;
			this.gbx_highcurrent.TabStop = false;
			this.gbx_highcurrent.Text = "大电流校准";
			this.skinPictureBox1.BackColor = Color.Transparent;
			this.skinPictureBox1.Image = Resources._2;
			this.skinPictureBox1.Location = new Point(12, 59);
			this.skinPictureBox1.Name = "skinPictureBox1";
			this.skinPictureBox1.Size = new Size(41, 41);
			this.skinPictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.skinPictureBox1.TabIndex = 31;
			this.skinPictureBox1.TabStop = false;
			this.label19.Location = new Point(55, 148);
			this.label19.Name = "label19";
			this.label19.Size = new Size(204, 26);
			this.label19.TabIndex = 30;
			this.label19.Text = "3.断电上电设备读回电流值";
			this.label20.AutoSize = true;
			this.label20.Location = new Point(55, 124);
			this.label20.Name = "label20";
			this.label20.Size = new Size(135, 21);
			this.label20.TabIndex = 29;
			this.label20.Text = "2.点击大电流校准";
			this.label21.AutoSize = true;
			this.label21.Location = new Point(21, 104);
			this.label21.Name = "label21";
			this.label21.Size = new Size(153, 21);
			this.label21.TabIndex = 28;
			this.label21.Text = "TIps:1.输入电流值In";
			this.label40.AutoSize = true;
			this.label40.ImeMode = ImeMode.NoControl;
			this.label40.Location = new Point(10, 35);
			this.label40.Name = "label40";
			this.label40.Size = new Size(74, 21);
			this.label40.TabIndex = 19;
			this.label40.Text = "工作状态";
			this.btn_highcurrent.ImeMode = ImeMode.NoControl;
			this.btn_highcurrent.Location = new Point(59, 62);
			this.btn_highcurrent.Margin = new Padding(2, 3, 2, 3);
			this.btn_highcurrent.Name = "btn_highcurrent";
			this.btn_highcurrent.Size = new Size(111, 39);
			this.btn_highcurrent.TabIndex = 18;
			this.btn_highcurrent.Text = "大电流校准";
			this.btn_highcurrent.UseVisualStyleBackColor = true;
			this.btn_highcurrent.Click += new EventHandler(this.btn_highcurrent_Click);
			this.tb_Highcurrentreset.Location = new Point(89, 29);
			this.tb_Highcurrentreset.Margin = new Padding(2, 3, 2, 3);
			this.tb_Highcurrentreset.Name = "tb_Highcurrentreset";
			this.tb_Highcurrentreset.ReadOnly = true;
			this.tb_Highcurrentreset.Size = new Size(89, 29);
			this.tb_Highcurrentreset.TabIndex = 17;
			this.tb_Highcurrentreset.TextAlign = HorizontalAlignment.Center;
			this.gbx_lowcurrentreset.Controls.Add(this.label15);
			this.gbx_lowcurrentreset.Controls.Add(this.pictureBox4);
			this.gbx_lowcurrentreset.Controls.Add(this.label42);
			this.gbx_lowcurrentreset.Controls.Add(this.label12);
			this.gbx_lowcurrentreset.Controls.Add(this.btn_lowcurrent);
			this.gbx_lowcurrentreset.Controls.Add(this.tb_lowcurrentreset);
			this.gbx_lowcurrentreset.Controls.Add(this.label2);
			this.gbx_lowcurrentreset.Location = new Point(292, 7);
			this.gbx_lowcurrentreset.Name = "gbx_lowcurrentreset";
			this.gbx_lowcurrentreset.Size = new Size(183, 177);
			this.gbx_lowcurrentreset.TabIndex = 10;
			this.gbx_lowcurrentreset.TabStop = false;
			this.gbx_lowcurrentreset.Text = "小电流校准";
			this.label15.AutoSize = true;
			this.label15.Location = new Point(44, 147);
			this.label15.Name = "label15";
			this.label15.Size = new Size(135, 21);
			this.label15.TabIndex = 26;
			this.label15.Text = "3.点击小电流校准";
			this.pictureBox4.Image = Resources._1;
			this.pictureBox4.Location = new Point(6, 60);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new Size(41, 41);
			this.pictureBox4.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox4.TabIndex = 30;
			this.pictureBox4.TabStop = false;
			this.label42.AutoSize = true;
			this.label42.Location = new Point(44, 125);
			this.label42.Name = "label42";
			this.label42.Size = new Size(95, 21);
			this.label42.TabIndex = 13;
			this.label42.Text = "2.输入1/2In";
			this.label12.AutoSize = true;
			this.label12.Location = new Point(10, 104);
			this.label12.Name = "label12";
			this.label12.Size = new Size(151, 21);
			this.label12.TabIndex = 25;
			this.label12.Text = "TIps:1.外接12V供电";
			this.btn_lowcurrent.ImeMode = ImeMode.NoControl;
			this.btn_lowcurrent.Location = new Point(51, 62);
			this.btn_lowcurrent.Margin = new Padding(2, 3, 2, 3);
			this.btn_lowcurrent.Name = "btn_lowcurrent";
			this.btn_lowcurrent.Size = new Size(111, 39);
			this.btn_lowcurrent.TabIndex = 24;
			this.btn_lowcurrent.Text = "小电流校准";
			this.btn_lowcurrent.UseVisualStyleBackColor = true;
			this.btn_lowcurrent.Click += new EventHandler(this.btn_lowcurrent_Click);
			this.tb_lowcurrentreset.Location = new Point(80, 27);
			this.tb_lowcurrentreset.Margin = new Padding(2, 3, 2, 3);
			this.tb_lowcurrentreset.Name = "tb_lowcurrentreset";
			this.tb_lowcurrentreset.ReadOnly = true;
			this.tb_lowcurrentreset.Size = new Size(82, 29);
			this.tb_lowcurrentreset.TabIndex = 23;
			this.tb_lowcurrentreset.TextAlign = HorizontalAlignment.Center;
			this.label2.AutoSize = true;
			this.label2.ImeMode = ImeMode.NoControl;
			this.label2.Location = new Point(10, 31);
			this.label2.Name = "label2";
			this.label2.Size = new Size(74, 21);
			this.label2.TabIndex = 22;
			this.label2.Text = "工作状态";
			this.gbx_zero.Controls.Add(this.skinPictureBox2);
			this.gbx_zero.Controls.Add(this.label16);
			this.gbx_zero.Controls.Add(this.label6);
			this.gbx_zero.Controls.Add(this.btn_zero);
			this.gbx_zero.Controls.Add(this.tb_zeroreset);
			this.gbx_zero.Controls.Add(this.label14);
			this.gbx_zero.Location = new Point(292, 195);
			this.gbx_zero.Name = "gbx_zero";
			this.gbx_zero.Size = new Size(179, 172);
			this.gbx_zero.TabIndex = 8;
			this.gbx_zero.TabStop = false;
			this.gbx_zero.Text = "零点校准(LSIG)";
			this.skinPictureBox2.BackColor = Color.Transparent;
			this.skinPictureBox2.Image = Resources._3;
			this.skinPictureBox2.Location = new Point(9, 56);
			this.skinPictureBox2.Name = "skinPictureBox2";
			this.skinPictureBox2.Size = new Size(41, 41);
			this.skinPictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
			this.skinPictureBox2.TabIndex = 31;
			this.skinPictureBox2.TabStop = false;
			this.label16.AutoSize = true;
			this.label16.Location = new Point(54, 129);
			this.label16.Name = "label16";
			this.label16.Size = new Size(119, 21);
			this.label16.TabIndex = 13;
			this.label16.Text = "2.点击零点校准";
			this.label6.AutoSize = true;
			this.label6.Location = new Point(23, 102);
			this.label6.Name = "label6";
			this.label6.Size = new Size(134, 21);
			this.label6.TabIndex = 13;
			this.label6.Text = "tips:1.不输入电流";
			this.btn_zero.ImeMode = ImeMode.NoControl;
			this.btn_zero.Location = new Point(55, 60);
			this.btn_zero.Margin = new Padding(2, 3, 2, 3);
			this.btn_zero.Name = "btn_zero";
			this.btn_zero.Size = new Size(90, 39);
			this.btn_zero.TabIndex = 12;
			this.btn_zero.Text = "零点校准";
			this.btn_zero.UseVisualStyleBackColor = true;
			this.btn_zero.Click += new EventHandler(this.btn_zero_Click);
			this.tb_zeroreset.Location = new Point(85, 28);
			this.tb_zeroreset.Margin = new Padding(2, 3, 2, 3);
			this.tb_zeroreset.Name = "tb_zeroreset";
			this.tb_zeroreset.ReadOnly = true;
			this.tb_zeroreset.Size = new Size(89, 29);
			this.tb_zeroreset.TabIndex = 11;
			this.tb_zeroreset.TextAlign = HorizontalAlignment.Center;
			this.label14.AutoSize = true;
			this.label14.ImeMode = ImeMode.NoControl;
			this.label14.Location = new Point(13, 32);
			this.label14.Name = "label14";
			this.label14.Size = new Size(74, 21);
			this.label14.TabIndex = 10;
			this.label14.Text = "工作状态";
			this.tabPage5.BackColor = SystemColors.GradientActiveCaption;
			this.tabPage5.Controls.Add(this.groupBox19);
			this.tabPage5.Controls.Add(this.groupBox16);
			this.tabPage5.Controls.Add(this.groupBox15);
			this.tabPage5.Controls.Add(this.groupBox13);
			this.tabPage5.Location = new Point(4, 30);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new Size(1052, 376);
			this.tabPage5.TabIndex = 6;
			this.tabPage5.Text = "清除选项";
			this.groupBox19.Controls.Add(this.tb_clearprotect);
			this.groupBox19.Controls.Add(this.label43);
			this.groupBox19.Controls.Add(this.btn_clearprotect);
			this.groupBox19.Location = new Point(631, 10);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new Size(201, 137);
			this.groupBox19.TabIndex = 21;
			this.groupBox19.TabStop = false;
			this.groupBox19.Text = "保护+通讯参数恢复";
			this.tb_clearprotect.Location = new Point(89, 53);
			this.tb_clearprotect.Margin = new Padding(2, 3, 2, 3);
			this.tb_clearprotect.Name = "tb_clearprotect";
			this.tb_clearprotect.ReadOnly = true;
			this.tb_clearprotect.Size = new Size(92, 29);
			this.tb_clearprotect.TabIndex = 19;
			this.tb_clearprotect.TextAlign = HorizontalAlignment.Center;
			this.label43.AutoSize = true;
			this.label43.ImeMode = ImeMode.NoControl;
			this.label43.Location = new Point(10, 56);
			this.label43.Name = "label43";
			this.label43.Size = new Size(74, 21);
			this.label43.TabIndex = 18;
			this.label43.Text = "工作状态";
			this.btn_clearprotect.ImeMode = ImeMode.NoControl;
			this.btn_clearprotect.Location = new Point(32, 88);
			this.btn_clearprotect.Margin = new Padding(2, 3, 2, 3);
			this.btn_clearprotect.Name = "btn_clearprotect";
			this.btn_clearprotect.Size = new Size(125, 39);
			this.btn_clearprotect.TabIndex = 17;
			this.btn_clearprotect.Text = "恢复保护参数";
			this.btn_clearprotect.UseVisualStyleBackColor = true;
			this.btn_clearprotect.Click += new EventHandler(this.btn_clearprotect_Click);
			this.groupBox16.Controls.Add(this.tb_clearstatic);
			this.groupBox16.Controls.Add(this.label30);
			this.groupBox16.Controls.Add(this.btn_clearstatic);
			this.groupBox16.Location = new Point(424, 10);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new Size(201, 137);
			this.groupBox16.TabIndex = 20;
			this.groupBox16.TabStop = false;
			this.groupBox16.Text = "清除统计记录";
			this.tb_clearstatic.Location = new Point(89, 53);
			this.tb_clearstatic.Margin = new Padding(2, 3, 2, 3);
			this.tb_clearstatic.Name = "tb_clearstatic";
			this.tb_clearstatic.ReadOnly = true;
			this.tb_clearstatic.Size = new Size(92, 29);
			this.tb_clearstatic.TabIndex = 19;
			this.tb_clearstatic.TextAlign = HorizontalAlignment.Center;
			this.label30.AutoSize = true;
			this.label30.ImeMode = ImeMode.NoControl;
			this.label30.Location = new Point(10, 56);
			this.label30.Name = "label30";
			this.label30.Size = new Size(74, 21);
			this.label30.TabIndex = 18;
			this.label30.Text = "工作状态";
			this.btn_clearstatic.ImeMode = ImeMode.NoControl;
			this.btn_clearstatic.Location = new Point(32, 88);
			this.btn_clearstatic.Margin = new Padding(2, 3, 2, 3);
			this.btn_clearstatic.Name = "btn_clearstatic";
			this.btn_clearstatic.Size = new Size(125, 39);
			this.btn_clearstatic.TabIndex = 17;
			this.btn_clearstatic.Text = "清除统计记录";
			this.btn_clearstatic.UseVisualStyleBackColor = true;
			this.btn_clearstatic.Click += new EventHandler(this.btn_clearstatic_Click);
			this.groupBox15.Controls.Add(this.tb_clearalarm);
			this.groupBox15.Controls.Add(this.label29);
			this.groupBox15.Controls.Add(this.btn_clearalarm);
			this.groupBox15.Location = new Point(217, 10);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new Size(201, 137);
			this.groupBox15.TabIndex = 20;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "清除报警记录";
			this.tb_clearalarm.Location = new Point(89, 53);
			this.tb_clearalarm.Margin = new Padding(2, 3, 2, 3);
			this.tb_clearalarm.Name = "tb_clearalarm";
			this.tb_clearalarm.ReadOnly = true;
			this.tb_clearalarm.Size = new Size(92, 29);
			this.tb_clearalarm.TabIndex = 19;
			this.tb_clearalarm.TextAlign = HorizontalAlignment.Center;
			this.label29.AutoSize = true;
			this.label29.ImeMode = ImeMode.NoControl;
			this.label29.Location = new Point(10, 56);
			this.label29.Name = "label29";
			this.label29.Size = new Size(74, 21);
			this.label29.TabIndex = 18;
			this.label29.Text = "工作状态";
			this.btn_clearalarm.ImeMode = ImeMode.NoControl;
			this.btn_clearalarm.Location = new Point(32, 88);
			this.btn_clearalarm.Margin = new Padding(2, 3, 2, 3);
			this.btn_clearalarm.Name = "btn_clearalarm";
			this.btn_clearalarm.Size = new Size(125, 39);
			this.btn_clearalarm.TabIndex = 17;
			this.btn_clearalarm.Text = "清除报警记录";
			this.btn_clearalarm.UseVisualStyleBackColor = true;
			this.btn_clearalarm.Click += new EventHandler(this.btn_clearalarm_Click);
			this.groupBox13.Controls.Add(this.tb_clearerror);
			this.groupBox13.Controls.Add(this.label28);
			this.groupBox13.Controls.Add(this.btn_clearerror);
			this.groupBox13.Location = new Point(10, 10);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new Size(201, 137);
			this.groupBox13.TabIndex = 0;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "清除故障记录";
			this.tb_clearerror.Location = new Point(89, 53);
			this.tb_clearerror.Margin = new Padding(2, 3, 2, 3);
			this.tb_clearerror.Name = "tb_clearerror";
			this.tb_clearerror.ReadOnly = true;
			this.tb_clearerror.Size = new Size(92, 29);
			this.tb_clearerror.TabIndex = 19;
			this.tb_clearerror.TextAlign = HorizontalAlignment.Center;
			this.label28.AutoSize = true;
			this.label28.ImeMode = ImeMode.NoControl;
			this.label28.Location = new Point(10, 56);
			this.label28.Name = "label28";
			this.label28.Size = new Size(74, 21);
			this.label28.TabIndex = 18;
			this.label28.Text = "工作状态";
			this.btn_clearerror.ImeMode = ImeMode.NoControl;
			this.btn_clearerror.Location = new Point(32, 88);
			this.btn_clearerror.Margin = new Padding(2, 3, 2, 3);
			this.btn_clearerror.Name = "btn_clearerror";
			this.btn_clearerror.Size = new Size(125, 39);
			this.btn_clearerror.TabIndex = 17;
			this.btn_clearerror.Text = "清除故障记录";
			this.btn_clearerror.UseVisualStyleBackColor = true;
			this.btn_clearerror.Click += new EventHandler(this.btn_clearerror_Click);
			this.label46.AutoSize = true;
			this.label46.ImeMode = ImeMode.NoControl;
			this.label46.Location = new Point(44, 73);
			this.label46.Margin = new Padding(2, 0, 2, 0);
			this.label46.Name = "label46";
			this.label46.Size = new Size(74, 21);
			this.label46.TabIndex = 30;
			this.label46.Text = "额定电流";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.GradientInactiveCaption;
			base.ClientSize = new Size(1172, 496);
			base.Controls.Add(this.tabControl2);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "UEM5Z1_001参数设置";
			this.Text = "UEM5Z1_001参数设置";
			base.Load += new EventHandler(this.UEM5Z1_001参数设置_Load);
			this.tabControl2.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox23.ResumeLayout(false);
			this.groupBox23.PerformLayout();
			this.num_addset.EndInit();
			this.groupbox.ResumeLayout(false);
			this.gbx_remote.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.gbx_gndprotect.ResumeLayout(false);
			this.gbx_gndprotect.PerformLayout();
			this.numericUpDown4.EndInit();
			this.gbx_Iprotect.ResumeLayout(false);
			this.gbx_Iprotect.PerformLayout();
			this.numericUpDown1.EndInit();
			this.gbx_sprotect.ResumeLayout(false);
			this.gbx_sprotect.PerformLayout();
			this.numericUpDown2.EndInit();
			this.gbx_Lprotect.ResumeLayout(false);
			this.gbx_Lprotect.PerformLayout();
			this.num_Lalarm.EndInit();
			this.num3_1_action.EndInit();
			this.groupBox21.ResumeLayout(false);
			this.groupBox21.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.num3_2_action.EndInit();
			this.tabPage4.ResumeLayout(false);
			((ISupportInitialize)this.pictureBox3).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((ISupportInitialize)this.skinPictureBox4).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((ISupportInitialize)this.skinPictureBox3).EndInit();
			((ISupportInitialize)this.pictureBox2).EndInit();
			((ISupportInitialize)this.pictureBox1).EndInit();
			this.gbx_currentread.ResumeLayout(false);
			this.gbx_currentread.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.gbx_highcurrent.ResumeLayout(false);
			this.gbx_highcurrent.PerformLayout();
			((ISupportInitialize)this.skinPictureBox1).EndInit();
			this.gbx_lowcurrentreset.ResumeLayout(false);
			this.gbx_lowcurrentreset.PerformLayout();
			((ISupportInitialize)this.pictureBox4).EndInit();
			this.gbx_zero.ResumeLayout(false);
			this.gbx_zero.PerformLayout();
			((ISupportInitialize)this.skinPictureBox2).EndInit();
			this.tabPage5.ResumeLayout(false);
			this.groupBox19.ResumeLayout(false);
			this.groupBox19.PerformLayout();
			this.groupBox16.ResumeLayout(false);
			this.groupBox16.PerformLayout();
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Readonly and only ever null, so Dispose never releases anything through it.
		/// </summary>
		private readonly IContainer components = null;

		private TabControl tabControl2;

		protected internal TabPage tabPage1;

		private GroupBox groupbox;

		private Button btn_syndevicetime;

		private Button btn_synorigintime;

		/// <summary>
		/// Its custom display format only affects what the user sees; btn_devicetime_Click reads
		/// Value.ToString(), which ignores CustomFormat.
		/// </summary>
		private DateTimePicker dTP_devicetime;

		private DateTimePicker dTP_originaltime;

		private Button btn_devicetime;

		private Button btn_originaltime;

		private GroupBox gbx_remote;

		private Button btn_remoteset;

		private TabPage tabPage3;

		private GroupBox groupBox6;

		private GroupBox gbx_Lprotect;

		private ComboBox cbb_Ldealmethod;

		private ComboBox cbb_Lacttime;

		/// <summary>
		/// Items are added at run time from Form1.uem5z1In; the selected index plus one is the
		/// overload action code sent to the device.
		/// </summary>
		private ComboBox cbb_Lact;

		/// <summary>
		/// Besides user clicks, rbt_overLoadwrite_Click clicks it from code so a newly shown panel
		/// is filled from the device.
		/// </summary>
		private Button btn_readprotect;

		private Label label41;

		private Label label38;

		private Label label37;

		private Label lb_Lprotect;

		private Button btn_protectSingleset;

		private TextBox textBox2_actiontime;

		/// <summary>
		/// Overload alarm percentage, limited by the control to 70..100 and sent as an integer.
		/// </summary>
		private NumericUpDown num_Lalarm;

		private NumericUpDown num3_1_action;

		private Button btn_protectset;

		private Label label11;

		private Label label10;

		private Label label9;

		private Label label8;

		private TextBox tb_readprotect1_None;

		private TextBox tb_readprotect2;

		private TextBox tb_readprotect4;

		/// <summary>
		/// Its Text names the field btn_protectSingleset writes. It is hidden, so that Text is set
		/// by the field Click handlers and by the item lists rebuilt on each type change.
		/// </summary>
		private SkinComboBox cbb_protectitem;

		private GroupBox groupBox21;

		private RadioButton rbt_gnd;

		private RadioButton rbt_shortProtectwrite;

		private RadioButton rbt_Iprotectwrite;

		private RadioButton rbt_overLoadwrite;

		private GroupBox groupBox7;

		private TextBox tb_3137Stime;

		private TextBox tb_3137Ltime;

		private TextBox tb_3137inCurrent;

		private TextBox tb_3137Ir1;

		private Button btn_3137timeCaculate;

		private Label label49;

		private Label label48;

		private Label label47;

		private Label label45;

		private Label label7;

		/// <summary>
		/// Its Text is the protection type name. The radio handler writes it, and reading, full
		/// writes, single writes and panel switching branch on it; the read command is "读" followed
		/// by this text.
		/// </summary>
		private SkinComboBox cbb_protect;

		private NumericUpDown num3_2_action;

		private TextBox tb_readprotect3__None;

		private TabPage tabPage4;

		private GroupBox groupBox9;

		private Button btn_currentAndTypewirte;

		private Button btn_3137ModeCurrent_read;

		private SkinComboBox cb_devCurrent_None;

		private SkinComboBox cb_devType_None;

		private Label label33;

		private Label label32;

		private GroupBox gbx_highcurrent;

		private Label label40;

		private Button btn_highcurrent;

		private TextBox tb_Highcurrentreset;

		private GroupBox gbx_lowcurrentreset;

		private Button btn_lowcurrent;

		private TextBox tb_lowcurrentreset;

		private Label label2;

		private GroupBox gbx_zero;

		private Button btn_zero;

		private TextBox tb_zeroreset;

		private Label label14;

		private TabPage tabPage5;

		private GroupBox groupBox19;

		private TextBox tb_clearprotect;

		private Label label43;

		private Button btn_clearprotect;

		private GroupBox groupBox16;

		private TextBox tb_clearstatic;

		private Label label30;

		private Button btn_clearstatic;

		private GroupBox groupBox15;

		private TextBox tb_clearalarm;

		private Label label29;

		private Button btn_clearalarm;

		private GroupBox groupBox13;

		private TextBox tb_clearerror;

		private Label label28;

		private Button btn_clearerror;

		private GroupBox groupBox4;

		/// <summary>
		/// Its items, "40A" to "800A", are the same keys the overload rating tables and code
		/// lookups switch on once btn_Inset_Click stores the choice in Form1.uem5z1In.
		/// </summary>
		private ComboBox cbb_Inset;

		private Button btn_Inset;

		private GroupBox groupBox23;

		private Button btn_parityset;

		private Label label13;

		private Button btn_baudrateset;

		private Button btn_typeset;

		private Label label34;

		private ComboBox cbb_parityset;

		private Label label50;

		private Label label51;

		private ComboBox cbb_stopbit;

		private ComboBox cbb_baudrateset;

		private Label label52;

		private Button btn_addset;

		private ComboBox cbb_remoteset;

		private GroupBox gbx_gndprotect;

		private Label label60;

		private Label label58;

		private ComboBox cbb_gnddeal;

		private ComboBox cbb_gndacttime;

		private ComboBox cbb_gndact;

		private Label label53;

		private Label label56;

		private Label label59;

		private TextBox textBox9;

		private NumericUpDown numericUpDown4;

		private TextBox textBox13;

		private TextBox textBox15;

		private GroupBox gbx_Iprotect;

		private Label label54;

		private ComboBox cbb_Ideal;

		private ComboBox cbb_Iact;

		private Label label55;

		private Label label57;

		private NumericUpDown numericUpDown1;

		private TextBox textBox11;

		private TextBox textBox12;

		private GroupBox gbx_sprotect;

		private Label label23;

		private Label label27;

		private ComboBox cbb_Sdeal;

		private ComboBox cbb_Sacttime;

		private ComboBox cbb_Sact;

		private Label label1;

		private Label label5;

		private Label label24;

		private NumericUpDown numericUpDown2;

		private TextBox textBox8;

		private TextBox textBox10;

		private Label label19;

		private Label label20;

		private Label label21;

		private Label label15;

		private Label label12;

		private Label label6;

		private Label label22;

		private Label label25;

		private Label label26;

		private Label label35;

		private Label label31;

		/// <summary>
		/// Designer range 1..247; its decimal value is sent as text and becomes Form1.ModAdd after
		/// a successful write.
		/// </summary>
		private NumericUpDown num_addset;

		private ComboBox cbb_typeset;

		private GroupBox gbx_currentread;

		private TextBox tb_Acurrent;

		private Button btn_currentread;

		private Label label39;

		private Label label18;

		private Label label17;

		private Label label4;

		private Label label3;

		private TextBox tb_gndcurrent;

		private TextBox tb_Ncurrent;

		private TextBox tb_Bcurrent;

		private TextBox tb_Ccurrent;

		private PictureBox pictureBox1;

		private Label label16;

		private Label label42;

		private PictureBox pictureBox2;

		private Label label36;

		private Label lb_setprotectMode;

		private GroupBox groupBox1;

		private Label label44;

		private Button btn_grandlowcalibrate;

		private TextBox tb_grandlowcalibrate;

		private Label label62;

		private GroupBox groupBox2;

		private Label label63;

		private Button btn_grandhighcalibrate;

		private TextBox tb_grandhighcalibrate;

		private Label label66;

		private PictureBox pictureBox3;

		private PictureBox pictureBox4;

		private SkinPictureBox skinPictureBox4;

		private SkinPictureBox skinPictureBox3;

		private SkinPictureBox skinPictureBox2;

		private SkinPictureBox skinPictureBox1;

		private Label label65;

		private Label label61;

		private Label label46;

		/// <summary>
		/// The single instance through which every device command in this form is sent; each call
		/// also gets Form1.comm and Form1.ModAdd.
		/// </summary>
		private readonly Class_UEM5Z1_001 Object_UEM5Z1001 = new Class_UEM5Z1_001();

		public string RemoeFlag = "Remote";
	}
}
