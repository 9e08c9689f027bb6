using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace UEM5Z1GALRIVANTestTool.Tests
{
    /// <summary>The 1P/1PN monitor screen (Form2) from Form1 with the stand-in's 1PN at 3, over serial and Modbus TCP.</summary>
    [Collection("breaker")]
    public class Form2Tests
    {
        private readonly Breaker breaker;

        public Form2Tests(Breaker breaker)
        {
            this.breaker = breaker;
        }

        [Fact]
        public void MeasuredValuesOverSerial()
        {
            // The 1PN at address 3 is read over the serial link here and over Modbus TCP in the
            // next test. The assertions are shared through MeasuredValues.
            Run(false, f2 => MeasuredValues(f2));
        }

        [Fact]
        public void MeasuredValuesOverModbusTcp()
        {
            Run(true, f2 => MeasuredValues(f2));
        }

        [Fact]
        public void FailedReadsOverSerialAndModbusTcp()
        {
            // Both transports run in one test so the serial case and the Modbus TCP case build
            // their message counts the same way.
            Run(false, f2 => Failures(f2, false));
            Run(true, f2 => Failures(f2, true));
        }

        [Fact]
        public void StatusAndParametersOverSerial()
        {
            Run(false, f2 => StatusAndParameters(f2));
        }

        [Fact]
        public void StatusAndParametersOverModbusTcp()
        {
            Run(true, f2 => StatusAndParameters(f2));
        }

        private void MeasuredValues(Form2 f2)
        {
            // Two input registers starting at 0x13 hold the voltage that the screen must show as
            // 220.3. The chart check further down expects the same value.
            breaker.Control("set 3 i 0x13 0x435C 0x4CCD");   // 220.3
            Ui.Select(f2, "rb_volt");
            Ui.Get<RadioButton>(f2, "rb_volt").PerformClick();
            Assert.Equal("220.3", Ui.Get<TextBox>(f2, "textBox2_1").Text);

            // With reads every 50 ms, a run stopped after about 600 ms should complete at least
            // one read, so the count must be above zero.
            Ui.Get<TextBox>(f2, "textBox_interval_temcontinue").Text = "50";
            Timer stop = new Timer { Interval = 600 };
            // The timer ticks on the UI thread and clicks the button a second time, which ends the
            // continuous read. The assertions below expect the run to be over when the first click
            // returns.
            stop.Tick += (s, e) => { stop.Stop(); Ui.Click(f2, "btn_continue_read"); };
            stop.Start();
            Ui.Click(f2, "btn_continue_read");
            Assert.Equal("连续读取", Ui.Get<Button>(f2, "btn_continue_read").Text);
            Assert.True(int.Parse(Ui.Get<TextBox>(f2, "txt_continue_count").Text) > 0);

            // 5 has its first and third bits set. The expected texts read this as overload trip
            // yes, instantaneous no, leakage yes.
            breaker.Control("set 3 i 0x1B 0x0005");   // overload and leakage trip
            Ui.Select(f2, "btn_1Pallread");
            Ui.Click(f2, "btn_1Pallread");
            Assert.Equal("电流：15.2", Ui.Get<TextBox>(f2, "textBox3_1").Text);
            Assert.Equal("漏电：0.12", Ui.Get<TextBox>(f2, "textBox3_4").Text);
            Assert.Equal("电压：220.3", Ui.Get<TextBox>(f2, "textBox3_2").Text);
            Assert.Equal("温度：36", Ui.Get<TextBox>(f2, "textBox3_3").Text);
            Assert.Equal("频率：50", Ui.Get<TextBox>(f2, "textBox3_7").Text);
            Assert.Equal("过载脱扣：是", Ui.Get<TextBox>(f2, "textBox3_9").Text);
            Assert.Equal("瞬时脱扣：否", Ui.Get<TextBox>(f2, "textBox3_10").Text);
            Assert.Equal("漏电脱扣：是", Ui.Get<TextBox>(f2, "textBox3_11").Text);
            // Form2 sits inside the main window, so the chart belongs to the form found through
            // its parent. The last point must carry the voltage to three decimals.
            Assert.Equal(220.3, Ui.Get<Chart>(f2.Parent.FindForm(), "chart1").Series[0].Points.Last().YValues[0], 3);
            // The trip flags are cleared because the breaker is shared by every test in the
            // "breaker" collection.
            breaker.Control("set 3 i 0x1B 0");
        }

        private void StatusAndParameters(Form2 f2)
        {
            Ui.Select(f2, "cb_ratecurrent2");
            Ui.Get<RadioButton>(f2, "cb_ratecurrent2").PerformClick();
            Assert.Equal("32", Ui.Get<TextBox>(f2, "textBox4_1").Text);

            breaker.Control("set 3 h 0x170 11 12 13 14 1");
            // Eleven counters start at 0x30. The first, the second and the eleventh (7, 6 and 11)
            // appear in textBox6_1, 6_2 and 6_11.
            breaker.Control("set 3 i 0x30 7 6 5 4 3 2 1 8 9 10 11");
            // The expected texts below read 5 as flags one and three set, and 1 as only flag one
            // set.
            breaker.Control("set 3 i 0 5 1 1 5");
            Ui.Select(f2, "rb_1PLprotect");
            Ui.Get<RadioButton>(f2, "rb_1PLprotect").PerformClick();
            Expect(f2, ("textBox5_1", "冷却时间：3.3s"), ("textBox5_2", "动作值：12%In"), ("textBox5_3", "报警值：13%In"), ("textBox5_4", "脱扣时间：4.2s"), ("textBox5_5", "处理方式：报警"));

            Ui.Select(f2, "btn_1Pstatisticread");
            Ui.Click(f2, "btn_1Pstatisticread");
            Expect(f2, ("textBox6_1", "总脱扣次数：7"), ("textBox6_2", "过载脱扣次数：6"), ("textBox6_11", "分合闸次数：11"));

            Ui.Select(f2, "btn_1Pprotectstateread");
            Ui.Click(f2, "btn_1Pprotectstateread");
            Expect(f2, ("textBox7_1", "报警指示：是"), ("textBox7_2", "预脱扣指示：否"), ("textBox7_3", "脱扣指示：是"), ("textBox7_4", "通讯状态指示：否"));

            Ui.Select(f2, "btn_1Palarmread");
            Ui.Click(f2, "btn_1Palarmread");
            Expect(f2, ("tb_1PLalarm", "过载报警：是"), ("tb_1PLeakalarm", "漏电报警：否"));

            Ui.Select(f2, "btn_1Ppreprotectread");
            Ui.Click(f2, "btn_1Ppreprotectread");
            Expect(f2, ("tb_1PLpreprotect", "过载预脱扣：是"));

            Ui.Select(f2, "btn_1Ptripread");
            Ui.Click(f2, "btn_1Ptripread");
            Expect(f2, ("tb_1PLprotect", "过载脱扣：是"), ("tb_1PIprotect", "瞬时脱扣：否"), ("tb_1PLeakprotect", "漏电脱扣：是"), ("tb_1Pselfchectprotect", "自检保护：无自检"), ("tb_1Preaminenergyprotect", "剩余电量脱扣：否"));
            // These flags go back to zero so later tests in the collection start without alarms or
            // trips.
            breaker.Control("set 3 i 0 0 0 0 0");
        }

        private static void Expect(Form2 f2, params (string, string)[] boxes)
        {
            // The whole list is compared in order, so one failure shows every box's text at once.
            Assert.Equal(boxes.Select(b => b.Item2), boxes.Select(b => Ui.Get<Control>(f2, b.Item1).Text));
        }

        /// <summary>No device at 9 (serial: no reply; Modbus TCP: exception 0B) and a reply with a bad CRC: each read says
        /// 失败,重试！</summary>
        private void Failures(Form2 f2, bool tcp)
        {
            // Form2 reads at the address chosen on the main window. Nothing answers at 9.
            NumericUpDown address = Ui.Get<NumericUpDown>(f2.Parent.FindForm(), "numericUpDown_address");
            address.Value = 9;
            // Only message boxes shown after this point are counted. Earlier ones from this run
            // are skipped.
            int shown = Ui.Messages.Count;
            Ui.Select(f2, "btn_1Pallread");
            Ui.Click(f2, "btn_1Pallread");
            Ui.Select(f2, "btn_1Ptripread");
            Ui.Click(f2, "btn_1Ptripread");
            Assert.Equal(new[] { "失败,重试！", "失败,重试！" }, Ui.Messages.Skip(shown));
            if (!tcp)
            {
                // The bad CRC case runs on serial only, because Modbus TCP frames carry no CRC.
                address.Value = 3;
                breaker.Control("crc 3");
                Ui.Click(f2, "btn_1Ptripread");
                // The CRC failure adds a third box to the two already counted since `shown`.
                Assert.Equal(new[] { "失败,重试！", "失败,重试！", "失败,重试！" }, Ui.Messages.Skip(shown));
            }
        }

        /// <summary>A fresh main window connected to the 1PN at 3 with 监测 open; afterwards the port is closed and the
        /// statics are as at start.</summary>
        private static void Run(bool tcp, Action<Form2> test)
        {
            Ui.RunForm1(form1 =>
            {
                Ui.Get<NumericUpDown>(form1, "numericUpDown_address").Value = 3;
                if (tcp)
                {
                    Ui.SelectTcp(form1);
                    Ui.Click(form1, "COMOpenClose");
                    Ui.Get<ComboBox>(form1, "cbb_DeviceTypeSelect").SelectedIndex = 1;
                    // The address is set again after connecting and choosing the device type, so
                    // the page opens with address 3 whatever those steps did to it.
                    Ui.Get<NumericUpDown>(form1, "numericUpDown_address").Value = 3;
                }
                else
                {
                    Ui.ConnectSerial(form1);
                }
                // The 1P monitor page is only opened when the main window reports a device of the
                // 1P family.
                Assert.StartsWith("1P", Ui.Get<ComboBox>(form1, "cbb_DeviceTypeSelect").Text);
                Form2 f2 = Ui.OpenPage<Form2>(form1, "btn_info", "f2");
                test(f2);
            });
        }
    }
}
