using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace UEM5Z1GALRIVANTestTool.Tests
{
    /// <summary>
    /// The UEM5Z1 monitor screen (Form9, Form1's 监测 page f13), reached as the program joins them: Form1 connects over
    /// serial ("Rtu", the UEM5Z1 found at address 1) or TLS, then btn_info shows Form9. The handlers that loop (Dellay
    /// runs the UI thread meanwhile) are started with BeginInvoke and stopped by the same button, as a user stops them.
    /// </summary>
    [Collection("breaker")]
    public class Form9Tests
    {
        private readonly Breaker breaker;

        public Form9Tests(Breaker breaker)
        {
            this.breaker = breaker;
            lock (Ui.Messages)
            {
                Ui.Messages.Clear();
            }
        }

        [Theory]
        [InlineData("Rtu")]
        [InlineData("TLS")]
        public void OneMeasuredValueIsReadAndReadAgainByContinue(string transport)
        {
            breaker.Control("set 1 i 0x30 0 12345 0 23456 0 34567 0 23456");
            Form1 form1 = Connect(transport);
            try
            {
                Form9 form9 = Ui.Run(() =>
                {
                    Form9 f = Page(form1, "tabPage1");
                    Press(f, "radioButton2");
                    Assert.Equal("读电流", Ui.Text(f, "cb3137_currentreference_cn"));
                    Assert.Equal(new[] { "12.345", "23.456", "34.567", "23.456", "" }, new[] { "tb3137_1", "tb3137_2", "tb3137_3", "tb3137_4", "tb3137_5" }.Select(n => Ui.Text(f, n)));
                    Assert.Contains("01 04 10 00 00 30 39 00 00 5B A0", Ui.Text(form1, "txGet"));
                    return f;
                });
                Ui.Loop(form1, form9, "btn_3137other_continue_cn", () =>
                {
                    Ui.WaitFor(() => Ui.Text(form9, "txt_3137continue_count_cn") == "1");
                    breaker.Control("set 1 i 0x30 0 11111");
                    Ui.WaitFor(() => Ui.Text(form9, "tb3137_1") == "11.111");
                });
                Ui.Run(() => Assert.Equal("连续读取", Ui.Text(form9, "btn_3137other_continue_cn")));
            }
            finally
            {
                Disconnect(form1);
            }
        }

        [Theory]
        [InlineData("Rtu")]
        [InlineData("TLS")]
        public void AllElectricalParametersAreListedAndRepeated(string transport)
        {
            breaker.Control("set 1 i 0x28 3 33892");
            breaker.Control("set 1 i 0x60 2");
            Form1 form1 = Connect(transport);
            try
            {
                Form9 form9 = Ui.Run(() =>
                {
                    Form9 f = Page(form1, "tabPage12");
                    Ui.Click(f, "btn3137_all");
                    ListView list = Ui.Get<ListView>(f, "lv3137_all");
                    Assert.Equal(47, list.Items.Count);
                    Assert.Equal(new[] { "13", "A相电压有效值", "230.5", "V" }, Row(list, 12));
                    Assert.Equal(new[] { "47", "开关状态", "脱扣", "" }, Row(list, 46));
                    Ui.Get<TextBox>(f, "tb_allrepeateInterval_cn").Text = "";
                    Ui.Click(f, "btn_allrepeate_cn");
                    Assert.Equal(new[] { "请输入间隔时间", "重复" }, new[] { Ui.Messages.Last(), Ui.Text(f, "btn_allrepeate_cn") });
                    Assert.True(Ui.Get<TextBox>(f, "tb_allrepeateInterval_cn").Enabled);
                    Ui.Get<TextBox>(f, "tb_allrepeateInterval_cn").Text = "1";
                    return f;
                });
                Ui.Loop(form1, form9, "btn_allrepeate_cn", () =>
                {
                    Ui.WaitFor(() => Ui.Text(form9, "tb_allrepeateTime_cn") == "1");
                    breaker.Control("set 1 i 0x28 3 34892");
                    Ui.WaitFor(() => Ui.Get<ListView>(form9, "lv3137_all").Items.Count == 47 && Row(Ui.Get<ListView>(form9, "lv3137_all"), 12)[2] == "231.5");
                });
                Ui.Run(() => Assert.Equal("重复", Ui.Text(form9, "btn_allrepeate_cn")));
            }
            finally
            {
                Disconnect(form1);
            }
        }

        /// <summary>
        /// The report goes to report\ under the working folder, which the program expects to exist (Excel's SaveCopyAs
        /// does not make folders), so the test makes it as a user would. It holds every row of lv3137_all, 开关状态 the last
        /// (A1:D48). The export's last line, Marshal.ReleaseComObject, throws once the
        /// report is saved: the Excel stand-in is no COM object (stubs/Excel/Excel.cs).
        /// </summary>
        [Fact]
        public void ReportIsExportedIntoTheReportFolder()
        {
            breaker.Control("set 1 i 0x28 3 33892");
            string folder = Path.Combine(Directory.GetCurrentDirectory(), "report");
            bool made = !Directory.Exists(folder);
            Directory.CreateDirectory(folder);
            string[] before = Directory.GetFiles(folder);
            Form1 form1 = Connect("Rtu");
            try
            {
                Form9 form9 = Ui.Run(() =>
                {
                    Form9 f = Page(form1, "tabPage12");
                    Ui.Click(f, "btn3137_all");
                    return f;
                });
                TargetInvocationException thrown = Assert.Throws<TargetInvocationException>(() => Ui.Run(() => Ui.Click(form9, "btn_downloadreport")));
                Assert.Equal("o", Assert.IsType<ArgumentException>(thrown.InnerException).ParamName);
                string report = Assert.Single(Directory.GetFiles(folder).Except(before));
                Assert.Matches(@"report_\d\d_\d\d_\d\d_\d{6}\.xlsx$", report);
                string[] lines = File.ReadAllLines(report);
                Ui.Run(() =>
                {
                    Assert.Equal(Directory.GetCurrentDirectory() + "\\report\\", Ui.Text(form9, "tb_downloadreport"));
                    ListView list = Ui.Get<ListView>(form9, "lv3137_all");
                    Assert.Equal(new[] { "序号\t电参量\t参量值\t单位" }.Concat(Enumerable.Range(0, list.Items.Count).Select(i => string.Join("\t", Row(list, i)))), lines);
                });
                Assert.Equal("13\tA相电压有效值\t230.5\tV", lines[13]);
                Assert.StartsWith("47\t开关状态\t", lines[47]);
                File.Delete(report);
            }
            finally
            {
                Disconnect(form1);
                if (made)
                {
                    Directory.Delete(folder, true);
                }
            }
        }

        [Theory]
        [InlineData("Rtu")]
        [InlineData("TLS")]
        public void FactoryInformationAndCalibrationParametersAreRead(string transport)
        {
            breaker.Control("set 1 h 0x255 0x2025 0x0601 0x0002 0x00B8");
            breaker.Control("set 1 h 0x285 123 0 45 5 25");
            breaker.Control("set 1 h 0x290 1234");
            breaker.Control("set 1 h 0x29F 0x7022");
            breaker.Control("set 1 h 0x2B2 65531");
            breaker.Control("set 1 i 0x260 1 2 0 500 0 0 3 4");
            Form1 form1 = Connect(transport);
            try
            {
                Ui.Run(() =>
                {
                    Form9 form9 = Page(form1, "tabPage2");
                    Press(form9, "radioButton15");
                    Assert.Equal("20250601000200B8", Ui.Text(form9, "tb3137_factory"));
                    Press(form9, "radioButton31");
                    Assert.Equal(new[] { "(VDS)Ua:12.3V", "(VDS)Ub:0V", "(VDS)Uc:4.5V", "A:On B:Off C:On ", "VDS报警电压阈值:25" },
                        new[] { "tb3137_factory", "tb_b", "tb_c", "tb_t", "tb_3137VDSalarm" }.Select(n => Ui.Text(form9, n)));
                    Assert.True(Ui.Get<Button>(form9, "btn_3137VDSwrite").Visible);
                    Press(form9, "radioButton26_cn");
                    Assert.Equal(new[] { "A相掉电电量（有功)：65.538", "B相掉电电量（有功)：0.5", "C相掉电电量（有功)：0", "T相掉电电量（有功)：196.612" },
                        new[] { "tb3137_factory", "tb_b", "tb_c", "tb_t" }.Select(n => Ui.Text(form9, n)));
                    Assert.True(new[] { "tb_b", "tb_c", "tb_t" }.All(n => Ui.Get<TextBox>(form9, n).Visible));
                    Page(form1, "tabPage13");
                    Ui.Click(form9, "btn_adjustreference");
                    ListView list = Ui.Get<ListView>(form9, "listView1");
                    Assert.Equal(35, list.Items.Count);
                    Assert.Equal(3, list.Columns.Count);
                    Assert.Equal(new[] { "1", "A相有功功率增益校正", "1234" }, Row(list, 0));
                    Assert.Equal(new[] { "16", "计量芯片型号", "7022" }, Row(list, 15));
                    Assert.Equal(new[] { "35", "QOFFSETC_L", "-5" }, Row(list, 34));
                });
            }
            finally
            {
                Disconnect(form1);
            }
        }

        /// <summary>Over serial only: Form9 writes the VDS alarm value with Class_UEM5Z1 on Form1.comm whatever the link.</summary>
        [Fact]
        public void VdsAlarmValueIsWrittenToTheDevice()
        {
            breaker.Control("set 1 h 0x289 25");
            Form1 form1 = Connect("Rtu");
            try
            {
                Ui.Run(() =>
                {
                    Form9 form9 = Page(form1, "tabPage2");
                    Press(form9, "radioButton31");
                    Ui.Get<TextBox>(form9, "tb_3137VDSalarm").Text = "VDS报警电压阈值:40";
                    Ui.Click(form9, "btn_3137VDSwrite");
                    Assert.Contains("Rx:写VDS报警值:01 10 02 89 00 01 ", Ui.Text(form1, "txGet"));
                });
                Assert.Equal("40", breaker.Control("get 1 h 0x289 1"));
            }
            finally
            {
                Disconnect(form1);
            }
        }

        /// <summary>
        /// Each kind of protection parameter; ckb_protect adds the motor-protection kinds and takes them away again.
        /// </summary>
        [Theory]
        [InlineData("Rtu")]
        [InlineData("TLS")]
        public void ProtectionParametersOfEachKindAreRead(string transport)
        {
            breaker.Control("set 1 h 0x220 20 2 90 3 2 5 80 2 1 8 2 85 75 10 1 1 2 180 170 4 3 250 260 5 2 30 40 6 1");
            breaker.Control("set 1 h 0x289 30");
            breaker.Control("set 1 h 0x2C0 63 10 1 1 5 6 15 35 8 3 2");
            var kinds = new[]
            {
                new[] { "rbt_3137overLoadread", "读过载保护参数", "冷却时间:10s" },
                new[] { "rbt_3137shortProtectread", "读短路短延时保护参数", "短延时整定电流:5*Ir" },
                new[] { "rbt_3137Iprotectread", "读瞬时保护参数", "整定电流:8*In" },
                new[] { "rbt_3137tempProtectread", "读温度保护参数", "动作值85℃" },
                new[] { "rbt_3137VDSprotectread", "读VDS保护参数", "VDS保护阀值:30V" },
                new[] { "rbt_3137Nprotectread", "读中性线保护参数", "动作值0.5" },
                new[] { "rbt_3137LowVoltprotectread", "读欠压保护参数", "动作值180V" },
                new[] { "rbt_3137OverVoltprotectread", "读过压保护参数", "动作值250V" },
                new[] { "rbt_3137NoVoltprotectread", "读缺相保护参数", "动作值30%" },
                new[] { "rbt_3137ratedIeread", "额定电流Ie", "63A" },
                new[] { "rbt_3137OverTimeprotectread", "起动超时保护", "10s" },
                new[] { "rbt_3137_Movercurrentread", "马保过载保护", "10A" },
                new[] { "rbt_3137Phaseprotectread", "读相序保护", "开启" },
                new[] { "rbt_3137OverCurrentprotectread", "读过流堵转保护", "6*Ie" },
                new[] { "rbt_3137_MphaseLackingread", "马保缺相保护", "动作值35%" },
                new[] { "rb_grounding", "接地保护", "动作值3" },
            };
            Form1 form1 = Connect(transport);
            try
            {
                Ui.Run(() =>
                {
                    Form9 form9 = Page(form1, "tabPage4");
                    ComboBox kind = Ui.Get<ComboBox>(form9, "comboBox4_1_cn");
                    Press(form9, "ckb_protect_cn");
                    Assert.Equal(16, kind.Items.Count);
                    foreach (string[] k in kinds)
                    {
                        Press(form9, k[0]);
                        Assert.Equal(k[1], kind.Text);
                        Assert.Equal(k[2], Ui.Text(form9, "textBox4_1"));
                    }
                    Press(form9, "rbt_3137OverCurrentprotectread");
                    Assert.Equal("动作值:1.5s", Ui.Text(form9, "textBox4_2"));
                    Press(form9, "ckb_protect_cn");
                    Assert.Equal(9, kind.Items.Count);
                    Assert.False(Ui.Get<RadioButton>(form9, "rb_grounding").Visible);
                    Assert.False(Ui.Get<RadioButton>(form9, "rbt_3137ratedIeread").Visible);
                    Press(form9, "rbt_3137overLoadread");
                    Assert.Equal(new[] { "冷却时间:10s", "长延时整定电流:125A", "报警值:90%Ir", "长延时整定时间:60s", "处理方式:脱扣" },
                        new[] { "textBox4_1", "textBox4_2", "textBox4_3", "textBox4_4", "textBox4_5" }.Select(n => Ui.Text(form9, n)));
                });
                lock (Ui.Messages)
                {
                    Assert.Empty(Ui.Messages);
                }
            }
            finally
            {
                Disconnect(form1);
            }
        }

        [Theory]
        [InlineData("Rtu")]
        [InlineData("TLS")]
        public void FlagsStatusStatisticsAndCommunicationParametersAreRead(string transport)
        {
            breaker.Control("set 1 i 0 4 0 0x40 1");
            breaker.Control("set 1 i 5 0 0 1 0");
            breaker.Control("set 1 i 0x60 2");
            breaker.Control("set 1 i 0x80 7 2 1 1 0 0 0 0 4 21 1 0 0");
            breaker.Control("set 1 h 0x204 5 3");
            Form1 form1 = Connect(transport);
            try
            {
                Ui.Run(() =>
                {
                    Form9 form9 = Page(form1, "tabPage9");
                    Ui.Click(form9, "btn3137_trigger");
                    Assert.Equal("是", Ui.Text(form9, "textBox10_1"));
                    Assert.Equal("否", Ui.Text(form9, "textBox10_2"));
                    Assert.Equal(new[] { "7", "过载保护次数", "2", "脱扣" }, new[] { "tb_3137protectTime", "label13", "tb_3137divItemprotect", "tb_3137triggerState" }.Select(n => Ui.Text(form9, n)));
                    Ui.Click(form9, "btn3137_pritrigger");
                    Assert.Equal("是", Ui.Text(form9, "textBox9_1"));
                    Assert.Equal("否", Ui.Text(form9, "textBox9_2"));
                    Page(form1, "tabPage8");
                    Ui.Click(form9, "btn3137_protectstatus");
                    Assert.Equal(new[] { "否", "否", "是" }, new[] { "textBox7_1", "textBox7_2", "textBox7_3" }.Select(n => Ui.Text(form9, n)));
                    Ui.Click(form9, "btn3137_alarmstatus");
                    Assert.Equal("否", Ui.Text(form9, "textBox8_1"));
                    Assert.Equal("是", Ui.Text(form9, "textBox8_22"));
                    Assert.Equal("4", Ui.Text(form9, "tb_3137alarmTime"));
                    Page(form1, "tabPage3");
                    Ui.Click(form9, "btn3137_statistics_read");
                    Assert.Equal(new[] { "7", "2", "1", "1", "4", "21", "1" }, new[] { "textBox3_1", "textBox3_2", "textBox3_3", "textBox3_4", "textBox3_9", "textBox3_10", "textBox3_11" }.Select(n => Ui.Text(form9, n)));
                    Page(form1, "tabPage2");
                    Ui.Click(form9, "btn3137_communicationread");
                    Assert.Equal(new[] { "1", "19200", "2位", "奇校验" }, new[] { "textBox2_2", "textBox2_3", "tb3137_stopbit", "tb3137_pairty" }.Select(n => Ui.Text(form9, n)));
                });
                lock (Ui.Messages)
                {
                    Assert.Empty(Ui.Messages);
                }
            }
            finally
            {
                Disconnect(form1);
            }
        }

        /// <summary>分闸 then 电操断开合闸: the trip takes, the close from open is refused while tripped and counts as a failure.</summary>
        [Theory]
        [InlineData("Rtu")]
        [InlineData("TLS")]
        public void AutomaticOpenCloseLoopCountsTheStateTheDeviceReaches(string transport)
        {
            breaker.Control("set 1 i 0x60 1");
            Form1 form1 = Connect(transport);
            try
            {
                Form9 form9 = Ui.Run(() =>
                {
                    Form9 f = Page(form1, "tabPage11");
                    Press(f, "ckb_3137Auto_trip");
                    Press(f, "ckb_3137Auto_mototriggertoclose");
                    Ui.Get<TextBox>(f, "tb_3137autointerval").Text = "";
                    Ui.Click(f, "btn3137_3137atuostart");
                    Assert.Equal(new[] { "请输入间隔时间", "开始" }, new[] { Ui.Messages.Last(), Ui.Text(f, "btn3137_3137atuostart") });
                    Ui.Get<TextBox>(f, "tb_3137autointerval").Text = "100";
                    return f;
                });
                Ui.Loop(form1, form9, "btn3137_3137atuostart", () => Ui.WaitFor(() => Ui.Text(form9, "tb_operatecnt") == "3"));
                Ui.Run(() =>
                {
                    Assert.Equal(new[] { "3", "1", "开始" }, new[] { "tb_operatecnt", "tb_operatefailcnt", "btn3137_3137atuostart" }.Select(n => Ui.Text(form9, n)));
                    Assert.True(Ui.Get<PictureBox>(form9, "pic_trip").Visible);
                    Ui.Click(form9, "btn_Autocountclear");
                    Assert.Equal("0", Ui.Text(form9, "tb_operatecnt"));
                });
                Assert.Equal("2", breaker.Control("get 1 i 0x60 1"));
            }
            finally
            {
                Disconnect(form1);
            }
        }

        [Theory]
        [InlineData("Rtu")]
        [InlineData("TLS")]
        public void DebugConsoleSendsTypedFramesAndCyclesThem(string transport)
        {
            breaker.Control("set 1 i 0x60 1");
            breaker.Control("set 1 h 0x289 25");
            Form1 form1 = Connect(transport);
            try
            {
                Form9 form9 = Ui.Run(() =>
                {
                    Form9 f = Page(form1, "tabPage5");
                    Ui.Click(f, "btn_debugclear");
                    Ui.Get<TextBox>(f, "tb_debug1").Text = "01 04 00 60 00 01";
                    Ui.Get<TextBox>(f, "tb_debug2").Text = "01 03 02 89 00 01";
                    Ui.Get<TextBox>(f, "tb_debug3").Text = "01 10 02 89 00 01 02 00 2D";
                    Ui.Click(f, "btn_debugRead1");
                    Ui.Click(f, "btn_debugRead3");
                    Ui.Click(f, "btn_debugRead2");
                    string output = Ui.Text(f, "tb_debugOutput");
                    Assert.StartsWith("1:调试1 \r\nTx:01 04 00 60 00 01 \r\nRx:01 04 02 00 01 ", output);
                    Assert.Contains("2:调试3 \r\nTx:01 10 02 89 00 01 02 00 2D \r\nRx:01 10 02 89 00 01 ", output);
                    Assert.Contains("3:调试2 \r\nTx:01 03 02 89 00 01 \r\nRx:01 03 02 00 2D ", output);
                    Press(f, "ckb_debugcycle1");
                    Press(f, "ckb_debugcycle2");
                    Ui.Get<TextBox>(f, "tb_debugrecycleInterval").Text = "";
                    Ui.Click(f, "btn_debugrecycle");
                    Assert.Equal(new[] { "请输入间隔时间", "轮发" }, new[] { Ui.Messages.Last(), Ui.Text(f, "btn_debugrecycle") });
                    Ui.Get<TextBox>(f, "tb_debugrecycleInterval").Text = "0";
                    return f;
                });
                Assert.Equal("45", breaker.Control("get 1 h 0x289 1"));
                Ui.Loop(form1, form9, "btn_debugrecycle", () => Ui.WaitFor(() => int.Parse(Ui.Text(form9, "tb_respondcnt")) >= 4));
                Ui.Run(() =>
                {
                    Assert.Equal("轮发", Ui.Text(form9, "btn_debugrecycle"));
                    Assert.Equal("0", Ui.Text(form9, "tb_respondfailcnt"));
                    int sent = int.Parse(Ui.Text(form9, "tb_respondcnt"));
                    Assert.Equal(0, sent % 2);
                    string output = Ui.Text(form9, "tb_debugOutput");
                    Assert.Contains("4:调试1 \r\nTx:01 04 00 60 00 01 \r\nRx:01 04 02 00 01 ", output);
                    Assert.Contains((3 + sent) + ":调试2 \r\nTx:01 03 02 89 00 01 \r\nRx:01 03 02 00 2D ", output);
                    Assert.True(Ui.Get<CheckBox>(form9, "ckb_debugcycle1").Enabled);
                    Ui.Click(form9, "btn_debugclear");
                    Assert.Equal("", Ui.Text(form9, "tb_debugOutput"));
                    Ui.Click(form9, "btn_debugRead2");
                    Assert.StartsWith("1:调试2 ", Ui.Text(form9, "tb_debugOutput"));
                });
            }
            finally
            {
                Disconnect(form1);
            }
        }

        /// <summary>With 自动清空 (ckb_respond) ticked the cycle empties the output at every 50th frame; unticked it keeps it.</summary>
        [Fact]
        public void DebugCycleWithAutoClearEmptiesTheOutputAtTheFiftiethFrame()
        {
            breaker.Control("set 1 i 0x60 1");
            Form1 form1 = Connect("TLS");
            try
            {
                Form9 form9 = Ui.Run(() =>
                {
                    Form9 f = Page(form1, "tabPage5");
                    Press(f, "ckb_respond");
                    Assert.False(Form9.respondclear);
                    Press(f, "ckb_respond");
                    Assert.True(Form9.respondclear);
                    Ui.Click(f, "btn_debugclear");
                    Ui.Get<TextBox>(f, "tb_debug1").Text = "01 04 00 60 00 01";
                    Press(f, "ckb_debugcycle1");
                    Ui.Get<TextBox>(f, "tb_debugrecycleInterval").Text = "0";
                    return f;
                });
                Ui.Loop(form1, form9, "btn_debugrecycle", () => Ui.WaitFor(() => int.Parse(Ui.Text(form9, "tb_respondcnt")) >= 51));
                Ui.Run(() => Assert.StartsWith("51:调试1 ", Ui.Text(form9, "tb_debugOutput")));
            }
            finally
            {
                Disconnect(form1);
            }
        }

        /// <summary>
        /// Serial: a read from an address nobody answers shows ReadData's "retrive data error" in the value boxes; an
        /// exception reply (a register the device does not hold) is shown raw by the debug console.
        /// </summary>
        [Fact]
        public void SerialNoReplyAndExceptionReplyShowWhatTheCodeShows()
        {
            Form1 form1 = Connect("Rtu");
            try
            {
                Ui.Run(() =>
                {
                    Form9 form9 = Page(form1, "tabPage1");
                    Ui.Get<NumericUpDown>(form1, "numericUpDown_address").Value = 9;
                    Press(form9, "radioButton2");
                    Assert.Equal("TX:09 04 00 30 00 08\r\nRx:", Ui.Text(form1, "txGet"));
                    Assert.Equal("retrive data error，retry！", Ui.Text(form9, "tb3137_1"));
                    Assert.NotEmpty(Ui.Text(form9, "tb3137_2"));
                    Assert.Equal("", Ui.Text(form9, "tb3137_3"));
                    Ui.Get<NumericUpDown>(form1, "numericUpDown_address").Value = 1;
                    Page(form1, "tabPage5");
                    Ui.Click(form9, "btn_debugclear");
                    Ui.Get<TextBox>(form9, "tb_debug1").Text = "01 03 04 00 00 01";
                    Ui.Click(form9, "btn_debugRead1");
                    Assert.Equal("1:调试1 \r\nTx:01 03 04 00 00 01 \r\nRx:01 83 02 C0 F1 \r\n", Ui.Text(form9, "tb_debugOutput"));
                });
            }
            finally
            {
                Ui.Run(() => Ui.Get<NumericUpDown>(form1, "numericUpDown_address").Value = 1);
                Disconnect(form1);
            }
        }

        /// <summary>
        /// TLS: a read for a unit the gateway does not reach (exception 0x0B) shows "UEM5Z1 Disconnected"; any other
        /// exception reply makes the debug console print Rx:Error.
        /// </summary>
        [Fact]
        public void TlsAbsentUnitAndExceptionReplyShowWhatTheCodeShows()
        {
            Form1 form1 = Connect("TLS");
            try
            {
                Ui.Run(() =>
                {
                    Form9 form9 = Page(form1, "tabPage1");
                    Ui.Get<NumericUpDown>(form1, "numericUpDown_address").Value = 9;
                    Press(form9, "radioButton2");
                    Assert.Equal("", Ui.Text(form9, "tb3137_1"));
                    lock (Ui.Messages)
                    {
                        Assert.Equal(new[] { "The UEM5Z1 has disconnected,please check the RS485 cable connection" }, Ui.Messages);
                    }
                    Ui.Get<NumericUpDown>(form1, "numericUpDown_address").Value = 1;
                    Page(form1, "tabPage5");
                    Ui.Click(form9, "btn_debugclear");
                    Ui.Get<TextBox>(form9, "tb_debug1").Text = "01 03 04 00 00 01";
                    Ui.Click(form9, "btn_debugRead1");
                    Assert.StartsWith("1:调试1 \r\nTx:01 03 04 00 00 01 \r\nRx:Error--01 83 02 ", Ui.Text(form9, "tb_debugOutput"));
                });
            }
            finally
            {
                Ui.Run(() => Ui.Get<NumericUpDown>(form1, "numericUpDown_address").Value = 1);
                Disconnect(form1);
            }
        }

        [Fact]
        public void FaultTypeIsReadIntoItsBox()
        {
            breaker.Control("set 1 i 0xA0 0x0302");
            Form1 form1 = Connect("Rtu");
            try
            {
                Ui.Run(() =>
                {
                    Form9 form9 = Page(form1, "tabPage6");
                    Ui.Click(form9, "btn3173_errorstyle");
                    Assert.Equal("B相:瞬时保护", Ui.Text(form9, "tb3137_error"));
                });
            }
            finally
            {
                Disconnect(form1);
            }
        }

        /// <summary>Form1 connected over serial or TLS, its 监测 page (Form9) shown.</summary>
        private static Form1 Connect(string transport)
        {
            return Ui.Run(() =>
            {
                Form1 form1 = new Form1();
                form1.Show();
                Ui.ConnectUem5z1(form1, transport != "Rtu");
                Ui.Click(form1, "btn_info");
                Assert.True(Ui.Get<Form9>(form1, "f13").Visible);
                return form1;
            });
        }

        private static void Disconnect(Form1 form1)
        {
            Ui.Run(() =>
            {
                Ui.Click(form1, "COMOpenClose");
                form1.Dispose();
            });
        }

        /// <summary>Form9 with one of its tab pages selected (a button on another page is not visible, so not clicked).</summary>
        private static Form9 Page(Form1 form1, string tabPage)
        {
            Form9 form9 = Ui.Get<Form9>(form1, "f13");
            Ui.Select(form9, tabPage);
            return form9;
        }

        /// <summary>Ui.Press on a control a user can reach (visible and enabled).</summary>
        private static void Press(object owner, string name)
        {
            Control control = Ui.Get<Control>(owner, name);
            Assert.True(control.Visible && control.Enabled, name);
            Ui.Press(owner, name);
        }

        private static string[] Row(ListView list, int index)
        {
            return list.Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }
    }
}
