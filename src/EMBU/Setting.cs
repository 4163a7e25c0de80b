/*
 * Page "Внутренние программы": the device's service routines that act at once. It sets the
 * present level as zero, opens the density dialog for the lower or upper medium, switches the
 * fixed loop current on and off, and trims the loop current at 4 mA and 20 mA with the value a
 * meter shows. Every button only asks main.device to start the exchange; the device locks these
 * buttons through MainForm.EnableBackwork while it runs and writes the outcome to the log.
 */
using System;
using System.Windows.Forms;

namespace EMBU
{
    public partial class Setting : UserControl
    {
        private MainForm main;

        public Setting(MainForm mainf)
        {
            InitializeComponent();
            main = mainf;
        }

        /// <summary>
        /// Reads a number typed in the current culture, as CalculaterDensity does; on a bad number
        /// the message is shown, the field gets the focus and false is returned.
        /// </summary>
        private bool TryReadNumber(TextBox box, out float value)
        {
            if (float.TryParse(box.Text, out value))
            {
                return true;
            }
            MessageBox.Show("Введите корректное число!");
            box.Focus();
            return false;
        }

        //установка нуля
        private void Installzero_Click(object sender, EventArgs e)
        {
            if (!main.DeviceReady())
            {
                return;
            }
            // HART command 43: the present level becomes zero.
            main.device.SetZero();
        }

        //плотность сред
        private void Calculate_density_low_Click(object sender, EventArgs e)
        {
            // Same checks and dialog as MainForm's lower-medium menu item: 3 selects the lower
            // medium (internal program 47).
            if (main.isflagbackroung == true)
            {
                MessageBox.Show("Подождите, идёт операция...");
                return;
            }
            if (!main.DeviceReady())
            {
                return;
            }
            CalculaterDensity cd = new CalculaterDensity(main, 3);
            cd.ShowDialog();
            cd.Dispose();
        }

        private void Calculate_density_high_Click(object sender, EventArgs e)
        {
            // 2 selects the upper medium (internal program 46), as the upper-medium menu item does.
            if (main.isflagbackroung == true)
            {
                MessageBox.Show("Подождите, идёт операция...");
                return;
            }
            if (!main.DeviceReady())
            {
                return;
            }
            CalculaterDensity cd = new CalculaterDensity(main, 2);
            cd.ShowDialog();
            cd.Dispose();
        }

        //фиксированный ток
        private void btnCurManagON_Click(object sender, EventArgs e)
        {
            float current;
            if (!main.DeviceReady() || !TryReadNumber(txtFixCurrent, out current))
            {
                return;
            }
            // HART command 40 with the current in mA.
            main.device.FixCurrent(current);
        }

        private void btnCurManagOFF_Click(object sender, EventArgs e)
        {
            if (!main.DeviceReady())
            {
                return;
            }
            // A fixed current of 0 leaves the fixed-current mode.
            main.device.FixCurrent(0);
        }

        //калибровка токового выхода
        private void CalibLowcurrbt_Click(object sender, EventArgs e)
        {
            float measured;
            if (!main.DeviceReady() || !TryReadNumber(txtCurrentLow, out measured))
            {
                return;
            }
            // HART command 45: the current measured while the device outputs 4 mA.
            main.device.TrimCurrent(false, measured);
        }

        private void CalibHighcurrbt_Click(object sender, EventArgs e)
        {
            float measured;
            if (!main.DeviceReady() || !TryReadNumber(txtCurrentHigh, out measured))
            {
                return;
            }
            // HART command 46: the current measured while the device outputs 20 mA.
            main.device.TrimCurrent(true, measured);
        }
    }
}
