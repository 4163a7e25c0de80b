/*
 * Job 16: the framed exchange of USBExchange against the controller frames of the stand-in, the
 * parser's length rule and a closed port.
 */
using System.Reflection;
using ElsaZa;
using USBExchange_module;
using Xunit;

namespace EMBU.Tests
{
    public class USBExchangeTests
    {
        [Fact]
        public void ReadWaitAndReadWaitBigReturnTheCommandAndPayload()
        {
            using (StandIn device = new StandIn())
            {
                USBExchange exchange = new USBExchange();
                exchange.OpenPort(device.Port, 115200);
                Assert.True(exchange.IsOpen);

                _INPUT_DATA reply = exchange.ReadWait(0x21, new byte[] { 1, 2, 3 });
                Assert.True(reply.isDone);
                Assert.Equal(0x21, reply.CMD);
                Assert.Equal(new byte[] { 1, 2, 3 }, reply.InData);
                Assert.Equal(3, reply.DataSize);

                _INPUT_DATA big = exchange.ReadWaitBIG(0x22, new byte[] { 9, 8, 7, 6 });
                Assert.True(big.isDone);
                Assert.Equal(0x22, big.CMD);
                Assert.Equal(new byte[] { 9, 8, 7, 6 }, big.InData);
                Assert.Equal(14, big.DataSize);
                exchange.ClosePort();
                Assert.False(exchange.IsOpen);
            }
        }

        [Fact]
        public void FrameLongerThanReceivedBytesIsRejected()
        {
            USBExchange exchange = new USBExchange();
            byte[] frame = { 0x1F, 0x77, 20, 0, 0, 0x21, 0, 0, 1, 2, 0x2F, 0x55 };
            foreach (string parser in new[] { "USBExchange_Analize_data", "Analize_BIGdata" })
            {
                _INPUT_DATA result = (_INPUT_DATA)typeof(USBExchange).GetMethod(parser, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(exchange, new object[] { frame });
                Assert.False(result.isDone);
            }
        }

        [Fact]
        public void ClosedPortGivesDefaultResult()
        {
            USBExchange exchange = new USBExchange();
            _INPUT_DATA reply = exchange.ReadWait(0x21, new byte[] { 1 });
            Assert.False(reply.isDone);
            Assert.Equal(0x21, reply.CMD);
            Assert.Empty(reply.InData);
        }
    }
}
