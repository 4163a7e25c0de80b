/*
 * Connection settings dialog: the operator picks the serial port, the baud rate, the HART short
 * address and the protocol. OK copies them into the main form's Port, BaudRate, DeviceAdress and
 * Protocol (used on the next connect and stored in the registry when the main form closes);
 * Cancel leaves them unchanged.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using ElsaZa;

namespace EMBU
{
    public partial class ConnectForm : Form
    {
        MainForm main;

        /// <summary>
        /// Speeds offered in the list; another number can still be typed into the box.
        /// </summary>
        private static readonly int[] baudRates = { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };

        public ConnectForm(MainForm mainf)
        {
            InitializeComponent();
            main = mainf;
            this.Icon = main.Icon;
            FillLists();
            ShowCurrentSettings();
        }

        /// <summary>
        /// Fills the port, speed and protocol lists. The port list holds the ports the system
        /// reports; the box is editable, so a name not in the list (a pseudo-terminal such as
        /// /tmp/ttyEMBU) can be typed.
        /// </summary>
        private void FillLists()
        {
            string[] ports;
            try
            {
                ports = SerialPort.GetPortNames();
            }
            catch (Exception)
            {
                // No port list on this system: the name can still be typed.
                ports = new string[0];
            }
            Array.Sort(ports, StringComparer.Ordinal);
            foreach (string p in ports)
            {
                cbPort.Items.Add(p);
            }

            foreach (int b in baudRates)
            {
                cbBaudRate.Items.Add(b.ToString());
            }

            foreach (string name in Enum.GetNames(typeof(__Protocol)))
            {
                cbProtocol.Items.Add(name);
            }
        }

        /// <summary>
        /// Shows the main form's current values. On a first start (no registry key) the port is
        /// empty and the speed 0: then the first listed port and 1200 Bd (the HART speed) are
        /// offered instead.
        /// </summary>
        private void ShowCurrentSettings()
        {
            if (!string.IsNullOrEmpty(main.Port))
            {
                cbPort.Text = main.Port;
            }
            else if (cbPort.Items.Count > 0)
            {
                cbPort.SelectedIndex = 0;
            }

            cbBaudRate.Text = main.BaudRate > 0 ? main.BaudRate.ToString() : baudRates[0].ToString();

            // Only the six low bits are a short address; the initial 0x80 of a first start shows
            // as 0.
            numAddress.Value = main.DeviceAdress & 0x3F;

            cbProtocol.SelectedItem = main.Protocol.ToString();
            if (cbProtocol.SelectedIndex < 0 && cbProtocol.Items.Count > 0)
            {
                cbProtocol.SelectedIndex = 0;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string port = cbPort.Text.Trim();
            if (port.Length == 0)
            {
                MessageBox.Show("Укажите порт подключения!");
                cbPort.Focus();
                return;
            }

            // Parsing follows the current culture; a text that is not a positive number shows
            // the message and the dialog stays open with nothing changed.
            int baud;
            if (!int.TryParse(cbBaudRate.Text.Trim(), out baud) || baud <= 0)
            {
                MessageBox.Show("Введите корректное число!");
                cbBaudRate.Focus();
                return;
            }

            __Protocol protocol = main.Protocol;
            if (cbProtocol.SelectedItem != null)
            {
                protocol = (__Protocol)Enum.Parse(typeof(__Protocol), cbProtocol.SelectedItem.ToString());
            }

            main.Port = port;
            main.BaudRate = baud;
            main.DeviceAdress = (byte)numAddress.Value;
            main.Protocol = protocol;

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
