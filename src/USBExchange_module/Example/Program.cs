/*
 * Example of the USBExchange library: opens the port named on the command line, sends one command
 * with ReadWait, prints the parsed reply and closes the port.
 */
using System;
using USBExchange_module;

namespace USBExchangeExample
{
    static class Program
    {
        static int Main(string[] args)
        {
            USBExchange exchange = new USBExchange();
            exchange.OpenPort(args.Length > 0 ? args[0] : "/tmp/ttyEMBU", 115200);
            if (!exchange.IsOpen)
                return 1;
            ElsaZa._INPUT_DATA reply = exchange.ReadWait(0x21, new byte[] { 0x01, 0x02, 0x03 });
            Console.WriteLine("isDone={0} CMD=0x{1:X2} Status1={2} Status2={3} DataSize={4} Data={5}",
                reply.isDone, reply.CMD, reply.Status1, reply.Status2, reply.DataSize, BitConverter.ToString(reply.InData));
            exchange.ClosePort();
            return reply.isDone ? 0 : 1;
        }
    }
}
