/*
 * Serial-number dialog (service level): takes the new serial number (the device ID,
 * 1..16777215) and sends it to the device as four big-endian bytes with SerialNumder_Dot; the
 * device's answer makes the main form re-read the device info, so the toolbar shows the new ID.
 */
using System;
using System.Windows.Forms;

namespace EMBU
{
    public partial class SerialNum : Form
    {
        MainForm main;

        /// <summary>
        /// The device ID is three bytes wide, so 0xFFFFFF is the largest number it can hold.
        /// </summary>
        private const int MaxSerial = 0xFFFFFF;

        public SerialNum(MainForm mainf)
        {
            InitializeComponent();
            main = mainf;
            this.Icon = main.Icon;
            // The current ID is offered as the starting text.
            if (main.device != null)
            {
                TxtSerial.Text = main.device.HARTDeviceData.Device_ID.ToString();
                TxtSerial.SelectAll();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int newValue;
            // Parsing follows the current culture; a text that is not a number or lies outside
            // 1..16777215 shows the message, sends nothing and keeps the dialog open.
            if (!int.TryParse(TxtSerial.Text.Trim(), out newValue) || newValue < 1 || newValue > MaxSerial)
            {
                MessageBox.Show("Введите корректное число!");
                TxtSerial.Focus();
                return;
            }
            if (main.device == null || !main.device.connected)
            {
                MessageBox.Show("Нет подключения к прибору.");
                return;
            }

            // Example: 123456 (0x0001E240) gives 40 E2 01 00 on a little-endian machine, reversed
            // to 00 01 E2 40 before sending.
            byte[] byteAr = BitConverter.GetBytes(newValue);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(byteAr);
            main.device.SerialNumder_Dot(ElsaZa.SELVERIA_Device.CODE_SET_SERIAL, byteAr);

            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
