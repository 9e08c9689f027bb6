using System.Collections.Generic;
using CommunicateDLL;
using HslCommunication.ModBus;
using Xunit;

namespace UEM5Z1GALRIVANTestTool.Tests
{
    /// <summary>CommunicateDLL as the program calls it, against the breaker stand-in over each transport.</summary>
    [Collection("breaker")]
    public class CommunicateDllTests
    {
        private readonly Breaker breaker;

        public CommunicateDllTests(Breaker breaker)
        {
            this.breaker = breaker;
        }

        [Fact]
        public void Uem5z1OverSerialReadsStateAndTrips()
        {
            breaker.Control("set 1 i 0x60 1");
            Class_UEM5Z1 uem5z1 = new Class_UEM5Z1();
            using (var port = Breaker.OpenSerial())
            {
                Assert.Equal("闭合", uem5z1.ReadData("读开关状态", port, "01")[1]);
                uem5z1.SmartCircuitBreakerControl("分闸", port, "01");
                Assert.Equal("脱扣", uem5z1.ReadData("读开关状态", port, "01")[1]);
            }
            Assert.Equal("2", breaker.Control("get 1 i 0x60 1"));
        }

        [Fact]
        public void Uem5z1OverTlsReadsState()
        {
            breaker.Control("set 1 i 0x60 0");
            using (var ssl = Breaker.OpenTls(out var stream))
            {
                List<string> state = new Class_UEM5Z1_TCP().ReadData("读开关状态", "01", ssl, stream);
                Assert.StartsWith("success", state[0]);
                Assert.Equal("断开", state[1]);
            }
        }

        /// <summary>The TLS class's setters and its communication-parameter read: each frame whole, each reply read; a unit nobody holds gives null (its drain read times out, and the stream with it).</summary>
        [Fact]
        public void Uem5z1OverTlsSetsProtectionAndReadsAndWritesComParameters()
        {
            breaker.Control("set 1 h 0x221 2");
            using (var ssl = Breaker.OpenTls(out var stream))
            {
                Class_UEM5Z1_TCP uem5z1 = new Class_UEM5Z1_TCP();
                List<string> set = uem5z1.SettingSingleProtectParameter("过载保护", "动作值", "4", "01", ssl);
                Assert.EndsWith(":00 00 00 00 00 09 01 10 02 21 00 01 02 00 04", set[0]);
                Assert.StartsWith("success:Rx:", set[1]);
                Assert.Equal("13", uem5z1.ReadComParameter("01", ssl)[1]);
                Assert.StartsWith("success", uem5z1.ReadData("读开关状态", "01", ssl, stream)[0]);
                Assert.StartsWith("success:Rx:", uem5z1.SettingComParameter("写所有通讯参数", "00 01 00 05 00 00 ", "01", ssl, stream)[1]);
                Assert.Null(uem5z1.SettingSingleProtectParameter("过载保护", "动作值", "4", "1F", ssl));
            }
            Assert.Equal("4", breaker.Control("get 1 h 0x221 1"));
            Assert.Equal("1 5 0", breaker.Control("get 1 h 0x203 3"));
            breaker.Control("set 1 h 0x203 1 3 4");
        }

        [Fact]
        public void ThreePnOverModbusTcpReadsType()
        {
            var client = new ModbusTcpNet("127.0.0.1", Breaker.TcpPort, 2);
            List<string> type = new Class_3PN_TCP().ReadData("读设备类型", client);
            Assert.StartsWith("success", type[0]);
            Assert.Equal("3PN", type[1]);
            breaker.Control("set 2 h 0x50 0");
            breaker.Control("set 2 h 0x26E 0");
            new Class_3PN_TCP().SetTemperatureparmeter("写3P/3PN配置", "1-3PN", client);
            Assert.Equal("1 0", breaker.Control("get 2 h 0x50 1") + " " + breaker.Control("get 2 h 0x26E 1"));
        }
    }
}
