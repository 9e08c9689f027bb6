using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace UEM5Z1GALRIVANTestTool.Tests
{
    /// <summary>
    /// The AssembleBreaker screens, Form10 (监测) and Form11 (设定), reached from Form1 with the AssembleBreaker chosen in
    /// the device box and its address (5) set, over serial (Class_Assemble) and over Modbus TCP (Class_Assemble_TCP).
    /// </summary>
    [Collection("breaker")]
    public class AssembleTests
    {
        /// <summary>
        /// The breaker is reached at this address in every set and get line below, so the two must
        /// stay equal.
        /// </summary>
        private const int Address = 5;

        private readonly Breaker breaker;

        /// <summary>
        /// The breaker comes from the xUnit collection, so these tests run one at a time against
        /// one shared device. Each test sets the registers it reads.
        /// </summary>
        public AssembleTests(Breaker breaker)
        {
            this.breaker = breaker;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CircuitReadingsShowEachValueOverSerialAndModbusTcp(bool tcp)
        {
            // Floats go in as two register words each, built by Words. The TCP assertion below
            // shows 231.5 as bytes 43 67 80 00 and 12.25 as 41 44 00 00.
            breaker.Control("set 5 h 0x4E38 " + Words(231.5f, 12.25f, 0.03f, 2.75f, 0.5f, 0.96f, 1500.5f, 14.5f));
            breaker.Control("set 5 h 0x4E66 26092 27815 " + Words(3.5f));
            breaker.Control("set 5 h 0x4F1E 0 2050");
            breaker.Control("set 5 h 0x4F6F 1 25 2 41 2312 0 1575 12 0 3500 0 420 0 870 " + Words(88.5f));
            Action<Form1, Form10> body = (form1, monitor) =>
            {
                Ui.Select(monitor, "tabPage2");
                Read(monitor, "rb_circuit0", "rb_circuitAll");
                Assert.Equal("线路0读所有", Ui.Text(monitor, "cbb_circuitNo") + Ui.Text(monitor, "cbb_circuitP"));
                // This row expects the culture's long date followed directly by its long time, so
                // it depends on the culture the test runs under.
                DateTime frozen = new DateTime(2024, 3, 9, 14, 5, 27);
                Assert.Equal(new[] { "电压=231.5", "电流=12.25", "剩余电流=0.03", "有功功率=2.75", "无功功率=0.5", "功率因数=0.96", "当前电量=1500.5",
                    "前日电量=14.5", "本次冻结时间=" + frozen.ToLongDateString() + frozen.ToLongTimeString(), "本次冻结电量=3.5" },
                    Shown(monitor, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10));
                // Over serial the shown frame keeps the Modbus RTU head: address 05, function 03
                // and byte count 0x6C (108 bytes, 54 registers). Over TCP only the data bytes are
                // shown.
                Assert.StartsWith(tcp ? "43 67 80 00 41 44 00 00 " : "线路0读所有:05 03 6C 43 67 80 00", Ui.Text(form1, "txGet"));
                Read(monitor, "rb_circuit2", "rb_circuitCurrent");
                Assert.Equal(new[] { "电流=20.5" }, Shown(monitor, 1));
                // After current alone is read, the label of row 2 is hidden.
                Assert.False(Ui.Get<Label>(monitor, "lb_circuit2").Visible);
                Read(monitor, "rb_circuit3", "rb_circuitAll");
                Assert.Equal(new[] { "空开类型=2P", "额定电流=25", "合闸状态=跳闸", "模块温度=41", "电压=231.2", "电流=15.75", "剩余电流=1.2",
                    "有功功率=3500", "无功功率=420", "功率因素=0.87", "当前电量=88.5" }, Shown(monitor, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 13));
            };
            if (tcp)
            {
                Tcp("f17", "btn_info", body);
            }
            else
            {
                Serial("f17", "btn_info", body);
            }
        }

        [Fact]
        public void RepeatedCircuitReadingsOverSerialFollowTheBreakerUntilStopped()
        {
            breaker.Control("set 5 h 0x4EC7 2301");
            Serial<Form10>("f17", "btn_info", (form1, monitor) =>
            {
                Ui.Select(monitor, "tabPage2");
                Read(monitor, "rb_circuit1", "rb_circuitVolt");
                Assert.Equal(new[] { "电压=230.1" }, Shown(monitor, 1));
                // The breaker changes once, between the first and second repeated read, so the
                // second read must show the new value.
                Repeat(monitor, () => breaker.Control("set 5 h 0x4EC7 2288"));
                Assert.Equal(new[] { "电压=228.8" }, Shown(monitor, 1));
            });
        }

        [Fact]
        public void RepeatedCircuitReadingsOverTcpFollowTheBreakerUntilStopped()
        {
            breaker.Control("set 5 h 0x4E3A " + Words(12.25f));
            Tcp<Form10>("f17", "btn_info", (form1, monitor) =>
            {
                Ui.Select(monitor, "tabPage2");
                Read(monitor, "rb_circuit0", "rb_circuitCurrent");
                Assert.Equal(new[] { "电流=12.25" }, Shown(monitor, 1));
                Repeat(monitor, () => breaker.Control("set 5 h 0x4E3A " + Words(14.5f)));
                Assert.Equal(new[] { "电流=14.5" }, Shown(monitor, 1));
            });
        }

        [Fact]
        public void BreakerStatesOverSerialShowEachClosedBreaker()
        {
            breaker.Control("set 5 h 0x4E21 0x0016");
            Serial<Form10>("f17", "btn_info", (form1, monitor) =>
            {
                Ui.Select(monitor, "tabPage3");
                Ui.Click(monitor, "btn3_switchStateRead");
                // 0x0016 is binary 10110. Serial pairs breaker n with bit n, so 1, 2 and 4 are
                // closed, bit 0 is not shown and the eighth box stays empty.
                Assert.Equal(new[] { "空开1合位", "空开2合位", "空开3分位", "空开4合位", "空开5分位", "空开6分位", "空开7分位", "" }, States(monitor));
                Assert.StartsWith("空开状态:05 03 02 00 16 ", Ui.Text(form1, "txGet"));
            });
        }

        [Fact]
        public void BreakerStatesOverTcpShowEachBitFromTheFirst()
        {
            breaker.Control("set 5 h 0x4E21 0x0016");
            Tcp<Form10>("f17", "btn_info", (form1, monitor) =>
            {
                Ui.Select(monitor, "tabPage3");
                Ui.Click(monitor, "btn3_switchStateRead");
                // Over TCP breaker n pairs with bit n-1 of the same 0x0016, so 2, 3 and 5 are
                // closed and all eight boxes are filled.
                Assert.Equal(new[] { "空开1分位", "空开2合位", "空开3合位", "空开4分位", "空开5合位", "空开6分位", "空开7分位", "空开8分位" }, States(monitor));
                Assert.Equal("00 16 ", Ui.Text(form1, "txGet"));
            });
        }

        [Fact]
        public void BreakerAlarmsOverSerialShowTheChosenBreakersAlarms()
        {
            breaker.Control("set 5 h 0x4E26 0 0x4085");
            Serial<Form10>("f17", "btn_info", (form1, monitor) =>
            {
                Ui.Select(monitor, "tabPage8");
                Ui.Get<RadioButton>(monitor, "rb_S3").PerformClick();
                Assert.Equal("空开3告警", Ui.Text(monitor, "cbb_switchAlarm"));
                // Over serial the bits come from the second word of the reply (00 00 40 85).
                // 0x4085 sets bits 0, 2 and 14, shown as 是 on alarms 1, 3 and 15.
                Assert.Equal(new[] { "空开3:短路报警_是", "空开3:浪涌报警_否", "空开3:过载报警_是", "空开3:温度报警_否", "空开3:漏电报警_否", "空开3:过流报警_否",
                    "空开3:过压报警_否", "空开3:漏电保护_异常", "空开3:漏电保护自检未完成_否", "空开3:输入缺相报警_否", "空开3:打火报警_否",
                    "空开3:欠压报 警_否", "空开3:过压预警_否", "空开3:欠压预警_否", "空开3:漏电预警_是", "空开3:过流预警_否" }, Alarms(monitor));
                Assert.StartsWith("空开3告警:05 03 04 00 00 40 85 ", Ui.Text(form1, "txGet"));
            });
        }

        [Fact]
        public void BreakerAlarmsOverTcpShowTheChosenBreakersAlarms()
        {
            breaker.Control("set 5 h 0x4E2C 0x0006 0");
            Tcp<Form10>("f17", "btn_info", (form1, monitor) =>
            {
                Ui.Select(monitor, "tabPage8");
                Ui.Get<RadioButton>(monitor, "rb_S6").PerformClick();
                // Over TCP the reply is 00 06 00 00. Bits 1 and 2 of 0x0006 show as 是 on alarms 2
                // and 3.
                Assert.Equal(new[] { "空开6:短路报警_否", "空开6:浪涌报警_是", "空开6:过载报警_是", "空开6:温度报警_否" }, Alarms(monitor).Take(4));
                Assert.Equal("空开6:漏电保护_异常", Alarms(monitor)[7]);
                Assert.Equal("00 06 00 00 ", Ui.Text(form1, "txGet"));
            });
        }

        [Fact]
        public void ClosingAndOpeningCircuitsOverSerialShowsTheStateReadAfter()
        {
            breaker.Control("set 5 h 0x4EC5 2");
            breaker.Control("set 5 h 0x4F71 2");
            breaker.Control("set 5 h 0x4E21 0");
            breaker.Control("set 5 c 0x7531 0 0 0 0 0 1");
            Serial<Form11>("f18", "btn_setting", (form1, settings) =>
            {
                Ui.Select(settings, "tabPage1");
                Ui.Press(settings, "cb_circuitControl");
                Ui.Press(settings, "ckb_circuit1");
                Ui.Press(settings, "ckb_circuit2");
                Assert.Equal("线路1+线路3", Ui.Text(settings, "cbb_circuitOperate"));
                Ui.Click(settings, "btn_circuitClose");
                Assert.Equal(new[] { "空开状态_合闸", "", "空开状态_合闸" }, CircuitStates(settings));
                // 10 is binary 1010: bits 1 and 3, the two circuits just closed.
                Assert.Equal("10", breaker.Control("get 5 h 0x4E21 1"));
                Ui.Press(settings, "ckb_circuit1");
                Ui.Click(settings, "btn_circuitOpen");
                Assert.Equal(new[] { "", "", "空开状态_跳闸" }, CircuitStates(settings));
                Assert.Equal("2", breaker.Control("get 5 h 0x4F71 1"));
                Assert.Equal("1", breaker.Control("get 5 h 0x4EC5 1"));
                // The sixth coil, set before the page opened, ends off. The frame shows it written
                // with Modbus function 05 at 0x7536 with value 00 00.
                Assert.Equal("1 0 0 0 1 0", breaker.Control("get 5 c 0x7531 6"));
                Assert.StartsWith("Tx:05 05 75 36 00 00", Ui.Text(form1, "txGet"));
            });
        }

        [Fact]
        public void ClosingAndOpeningCircuitsOverTcpShowsTheStateReadAfter()
        {
            breaker.Control("set 5 h 0x4EC5 2");
            breaker.Control("set 5 h 0x4F1B 2");
            breaker.Control("set 5 h 0x7531 0 1 0 1 0 0");
            Tcp<Form11>("f18", "btn_setting", (form1, settings) =>
            {
                Ui.Select(settings, "tabPage1");
                Ui.Press(settings, "cb_circuitControl");
                Ui.Press(settings, "ckb_circuit1");
                Ui.Press(settings, "ckb_circuit3");
                Assert.Equal("线路1+线路2", Ui.Text(settings, "cbb_circuitOperate"));
                Ui.Click(settings, "btn_circuitClose");
                Assert.Equal("1", breaker.Control("get 5 h 0x4EC5 1"));
                Assert.Equal("1", breaker.Control("get 5 h 0x4F1B 1"));
                Assert.EndsWith("空开状态_合闸", Ui.Text(form1, "txGet"));
                Ui.Press(settings, "ckb_circuit1");
                Ui.Click(settings, "btn_circuitOpen");
                Assert.Equal("2", breaker.Control("get 5 h 0x4F1B 1"));
                Assert.Equal("1", breaker.Control("get 5 h 0x4EC5 1"));
                Assert.EndsWith("空开状态_跳闸", Ui.Text(form1, "txGet"));
                // 65280 is 0xFF00, the Modbus value for a coil turned on, here written into
                // holding registers.
                Assert.Equal("65280 1 65280 0", breaker.Control("get 5 h 0x7531 4"));
                Ui.Press(settings, "cb_circuitControl");
                Ui.Press(settings, "ckb_circuit1");
                Ui.Click(settings, "btn_circuitOpen");
                Assert.Equal("65280 0 65280 0", breaker.Control("get 5 h 0x7531 4"));
                Assert.Equal("2", breaker.Control("get 5 h 0x4EC5 1"));
                Assert.StartsWith("线路2分闸 ", Ui.Text(form1, "txGet"));
            });
        }

        [Fact]
        public void TheOpenCloseLoopOverSerialClosesAndOpensUntilStopped()
        {
            breaker.Control("set 5 c 0x7531 0 1");
            breaker.Control("set 5 h 0x4EC5 1");
            Serial<Form11>("f18", "btn_setting", (form1, settings) => Loop(form1, settings, "c 0x7531 2", "1 0"));
        }

        [Fact]
        public void TheOpenCloseLoopOverTcpClosesAndOpensUntilStopped()
        {
            breaker.Control("set 5 h 0x7531 0 1");
            breaker.Control("set 5 h 0x4EC5 1");
            // Over TCP the loop writes holding registers at 0x7531 rather than coils, so the
            // expected words are 65280 and 0 instead of 1 and 0.
            Tcp<Form11>("f18", "btn_setting", (form1, settings) => Loop(form1, settings, "h 0x7531 2", "65280 0"));
        }

        [Fact]
        public void CommunicationSettingsOverSerialAreWrittenAndReadBack()
        {
            Serial<Form11>("f18", "btn_setting", (form1, settings) => Communication(form1, settings));
        }

        [Fact]
        public void CommunicationSettingsOverTcpAreWrittenAndReadBack()
        {
            Tcp<Form11>("f18", "btn_setting", (form1, settings) => Communication(form1, settings));
        }

        [Fact]
        public void TheClockOverSerialIsSetAndReadBack()
        {
            Serial<Form11>("f18", "btn_setting", (form1, settings) => Clock(form1, settings));
        }

        [Fact]
        public void TheClockOverTcpIsSetAndReadBack()
        {
            Tcp<Form11>("f18", "btn_setting", (form1, settings) => Clock(form1, settings));
        }

        [Fact]
        public void SynchronisingWithThePcOverSerialSetsThePcTime()
        {
            breaker.Control("set 5 h 0xA030 0 0 0 0 0 0");
            Serial<Form11>("f18", "btn_setting", (form1, settings) => Synchronise(settings));
        }

        [Fact]
        public void SynchronisingWithThePcOverTcpSetsThePcTime()
        {
            breaker.Control("set 5 h 0xA030 0 0 0 0 0 0");
            Tcp<Form11>("f18", "btn_setting", (form1, settings) => Synchronise(settings));
        }

        [Fact]
        public void TheTimeSetTestOverSerialSetsTheTypedTime()
        {
            Serial<Form11>("f18", "btn_setting", (form1, settings) => TimeSetTest(settings));
        }

        [Fact]
        public void TheTimeSetTestOverTcpSetsTheTypedTime()
        {
            Tcp<Form11>("f18", "btn_setting", (form1, settings) => TimeSetTest(settings));
        }

        [Fact]
        public void ReadsOverSerialWithNoReplyOrAnExceptionReplyShowTheReceiveError()
        {
            Serial<Form10>("f17", "btn_info", (form1, monitor) =>
            {
                NumericUpDown address = Ui.Get<NumericUpDown>(form1, "numericUpDown_address");
                // No device answers at address 9, so reads get no reply.
                address.Value = 9;
                Ui.Select(monitor, "tabPage2");
                Read(monitor, "rb_circuit1", "rb_circuitVolt");
                Assert.Equal("接收数据出错，请重试！", Ui.Text(monitor, "lb_circuit1"));
                Assert.Equal("无读回数据！", Ui.Text(form1, "txGet"));
                Ui.Select(monitor, "tabPage3");
                Ui.Click(monitor, "btn3_switchStateRead");
                Assert.Equal("接收数据出错，请重试！", Ui.Text(monitor, "tb_switchState1"));
                Form11 settings = Ui.OpenPage<Form11>(form1, "btn_setting", "f18");
                Ui.Select(settings, "tabPage2");
                Ui.Click(settings, "btn_TimeRead");
                Assert.Equal("读时间:", Ui.Text(form1, "txGet"));
                Assert.Equal("接收数据出错，请重试！", Ui.Text(settings, "tb_TimeRead"));
                Ui.Press(settings, "ckb_commRead");
                Ui.Click(settings, "btn_CommSet");
                Assert.Equal("写入读回信息失败", Ui.Text(form1, "txGet"));
                address.Value = 1;
                // Cleared so the error text checked below comes from this second read, not the
                // first.
                Ui.Text(settings, "tb_TimeRead", "");
                Ui.Click(settings, "btn_TimeRead");
                // Address 1 answers with a Modbus exception: function 0x83 (0x03 with the error
                // bit 0x80) and code 02, illegal data address.
                Assert.StartsWith("读时间:01 83 02 ", Ui.Text(form1, "txGet"));
                Assert.Equal("接收数据出错，请重试！", Ui.Text(settings, "tb_TimeRead"));
            });
        }

        [Fact]
        public void RequestsOverTcpWithAnExceptionReplyOrNoConnectionShowTheMessage()
        {
            Tcp<Form10>("f17", "btn_info", (form1, monitor) =>
            {
                NumericUpDown address = Ui.Get<NumericUpDown>(form1, "numericUpDown_address");
                // Over TCP, address 9 gives exception 11, the Modbus code for a gateway target
                // that failed to respond.
                address.Value = 9;
                Ui.Select(monitor, "tabPage3");
                Ui.Click(monitor, "btn3_switchStateRead");
                Assert.Equal("Modbus异常码：11", Ui.Text(form1, "txGet"));
                Form11 settings = Ui.OpenPage<Form11>(form1, "btn_setting", "f18");
                Ui.Select(settings, "tabPage1");
                Ui.Click(settings, "btn_circuitClose");
                Assert.StartsWith("线路1合闸 ", Ui.Text(form1, "txGet"));
                Assert.EndsWith(" Modbus异常码：11", Ui.Text(form1, "txGet"));
                address.Value = 1;
                Ui.Select(settings, "tabPage2");
                Ui.Click(settings, "btn_TimeRead");
                // Exception 2 is illegal data address, as over serial.
                Assert.Equal("Modbus异常码：2", Ui.Text(form1, "txGet"));
                // Nothing listens on port 1, so the read fails with 通讯失败 and the time box stays
                // empty.
                Ui.Get<TextBox>(form1, "tb_port").Text = "1";
                address.Value = Address;
                Ui.Click(settings, "btn_TimeRead");
                Assert.StartsWith("通讯失败：", Ui.Text(form1, "txGet"));
                Assert.Equal("", Ui.Text(settings, "tb_TimeRead"));
            });
        }

        private void Loop(Form1 form1, Form11 settings, string coils, string written)
        {
            Ui.Select(settings, "tabPage1");
            Ui.Get<TextBox>(settings, "tb_executeinterval").Text = "100";
            Ui.Get<TextBox>(settings, "tb_circuitIntervalC").Text = "100";
            Ui.Get<TextBox>(settings, "tb_circuitIntervalO").Text = "100";
            Assert.Equal("线路1", Ui.Text(settings, "cbb_circuitOperate"));
            // The click below returns only once the loop has stopped, so the stop has to come from
            // this timer ticking while the loop runs. It stays enabled only while the button still
            // reads 停止.
            using (System.Windows.Forms.Timer stop = new System.Windows.Forms.Timer { Interval = 50 })
            {
                stop.Tick += (sender, e) =>
                {
                    Ui.Click(settings, "btn_circuitContinueOperate");
                    stop.Enabled = Ui.Text(settings, "btn_circuitContinueOperate") == "停止";
                };
                stop.Start();
                Ui.Click(settings, "btn_circuitContinueOperate");
            }
            Assert.Equal("自动分合闸", Ui.Text(settings, "btn_circuitContinueOperate"));
            Assert.Equal("1", Ui.Text(settings, "tb_count"));
            Assert.Equal(written, breaker.Control("get 5 " + coils));
            Assert.Equal("2", breaker.Control("get 5 h 0x4EC5 1"));
        }

        private void Communication(Form1 form1, Form11 settings)
        {
            // The breaker starts with ID 9, so the write of 5 shows in its registers.
            breaker.Control("set 5 h 0xA028 9 3 0");
            try
            {
                Ui.Select(settings, "tabPage2");
                Ui.Get<NumericUpDown>(settings, "num_ID").Value = Address;
                Ui.Text(settings, "cbb_baudate", "4800");
                Ui.Text(settings, "cbb_Pairy", "偶校验");
                Ui.Click(settings, "btn_CommSet");
                // As written: ID 5, 4800 as 2, 偶校验 as 2. Below, 2400 and 奇校验 give 1 and 1, and a
                // stored 3 reads back as 9600.
                Assert.Equal("5 2 2", breaker.Control("get 5 h 0xA028 3"));
                Assert.StartsWith("写所有:", Ui.Text(form1, "txGet"));
                Ui.Text(settings, "cbb_baudate", "2400");
                Ui.Click(settings, "btn_BaudrateSet");
                Ui.Text(settings, "cbb_Pairy", "奇校验");
                Ui.Click(settings, "btn_pairySet");
                // The ID register goes back to 9, so only btn_IDset can bring it to 5.
                breaker.Control("set 5 h 0xA028 9");
                Ui.Click(settings, "btn_IDset");
                Assert.Equal("5 1 1", breaker.Control("get 5 h 0xA028 3"));
                Ui.Press(settings, "ckb_commRead");
                Assert.Equal("读取", Ui.Text(settings, "btn_CommSet"));
                breaker.Control("set 5 h 0xA028 5 3 2");
                // num_ID is set to 1 first, so the read has to overwrite it with 5.
                Ui.Get<NumericUpDown>(settings, "num_ID").Value = 1;
                Ui.Click(settings, "btn_CommSet");
                Assert.Equal(5m, Ui.Get<NumericUpDown>(settings, "num_ID").Value);
                Assert.Equal("9600", Ui.Text(settings, "cbb_baudate"));
                Assert.Equal("偶校验", Ui.Text(settings, "cbb_Pairy"));
                Assert.StartsWith("通讯参数:", Ui.Text(form1, "txGet"));
            }
            finally
            {
                // Restores ID 5, so later tests in the collection still reach the breaker at its
                // address.
                breaker.Control("set 5 h 0xA028 5 3 0");
            }
        }

        private void Clock(Form1 form1, Form11 settings)
        {
            breaker.Control("set 5 h 0xA030 0 0 0 0 0 0");
            Ui.Select(settings, "tabPage2");
            Ui.Get<DateTimePicker>(settings, "dTP_Assemble").Value = new DateTime(2024, 3, 9, 14, 5, 27);
            Ui.Click(settings, "btn_timeSet");
            // The year is stored as two digits: 2024 becomes 24.
            Assert.Equal("24 3 9 14 5 27", breaker.Control("get 5 h 0xA030 6"));
            breaker.Control("set 5 h 0xA030 25 12 31 23 59 58");
            Ui.Click(settings, "btn_TimeRead");
            Assert.Equal("25年12月31日 23时59分58秒", Ui.Text(settings, "tb_TimeRead"));
        }

        private void Synchronise(Form11 settings)
        {
            Ui.Select(settings, "tabPage2");
            Ui.Press(settings, "ckb_timesys");
            Assert.Equal("同步", Ui.Text(settings, "btn_timeSet"));
            // The click runs under zh-CN. The previous culture is put back in finally, so a failed
            // click does not leave it for later tests.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
            try
            {
                Ui.Click(settings, "btn_timeSet");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            int[] t = breaker.Control("get 5 h 0xA030 6").Split(' ').Select(int.Parse).ToArray();
            // The year is an offset from 2000. Seconds are added rather than passed to the
            // constructor, so a stored 60 rolls over instead of throwing.
            DateTime set = new DateTime(2000 + t[0], t[1], t[2], t[3], t[4], 0).AddSeconds(t[5]);
            Assert.InRange((set - DateTime.Now).TotalSeconds, 0, 4);
        }

        private void TimeSetTest(Form11 settings)
        {
            breaker.Control("set 5 h 0xA030 0 0 0 0 0 0");
            Ui.Select(settings, "tabPage2");
            Ui.Press(settings, "ckb_TimeSetTest");
            Assert.True(Ui.Get<TextBox>(settings, "tb_year").Visible);
            Ui.Get<TextBox>(settings, "tb_year").Text = "2025";
            Ui.Get<TextBox>(settings, "tb_month").Text = "7";
            Ui.Get<TextBox>(settings, "tb_day").Text = "19";
            Ui.Get<TextBox>(settings, "tb_hour").Text = "8";
            Ui.Get<TextBox>(settings, "tb_minute").Text = "30";
            Ui.Get<TextBox>(settings, "tb_second").Text = "45";
            Ui.Click(settings, "btn_timeSet");
            // The typed four-digit year is stored as two digits: 2025 as 25.
            Assert.Equal("25 7 19 8 30 45", breaker.Control("get 5 h 0xA030 6"));
        }

        /// <summary>The circuit and the reading chosen with their radio buttons (the second click reads).</summary>
        private static void Read(Form10 monitor, string circuit, string reading)
        {
            Ui.Get<RadioButton>(monitor, circuit).PerformClick();
            Ui.Get<RadioButton>(monitor, reading).PerformClick();
        }

        /// <summary>连续读取 with a 300 ms interval: the breaker is changed after the first read, 停止 clicked after the second.</summary>
        private static void Repeat(Form10 monitor, Action change)
        {
            // Reads 300 ms apart leave the 50 ms watch time to see each count.
            Ui.Get<TextBox>(monitor, "tb_intervalT").Text = "300";
            // The click below returns only after the stop, so this timer, ticking during the
            // repeated reads, makes both the change and the stop.
            using (System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 50 })
            {
                watch.Tick += (sender, e) =>
                {
                    // The change runs once only: it is nulled after the first call, while the
                    // count is still 1.
                    if (Ui.Text(monitor, "tb_continueT") == "1" && change != null)
                    {
                        change();
                        change = null;
                    }
                    else if (Ui.Text(monitor, "tb_continueT") == "2")
                    {
                        watch.Stop();
                        Ui.Click(monitor, "btn_circuitConR");
                    }
                };
                watch.Start();
                Ui.Click(monitor, "btn_circuitConR");
            }
            Assert.Equal("连续读取", Ui.Text(monitor, "btn_circuitConR"));
            Assert.Equal("2", Ui.Text(monitor, "tb_continueT"));
        }

        private static string[] Shown(Form10 monitor, params int[] rows)
        {
            // Each row reads as its label, "=" and its value box.
            return rows.Select(n => Ui.Text(monitor, "lb_circuit" + n) + "=" + Ui.Text(monitor, "tb_circuit" + n)).ToArray();
        }

        private static string[] States(Form10 monitor)
        {
            return Enumerable.Range(1, 8).Select(n => Ui.Text(monitor, "tb_switchState" + n)).ToArray();
        }

        private static string[] Alarms(Form10 monitor)
        {
            return Enumerable.Range(1, 16).Select(n => Ui.Text(monitor, "tb_switchAlarm" + n)).ToArray();
        }

        private static string[] CircuitStates(Form11 settings)
        {
            return Enumerable.Range(1, 3).Select(n => Ui.Text(settings, "tb_circuitState" + n)).ToArray();
        }

        /// <summary>Modbus register words (high, low) of single floats, for the stand-in's set line.</summary>
        private static string Words(params float[] values)
        {
            // Example: 12.25f has bits 0x41440000, giving "16708 0", high word first.
            return string.Join(" ", values.Select(v => BitConverter.ToUInt32(BitConverter.GetBytes(v), 0)).Select(u => (u >> 16) + " " + (u & 0xFFFF)));
        }

        /// <summary>The AssembleBreaker chosen in Form1's device box (it sets the address to 1) and its address set.</summary>
        private static void Choose(Form1 form1)
        {
            // Choosing the device puts the address back to 1, so the address has to be set after
            // it.
            Ui.Get<ComboBox>(form1, "cbb_DeviceTypeSelect").Text = "AssembleBreaker";
            Ui.Get<NumericUpDown>(form1, "numericUpDown_address").Value = Address;
            // ModAdd holds the address as two hex digits.
            Assert.Equal("05", Form1.ModAdd);
        }

        /// <summary>Form1 connected over serial, the AssembleBreaker chosen, the page opened and its screen given to the body.</summary>
        private static void Serial<T>(string field, string page, Action<Form1, T> body) where T : Form
        {
            Ui.RunForm1(form1 =>
            {
                Ui.ConnectSerial(form1);
                Assert.True(Form1.comm.IsOpen);
                Choose(form1);
                body(form1, Ui.OpenPage<T>(form1, page, field));
            });
        }

        /// <summary>Form1 connected over Modbus TCP (TLS unticked), the AssembleBreaker chosen, the page opened.</summary>
        private static void Tcp<T>(string field, string page, Action<Form1, T> body) where T : Form
        {
            Ui.RunForm1(form1 =>
            {
                Ui.SelectTcp(form1);
                Assert.False(Ui.Get<CheckBox>(form1, "ckb_TLSconnect").Checked);
                Ui.Click(form1, "COMOpenClose");
                Assert.Equal("断开", Ui.Text(form1, "COMOpenClose"));
                Choose(form1);
                // The TCP client's station follows the address box.
                Assert.Equal(Address, Form1.busTcpClient.Station);
                body(form1, Ui.OpenPage<T>(form1, page, field));
            });
        }
    }
}
