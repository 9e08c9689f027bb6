/*
 * Main window of a test and configuration tool. The user picks Modbus RTU over a serial port or
 * TCP, connects, picks a device type and station address, then sends control commands or reads
 * address, type and switch state through per-device helper objects. Connection state sits in
 * static fields (comm, busTcpClient, client, sslStream, ModAdd, ModBus_Model, UIlanguage) that the
 * helpers and child forms read. The connect button enables the operation and view groups only
 * after it succeeds. Prebuilt child forms are docked into panel1 according to the device-type text
 * and report status to txGet through events. Waits use Dellay, which spins while pumping window
 * messages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CCWin;
using CommunicateDLL;
using HslCommunication.ModBus;
using Microsoft.VisualBasic;
using Sunisoft.IrisSkin;
using UEM5Z1GALRIVANTestTool.Properties;

namespace UEM5Z1GALRIVANTestTool
{
	/// <summary>
	/// Holds UI state in instance controls, but connection objects and the current address are
	/// static so the child forms and helper classes can reach them without a reference to this
	/// form.
	/// </summary>
	public class Form1 : Form
	{
		/// <summary>
		/// InitializeComponent creates a skin engine with no skin file. It is then replaced by one
		/// bound to this form that loads the default skin from the Skins folder under the startup
		/// path.
		/// </summary>
		public Form1()
		{
			this.InitializeComponent();
			this.skinEngine1 = new SkinEngine(this)
			{
				SkinFile = Application.StartupPath + "//Skins/MSN.ssk"
			};
		}

		/// <summary>
		/// Also called directly with null arguments by cbb_language_SelectedIndexChanged after a
		/// language switch, so it rebuilds the device list and defaults for whichever language
		/// UIlanguage now holds.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			this.cb_gateway.Checked = false;
			this.cb_trigger.Checked = false;
			this.cb_UEM5Z1.Checked = false;
			// cb_gateway was unchecked just above, so this reads false here and the else branch
			// applies; the gateway-only button layout is otherwise applied by
			// cb_gateway_CheckedChanged.
			bool @checked = this.cb_gateway.Checked;
			if (@checked)
			{
				this.btn_readtype.Visible = false;
				this.btn_Close.Visible = false;
				this.btn_selfcheck.Visible = false;
				this.btn_record.Visible = false;
				this.cbb_DeviceTypeSelect.Text = "Gateway";
			}
			else
			{
				this.btn_Close.Visible = true;
				this.cbb_DeviceTypeSelect.Text = "";
			}
			// Placeholder sub-model and frame current for UEM5Z1_001 until
			// btn_uem5z1001typeIn_Click reads the real values; Serialchange copies these statics
			// into lb_uem5z1001childtype and lb_In.
			Form1.uem5zChild = "UEM5Z1_LSIP_3P";
			Form1.uem5z1In = "40A";
			this.numericUpDown_address.Enabled = true;
			this.gbx_selectType.Enabled = false;
            string[] types;
			// The Chinese UI offers four serial device types and shows the serial controls. Any
			// other language goes to the else branch, which offers only Gateway and UEM5Z1, shows
			// the IP fields with TLS defaults and ticks the TLS box.
			if (Form1.UIlanguage == "中文")
			{
				this.ckb_TLSconnect.Enabled = true;
                types = new string[]
                {
                    "Gateway",
                    "1P/1PN/1PNL/2P",
                    "3P/3PN/3PNL/4P",
                    "UEM5Z1_001"
                };
                this.labPortName.Visible = true;
				this.comboPortName.Visible = true;
				this.comboBaudrate.Visible = true;
				this.cbb_language.Visible = true;
			}
			else
			{
                types = new string[]
                {
                    "Gateway",
                    "UEM5Z1"
                };
                this.label_IP.Visible = true;
				this.textBox_IP.Visible = true;
				// Same default IP and port that ckb_TLSconnect_Click writes when TLS is ticked, so
				// a TLS connection can be tried without editing these fields.
				this.textBox_IP.Text = "192.168.1.4";
				this.label_port.Visible = true;
				this.tb_port.Visible = true;
				this.tb_port.Text = "802";
				this.ckb_TLSconnect.Checked = true;
			}
			// Items are cleared first because this method also runs again after a language change
			// and would otherwise append a second copy of the list.
			this.cbb_DeviceTypeSelect.Items.Clear();
			foreach (object obj in types)
			{
				this.cbb_DeviceTypeSelect.Items.Add(obj);
			}
			this.Panel_windowOpen.Enabled = false;
			// Sorting gives a stable order so index 0 is predictable; with no ports present the
			// selection is set to -1 and comboPortName.Text stays empty.
			string[] ports = SerialPort.GetPortNames();
			Array.Sort<string>(ports);
            ComboBox.ObjectCollection items = this.comboPortName.Items;
			object[] items2 = ports;
			items.AddRange(items2);
			this.comboPortName.SelectedIndex = ((this.comboPortName.Items.Count > 0) ? 0 : -1);
			// IndexOf returns -1 when "9600" is not in the designer list, which would leave the
			// baud combo with no selection.
			this.comboBaudrate.SelectedIndex = this.comboBaudrate.Items.IndexOf("9600");
			Form1.comm.NewLine = "/r/n";
			Form1.comm.RtsEnable = true;
			// Changing the text raises cbb_DeviceTypeSelect_TextChanged, which lays out the
			// operation group boxes and the address for the first type, here "Gateway".
			this.cbb_DeviceTypeSelect.SelectedIndex = 0;
			// Seeds the voltage chart with a point at (0, 0) so the axes have a range before any
			// reading arrives.
			this.ChartShowVolt(0f, 0);
			// Selecting "Rtu" raises cbb_RTUorTCP_SelectedIndexChanged only when the index
			// actually changes, as on the first load; that handler then swaps the serial and TCP
			// groups.
			this.cbb_RTUorTCP.SelectedIndex = 0;
			// Default protocol for RunClient, matching the designer's preselected TLS-version
			// text; cbb_TLSverion_SelectedIndexChanged overwrites it.
			this.TLSver = SslProtocols.Tls12;
		}

		/// <summary>
		/// Applies baud, parity and stop bits given as UI label text to the shared port. Parity or
		/// stop text that matches none of the labels leaves the previous setting. Example:
		/// ("19200", "偶校验", "2位") gives 19200 baud, even parity and two stop bits.
		/// </summary>
		public static void Comparaset(string baud, string pair, string stop)
		{
            // int.Parse throws FormatException on non-numeric text before any other setting is
            // touched.
            Form1.comm.BaudRate = int.Parse(baud);
			string text2 = pair;
			if (!(text2 == "无校验"))
			{
				if (!(text2 == "奇校验"))
				{
					if (text2 == "偶校验")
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
			if (stop == "1位")
			{
                Form1.comm.StopBits = StopBits.One;
			}
			else
			{
				if (stop == "2位")
				{
                    Form1.comm.StopBits = StopBits.Two;
				}
			}
		}

		/// <summary>
		/// Connect/disconnect toggle. On Rtu it opens or closes the shared serial port; on TCP it
		/// decides from its own caption whether to connect or disconnect. A TCP connection is
		/// either a TLS socket built by RunClient or a Modbus TCP client. The button stays disabled
		/// while this runs; finally re-enables it whatever the outcome.
		/// </summary>
		private void buttonOpenClose_Click(object sender, EventArgs e)
		{
			// Captured by the worker-thread delegates below; RunClient's result list replaces this
			// reference, and the UI loop polls it.
			List<string> dataHsl = new List<string>();
			this.txGet.Text = "";
			// The button is enabled when clicked, so this disables it and blocks a second click
			// while Dellay pumps messages during the connection wait.
			this.COMOpenClose.Enabled = !this.COMOpenClose.Enabled;
			try
			{
				if (this.cbb_RTUorTCP.Text == "Rtu")
				{
					// Closing restores the configuration controls and empties panel1, so a hosted
					// child view is removed and has to be reopened after reconnecting.
					bool isOpen = Form1.comm.IsOpen;
					if (isOpen)
					{
						Form1.comm.Close();
                        this.cbb_language.Enabled = true;
                        this.cbb_skin.Enabled = true;
                        this.gbx_selectType.Enabled = false;
						this.Panel_windowOpen.Enabled = false;
						this.panel1.Enabled = false;
						this.panel1.Controls.Clear();
						this.gbx_SerialRtu.Enabled = true;
                        this.gbx_modbusmodel.Enabled = true;
						this.cbb_DeviceTypeSelect.Enabled = true;
						this.numericUpDown_address.Enabled = true;
					}
					else
					{
						try
						{
							// Opens with 8 data bits, one stop bit and no read timeout. Parity is
							// not set here; the value left by the device-type or parity handlers
							// is kept.
							Form1.comm.PortName = this.comboPortName.Text;
							Form1.comm.BaudRate = int.Parse(this.comboBaudrate.Text);
                            Form1.comm.StopBits = StopBits.One;
							Form1.comm.DataBits = 8;
							Form1.comm.ReadTimeout = -1;
							Form1.comm.RtsEnable = true;
							Form1.comm.Open();
							this.cbb_language.Enabled = false;
							this.cbb_skin.Enabled = false;
							this.gbx_SerialRtu.Enabled = false;
                            this.gbx_modbusmodel.Enabled = false;
							this.txGet.Text = "recognize device type,wait……";
							// Queries the device type at ModAdd through the 3PN helper. Index 0
							// holds a status text and index 1 the type name. Writing the name into
							// the combo raises TextChanged, which rearranges the operation groups
							// for that type.
							List<string> type = this.object_3PN.ReadData("读设备类型", Form1.comm, Form1.ModAdd);
							if (type[0].Contains("success") && type[1] != "SelectType!")
							{
								this.cbb_DeviceTypeSelect.Text = type[1];
							}
							else
							{
								this.cbb_DeviceTypeSelect.Text = "请选择类型!";
							}
							this.txGet.Text = string.Empty;
							this.gbx_selectType.Enabled = true;
							this.Panel_windowOpen.Enabled = true;
							this.panel1.Enabled = true;
						}
						catch (Exception ex)
						{
							// On any open or query failure the shared port is replaced by a new
							// SerialPort. Later handlers therefore see a closed port with default
							// settings, and other code must read Form1.comm again rather than keep
							// a reference.
							Form1.comm.Close();
							Form1.comm = new SerialPort();
							MessageBox.Show(ex.Message);
							this.gbx_modbusmodel.Enabled = true;
							this.gbx_SerialRtu.Enabled = true;
						}
					}
					// The caption comes from the actual IsOpen state, so after a failed open it
					// still offers to connect.
					if (Form1.UIlanguage == "中文")
					{
						this.COMOpenClose.Text = (Form1.comm.IsOpen ? "断开" : "连接");
					}
					else
					{
						this.COMOpenClose.Text = (Form1.comm.IsOpen ? "Disconnect" : "Connect");
					}
					this.btn_Close.Enabled = Form1.comm.IsOpen;
				}
				else
				{
					// Any mode other than "Rtu" or "TCP" does nothing; the finally block still
					// re-enables the button.
					if (this.cbb_RTUorTCP.Text != "TCP")
					{
						return;
                    }
                    // On TCP the caption is the connection state: either language's "connect"
                    // caption means a connection is requested, anything else means disconnect.
                    if (this.COMOpenClose.Text == "连接" || this.COMOpenClose.Text == "Connect")
					{
						// Ticked TLS goes through RunClient on a worker thread. Unticked uses a
						// Modbus TCP client from the HslCommunication library.
						bool @checked = this.ckb_TLSconnect.Checked;
						if (@checked)
						{
							if (Form1.UIlanguage == "中文")
							{
								this.txGet.Text = "TLS连接中，请等待……";
								this.Dellay(200);
								string tlsIP = this.textBox_IP.Text;
								int tlsPort = int.Parse(this.tb_port.Text);
								// RunClient blocks on the socket connect and the TLS handshake, so
								// it runs on its own thread and publishes its list with
								// Volatile.Write. It reads the certificate text boxes through
								// ReadText, which Invokes onto this thread; that completes because
								// Dellay below keeps pumping messages.
								new Thread(delegate ()
								{
									Volatile.Write(ref dataHsl, this.RunClient(tlsIP, tlsPort));
								})
								{
									Priority = ThreadPriority.Highest
								}.Start();
								int time = 0;
								// Polls once a second and appends a counter line to txGet. The
								// loop ends only when RunClient has returned its one-entry list.
								while (Volatile.Read(ref dataHsl).Count == 0)
								{
									time++;
                                    this.txGet.Text += "连接中……" + time + "\r\n";
									this.Dellay(1000);
								}
								// RunClient's single entry holds "success" only when the TLS
								// handshake finished; otherwise it is "fail:N".
								if (!dataHsl[0].Contains("success"))
								{
                                    this.txGet.Text = dataHsl[0] + "\r\n连接失败";
                                    this.COMOpenClose.Text = ((Form1.UIlanguage == "中文") ? "连接" : "Connect");
								}
								else
								{
                                    this.txGet.Text = dataHsl[0] + "\r\n连接成功";
                                    // RunClient set 25000 ms send and receive timeouts for the
                                    // handshake; requests after connecting use 5000 ms.
                                    Form1.client.ReceiveTimeout = 5000;
                                    Form1.sslStream.ReadTimeout = 5000;
                                    this.cbb_DeviceTypeSelect.Text = "UEM5Z1";
                                    this.gbx_selectType.Enabled = true;
                                    this.Panel_windowOpen.Enabled = true;
                                    this.panel1.Enabled = true;
                                    this.gbx_TCP.Enabled = false;
                                    this.gbx_modbusmodel.Enabled = false;
                                }

							}
							else
							{
								this.txGet.Text = "GALRIVAN Connecting，Please wait……\r\n";
								this.Dellay(200);
								string tlsIP = this.textBox_IP.Text;
								int tlsPort = int.Parse(this.tb_port.Text);
								// Same worker-thread pattern as the Chinese branch, but failures
								// are decoded by code and shown in message boxes.
								new Thread(delegate ()
								{
									Volatile.Write(ref dataHsl, this.RunClient(tlsIP, tlsPort));
								})
								{
									Priority = ThreadPriority.Highest
								}.Start();
								int time2 = 0;
								while (Volatile.Read(ref dataHsl).Count == 0)
								{
									time2++;
                                    this.txGet.Text += "Connectting……" + time2 + "\r\n";
									this.Dellay(1000);
								}
								// A failure entry has the form "fail:N"; element 1 after splitting
								// on ':' is the code. For example "fail:2" gives "2", the branch
								// RunClient uses when the exception text mentions the host.
								if (dataHsl[0].Contains("fail"))
								{
									string failCode = dataHsl[0].Split(new char[]
									{
										':'
									})[1];
									// Code 1 covers a transport read failure or an invalid remote
									// certificate. Codes 3 to 6 only append text to dataHsl
									// without showing it.
									if (failCode == "1")
									{
										MessageBox.Show("Authentication failed,The cert unmatched!\r\ncheck:\r\n 1:the cert install on both device is match\r\n 2:both cert have installed on both side", "Connect fail", MessageBoxButtons.OK, MessageBoxIcon.Hand);
									}
									else
									{
										if (failCode == "2")
										{
											MessageBox.Show("Ethernet cable maybe not connect or IP unmatch!");
										}
										else if (failCode == "3" || failCode == "4" || failCode == "5" || failCode == "6")
										{
											dataHsl.Add("Authentication failed -closing the connection.");
										}
									}
									this.txGet.Text = "Connect fail\r\n";
									this.gb_connection.Enabled = true;
									this.gbx_selectType.Enabled = false;
									// Set to "Disconnect" so the caption flip after this block
									// turns it back to "Connect"; the user can then retry.
									this.COMOpenClose.Text = "Disconnect";
								}
								else
								{
                                    this.txGet.Text = "Connect success\r\n" + dataHsl[0];
                                    Form1.client.ReceiveTimeout = 5000;
                                    Form1.sslStream.ReadTimeout = 5000;
                                    this.cbb_DeviceTypeSelect.Text = "UEM5Z1";
                                    this.gbx_selectType.Enabled = true;
                                    this.Panel_windowOpen.Enabled = true;
                                    this.panel1.Enabled = true;
                                    this.gbx_modbusmodel.Enabled = false;
                                    this.gbx_TCP.Enabled = false;
                                    this.cbb_language.Enabled = false;
                                    this.cbb_skin.Enabled = false;
                                }
							}
						}
						else
						{
							// Gateway version takes the station number from tb_gatawayAddress
							// (designer text "255"); otherwise it comes from the numeric address
							// box. Convert.ToByte throws on text or values outside 0–255, which
							// the outer catch reports.
							bool value = this.ckb_gatewayVersion.Checked;
							if (value)
							{
                                Form1.busTcpClient = new ModbusTcpNet(this.textBox_IP.Text, int.Parse(this.tb_port.Text), Convert.ToByte(this.tb_gatawayAddress.Text));
                                this.cbb_DeviceTypeSelect.Text = "Gateway";
                                this.cbb_DeviceTypeSelect.Enabled = false;
								this.numericUpDown_address.Enabled = false;
								this.txGet.Text = "Connectting，please wait……";
								this.Dellay(1000);
							}
							else
							{
                                Form1.busTcpClient = new ModbusTcpNet(this.textBox_IP.Text, int.Parse(this.tb_port.Text), Convert.ToByte(this.numericUpDown_address.Value));
                                this.txGet.Text = "Connectting，please wait……";
                                this.cbb_DeviceTypeSelect.Enabled = true;
								this.numericUpDown_address.Enabled = false;
								this.Dellay(500);
                                this.cbb_DeviceTypeSelect.Text = "请选择设备类型！";
							}
							// Only the long-connection option opens the socket here. Without it no
							// ConnectServer call is made, and the connect field keeps whatever
							// result it held before.
							bool longConnect = this.cb_gatewaylongTCPconnect.Checked;
							if (longConnect)
							{
								// ConnectServer runs twice with a 4-second pumped wait between;
								// only the second result is kept in connect, which
								// Form1_FormClosed and numericUpDown1_ValueChanged later read.
								Form1.busTcpClient.ConnectServer();
								this.Dellay(4000);
                                this.connect = Form1.busTcpClient.ConnectServer();
								if (this.connect.IsSuccess)
								{
                                    this.txGet.Text = "Connect success:Station:" + Form1.busTcpClient.Station.ToString();
									this.cb_gatewaylongTCPconnect.Enabled = false;
                                    this.ckb_gatewayVersion.Enabled = false;
                                    this.btn_Close.Enabled = true;
                                    this.btnReadAddr.Enabled = true;
                                    this.btn_readtype.Enabled = true;
                                    this.btn_open.Enabled = true;
                                    this.btn_selfcheck.Enabled = true;
                                    this.numericUpDown_address.Enabled = true;

                                }
								else
								{
									this.txGet.Text = "Connect fail,please retry\r\n" + this.connect.Message;
                                    // When the failure message contains either of these two
                                    // Chinese fragments, a hint to re-enter hotspot mode is
                                    // appended.
                                    bool message = this.connect.Message.Contains("积极") || this.connect.Message.Contains("释放");
									if (message)
									{
										this.txGet.Text += "\r\nretry fail，请重新进入热点模式！";
									}
									this.btn_Close.Enabled = false;
                                    this.btnReadAddr.Enabled = false;
                                    this.btn_readtype.Enabled = false;
                                    this.btn_open.Enabled = false;
                                    this.btn_selfcheck.Enabled = false;
                                    if (Form1.UIlanguage == "中文")
									{
										this.COMOpenClose.Text = "连接";
									}
									else
									{
										this.COMOpenClose.Text = "Connect";
									}
									this.cb_gatewaylongTCPconnect.Enabled = true;
                                    this.ckb_gatewayVersion.Enabled = true;
                                    this.numericUpDown_address.Enabled = false;
									// Returning here skips the caption flip at the end, which is
									// why the caption was reset explicitly just above.
									return;
								}
							}
							else
							{
                                // In short-connection mode only the configured station is shown;
                                // no connection has been tested at this point.
                                this.txGet.Text = "Station：" + Form1.busTcpClient.Station.ToString();
                                this.ckb_gatewayVersion.Enabled = true;
                                this.btn_Close.Enabled = true;
                                this.btnReadAddr.Enabled = true;
                                this.btn_readtype.Enabled = true;
                                this.btn_open.Enabled = true;
                                this.btn_selfcheck.Enabled = true;
                            }
                            this.gbx_selectType.Enabled = true;
							this.gbx_modbusmodel.Enabled = false;
							this.gbx_TCP.Enabled = false;
							this.Panel_windowOpen.Enabled = true;
							this.panel1.Enabled = true;
                            // Applies to every later request made through busTcpClient.
                            Form1.busTcpClient.ReceiveTimeOut = 5000;
                            this.cbb_language.Enabled = false;
                            this.cbb_skin.Enabled = false;
                        }					
					}
					else
					{
                        // Disconnect path. With TLS the shared TcpClient is closed only if
                        // RunClient set TCPconnectFlag, because client may never have been
                        // assigned.
                        if (this.ckb_TLSconnect.Checked)
						{
							if (this.TCPconnectFlag)
							{
								Form1.client.Close();
                            }
						}
						else
						{
                            // Unticking raises ckb_gatewayVersion_CheckedChanged when the box was
                            // ticked, which re-enables TLS and resets the address to 1.
                            this.ckb_gatewayVersion.Checked = false;
							this.cbb_DeviceTypeSelect.Enabled = true;
							this.numericUpDown_address.Enabled = true;
							bool checked2 = this.cb_gatewaylongTCPconnect.Checked;
							if (checked2)
							{
								// As with connecting, ConnectClose is called twice around a
								// 4-second wait and only the second result decides the outcome.
								Form1.busTcpClient.ConnectClose();
								this.txGet.Text = "Disconnecting，please wait……";
								this.Dellay(4000);
                                this.disconnect = Form1.busTcpClient.ConnectClose();
								bool isSuccess = this.disconnect.IsSuccess;
								if (isSuccess)
								{
									this.txGet.Text = "Disconnected" ;
                                    this.cb_gatewaylongTCPconnect.Enabled = true;
                                    this.ckb_gatewayVersion.Enabled = true;
                                    this.btn_Close.Enabled = false;
                                    this.btnReadAddr.Enabled = false;
                                    this.btn_readtype.Enabled = false;
                                    this.btn_open.Enabled = false;
                                    this.btn_selfcheck.Enabled = false;
                                }
								else
								{
									this.txGet.Text = "disconnect fail,please retry" ;
                                    if (Form1.UIlanguage == "中文")
									{
										this.COMOpenClose.Text = "断开";
									}
									else
									{
										this.COMOpenClose.Text = "Disconnect";
									}
									this.cb_gatewaylongTCPconnect.Enabled = false;
                                    this.ckb_gatewayVersion.Enabled = false;
                                    this.btn_Close.Enabled = true;
                                    this.btnReadAddr.Enabled = true;
                                    this.btn_readtype.Enabled = true;
                                    this.btn_open.Enabled = true;
                                    this.btn_selfcheck.Enabled = true;
                                    this.numericUpDown_address.Enabled = true;
                                }
							}
							else
							{
								this.gbx_selectType.Enabled = false;
							}
						}
                        // Common cleanup after any TCP disconnect: the configuration groups come
                        // back, and panel1 is emptied so a child view cannot keep using the closed
                        // link.
                        this.ckb_gatewayVersion.Enabled = true;
                        this.gbx_selectType.Enabled = false;
						this.Panel_windowOpen.Enabled = false;
						this.gbx_TCP.Enabled = true;
						this.gbx_modbusmodel.Enabled = true;
						this.panel1.Enabled = false;
						this.panel1.Controls.Clear();
						this.cb_gatewaylongTCPconnect.Enabled = true;
                        this.cbb_language.Enabled = true;
                        this.cbb_skin.Enabled = true;
                    }
					// The final caption flip: in Chinese it swaps between the two words, and in
					// English it becomes "Disconnect" unless it already was. btn_Close is enabled
					// only while the caption offers to disconnect.
					if (Form1.UIlanguage == "中文")
					{
						this.COMOpenClose.Text = ((this.COMOpenClose.Text == "连接") ? "断开" : "连接");
						this.btn_Close.Enabled = (this.COMOpenClose.Text != "连接");
					}
					else
					{
						this.COMOpenClose.Text = ((this.COMOpenClose.Text != "Disconnect") ? "Disconnect" : "Connect");
						this.btn_Close.Enabled = (this.COMOpenClose.Text != "Connect");
					}
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Connect Error,retry!");
                this.gb_connection.Enabled = true;
                this.gbx_modbusmodel.Enabled = true;
                this.gbx_TCP.Enabled = true;
            }
			finally
			{
				// Runs on every path, including the early returns, so the connect button never
				// stays disabled.
				this.COMOpenClose.Enabled = true;
			}
		}

		// 显示界面
		private void form2_show_Click(object sender, EventArgs e)
		{
			// Opens the monitor view. It highlights this button, opens the serial port with the
			// current combo values if needed, then docks the one prebuilt child form that matches
			// the device-type text into panel1.
			this.panel1.Controls.Clear();
			this.panel1.Enabled = true;
			this.btn_info.BackColor = Color.SeaGreen;
			this.btn_setting.BackColor = DefaultBackColor;
			this.btn_record.BackColor = DefaultBackColor;
			if (this.cbb_RTUorTCP.Text == "Rtu")
			{
				// Lazily opens the port when a view is requested before connecting. A failed open
				// replaces comm exactly as the connect handler does.
				if (!Form1.comm.IsOpen)
				{
                    Form1.comm.PortName = this.comboPortName.Text;
                    Form1.comm.BaudRate = int.Parse(this.comboBaudrate.Text);
					try
					{
						Form1.comm.Open();
                    }
					catch (Exception ex)
					{
                        Form1.comm = new SerialPort();
						MessageBox.Show(ex.Message);
					}
					this.COMOpenClose.Text = (Form1.comm.IsOpen ? "关闭" : "打开");
					this.btn_Close.Enabled = Form1.comm.IsOpen;
				}
			}
			string text2 = this.cbb_DeviceTypeSelect.Text;
			switch (text2)
			{
				case "1P":
				case "2P":
				case "1P/1PN/1PNL/2P":
				case "1PN":
				case "1PNL":
				case "5G1U":
					// Child forms are single long-lived instances. TopLevel is switched off so
					// they can be added to panel1's Controls, and the size is copied so they fill
					// the panel.
					this.f2.TopLevel = false;
					this.f2.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f2);
					this.f2._message += this._showMessage;
					// The 1P monitor form also reports voltage samples, which ChartUpdata turns
					// into points on chart1.
					this.f2._voltage += this.ChartUpdata;
					this.f2.Show();
					this.f2.Visible = true;
					break;
				case "3P":
				case "4P":
				case "3P/3PN/3PNL/4P":
				case "3PN":
				case "3PNL":
					this.f5.TopLevel = false;
					this.f5.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f5);
					this.f5._message += this._showMessage;
					this.f5.Show();
					this.f5.Visible = true;
					break;
				case "3PN-C":
					this.f9.TopLevel = false;
					this.f9.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f9);
					this.f9._message += this._showMessage;
					this.f9.Show();
					this.f9.Visible = true;
					break;
				case "AssembleBreaker":
					this.f17.TopLevel = false;
					this.f17.Size = this.panel1.Size;
					this.f17.FormBorderStyle = FormBorderStyle.None;
					this.f17.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f17);
					this.f17._Assemble += this._showMessage;
					this.f17.Show();
					break;
				case "Gateway":
					// The gateway monitor view exists only in the Chinese UI; in other languages
					// the method returns before the status line is updated.
					bool flag3 = Form1.UIlanguage == "中文";
					if (!flag3)
					{
						return;
					}
					this.f10.TopLevel = false;
					this.f10.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f10);
					this.f10._message += this._showMessage;
					this.f10.Show();
					this.f10.Visible = true;
					break;
				case "RCY-1P":
					this.f8.TopLevel = false;
					this.f8.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f8);
					this.f8._message += this._showMessage;
					this.f8.Show();
					this.f8.Visible = true;
					break;
				case "UEM5Z1":
					this.f13.TopLevel = false;
					this.f13.Size = this.panel1.Size;
					this.f13.FormBorderStyle = FormBorderStyle.None;
					this.f13.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f13);
					this.f13._message += this._showMessage;
					this.f13.Show();
					// reloadFlag_info is raised whenever the device type or language changes. The
					// view reloads on the first open after that, and the flag is then cleared.
					if (Form1.reloadFlag_info)
					{
						this.f13.Reload();
					}
					Form1.reloadFlag_info = false;
					break;
				case "UEM5Z1_001":
					// The labels still hold their designer placeholders until
					// btn_uem5z1001typeIn_Click reads model and frame current; if either is
					// missing, the view refuses to open.
					if ((this.lb_uem5z1001childtype.Text == "model" || this.lb_In.Text == "In"))
					{
						CCWin.MessageBoxEx.Show("请先点击首页<型号/壳架>按钮获取设备型号和壳架电流", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						this.f21.TopLevel = false;
						this.f21.Size = this.panel1.Size;
						this.f21.FormBorderStyle = FormBorderStyle.None;
						this.f21.Size = this.panel1.Size;
						this.panel1.Controls.Clear();
						this.panel1.Controls.Add(this.f21);
						this.f21.uem5z1001 += this._showMessage;
						this.f21.Show();
						this.f21.Readload();
					}
					break;
			}
			// Written even when no case matched and panel1 was left empty.
			this.txGet.Text = "Monitor Window open";
		}

		/// <summary>
		/// Child forms pass their status text as the sender object, so ToString yields the message
		/// itself.
		/// </summary>
		private void _showMessage(object sender, EventArgs e)
		{
			this.txGet.Text = sender.ToString();
		}

		/// <summary>
		/// Raised by the settings forms through comchange after they changed shared connection
		/// state. The command string in sender says which main-form control to bring back in line
		/// with that state.
		/// </summary>
		private void Serialchange(object sender, EventArgs e)
		{
			string text2 = sender.ToString();
			if (!(text2 == "Change Address"))
			{
				if (!(text2 == "Change baudrate"))
				{
					if (!(text2 == "Change Model"))
					{
						if (!(text2 == "Change In"))
						{
							if (text2 == "Change parity")
							{
								// Maps the port's parity to cb_3137parity's item order (none, odd,
								// even); Mark and Space leave the selection unchanged.
								switch (Form1.comm.Parity)
								{
								case Parity.None:
									this.cb_3137parity.SelectedIndex = 0;
									break;
								case Parity.Odd:
									this.cb_3137parity.SelectedIndex = 1;
									break;
								case Parity.Even:
									this.cb_3137parity.SelectedIndex = 2;
									break;
								}
							}
						}
						else
						{
							this.lb_In.Text = Form1.uem5z1In;
						}
					}
					else
					{
						this.lb_uem5z1001childtype.Text = Form1.uem5zChild;
					}
				}
				else
				{
					this.comboBaudrate.Text = Form1.comm.BaudRate.ToString();
				}
			}
			else
			{
				// ModAdd is parsed here with int.Parse as it stands.
				this.numericUpDown_address.Value = int.Parse(Form1.ModAdd);
			}
		}

		/// <summary>
		/// Raised by the gateway settings form when it needs a fresh TLS session. It closes the
		/// client, waits 2.5 seconds and reruns RunClient on this thread, so the form is blocked
		/// during the handshake. On failure it clicks the connect button so its caption-driven
		/// logic runs.
		/// </summary>
		private void _reconnectGALRIVAN(object sender, EventArgs e)
		{
			List<string> dataHsl = new List<string>();
			this.txGet.Text = "GALRIVAN reconnect，please wait……";
			Form1.client.Close();
			this.Dellay(2500);
			List<string> datahsl = this.RunClient(this.textBox_IP.Text, int.Parse(this.tb_port.Text));
			this.Dellay(200);
			if (!datahsl[0].Contains("success"))
			{
				this.txGet.Text = datahsl[0] + "\r\nGALRIVAN connect fail";
				this.COMOpenClose.PerformClick();
			}
			else
			{
				this.txGet.Text = datahsl[0] + "\r\nGALRIVAN connect success";
			}
		}

		/// <summary>
		/// Sender text carries new network settings from the gateway settings form. "A+B" sets IP
		/// to A and port to B. Text containing the IP or port label sets that field to the part
		/// after the first ':' (up to any next colon).
		/// </summary>
		private void _netparachange(object sender, EventArgs e)
		{
			if (sender.ToString().Contains("+"))
			{
				this.textBox_IP.Text = sender.ToString().Split(new char[]
				{
					'+'
				})[0];
				this.tb_port.Text = sender.ToString().Split(new char[]
				{
					'+'
				})[1];
			}
			else
			{
				if (sender.ToString().Contains("IP地址"))
				{
					this.textBox_IP.Text = sender.ToString().Split(new char[]
					{
						':'
					})[1];
				}
				else
				{
					if (sender.ToString().Contains("通讯端口号"))
					{
						this.tb_port.Text = sender.ToString().Split(new char[]
						{
							':'
						})[1];
					}
				}
			}
		}

		public void TLSconnectcountdown()
		{
		}

		/// <summary>
		/// Only acts on the English "Disconnect" caption; with the Chinese caption the request is
		/// ignored.
		/// </summary>
		private void _TLSdisconnect(object sender, EventArgs e)
		{
			if (this.COMOpenClose.Text == "Disconnect")
			{
				this.COMOpenClose.PerformClick();
			}
		}

		private void _addr(object sender, EventArgs e)
		{
			// NumericUpDown rejects values outside 0–255 with an exception. An accepted value
			// raises ValueChanged, which recomputes ModAdd.
			this.numericUpDown_address.Value = decimal.Parse(sender.ToString());
		}

		private void ChartUpdata(object value, object value1, EventArgs e)
		{
			// value1 is the sample index used as the X coordinate; value arrives as text or a
			// boxed number and is parsed as a float.
			int dataIndex = Convert.ToInt32(value1);
			this.ChartShowVolt(float.Parse(value.ToString()), dataIndex);
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Opens the settings view by the same routine as the monitor view. The settings forms
			// are also subscribed to comchange so changes they make to port, address or model show
			// up in the main form.
			this.panel1.Controls.Clear();
			this.panel1.Enabled = true;
			this.btn_info.BackColor = DefaultBackColor;
			this.btn_setting.BackColor = Color.SeaGreen;
			this.btn_record.BackColor = DefaultBackColor;
			if (this.cbb_RTUorTCP.Text == "Rtu")
			{
				if (!Form1.comm.IsOpen)
				{
                    Form1.comm.PortName = this.comboPortName.Text;
                    Form1.comm.BaudRate = int.Parse(this.comboBaudrate.Text);
					try
					{
						Form1.comm.Open();
                    }
					catch (Exception ex)
					{
                        Form1.comm = new SerialPort();
						MessageBox.Show(ex.Message);
					}
					this.COMOpenClose.Text = (Form1.comm.IsOpen ? "关闭" : "打开");
					this.btn_Close.Enabled = Form1.comm.IsOpen;
				}
			}
			string text2 = this.cbb_DeviceTypeSelect.Text;
			switch (text2)
			{
				case "1P":
				case "2P":
				case "1P/1PN/1PNL/2P":
				case "1PN":
				case "1PNL":
				case "5G1U":
					this.f3.TopLevel = false;
					this.f3.Size = this.panel1.Size;
					this.f3.FormBorderStyle = FormBorderStyle.None;
					this.f3.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f3);
					this.f3._message += this._showMessage;
					this.f3.comchange += this.Serialchange;
					this.f3.Show();
					break;
				case "3P":
				case "4P":
				case "3P/3PN/3PNL/4P":
				case "3PN":
				case "3PNL":
					this.f6.TopLevel = false;
					this.f6.Size = this.panel1.Size;
					this.f6.FormBorderStyle = FormBorderStyle.None;
					this.f6.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f6);
					this.f6.comchange += this.Serialchange;
					this.f6._message += this._showMessage;
					this.f6.Show();
					break;
				case "AssembleBreaker":
					this.f18.TopLevel = false;
					this.f18.Size = this.panel1.Size;
					this.f18.FormBorderStyle = FormBorderStyle.None;
					this.f18.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f18);
					this.f18._Assembleset += this._showMessage;
					this.f18.Show();
					break;
				case "Gateway":
					this.f11.TopLevel = false;
					this.f11.Size = this.panel1.Size;
					this.f11.FormBorderStyle = FormBorderStyle.None;
					this.f11.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f11);
					this.f11._message += this._showMessage;
					this.f11._add += this._addr;
					// Removing before adding keeps exactly one _reconnectGALRIVAN subscription
					// however often the settings view is opened.
					this.f11._TLSconnect -= this._reconnectGALRIVAN;
					this.f11._TLSconnect += this._reconnectGALRIVAN;
					this.f11._IPCOMchange += this._netparachange;
					this.f11._TLSdisconnect += this._TLSdisconnect;
					this.f11.comchange += this.Serialchange;
					// Reloads the gateway settings once after a type or language change, as the
					// info view does with its own flag.
					if (Form1.reloadFlag_setting)
					{
						this.f11.Reload();
					}
					Form1.reloadFlag_setting = false;
					this.f11.Show();
					break;
				case "UEM5Z1":
					this.f14.TopLevel = false;
					this.f14.Size = this.panel1.Size;
					this.f14.FormBorderStyle = FormBorderStyle.None;
					this.f14.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f14);
					this.f14._message += this._showMessage;
					this.f14.QAODebugHelper += this._showMessage;
					this.f14.comchange += this.Serialchange;
					if (Form1.reloadFlag_setting)
					{
						this.f14.Reload();
					}
					Form1.reloadFlag_setting = false;
					this.f14.Show();
					break;
				case "UEM5Z1-LSIT":
					this.f19.TopLevel = false;
					this.f19.Size = this.panel1.Size;
					this.f19.FormBorderStyle = FormBorderStyle.None;
					this.f19.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f19);
					this.f19._UEM5Z1_LSIT += this._showMessage;
					this.f19.Show();
					break;
				case "UEM5Z1_001":
					this.f22.TopLevel = false;
					this.f22.Size = this.panel1.Size;
					this.f22.FormBorderStyle = FormBorderStyle.None;
					this.f22.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f22);
					this.f22.uem5z1set += this._showMessage;
					this.f22.comchange += this.Serialchange;
					this.f22.Show();
					break;
				case "UEQ5":
					this.f20.TopLevel = false;
					this.f20.Size = this.panel1.Size;
					this.f20.FormBorderStyle = FormBorderStyle.None;
					this.f20.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f20);
					this.f20._UEQ5 += this._showMessage;
					this.f20.Show();
					break;
			}
			this.txGet.Text = "Setting window open";
		}

		// 波形
		public int ChartShowVolt(float value, int x)
		{
			// Appends one point and slides a 10-unit X window. Y is fixed to ±1 around the rounded
			// value. Example: value 229.6 at x = 15 adds (15, 229.6), returns 16, shows X 6–16 and
			// Y 229–231. For x below 9 the X axis stays at 0–10.
			this.chart1.Series[0].ChartType = SeriesChartType.Spline;
			this.chart1.Series[0].BorderWidth = 2;
			this.chart1.Series[0].Color = Color.Blue;
			this.chart1.Series[0].LegendText = "电压";
			this.chart1.Series[0].Points.AddXY((double)x, (double)value);
			x++;
			ChartArea chartArea = this.chart1.ChartAreas[0];
			if (x < 10)
			{
				chartArea.AxisX.Minimum = 0.0;
				chartArea.AxisX.Maximum = 10.0;
			}
			else
			{
				chartArea.AxisX.Minimum = (double)(x - 10);
				chartArea.AxisX.Maximum = (double)x;
			}
			// Convert.ToInt32 rounds to the nearest integer, with halves going to the even
			// neighbour, so 230.5 gives a range of 229–231.
			chartArea.AxisY.Minimum = (double)Convert.ToInt32(value) - 1.0;
			chartArea.AxisY.Maximum = (double)Convert.ToInt32(value) + 1.0;
			return x;
		}

		private void button2_Click(object sender, EventArgs e)
		{
			// Opens the record view. panel1 is not cleared up front, so for a type with no case
			// here the previously hosted view stays visible.
			this.panel1.Enabled = true;
			this.btn_info.BackColor = DefaultBackColor;
			this.btn_setting.BackColor = DefaultBackColor;
			this.btn_record.BackColor = Color.SeaGreen;
			if (this.cbb_RTUorTCP.Text == "Rtu")
			{
				if (!Form1.comm.IsOpen)
				{
                    Form1.comm.PortName = this.comboPortName.Text;
                    Form1.comm.BaudRate = int.Parse(this.comboBaudrate.Text);
					try
					{
						Form1.comm.Open();
                    }
					catch (Exception ex)
					{
                        Form1.comm = new SerialPort();
						MessageBox.Show(ex.Message);
					}
					this.COMOpenClose.Text = (Form1.comm.IsOpen ? "关闭" : "打开");
					this.btn_Close.Enabled = Form1.comm.IsOpen;
				}
			}
			string text2 = this.cbb_DeviceTypeSelect.Text;
			switch (text2)
			{
				case "1P":
				case "2P":
				case "1P/1PN/1PNL/2P":
				case "1PN":
				case "1PNL":
					this.f4.TopLevel = false;
					this.f4.Size = this.panel1.Size;
					this.f4.FormBorderStyle = FormBorderStyle.None;
					this.f4.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f4);
					this.f4._message += this._showMessage;
					this.f4.Show();
					break;
				case "3P":
				case "4P":
				case "3P/3PN/3PNL/4P":
				case "3PN":
				case "3PNL":
					this.f7.TopLevel = false;
					this.f7.Size = this.panel1.Size;
					this.f7.FormBorderStyle = FormBorderStyle.None;
					this.f7.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f7);
					this.f7._message += this._showMessage;
					this.f7.Show();
					break;
				case "UEM5Z1":
					this.f15.TopLevel = false;
					this.f15.Size = this.panel1.Size;
					this.f15.FormBorderStyle = FormBorderStyle.None;
					this.f15.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f15);
					this.f15._message += this._showMessage;
					// Reloads the record view once after a type or language change.
					if (Form1.reloadFlag_record)
					{
						this.f15.Reload();
					}
					Form1.reloadFlag_record = false;
					this.f15.Show();
					break;
				case "UEM5Z1_001":
					this.f23.TopLevel = false;
					this.f23.Size = this.panel1.Size;
					this.f23.FormBorderStyle = FormBorderStyle.None;
					this.f23.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f23);
					this.f23.uem5z1record += this._showMessage;
					this.f23.Show();
					break;
			}
			this.txGet.Text = "Record Window open";
		}

		private void btnOpenOrClose_Click(object sender, EventArgs e)
		{
			List<string> dataHsl = new List<string>();
			bool CloseFlag = true;
			this.btn_Close.Enabled = false;
			try
			{
				if (this.cbb_RTUorTCP.Text == "Rtu" && !Form1.comm.IsOpen)
				{
                    Form1.comm.PortName = this.comboPortName.Text;
                    Form1.comm.BaudRate = int.Parse(this.comboBaudrate.Text);
					try
					{
						Form1.comm.Open();
                    }
					catch (Exception ex)
					{
                        Form1.comm = new SerialPort();
						MessageBox.Show(ex.Message);
					}
					this.COMOpenClose.Text = (Form1.comm.IsOpen ? "关闭" : "打开");
					this.btn_Close.Enabled = Form1.comm.IsOpen;
				}
				if (this.cbb_DeviceTypeSelect.Text.Contains("RCY-1P"))
				{
					if (this.cbb_RTUorTCP.Text != "Rtu")
					{
						return;
                    }
					// RTU commands pass the button's current caption as the command name, so a
					// caption change from a language switch changes the text the helper receives.
					this.object_1P_RYC.SmartCircuitBreakerControl(this.btn_Close.Text, Form1.comm, Form1.ModAdd);
				}
				else
				{
					if (this.cbb_DeviceTypeSelect.Text.Contains("1P"))
					{
						if (this.cbb_RTUorTCP.Text == "Rtu")
						{
                            this.object_1PN.SmartCircuitBreakerControl(this.btn_Close.Text, Form1.comm, Form1.ModAdd);
                        }
                        else
						{
                            this.btn_Close.Enabled = false;
                            this.Class_1PN_TCP.SmartCircuitBreakerControl(this.btn_Close.Text, Form1.busTcpClient);
							this.Dellay(500);
                            this.btn_Close.Enabled = true;
                        }
					}
					else
					{
						if (this.cbb_DeviceTypeSelect.Text.Contains("3P"))
						{
							if (this.cbb_RTUorTCP.Text == "Rtu")
							{
                                this.object_3PN.SmartCircuitBreakerControl(this.btn_Close.Text, Form1.comm, Form1.ModAdd);
                            }
                            else
							{
                                this.btn_Close.Enabled = false;
                                this.Class_3PN_TCP.SmartCircuitBreakerControl(this.btn_Close.Text, Form1.busTcpClient);
								this.Dellay(500);
                                this.btn_Close.Enabled = true;
                            }
						}
						else
						{
							if (this.cbb_DeviceTypeSelect.Text.Contains("UEM5Z1") || this.cbb_DeviceTypeSelect.Text.Contains("塑壳_3P") || this.cbb_DeviceTypeSelect.Text.Contains("塑壳_4P"))
							{
								this.btn_Close.Enabled = false;
								try
								{
									// On TCP the UEM5Z1 close runs as a guarded sequence. It reads
									// local/remote mode and proceeds only in remote mode; it reads
									// the switch state and refuses if it is already closed or
									// tripped; then it sends the command and verifies it by
									// rereading.
									if (this.cbb_RTUorTCP.Text == "Rtu")
									{
                                        this.object_UEM5Z1.SmartCircuitBreakerControl("电操断开合闸", Form1.comm, Form1.ModAdd);
                                    }
                                    else
									{
										this.lb_switchstate.Text = "wait……";
                                        List<string> LocalorRemote = this.Class_UEM5Z1_TCP.ReadData("读本地/远程", Form1.ModAdd, Form1.sslStream, Form1.mystream);
										// "Lost UEM5Z1" in element 0 means the helper got no
										// answer; element 1 is then not read.
										if (LocalorRemote[0] == "Lost UEM5Z1")
										{
											MessageBox.Show("The UEM5Z1 has disconnect,please check the cable connect");
										}
										else
										{
											string text2 = LocalorRemote[1];
											if (!(text2 == "本地"))
											{
												if (text2 == "远程")
												{
													this.lb_localremote.Text = "Remote";
													this.lb_localremote.ForeColor = Color.Green;
												}
											}
											else
											{
												this.lb_localremote.Text = "Local";
												this.lb_localremote.ForeColor = Color.Red;
											}
											if (LocalorRemote[1] == "远程")
											{
												List<string> OpenState = this.Class_UEM5Z1_TCP.ReadData("读开关状态", Form1.ModAdd, Form1.sslStream, Form1.mystream);
												string text3 = OpenState[1];
												string text4 = text3;
												if (!(text4 == "闭合"))
												{
													if (text4 == "脱扣")
													{
														MessageBox.Show("UEM5Z1 Current state is Tripped! ");
														CloseFlag = false;
														this.lb_switchstate.Text = "Tripped";
														this.lb_switchstate.ForeColor = Color.Red;
													}
												}
												else
												{
													MessageBox.Show("UEM5Z1 Current state is  already Closed.");
													CloseFlag = false;
													this.lb_switchstate.Text = "Closed";
													this.lb_switchstate.ForeColor = Color.Red;
												}
												bool flag12 = !CloseFlag;
												if (!flag12)
												{
                                                    // The station is formatted as two uppercase hex
                                                    // digits, the same format as ModAdd: address 10
                                                    // becomes "0A", 255 becomes "FF".
                                                    this.Class_UEM5Z1_TCP.SmartCircuitBreakerControl("电操断开合闸", ((ushort)this.numericUpDown_address.Value).ToString("X2"), Form1.sslStream);
													this.Dellay(500);
													int reTry = 0;
													// At most two verification reads, 2 seconds apart. A
													// confirmed "closed" sets reTry to 2, so the
													// continue ends the loop. Failure messages appear
													// only on the second pass, when reTry is 1, so one
													// slow read is tolerated.
													while (reTry < 2)
													{
														this.Dellay(2000);
                                                        List<string> reData = this.Class_UEM5Z1_TCP.ReadData("读开关状态", Form1.ModAdd, Form1.sslStream, Form1.mystream);
														if (reData[0].Contains("fail"))
														{
															if (reTry == 1)
															{
																this.txGet.Text = "Read UEM5Z1 switch state fail";
															}
														}
														else
														{
															text3 = reData[1];
															text4 = text3;
															if (!(text4 == "闭合"))
															{
																if (!(text4 == "脱扣"))
																{
																	if (text4 == "断开")
																	{
																		if (reTry == 1)
																		{
                                                                            this.lb_switchstate.Text = "Opened";
                                                                            this.lb_switchstate.ForeColor = Color.Red;
																			CCWin.MessageBoxEx.Show("Execute Close fail,please recheck");
                                                                        }
                                                                    }
																}
																else
																{
																	if (reTry == 1)
																	{
																		this.lb_switchstate.Text = "Tripped";
																		this.lb_switchstate.ForeColor = Color.Red;
																		CCWin.MessageBoxEx.Show("Execute Close fail,please recheck");
																	}
																}
															}
															else
															{
																this.lb_switchstate.Text = "Closed";
																this.lb_switchstate.ForeColor = Color.Green;
																reTry = 2;
																continue;
															}
														}
														reTry++;
													}
												}
											}
											else
											{
												// In local mode no command is sent. The state is
												// polled up to twice, 500 ms apart, only to refresh
												// the label in neutral black.
												CCWin.MessageBoxEx.Show("The motorized is at Local mode,please switch to Remote mode first", "Local/Remote", MessageBoxButtons.OK, MessageBoxIcon.Hand);
												int reTry = 0;
												while (reTry < 2)
												{
													this.Dellay(500);
                                                    List<string> reData = this.Class_UEM5Z1_TCP.ReadData("读开关状态", Form1.ModAdd, Form1.sslStream, Form1.mystream);
													if (reData[0].Contains("success"))
													{
														string text4 = reData[1];
														if (!(text4 == "闭合"))
														{
															if (!(text4 == "脱扣"))
															{
																if (text4 == "断开")
																{
																	this.lb_switchstate.Text = "Opened";
																	this.lb_switchstate.ForeColor = Color.Black;
																	reTry = 2;
																	continue;
																}
															}
															else
															{
																this.lb_switchstate.Text = "Tripped";
																this.lb_switchstate.ForeColor = Color.Black;
																reTry = 2;
																continue;
															}
														}
														else
														{
															this.lb_switchstate.Text = "Closed";
															this.lb_switchstate.ForeColor = Color.Black;
															reTry = 2;
															continue;
														}
													}
													else
													{
														if (reTry == 1)
														{
															this.txGet.Text = "Read UEM5ZE switch state fail";
														}
													}
													reTry++;
												}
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
                                    this.btn_Close.Enabled = true;
                                }
							}
							else
							{
								if (this.cbb_DeviceTypeSelect.Text.Contains("AssembleBreaker"))
								{
                                    this.Object_Assemble.SmartCircuitBreakerControl("线路1合闸", Form1.comm, Form1.ModAdd);
                                }
                            }
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Reports exceptions from the non-UEM5Z1 branches; the UEM5Z1 branch has its own
				// catch, which shows only the message.
				MessageBox.Show("Close fail\r\n" + ex.ToString());
			}
			finally
			{
                this.btn_Close.Enabled = true;
            }
		}

		private void Dellay(int milliSecond)
		{
			// Busy-waits for the given milliseconds while calling Application.DoEvents. The form
			// repaints and other handlers, including re-clicks on buttons not disabled, can run
			// during the wait. Math.Abs on the TickCount difference keeps the comparison positive
			// across a sign change of the counter.
			int startTick = Environment.TickCount;
			while (Math.Abs(Environment.TickCount - startTick) < milliSecond)
			{
				Application.DoEvents();
			}
		}

		// 刷新串口号
		private void button6_Click(object sender, EventArgs e)
		{
			// Rebuilds the port list the same way Form1_Load does, selecting the first port or
			// nothing.
			this.comboPortName.Items.Clear();
			string[] ports = SerialPort.GetPortNames();
			Array.Sort<string>(ports);
            ComboBox.ObjectCollection items = this.comboPortName.Items;
			object[] items2 = ports;
			items.AddRange(items2);
			this.comboPortName.SelectedIndex = ((this.comboPortName.Items.Count > 0) ? 0 : -1);
		}

		private void numericUpDown1_ValueChanged(object sender, EventArgs e)
		{
			// ModAdd is the station address as two uppercase hex digits: 1 becomes "01", 255
			// becomes "FF". Every programmatic Value change (device-type handlers, _addr,
			// Serialchange) also runs this.
			if (this.numericUpDown_address.Value < 0m)
			{
				MessageBox.Show("Text Error");
			}
			else
			{
				if (this.cbb_RTUorTCP.Text == "Rtu")
				{
					Form1.ModAdd = Convert.ToUInt16(this.numericUpDown_address.Value).ToString("X2");
				}
				else
				{
					Form1.ModAdd = Convert.ToUInt16(this.numericUpDown_address.Value).ToString("X2");
                    bool value = this.ckb_gatewayVersion.Checked;
					// In TCP mode without the gateway version, each address change rebuilds
					// busTcpClient with the new station after two pumped 1-second waits. Status is
					// reported from the connect result kept from the last long-connection attempt.
					if (!value)
					{
						this.Dellay(1000);
						ModbusTcpNet _busTcpClient = Form1.busTcpClient = new ModbusTcpNet(this.textBox_IP.Text, int.Parse(this.tb_port.Text), Convert.ToByte(this.numericUpDown_address.Value));
						Form1.busTcpClient.ReceiveTimeOut = 5000;
						this.txGet.Text = "Changing address，wait……";
						this.Dellay(1000);
						try
						{
							if (this.cb_gatewaylongTCPconnect.Checked)
							{
								bool isSuccess = this.connect.IsSuccess;
								if (isSuccess)
								{
                                    this.txGet.Text = "ConnectSuccess：\r\nConnectto：" + Form1.busTcpClient.Station.ToString() + "\r\nReceiveTimeOut:" + Form1.busTcpClient.ReceiveTimeOut.ToString();
								}
								else
								{
									this.txGet.Text = "连接不成功";
								}
							}
							else
							{
                                this.txGet.Text = "Connect to：" + Form1.busTcpClient.Station.ToString() + "\r\nReceiveTimeOut:" + Form1.busTcpClient.ReceiveTimeOut.ToString();
							}
						}
						catch (Exception)
						{
							// An exception here, such as connect still being null or a bad port
							// text, prompts the user and clicks the connect button.
							this.txGet.Text = "请点击连接！";
							this.Dellay(1000);
							this.COMOpenClose.PerformClick();
						}
					}
				}
			}
		}

		private void button7_Click(object sender, EventArgs e)
		{
			// Self-check dispatch. Text containing "1P" or "2P" goes to the 1PN helper, "3P" or
			// "4P" to the 3PN helper. On RTU the 3P family uses the leakage self-check command
			// name, while TCP uses the plain self-check name for both.
			if (this.cbb_DeviceTypeSelect.Text.Contains("1P") || this.cbb_DeviceTypeSelect.Text.Contains("2P"))
			{
				if (this.cbb_RTUorTCP.Text == "Rtu")
				{
                    this.object_1PN.SmartCircuitBreakerControl("自检", Form1.comm, Form1.ModAdd);
                }
                else
				{
                    this.btn_selfcheck.Enabled = false;
                    this.Class_1PN_TCP.SmartCircuitBreakerControl("自检", Form1.busTcpClient);
					this.Dellay(500);
                    this.btn_selfcheck.Enabled = true;
                }
			}
			else
			{
				bool flag3 = !this.cbb_DeviceTypeSelect.Text.Contains("3P") && !this.cbb_DeviceTypeSelect.Text.Contains("4P");
				if (!flag3)
				{
					if (this.cbb_RTUorTCP.Text == "Rtu")
					{
                        this.object_3PN.SmartCircuitBreakerControl("漏电自检", Form1.comm, Form1.ModAdd);
                    }
                    else
					{
                        this.btn_selfcheck.Enabled = false;
                        this.Class_3PN_TCP.SmartCircuitBreakerControl("自检", Form1.busTcpClient);
						this.Dellay(500);
                        this.btn_selfcheck.Enabled = true;
                    }
				}
			}
		}

		// 通讯方式改变事件
		private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Switches the connection controls between TCP and serial and records the mode in
			// ModBus_Model. In Chinese it lists every device type; in other languages only the
			// UEM5Z1 and, for TCP, Gateway entries.
			if (this.cbb_RTUorTCP.Text == "TCP")
			{
				if (Form1.UIlanguage != "中文")
				{
					this.ckb_TLSconnect.Checked = true;
					this.cbb_DeviceTypeSelect.Items.Clear();
					this.cbb_DeviceTypeSelect.Items.Add("UEM5Z1");
					this.cbb_DeviceTypeSelect.Items.Add("Gateway");
				}
				else
				{
					this.cbb_DeviceTypeSelect.Items.Clear();
					object[] array = new string[]
					{
						"1P",
						"3P",
						"RCY-1P",
						"3PN-C",
						"Gateway",
						"UEM5Z1",
						"AssembleBreaker",
						"UEM5Z1-LSIT",
						"UEQ5",
						"5G1U"
					};
                    object[] array2 = array;
					foreach (object obj in array2)
					{
						this.cbb_DeviceTypeSelect.Items.Add(obj);
					}
				}
				this.lb_certname.Visible = true;
				this.tb_certname.Visible = true;
				this.lb_gatewaycert.Visible = true;
				this.tb_gatewaycert.Visible = true;
				this.btn_comrefresh.Visible = false;
				this.label_IP.Enabled = true;
				this.label_port.Enabled = true;
				this.ckb_gatewayVersion.Visible = true;
				this.tb_port.Enabled = true;
				this.label_port.Visible = true;
				this.tb_port.Visible = true;
				this.label_IP.Visible = true;
				this.textBox_IP.Enabled = true;
				this.textBox_IP.Visible = true;
				this.labPortName.Enabled = false;
				this.labPortName.Visible = false;
				this.comboPortName.Enabled = false;
				this.comboPortName.Visible = false;
				this.label1.Enabled = false;
				this.label1.Visible = false;
				this.comboBaudrate.Enabled = false;
				this.comboBaudrate.Visible = false;
				this.ckb_TLSconnect.Visible = true;
				Form1.ModBus_Model = "TCP";
			}
			else
			{
				if (Form1.UIlanguage != "中文")
				{
					this.ckb_TLSconnect.Checked = false;
					this.cbb_DeviceTypeSelect.Items.Clear();
					this.cbb_DeviceTypeSelect.Items.Add("UEM5Z1");
				}
				else
				{
					object[] array3 = new string[]
					{
						"1P",
						"3P",
						"RCY-1P",
						"3PN-C",
						"Gateway",
						"UEM5Z1",
						"AssembleBreaker",
						"UEM5Z1-LSIT",
						"UEQ5",
						"5G1U"
					};
                    object[] array4 = array3;
					foreach (object obj2 in array4)
					{
						this.cbb_DeviceTypeSelect.Items.Add(obj2);
					}
				}
				this.lb_certname.Visible = true;
				this.tb_certname.Visible = true;
				this.lb_gatewaycert.Visible = true;
				this.tb_gatewaycert.Visible = true;
				this.btn_comrefresh.Visible = true;
				this.cb_gatewaylongTCPconnect.Visible = false;
				this.label_IP.Enabled = false;
				this.ckb_gatewayVersion.Visible = false;
				this.label_IP.Visible = false;
				this.label_port.Enabled = false;
				this.tb_port.Enabled = false;
				this.label_port.Visible = false;
				this.tb_port.Visible = false;
				this.textBox_IP.Enabled = false;
				this.textBox_IP.Visible = false;
				this.labPortName.Enabled = true;
				this.labPortName.Visible = true;
				this.comboPortName.Enabled = true;
				this.comboPortName.Visible = true;
				this.label1.Enabled = true;
				this.label1.Visible = true;
				this.comboBaudrate.Enabled = true;
				this.comboBaudrate.Visible = true;
				this.ckb_TLSconnect.Visible = false;
				Form1.ModBus_Model = "Rtu";
				this.ckb_TLSconnect.Checked = false;
				this.Timer_TLSconnectcountdown.Visible = false;
				this.cbb_TLSverion.Visible = false;
			}
		}

		// 读地址
		private void btnReadAddr_Click(object sender, EventArgs e)
		{
			// Reads the station address back over RTU only; TCP is refused with a message. The
			// helper is chosen by Contains checks in this order: RCY-1P, 3PN-C, 1P/2P, 3P/4P,
			// UEM5Z1 or the two moulded-case labels, then Gateway.
			List<string> type = new List<string>();
			try
			{
				if (this.cbb_RTUorTCP.Text == "TCP")
				{
					MessageBox.Show("TCP通讯不支持地址读回！", "提示");
				}
				else
				{
					if (this.cbb_DeviceTypeSelect.Text.Contains("RCY-1P"))
					{
						type = this.object_1P_RYC.ReadData("读装置地址", Form1.comm, Form1.ModAdd);
					}
					else
					{
						if (this.cbb_DeviceTypeSelect.Text.Contains("3PN-C"))
						{
							type = this.object_3P_RYC.ReadData("读装置地址", Form1.comm, Form1.ModAdd);
						}
						else
						{
							if (this.cbb_DeviceTypeSelect.Text.Contains("1P") || this.cbb_DeviceTypeSelect.Text.Contains("2P"))
							{
								type = this.object_1PN.ReadData("读装置地址", Form1.comm, Form1.ModAdd);
							}
							else
							{
								if (this.cbb_DeviceTypeSelect.Text.Contains("3P") || this.cbb_DeviceTypeSelect.Text.Contains("4P"))
								{
									type = this.object_3PN.ReadData("读装置地址", Form1.comm, Form1.ModAdd);
								}
								else
								{
									if (this.cbb_DeviceTypeSelect.Text.Contains("UEM5Z1") || this.cbb_DeviceTypeSelect.Text.Contains("塑壳_3P") || this.cbb_DeviceTypeSelect.Text.Contains("塑壳_4P"))
									{
										if (this.cbb_RTUorTCP.Text == "Rtu")
										{
                                            type = this.object_UEM5Z1.ReadData("读装置地址", Form1.comm, Form1.ModAdd);
                                        }
                                        else
										{
											type = this.Class_UEM5Z1_TCP.ReadData("读装置地址", Form1.ModAdd, Form1.sslStream, Form1.mystream);
										}
									}
									else
									{
										if (this.cbb_DeviceTypeSelect.Text.Contains("Gateway"))
										{
											if (this.cbb_RTUorTCP.Text == "Rtu")
											{
                                                type = this.object_Gateway.ReadData("读装置地址", Form1.comm, Form1.ModAdd);
                                            }
                                            else
											{
                                                type = this.Class_Gateway_TCP.ReadData("读装置地址", Form1.busTcpClient);
											}
										}
									}
								}
							}
						}
					}
					// Result layout: element 0 is the status for txGet, element 1 the decimal
					// address for the numeric box (which updates ModAdd through ValueChanged), and
					// element 2 is ignored. Any further element sets the type text to "case
					// error", which raises the layout handler.
					for (int i = 0; i < type.Count; i++)
					{
						int mark_2;
						if ((mark_2 = i) != 0)
						{
							if (mark_2 != 1)
							{
								if (mark_2 != 2)
								{
									this.cbb_DeviceTypeSelect.Text = "case error";
								}
							}
							else
							{
								if (type[1].Contains("接收数据出错"))
								{
									MessageBox.Show("接收数据有误");
								}
								else
								{
									this.numericUpDown_address.Value = Convert.ToInt32(type[1]);
								}
							}
						}
						else
						{
							this.txGet.Text = type[0];
						}
					}
				}
			}
			catch (Exception)
			{
				this.txGet.Text = "地址读回失败！";
			}
		}

		// 读类型
		private void button5_Click(object sender, EventArgs e)
		{
			// Reads the device type through the 3PN helper whatever type is selected. On TCP it
			// uses the Modbus TCP helper, with btn_Close disabled during the call. The result is
			// handled with the same index rules as btnReadAddr_Click, so element 1 becomes the
			// selected type.
			try
			{
				List<string> type;
				if (this.cbb_RTUorTCP.Text == "Rtu")
				{
					type = this.object_3PN.ReadData("读设备类型", Form1.comm, Form1.ModAdd);
				}
				else
				{
                    this.btn_Close.Enabled = false;
                    type = this.Class_3PN_TCP.ReadData("读设备类型", Form1.busTcpClient);
					this.Dellay(500);
                    this.btn_Close.Enabled = true;
                }
				for (int i = 0; i < type.Count; i++)
				{
					int mark_2;
					if ((mark_2 = i) != 0)
					{
						if (mark_2 != 1)
						{
							if (mark_2 != 2)
							{
								this.cbb_DeviceTypeSelect.Text = "case error";
							}
						}
						else
						{
							this.cbb_DeviceTypeSelect.Text = type[1];
						}
					}
					else
					{
						this.txGet.Text = type[0];
					}
				}
			}
			catch (Exception)
			{
				// Shown in the type combo itself, which in turn raises the layout handler with
				// that text.
				this.cbb_DeviceTypeSelect.Text = "类型读取失败！";
			}
		}

		// 界面选择
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Layout by device type, close to cbb_DeviceTypeSelect_TextChanged but resetting the
			// address to 1 in the default branch and not checking the RTU mode for gateways. It
			// sets the reload flags so each child view reloads on its next open.
			List<string> type = new List<string>();
			this.cb_3137parity.Enabled = true;
			Form1.reloadFlag_info = true;
			Form1.reloadFlag_setting = true;
			Form1.reloadFlag_record = true;
			this.btn_info.Visible = true;
			this.btn_record.Visible = true;
            Form1.devicemodel = this.cbb_DeviceTypeSelect.Text;
			this.panel1.Enabled = false;
			string text2 = this.cbb_DeviceTypeSelect.Text;
			if (!(text2 == "Gateway"))
			{
				if (!(text2 == "UEM5Z1"))
				{
					if (!(text2 == "UEM5Z1_001"))
					{
						if (!(text2 == "AssembleBreaker"))
						{
							this.gbx_UEM5Z1serialpara.Visible = false;
							this.gbx_UEM5Z1opertate.Visible = false;
							this.gbx_uem5z1001operate.Visible = false;
							this.gbx_1P3Poperate.Visible = true;
							this.gbx_gatewaytype.Visible = false;
							this.gbx_1P3Poperate.Location = new Point(358, 14);
							this.gbx_1P3Poperate.Size = new Size(447, 124);
							this.tb_gatawayAddress.Visible = false;
							// Small breakers and unrecognised types use no parity; setting it here
							// takes effect on the next open.
							Form1.comm.Parity = Parity.None;
							this.numericUpDown_address.Enabled = true;
							this.numericUpDown_address.Value = 1m;
                            Form1.devicemodel = this.cbb_DeviceTypeSelect.Text;
							this.btnReadAddr.Enabled = true;
							this.btn_readtype.Enabled = true;
						}
						else
						{
							this.gbx_UEM5Z1serialpara.Visible = false;
							this.gbx_UEM5Z1opertate.Visible = false;
							this.gbx_uem5z1001operate.Visible = false;
							this.gbx_1P3Poperate.Visible = true;
							this.gbx_gatewaytype.Visible = false;
							this.gbx_1P3Poperate.Location = new Point(358, 14);
							this.gbx_1P3Poperate.Size = new Size(447, 124);
							this.tb_gatawayAddress.Visible = false;
							this.numericUpDown_address.Visible = true;
							Form1.comm.Parity = Parity.None;
							this.numericUpDown_address.Enabled = true;
							this.numericUpDown_address.Value = 1m;
                            Form1.devicemodel = this.cbb_DeviceTypeSelect.Text;
							this.cb_3137parity.Visible = true;
							this.lb_parity.Visible = true;
							this.lb_stopbit.Visible = false;
							this.cb_3137stopbit.Visible = false;
							this.btnReadAddr.Enabled = true;
							this.btn_readtype.Enabled = true;
						}
					}
					else
					{
						if (Form1.UIlanguage != "中文")
						{
							this.btn_info.Visible = true;
							this.btn_record.Visible = true;
						}
						this.gbx_UEM5Z1serialpara.Visible = true;
						this.gbx_UEM5Z1opertate.Visible = false;
						this.gbx_uem5z1001operate.Visible = true;
						this.gbx_1P3Poperate.Visible = false;
						this.gbx_gatewaytype.Visible = false;
						this.gbx_uem5z1001operate.Location = new Point(358, 14);
						this.gbx_uem5z1001operate.Size = new Size(447, 124);
						Form1.comm.Parity = Parity.None;
						this.cb_3137parity.Text = "无校验";
						this.numericUpDown_address.Enabled = true;
						this.numericUpDown_address.Value = 1m;
                        Form1.devicemodel = "UEM5Z1";
					}
				}
				else
				{
					if (Form1.UIlanguage != "中文")
					{
						this.btn_info.Visible = true;
						this.btn_record.Visible = true;
					}
					this.gbx_UEM5Z1serialpara.Visible = true;
					this.gbx_UEM5Z1opertate.Visible = true;
					this.gbx_uem5z1001operate.Visible = false;
					this.gbx_1P3Poperate.Visible = false;
					this.gbx_gatewaytype.Visible = false;
					this.gbx_UEM5Z1opertate.Location = new Point(358, 14);
					this.gbx_UEM5Z1opertate.Size = new Size(447, 124);
					// UEM5Z1 uses even parity; the combo text is set too so the parity selector
					// shows the value in use.
					Form1.comm.Parity = Parity.Even;
					this.cb_3137parity.Text = "偶校验";
					this.numericUpDown_address.Enabled = true;
					this.numericUpDown_address.Value = 1m;
                    Form1.devicemodel = "UEM5Z1";
				}
			}
			else
			{
				if (Form1.UIlanguage != "中文")
				{
					this.btn_info.Visible = false;
					this.btn_record.Visible = false;
				}
				this.gbx_UEM5Z1serialpara.Visible = true;
				this.gbx_UEM5Z1opertate.Visible = false;
				this.gbx_uem5z1001operate.Visible = false;
				this.gbx_1P3Poperate.Visible = false;
				this.gbx_gatewaytype.Visible = true;
				this.gbx_gatewaytype.Location = new Point(358, 14);
				this.gbx_gatewaytype.Size = new Size(447, 124);
				bool @checked = this.ckb_gatewayVersion.Checked;
				if (@checked)
				{
					this.tb_gatawayAddress.Enabled = false;
					// The gateway version has a fixed station 255; this Value change raises
					// numericUpDown1_ValueChanged, so ModAdd becomes "FF".
					this.numericUpDown_address.Value = 255m;
				}
				else
				{
					this.numericUpDown_address.Value = 1m;
					this.lb_gatewayadd.Text = string.Empty;
					this.tb_gatawayAddress.Visible = false;
					this.numericUpDown_address.Visible = true;
					this.numericUpDown_address.Enabled = true;
				}
				this.gbx_UEM5Z1serialpara.Visible = true;
				this.cb_3137parity.Text = "无校验";
				this.lb_stopbit.Visible = false;
				this.cb_3137stopbit.Visible = false;
                Form1.devicemodel = "Gateway";
			}
		}

		private void btn_autotest_Click(object sender, EventArgs e)
		{
			// Opens the automation view (the button is hidden in the designer). UEM5Z1 or
			// moulded-case text hosts f16; text containing 1P or 3P hosts f12. The serial port is
			// opened on demand as in the other view buttons.
			this.panel1.Enabled = true;
			this.btn_autotest.BackColor = DefaultBackColor;
			this.btn_setting.BackColor = DefaultBackColor;
			this.btn_record.BackColor = Color.SeaGreen;
			if (this.cbb_RTUorTCP.Text == "Rtu" && !Form1.comm.IsOpen)
			{
                Form1.comm.PortName = this.comboPortName.Text;
                Form1.comm.BaudRate = int.Parse(this.comboBaudrate.Text);
				try
				{
					Form1.comm.Open();
                }
				catch (Exception ex)
				{
                    Form1.comm = new SerialPort();
					MessageBox.Show(ex.Message);
				}
				this.COMOpenClose.Text = (Form1.comm.IsOpen ? "关闭" : "打开");
				this.btn_Close.Enabled = Form1.comm.IsOpen;
			}
			if (this.cbb_DeviceTypeSelect.Text == "UEM5Z1" || this.cbb_DeviceTypeSelect.Text.Contains("塑壳"))
			{
				this.f16.TopLevel = false;
				this.f16.Size = this.panel1.Size;
				this.f16.FormBorderStyle = FormBorderStyle.None;
				this.f16.Size = this.panel1.Size;
				this.panel1.Controls.Clear();
				this.panel1.Controls.Add(this.f16);
				this.f16._auto += this._showMessage;
				this.f16.Show();
			}
			else
			{
				bool flag3 = !this.cbb_DeviceTypeSelect.Text.Contains("1P") && !this.cbb_DeviceTypeSelect.Text.Contains("3P");
				if (!flag3)
				{
					this.f12.TopLevel = false;
					this.f12.Size = this.panel1.Size;
					this.f12.FormBorderStyle = FormBorderStyle.None;
					this.f12.Size = this.panel1.Size;
					this.panel1.Controls.Clear();
					this.panel1.Controls.Add(this.f12);
					this.f12._auto += this._showMessage;
					this.f12.Show();
					this.txGet.Text = "读取记录窗口打开";
				}
			}
		}

		// 地址输入控制
		private void numericUpDown1_Leave(object sender, EventArgs e)
		{
			// Reading Value makes NumericUpDown parse any typed text first. Assigning it back on
			// leave therefore commits a typed address and raises ValueChanged, which updates
			// ModAdd.
			this.numericUpDown_address.Value = this.numericUpDown_address.Value;
		}

		private void Form1_FormClosed(object sender, FormClosedEventArgs e)
		{
			// On TCP, a successful long Modbus connection is closed through busTcpClient;
			// otherwise a connected TLS socket is closed. connect is null until a long connection
			// has been tried, and the resulting exception lands in the catch, which calls
			// Application.Exit.
			try
			{
				if (this.cbb_RTUorTCP.Text == "TCP")
				{
					bool isSuccess = this.connect.IsSuccess;
					if (isSuccess)
					{
                        Form1.busTcpClient.ConnectClose();
                    }
					else
					{
						bool connected = Form1.client.Connected;
						if (connected)
						{
                            Form1.client.Close();
                            Form1.client.Dispose();
                        }
					}
				}
			}
			catch (Exception)
			{
				Application.Exit();
			}
		}

		private void cb_styleselection_CheckedChanged(object sender, EventArgs e)
		{
			// Reveals the hidden device-filter check boxes only after the entered password matches
			// a fixed string. A correct entry is kept in the password field, so ticking again
			// later skips the prompt. A wrong entry clears the field, though the box stays ticked.
			bool @checked = this.cb_styleselection.Checked;
			if (@checked)
			{
				if (this.password == "<PASSWORD>")
				{
					this.cb_gateway.Visible = true;
					this.cb_trigger.Visible = true;
					this.cb_UEM5Z1.Visible = true;
					this.groupBox3.Visible = true;
				}
				else
				{
                    this.password = Interaction.InputBox("请输入密码！", "", "", -1, -1);
					if (this.password == "<PASSWORD>")
					{
						this.cb_gateway.Visible = true;
						this.cb_trigger.Visible = true;
						this.cb_UEM5Z1.Visible = true;
						this.groupBox3.Visible = true;
					}
					else
					{
						MessageBox.Show("密码错误,请重新输入！");
                        this.password = "";
					}
				}
			}
			else
			{
				this.cb_gateway.Visible = false;
				this.cb_trigger.Visible = false;
				this.cb_UEM5Z1.Visible = false;
				this.groupBox3.Visible = false;
			}
		}

		// 网关选择
		private void cb_gateway_CheckedChanged(object sender, EventArgs e)
		{
			// Hides the type, close, self-check and record buttons and forces the type to
			// "Gateway". Unticking brings them back and clears the type text; both changes raise
			// the layout handler.
			bool @checked = this.cb_gateway.Checked;
			if (@checked)
			{
				this.btn_readtype.Visible = false;
				this.btn_Close.Visible = false;
				this.btn_selfcheck.Visible = false;
				this.btn_record.Visible = false;
				this.cbb_DeviceTypeSelect.Text = "Gateway";
			}
			else
			{
				this.btn_readtype.Visible = true;
				this.btn_Close.Visible = true;
				this.btn_selfcheck.Visible = true;
				this.btn_record.Visible = true;
				this.cbb_DeviceTypeSelect.Text = "";
			}
		}

		private void cb_3137parity_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Accepts both the Chinese and English item labels. Any other text falls back to even
			// parity, the value used for UEM5Z1.
			if (this.cb_3137parity.Text == "奇校验" || this.cb_3137parity.Text == "Odd")
			{
				Form1.comm.Parity = Parity.Odd;
			}
			else
			{
				if (this.cb_3137parity.Text == "偶校验" || this.cb_3137parity.Text == "Even")
				{
					Form1.comm.Parity = Parity.Even;
				}
				else
				{
					if (this.cb_3137parity.Text == "无校验" || this.cb_3137parity.Text == "None")
					{
						Form1.comm.Parity = Parity.None;
					}
					else
					{
						Form1.comm.Parity = Parity.Even;
					}
				}
			}
		}

		private void cb_3137stopbit_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Anything other than the two-stop-bit label falls back to one stop bit.
			if (this.cb_3137stopbit.Text == "1位")
			{
				Form1.comm.StopBits = StopBits.One;
			}
			else
			{
				if (this.cb_3137stopbit.Text == "2位")
				{
					Form1.comm.StopBits = StopBits.Two;
				}
				else
				{
					Form1.comm.StopBits = StopBits.One;
				}
			}
		}

		// 波特率改变
		private void comboBaudrate_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Applies a baud change live only while UEM5Z1 is selected; for other types the baud
			// is taken from the combo when the port is next opened.
			bool flag = this.cbb_DeviceTypeSelect.Text != "UEM5Z1";
			if (!flag)
			{
				Form1.comm.BaudRate = int.Parse(this.comboBaudrate.Text);
			}
		}

		private void btn_open_Click(object sender, EventArgs e)
		{
			List<string> dataHsl = new List<string>();
			this.btn_open.Enabled = false;
			bool CloseFlag = true;
			try
			{
				if (this.cbb_RTUorTCP.Text == "Rtu" && !Form1.comm.IsOpen)
				{
                    Form1.comm.PortName = this.comboPortName.Text;
                    Form1.comm.BaudRate = int.Parse(this.comboBaudrate.Text);
					try
					{
						Form1.comm.Open();
                    }
					catch (Exception ex)
					{
                        Form1.comm = new SerialPort();
						MessageBox.Show(ex.Message);
					}
					this.COMOpenClose.Text = (Form1.comm.IsOpen ? "关闭" : "打开");
					// On this path the open button's enabled state follows whether the port
					// opened; the finally block re-enables it anyway.
					this.btn_open.Enabled = Form1.comm.IsOpen;
				}
				if (this.cbb_DeviceTypeSelect.Text.Contains("RCY-1P"))
				{
					if (this.cbb_RTUorTCP.Text != "Rtu")
					{
						return;
                    }
					this.object_1P_RYC.SmartCircuitBreakerControl(this.btn_open.Text, Form1.comm, Form1.ModAdd);
				}
				else
				{
					if (this.cbb_DeviceTypeSelect.Text.Contains("1P"))
					{
						if (this.cbb_RTUorTCP.Text == "Rtu")
						{
                            this.object_1PN.SmartCircuitBreakerControl(this.btn_open.Text, Form1.comm, Form1.ModAdd);
                        }
                        else
						{
                            this.Class_1PN_TCP.SmartCircuitBreakerControl(this.btn_open.Text, Form1.busTcpClient);
							this.Dellay(500);
                        }
					}
					else
					{
						if (this.cbb_DeviceTypeSelect.Text.Contains("3P"))
						{
							if (this.cbb_RTUorTCP.Text == "Rtu")
							{
                                this.object_3PN.SmartCircuitBreakerControl(this.btn_open.Text, Form1.comm, Form1.ModAdd);
                            }
                            else
							{
                                this.Class_3PN_TCP.SmartCircuitBreakerControl(this.btn_open.Text, Form1.busTcpClient);
								this.Dellay(500);
                            }
						}
						else
						{
							if (this.cbb_DeviceTypeSelect.Text.Contains("UEM5Z1") || this.cbb_DeviceTypeSelect.Text.Contains("塑壳_3P") || this.cbb_DeviceTypeSelect.Text.Contains("塑壳_4P"))
							{
								if (this.cbb_RTUorTCP.Text == "Rtu")
								{
                                    this.object_UEM5Z1.SmartCircuitBreakerControl("电操分闸", Form1.comm, Form1.ModAdd);
                                }
                                else
								{
									this.lb_switchstate.Text = "wait……";
                                    List<string> LocalorRemote = this.Class_UEM5Z1_TCP.ReadData("读本地/远程", Form1.ModAdd, Form1.sslStream, Form1.mystream);
									if (LocalorRemote[0] == "Lost UEM5Z1")
									{
										MessageBox.Show("The UEM5Z1 has disconnect,please check the cable connect");
									}
									else
									{
										string text2 = LocalorRemote[1];
										if (!(text2 == "本地"))
										{
											if (text2 == "远程")
											{
												this.lb_localremote.Text = "Remote";
												this.lb_localremote.ForeColor = Color.Green;
											}
										}
										else
										{
											this.lb_localremote.Text = "Local";
											this.lb_localremote.ForeColor = Color.Red;
										}
										if (LocalorRemote[1] == "远程")
										{
											List<string> OpenState = this.Class_UEM5Z1_TCP.ReadData("读开关状态", Form1.ModAdd, Form1.sslStream, Form1.mystream);
											// The open state label is the only state that blocks
											// the command here, unlike close, which also blocks on
											// tripped.
											if (OpenState[1] == "断开")
											{
												MessageBox.Show("UEM5Z1 Current state is already Opened!");
												CloseFlag = false;
												this.lb_switchstate.Text = "Opened";
												this.lb_switchstate.ForeColor = Color.Red;
											}
											bool flag13 = !CloseFlag;
											if (!flag13)
											{
                                                this.Class_UEM5Z1_TCP.SmartCircuitBreakerControl("电操分闸", ((ushort)this.numericUpDown_address.Value).ToString("X2"), Form1.sslStream);
												this.Dellay(500);
												int reTry = 0;
												while (reTry < 2)
												{
													this.Dellay(2000);
                                                    OpenState = this.Class_UEM5Z1_TCP.ReadData("读开关状态", Form1.ModAdd, Form1.sslStream, Form1.mystream);
													if (OpenState[0].Contains("fail"))
													{
														if (reTry == 1)
														{
															this.txGet.Text = "Read UEM5Z1 switch state fail";
														}
													}
													else
													{
														string text4 = OpenState[1];
														if (!(text4 == "断开"))
														{
															if (!(text4 == "脱扣"))
															{
																if (text4 == "闭合")
																{
																	if (reTry == 1)
																	{
																		this.lb_switchstate.Text = "Closed";
																		this.lb_switchstate.ForeColor = Color.Red;
																		CCWin.MessageBoxEx.Show("Execute Open fail,please recheck");
																	}
																}
															}
															else
															{
																if (reTry == 1)
																{
																	this.lb_switchstate.Text = "Tripped";
																	this.lb_switchstate.ForeColor = Color.Red;
																	CCWin.MessageBoxEx.Show("Execute Open fail,please recheck");
																}
															}
														}
														else
														{
															this.lb_switchstate.Text = "Opened";
															this.lb_switchstate.ForeColor = Color.Green;
															reTry = 2;
															continue;
														}
													}
													reTry++;
												}
											}
										}
										else
										{
											CCWin.MessageBoxEx.Show("The motorized is at Local mode,please switch to Remote mode first", "Local/Remote", MessageBoxButtons.OK, MessageBoxIcon.Hand);
											int reTry = 0;
											while (reTry < 2)
											{
												this.Dellay(500);
                                                List<string> openReadData = this.Class_UEM5Z1_TCP.ReadData("读开关状态", Form1.ModAdd, Form1.sslStream, Form1.mystream);
												if (openReadData[0].Contains("success"))
												{
													string text4 = openReadData[1];
													if (!(text4 == "断开"))
													{
														if (!(text4 == "脱扣"))
														{
															if (text4 == "闭合")
															{
																this.lb_switchstate.Text = "Closed";
																this.lb_switchstate.ForeColor = Color.Black;
																reTry = 2;
																continue;
															}
														}
														else
														{
															this.lb_switchstate.Text = "Tripped";
															this.lb_switchstate.ForeColor = Color.Black;
															reTry = 2;
															continue;
														}
													}
													else
													{
														this.lb_switchstate.Text = "Opened";
														this.lb_switchstate.ForeColor = Color.Black;
														reTry = 2;
														continue;
													}
												}
												else
												{
													if (reTry == 1)
													{
														this.txGet.Text = "Read UEM5ZE switch state fail";
													}
												}
												reTry++;
											}
										}
									}
								}
							}
							else
							{
								if (this.cbb_DeviceTypeSelect.Text.Contains("AssembleBreaker"))
								{
                                    this.Object_Assemble.SmartCircuitBreakerControl("线路1分闸", Form1.comm, Form1.ModAdd);
                                }
                            }
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Opening fail\r\n" + ex.ToString());
			}
			finally
			{
                this.btn_open.Enabled = true;
            }
		}

		public bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
		{
			return sslPolicyErrors == SslPolicyErrors.None;
		}

		private string ReadText(Control control)
		{
			// RunClient runs on a worker thread, and control Text must be read on the UI thread,
			// so the read is marshalled there with Invoke when needed.
			if (this.InvokeRequired)
			{
				return (string)this.Invoke(new Func<string>(() => control.Text));
			}
			return control.Text;
		}

		public List<string> RunClient(string machineName, int port)
		{
            // Connects, wraps the stream in TLS and authenticates as a client. It returns a
            // one-entry list the connect handler polls for. The entry is "GALRIVAN verify success"
            // on success, otherwise a "fail:N" code chosen from the exception. Side effects are
            // the static client, mystream and sslStream that all TLS requests use afterwards.
            List<string> listdata = new List<string>();
            try
			{
                // Connect attempt limited to 5000 ms by TcpClientWithTimeout. TCPconnectFlag is
                // set right after, so a later failure is known to have happened after the socket
                // opened.
                Form1.client = new TcpClientWithTimeout(machineName, port, 5000).Connect();
				this.TCPconnectFlag = true;
                Form1.client.SendTimeout = 25000;
                Form1.client.ReceiveTimeout = 25000;
				NetworkStream myStream;
                Form1.mystream = (myStream = Form1.client.GetStream());
                // The second argument keeps the NetworkStream open when the SslStream is closed;
                // mystream stays usable on its own, and the UEM5Z1 helper is handed both.
                Form1.sslStream = new SslStream(myStream, true, ValidateServerCertificate, null);
				// StoreName.Root without a location opens the current user's trusted root store.
				// Client certificates are looked up there by the subject name typed in
				// tb_certname, invalid ones included.
				X509Store x509Store = new X509Store(StoreName.Root);
				x509Store.Open(OpenFlags.ReadWrite);
				X509Certificate2Collection collectcert = x509Store.Certificates.Find(X509FindType.FindBySubjectName, this.ReadText(this.tb_certname), false);
                // tb_gatewaycert is the expected server name checked against the gateway's
                // certificate. TLSver chooses the protocol, and the final false skips revocation
                // checking.
                Form1.sslStream.AuthenticateAsClient(this.ReadText(this.tb_gatewaycert), collectcert, this.TLSver, false);
                listdata.Add("GALRIVAN verify success");
			}
			catch (Exception e)
			{
                // Failure codes come from the exception text. 1 is a transport read failure or an
                // invalid remote certificate. 2 means the text contains the host string. 3 means
                // the TCP socket had opened (it is then closed and the flag cleared). 5 and 6
                // depend on whether an inner exception exists.
                if (e.ToString().Contains("Unable to read data from the transport connection") || e.ToString().Contains("The remote certificate is invalid"))
				{
                    listdata.Add("fail:1");
				}
				else
				{
					if (e.ToString().Contains(machineName))
					{
                        listdata.Add("fail:2");
					}
					else
					{
						if (this.TCPconnectFlag)
						{
                            listdata.Add("fail:3");
                            Form1.client.Close();
							this.TCPconnectFlag = false;
						}
						else
						{
							if (e.InnerException != null)
							{
                                listdata.Add("fail:5");
							}
							else
							{
                                listdata.Add("fail:6");
							}
						}
					}
				}
			}
			return listdata;
		}

		// TLS连接
		private void ckb_TLSconnect_Click(object sender, EventArgs e)
		{
			// Runs only on a user click. Ticking fills the TLS default IP and port, shows the
			// certificate fields and sets GatewayGALRIVANFlag. Unticking restores the plain
			// gateway defaults and hides the TLS-only controls.
			bool @checked = this.ckb_TLSconnect.Checked;
			if (@checked)
			{
				this.tb_port.Text = "802";
				this.textBox_IP.Text = "192.168.1.4";
				this.lb_certname.Visible = true;
				this.tb_certname.Visible = true;
				this.ckb_gatewayVersion.Visible = false;
                Form1.GatewayGALRIVANFlag = true;
				this.Timer_TLSconnectcountdown.Visible = true;
				this.gbx_cert.Visible = true;
			}
			else
			{
                Form1.GatewayGALRIVANFlag = false;
				this.tb_port.Text = "8080";
				this.textBox_IP.Text = "192.168.4.1";
				this.ckb_gatewayVersion.Visible = true;
				this.Timer_TLSconnectcountdown.Visible = false;
				this.cbb_TLSverion.Visible = false;
				this.gbx_cert.Visible = false;
			}
		}

		private void btn_3137triptoclose_Click(object sender, EventArgs e)
		{
			List<string> dataHsl = new List<string>();
			bool CloseFlag = true;
			this.btn_3137triptoclose.Enabled = false;
			try
			{
				if (this.cbb_RTUorTCP.Text == "Rtu")
				{
                    this.object_UEM5Z1.SmartCircuitBreakerControl("电操脱扣合闸", Form1.comm, Form1.ModAdd);
                }
                else
				{
					this.lb_switchstate.Text = "wait……";
                    List<string> LocalorRemote = this.Class_UEM5Z1_TCP.ReadData("读本地/远程", Form1.ModAdd, Form1.sslStream, Form1.mystream);
					if (LocalorRemote[0] == "Lost UEM5Z1")
					{
						MessageBox.Show("The UEM5Z1 has disconnect,please check the cable connect");
					}
					else
					{
						string text2 = LocalorRemote[1];
						if (!(text2 == "本地"))
						{
							if (text2 == "远程")
							{
								this.lb_localremote.Text = "Remote";
								this.lb_localremote.ForeColor = Color.Green;
							}
						}
						else
						{
							this.lb_localremote.Text = "Local";
							this.lb_localremote.ForeColor = Color.Red;
						}
						if (LocalorRemote[1] == "远程")
						{
							List<string> OpenState = this.Class_UEM5Z1_TCP.ReadData("读开关状态", Form1.ModAdd, Form1.sslStream, Form1.mystream);
							string text3 = OpenState[1];
							string text4 = text3;
							if (!(text4 == "断开"))
							{
								if (text4 == "闭合")
								{
									MessageBox.Show("UEM5Z1 Current state is already Closed!");
									CloseFlag = false;
									this.lb_switchstate.Text = "Closed";
									this.lb_switchstate.ForeColor = Color.Red;
								}
							}
							else
							{
								MessageBox.Show("UEM5Z1 Current state is Opened!");
								CloseFlag = false;
								this.lb_switchstate.Text = "Opened";
								this.lb_switchstate.ForeColor = Color.Red;
							}
							bool flag4 = !CloseFlag;
							if (!flag4)
							{
                                this.Class_UEM5Z1_TCP.SmartCircuitBreakerControl("电操脱扣合闸", ((ushort)this.numericUpDown_address.Value).ToString("X2"), Form1.sslStream);
								this.Dellay(500);
								int reTry = 0;
								while (reTry < 2)
								{
									this.Dellay(3000);
                                    List<string> reData = this.Class_UEM5Z1_TCP.ReadData("读开关状态", Form1.ModAdd, Form1.sslStream, Form1.mystream);
									if (reData[0].Contains("fail"))
									{
										if (reTry == 1)
										{
											this.txGet.Text = "Read UEM5Z1 switch state fail";
										}
									}
									else
									{
										text3 = reData[1];
										text4 = text3;
										if (!(text4 == "断开"))
										{
											if (!(text4 == "脱扣"))
											{
												if (text4 == "闭合")
												{
													this.lb_switchstate.Text = "Closed";
													this.lb_switchstate.ForeColor = Color.Green;
													reTry = 2;
													continue;
												}
											}
											else
											{
												if (reTry == 1)
												{
													this.lb_switchstate.Text = "Tripped";
													this.lb_switchstate.ForeColor = Color.Red;
													CCWin.MessageBoxEx.Show("Execute Trip to Close fail,please recheck");
												}
											}
										}
										else
										{
											if (reTry == 1)
											{
												this.lb_switchstate.Text = "Opened";
												this.lb_switchstate.ForeColor = Color.Red;
												CCWin.MessageBoxEx.Show("Execute Trip to Close fail,please recheck");
											}
										}
									}
									reTry++;
								}
							}
						}
						else
						{
							CCWin.MessageBoxEx.Show("The motorized is at Local mode,please switch to Remote mode first", "Local/Remote", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							int reTry = 0;
							while (reTry < 2)
							{
								this.Dellay(500);
                                List<string> reData = this.Class_UEM5Z1_TCP.ReadData("读开关状态", Form1.ModAdd, Form1.sslStream, Form1.mystream);
								if (reData[0].Contains("success"))
								{
									string text4 = reData[1];
									if (!(text4 == "断开"))
									{
										if (!(text4 == "脱扣"))
										{
											if (text4 == "闭合")
											{
												this.lb_switchstate.Text = "Closed";
												this.lb_switchstate.ForeColor = Color.Black;
												reTry = 2;
												continue;
											}
										}
										else
										{
											this.lb_switchstate.Text = "Tripped";
											this.lb_switchstate.ForeColor = Color.Black;
											reTry = 2;
											continue;
										}
									}
									else
									{
										this.lb_switchstate.Text = "Opened";
										this.lb_switchstate.ForeColor = Color.Black;
										reTry = 2;
										continue;
									}
								}
								else
								{
									if (reTry == 1)
									{
										this.txGet.Text = "Read UEM5ZE switch state fail";
									}
								}
								reTry++;
							}
						}
					}
				}
			}
			catch (Exception ex2)
			{
				MessageBox.Show(ex2.Message);
			}
			finally
			{
                this.btn_3137triptoclose.Enabled = true;
            }
		}

		// 更换皮肤
		private void cbb_skin_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The skin file name is the selected item text plus ".ssk", so items must match file
			// names in the Skins folder.
			this.skinEngine1.SkinFile = Application.StartupPath + "//Skins/" + this.cbb_skin.Text + ".ssk";
		}

		// 选择当前TLS版本
		private void cbb_TLSverion_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Maps the selector text to a protocol: the two SSL items to Ssl2 and Ssl3, the 1.1
			// item to Tls11, and the 1.2 item or any other text to Tls12. It only affects the next
			// RunClient call.
			string text2 = this.cbb_TLSverion.Text;
			if (!(text2 == "SSL2.0"))
			{
				if (!(text2 == "SSL3.0"))
				{
					if (!(text2 == "GALRIVAN1.1"))
					{
						if (!(text2 == "GALRIVAN1.2"))
						{
							this.TLSver = SslProtocols.Tls12;
						}
						else
						{
							this.TLSver = SslProtocols.Tls12;
						}
					}
					else
					{
						this.TLSver = SslProtocols.Tls11;
					}
				}
				else
				{
					this.TLSver = SslProtocols.Ssl3;
				}
			}
			else
			{
				this.TLSver = SslProtocols.Ssl2;
			}
		}

		private void ckb_TLSconnect_CheckedChanged(object sender, EventArgs e)
		{
		}

		// TLS断开连接
		private void btn_TCPdisconnect_Click(object sender, EventArgs e)
		{
            // Closes the TLS socket directly, without touching captions or control states.
            Form1.client.Close();
            Form1.client.Dispose();
        }

		// 切换语言
		private void cbb_language_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Switches the UI culture and reapplies localized resources to this form and the four
			// child forms that support it. It raises all reload flags so hosted views refresh,
			// then reruns Form1_Load. The non-Chinese value is stored as "英语", so every "!= 中文"
			// check takes the English path.
			if (this.cbb_language.Text == "中文")
			{
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
                Form1.UIlanguage = "中文";
				this.object_LanguageCh.ApplyResources(this);
				this.object_LanguageCh.ApplyResources(this.f13);
				this.object_LanguageCh.ApplyResources(this.f14);
				this.object_LanguageCh.ApplyResources(this.f15);
				this.object_LanguageCh.ApplyResources(this.f11);
			}
			else
			{
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");
                Form1.UIlanguage = "英语";
                this.object_LanguageCh.ApplyResources(this);
				this.object_LanguageCh.ApplyResources(this.f13);
				this.object_LanguageCh.ApplyResources(this.f14);
				this.object_LanguageCh.ApplyResources(this.f15);
				this.object_LanguageCh.ApplyResources(this.f11);
			}
			Form1.reloadFlag_info = true;
			Form1.reloadFlag_setting = true;
			Form1.reloadFlag_record = true;
			this.Form1_Load(null, null);
		}

		private void btn_trip_Click(object sender, EventArgs e)
		{
			List<string> dataHsl = new List<string>();
			bool CloseFlag = true;
			this.btn_trip.Enabled = false;
			try
			{
				bool flag = !this.cbb_DeviceTypeSelect.Text.Contains("UEM5Z1");
				if (!flag)
				{
					if (this.cbb_RTUorTCP.Text == "Rtu")
					{
                        this.object_UEM5Z1.SmartCircuitBreakerControl("分闸", Form1.comm, Form1.ModAdd);
                    }
                    else
					{
						this.lb_switchstate.Text = "wait……";
                        List<string> LocalorRemote = this.Class_UEM5Z1_TCP.ReadData("读本地/远程", Form1.ModAdd, Form1.sslStream, Form1.mystream);
						if (LocalorRemote[0] == "Lost UEM5Z1")
						{
							MessageBox.Show("The UEM5Z1 has disconnect,please check the cable connect");
						}
						else
						{
							string text2 = LocalorRemote[1];
							if (!(text2 == "本地"))
							{
								if (text2 == "远程")
								{
									this.lb_localremote.Text = "Remote";
									this.lb_localremote.ForeColor = Color.Green;
								}
							}
							else
							{
								this.lb_localremote.Text = "Local";
								this.lb_localremote.ForeColor = Color.Red;
							}
							if (LocalorRemote[1] == "远程")
							{
								List<string> OpenState = this.Class_UEM5Z1_TCP.ReadData("读开关状态", Form1.ModAdd, Form1.sslStream, Form1.mystream);
								string text3 = OpenState[1];
								string text4 = text3;
								if (!(text4 == "断开"))
								{
									if (text4 == "脱扣")
									{
										MessageBox.Show("UEM5Z1 Current state is already Tripped! ");
										CloseFlag = false;
										this.lb_switchstate.Text = "Tripped";
										this.lb_switchstate.ForeColor = Color.Red;
									}
								}
								else
								{
									MessageBox.Show("UEM5Z1 Current state is Opened!");
									CloseFlag = false;
									this.lb_switchstate.Text = "Opened";
									this.lb_switchstate.ForeColor = Color.Red;
								}
								bool flag5 = !CloseFlag;
								if (!flag5)
								{
                                    this.Class_UEM5Z1_TCP.SmartCircuitBreakerControl("分闸", ((ushort)this.numericUpDown_address.Value).ToString("X2"), Form1.sslStream);
									this.Dellay(500);
									int reTry = 0;
									while (reTry < 2)
									{
										this.Dellay(2000);
                                        List<string> reDate = this.Class_UEM5Z1_TCP.ReadData("读开关状态", Form1.ModAdd, Form1.sslStream, Form1.mystream);
										if (reDate[0].Contains("fail"))
										{
											if (reTry == 1)
											{
												this.txGet.Text = "Read UEM5Z1 switch state fail";
											}
										}
										else
										{
											text3 = reDate[1];
											text4 = text3;
											if (!(text4 == "断开"))
											{
												if (!(text4 == "脱扣"))
												{
													if (text4 == "闭合")
													{
														if (reTry == 1)
														{
															this.lb_switchstate.Text = "Closed";
															this.lb_switchstate.ForeColor = Color.Red;
															CCWin.MessageBoxEx.Show("Execute Trip fail,please recheck");
														}
													}
												}
												else
												{
													this.lb_switchstate.Text = "Tripped";
													this.lb_switchstate.ForeColor = Color.Green;
													reTry = 2;
													continue;
												}
											}
											else
											{
												if (reTry == 1)
												{
													this.lb_switchstate.Text = "Opened";
													this.lb_switchstate.ForeColor = Color.Red;
													CCWin.MessageBoxEx.Show("Execute Trip fail,please recheck");
												}
											}
										}
										reTry++;
									}
								}
							}
							else
							{
								CCWin.MessageBoxEx.Show("The motorized is at Local mode,please switch to Remote mode first", "Local/Remote", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								int reTry = 0;
								while (reTry < 2)
								{
									this.Dellay(500);
                                    List<string> reDate = this.Class_UEM5Z1_TCP.ReadData("读开关状态", Form1.ModAdd, Form1.sslStream, Form1.mystream);
									if (reDate[0].Contains("success"))
									{
										string text4 = reDate[1];
										if (!(text4 == "断开"))
										{
											if (!(text4 == "脱扣"))
											{
												if (text4 == "闭合")
												{
													this.lb_switchstate.Text = "Closed";
													this.lb_switchstate.ForeColor = Color.Black;
													reTry = 2;
													continue;
												}
											}
											else
											{
												this.lb_switchstate.Text = "Tripped";
												this.lb_switchstate.ForeColor = Color.Black;
												reTry = 2;
												continue;
											}
										}
										else
										{
											this.lb_switchstate.Text = "Opened";
											this.lb_switchstate.ForeColor = Color.Black;
											reTry = 2;
											continue;
										}
									}
									else
									{
										if (reTry == 1)
										{
											this.txGet.Text = "Read UEM5ZE switch state fail";
										}
									}
									reTry++;
								}
							}
						}
					}
				}
			}
			catch (Exception ex2)
			{
				MessageBox.Show("Trip fail\r\n" + ex2.ToString());
			}
			finally
			{
                this.btn_trip.Enabled = true;
            }
		}

		private void timer_TLScountdown_Tick(object sender, EventArgs e)
		{
		}

		// TCP/RTU更改
		private void cbb_RTUorTCP_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Wired mode switch for cbb_RTUorTCP. It swaps the TCP and serial group boxes into the
			// same position and refills the device list for the language. ModBus_Model records the
			// mode for btn_forcetrip_Click.
			if (this.cbb_RTUorTCP.Text == "TCP")
			{
				if (Form1.UIlanguage != "中文")
				{
					// Ticking from code raises only CheckedChanged, not Click, so the certificate
					// group appears but ckb_TLSconnect_Click's defaults are not applied.
					this.ckb_TLSconnect.Checked = true;
					this.cbb_DeviceTypeSelect.Items.Clear();
					this.cbb_DeviceTypeSelect.Items.Add("UEM5Z1");
					this.cbb_DeviceTypeSelect.Items.Add("Gateway");
				}
				else
				{
					this.cbb_DeviceTypeSelect.Items.Clear();
					this.cbb_DeviceTypeSelect.Items.Add("Gateway");
					this.cbb_DeviceTypeSelect.Items.Add("1P/1PN/1PNL/2P");
					this.cbb_DeviceTypeSelect.Items.Add("3P/3PN/3PNL/4P");
                }
				this.gbx_SerialRtu.Visible = false;
				this.gbx_TCP.Visible = true;
				this.gbx_TCP.Location = new Point(140, 11);
				this.gbx_TCP.Size = new Size(537, 77);
                Form1.ModBus_Model = "TCP";
			}
			else
			{
				if (Form1.UIlanguage != "中文")
				{
					this.ckb_TLSconnect.Checked = false;
					this.cbb_DeviceTypeSelect.Items.Clear();
					this.cbb_DeviceTypeSelect.Items.Add("UEM5Z1");
				}
				else
				{
					this.ckb_TLSconnect.Checked = false;
					this.cbb_DeviceTypeSelect.Items.Clear();
					this.cbb_DeviceTypeSelect.Items.Add("Gateway");
					this.cbb_DeviceTypeSelect.Items.Add("1P/1PN/1PNL/2P");
					this.cbb_DeviceTypeSelect.Items.Add("3P/3PN/3PNL/4P");
                    this.cbb_DeviceTypeSelect.Items.Add("UEM5Z1_001");
                }
				this.gbx_SerialRtu.Visible = true;
				this.gbx_SerialRtu.Location = new Point(140, 11);
				this.gbx_SerialRtu.Size = new Size(537, 77);
				this.gbx_TCP.Visible = false;
				this.btn_comrefresh.Visible = true;
				this.labPortName.Enabled = true;
				this.labPortName.Visible = true;
				this.comboPortName.Enabled = true;
				this.comboPortName.Visible = true;
				this.label1.Enabled = true;
				this.label1.Visible = true;
				this.comboBaudrate.Enabled = true;
				this.comboBaudrate.Visible = true;
                Form1.ModBus_Model = "Rtu";
			}
		}

		private void lb_switchstate_Click(object sender, EventArgs e)
		{
		}

		private void pic_MCCBState_Click(object sender, EventArgs e)
		{
			List<string> dataHsl = new List<string>();
			this.pic_MCCBState.BorderStyle = BorderStyle.Fixed3D;
			try
			{
                List<string> LocalorRemote = this.Class_UEM5Z1_TCP.ReadData("读本地/远程", Form1.ModAdd, Form1.sslStream, Form1.mystream);
				if (LocalorRemote[0] == "Lost UEM5Z1")
				{
					MessageBox.Show("The UEM5Z1 has disconnect,please check the cable connect");
				}
				else
				{
					string text2 = LocalorRemote[1];
					if (!(text2 == "本地"))
					{
						if (text2 == "远程")
						{
							this.lb_localremote.Text = "Remote";
							this.lb_localremote.ForeColor = Color.Green;
						}
					}
					else
					{
						this.lb_localremote.Text = "Local";
						this.lb_localremote.ForeColor = Color.Red;
					}
                    List<string> OpenState = this.Class_UEM5Z1_TCP.ReadData("读开关状态", Form1.ModAdd, Form1.sslStream, Form1.mystream);
					if (OpenState[0] == "Lost UEM5Z1")
					{
						CCWin.MessageBoxEx.Show("The UEM5Z1 has disconnect,please check the cable connection", "UEM5Z1 Disconnect", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					else
					{
						string text4 = OpenState[1];
						if (!(text4 == "断开"))
						{
							if (!(text4 == "闭合"))
							{
								if (text4 == "脱扣")
								{
									this.lb_switchstate.Text = "Tripped";
									this.lb_switchstate.ForeColor = Color.Green;
								}
							}
							else
							{
								this.lb_switchstate.Text = "Closed";
								this.lb_switchstate.ForeColor = Color.Green;
							}
						}
						else
						{
							this.lb_switchstate.Text = "Opened";
							this.lb_switchstate.ForeColor = Color.Green;
						}
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				this.pic_MCCBState.BorderStyle = BorderStyle.None;
			}
		}

		private void groupBox4_Enter(object sender, EventArgs e)
		{
		}

		private void ckb_gatewayVersion_Click(object sender, EventArgs e)
		{
		}

		// 显示证书
		private void ckb_TLSconnect_CheckedChanged_1(object sender, EventArgs e)
		{
			// Follows every Checked change, including ones made from code, whereas
			// ckb_TLSconnect_Click reacts only to the user's clicks.
			bool @checked = this.ckb_TLSconnect.Checked;
			if (@checked)
			{
				this.gbx_cert.Visible = true;
			}
			else
			{
				this.gbx_cert.Visible = false;
			}
		}

		private void btn_1pOpen_Click(object sender, EventArgs e)
		{
			List<string> dataHsl = new List<string>();
			try
			{
				if (this.cbb_RTUorTCP.Text == "Rtu" && !Form1.comm.IsOpen)
				{
                    Form1.comm.PortName = this.comboPortName.Text;
                    Form1.comm.BaudRate = int.Parse(this.comboBaudrate.Text);
					try
					{
						Form1.comm.Open();
                    }
					catch (Exception ex)
					{
                        Form1.comm = new SerialPort();
						MessageBox.Show(ex.Message);
					}
					this.COMOpenClose.Text = (Form1.comm.IsOpen ? "关闭" : "打开");
					this.btn_1pOpen.Enabled = Form1.comm.IsOpen;
				}
				if (this.cbb_DeviceTypeSelect.Text.Contains("RCY-1P"))
				{
					if (this.cbb_RTUorTCP.Text != "Rtu")
					{
						return;
                    }
					this.object_1P_RYC.SmartCircuitBreakerControl(this.btn_1pOpen.Text, Form1.comm, Form1.ModAdd);
				}
				else
				{
					if (this.cbb_DeviceTypeSelect.Text.Contains("1P") || this.cbb_DeviceTypeSelect.Text.Contains("2P"))
					{
						if (this.cbb_RTUorTCP.Text == "Rtu")
						{
                            this.object_1PN.SmartCircuitBreakerControl(this.btn_1pOpen.Text, Form1.comm, Form1.ModAdd);
                        }
                        else
						{
                            this.Class_1PN_TCP.SmartCircuitBreakerControl(this.btn_1pOpen.Text, Form1.busTcpClient);
							this.Dellay(500);
                        }
					}
					else
					{
						if (this.cbb_DeviceTypeSelect.Text.Contains("3P") || this.cbb_DeviceTypeSelect.Text.Contains("4P"))
						{
							if (this.cbb_RTUorTCP.Text == "Rtu")
							{
                                this.object_3PN.SmartCircuitBreakerControl(this.btn_1pOpen.Text, Form1.comm, Form1.ModAdd);
                            }
                            else
							{
                                this.Class_3PN_TCP.SmartCircuitBreakerControl(this.btn_1pOpen.Text, Form1.busTcpClient);
								this.Dellay(500);
                            }
						}
						else
						{
							bool flag8 = !this.cbb_DeviceTypeSelect.Text.Contains("AssembleBreaker");
							if (!flag8)
							{
                                this.Object_Assemble.SmartCircuitBreakerControl("线路1分闸", Form1.comm, Form1.ModAdd);
                            }
						}
					}
				}
			}
			catch (Exception ex4)
			{
				MessageBox.Show("Opening fail\r\n" + ex4.ToString());
			}
			finally
			{
                this.btn_1pOpen.Enabled = true;
            }
		}

		private void btn_1pClose_Click(object sender, EventArgs e)
		{
			List<string> dataHsl = new List<string>();
			try
			{
				if (this.cbb_RTUorTCP.Text == "Rtu" && !Form1.comm.IsOpen)
				{
                    Form1.comm.PortName = this.comboPortName.Text;
                    Form1.comm.BaudRate = int.Parse(this.comboBaudrate.Text);
					try
					{
						Form1.comm.Open();
                    }
					catch (Exception ex)
					{
                        Form1.comm = new SerialPort();
						MessageBox.Show(ex.Message);
					}
					this.COMOpenClose.Text = (Form1.comm.IsOpen ? "关闭" : "打开");
					this.btn_1pClose.Enabled = Form1.comm.IsOpen;
				}
				if (this.cbb_DeviceTypeSelect.Text.Contains("RCY-1P"))
				{
					if (this.cbb_RTUorTCP.Text != "Rtu")
					{
						return;
                    }
					this.object_1P_RYC.SmartCircuitBreakerControl(this.btn_1pClose.Text, Form1.comm, Form1.ModAdd);
				}
				else
				{
					if (this.cbb_DeviceTypeSelect.Text.Contains("1P") || this.cbb_DeviceTypeSelect.Text.Contains("2P"))
					{
						if (this.cbb_RTUorTCP.Text == "Rtu")
						{
                            this.object_1PN.SmartCircuitBreakerControl(this.btn_1pClose.Text, Form1.comm, Form1.ModAdd);
                        }
                        else
						{
                            this.btn_1pClose.Enabled = false;
                            this.Class_1PN_TCP.SmartCircuitBreakerControl(this.btn_1pClose.Text, Form1.busTcpClient);
							this.Dellay(500);
                            this.btn_1pClose.Enabled = true;
                        }
					}
					else
					{
						if (this.cbb_DeviceTypeSelect.Text.Contains("3P") || this.cbb_DeviceTypeSelect.Text.Contains("4P"))
						{
							if (this.cbb_RTUorTCP.Text == "Rtu")
							{
                                this.object_3PN.SmartCircuitBreakerControl(this.btn_1pClose.Text, Form1.comm, Form1.ModAdd);
                            }
                            else
							{
                                this.btn_1pClose.Enabled = false;
                                this.Class_3PN_TCP.SmartCircuitBreakerControl(this.btn_1pClose.Text, Form1.busTcpClient);
								this.Dellay(500);
                                this.btn_1pClose.Enabled = true;
                            }
						}
						else
						{
							bool flag8 = !this.cbb_DeviceTypeSelect.Text.Contains("AssembleBreaker");
							if (!flag8)
							{
                                this.Object_Assemble.SmartCircuitBreakerControl("线路1合闸", Form1.comm, Form1.ModAdd);
                            }
						}
					}
				}
			}
			catch (Exception ex4)
			{
				MessageBox.Show("Close fail\r\n" + ex4.ToString());
			}
			finally
			{
                this.btn_1pClose.Enabled = true;
            }
		}

		private void btn_uem5z1001trip_Click(object sender, EventArgs e)
		{
			List<string> dataHsl = new List<string>();
			try
			{
				// Sends trip over the serial port through Object_uem5z1001 and judges only element
				// 0 of the reply.
				if (this.Object_uem5z1001.SmartCircuitBreakerControl("分闸", Form1.comm, Form1.ModAdd)[0].Contains("success"))
				{
					this.txGet.Text = "脱扣完成";
					this.lb_uem5z1001trip.Text = "完成";
					this.lb_uem5z1001trip.ForeColor = Color.Green;
				}
				else
				{
					this.txGet.Text = "脱扣失败";
					this.lb_uem5z1001trip.Text = "失败";
					this.lb_uem5z1001trip.ForeColor = Color.Red;
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Error,retry!");
			}
		}

		// 网关版
		private void ckb_gatewayVersion_CheckedChanged(object sender, EventArgs e)
		{
			// The gateway version has a fixed station 255 and no TLS. Ticking turns TLS off,
			// forces the Gateway type and sets 255; unticking restores address 1. Each Value
			// change runs numericUpDown1_ValueChanged.
			bool @checked = this.ckb_gatewayVersion.Checked;
			if (@checked)
			{
				this.ckb_TLSconnect.Enabled = false;
				this.ckb_TLSconnect.Checked = false;
				this.cbb_DeviceTypeSelect.Text = "Gateway";
				this.numericUpDown_address.Value = 255m;
			}
			else
			{
				this.ckb_TLSconnect.Enabled = true;
				this.cbb_DeviceTypeSelect.Enabled = true;
				this.numericUpDown_address.Enabled = true;
				this.numericUpDown_address.Value = 1m;
			}
		}

		// 强制分闸
		private void btn_forcetrip_Click(object sender, EventArgs e)
		{
            // Force-trip dispatch by ModBus_Model rather than the mode combo text; "1P" or "2P"
            // goes to the 1PN helper, "3P" or "4P" to the 3PN helper.
            this.btn_forcetrip.Enabled = false;
            try
			{
				if (Form1.ModBus_Model == "Rtu")
				{
					if (this.cbb_DeviceTypeSelect.Text.Contains("1P") || this.cbb_DeviceTypeSelect.Text.Contains("2P"))
					{
                        this.object_1PN.SmartCircuitBreakerControl("强制分闸", Form1.comm, Form1.ModAdd);
                    }
                    else
					{
						bool flag3 = !this.cbb_DeviceTypeSelect.Text.Contains("3P") && !this.cbb_DeviceTypeSelect.Text.Contains("4P");
						if (!flag3)
						{
                            this.object_3PN.SmartCircuitBreakerControl("强制分闸", Form1.comm, Form1.ModAdd);
                        }
					}
				}
				else
				{
					if (this.cbb_DeviceTypeSelect.Text.Contains("1P") || this.cbb_DeviceTypeSelect.Text.Contains("2P"))
					{
                        this.Class_1PN_TCP.SmartCircuitBreakerControl("强制分闸", Form1.busTcpClient);
                    }
                    else
					{
						bool flag5 = !this.cbb_DeviceTypeSelect.Text.Contains("3P") && !this.cbb_DeviceTypeSelect.Text.Contains("4P");
						if (!flag5)
						{
                            this.Class_3PN_TCP.SmartCircuitBreakerControl("强制分闸", Form1.busTcpClient);
                        }
					}
				}
            }
			catch (Exception)
			{
                // Exceptions from the helpers are rethrown after the finally block re-enables the
                // button.
                throw;
            }
			finally
			{
                this.btn_forcetrip.Enabled = true;
            }
		}

		// 设备选择控制
		private void cbb_DeviceTypeSelect_TextChanged(object sender, EventArgs e)
		{
			// The wired layout handler. It fires on any text change, including text written by
			// code such as a read type name, "case error" or a prompt. It shows the operation
			// group for the type, sets parity and address, and raises the reload flags so each
			// child view reloads on its next open.
			List<string> type = new List<string>();
			this.cb_3137parity.Enabled = true;
			Form1.reloadFlag_info = true;
			Form1.reloadFlag_setting = true;
			Form1.reloadFlag_record = true;
			this.btn_info.Visible = true;
			this.btn_record.Visible = true;
            Form1.devicemodel = this.cbb_DeviceTypeSelect.Text;
			this.panel1.Enabled = false;
			string text2 = this.cbb_DeviceTypeSelect.Text;
			if (!(text2 == "Gateway"))
			{
				if (!(text2 == "UEM5Z1"))
				{
					if (!(text2 == "UEM5Z1_001"))
					{
						if (!(text2 == "AssembleBreaker"))
						{
							this.btn_record.Visible = true;
							this.gbx_UEM5Z1serialpara.Visible = false;
							this.gbx_UEM5Z1opertate.Visible = false;
							this.gbx_uem5z1001operate.Visible = false;
							this.gbx_1P3Poperate.Visible = true;
							this.gbx_gatewaytype.Visible = false;
							this.gbx_1P3Poperate.Location = new Point(358, 14);
							this.gbx_1P3Poperate.Size = new Size(447, 124);
							this.tb_gatawayAddress.Visible = false;
							// Unlike the other branches, this one leaves the address as it is, so
							// a type change among small breakers keeps the current station.
							Form1.comm.Parity = Parity.None;
							this.numericUpDown_address.Enabled = true;
                            Form1.devicemodel = this.cbb_DeviceTypeSelect.Text;
							this.btnReadAddr.Enabled = true;
							this.btn_readtype.Enabled = true;
						}
						else
						{
							this.gbx_UEM5Z1serialpara.Visible = false;
							this.gbx_UEM5Z1opertate.Visible = false;
							this.gbx_uem5z1001operate.Visible = false;
							this.gbx_1P3Poperate.Visible = true;
							this.gbx_gatewaytype.Visible = false;
							this.gbx_1P3Poperate.Location = new Point(358, 14);
							this.gbx_1P3Poperate.Size = new Size(447, 124);
							this.tb_gatawayAddress.Visible = false;
							this.numericUpDown_address.Visible = true;
							Form1.comm.Parity = Parity.None;
							this.numericUpDown_address.Enabled = true;
							this.numericUpDown_address.Value = 1m;
                            Form1.devicemodel = this.cbb_DeviceTypeSelect.Text;
							this.cb_3137parity.Visible = true;
							this.lb_parity.Visible = true;
							this.lb_stopbit.Visible = false;
							this.cb_3137stopbit.Visible = false;
							this.btnReadAddr.Enabled = true;
							this.btn_readtype.Enabled = true;
						}
					}
					else
					{
						if (Form1.UIlanguage != "中文")
						{
							this.btn_info.Visible = true;
							this.btn_record.Visible = true;
						}
						this.gbx_UEM5Z1serialpara.Visible = true;
						this.gbx_UEM5Z1opertate.Visible = false;
						this.gbx_uem5z1001operate.Visible = true;
						this.gbx_1P3Poperate.Visible = false;
						this.gbx_gatewaytype.Visible = false;
						this.gbx_uem5z1001operate.Location = new Point(358, 14);
						this.gbx_uem5z1001operate.Size = new Size(447, 124);
						Form1.comm.Parity = Parity.None;
						this.cb_3137parity.Text = "无校验";
						this.numericUpDown_address.Enabled = true;
						this.numericUpDown_address.Value = 1m;
                        Form1.devicemodel = "UEM5Z1";
					}
				}
				else
				{
					if (Form1.UIlanguage != "中文")
					{
						this.btn_info.Visible = true;
						this.btn_record.Visible = true;
					}
					this.gbx_UEM5Z1serialpara.Visible = true;
					this.gbx_UEM5Z1opertate.Visible = true;
					this.gbx_uem5z1001operate.Visible = false;
					this.gbx_1P3Poperate.Visible = false;
					this.gbx_gatewaytype.Visible = false;
					this.gbx_UEM5Z1opertate.Location = new Point(358, 14);
					this.gbx_UEM5Z1opertate.Size = new Size(447, 124);
					// Setting the combo text to one of its items selects it and raises
					// cb_3137parity_SelectedIndexChanged, which sets the same even parity again.
					Form1.comm.Parity = Parity.Even;
					this.cb_3137parity.Text = "偶校验";
					this.numericUpDown_address.Enabled = true;
					this.numericUpDown_address.Value = 1m;
                    Form1.devicemodel = "UEM5Z1";
				}
			}
			else
			{
				if (Form1.UIlanguage != "中文")
				{
					this.btn_info.Visible = false;
					this.btn_record.Visible = false;
				}
				this.btn_record.Visible = false;
				this.gbx_UEM5Z1serialpara.Visible = true;
				this.gbx_UEM5Z1opertate.Visible = false;
				this.gbx_uem5z1001operate.Visible = false;
				this.gbx_1P3Poperate.Visible = false;
				this.gbx_gatewaytype.Visible = true;
				this.gbx_gatewaytype.Location = new Point(358, 14);
				this.gbx_gatewaytype.Size = new Size(447, 124);
				bool @checked = this.ckb_gatewayVersion.Checked;
				if (@checked)
				{
					this.tb_gatawayAddress.Enabled = false;
					this.numericUpDown_address.Value = 255m;
				}
				else
				{
					// Over RTU a gateway is addressed at station 255 even without the
					// gateway-version option; over TCP station 1 is used and the separate gateway
					// address box is hidden.
					if (this.cbb_RTUorTCP.Text == "Rtu")
					{
						this.tb_gatawayAddress.Enabled = false;
						this.numericUpDown_address.Value = 255m;
					}
					else
					{
						this.numericUpDown_address.Value = 1m;
						this.lb_gatewayadd.Text = string.Empty;
						this.tb_gatawayAddress.Visible = false;
						this.numericUpDown_address.Visible = true;
						this.numericUpDown_address.Enabled = true;
					}
				}
				this.gbx_UEM5Z1serialpara.Visible = true;
				this.cb_3137parity.Text = "无校验";
				this.lb_stopbit.Visible = false;
				this.cb_3137stopbit.Visible = false;
                Form1.devicemodel = "Gateway";
			}
		}

		private void btn_uem5z1001typeIn_Click(object sender, EventArgs e)
		{
			List<string> type = new List<string>();
			for (int i = 0; i < 2; i++)
			{
				type = new List<string>();
				new Thread(delegate ()
				{
					type = this.Object_UEM5Z1_001.ReadData("读类型", Form1.comm, Form1.ModAdd);
				})
				{
					Priority = ThreadPriority.Highest
				}.Start();
				int time = 0;
				while (type.Count == 0)
				{
					if (time == 10)
					{
						break;
					}
					this.Dellay(500);
					time++;
				}
				if (type.Count > 0 && type[0].Contains("success"))
				{
					this.lb_uem5z1001childtype.Text = type[1];
					this.lb_uem5z1001childtype.ForeColor = Color.WhiteSmoke;
					// Models containing "3P" map to "3P", all others to "4P"; a "LSIG" model adds
					// "G", so "…3P…LSIG…" becomes "3PG".
					if (type[1].Contains("3P"))
					{
						Form1.uem5zChild = "3P";
						if (type[1].Contains("LSIG"))
						{
							Form1.uem5zChild = "3PG";
						}
					}
					else
					{
						Form1.uem5zChild = "4P";
						if (type[1].Contains("LSIG"))
						{
							Form1.uem5zChild = "4PG";
						}
					}
					break;
				}
				// Reached only when the attempt failed, because a successful read breaks out
				// first.
				this.lb_uem5z1001childtype.Text = "typeError";
			}
			type.Clear();
			for (int i = 0; i < 2; i++)
			{
				type = new List<string>();
				new Thread(delegate ()
				{
					type = this.Object_UEM5Z1_001.ReadData("读额定电流", Form1.comm, Form1.ModAdd);
				})
				{
					Priority = ThreadPriority.Highest
				}.Start();
				int time = 0;
				while (type.Count == 0)
				{
					if (time == 10)
					{
						break;
					}
					this.Dellay(500);
					time++;
				}
				if (type.Count > 0 && type[0].Contains("success"))
				{
					this.lb_In.Text = type[1];
					this.lb_In.ForeColor = Color.WhiteSmoke;
                    Form1.uem5z1In = type[1];
				}
				else
				{
					this.lb_uem5z1001childtype.Text = "InError";
				}
			}
		}

		/// <summary>
		/// Disposes the designer-created components container and then the base form.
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
		/// Designer layout: creates, places and wires every control. The device combo drives layout
		/// through TextChanged. The address box allows 0–255 and starts at 50 until the type
		/// handlers reset it. The TLS version, timeout and filter controls start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.comboPortName = new System.Windows.Forms.ComboBox();
			this.labPortName = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBaudrate = new System.Windows.Forms.ComboBox();
			this.txGet = new System.Windows.Forms.TextBox();
			this.COMOpenClose = new System.Windows.Forms.Button();
			this.btn_Close = new System.Windows.Forms.Button();
			this.Panel_windowOpen = new System.Windows.Forms.FlowLayoutPanel();
			this.btn_info = new System.Windows.Forms.Button();
			this.btn_setting = new System.Windows.Forms.Button();
			this.btn_record = new System.Windows.Forms.Button();
			this.btn_autotest = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.gbx_SerialRtu = new System.Windows.Forms.GroupBox();
			this.btn_comrefresh = new System.Windows.Forms.Button();
			this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.gb_connection = new System.Windows.Forms.GroupBox();
			this.gbx_modbusmodel = new System.Windows.Forms.GroupBox();
			this.cbb_RTUorTCP = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.gbx_connect = new System.Windows.Forms.GroupBox();
			this.gbx_TCP = new System.Windows.Forms.GroupBox();
			this.gbx_cert = new System.Windows.Forms.GroupBox();
			this.lb_certname = new System.Windows.Forms.Label();
			this.tb_gatewaycert = new System.Windows.Forms.TextBox();
			this.lb_gatewaycert = new System.Windows.Forms.Label();
			this.tb_certname = new System.Windows.Forms.TextBox();
			this.ckb_gatewayVersion = new System.Windows.Forms.CheckBox();
			this.textBox_IP = new System.Windows.Forms.TextBox();
			this.label_IP = new System.Windows.Forms.Label();
			this.tb_port = new System.Windows.Forms.TextBox();
			this.cb_gatewaylongTCPconnect = new System.Windows.Forms.CheckBox();
			this.label_port = new System.Windows.Forms.Label();
			this.ckb_TLSconnect = new System.Windows.Forms.CheckBox();
			this.Timer_TLSconnectcountdown = new System.Windows.Forms.Label();
			this.cbb_TLSverion = new System.Windows.Forms.ComboBox();
			this.tb_TLStimeout = new System.Windows.Forms.TextBox();
			this.lb_TLStimeout = new System.Windows.Forms.Label();
			this.gbx_selectType = new System.Windows.Forms.GroupBox();
			this.gbx_uem5z1001operate = new System.Windows.Forms.GroupBox();
			this.lb_In = new System.Windows.Forms.Label();
			this.btn_uem5z1001typeIn = new System.Windows.Forms.Button();
			this.lb_uem5z1001childtype = new System.Windows.Forms.Label();
			this.lb_uem5z1001trip = new System.Windows.Forms.Label();
			this.btn_uem5z1001trip = new System.Windows.Forms.Button();
			this.gbx_gatewaytype = new System.Windows.Forms.GroupBox();
			this.lb_gatewayadd = new CCWin.SkinControl.SkinLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.skinLabel_Gatewaytype = new CCWin.SkinControl.SkinLabel();
			this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
			this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
			this.gbx_UEM5Z1opertate = new System.Windows.Forms.GroupBox();
			this.lb_switchstate = new System.Windows.Forms.Label();
			this.btn_trip = new System.Windows.Forms.Button();
			this.btn_open = new System.Windows.Forms.Button();
			this.pic_MCCBState = new System.Windows.Forms.PictureBox();
			this.btn_3137triptoclose = new System.Windows.Forms.Button();
			this.lb_localremote = new System.Windows.Forms.Label();
			this.gbx_1P3Poperate = new System.Windows.Forms.GroupBox();
			this.btn_forcetrip = new System.Windows.Forms.Button();
			this.btn_1pClose = new System.Windows.Forms.Button();
			this.btn_1pOpen = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.btnReadAddr = new System.Windows.Forms.Button();
			this.btn_selfcheck = new System.Windows.Forms.Button();
			this.btn_readtype = new System.Windows.Forms.Button();
			this.gbx_DeviceSelect = new System.Windows.Forms.GroupBox();
			this.numericUpDown_address = new System.Windows.Forms.NumericUpDown();
			this.tb_gatawayAddress = new System.Windows.Forms.TextBox();
			this.cbb_DeviceTypeSelect = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.gbx_UEM5Z1serialpara = new System.Windows.Forms.GroupBox();
			this.cb_3137stopbit = new System.Windows.Forms.ComboBox();
			this.cb_3137parity = new System.Windows.Forms.ComboBox();
			this.lb_parity = new System.Windows.Forms.Label();
			this.lb_stopbit = new System.Windows.Forms.Label();
			this.cb_styleselection = new System.Windows.Forms.CheckBox();
			this.cb_gateway = new System.Windows.Forms.CheckBox();
			this.cb_trigger = new System.Windows.Forms.CheckBox();
			this.cb_UEM5Z1 = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cbb_language = new CCWin.SkinControl.SkinComboBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cbb_skin = new CCWin.SkinControl.SkinComboBox();
			this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine();
			this.timer_TLScountdown = new System.Windows.Forms.Timer(this.components);
			this.Panel_windowOpen.SuspendLayout();
			this.gbx_SerialRtu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.chart1).BeginInit();
			this.gb_connection.SuspendLayout();
			this.gbx_modbusmodel.SuspendLayout();
			this.gbx_connect.SuspendLayout();
			this.gbx_TCP.SuspendLayout();
			this.gbx_cert.SuspendLayout();
			this.gbx_selectType.SuspendLayout();
			this.gbx_uem5z1001operate.SuspendLayout();
			this.gbx_gatewaytype.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
			this.gbx_UEM5Z1opertate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pic_MCCBState).BeginInit();
			this.gbx_1P3Poperate.SuspendLayout();
			this.gbx_DeviceSelect.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.numericUpDown_address).BeginInit();
			this.gbx_UEM5Z1serialpara.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// comboPortName
			this.comboPortName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.comboPortName.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.comboPortName.FormattingEnabled = true;
			this.comboPortName.Location = new System.Drawing.Point(55, 27);
			this.comboPortName.Name = "comboPortName";
			this.comboPortName.Size = new System.Drawing.Size(109, 29);
			this.comboPortName.TabIndex = 0;
			// labPortName
			this.labPortName.AutoSize = true;
			this.labPortName.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.labPortName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labPortName.Location = new System.Drawing.Point(3, 31);
			this.labPortName.Name = "labPortName";
			this.labPortName.Size = new System.Drawing.Size(46, 21);
			this.labPortName.TabIndex = 1;
			this.labPortName.Text = "串口:";
			// label1
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(170, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 21);
			this.label1.TabIndex = 3;
			this.label1.Text = "波特率:";
			// comboBaudrate
			this.comboBaudrate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.comboBaudrate.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.comboBaudrate.FormattingEnabled = true;
			this.comboBaudrate.Items.AddRange(new object[] { "4800", "9600", "14400", "19200", "38400" });
			this.comboBaudrate.Location = new System.Drawing.Point(235, 28);
			this.comboBaudrate.Name = "comboBaudrate";
			this.comboBaudrate.Size = new System.Drawing.Size(74, 29);
			this.comboBaudrate.TabIndex = 2;
			this.comboBaudrate.SelectedIndexChanged += new System.EventHandler(this.comboBaudrate_SelectedIndexChanged);
			// txGet
			this.txGet.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txGet.Font = new System.Drawing.Font("Times New Roman", 12f);
			this.txGet.Location = new System.Drawing.Point(839, 8);
			this.txGet.Multiline = true;
			this.txGet.Name = "txGet";
			this.txGet.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txGet.Size = new System.Drawing.Size(388, 159);
			this.txGet.TabIndex = 5;
			// COMOpenClose
			this.COMOpenClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.COMOpenClose.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.COMOpenClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.COMOpenClose.Location = new System.Drawing.Point(23, 20);
			this.COMOpenClose.Name = "COMOpenClose";
			this.COMOpenClose.Size = new System.Drawing.Size(75, 39);
			this.COMOpenClose.TabIndex = 7;
			this.COMOpenClose.Text = "连接";
			this.COMOpenClose.UseVisualStyleBackColor = true;
			this.COMOpenClose.Click += new System.EventHandler(this.buttonOpenClose_Click);
			// btn_Close
			this.btn_Close.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_Close.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btn_Close.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_Close.Location = new System.Drawing.Point(344, 21);
			this.btn_Close.Name = "btn_Close";
			this.btn_Close.Size = new System.Drawing.Size(92, 39);
			this.btn_Close.TabIndex = 8;
			this.btn_Close.Text = "断开合闸";
			this.toolTip1.SetToolTip(this.btn_Close, "塑壳从断开状态合闸：断开->合闸");
			this.btn_Close.UseVisualStyleBackColor = true;
			this.btn_Close.Click += new System.EventHandler(this.btnOpenOrClose_Click);
			// Panel_windowOpen
			this.Panel_windowOpen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Panel_windowOpen.Controls.Add(this.btn_info);
			this.Panel_windowOpen.Controls.Add(this.btn_setting);
			this.Panel_windowOpen.Controls.Add(this.btn_record);
			this.Panel_windowOpen.Controls.Add(this.btn_autotest);
			this.Panel_windowOpen.Location = new System.Drawing.Point(12, 259);
			this.Panel_windowOpen.Name = "Panel_windowOpen";
			this.Panel_windowOpen.Size = new System.Drawing.Size(181, 418);
			this.Panel_windowOpen.TabIndex = 10;
			// btn_info
			this.btn_info.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.btn_info.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
			this.btn_info.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_info.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btn_info.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_info.Location = new System.Drawing.Point(3, 3);
			this.btn_info.Name = "btn_info";
			this.btn_info.Size = new System.Drawing.Size(102, 48);
			this.btn_info.TabIndex = 18;
			this.btn_info.Text = "监测";
			this.btn_info.UseVisualStyleBackColor = true;
			this.btn_info.Click += new System.EventHandler(this.form2_show_Click);
			// btn_setting
			this.btn_setting.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.btn_setting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_setting.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btn_setting.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_setting.Location = new System.Drawing.Point(3, 57);
			this.btn_setting.Name = "btn_setting";
			this.btn_setting.Size = new System.Drawing.Size(102, 48);
			this.btn_setting.TabIndex = 19;
			this.btn_setting.Text = "设定";
			this.btn_setting.UseVisualStyleBackColor = true;
			this.btn_setting.Click += new System.EventHandler(this.button1_Click);
			// btn_record
			this.btn_record.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.btn_record.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_record.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btn_record.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_record.Location = new System.Drawing.Point(3, 111);
			this.btn_record.Name = "btn_record";
			this.btn_record.Size = new System.Drawing.Size(102, 48);
			this.btn_record.TabIndex = 20;
			this.btn_record.Text = "记录";
			this.btn_record.UseVisualStyleBackColor = true;
			this.btn_record.Visible = false;
			this.btn_record.Click += new System.EventHandler(this.button2_Click);
			// btn_autotest
			this.btn_autotest.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.btn_autotest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_autotest.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btn_autotest.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_autotest.Location = new System.Drawing.Point(3, 165);
			this.btn_autotest.Name = "btn_autotest";
			this.btn_autotest.Size = new System.Drawing.Size(102, 48);
			this.btn_autotest.TabIndex = 21;
			this.btn_autotest.Text = "自动化";
			this.btn_autotest.UseVisualStyleBackColor = true;
			this.btn_autotest.Visible = false;
			this.btn_autotest.Click += new System.EventHandler(this.btn_autotest_Click);
			// panel1
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Font = new System.Drawing.Font("宋体", 9f);
			this.panel1.Location = new System.Drawing.Point(130, 259);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1073, 418);
			this.panel1.TabIndex = 13;
			this.panel1.Tag = "  ";
			// gbx_SerialRtu
			this.gbx_SerialRtu.Controls.Add(this.comboPortName);
			this.gbx_SerialRtu.Controls.Add(this.labPortName);
			this.gbx_SerialRtu.Controls.Add(this.label1);
			this.gbx_SerialRtu.Controls.Add(this.btn_comrefresh);
			this.gbx_SerialRtu.Controls.Add(this.comboBaudrate);
			this.gbx_SerialRtu.Location = new System.Drawing.Point(139, 11);
			this.gbx_SerialRtu.Name = "gbx_SerialRtu";
			this.gbx_SerialRtu.Size = new System.Drawing.Size(537, 77);
			this.gbx_SerialRtu.TabIndex = 1;
			this.gbx_SerialRtu.TabStop = false;
			// btn_comrefresh
			this.btn_comrefresh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_comrefresh.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btn_comrefresh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_comrefresh.Location = new System.Drawing.Point(326, 25);
			this.btn_comrefresh.Name = "btn_comrefresh";
			this.btn_comrefresh.Size = new System.Drawing.Size(76, 34);
			this.btn_comrefresh.TabIndex = 16;
			this.btn_comrefresh.Text = "刷新";
			this.btn_comrefresh.UseVisualStyleBackColor = true;
			this.btn_comrefresh.Click += new System.EventHandler(this.button6_Click);
			// chart1
			this.chart1.BackColor = System.Drawing.SystemColors.Control;
			this.chart1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			chartArea1.Name = "ChartArea1";
			this.chart1.ChartAreas.Add(chartArea1);
			legend1.Name = "Legend1";
			this.chart1.Legends.Add(legend1);
			this.chart1.Location = new System.Drawing.Point(860, 116);
			this.chart1.Name = "chart1";
			series1.ChartArea = "ChartArea1";
			series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series1.Legend = "Legend1";
			series1.Name = "电压";
			this.chart1.Series.Add(series1);
			this.chart1.Size = new System.Drawing.Size(114, 33);
			this.chart1.TabIndex = 14;
			this.chart1.Text = "chart1";
			// dateTimePicker1
			this.dateTimePicker1.Location = new System.Drawing.Point(1032, 11);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(136, 22);
			this.dateTimePicker1.TabIndex = 15;
			// label3
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label3.Location = new System.Drawing.Point(37, 10);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(90, 21);
			this.label3.TabIndex = 22;
			this.label3.Text = "设备类型：";
			// gb_connection
			this.gb_connection.Controls.Add(this.gbx_modbusmodel);
			this.gb_connection.Controls.Add(this.gbx_connect);
			this.gb_connection.Controls.Add(this.gbx_TCP);
			this.gb_connection.Controls.Add(this.gbx_SerialRtu);
			this.gb_connection.Location = new System.Drawing.Point(12, 0);
			this.gb_connection.Name = "gb_connection";
			this.gb_connection.Size = new System.Drawing.Size(821, 100);
			this.gb_connection.TabIndex = 23;
			this.gb_connection.TabStop = false;
			// gbx_modbusmodel
			this.gbx_modbusmodel.Controls.Add(this.cbb_RTUorTCP);
			this.gbx_modbusmodel.Controls.Add(this.label5);
			this.gbx_modbusmodel.Location = new System.Drawing.Point(5, 11);
			this.gbx_modbusmodel.Name = "gbx_modbusmodel";
			this.gbx_modbusmodel.Size = new System.Drawing.Size(128, 77);
			this.gbx_modbusmodel.TabIndex = 20;
			this.gbx_modbusmodel.TabStop = false;
			// cbb_RTUorTCP
			this.cbb_RTUorTCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_RTUorTCP.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.cbb_RTUorTCP.FormattingEnabled = true;
			this.cbb_RTUorTCP.Items.AddRange(new object[] { "Rtu", "TCP" });
			this.cbb_RTUorTCP.Location = new System.Drawing.Point(3, 38);
			this.cbb_RTUorTCP.Name = "cbb_RTUorTCP";
			this.cbb_RTUorTCP.Size = new System.Drawing.Size(121, 29);
			this.cbb_RTUorTCP.TabIndex = 17;
			this.toolTip1.SetToolTip(this.cbb_RTUorTCP, "选择TCP或RTU485通讯方式");
			this.cbb_RTUorTCP.SelectedIndexChanged += new System.EventHandler(this.cbb_RTUorTCP_SelectedIndexChanged);
			// label5
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label5.Location = new System.Drawing.Point(6, 14);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(109, 21);
			this.label5.TabIndex = 18;
			this.label5.Text = "ModBus模式:";
			// gbx_connect
			this.gbx_connect.Controls.Add(this.COMOpenClose);
			this.gbx_connect.Location = new System.Drawing.Point(682, 11);
			this.gbx_connect.Name = "gbx_connect";
			this.gbx_connect.Size = new System.Drawing.Size(124, 77);
			this.gbx_connect.TabIndex = 19;
			this.gbx_connect.TabStop = false;
			// gbx_TCP
			this.gbx_TCP.Controls.Add(this.gbx_cert);
			this.gbx_TCP.Controls.Add(this.ckb_gatewayVersion);
			this.gbx_TCP.Controls.Add(this.textBox_IP);
			this.gbx_TCP.Controls.Add(this.label_IP);
			this.gbx_TCP.Controls.Add(this.tb_port);
			this.gbx_TCP.Controls.Add(this.cb_gatewaylongTCPconnect);
			this.gbx_TCP.Controls.Add(this.label_port);
			this.gbx_TCP.Controls.Add(this.ckb_TLSconnect);
			this.gbx_TCP.Location = new System.Drawing.Point(139, 12);
			this.gbx_TCP.Name = "gbx_TCP";
			this.gbx_TCP.Size = new System.Drawing.Size(523, 70);
			this.gbx_TCP.TabIndex = 0;
			this.gbx_TCP.TabStop = false;
			// gbx_cert
			this.gbx_cert.Controls.Add(this.lb_certname);
			this.gbx_cert.Controls.Add(this.tb_gatewaycert);
			this.gbx_cert.Controls.Add(this.lb_gatewaycert);
			this.gbx_cert.Controls.Add(this.tb_certname);
			this.gbx_cert.Location = new System.Drawing.Point(374, 7);
			this.gbx_cert.Name = "gbx_cert";
			this.gbx_cert.Size = new System.Drawing.Size(145, 64);
			this.gbx_cert.TabIndex = 31;
			this.gbx_cert.TabStop = false;
			this.gbx_cert.Visible = false;
			// lb_certname
			this.lb_certname.AutoSize = true;
			this.lb_certname.Font = new System.Drawing.Font("微软雅黑", 7.5f);
			this.lb_certname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lb_certname.Location = new System.Drawing.Point(17, 41);
			this.lb_certname.Name = "lb_certname";
			this.lb_certname.Size = new System.Drawing.Size(52, 16);
			this.lb_certname.TabIndex = 25;
			this.lb_certname.Text = "PC证书名:";
			// tb_gatewaycert
			this.tb_gatewaycert.Font = new System.Drawing.Font("微软雅黑", 9f);
			this.tb_gatewaycert.Location = new System.Drawing.Point(73, 11);
			this.tb_gatewaycert.Name = "tb_gatewaycert";
			this.tb_gatewaycert.Size = new System.Drawing.Size(65, 23);
			this.tb_gatewaycert.TabIndex = 30;
			this.tb_gatewaycert.Text = "MyServer";
			// lb_gatewaycert
			this.lb_gatewaycert.AutoSize = true;
			this.lb_gatewaycert.Font = new System.Drawing.Font("微软雅黑", 7.5f);
			this.lb_gatewaycert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lb_gatewaycert.Location = new System.Drawing.Point(17, 15);
			this.lb_gatewaycert.Name = "lb_gatewaycert";
			this.lb_gatewaycert.Size = new System.Drawing.Size(49, 16);
			this.lb_gatewaycert.TabIndex = 29;
			this.lb_gatewaycert.Text = "网关证书:";
			// tb_certname
			this.tb_certname.Font = new System.Drawing.Font("微软雅黑", 9f);
			this.tb_certname.Location = new System.Drawing.Point(73, 38);
			this.tb_certname.Name = "tb_certname";
			this.tb_certname.Size = new System.Drawing.Size(65, 23);
			this.tb_certname.TabIndex = 26;
			this.tb_certname.Text = "MyClient";
			// ckb_gatewayVersion
			this.ckb_gatewayVersion.AutoSize = true;
			this.ckb_gatewayVersion.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.ckb_gatewayVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ckb_gatewayVersion.Location = new System.Drawing.Point(281, 29);
			this.ckb_gatewayVersion.Name = "ckb_gatewayVersion";
			this.ckb_gatewayVersion.Size = new System.Drawing.Size(77, 25);
			this.ckb_gatewayVersion.TabIndex = 23;
			this.ckb_gatewayVersion.Text = "网关版";
			this.toolTip1.SetToolTip(this.ckb_gatewayVersion, "勾选后网关及相应从设备通讯地址不可更改");
			this.ckb_gatewayVersion.UseVisualStyleBackColor = true;
			this.ckb_gatewayVersion.CheckedChanged += new System.EventHandler(this.ckb_gatewayVersion_CheckedChanged);
			this.ckb_gatewayVersion.Click += new System.EventHandler(this.ckb_gatewayVersion_Click);
			// textBox_IP
			this.textBox_IP.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.textBox_IP.Location = new System.Drawing.Point(44, 29);
			this.textBox_IP.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.textBox_IP.Name = "textBox_IP";
			this.textBox_IP.Size = new System.Drawing.Size(110, 29);
			this.textBox_IP.TabIndex = 20;
			this.textBox_IP.Text = "192.168.4.1";
			// label_IP
			this.label_IP.AutoSize = true;
			this.label_IP.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.label_IP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label_IP.Location = new System.Drawing.Point(9, 33);
			this.label_IP.Name = "label_IP";
			this.label_IP.Size = new System.Drawing.Size(29, 21);
			this.label_IP.TabIndex = 19;
			this.label_IP.Text = "IP:";
			// tb_port
			this.tb_port.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.tb_port.Location = new System.Drawing.Point(216, 29);
			this.tb_port.Name = "tb_port";
			this.tb_port.Size = new System.Drawing.Size(59, 29);
			this.tb_port.TabIndex = 21;
			this.tb_port.Text = "8080";
			// cb_gatewaylongTCPconnect
			this.cb_gatewaylongTCPconnect.AutoSize = true;
			this.cb_gatewaylongTCPconnect.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.cb_gatewaylongTCPconnect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cb_gatewaylongTCPconnect.Location = new System.Drawing.Point(281, 19);
			this.cb_gatewaylongTCPconnect.Name = "cb_gatewaylongTCPconnect";
			this.cb_gatewaylongTCPconnect.Size = new System.Drawing.Size(77, 25);
			this.cb_gatewaylongTCPconnect.TabIndex = 22;
			this.cb_gatewaylongTCPconnect.Text = "长连接";
			this.toolTip1.SetToolTip(this.cb_gatewaylongTCPconnect, "勾选后切换为TCP长连接方式");
			this.cb_gatewaylongTCPconnect.UseVisualStyleBackColor = true;
			this.cb_gatewaylongTCPconnect.Visible = false;
			// label_port
			this.label_port.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.label_port.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label_port.Location = new System.Drawing.Point(167, 32);
			this.label_port.Name = "label_port";
			this.label_port.Size = new System.Drawing.Size(52, 23);
			this.label_port.TabIndex = 22;
			this.label_port.Text = "端口";
			// ckb_TLSconnect
			this.ckb_TLSconnect.AutoSize = true;
			this.ckb_TLSconnect.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.ckb_TLSconnect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ckb_TLSconnect.Location = new System.Drawing.Point(281, 17);
			this.ckb_TLSconnect.Name = "ckb_TLSconnect";
			this.ckb_TLSconnect.Size = new System.Drawing.Size(87, 25);
			this.ckb_TLSconnect.TabIndex = 24;
			this.ckb_TLSconnect.Text = "TLS连接";
			this.ckb_TLSconnect.UseVisualStyleBackColor = true;
			this.ckb_TLSconnect.Visible = false;
			this.ckb_TLSconnect.CheckedChanged += new System.EventHandler(this.ckb_TLSconnect_CheckedChanged_1);
			this.ckb_TLSconnect.Click += new System.EventHandler(this.ckb_TLSconnect_Click);
			// Timer_TLSconnectcountdown
			this.Timer_TLSconnectcountdown.AutoSize = true;
			this.Timer_TLSconnectcountdown.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.Timer_TLSconnectcountdown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Timer_TLSconnectcountdown.Location = new System.Drawing.Point(850, 59);
			this.Timer_TLSconnectcountdown.Name = "Timer_TLSconnectcountdown";
			this.Timer_TLSconnectcountdown.Size = new System.Drawing.Size(72, 21);
			this.Timer_TLSconnectcountdown.TabIndex = 27;
			this.Timer_TLSconnectcountdown.Text = "TLS版本:";
			this.Timer_TLSconnectcountdown.Visible = false;
			// cbb_TLSverion
			this.cbb_TLSverion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cbb_TLSverion.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.cbb_TLSverion.FormattingEnabled = true;
			this.cbb_TLSverion.Items.AddRange(new object[] { "SSL2.0", "SSL3.0", "GALRIVAN1.1", "GALRIVAN1.2" });
			this.cbb_TLSverion.Location = new System.Drawing.Point(913, 55);
			this.cbb_TLSverion.Name = "cbb_TLSverion";
			this.cbb_TLSverion.Size = new System.Drawing.Size(74, 29);
			this.cbb_TLSverion.TabIndex = 28;
			this.cbb_TLSverion.Text = "GALRIVAN1.2";
			this.cbb_TLSverion.Visible = false;
			this.cbb_TLSverion.SelectedIndexChanged += new System.EventHandler(this.cbb_TLSverion_SelectedIndexChanged);
			// tb_TLStimeout
			this.tb_TLStimeout.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold);
			this.tb_TLStimeout.Location = new System.Drawing.Point(839, 77);
			this.tb_TLStimeout.Name = "tb_TLStimeout";
			this.tb_TLStimeout.Size = new System.Drawing.Size(57, 23);
			this.tb_TLStimeout.TabIndex = 32;
			this.tb_TLStimeout.Text = "25";
			this.tb_TLStimeout.Visible = false;
			// lb_TLStimeout
			this.lb_TLStimeout.AutoSize = true;
			this.lb_TLStimeout.Font = new System.Drawing.Font("微软雅黑", 9f);
			this.lb_TLStimeout.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lb_TLStimeout.Location = new System.Drawing.Point(835, 54);
			this.lb_TLStimeout.Name = "lb_TLStimeout";
			this.lb_TLStimeout.Size = new System.Drawing.Size(72, 17);
			this.lb_TLStimeout.TabIndex = 31;
			this.lb_TLStimeout.Text = "Timeout(s):";
			this.lb_TLStimeout.Visible = false;
			// gbx_selectType
			this.gbx_selectType.Controls.Add(this.gbx_uem5z1001operate);
			this.gbx_selectType.Controls.Add(this.gbx_gatewaytype);
			this.gbx_selectType.Controls.Add(this.gbx_UEM5Z1opertate);
			this.gbx_selectType.Controls.Add(this.gbx_1P3Poperate);
			this.gbx_selectType.Controls.Add(this.gbx_DeviceSelect);
			this.gbx_selectType.Controls.Add(this.gbx_UEM5Z1serialpara);
			this.gbx_selectType.Location = new System.Drawing.Point(12, 106);
			this.gbx_selectType.Name = "gbx_selectType";
			this.gbx_selectType.Size = new System.Drawing.Size(821, 147);
			this.gbx_selectType.TabIndex = 24;
			this.gbx_selectType.TabStop = false;
			// gbx_uem5z1001operate
			this.gbx_uem5z1001operate.Controls.Add(this.lb_In);
			this.gbx_uem5z1001operate.Controls.Add(this.btn_uem5z1001typeIn);
			this.gbx_uem5z1001operate.Controls.Add(this.lb_uem5z1001childtype);
			this.gbx_uem5z1001operate.Controls.Add(this.lb_uem5z1001trip);
			this.gbx_uem5z1001operate.Controls.Add(this.btn_uem5z1001trip);
			this.gbx_uem5z1001operate.Location = new System.Drawing.Point(645, 20);
			this.gbx_uem5z1001operate.Name = "gbx_uem5z1001operate";
			this.gbx_uem5z1001operate.Size = new System.Drawing.Size(130, 120);
			this.gbx_uem5z1001operate.TabIndex = 38;
			this.gbx_uem5z1001operate.TabStop = false;
			this.gbx_uem5z1001operate.Text = "UEM5Z1001";
			this.gbx_uem5z1001operate.Visible = false;
			// lb_In
			this.lb_In.AutoSize = true;
			this.lb_In.BackColor = System.Drawing.SystemColors.WindowFrame;
			this.lb_In.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lb_In.Location = new System.Drawing.Point(116, 47);
			this.lb_In.Name = "lb_In";
			this.lb_In.Size = new System.Drawing.Size(15, 12);
			this.lb_In.TabIndex = 27;
			this.lb_In.Text = "In";
			// btn_uem5z1001typeIn
			this.btn_uem5z1001typeIn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_uem5z1001typeIn.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btn_uem5z1001typeIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_uem5z1001typeIn.Location = new System.Drawing.Point(13, 24);
			this.btn_uem5z1001typeIn.Name = "btn_uem5z1001typeIn";
			this.btn_uem5z1001typeIn.Size = new System.Drawing.Size(92, 39);
			this.btn_uem5z1001typeIn.TabIndex = 36;
			this.btn_uem5z1001typeIn.Text = "型号/壳架";
			this.toolTip1.SetToolTip(this.btn_uem5z1001typeIn, "远程脱扣设备");
			this.btn_uem5z1001typeIn.UseVisualStyleBackColor = true;
			this.btn_uem5z1001typeIn.Click += new System.EventHandler(this.btn_uem5z1001typeIn_Click);
			// lb_uem5z1001childtype
			this.lb_uem5z1001childtype.AutoSize = true;
			this.lb_uem5z1001childtype.BackColor = System.Drawing.SystemColors.WindowFrame;
			this.lb_uem5z1001childtype.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lb_uem5z1001childtype.Location = new System.Drawing.Point(116, 27);
			this.lb_uem5z1001childtype.Name = "lb_uem5z1001childtype";
			this.lb_uem5z1001childtype.Size = new System.Drawing.Size(34, 12);
			this.lb_uem5z1001childtype.TabIndex = 26;
			this.lb_uem5z1001childtype.Text = "model";
			// lb_uem5z1001trip
			this.lb_uem5z1001trip.AutoSize = true;
			this.lb_uem5z1001trip.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.lb_uem5z1001trip.Font = new System.Drawing.Font("微软雅黑", 14.25f, System.Drawing.FontStyle.Bold);
			this.lb_uem5z1001trip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lb_uem5z1001trip.Location = new System.Drawing.Point(113, 79);
			this.lb_uem5z1001trip.Name = "lb_uem5z1001trip";
			this.lb_uem5z1001trip.Size = new System.Drawing.Size(72, 26);
			this.lb_uem5z1001trip.TabIndex = 35;
			this.lb_uem5z1001trip.Text = "          ";
			// btn_uem5z1001trip
			this.btn_uem5z1001trip.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_uem5z1001trip.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btn_uem5z1001trip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_uem5z1001trip.Location = new System.Drawing.Point(13, 72);
			this.btn_uem5z1001trip.Name = "btn_uem5z1001trip";
			this.btn_uem5z1001trip.Size = new System.Drawing.Size(92, 39);
			this.btn_uem5z1001trip.TabIndex = 30;
			this.btn_uem5z1001trip.Text = "脱扣";
			this.toolTip1.SetToolTip(this.btn_uem5z1001trip, "远程脱扣设备");
			this.btn_uem5z1001trip.UseVisualStyleBackColor = true;
			this.btn_uem5z1001trip.Click += new System.EventHandler(this.btn_uem5z1001trip_Click);
			// gbx_gatewaytype
			this.gbx_gatewaytype.Controls.Add(this.lb_gatewayadd);
			this.gbx_gatewaytype.Controls.Add(this.pictureBox1);
			this.gbx_gatewaytype.Controls.Add(this.skinLabel_Gatewaytype);
			this.gbx_gatewaytype.Controls.Add(this.skinLabel1);
			this.gbx_gatewaytype.Controls.Add(this.skinLabel5);
			this.gbx_gatewaytype.Location = new System.Drawing.Point(560, 109);
			this.gbx_gatewaytype.Name = "gbx_gatewaytype";
			this.gbx_gatewaytype.Size = new System.Drawing.Size(58, 32);
			this.gbx_gatewaytype.TabIndex = 42;
			this.gbx_gatewaytype.TabStop = false;
			this.gbx_gatewaytype.Text = "网关";
			this.gbx_gatewaytype.Visible = false;
			// lb_gatewayadd
			this.lb_gatewayadd.AutoSize = true;
			this.lb_gatewayadd.BackColor = System.Drawing.Color.Transparent;
			this.lb_gatewayadd.BorderColor = System.Drawing.Color.White;
			this.lb_gatewayadd.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold);
			this.lb_gatewayadd.ForeColor = System.Drawing.Color.Lime;
			this.lb_gatewayadd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lb_gatewayadd.Location = new System.Drawing.Point(256, 66);
			this.lb_gatewayadd.Name = "lb_gatewayadd";
			this.lb_gatewayadd.Size = new System.Drawing.Size(40, 22);
			this.lb_gatewayadd.TabIndex = 42;
			this.lb_gatewayadd.Text = "255";
			// pictureBox1
			this.pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
			this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox1.Location = new System.Drawing.Point(260, 13);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(181, 105);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 41;
			this.pictureBox1.TabStop = false;
			// skinLabel_Gatewaytype
			this.skinLabel_Gatewaytype.AutoSize = true;
			this.skinLabel_Gatewaytype.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel_Gatewaytype.BorderColor = System.Drawing.Color.White;
			this.skinLabel_Gatewaytype.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold);
			this.skinLabel_Gatewaytype.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.skinLabel_Gatewaytype.Location = new System.Drawing.Point(16, 66);
			this.skinLabel_Gatewaytype.Name = "skinLabel_Gatewaytype";
			this.skinLabel_Gatewaytype.Size = new System.Drawing.Size(111, 22);
			this.skinLabel_Gatewaytype.TabIndex = 38;
			this.skinLabel_Gatewaytype.Text = "当前设备类型:";
			// skinLabel1
			this.skinLabel1.AutoSize = true;
			this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel1.BorderColor = System.Drawing.Color.White;
			this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold);
			this.skinLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.skinLabel1.Location = new System.Drawing.Point(175, 66);
			this.skinLabel1.Name = "skinLabel1";
			this.skinLabel1.Size = new System.Drawing.Size(79, 22);
			this.skinLabel1.TabIndex = 40;
			this.skinLabel1.Text = "通讯地址:";
			// skinLabel5
			this.skinLabel5.AutoSize = true;
			this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel5.BorderColor = System.Drawing.Color.White;
			this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold);
			this.skinLabel5.ForeColor = System.Drawing.Color.Lime;
			this.skinLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.skinLabel5.Location = new System.Drawing.Point(127, 66);
			this.skinLabel5.Name = "skinLabel5";
			this.skinLabel5.Size = new System.Drawing.Size(42, 22);
			this.skinLabel5.TabIndex = 39;
			this.skinLabel5.Text = "网关";
			// gbx_UEM5Z1opertate
			this.gbx_UEM5Z1opertate.Controls.Add(this.lb_switchstate);
			this.gbx_UEM5Z1opertate.Controls.Add(this.btn_trip);
			this.gbx_UEM5Z1opertate.Controls.Add(this.btn_open);
			this.gbx_UEM5Z1opertate.Controls.Add(this.pic_MCCBState);
			this.gbx_UEM5Z1opertate.Controls.Add(this.btn_3137triptoclose);
			this.gbx_UEM5Z1opertate.Controls.Add(this.lb_localremote);
			this.gbx_UEM5Z1opertate.Controls.Add(this.btn_Close);
			this.gbx_UEM5Z1opertate.Location = new System.Drawing.Point(358, 13);
			this.gbx_UEM5Z1opertate.Name = "gbx_UEM5Z1opertate";
			this.gbx_UEM5Z1opertate.Size = new System.Drawing.Size(65, 124);
			this.gbx_UEM5Z1opertate.TabIndex = 37;
			this.gbx_UEM5Z1opertate.TabStop = false;
			this.gbx_UEM5Z1opertate.Text = "塑壳";
			this.gbx_UEM5Z1opertate.Visible = false;
			this.gbx_UEM5Z1opertate.Enter += new System.EventHandler(this.groupBox4_Enter);
			// lb_switchstate
			this.lb_switchstate.AutoSize = true;
			this.lb_switchstate.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.lb_switchstate.Font = new System.Drawing.Font("微软雅黑", 14.25f, System.Drawing.FontStyle.Bold);
			this.lb_switchstate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lb_switchstate.Location = new System.Drawing.Point(142, 67);
			this.lb_switchstate.Name = "lb_switchstate";
			this.lb_switchstate.Size = new System.Drawing.Size(72, 26);
			this.lb_switchstate.TabIndex = 35;
			this.lb_switchstate.Text = "          ";
			// btn_trip
			this.btn_trip.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_trip.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btn_trip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_trip.Location = new System.Drawing.Point(246, 67);
			this.btn_trip.Name = "btn_trip";
			this.btn_trip.Size = new System.Drawing.Size(92, 39);
			this.btn_trip.TabIndex = 30;
			this.btn_trip.Text = "脱扣";
			this.toolTip1.SetToolTip(this.btn_trip, "远程脱扣设备");
			this.btn_trip.UseVisualStyleBackColor = true;
			this.btn_trip.Click += new System.EventHandler(this.btn_trip_Click);
			// btn_open
			this.btn_open.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_open.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btn_open.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_open.Location = new System.Drawing.Point(247, 22);
			this.btn_open.Name = "btn_open";
			this.btn_open.Size = new System.Drawing.Size(92, 39);
			this.btn_open.TabIndex = 30;
			this.btn_open.Text = "分闸";
			this.toolTip1.SetToolTip(this.btn_open, "分闸设备");
			this.btn_open.UseVisualStyleBackColor = true;
			this.btn_open.Click += new System.EventHandler(this.btn_open_Click);
			// pic_MCCBState
			this.pic_MCCBState.BackgroundImage = Resources.statebutton2;
			this.pic_MCCBState.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pic_MCCBState.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pic_MCCBState.Location = new System.Drawing.Point(48, 44);
			this.pic_MCCBState.Name = "pic_MCCBState";
			this.pic_MCCBState.Size = new System.Drawing.Size(80, 35);
			this.pic_MCCBState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pic_MCCBState.TabIndex = 34;
			this.pic_MCCBState.TabStop = false;
			this.pic_MCCBState.Click += new System.EventHandler(this.pic_MCCBState_Click);
			// btn_3137triptoclose
			this.btn_3137triptoclose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_3137triptoclose.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btn_3137triptoclose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_3137triptoclose.Location = new System.Drawing.Point(344, 67);
			this.btn_3137triptoclose.Name = "btn_3137triptoclose";
			this.btn_3137triptoclose.Size = new System.Drawing.Size(92, 39);
			this.btn_3137triptoclose.TabIndex = 8;
			this.btn_3137triptoclose.Text = "脱扣合闸";
			this.toolTip1.SetToolTip(this.btn_3137triptoclose, "从脱扣状态合闸:(脱扣->分闸->合闸)状态正确下发指令，5s");
			this.btn_3137triptoclose.UseVisualStyleBackColor = true;
			this.btn_3137triptoclose.Click += new System.EventHandler(this.btn_3137triptoclose_Click);
			// lb_localremote
			this.lb_localremote.AutoSize = true;
			this.lb_localremote.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.lb_localremote.Font = new System.Drawing.Font("微软雅黑", 14.25f, System.Drawing.FontStyle.Bold);
			this.lb_localremote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lb_localremote.Location = new System.Drawing.Point(142, 27);
			this.lb_localremote.Name = "lb_localremote";
			this.lb_localremote.Size = new System.Drawing.Size(72, 26);
			this.lb_localremote.TabIndex = 33;
			this.lb_localremote.Text = "          ";
			// gbx_1P3Poperate
			this.gbx_1P3Poperate.Controls.Add(this.btn_forcetrip);
			this.gbx_1P3Poperate.Controls.Add(this.btn_1pClose);
			this.gbx_1P3Poperate.Controls.Add(this.btn_1pOpen);
			this.gbx_1P3Poperate.Controls.Add(this.label9);
			this.gbx_1P3Poperate.Controls.Add(this.btnReadAddr);
			this.gbx_1P3Poperate.Controls.Add(this.btn_selfcheck);
			this.gbx_1P3Poperate.Controls.Add(this.btn_readtype);
			this.gbx_1P3Poperate.Location = new System.Drawing.Point(430, 20);
			this.gbx_1P3Poperate.Name = "gbx_1P3Poperate";
			this.gbx_1P3Poperate.Size = new System.Drawing.Size(350, 95);
			this.gbx_1P3Poperate.TabIndex = 36;
			this.gbx_1P3Poperate.TabStop = false;
			this.gbx_1P3Poperate.Text = "小断";
			// btn_forcetrip
			this.btn_forcetrip.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_forcetrip.Font = new System.Drawing.Font("宋体", 12f);
			this.btn_forcetrip.Location = new System.Drawing.Point(117, 69);
			this.btn_forcetrip.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.btn_forcetrip.Name = "btn_forcetrip";
			this.btn_forcetrip.Size = new System.Drawing.Size(92, 39);
			this.btn_forcetrip.TabIndex = 25;
			this.btn_forcetrip.Text = "强制分闸";
			this.btn_forcetrip.UseVisualStyleBackColor = true;
			this.btn_forcetrip.Click += new System.EventHandler(this.btn_forcetrip_Click);
			// btn_1pClose
			this.btn_1pClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_1pClose.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btn_1pClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_1pClose.Location = new System.Drawing.Point(215, 69);
			this.btn_1pClose.Name = "btn_1pClose";
			this.btn_1pClose.Size = new System.Drawing.Size(92, 39);
			this.btn_1pClose.TabIndex = 31;
			this.btn_1pClose.Text = "合闸";
			this.toolTip1.SetToolTip(this.btn_1pClose, "分闸设备");
			this.btn_1pClose.UseVisualStyleBackColor = true;
			this.btn_1pClose.Click += new System.EventHandler(this.btn_1pClose_Click);
			// btn_1pOpen
			this.btn_1pOpen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_1pOpen.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btn_1pOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_1pOpen.Location = new System.Drawing.Point(215, 19);
			this.btn_1pOpen.Name = "btn_1pOpen";
			this.btn_1pOpen.Size = new System.Drawing.Size(92, 39);
			this.btn_1pOpen.TabIndex = 31;
			this.btn_1pOpen.Text = "分闸";
			this.toolTip1.SetToolTip(this.btn_1pOpen, "分闸设备");
			this.btn_1pOpen.UseVisualStyleBackColor = true;
			this.btn_1pOpen.Click += new System.EventHandler(this.btn_1pOpen_Click);
			// label9
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label9.Location = new System.Drawing.Point(99, 66);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(0, 21);
			this.label9.TabIndex = 28;
			// btnReadAddr
			this.btnReadAddr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnReadAddr.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btnReadAddr.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnReadAddr.Location = new System.Drawing.Point(19, 69);
			this.btnReadAddr.Name = "btnReadAddr";
			this.btnReadAddr.Size = new System.Drawing.Size(92, 39);
			this.btnReadAddr.TabIndex = 26;
			this.btnReadAddr.Text = "读地址";
			this.btnReadAddr.UseVisualStyleBackColor = true;
			this.btnReadAddr.Click += new System.EventHandler(this.btnReadAddr_Click);
			// btn_selfcheck
			this.btn_selfcheck.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_selfcheck.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btn_selfcheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_selfcheck.Location = new System.Drawing.Point(117, 19);
			this.btn_selfcheck.Name = "btn_selfcheck";
			this.btn_selfcheck.Size = new System.Drawing.Size(92, 39);
			this.btn_selfcheck.TabIndex = 23;
			this.btn_selfcheck.Text = "自检";
			this.btn_selfcheck.UseVisualStyleBackColor = true;
			this.btn_selfcheck.Click += new System.EventHandler(this.button7_Click);
			// btn_readtype
			this.btn_readtype.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn_readtype.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btn_readtype.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_readtype.Location = new System.Drawing.Point(19, 20);
			this.btn_readtype.Name = "btn_readtype";
			this.btn_readtype.Size = new System.Drawing.Size(92, 39);
			this.btn_readtype.TabIndex = 27;
			this.btn_readtype.Text = "读类型";
			this.btn_readtype.UseVisualStyleBackColor = true;
			this.btn_readtype.Click += new System.EventHandler(this.button5_Click);
			// gbx_DeviceSelect
			this.gbx_DeviceSelect.Controls.Add(this.numericUpDown_address);
			this.gbx_DeviceSelect.Controls.Add(this.tb_gatawayAddress);
			this.gbx_DeviceSelect.Controls.Add(this.cbb_DeviceTypeSelect);
			this.gbx_DeviceSelect.Controls.Add(this.label2);
			this.gbx_DeviceSelect.Controls.Add(this.label3);
			this.gbx_DeviceSelect.Location = new System.Drawing.Point(9, 13);
			this.gbx_DeviceSelect.Name = "gbx_DeviceSelect";
			this.gbx_DeviceSelect.Size = new System.Drawing.Size(343, 70);
			this.gbx_DeviceSelect.TabIndex = 43;
			this.gbx_DeviceSelect.TabStop = false;
			// numericUpDown_address
			this.numericUpDown_address.BackColor = System.Drawing.SystemColors.Window;
			this.numericUpDown_address.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.numericUpDown_address.Location = new System.Drawing.Point(256, 34);
			this.numericUpDown_address.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericUpDown_address.Name = "numericUpDown_address";
			this.numericUpDown_address.Size = new System.Drawing.Size(67, 29);
			this.numericUpDown_address.TabIndex = 19;
			this.toolTip1.SetToolTip(this.numericUpDown_address, "修改通讯地址");
			this.numericUpDown_address.Value = new decimal(new int[] { 50, 0, 0, 0 });
			this.numericUpDown_address.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			this.numericUpDown_address.Leave += new System.EventHandler(this.numericUpDown1_Leave);
			// tb_gatawayAddress
			this.tb_gatawayAddress.Font = new System.Drawing.Font("宋体", 12f, System.Drawing.FontStyle.Bold);
			this.tb_gatawayAddress.Location = new System.Drawing.Point(256, 36);
			this.tb_gatawayAddress.Name = "tb_gatawayAddress";
			this.tb_gatawayAddress.Size = new System.Drawing.Size(67, 26);
			this.tb_gatawayAddress.TabIndex = 24;
			this.tb_gatawayAddress.Text = "255";
			this.tb_gatawayAddress.Visible = false;
			// cbb_DeviceTypeSelect
			this.cbb_DeviceTypeSelect.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.cbb_DeviceTypeSelect.FormattingEnabled = true;
			this.cbb_DeviceTypeSelect.Items.AddRange(new object[] { "Gateway", "1P/1PN/1PNL/2P", "3P/3PN/3PNL/4P", "UEM5Z1_001" });
			this.cbb_DeviceTypeSelect.Location = new System.Drawing.Point(6, 37);
			this.cbb_DeviceTypeSelect.Name = "cbb_DeviceTypeSelect";
			this.cbb_DeviceTypeSelect.Size = new System.Drawing.Size(143, 29);
			this.cbb_DeviceTypeSelect.TabIndex = 25;
			this.toolTip1.SetToolTip(this.cbb_DeviceTypeSelect, "选择需要配置的产品");
			this.cbb_DeviceTypeSelect.TextChanged += new System.EventHandler(this.cbb_DeviceTypeSelect_TextChanged);
			// label2
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(252, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(85, 21);
			this.label2.TabIndex = 18;
			this.label2.Text = "地址:(Hex)";
			// gbx_UEM5Z1serialpara
			this.gbx_UEM5Z1serialpara.Controls.Add(this.cb_3137stopbit);
			this.gbx_UEM5Z1serialpara.Controls.Add(this.cb_3137parity);
			this.gbx_UEM5Z1serialpara.Controls.Add(this.lb_parity);
			this.gbx_UEM5Z1serialpara.Controls.Add(this.lb_stopbit);
			this.gbx_UEM5Z1serialpara.Location = new System.Drawing.Point(9, 79);
			this.gbx_UEM5Z1serialpara.Name = "gbx_UEM5Z1serialpara";
			this.gbx_UEM5Z1serialpara.Size = new System.Drawing.Size(343, 58);
			this.gbx_UEM5Z1serialpara.TabIndex = 38;
			this.gbx_UEM5Z1serialpara.TabStop = false;
			this.gbx_UEM5Z1serialpara.Visible = false;
			// cb_3137stopbit
			this.cb_3137stopbit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_3137stopbit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cb_3137stopbit.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.cb_3137stopbit.FormattingEnabled = true;
			this.cb_3137stopbit.Items.AddRange(new object[] { "1位", "2位" });
			this.cb_3137stopbit.Location = new System.Drawing.Point(234, 14);
			this.cb_3137stopbit.Name = "cb_3137stopbit";
			this.cb_3137stopbit.Size = new System.Drawing.Size(91, 29);
			this.cb_3137stopbit.TabIndex = 25;
			this.cb_3137stopbit.SelectedIndexChanged += new System.EventHandler(this.cb_3137stopbit_SelectedIndexChanged);
			// cb_3137parity
			this.cb_3137parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_3137parity.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cb_3137parity.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.cb_3137parity.FormattingEnabled = true;
			this.cb_3137parity.Items.AddRange(new object[] { "无校验", "奇校验", "偶校验" });
			this.cb_3137parity.Location = new System.Drawing.Point(74, 14);
			this.cb_3137parity.Name = "cb_3137parity";
			this.cb_3137parity.Size = new System.Drawing.Size(91, 29);
			this.cb_3137parity.TabIndex = 25;
			this.cb_3137parity.SelectedIndexChanged += new System.EventHandler(this.cb_3137parity_SelectedIndexChanged);
			// lb_parity
			this.lb_parity.AutoSize = true;
			this.lb_parity.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.lb_parity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lb_parity.Location = new System.Drawing.Point(3, 18);
			this.lb_parity.Name = "lb_parity";
			this.lb_parity.Size = new System.Drawing.Size(74, 21);
			this.lb_parity.TabIndex = 28;
			this.lb_parity.Text = "校验方式";
			// lb_stopbit
			this.lb_stopbit.AutoSize = true;
			this.lb_stopbit.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.lb_stopbit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lb_stopbit.Location = new System.Drawing.Point(172, 18);
			this.lb_stopbit.Name = "lb_stopbit";
			this.lb_stopbit.Size = new System.Drawing.Size(58, 21);
			this.lb_stopbit.TabIndex = 28;
			this.lb_stopbit.Text = "停止位";
			// cb_styleselection
			this.cb_styleselection.AutoSize = true;
			this.cb_styleselection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cb_styleselection.Location = new System.Drawing.Point(846, 10);
			this.cb_styleselection.Name = "cb_styleselection";
			this.cb_styleselection.Size = new System.Drawing.Size(48, 16);
			this.cb_styleselection.TabIndex = 25;
			this.cb_styleselection.Text = "版本";
			this.cb_styleselection.UseVisualStyleBackColor = true;
			this.cb_styleselection.CheckedChanged += new System.EventHandler(this.cb_styleselection_CheckedChanged);
			// cb_gateway
			this.cb_gateway.AutoSize = true;
			this.cb_gateway.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cb_gateway.Location = new System.Drawing.Point(8, 12);
			this.cb_gateway.Name = "cb_gateway";
			this.cb_gateway.Size = new System.Drawing.Size(48, 16);
			this.cb_gateway.TabIndex = 25;
			this.cb_gateway.Text = "网关";
			this.cb_gateway.UseVisualStyleBackColor = true;
			this.cb_gateway.Visible = false;
			this.cb_gateway.CheckedChanged += new System.EventHandler(this.cb_gateway_CheckedChanged);
			// cb_trigger
			this.cb_trigger.AutoSize = true;
			this.cb_trigger.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cb_trigger.Location = new System.Drawing.Point(56, 12);
			this.cb_trigger.Name = "cb_trigger";
			this.cb_trigger.Size = new System.Drawing.Size(48, 16);
			this.cb_trigger.TabIndex = 25;
			this.cb_trigger.Text = "小断";
			this.cb_trigger.UseVisualStyleBackColor = true;
			this.cb_trigger.Visible = false;
			// cb_UEM5Z1
			this.cb_UEM5Z1.AutoSize = true;
			this.cb_UEM5Z1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cb_UEM5Z1.Location = new System.Drawing.Point(110, 11);
			this.cb_UEM5Z1.Name = "cb_UEM5Z1";
			this.cb_UEM5Z1.Size = new System.Drawing.Size(48, 16);
			this.cb_UEM5Z1.TabIndex = 25;
			this.cb_UEM5Z1.Text = "塑壳";
			this.cb_UEM5Z1.UseVisualStyleBackColor = true;
			this.cb_UEM5Z1.Visible = false;
			// groupBox3
			this.groupBox3.Controls.Add(this.cb_UEM5Z1);
			this.groupBox3.Controls.Add(this.cb_trigger);
			this.groupBox3.Controls.Add(this.cb_gateway);
			this.groupBox3.Location = new System.Drawing.Point(839, 173);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(164, 34);
			this.groupBox3.TabIndex = 26;
			this.groupBox3.TabStop = false;
			this.groupBox3.Visible = false;
			// cbb_language
			this.cbb_language.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbb_language.Enabled = false;
			this.cbb_language.FormattingEnabled = true;
			this.cbb_language.Items.AddRange(new object[] { "中文", "英语" });
			this.cbb_language.Location = new System.Drawing.Point(944, 10);
			this.cbb_language.Name = "cbb_language";
			this.cbb_language.Size = new System.Drawing.Size(82, 23);
			this.cbb_language.TabIndex = 27;
			this.cbb_language.WaterText = "Language";
			this.cbb_language.SelectedIndexChanged += new System.EventHandler(this.cbb_language_SelectedIndexChanged);
			// cbb_skin
			this.cbb_skin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbb_skin.Enabled = false;
			this.cbb_skin.FormattingEnabled = true;
			this.cbb_skin.Items.AddRange(new object[] { "Calmness", "DeepCyan", "DiamondBlue", "GlassGreen", "MacOS", "MidsummerColor1", "MSN", "MP10", "SteelBlue", "XPSilver" });
			this.cbb_skin.Location = new System.Drawing.Point(839, 8);
			this.cbb_skin.Name = "cbb_skin";
			this.cbb_skin.Size = new System.Drawing.Size(92, 23);
			this.cbb_skin.TabIndex = 27;
			this.cbb_skin.WaterText = "skin";
			this.cbb_skin.SelectedIndexChanged += new System.EventHandler(this.cbb_skin_SelectedIndexChanged);
			// skinEngine1
			this.skinEngine1.__DrawButtonFocusRectangle = true;
			this.skinEngine1.DisabledButtonTextColor = System.Drawing.Color.Gray;
			this.skinEngine1.DisabledMenuFontColor = System.Drawing.SystemColors.GrayText;
			this.skinEngine1.InactiveCaptionColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.skinEngine1.SerialNumber = "";
			this.skinEngine1.SkinFile = null;
			// timer_TLScountdown
			this.timer_TLScountdown.Interval = 1000;
			this.timer_TLScountdown.Tick += new System.EventHandler(this.timer_TLScountdown_Tick);
			// Form1
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(1220, 788);
			this.Controls.Add(this.gbx_selectType);
			this.Controls.Add(this.gb_connection);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.txGet);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.Panel_windowOpen);
			this.Controls.Add(this.chart1);
			this.Controls.Add(this.tb_TLStimeout);
			this.Controls.Add(this.lb_TLStimeout);
			this.Controls.Add(this.cbb_language);
			this.Controls.Add(this.Timer_TLSconnectcountdown);
			this.Controls.Add(this.cbb_TLSverion);
			this.Controls.Add(this.cbb_skin);
			this.Controls.Add(this.cb_styleselection);
			this.Controls.Add(this.dateTimePicker1);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Name = "Form1";
			this.Text = "BYS配置工具V1.0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Panel_windowOpen.ResumeLayout(false);
			this.gbx_SerialRtu.ResumeLayout(false);
			this.gbx_SerialRtu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.chart1).EndInit();
			this.gb_connection.ResumeLayout(false);
			this.gbx_modbusmodel.ResumeLayout(false);
			this.gbx_modbusmodel.PerformLayout();
			this.gbx_connect.ResumeLayout(false);
			this.gbx_TCP.ResumeLayout(false);
			this.gbx_TCP.PerformLayout();
			this.gbx_cert.ResumeLayout(false);
			this.gbx_cert.PerformLayout();
			this.gbx_selectType.ResumeLayout(false);
			this.gbx_uem5z1001operate.ResumeLayout(false);
			this.gbx_uem5z1001operate.PerformLayout();
			this.gbx_gatewaytype.ResumeLayout(false);
			this.gbx_gatewaytype.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
			this.gbx_UEM5Z1opertate.ResumeLayout(false);
			this.gbx_UEM5Z1opertate.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pic_MCCBState).EndInit();
			this.gbx_1P3Poperate.ResumeLayout(false);
			this.gbx_1P3Poperate.PerformLayout();
			this.gbx_DeviceSelect.ResumeLayout(false);
			this.gbx_DeviceSelect.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.numericUpDown_address).EndInit();
			this.gbx_UEM5Z1serialpara.ResumeLayout(false);
			this.gbx_UEM5Z1serialpara.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private readonly SkinEngine s;

		private readonly int readVoltCnt;

		/// <summary>
		/// Serial (RTU) helpers for the small-breaker families; each takes the shared port and the
		/// hex address string per call.
		/// </summary>
		private readonly Class_1PN object_1PN = new Class_1PN();

		private readonly Class_3PN object_3PN = new Class_3PN();

		private readonly Class_1P_RYC object_1P_RYC = new Class_1P_RYC();

		private readonly Class_3P_RYC object_3P_RYC = new Class_3P_RYC();

		/// <summary>
		/// Shared serial port used by this form, the helpers and the child forms. It is replaced by
		/// a new instance after a failed open, so callers must read the field each time.
		/// </summary>
		public static SerialPort comm = new SerialPort();

		/// <summary>
		/// TCP helpers for the same families, which take busTcpClient per call.
		/// </summary>
		private readonly Class_1PN_TCP Class_1PN_TCP = new Class_1PN_TCP();

		private readonly Class_3PN_TCP Class_3PN_TCP = new Class_3PN_TCP();

		private readonly Class_Gateway object_Gateway = new Class_Gateway();

		private readonly Class_Gateway_TCP Class_Gateway_TCP = new Class_Gateway_TCP();

		private readonly Class_UEM5Z1 object_UEM5Z1 = new Class_UEM5Z1();

		/// <summary>
		/// Sends UEM5Z1 requests over the TLS session; it receives sslStream and mystream per call.
		/// </summary>
		private readonly Class_UEM5Z1_TCP Class_UEM5Z1_TCP = new Class_UEM5Z1_TCP();

		private readonly Class_Assemble Object_Assemble = new Class_Assemble();

		/// <summary>
		/// Current model name for child forms; the layout handler sets it, mapping UEM5Z1_001 to
		/// "UEM5Z1".
		/// </summary>
		public static string devicemodel = "1P";

		/// <summary>
		/// Set by RunClient once the TCP socket opens and cleared when a later step fails, so
		/// client is only closed when it was actually opened.
		/// </summary>
		public bool TCPconnectFlag;

		private readonly Class_GALRIVAN_connect object_GALRIVAN_connect = new Class_GALRIVAN_connect();

		/// <summary>
		/// Set by ckb_TLSconnect_Click when the user ticks TLS.
		/// </summary>
		public static bool GatewayGALRIVANFlag = false;

		private readonly Class_UEM5Z1_LSIT object_UEM5Z1_TSIT = new Class_UEM5Z1_LSIT();

		private readonly Class_UEQ5 object_UEQ5 = new Class_UEQ5();

		/// <summary>
		/// "中文" for the Chinese UI; any other value, "英语" after a language switch, selects the
		/// English texts and the reduced device lists.
		/// </summary>
		public static string UIlanguage = "中文";

		public long received_count;

		public long send_count;

		/// <summary>
		/// Used for the UEM5Z1_001 trip command; a second instance of the same type,
		/// Object_UEM5Z1_001, serves the model and current reads.
		/// </summary>
		private readonly Class_UEM5Z1_001 Object_uem5z1001 = new Class_UEM5Z1_001();

		/// <summary>
		/// Remembers a correct password entry so the filter options can be reopened without asking
		/// again.
		/// </summary>
		public string password;

		private readonly Multilanguage object_LanguageCh = new Multilanguage();

		/// <summary>
		/// Prebuilt child views, one instance each for the whole session; the view buttons dock
		/// them into panel1 as needed.
		/// </summary>
		private readonly Form2 f2 = new Form2();

		private readonly Form3 f3 = new Form3();

		private readonly Form4 f4 = new Form4();

		private readonly _3PN参数读取界面 f5 = new _3PN参数读取界面();

		private readonly _3PN参数设置界面 f6 = new _3PN参数设置界面();

		private readonly _3PN记录读取界面 f7 = new _3PN记录读取界面();

		private readonly RCY_1PN参数读取界面 f8 = new RCY_1PN参数读取界面();

		private readonly RCY_3PN参数读取界面 f9 = new RCY_3PN参数读取界面();

		private readonly Form5 f10 = new Form5();

		private readonly Form6 f11 = new Form6();

		private readonly Form7 f12 = new Form7();

		private readonly Form9 f13 = new Form9();

		private readonly Form8 f14 = new Form8();

		private readonly 塑壳UEM5Z1记录读取界面 f15 = new 塑壳UEM5Z1记录读取界面();

		private readonly 塑壳自动化 f16 = new 塑壳自动化();

		private readonly Form10 f17 = new Form10();

		private readonly Form11 f18 = new Form11();

		private readonly Form12 f19 = new Form12();

		private readonly Form13 f20 = new Form13();

		private readonly UEM5Z1_001参数读取 f21 = new UEM5Z1_001参数读取();

		private readonly UEM5Z1_001参数设置 f22 = new UEM5Z1_001参数设置();

		private readonly UEM5Z1_001记录读取 f23 = new UEM5Z1_001记录读取();

		/// <summary>
		/// Raised on device-type or language change; each view button reloads its form once and
		/// clears its flag.
		/// </summary>
		public static bool reloadFlag_info = false;

		public static bool reloadFlag_setting = false;

		public static bool reloadFlag_record = false;

		/// <summary>
		/// Result of the last long-connection attempt; null until one has been tried.
		/// </summary>
		private HslCommunication.OperateResult connect;

		private HslCommunication.OperateResult disconnect;

		/// <summary>
		/// Station address as two uppercase hex digits, recomputed by numericUpDown1_ValueChanged
		/// and passed to every RTU and TLS request.
		/// </summary>
		public static string ModAdd = "01";

		/// <summary>
		/// Written by btn_uem5z1001typeIn_Click and shown through Serialchange.
		/// </summary>
		public static string uem5zChild = string.Empty;

		public static string uem5z1In = string.Empty;

		private readonly CommunicateDLL.Class_UEM5Z1_001 Object_UEM5Z1_001 = new Class_UEM5Z1_001();

		/// <summary>
		/// "Rtu" or "TCP", kept in step with the mode combo by its change handler.
		/// </summary>
		public static string ModBus_Model = "Rtu";

		/// <summary>
		/// Modbus TCP client for the non-TLS path; rebuilt on connect and on address changes with
		/// the station number in its constructor.
		/// </summary>
		public static ModbusTcpNet busTcpClient = new ModbusTcpNet();

		/// <summary>
		/// TLS protocol passed to AuthenticateAsClient in RunClient.
		/// </summary>
		public SslProtocols TLSver;

		/// <summary>
		/// TLS session over mystream, set by RunClient; its read timeout drops to 5000 ms after a
		/// successful handshake.
		/// </summary>
		public static SslStream sslStream;

		public static NetworkStream mystream;

		/// <summary>
		/// Socket behind the TLS session; closed by disconnect, reconnect and form closing.
		/// </summary>
		public static TcpClient client;

		public static bool TLSconnectFlag = false;

		public StringBuilder builder = new StringBuilder();

		public Hashtable certificateErrors = new Hashtable();

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.ComboBox comboPortName;

		private System.Windows.Forms.Label labPortName;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.ComboBox comboBaudrate;

		private System.Windows.Forms.TextBox txGet;

		private System.Windows.Forms.Button COMOpenClose;

		private System.Windows.Forms.Button btn_Close;

		private System.Windows.Forms.FlowLayoutPanel Panel_windowOpen;

		private System.Windows.Forms.Panel panel1;

		private System.Windows.Forms.Button btn_info;

		private System.Windows.Forms.Button btn_setting;

		private System.Windows.Forms.Button btn_record;

		private System.Windows.Forms.Button btn_autotest;

		private System.Windows.Forms.DataVisualization.Charting.Chart chart1;

		private System.Windows.Forms.DateTimePicker dateTimePicker1;

		private System.Windows.Forms.Button btn_comrefresh;

		private System.Windows.Forms.Label label3;

		private System.Windows.Forms.GroupBox gb_connection;

		private System.Windows.Forms.GroupBox gbx_selectType;

		private System.Windows.Forms.Button btn_selfcheck;

		private System.Windows.Forms.ComboBox cbb_DeviceTypeSelect;

		private System.Windows.Forms.Label label5;

		private System.Windows.Forms.TextBox textBox_IP;

		private System.Windows.Forms.Label label_IP;

		private System.Windows.Forms.ComboBox cbb_RTUorTCP;

		private System.Windows.Forms.Button btnReadAddr;

		private System.Windows.Forms.Button btn_readtype;

		private System.Windows.Forms.TextBox tb_port;

		private System.Windows.Forms.Label label_port;

		private System.Windows.Forms.CheckBox cb_gatewaylongTCPconnect;

		private System.Windows.Forms.CheckBox cb_styleselection;

		private System.Windows.Forms.CheckBox cb_gateway;

		private System.Windows.Forms.CheckBox cb_trigger;

		private System.Windows.Forms.CheckBox cb_UEM5Z1;

		private System.Windows.Forms.GroupBox groupBox3;

		private System.Windows.Forms.Label label9;

		private System.Windows.Forms.Button btn_open;

		private System.Windows.Forms.CheckBox ckb_gatewayVersion;

		private System.Windows.Forms.TextBox tb_gatawayAddress;

		private System.Windows.Forms.ToolTip toolTip1;

		private System.Windows.Forms.CheckBox ckb_TLSconnect;

		private System.Windows.Forms.Button btn_3137triptoclose;

		private System.Windows.Forms.Label lb_certname;

		private System.Windows.Forms.TextBox tb_certname;

		private CCWin.SkinControl.SkinComboBox cbb_skin;

		private Sunisoft.IrisSkin.SkinEngine skinEngine1;

		private System.Windows.Forms.Label Timer_TLSconnectcountdown;

		private System.Windows.Forms.ComboBox cbb_TLSverion;

		private System.Windows.Forms.Label lb_gatewaycert;

		private System.Windows.Forms.TextBox tb_gatewaycert;

		private System.Windows.Forms.TextBox tb_TLStimeout;

		private System.Windows.Forms.Label lb_TLStimeout;

		private CCWin.SkinControl.SkinComboBox cbb_language;

		private System.Windows.Forms.Button btn_trip;

		private System.Windows.Forms.Timer timer_TLScountdown;

		private System.Windows.Forms.Label lb_localremote;

		private System.Windows.Forms.PictureBox pic_MCCBState;

		private System.Windows.Forms.Label lb_switchstate;

		private System.Windows.Forms.GroupBox gbx_1P3Poperate;

		private System.Windows.Forms.GroupBox gbx_UEM5Z1opertate;

		private System.Windows.Forms.GroupBox gbx_SerialRtu;

		private System.Windows.Forms.GroupBox gbx_TCP;

		private System.Windows.Forms.GroupBox gbx_UEM5Z1serialpara;

		private System.Windows.Forms.ComboBox cb_3137stopbit;

		private System.Windows.Forms.NumericUpDown numericUpDown_address;

		private System.Windows.Forms.ComboBox cb_3137parity;

		private System.Windows.Forms.Label lb_parity;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.Label lb_stopbit;

		private System.Windows.Forms.GroupBox gbx_cert;

		private System.Windows.Forms.Button btn_1pClose;

		private System.Windows.Forms.Button btn_1pOpen;

		private System.Windows.Forms.GroupBox gbx_gatewaytype;

		private CCWin.SkinControl.SkinLabel lb_gatewayadd;

		private System.Windows.Forms.PictureBox pictureBox1;

		private CCWin.SkinControl.SkinLabel skinLabel_Gatewaytype;

		private CCWin.SkinControl.SkinLabel skinLabel1;

		private CCWin.SkinControl.SkinLabel skinLabel5;

		private System.Windows.Forms.GroupBox gbx_connect;

		private System.Windows.Forms.GroupBox gbx_modbusmodel;

		private System.Windows.Forms.GroupBox gbx_DeviceSelect;

		private System.Windows.Forms.Label lb_uem5z1001childtype;

		private System.Windows.Forms.Label lb_In;

		private System.Windows.Forms.GroupBox gbx_uem5z1001operate;

		private System.Windows.Forms.Label lb_uem5z1001trip;

		private System.Windows.Forms.Button btn_uem5z1001trip;

		private System.Windows.Forms.Button btn_forcetrip;

		private System.Windows.Forms.Button btn_uem5z1001typeIn;

		public delegate void UpdateTimeDelegate();
	}
}
