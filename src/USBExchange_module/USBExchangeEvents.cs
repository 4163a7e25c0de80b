/*
 * The event that USBExchange raises with a received burst: its arguments are the device event
 * arguments that carry a byte buffer and the number of valid bytes in it.
 */
namespace USBExchange_module
{
    public delegate void USBExchange_BigUSBdataEventHandler(object sender, USBExchange_BigUSBdataEventArgs e);

    public class USBExchange_BigUSBdataEventArgs : ElsaZa.Device_RegularDataUpdatedEventArgs
    {
        public USBExchange_BigUSBdataEventArgs(byte[] buf, int len) : base(buf, len)
        {
        }
    }
}
