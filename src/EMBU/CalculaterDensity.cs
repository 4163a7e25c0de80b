/*
 * Takes one number from the operator, stores it in one of three density values of the main form's
 * device and sends it to the device as a big-endian float; Cancel closes without changes.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace EMBU
{
    public partial class CalculaterDensity : Form
    {
        MainForm main;
        /// <summary>
        /// Selects the target: 1 is medium (program 45), 2 is upper medium (46) and 3 is lower
        /// medium (47). Any other value stores and sends nothing, yet Ok still closes with
        /// DialogResult.OK.
        /// </summary>
        int val;
        public CalculaterDensity(MainForm mainf, int value)
        {
            InitializeComponent();
            main = mainf;
            val = value;
        }

        private void btn_Off_Calcul_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Calculate_Ok_Click(object sender, EventArgs e)
        {
            float newValue;
            // Parsing follows the current culture; on failure a message is shown and the dialog
            // stays open.
            if (float.TryParse(TxtCalculater.Text, out newValue))
            {
                if (val == 1)
                {
                    main.device.DeviceData.Calculatedensitymedium.value = newValue;
                    // Example: 1.5f gives 00 00 C0 3F on a little-endian machine, reversed to 3F
                    // C0 00 00 before sending.
                    byte[] byteAr = BitConverter.GetBytes(newValue);
                    if (BitConverter.IsLittleEndian)
                        Array.Reverse(byteAr);
                    main.device.RunInternalProgramm(45, byteAr);
                }
                if (val == 2)
                {
                    main.device.DeviceData.Calculatedensityuppermedium.value = newValue;
                    byte[] byteAr = BitConverter.GetBytes(newValue);
                    if (BitConverter.IsLittleEndian)
                        Array.Reverse(byteAr);
                    main.device.RunInternalProgramm(46, byteAr);
                }
                if (val == 3)
                {
                    main.device.DeviceData.Calculatedensitydownmedium.value = newValue;
                    byte[] byteAr = BitConverter.GetBytes(newValue);
                    if (BitConverter.IsLittleEndian) 
                        Array.Reverse(byteAr);
                    main.device.RunInternalProgramm(47, byteAr);
                }
                val = 0;
                DialogResult= DialogResult.OK;
                this.Close();
            }
            else
                MessageBox.Show("Введите корректное число!");
        }

        private void TxtCalculater_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, comma, space, minus, Backspace and Enter can be typed; every other key
            // is swallowed by setting Handled.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != ' ' && e.KeyChar != '-' && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Enter)
            {
                e.Handled = true;
            }
        }
    }
}
