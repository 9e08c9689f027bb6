using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UEM5Z1GALRIVANTestTool.Tests
{
    /// <summary>The UEM5Z1 settings screen (Form8, 设定) as Form1 shows it, over serial and over TLS.</summary>
    [Collection("breaker")]
    public class Form8Tests
    {
        private readonly Breaker breaker;

        public Form8Tests(Breaker breaker)
        {
            this.breaker = breaker;
        }

        /// <summary>Runs a job on Form8 (设定) of a Form1 connected over serial or TLS.</summary>
        void Run(bool tls, Action<Form1, Form8> job)
        {
            // Messages is locked because the list may be filled from threads other than the test.
            // Clearing it keeps boxes from an earlier test out of the assertions.
            lock (Ui.Messages)
            {
                Ui.Messages.Clear();
            }
            Ui.RunForm1(form1 =>
            {
                Ui.ConnectUem5z1(form1, tls);
                job(form1, Ui.OpenPage<Form8>(form1, "btn_setting", "f14"));
            });
        }

        static string[] Messages()
        {
            // Reading and clearing happen under one lock, so each box is returned exactly once.
            lock (Ui.Messages)
            {
                string[] messages = Ui.Messages.ToArray();
                Ui.Messages.Clear();
                return messages;
            }
        }

        /// <summary>
        /// The UEM5Z1 is always read at address 1. The reply is the register values in decimal,
        /// separated by spaces.
        /// </summary>
        string Get(string bank, int reg, int count = 1) => breaker.Control("get 1 " + bank + " " + reg + " " + count);

        /// <summary>
        /// Setup writes must be acknowledged with "ok", so a refused write stops the test before
        /// the UI is involved.
        /// </summary>
        void Put(string bank, int reg, params int[] values) => Assert.Equal("ok", breaker.Control("set 1 " + bank + " " + reg + " " + string.Join(" ", values)));

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void BaudRateIsWrittenAndTheToolFollows(bool tls)
        {
            // The register starts at 3. Choosing 19200 must write 5, and choosing 9600 must write
            // 3 again, which leaves it as it was found.
            Put("h", 0x0204, 3);
            Run(tls, (form1, f) =>
            {
                Ui.Select(f, "tabPage1");
                Ui.Text(f, "cb3137_baudrate", "19200");
                Ui.Click(f, "btn3137_setbaudrate");
                Assert.Equal("5", Get("h", 0x0204));
                Assert.Contains("波特率已变更", Messages());
                // After the change, the tool's own port and the main window's baud box follow the
                // new rate.
                Assert.Equal(19200, Form1.comm.BaudRate);
                Assert.Equal("19200", Ui.Text(form1, "comboBaudrate"));
                Ui.Text(f, "cb3137_baudrate", "9600");
                Ui.Click(f, "btn3137_setbaudrate");
                Assert.Equal("3", Get("h", 0x0204));
                Assert.Equal(9600, Form1.comm.BaudRate);
            });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void StopBitsAndParityAreWrittenAndTheToolFollows(bool tls)
        {
            // Stop bit index 1 with parity index 1 (odd) writes 3. Index 0 with parity index 2
            // (even) writes 4, the value set here.
            Put("h", 0x0205, 4);
            Run(tls, (form1, f) =>
            {
                Ui.Select(f, "tabPage1");
                Ui.Get<ComboBox>(f, "cb3137_stopbit_None").SelectedIndex = 1;
                Ui.Get<ComboBox>(f, "cb_verify").SelectedIndex = 1;
                Ui.Click(f, "btn3137_setstop");
                Assert.Equal("3", Get("h", 0x0205));
                Assert.Contains("校验方式已变更", Messages());
                Assert.Equal(Parity.Odd, Form1.comm.Parity);
                Assert.Equal(1, Ui.Get<ComboBox>(form1, "cb_3137parity").SelectedIndex);
                Ui.Get<ComboBox>(f, "cb3137_stopbit_None").SelectedIndex = 0;
                Ui.Get<ComboBox>(f, "cb_verify").SelectedIndex = 2;
                Ui.Click(f, "btn3137_setstop");
                Assert.Equal("4", Get("h", 0x0205));
                Assert.Equal(Parity.Even, Form1.comm.Parity);
            });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DeviceAddressIsWrittenAndTheToolFollows(bool tls)
        {
            Run(tls, (form1, f) =>
            {
                Ui.Select(f, "tabPage1");
                Ui.Text(f, "tb_3137address", "5");
                Ui.Click(f, "btn3137_writeaddress");
                // Once the address is changed, the device answers only at 5, so the check reads
                // there.
                Assert.Equal("5", breaker.Control("get 5 h 0x0203 1"));
                Assert.Contains("通讯地址已变更", Messages());
                Assert.Equal("05", Form1.ModAdd);
                Assert.Equal(5m, Ui.Get<NumericUpDown>(form1, "numericUpDown_address").Value);
                // The address is put back to 1, the address Get and the other tests use.
                Ui.Text(f, "tb_3137address", "1");
                Ui.Click(f, "btn3137_writeaddress");
                Assert.Equal("1", Get("h", 0x0203));
                Assert.Equal("01", Form1.ModAdd);
            });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DeviceTypeIsWritten(bool tls)
        {
            Run(tls, (form1, f) =>
            {
                Ui.Select(f, "tabPage1");
                Ui.Text(f, "cb3137_type_None", "4P");
                Ui.Click(f, "btn3137_settype");
                Assert.Equal("14", Get("h", 0x0206));
                // The type code is also mirrored in input register 0x0004.
                Assert.Equal("14", Get("i", 0x0004));
                Ui.Text(f, "cb3137_type_None", "3P");
                Ui.Click(f, "btn3137_settype");
                Assert.Equal("15", Get("h", 0x0206));
            });
            // The tests leave type code 13 (3P+N, as TypeAndRatedCurrentAreWrittenAndReadBack
            // shows) in all three places, so later tests find the type they expect.
            Put("h", 0x0206, 13);
            Put("i", 0x0004, 13);
            Put("i", 0x0206, 13);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TypeAndRatedCurrentAreWrittenAndReadBack(bool tls)
        {
            Run(tls, (form1, f) =>
            {
                Ui.Select(f, "tabPage1");
                Ui.Text(f, "cb_devType_None", "3P");
                Ui.Text(f, "cb_devCurrent_None", "250A");
                Ui.Click(f, "btn_currentAndTypewirte");
                // Two registers starting at 0x0206 hold the type code and the current in amperes.
                Assert.Equal("15 250", Get("h", 0x0206, 2));
                // The boxes are blanked so the read-back has to refill them.
                Ui.Text(f, "cb_devType_None", "");
                Ui.Text(f, "cb_devCurrent_None", "");
                Ui.Click(f, "btn_3137ModeCurrent_read");
                Assert.Equal("3P", Ui.Text(f, "cb_devType_None"));
                Assert.Equal("250A", Ui.Text(f, "cb_devCurrent_None"));
                Ui.Text(f, "cb_devType_None", "3P+N");
                Ui.Text(f, "cb_devCurrent_None", "400A");
                Ui.Click(f, "btn_currentAndTypewirte");
                Assert.Equal("13 400", Get("h", 0x0206, 2));
                Ui.Click(f, "btn_3137ModeCurrent_read");
                Assert.Equal("3P+N", Ui.Text(f, "cb_devType_None"));
            });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void RatedCurrentIsWrittenAsSystemParameter(bool tls)
        {
            Run(tls, (form1, f) =>
            {
                Ui.Select(f, "tabPage1");
                Ui.Text(f, "comboBox1_rate_None", "额定电流");
                Ui.Text(f, "textBox1", "250");
                Ui.Click(f, "btn1");
                Assert.Equal("250", Get("h", 0x0207));
                Assert.Equal("250", Get("h", 0x000E));
                // The log must show a received frame that names register 0x0207.
                Assert.Matches("Rx:.*01 70 02 07 00 01", Ui.Text(form1, "txGet"));
                // A successful write shows no message box.
                Assert.Empty(Messages());
                Ui.Text(f, "textBox1", "400");
                Ui.Click(f, "btn1");
                Assert.Equal("400", Get("h", 0x0207));
            });
        }

        static void Fill(Form8 f, string control, string value)
        {
            Control c = Ui.Get<Control>(f, control);
            // NumericUpDown takes Value directly, because its Text is not parsed until the control
            // validates. decimal.Parse follows the current culture, so values like "2.4" need '.'
            // as the decimal separator.
            if (c is NumericUpDown n)
            {
                n.Value = decimal.Parse(value);
            }
            else
            {
                c.Text = value;
            }
        }

        /// <summary>Radio button of a protection kind, the values typed, the registers they go to, what 读取 shows (tb_readprotect1..4).</summary>
        static readonly object[][] Blocks =
        {
            new object[] { "rbt_3137overLoadwrite", "cb_3137actValue1=160 num3_2_alarm=90 cb_3137actTime=36秒 comboBox3_1_method_None=脱扣", 0x0221, "4 90 2 2", "160A|90%Ir|36s|脱扣" },
            new object[] { "rbt_3137shortProtectwrite", "cb_3137actValue1=5 num3_2_alarm=70 cb_3137actTime=0.2秒 comboBox3_1_method_None=报警", 0x0225, "5 70 2 1", "5*Ir|70%Is|0.2s|报警" },
            new object[] { "rbt_3137Iprotectwrite", "cb_3137actValue1=8 comboBox3_1_method_None=不处理", 0x0229, "8 0", "8*In|||不处理" },
            new object[] { "rbt_3137tempProtectwrite", "num3_1_action=105 num3_2_alarm=95 textBox2_actiontime=30 comboBox3_1_method_None=脱扣", 0x022B, "105 95 30 2", "105℃|95℃|30s|脱扣" },
            new object[] { "rbt_3137Nprotectwrite", "cb_3137actValue1=0.6", 0x022F, "2", "0.6|||" },
            new object[] { "rbt_3137VDSprotectwrite", "num3_2_alarm=40", 0x0289, "40", "|40V||" },
            new object[] { "rbt_3137OverVoltprotectwrite", "num3_1_action=280 num3_2_alarm=265 textBox2_actiontime=5 comboBox3_1_method_None=报警+脱扣", 0x0235, "280 265 5 3", "280V|265V|5s|报警+脱扣" },
            new object[] { "rbt_3137LowVoltprotectwrite", "num3_1_action=170 num3_2_alarm=175 textBox2_actiontime=8 comboBox3_1_method_None=报警", 0x0231, "170 175 8 1", "170V|175V|8s|报警" },
            new object[] { "rbt_3137NoVoltprotectwrite", "num3_1_action=60 num3_2_alarm=70 textBox2_actiontime=12 comboBox3_1_method_None=脱扣", 0x0239, "60 70 12 2", "60%|70%|12s|脱扣" },
            new object[] { "rbt_Ratedcurrent", "num3_1_action=25", 0x02C0, "25", "25A|||" },
            new object[] { "rbt_3137OverTimeprotectwrite", "num3_1_action=12", 0x02C1, "12", "12s|||" },
            new object[] { "rbt_mbOverload", "cb_3137actValue1=30", 0x02C2, "4", "30|||" },
            new object[] { "rbt_3137Phaseprotectwrite", "cb_3137actValue1=关闭 textBox2_actiontime=3", 0x02C3, "0 3", "关闭||3s|" },
            new object[] { "rbt_3137OverCurrentprotectwrite", "cb_3137actValue1=4 num3_2_action=3", 0x02C5, "4 30", "4*Ie||3s|" },
            new object[] { "rbt_mbPhaseLacking", "num3_1_action=60 num3_2_action=2.4", 0x02C7, "60 24", "60%||2.4s|" },
            new object[] { "rbt_3137grounding", "num3_1_action=5 cb_3137actTime=2秒", 0x02C9, "5 3", "5||2秒|" },
        };

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ProtectionBlocksAreWrittenAndReadBack(bool tls)
        {
            // Zeroing 0x1D registers from 0x0220 covers up to 0x023C, the last register of the
            // no-voltage block. Zeroing 11 registers from 0x02C0 reaches 0x02CA, the end of the
            // grounding block.
            Put("h", 0x0220, new int[0x1D]);
            Put("h", 0x0289, 0);
            Put("h", 0x02C0, new int[11]);
            Run(tls, (form1, f) =>
            {
                Ui.Select(f, "tabPage3");
                Ui.Press(f, "ckb_Mprotect");
                foreach (object[] block in Blocks)
                {
                    Ui.Get<RadioButton>(f, (string)block[0]).PerformClick();
                    foreach (string value in ((string)block[1]).Split(' '))
                    {
                        Fill(f, value.Split('=')[0], value.Split('=')[1]);
                    }
                    Ui.Click(f, "btn_3137protectwrite");
                    string expected = (string)block[3];
                    // As many registers are read as the row expects, for example four from 0x0221
                    // for "4 90 2 2".
                    Assert.Equal(expected, Get("h", (int)block[2], expected.Split(' ').Length));
                    // Serial shows one success box, while TLS shows none. On both routes the log
                    // ends with "Setting success".
                    Assert.Equal(tls ? new string[0] : new[] { "保护参数设置成功" }, Messages());
                    Assert.EndsWith("Setting success", Ui.Text(form1, "txGet"));
                    // Rows without read-back text would skip 读取.
                    if (block[4] != null)
                    {
                        Ui.Click(f, "btn_readprotect");
                        // An empty box keeps its place in the joined text, so "8*In|||不处理" means
                        // boxes two and three are empty.
                        string shown = string.Join("|", new[] { "tb_readprotect1_None", "tb_readprotect2", "tb_readprotect3__None", "tb_readprotect4" }.Select(t => Ui.Text(f, t)));
                        Assert.Equal((string)block[4], shown);
                    }
                }
            });
        }

        /// <summary>Radio button of a protection kind, then per item: the control clicked (it picks the item), its value, the register, the value written.</summary>
        static readonly string[][] Singles =
        {
            new[] { "rbt_3137overLoadwrite", "cb_3137actValue1=160@0x0221=4", "num3_2_alarm=90@0x0222=90", "cb_3137actTime=36秒@0x0223=2", "comboBox3_1_method_None=脱扣@0x0224=2" },
            new[] { "rbt_3137shortProtectwrite", "cb_3137actValue1=5@0x0225=5", "num3_2_alarm=70@0x0226=70", "cb_3137actTime=0.2秒@0x0227=2", "comboBox3_1_method_None=报警@0x0228=1" },
            new[] { "rbt_3137Iprotectwrite", "cb_3137actValue1=8@0x0229=8", "comboBox3_1_method_None=脱扣@0x022A=2" },
            new[] { "rbt_3137tempProtectwrite", "num3_1_action=105@0x022B=105", "num3_2_alarm=95@0x022C=95", "textBox2_actiontime=30@0x022D=30", "comboBox3_1_method_None=脱扣@0x022E=2" },
            new[] { "rbt_3137Nprotectwrite", "cb_3137actValue1=0.6@0x022F=2" },
            new[] { "rbt_3137VDSprotectwrite", "num3_2_alarm=40@0x0289=40" },
            new[] { "rbt_3137OverVoltprotectwrite", "num3_1_action=280@0x0235=280", "num3_2_alarm=265@0x0236=265", "textBox2_actiontime=5@0x0237=5", "comboBox3_1_method_None=报警+脱扣@0x0238=3" },
            new[] { "rbt_3137LowVoltprotectwrite", "num3_1_action=170@0x0231=170", "num3_2_alarm=175@0x0232=175", "textBox2_actiontime=8@0x0233=8", "comboBox3_1_method_None=报警@0x0234=1" },
            new[] { "rbt_3137NoVoltprotectwrite", "num3_1_action=60@0x0239=60", "num3_2_alarm=70@0x023A=70", "textBox2_actiontime=12@0x023B=12", "comboBox3_1_method_None=脱扣@0x023C=2" },
        };

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SingleProtectionItemsAreWritten(bool tls)
        {
            // 0x1C registers starting at 0x0221 reach 0x023C, the last one used in Singles.
            Put("h", 0x0221, new int[0x1C]);
            Put("h", 0x0289, 0);
            Run(tls, (form1, f) =>
            {
                Ui.Select(f, "tabPage3");
                foreach (string[] kind in Singles)
                {
                    Ui.Get<RadioButton>(f, kind[0]).PerformClick();
                    foreach (string item in kind.Skip(1))
                    {
                        // "cb_3137actValue1=160@0x0221=4" splits into control, value, hex register
                        // and written value.
                        string[] parts = item.Split('@', '=');
                        Fill(f, parts[0], parts[1]);
                        // Pressing the control is what selects the item the single write sends.
                        Ui.Press(f, parts[0]);
                        Ui.Click(f, "btn_3PNsingleprotect_write");
                        Assert.Equal(parts[3], Get("h", Convert.ToInt32(parts[2], 16)));
                        // Each single write, on either route, shows exactly one box.
                        Assert.Equal(new[] { "保护参数修改完成！" }, Messages());
                    }
                }
            });
        }

        [Fact]
        public void TripTimesAreCalculatedOnTheScreen()
        {
            Run(false, (form1, f) =>
            {
                Ui.Select(f, "tabPage3");
                Ui.Get<RadioButton>(f, "rbt_3137overLoadwrite").PerformClick();
                Ui.Text(f, "tb_3137inCurrent", "1000");
                Ui.Click(f, "btn_3137timeCaculate");
                // The expected value is (250·2)² · 12 / 1000² = 3.0, formatted with F1 just as the
                // screen formats it.
                Assert.Equal((250.0 * 2 * 250 * 2 * 12 / 1000 / 1000).ToString("F1"), Ui.Text(f, "tb_3137Ltime"));
                Ui.Get<RadioButton>(f, "rbt_3137shortProtectwrite").PerformClick();
                Ui.Text(f, "tb_3137Ir1", "3");
                Ui.Text(f, "tb_3137inCurrent", "9");
                Ui.Click(f, "btn_3137timeCaculate");
                // The expected value is 18 · 18 · 0.3 / 81 = 1.2.
                Assert.Equal((18.0 * 18 * 0.3 / 81).ToString("F1"), Ui.Text(f, "tb_3137Stime"));
                // The English UI must give the same overload time.
                Form1.UIlanguage = "英语";
                Ui.Get<RadioButton>(f, "rbt_3137overLoadwrite").PerformClick();
                Ui.Text(f, "tb_3137inCurrent", "1000");
                Ui.Click(f, "btn_3137timeCaculate");
                Assert.Equal((250.0 * 2 * 250 * 2 * 12 / 1000 / 1000).ToString("F1"), Ui.Text(f, "tb_3137Ltime"));
            });
        }

        static DateTime FromBcd(string registers)
        {
            // Each register printed as four hex digits is read as decimal BCD. For example,
            // 2023-06-07 08:09:10 is stored as 0x1009 0x0807 0x0623, which is 4105 2055 1571. Any
            // digit above 9 makes int.Parse fail, and years outside 2000–2099 cannot be
            // represented.
            int[] r = registers.Split(' ').Select(int.Parse).Select(v => int.Parse(v.ToString("X4"))).ToArray();
            return new DateTime(2000 + r[2] % 100, r[2] / 100, r[1] % 100, r[1] / 100, r[0] % 100, r[0] / 100);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ClocksAreWrittenFromThePickersAndFromThePc(bool tls)
        {
            // Both clocks are zeroed so a value left from an earlier run cannot satisfy the
            // checks.
            Put("h", 0x0200, 0, 0, 0);
            Put("h", 0x0251, 0, 0, 0);
            Run(tls, (form1, f) =>
            {
                Ui.Select(f, "tabPage2");
                System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // The picker steps run under zh-CN. The finally block restores the thread's
                // culture even when an assertion fails.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("zh-CN");
                try
                {
                    Ui.Get<DateTimePicker>(f, "dTP3137_original").Value = new DateTime(2023, 6, 7, 8, 9, 10);
                    Ui.Click(f, "btn3137_originaltime");
                    Assert.Equal(new DateTime(2023, 6, 7, 8, 9, 10), FromBcd(Get("h", 0x0251, 3)));
                    Ui.Get<DateTimePicker>(f, "dTP3137_device").Value = new DateTime(2025, 11, 12, 13, 14, 15);
                    Ui.Click(f, "btn3137_devicetime");
                    Assert.Equal(new DateTime(2025, 11, 12, 13, 14, 15), FromBcd(Get("h", 0x0200, 3)));
                    // Both routes show the English success text, once per clock.
                    Assert.Equal(new[] { "Time modify success", "Time modify success" }, Messages());
                }
                finally
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                }
                Ui.Click(f, "btn_synorigintime");
                // The device clock may trail the PC by up to 5 seconds and lead it by at most 1
                // second.
                Assert.InRange((FromBcd(Get("h", 0x0251, 3)) - DateTime.Now).TotalSeconds, -5, 1);
                Ui.Click(f, "btn_syndevicetime");
                Assert.InRange((FromBcd(Get("h", 0x0200, 3)) - DateTime.Now).TotalSeconds, -3, 3);
            });
        }

        /// <summary>Calibration button, the command register and value it writes, the read-back box and text, the status box and text.</summary>
        static readonly string[][] Calibrations =
        {
            new[] { "btn3137_zero", "0x02D0=16", "textBox4_3=12.345", "textBox4_4=完成" },
            new[] { "btn3137_current", "0x02D0=256", "textBox4_5=12.345", "textBox4_6=完成" },
            new[] { "btn3137_volt", "0x02D0=128", "textBox6=230.0000", "textBox5=完成" },
            new[] { "btn3137_power", "0x02D0=32", "textBox4=4.32", "textBox3=完成" },
            new[] { "btn_3137poweroffset", "0x02D0=512", "textBox7=4.32", "tb_3137poweroffset=完成" },
            new[] { "btn_3137phaseCorrect", "0x02D0=64", "tb_3137PhaseCorrectRes=校准成功", "tb_3137phaseCorrect=校准完成" },
            new[] { "btn_3137VDSCorrect", "0x0250=3", "tb_VDSCorrectresult=A:30.0;B:30.1;C:30.2", "tb_3137VDSCorrect=完成" },
            new[] { "btn3137_initial", "0x02D0=32768", "textBox4_1=12.345", "textBox4_2=完成" },
        };

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CalibrationCommandsAreSentAndReadBack(bool tls)
        {
            // These readings must appear in the read-back boxes of the table above.
            Put("i", 0x0028, 3, 33392);
            Put("i", 0x0030, 0, 12345);
            Put("i", 0x0010, 0, 4321);
            Put("h", 0x0285, 300, 301, 302);
            Run(tls, (form1, f) =>
            {
                Ui.Select(f, "tabPage4");
                foreach (string[] calibration in Calibrations)
                {
                    string[] command = calibration[1].Split('=');
                    // The command register is zeroed before each click, so the check sees only
                    // this button's write.
                    Put("h", Convert.ToInt32(command[0], 16), 0);
                    Ui.Click(f, calibration[0]);
                    // Except for the VDS button, each command is a single bit, such as 16 = 0x10,
                    // 256 = 0x100 or 32768 = 0x8000.
                    Assert.Equal(command[1], Get("h", Convert.ToInt32(command[0], 16)));
                    if (calibration[2] != null)
                    {
                        Assert.Equal(calibration[2].Split('=')[1], Ui.Text(f, calibration[2].Split('=')[0]));
                    }
                    // Calibrations show their status in boxes, never in message boxes.
                    Assert.Equal(calibration[3].Split('=')[1], Ui.Text(f, calibration[3].Split('=')[0]));
                    Assert.Empty(Messages());
                }
            });
        }

        /// <summary>Clear button, its status box, the command it writes to 0x0250, and a record register it clears (input bank).</summary>
        static readonly object[][] Clears =
        {
            new object[] { "btn3137_clearerror", "tb3137_clearerror", 0x1000, 0x00A0 },
            new object[] { "btn3137_clearalarm", "tb3137_clearalarm", 0x2000, 0x0150 },
            new object[] { "btn3137_clearstatic", "tb3137_clearstatic", 0x4000, 0x0080 },
            new object[] { "btn3137_clearenergy", "tb3137_clearenergy", 0xFFF0, 0x003E },
            new object[] { "btn3137_clearprotect", "tb3137_clearprotect", 0x0005, -1 },
        };

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void RecordsStatisticsEnergyAreClearedAndProtectionRestored(bool tls)
        {
            Run(tls, (form1, f) =>
            {
                Ui.Select(f, "tabPage5");
                foreach (object[] clear in Clears)
                {
                    // Resetting 0x0250 keeps the previous command from satisfying this assertion.
                    Put("h", 0x0250, 0);
                    if ((int)clear[3] >= 0)
                    {
                        // The record is seeded with 7 so the clear shows up as 0.
                        Put("i", (int)clear[3], 7);
                    }
                    Ui.Click(f, (string)clear[0]);
                    Assert.Equal(clear[2].ToString(), Get("h", 0x0250));
                    if ((int)clear[3] >= 0)
                    {
                        Assert.Equal("0", Get("i", (int)clear[3]));
                    }
                    Assert.Equal("完成", Ui.Text(f, (string)clear[1]));
                    Assert.Empty(Messages());
                }
                // 0x10 writes one register (2 bytes) at 0x0250 with the value 0x0005, which is the
                // restore command from the table.
                Assert.Contains("10 02 50 00 01 02 00 05", Ui.Text(form1, "txGet"));   // the restore's frame, logged through QAODebugHelper
            });
        }

        /// <summary>English UI (the TLS route): VDS chosen after 温度 gets its own range (24-50V) and writes the value typed.</summary>
        [Fact]
        public void EnglishVdsProtectionAfterTemperatureWritesTheValueTyped()
        {
            Put("h", 0x0289, 0);
            Run(true, (form1, f) =>
            {
                // Temperature is chosen before VDS so the VDS range replaces the temperature
                // range. The written value must be 40, exactly as typed.
                Form1.UIlanguage = "英语";
                Ui.Select(f, "tabPage3");
                Ui.Get<RadioButton>(f, "rbt_3137tempProtectwrite").PerformClick();
                Ui.Get<RadioButton>(f, "rbt_3137VDSprotectwrite").PerformClick();
                Fill(f, "num3_2_alarm", "40");
                Ui.Click(f, "btn_3137protectwrite");
                Assert.Equal("40", Get("h", 0x0289));
            });
        }

        [Fact]
        public void SerialTemperatureFlagAnd3PConfigurationAreWrittenAndReadBack()
        {
            Put("h", 0x026E, 0, 0);
            Run(false, (form1, f) =>
            {
                Ui.Select(f, "tabPage6");
                Ui.Text(f, "CB_3PN_index_None", "1-新版");
                Ui.Click(f, "tbn_3PN_writeindex");
                Assert.Equal("1", Get("h", 0x026E));
                Ui.Text(f, "cb_3Pconfigure_None", "1-3PN");
                Ui.Click(f, "btn_3PNconfigurewrite");
                Assert.Equal("1", Get("h", 0x026F));
                Assert.Equal(new[] { "标志位设定完成！", "配置设定完成！" }, Messages());
                // The boxes are blanked so the reads must restore 1-新版 and 1-3PN.
                Ui.Text(f, "CB_3PN_index_None", "");
                Ui.Text(f, "cb_3Pconfigure_None", "");
                Ui.Click(f, "tbn_3PN_readindex");
                Ui.Click(f, "btn_3PNconfigureread");
                Assert.Equal("1-新版", Ui.Text(f, "CB_3PN_index_None"));
                Assert.Equal("1-3PN", Ui.Text(f, "cb_3Pconfigure_None"));
                Ui.Text(f, "CB_3PN_index_None", "0-旧版");
                Ui.Click(f, "tbn_3PN_writeindex");
                Ui.Text(f, "cb_3Pconfigure_None", "0-3P");
                Ui.Click(f, "btn_3PNconfigurewrite");
                // Both registers end at 0, as they were set at the start.
                Assert.Equal("0 0", Get("h", 0x026E, 2));
            });
        }

        [Fact]
        public void SerialJobsReportFailureWhenTheDeviceIsSilentOrAnswersWithAnException()
        {
            // Known values are preloaded so the checks below can prove nothing was written.
            Put("h", 0x0204, 3, 4);
            Put("h", 0x0221, 4, 90, 2, 2);
            Put("h", 0x0250, 0);
            Run(false, (form1, f) =>
            {
                WriteAndClearAtAddressNine(form1, f);
                Assert.Equal("未完成清除", Ui.Text(f, "tb3137_clearerror"));
                Ui.Select(f, "tabPage4");
                Ui.Click(f, "btn_3137phaseCorrect");
                Assert.Equal("校准失败", Ui.Text(f, "tb_3137PhaseCorrectRes"));
                // Serial shows one English box each for the baud rate, protection and clear
                // failures. The phase correction reports only in its own box.
                Assert.Equal(new[] { "Baudrate change fail,retry!", "ProtectParameter modify Fail！！！", "Clear fail!" }, Messages());
                Assert.Equal("3 4", Get("h", 0x0204, 2));
                Assert.Equal("4 90 2 2", Get("h", 0x0221, 4));
                Assert.Equal("0", Get("h", 0x0250));
                Ui.Get<NumericUpDown>(form1, "numericUpDown_address").Value = 2;
                // The result box is blanked so the failure text must be written again at address
                // 2.
                Ui.Text(f, "tb_3137PhaseCorrectRes", "");
                Ui.Click(f, "btn_3137phaseCorrect");
                Assert.Equal("校准失败", Ui.Text(f, "tb_3137PhaseCorrectRes"));
                // Address 1 is set back before the window closes.
                Ui.Get<NumericUpDown>(form1, "numericUpDown_address").Value = 1;
            });
        }

        /// <summary>With address 9 (nobody) chosen: a baud rate write, an overload protection write and a fault-record clear.</summary>
        static void WriteAndClearAtAddressNine(Form1 form1, Form8 f)
        {
            Ui.Get<NumericUpDown>(form1, "numericUpDown_address").Value = 9;
            Ui.Select(f, "tabPage1");
            Ui.Text(f, "cb3137_baudrate", "19200");
            Ui.Click(f, "btn3137_setbaudrate");
            Ui.Select(f, "tabPage3");
            Ui.Get<RadioButton>(f, "rbt_3137overLoadwrite").PerformClick();
            Ui.Click(f, "btn_3137protectwrite");
            Ui.Select(f, "tabPage5");
            Ui.Click(f, "btn3137_clearerror");
        }

        [Fact]
        public void TlsJobsReportALostUem5z1()
        {
            Put("h", 0x0204, 3);
            Put("h", 0x0250, 0);
            Run(true, (form1, f) =>
            {
                WriteAndClearAtAddressNine(form1, f);
                Assert.Equal("Clear no Done", Ui.Text(f, "tb3137_clearerror"));
                // Over TLS, every one of the three jobs reports the lost UEM5Z1 instead of its own
                // failure text.
                Assert.Equal(Enumerable.Repeat("The UEM5Z1 has disconnected,please check the RS485 cable connection", 3), Messages());
                Assert.Equal("3", Get("h", 0x0204));
                Assert.Equal("0", Get("h", 0x0250));
                Ui.Get<NumericUpDown>(form1, "numericUpDown_address").Value = 1;
            });
        }
    }
}
