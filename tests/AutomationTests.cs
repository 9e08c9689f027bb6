using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace UEM5Z1GALRIVANTestTool.Tests
{
    /// <summary>
    /// The UEM5Z1 automatic tests screen (塑壳自动化, Form1's f16), serial only: Form1 connects to the UEM5Z1 at 1 and
    /// btn_autotest_Click, the handler of its 自动化 button (hidden in the designer), hosts the screen. The loops are
    /// started and stopped by their own buttons (Ui.Loop); the 3PN at 2 is the power switch.
    /// </summary>
    [Collection("breaker")]
    public class AutomationTests
    {
        private readonly Breaker breaker;

        public AutomationTests(Breaker breaker)
        {
            this.breaker = breaker;
            // Every test starts with an empty list, so Messages() shows only what this test
            // raised; it is locked the same way Messages() reads it.
            lock (Ui.Messages)
            {
                Ui.Messages.Clear();
            }
        }

        /// <summary>A shown Form1 connected over serial, its automation screen hosted by btn_autotest_Click; afterwards the port is closed.</summary>
        internal static void Run(Action<Form1, 塑壳自动化> job)
        {
            Form1 form1 = Ui.Run(() =>
            {
                Form1 f = new Form1();
                f.Show();
                return f;
            });
            // The finally runs even when the setup asserts below throw, so the port is closed and
            // the form disposed whatever fails.
            try
            {
                job(form1, Ui.Run(() =>
                {
                    Ui.ConnectUem5z1(form1, false);
                    // The handler is non-public, so it is invoked by reflection, with the form as
                    // sender.
                    typeof(Form1).GetMethod("btn_autotest_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form1, new object[] { form1, EventArgs.Empty });
                    塑壳自动化 screen = Ui.Get<塑壳自动化>(form1, "f16");
                    // The screen must be the only visible control in panel1, so the job works on
                    // it and not on a page left over from before.
                    Assert.Same(screen, Ui.Get<Panel>(form1, "panel1").Controls.Cast<Control>().Single(c => c.Visible));
                    return screen;
                }));
            }
            finally
            {
                Ui.Run(() =>
                {
                    // Form1.comm is static and outlives the form, so it is closed here; otherwise
                    // the next test's connect would meet a port still open.
                    Form1.comm.Close();
                    form1.Dispose();
                    // The finalizers of the disposed form run here, inside Ui.Run, and not during
                    // a later test.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                });
            }
        }

        /// <summary>
        /// This reads the controls prefix1 to prefixcount. For example, ("tb_cbresult", 7) gives
        /// tb_cbresult1 to tb_cbresult7, and a count of 0 gives an empty array.
        /// </summary>
        internal static string[] Texts(Form screen, string prefix, int count)
        {
            return Ui.Run(() => Enumerable.Range(1, count).Select(n => Ui.Text(screen, prefix + n)).ToArray());
        }

        static string[] Messages()
        {
            // The asserts get a copy taken under the lock, never the live list.
            lock (Ui.Messages)
            {
                return Ui.Messages.ToArray();
            }
        }

        /// <summary>One protection swept (瞬时保护): each value written is read back equal, its *In label included, so nothing is listed.</summary>
        [Fact]
        public void OneProtectionSweepReadsBackWhatItWrote()
        {
            Run((form1, screen) =>
            {
                Ui.Run(() =>
                {
                    Ui.Select(screen, "btn_protectsetstart");
                    // The function is chosen before Ui.Loop presses the start button, which is
                    // when the sweep takes its settings.
                    Ui.Text(screen, "cb_auto_funselect", "瞬时保护");
                });
                // The wait ends when the second output shows the last value of the sweep.
                Ui.Loop(form1, screen, "btn_protectsetstart", () => Ui.WaitFor(() => Ui.Text(screen, "tb_autoportectout2") == "处理方式：脱扣"));
                Assert.Equal(new[] { "整定电流:3*In", "处理方式：脱扣" }, Texts(screen, "tb_autoportectout", 2));
                Assert.Equal(new[] { "pass", "pass" }, Texts(screen, "tb_autoprotect_result", 2));
                // The two registers from 0x229 still hold what the sweep wrote last.
                Assert.Equal("3 2", breaker.Control("get 1 h 0x229 2"));
                // An empty list means no value read back differed from the value written.
                Assert.Empty(Ui.Run(() => Ui.Get<ListView>(screen, "listView1").Items));
            });
        }

        /// <summary>
        /// 全部保护 with 分合闸触发: the 3PN at 2 is closed, opened and closed around each item, and a value the device
        /// changes before the read (the alarm of the first overload item) is listed and counted as a fail.
        /// </summary>
        [Fact]
        public void AllProtectionsSweepWithTripAndCloseListsAChangedValue()
        {
            // The alarm starts at 100, so the sweep's 40 shows up as a change on the device.
            breaker.Control("set 1 h 0x222 100");
            // The 3PN starts open, so the first close is seen as 0 turning to 1.
            breaker.Control("set 2 i 0x3B 0");
            Run((form1, screen) =>
            {
                Ui.Run(() =>
                {
                    Ui.Select(screen, "btn_protectsetstart");
                    Ui.Press(screen, "ck_auto_allprotect");
                    Ui.Press(screen, "ckb_autoprotect_trigger");
                    Ui.Text(screen, "cbb_3137autocontroltype", "3PN");
                    Ui.Text(screen, "cb_autoprotect_triggeradd", "02");
                });
                Ui.Loop(form1, screen, "btn_protectsetstart", () =>
                {
                    // The order is the point: closed, alarm written as 40, then 77 put in before
                    // the screen reads it, then open.
                    Ui.WaitFor(() => breaker.Control("get 2 i 0x3B 1") == "1");
                    Ui.WaitFor(() => breaker.Control("get 1 h 0x222 1") == "40");
                    breaker.Control("set 1 h 0x222 77");
                    Ui.WaitFor(() => breaker.Control("get 2 i 0x3B 1") == "0");
                    Ui.WaitFor(() => Ui.Get<ListView>(screen, "listView1").Items.Count == 1);
                    // By the time the item is listed, the 3PN has been closed again for the next
                    // item.
                    Assert.Equal("1", breaker.Control("get 2 i 0x3B 1"));
                    Ui.Run(() =>
                    {
                        // The columns are index, round, group, the value written (40) and the
                        // value read back (77%Ir).
                        Assert.Equal(new[] { "1：", "第1轮", "第1组", "报警值：40", "报警值：77%Ir" }, Ui.Get<ListView>(screen, "listView1").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                        Assert.Equal("1", Ui.Text(screen, "tb_autoprotectaccout2"));
                        // Only the second result, the alarm item, fails.
                        Assert.Equal(new[] { "pass", "fail", "pass", "pass" }, Texts(screen, "tb_autoprotect_result", 4));
                    });
                });
                Assert.Empty(Messages());
            });
        }

        /// <summary>The register and port settings a communication sweep leaves, put back for the tests after it.</summary>
        void RestoreCommunication(Parity parity)
        {
            // The sweep moves the device's 0x203 registers and the static port together. Both go
            // back, or the serial tests after it would talk at the wrong settings.
            breaker.Control("set 1 h 0x203 1 3 4");
            Form1.comm.BaudRate = 9600;
            Form1.comm.Parity = parity;
            Form1.comm.StopBits = StopBits.One;
        }

        /// <summary>一次写所有通讯参数: each set is written in one frame, the port follows, the read-back passes; 停止 ends it.</summary>
        [Fact]
        public void CommunicationSweepWritesAllParametersAtOnceUntilStopped()
        {
            // The parity is saved before the sweep changes it, because Form1.comm is static and
            // shared by later tests.
            Parity parity = Form1.comm.Parity;
            try
            {
                Run((form1, screen) =>
                {
                    Ui.Run(() =>
                    {
                        Ui.Select(screen, "btn_3137comAutoTest");
                        Ui.Press(screen, "cb_3137autocomallwrite");
                    });
                    // The wait ends when the read-back parity shows the last set written.
                    Ui.Loop(form1, screen, "btn_3137comAutoTest", () => Ui.WaitFor(() => Ui.Text(screen, "tb_3137autopairtywrite") == "校验:奇校验"));
                    Assert.Equal(new[] { "通讯地址:1", "波特率:1200", "校验位:1位", "校验:奇校验", "Pass", "" },
                        Ui.Run(() => new[] { "tb_3137autoaddread", "tb_3137autobaudread", "tb_3137autostopbitread", "tb_3137autopairtyread", "tb_3137autocomresult", "tb_3137autocomfailtime" }.Select(n => Ui.Text(screen, n)).ToArray()));
                    // These are the registers of the final set, in the same order as the three
                    // written back by RestoreCommunication.
                    Assert.Equal("1 0 2", breaker.Control("get 1 h 0x203 3"));
                    // The port has followed the device to 1200 baud with odd parity.
                    Assert.Equal(new object[] { 1200, Parity.Odd }, new object[] { Form1.comm.BaudRate, Form1.comm.Parity });
                    Assert.Empty(Messages());
                });
            }
            finally
            {
                RestoreCommunication(parity);
            }
        }

        /// <summary>
        /// One write per parameter: the port follows the device through 14400 baud (a custom rate on the port), and
        /// 停止 ends every loop, so neither the baud rate nor the address is written again.
        /// </summary>
        [Fact]
        public void CommunicationSweepOneParameterAtATimeStopsAllItsLoops()
        {
            Parity parity = Form1.comm.Parity;
            try
            {
                Run((form1, screen) =>
                {
                    Ui.Run(() => Ui.Select(screen, "btn_3137comAutoTest"));
                    Ui.Loop(form1, screen, "btn_3137comAutoTest", () => Ui.WaitFor(() => Ui.Text(screen, "tb_3137autobaudread") == "波特率:14400"));
                    // These are the two registers from 0x203 as the stopped sweep left them.
                    string written = breaker.Control("get 1 h 0x203 2");
                    Assert.Equal("1 4", written);
                    // Reading them again after 1.5 s shows whether any loop still writes after 停止.
                    Thread.Sleep(1500);
                    Assert.Equal(written, breaker.Control("get 1 h 0x203 2"));
                    Assert.Equal(14400, Form1.comm.BaudRate);
                    Assert.Equal("", Ui.Run(() => Ui.Text(screen, "tb_3137autocomfailtime")));
                    Assert.Empty(Messages());
                });
            }
            finally
            {
                RestoreCommunication(parity);
            }
        }

        /// <summary>异常报文测试: each typed frame gets the exception reply (or, for 125 registers, the full reply) it provokes.</summary>
        [Fact]
        public void ErrorFramesGetTheRepliesTheyProvoke()
        {
            Run((form1, screen) => Ui.Run(() =>
            {
                Ui.Select(screen, "btn_3137errorfun");
                // Each row gives the box for the frame text, the frame, the button that sends it,
                // and the start of the reply expected.
                foreach (string[] test in new[]
                {
                    new[] { "tb_3137errorfun", " 02 00 00 00 01", "btn_3137errorfun", "01 82 01 " },
                    new[] { "tb_3137erroradd", " 10 04 00 00 01 02 00 01", "btn_3137erroradd", "01 90 02 " },
                    new[] { "tb_3137errordata", " 10 02 21 00 01 04 00 01 00 02", "btn_3137errordata", "01 90 03 " },
                    new[] { "tb_3137overadd", " 04 00 00 00 7E", "button4", "01 84 03 " },
                    new[] { "tb_3137longadd", " 04 00 00 00 7D", "button3", "01 04 FA " },
                })
                {
                    Ui.Text(screen, test[0], test[1]);
                    // The result box is cleared first, so Pass can only come from this click.
                    Ui.Text(screen, "tb_3137errorResult", "");
                    Ui.Click(screen, test[2]);
                    Assert.Equal("Pass", Ui.Text(screen, "tb_3137errorResult"));
                    Assert.Contains(":" + test[3], Ui.Text(form1, "txGet"));
                }
                Assert.Empty(Messages());
            }));
        }

        /// <summary>一键写15个参数: one frame writes the 15 protection registers, which are then read back as the values it expects.</summary>
        [Fact]
        public void FifteenParametersAreWrittenInOneFrameAndReadBack()
        {
            // The 15 registers start different from the values expected, so the read-back proves
            // the frame wrote them.
            breaker.Control("set 1 h 0x221 2 100 1 3 3 80 3 0 5 2 110 100 20 1 4");
            Run((form1, screen) => Ui.Run(() =>
            {
                Ui.Select(screen, "btn_3137write15");
                Ui.Click(screen, "btn_3137write15");
                Assert.Equal("1 40 1 0 2 40 1 0 3 0 85 85 10 0 0", breaker.Control("get 1 h 0x221 15"));
                Assert.Equal("pass", Ui.Text(screen, "tb_3137errorResult"));
                // The read text holds "3*In" on a line of its own.
                Assert.Contains("3*In\r\n", Ui.Text(screen, "tb_3137autoamoutregistread"));
            }));
        }

        /// <summary>轮询: the three devices are read in turn; the silent one (9) counts a failure, device 1's values are shown.</summary>
        [Fact]
        public void PollingReadsTheDevicesInTurnAndCountsTheSilentOne()
        {
            // These are 30 registers from 0x221, the values the polled boxes show for device 01.
            breaker.Control("set 1 h 0x221 2 100 1 3 3 80 3 0 5 2 110 100 20 1 0 0 165 180 10 0 275 260 10 0 70 80 10 0");
            Run((form1, screen) =>
            {
                Ui.Run(() =>
                {
                    Ui.Select(screen, "btn_polling");
                    Ui.Text(screen, "ccb_device1add", "01");
                    // No device answers at 9, so the middle slot of every round fails.
                    Ui.Text(screen, "ccb_device2add", "09");
                    Ui.Text(screen, "ccb_device3add", "01");
                    Ui.Text(screen, "tb_pollinginterval", "100");
                });
                // One round with exactly one failure. Box 1 and box 27 are the first and last
                // values shown for device 01.
                Ui.Loop(form1, screen, "btn_polling", () => Ui.WaitFor(() =>
                    Ui.Text(screen, "tb_pollingcount") == "1" && Ui.Text(screen, "tb_failcount") == "1"
                    && Ui.Text(screen, "tb_polling1") == "01L保护动作值:125A" && Ui.Text(screen, "tb_polling27") == "01缺相处理方式：不处理"));
            });
        }
    }

    /// <summary>The power-cycle retention test on a stand-in of its own, so that its base values are the device's defaults.</summary>
    public class AutomationRetentionTests : IClassFixture<Breaker>
    {
        private readonly Breaker breaker;

        public AutomationRetentionTests(Breaker breaker)
        {
            this.breaker = breaker;
        }

        /// <summary>
        /// 断电参数保持测试: the base values (address, overload, instantaneous) are read, then each round closes the 3PN at
        /// 2, reads them again and opens it; a value changed between rounds is a Fail and counted.
        /// </summary>
        [Fact]
        public void PowerCycleRoundsCompareTheValuesWithTheBase()
        {
            // The 3PN starts open, so the first close of a round shows as 1.
            breaker.Control("set 2 i 0x3B 0");
            AutomationTests.Run((form1, screen) =>
            {
                Ui.Run(() =>
                {
                    Ui.Select(screen, "btn_auto_read");
                    CheckedListBox items = Ui.Get<CheckedListBox>(screen, "clk_3137autoTriggerFun");
                    foreach (int item in new[] { 3, 8, 10 })
                    {
                        items.SetItemChecked(item, true);
                        items.SelectedIndex = item;
                    }
                    // The three items checked add up to 7 values, the seven tb_show, tb_cbresult
                    // and tb_cbcount boxes.
                    Assert.Equal("7", Ui.Text(screen, "tb_3137triggerSelectCount"));
                    Ui.Click(screen, "btn_inidata");
                    Ui.Text(screen, "cb_auto_device", "3PN");
                    Ui.Text(screen, "cb_controladdress", "02");
                    Ui.Text(screen, "tb_auto_interval", "0");
                });
                // btn_inidata has read the base values that every round is compared with.
                Assert.Equal(new[] { "通讯地址:1", "冷却时间:10s", "长延时整定电流:125A", "报警值:100%Ir", "长延时整定时间:12s", "整定电流:5*In", "处理方式：脱扣" },
                    AutomationTests.Texts(screen, "tb_show", 7));
                Ui.Loop(form1, screen, "btn_auto_read", () =>
                {
                    Ui.WaitFor(() => breaker.Control("get 2 i 0x3B 1") == "1");
                    Ui.WaitFor(() => Ui.Text(screen, "tb_atuo_count") == "1");
                    Assert.Equal(Enumerable.Repeat("Pass", 7), AutomationTests.Texts(screen, "tb_cbresult", 7));
                    // The overload alarm is changed only while the 3PN is open, between round 1
                    // and round 2.
                    Ui.WaitFor(() => breaker.Control("get 2 i 0x3B 1") == "0");
                    breaker.Control("set 1 h 0x222 90");
                    Ui.WaitFor(() => Ui.Text(screen, "tb_atuo_count") == "2");
                    // Only the fourth value, the alarm, fails in round 2. It is also counted once,
                    // and shown as read.
                    Assert.Equal(new[] { "Pass", "Pass", "Pass", "Fail", "Pass", "Pass", "Pass" }, AutomationTests.Texts(screen, "tb_cbresult", 7));
                    Assert.Equal("报警值:90%Ir", Ui.Run(() => Ui.Text(screen, "tb_cp4")));
                    Assert.Equal(new[] { "0", "0", "0", "1", "0", "0", "0" }, AutomationTests.Texts(screen, "tb_cbcount", 7));
                });
            });
        }
    }
}
