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
            // State register 0x60 reads as 1 = 闭合, 2 = 脱扣, 0 = 断开, as these tests use it.
            breaker.Control("set 1 i 0x60 1");
            Class_UEM5Z1 uem5z1 = new Class_UEM5Z1();
            using (var port = Breaker.OpenSerial())
            {
                Assert.Equal("闭合", uem5z1.ReadData("读开关状态", port, "01")[1]);
                uem5z1.SmartCircuitBreakerControl("分闸", port, "01");
                Assert.Equal("脱扣", uem5z1.ReadData("读开关状态", port, "01")[1]);
            }
            // After the trip, the device's own register holds 2.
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

        [Fact]
        public void ThreePnOverModbusTcpReadsType()
        {
            // The third argument is the Modbus station, the 3PN at 2.
            var client = new ModbusTcpNet("127.0.0.1", Breaker.TcpPort, 2);
            List<string> type = new Class_3PN_TCP().ReadData("读设备类型", client);
            Assert.StartsWith("success", type[0]);
            Assert.Equal("3PN", type[1]);
        }
    }
}
