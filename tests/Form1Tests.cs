using System;
using System.IO.Ports;
using System.Linq;
using System.Security.Authentication;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace UEM5Z1GALRIVANTestTool.Tests
{
    /// <summary>The jobs of the main window, from the program's start against the breaker stand-in.</summary>
    [Collection("breaker")]
    public class Form1Tests
    {
        private readonly Breaker breaker;

        public Form1Tests(Breaker breaker)
        {
            this.breaker = breaker;
        }

        [Fact]
        public void SerialConnectFindsEachDeviceTypeAndDisconnects()
        {
            Ui.RunForm1(form1 =>
            {
                // Each entry gives the address, the type Connect finds there, and the parity the
                // port ends on.
                foreach (var device in new[] { (1, "UEM5Z1", Parity.Even), (4, "UEM5Z1_001", Parity.None), (2, "3PN", Parity.None) })
                {
                    ConnectSerial(form1, device.Item1);
                    Assert.True(Form1.comm.IsOpen);
                    Assert.Equal("断开", Ui.Get<Button>(form1, "COMOpenClose").Text);
                    Assert.Equal(device.Item2, Ui.Get<ComboBox>(form1, "cbb_DeviceTypeSelect").Text);
                    Assert.Equal(device.Item3, Form1.comm.Parity);
                    // A second click on the same button disconnects.
                    Ui.Click(form1, "COMOpenClose");
                    Assert.False(Form1.comm.IsOpen);
                    Assert.Equal("连接", Ui.Get<Button>(form1, "COMOpenClose").Text);
                }
            });
        }

        [Fact]
        public void SerialPortThatWontOpenAndSilentDevicesGiveTheCodesMessages()
        {
            Ui.RunForm1(form1 =>
            {
                // A busy port can't be had here (Mono opens a tty twice, root passes TIOCEXCL): a port that won't open takes
                // the same catch, which shows the exception's message.
                string port = Breaker.Port + "9";
                string expected = Assert.ThrowsAny<Exception>(() => new SerialPort(port).Open()).Message;
                Ui.Get<ComboBox>(form1, "comboPortName").Text = port;
                Ui.Click(form1, "COMOpenClose");
                // The message shown is exactly the exception's message from the failed open.
                Assert.Equal(expected, Ui.Messages.Last());
                Assert.False(Form1.comm.IsOpen);
                Assert.Equal("连接", Ui.Get<Button>(form1, "COMOpenClose").Text);

                ConnectSerial(form1, 9);   // no device at 9
                // When nothing answers, the type box keeps its placeholder.
                Assert.Equal("请选择类型!", Ui.Get<ComboBox>(form1, "cbb_DeviceTypeSelect").Text);
                Ui.Click(form1, "COMOpenClose");

                ConnectSerial(form1, 4);
                Address(form1, 9);
                int shown = Ui.Messages.Count;
                Ui.Click(form1, "btn_uem5z1001trip");   // no reply
                // A silent device gives exactly one message, nothing more.
                Assert.Equal(new[] { "Error,retry!" }, Ui.Messages.Skip(shown));
                Ui.Click(form1, "COMOpenClose");
            });
        }

        [Fact]
        public void Uem5z1CommandsOverSerialMoveTheSwitch()
        {
            Ui.RunForm1(form1 =>
            {
                ConnectSerial(form1, 1);
                breaker.Control("set 1 i 0x60 1");
                // Each command comes with the value of state register 0x60 after it.
                foreach (var command in new[] { ("btn_trip", "2"), ("btn_3137triptoclose", "1"), ("btn_open", "0"), ("btn_Close", "1") })
                {
                    Ui.Click(form1, command.Item1);
                    Assert.Equal(command.Item2, breaker.Control("get 1 i 0x60 1"));
                }
                Ui.Click(form1, "COMOpenClose");
            });
        }

        [Fact]
        public void TlsConnectRunsTheUem5z1CommandsAndDisconnects()
        {
            Ui.RunForm1(form1 =>
            {
                // TLS is offered in the English UI (TCP ticks it); the language box opens after a first connect and disconnect.
                ConnectSerial(form1, 1);
                Ui.Click(form1, "COMOpenClose");
                Ui.Get<ComboBox>(form1, "cbb_language").SelectedIndex = 1;
                Ui.Get<ComboBox>(form1, "cbb_RTUorTCP").SelectedIndex = 1;
                Assert.True(Ui.Get<CheckBox>(form1, "ckb_TLSconnect").Checked);
                Assert.Equal("MyServer", Ui.Get<TextBox>(form1, "tb_gatewaycert").Text);
                Ui.Get<TextBox>(form1, "textBox_IP").Text = "127.0.0.1";
                // A port that is not a number fails before any connect.
                Ui.Get<TextBox>(form1, "tb_port").Text = "port";
                Ui.Click(form1, "COMOpenClose");
                Assert.Equal("Connect Error,retry!", Ui.Messages.Last());
                Ui.Get<TextBox>(form1, "tb_port").Text = Breaker.TlsPort.ToString();
                // A certificate name that does not match fails authentication but leaves the form
                // usable.
                Ui.Get<TextBox>(form1, "tb_gatewaycert").Text = "OtherServer";
                Ui.Click(form1, "COMOpenClose");
                Assert.Equal("Connect fail\r\n", Ui.Get<TextBox>(form1, "txGet").Text);
                Assert.False(Form1.sslStream.IsAuthenticated);
                Assert.Equal("Connect", Ui.Get<Button>(form1, "COMOpenClose").Text);
                Ui.Get<TextBox>(form1, "tb_gatewaycert").Text = "MyServer";
                Ui.Click(form1, "COMOpenClose");
                Assert.True(Form1.sslStream.IsAuthenticated);
                Assert.Equal(SslProtocols.Tls12, Form1.sslStream.SslProtocol);
                Assert.Equal("UEM5Z1", Ui.Get<ComboBox>(form1, "cbb_DeviceTypeSelect").Text);
                Assert.Equal("Disconnect", Ui.Get<Button>(form1, "COMOpenClose").Text);

                // Holding register 5 at 0 shows as Remote, at 1 as Local.
                breaker.Control("set 1 h 5 0");
                breaker.Control("set 1 i 0x60 1");
                var commands = new[] { ("btn_trip", "Tripped", "2"), ("btn_3137triptoclose", "Closed", "1"), ("btn_open", "Opened", "0"), ("btn_Close", "Closed", "1") };
                foreach (var command in commands)
                {
                    // The label is cleared first, so Remote must come from this click.
                    Ui.Get<Label>(form1, "lb_localremote").Text = "";
                    Ui.Click(form1, command.Item1);
                    Assert.Equal("Remote", Ui.Get<Label>(form1, "lb_localremote").Text);
                    Assert.Equal(command.Item2, Ui.Get<Label>(form1, "lb_switchstate").Text);
                    Assert.Equal(command.Item3, breaker.Control("get 1 i 0x60 1"));
                }
                breaker.Control("set 1 h 5 1");
                breaker.Control("set 1 i 0x60 2");
                Ui.Press(form1, "pic_MCCBState");
                Assert.Equal("Local", Ui.Get<Label>(form1, "lb_localremote").Text);
                Assert.Equal("Tripped", Ui.Get<Label>(form1, "lb_switchstate").Text);
                // The register goes back to Remote for the commands that follow.
                breaker.Control("set 1 h 5 0");

                Address(form1, 9);   // no device at 9: exception 0B from the gateway
                int shown = Ui.Messages.Count;
                Ui.Click(form1, "btn_trip");
                Assert.Equal(new[] { "The UEM5Z1 has disconnect,please check the cable connect" }, Ui.Messages.Skip(shown));

                Ui.Click(form1, "COMOpenClose");
                Assert.False(Form1.client.Connected);
                Assert.Equal("Connect", Ui.Get<Button>(form1, "COMOpenClose").Text);
            });
        }

        [Fact]
        public void ModbusTcpConnectsToA3pnAndAnAssembleBreaker()
        {
            Ui.RunForm1(form1 =>
            {
                Ui.SelectTcp(form1);
                Assert.False(Ui.Get<CheckBox>(form1, "ckb_TLSconnect").Checked);
                Address(form1, 2);
                Ui.Click(form1, "COMOpenClose");
                Assert.Equal("断开", Ui.Get<Button>(form1, "COMOpenClose").Text);
                // The TCP client's station follows the address box.
                Assert.Equal(2, Form1.busTcpClient.Station);
                Ui.Get<ComboBox>(form1, "cbb_DeviceTypeSelect").SelectedIndex = 2;
                Ui.Click(form1, "btn_readtype");
                Assert.Equal("3PN", Ui.Get<ComboBox>(form1, "cbb_DeviceTypeSelect").Text);
                Ui.Click(form1, "COMOpenClose");
                Assert.Equal("连接", Ui.Get<Button>(form1, "COMOpenClose").Text);

                Ui.Click(form1, "COMOpenClose");
                Ui.Get<ComboBox>(form1, "cbb_DeviceTypeSelect").Text = "AssembleBreaker";   // sets the address to 1
                Address(form1, 5);
                Assert.Equal(5, Form1.busTcpClient.Station);
                Ui.Click(form1, "btn_info");
                Form10 f17 = Ui.Get<Form10>(form1, "f17");
                Assert.True(f17.Visible);
                Ui.Click(f17, "btn_circuitRead");
                Assert.Equal("电压", Ui.Get<Label>(f17, "lb_circuit1").Text);
                Assert.Equal("220.5", Ui.Get<TextBox>(f17, "tb_circuit1").Text);

                Address(form1, 9);   // no device at 9: exception 0B
                Ui.Click(form1, "btn_readtype");
                Assert.Equal("fail", Ui.Get<TextBox>(form1, "txGet").Text);
                Ui.Click(form1, "COMOpenClose");
            });
        }

        [Fact]
        public void SmallBreakerCommandsOverSerial()
        {
            Ui.RunForm1(form1 =>
            {
                ConnectSerial(form1, 2);
                Assert.Equal("3PN", Ui.Get<ComboBox>(form1, "cbb_DeviceTypeSelect").Text);
                // The 3PN keeps its command in register 0x250 and its state in 0x3B. The 1PN keeps
                // them in 0x1D0 and 0x1D.
                SmallBreakerCommands(form1, 2, "0x250", "0x3B");
                Ui.Click(form1, "COMOpenClose");

                ConnectSerial(form1, 4);
                Address(form1, 4);   // the UEM5Z1_001 found sets the address to 1
                breaker.Control("set 4 i 0x60 1");
                Ui.Click(form1, "btn_uem5z1001trip");
                Assert.Equal("完成", Ui.Get<Label>(form1, "lb_uem5z1001trip").Text);
                Assert.Equal("2", breaker.Control("get 4 i 0x60 1"));
                Ui.Click(form1, "COMOpenClose");
            });
        }

        [Fact]
        public void SmallBreakerCommandsOverModbusTcp()
        {
            Ui.RunForm1(form1 =>
            {
                Ui.SelectTcp(form1);
                Ui.Click(form1, "COMOpenClose");
                Ui.Get<ComboBox>(form1, "cbb_DeviceTypeSelect").SelectedIndex = 2;
                Address(form1, 2);
                SmallBreakerCommands(form1, 2, "0x250", "0x3B");
                Ui.Get<ComboBox>(form1, "cbb_DeviceTypeSelect").SelectedIndex = 1;
                Address(form1, 3);
                SmallBreakerCommands(form1, 3, "0x1D0", "0x1D");
                Ui.Click(form1, "COMOpenClose");
            });
        }

        [Fact]
        public void IdentityButtonsReadWhatTheDeviceHolds()
        {
            Ui.RunForm1(form1 =>
            {
                ConnectSerial(form1, 2);
                breaker.Control("set 2 i 4 4");
                // The type register changes to 5 only after the click, so "3P" is what the click
                // read while it held 4.
                Ui.Click(form1, "btn_readtype");
                breaker.Control("set 2 i 4 5");
                Assert.Equal("3P", Ui.Get<ComboBox>(form1, "cbb_DeviceTypeSelect").Text);
                // The address read is a broadcast (00 03 02 06 00 01); the stand-in answers it from its first device, the UEM5Z1 at 1.
                Address(form1, 7);
                Ui.Click(form1, "btnReadAddr");
                decimal answered = decimal.Parse(breaker.Control("get 1 h 0x206 1"));
                Assert.Equal(answered, Ui.Get<NumericUpDown>(form1, "numericUpDown_address").Value);
                Ui.Click(form1, "COMOpenClose");

                ConnectSerial(form1, 4);
                Address(form1, 4);
                breaker.Control("set 4 i 4 53");
                TypeIn(form1);
                // The register changes to 50 after TypeIn, so the labels show what was read at 53.
                breaker.Control("set 4 i 4 50");
                Assert.Equal("UEM5Z1_LSIG_4P", Ui.Get<Label>(form1, "lb_uem5z1001childtype").Text);
                Assert.Equal("4PG", Form1.uem5zChild);
                Assert.Equal("250A", Ui.Get<Label>(form1, "lb_In").Text);
                Ui.Click(form1, "COMOpenClose");
            });
        }

        [Fact]
        public void PageButtonsShowEachDevicesScreens()
        {
            Ui.RunForm1(form1 =>
            {
                ConnectSerial(form1, 4);
                Address(form1, 4);
                // Only messages raised after this point are compared.
                int shown = Ui.Messages.Count;
                Ui.Click(form1, "btn_info");
                // The page buttons refuse until 型号/壳架 has read the type.
                Assert.Equal(new[] { "请先点击首页<型号/壳架>按钮获取设备型号和壳架电流" }, Ui.Messages.Skip(shown));
                TypeIn(form1);
                var pages = new[]
                {
                    ("UEM5Z1_001", typeof(UEM5Z1_001参数读取), typeof(UEM5Z1_001参数设置), typeof(UEM5Z1_001记录读取)),
                    ("1PN", typeof(Form2), typeof(Form3), typeof(Form4)),
                    ("3PN", typeof(_3PN参数读取界面), typeof(_3PN参数设置界面), typeof(_3PN记录读取界面)),
                    ("AssembleBreaker", typeof(Form10), typeof(Form11), null),
                    ("Gateway", typeof(Form5), typeof(Form6), null),
                    ("RCY-1P", typeof(RCY_1PN参数读取界面), null, null),
                    ("3PN-C", typeof(RCY_3PN参数读取界面), null, null),
                    ("UEM5Z1-LSIT", null, typeof(Form12), null),
                    ("UEQ5", null, typeof(Form13), null),
                };
                Panel panel1 = Ui.Get<Panel>(form1, "panel1");
                foreach (var page in pages)
                {
                    // UEM5Z1_001 is already the connected type, so its box is not set by text.
                    if (page.Item1 != "UEM5Z1_001")
                    {
                        Ui.Get<ComboBox>(form1, "cbb_DeviceTypeSelect").Text = page.Item1;
                    }
                    foreach (var button in new[] { ("btn_info", page.Item2), ("btn_setting", page.Item3), ("btn_record", page.Item4) })
                    {
                        if (button.Item2 != null)
                        {
                            Ui.Click(form1, button.Item1);
                            Assert.IsType(button.Item2, panel1.Controls.Cast<Control>().Single(c => c.Visible));
                        }
                    }
                }
                Ui.Click(form1, "COMOpenClose");
            });
        }

        [Fact]
        public void LanguageBoxSwitchesTheDeviceLists()
        {
            Ui.RunForm1(form1 =>
            {
                ComboBox language = Ui.Get<ComboBox>(form1, "cbb_language");
                ComboBox types = Ui.Get<ComboBox>(form1, "cbb_DeviceTypeSelect");
                ComboBox mode = Ui.Get<ComboBox>(form1, "cbb_RTUorTCP");
                // The language box stays disabled until a first connect and disconnect.
                Assert.False(language.Enabled);
                ConnectSerial(form1, 1);
                Ui.Click(form1, "COMOpenClose");
                Assert.True(language.Enabled);

                language.SelectedIndex = 1;
                Assert.Equal("英语", Form1.UIlanguage);
                Assert.Equal(new[] { "Gateway", "UEM5Z1" }, types.Items.Cast<string>());
                Assert.Equal("192.168.1.4", Ui.Get<TextBox>(form1, "textBox_IP").Text);
                Assert.Equal("802", Ui.Get<TextBox>(form1, "tb_port").Text);
                mode.SelectedIndex = 1;
                Assert.Equal(new[] { "UEM5Z1", "Gateway" }, types.Items.Cast<string>());
                Assert.True(Ui.Get<CheckBox>(form1, "ckb_TLSconnect").Checked);
                mode.SelectedIndex = 0;
                Assert.Equal(new[] { "UEM5Z1" }, types.Items.Cast<string>());
                Assert.False(Ui.Get<CheckBox>(form1, "ckb_TLSconnect").Checked);

                language.SelectedIndex = 0;
                Assert.Equal("中文", Form1.UIlanguage);
                Assert.Equal(new[] { "Gateway", "1P/1PN/1PNL/2P", "3P/3PN/3PNL/4P", "UEM5Z1_001" }, types.Items.Cast<string>());
                mode.SelectedIndex = 1;
                Assert.Equal(new[] { "Gateway", "1P/1PN/1PNL/2P", "3P/3PN/3PNL/4P" }, types.Items.Cast<string>());
                Assert.False(Ui.Get<CheckBox>(form1, "ckb_TLSconnect").Checked);
            });
        }

        /// <summary>open, close, force open, self-test on a 1P/3P breaker; its command and state registers after each.</summary>
        private void SmallBreakerCommands(Form1 form1, int address, string command, string state)
        {
            // The state input starts at 1 (closed), so the first open shows as a change.
            breaker.Control($"set {address} i {state} 1");
            // Each step gives the button, the command register after it, and the state after it.
            var steps = new[] { ("btn_1pOpen", "4", "0"), ("btn_1pClose", "1", "1"), ("btn_forcetrip", "3", "0"), ("btn_1pClose", "1", "1"), ("btn_selfcheck", "17", "0") };
            foreach (var step in steps)
            {
                Ui.Click(form1, step.Item1);
                Assert.Equal(step.Item2, Await($"get {address} h {command} 1", step.Item2));
                Assert.Equal(step.Item3, Await($"get {address} i {state} 1", step.Item3));
            }
        }

        /// <summary>The stand-in's answer to a get line once it is the one expected, or after 1 s (the serial 1P/3P commands
        /// do not wait for the reply).</summary>
        private string Await(string get, string expected)
        {
            string value = breaker.Control(get);
            // At most 20 retries × 50 ms ≈ 1 s, then the last answer is returned, so a wrong value
            // fails the assert.
            for (int i = 0; i < 20 && value != expected; i++)
            {
                Thread.Sleep(50);
                value = breaker.Control(get);
            }
            return value;
        }

        private static void ConnectSerial(Form1 form1, int address)
        {
            Address(form1, address);
            Ui.ConnectSerial(form1);
        }

        /// <summary>
        /// 型号/壳架, then a second of the message loop: its last rated-current read runs on in its own thread (the second
        /// loop does not wait for it), and under Mono that thread's DoEvents blocks Form1's Dispose unless the loop runs.
        /// </summary>
        private static void TypeIn(Form1 form1)
        {
            Ui.Click(form1, "btn_uem5z1001typeIn");
            // int subtraction of TickCount stays right across its wrap, so the loop always ends
            // after about 1.5 s.
            for (int start = Environment.TickCount; Environment.TickCount - start < 1500;)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static void Address(Form1 form1, int address)
        {
            // A Value outside the box's Minimum and Maximum throws ArgumentOutOfRangeException.
            Ui.Get<NumericUpDown>(form1, "numericUpDown_address").Value = address;
        }
    }
}
