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
    /// <summary>
    /// These tests use USBExchange directly, with no window, so they do not go through Ui.Run.
    /// </summary>
    public class USBExchangeTests
    {
        [Fact]
        public void ReadWaitAndReadWaitBigReturnTheCommandAndPayload()
        {
            // Replies come at 9600 baud, so a long one is still arriving when the first wait ends.
            using (StandIn device = new StandIn("--baud 9600"))
            {
                USBExchange exchange = new USBExchange();
                exchange.OpenPort(device.Port, 115200);
                // Opening the same port a second time must leave the exchange open.
                exchange.OpenPort(device.Port, 115200);
                Assert.True(exchange.IsOpen);

                // ReadWait returns the echoed command and payload. isDone marks a complete parsed
                // reply, and DataSize here equals the payload length, 3.
                _INPUT_DATA reply = exchange.ReadWait(0x21, new byte[] { 1, 2, 3 });
                Assert.True(reply.isDone);
                Assert.Equal(0x21, reply.CMD);
                Assert.Equal(new byte[] { 1, 2, 3 }, reply.InData);
                Assert.Equal(3, reply.DataSize);

                _INPUT_DATA big = exchange.ReadWaitBIG(0x22, new byte[] { 9, 8, 7, 6 });
                Assert.True(big.isDone);
                Assert.Equal(0x22, big.CMD);
                Assert.Equal(new byte[] { 9, 8, 7, 6 }, big.InData);
                // For ReadWaitBIG, DataSize is 14 with a four-byte payload, so it is not the
                // payload length there.
                Assert.Equal(14, big.DataSize);

                // A 1200-byte payload with a marker in its last byte checks that ReadWaitBIG waits
                // for the whole reply at 9600 baud and not just the first part.
                byte[] payload = new byte[1200];
                payload[1199] = 0x5A;
                _INPUT_DATA large = exchange.ReadWaitBIG(0x23, payload);
                Assert.True(large.isDone);
                Assert.Equal(payload, large.InData);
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
                // Both private parsers get the same frame, which is shorter than it claims. Each
                // must return isDone false.
                _INPUT_DATA result = (_INPUT_DATA)typeof(USBExchange).GetMethod(parser, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(exchange, new object[] { frame });
                Assert.False(result.isDone);
            }
        }

        [Fact]
        public void ClosedPortGivesDefaultResult()
        {
            USBExchange exchange = new USBExchange();
            // Without OpenPort, ReadWait still returns a result: isDone false, the command echoed
            // and an empty InData.
            _INPUT_DATA reply = exchange.ReadWait(0x21, new byte[] { 1 });
            Assert.False(reply.isDone);
            Assert.Equal(0x21, reply.CMD);
            Assert.Empty(reply.InData);
        }
    }
}
