/*
 * Page "Калибровка" (service level): the device's calibration table of 19 mass points. The toolbar
 * reads the table into the text boxes and writes the text boxes back to the device. Each mass
 * button makes the device record its present sensor value for that mass, and the two resistance
 * buttons run the resistance calibration at 38 or 69 Ohm. The device answers through
 * MainForm.DoUpdateData: UpdateCalibration after a read or write, CalibCommand after a mass or
 * resistance command.
 */
using System;
using System.Windows.Forms;
using ElsaZa;

namespace EMBU
{
    public partial class Calibration : UserControl
    {
        private MainForm main;

        /// <summary>
        /// The value boxes in the order of DeviceParameters.CalibrationMasses, so index i of this
        /// array, of the masses and of DeviceData.CalibrationValues name the same point. An array
        /// field is not a TextBox field, so the XML settings file sees only the single boxes.
        /// </summary>
        private TextBox[] valueBoxes;

        /// <summary>
        /// Which kind of calibration command was clicked last; CalibCommand needs it because the
        /// device reports mass points and resistance calibrations with the same event.
        /// </summary>
        private enum CalibrationCommandKind
        {
            None,
            Mass,
            Resistance
        }
        private CalibrationCommandKind lastCommand = CalibrationCommandKind.None;
        /// <summary>
        /// Mass in grams of the last mass button clicked.
        /// </summary>
        private int lastMass;

        public Calibration(MainForm mainf)
        {
            InitializeComponent();
            main = mainf;
            valueBoxes = new TextBox[]
            {
                txtMass500, txtMass600, txtMass700, txtMass800, txtMass900, txtMass1000, txtMass1100,
                txtMass1200, txtMass1300, txtMass1400, txtMass1500, txtMass1600, txtMass1700,
                txtMass1800, txtMass1900, txtMass2000, txtMass2100, txtMass2200, txtMass2250
            };
        }

        /// <summary>
        /// Shows the whole table the device holds, after a read or a write.
        /// </summary>
        public void UpdateCalibration()
        {
            float[] values = main.device.DeviceData.CalibrationValues;
            for (int i = 0; i < valueBoxes.Length && i < values.Length; i++)
            {
                valueBoxes[i].Text = values[i].ToString();
            }
        }

        /// <summary>
        /// Shows the outcome of the mass point or resistance calibration clicked last. An accepted
        /// resistance calibration locks both resistance buttons; only loading the factory settings
        /// (MainForm.TSMenuItemLoadFactory_Click) unlocks them.
        /// </summary>
        public void CalibCommand()
        {
            DeviceParameters data = main.device.DeviceData;
            ResultLabel.Text = data.CalibrationResult;

            if (lastCommand == CalibrationCommandKind.Mass)
            {
                int index = Array.IndexOf(DeviceParameters.CalibrationMasses, lastMass);
                if (index >= 0 && index < valueBoxes.Length)
                {
                    valueBoxes[index].Text = data.CalibrationValues[index].ToString();
                }
            }
            else if (lastCommand == CalibrationCommandKind.Resistance && data.CalibrationAccepted)
            {
                resistancebutton38.Enabled = false;
                resistancebutton69.Enabled = false;
            }
        }

        //считать калибровку
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!main.DeviceReady())
            {
                return;
            }
            main.device.ReadCalibration();
        }

        //записать калибровку
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (!main.DeviceReady())
            {
                return;
            }
            // Every box is checked before anything is stored, so a bad number leaves the device's
            // table in DeviceData untouched and sends nothing.
            float[] values = new float[valueBoxes.Length];
            for (int i = 0; i < valueBoxes.Length; i++)
            {
                if (!float.TryParse(valueBoxes[i].Text, out values[i]))
                {
                    MessageBox.Show("Введите корректное число!");
                    valueBoxes[i].Focus();
                    return;
                }
            }
            values.CopyTo(main.device.DeviceData.CalibrationValues, 0);
            main.device.WriteCalibration();
        }

        //запись точки калибровки
        /// <summary>
        /// Shared by the 19 mass buttons; each button's Tag holds its mass in grams.
        /// </summary>
        private void mass_Click(object sender, EventArgs e)
        {
            if (!main.DeviceReady())
            {
                return;
            }
            int mass = int.Parse((string)((Button)sender).Tag);
            lastCommand = CalibrationCommandKind.Mass;
            lastMass = mass;
            main.device.RecordCalibrationPoint(mass);
        }

        //калибровка по сопротивлению
        private void resistancebutton38_Click(object sender, EventArgs e)
        {
            StartResistanceCalibration(38);
        }

        private void resistancebutton69_Click(object sender, EventArgs e)
        {
            StartResistanceCalibration(69);
        }

        private void StartResistanceCalibration(byte ohms)
        {
            // EnableBackwork does not lock the resistance buttons, so a click while another
            // exchange runs is refused here; otherwise that exchange's answer would be taken for
            // this command's.
            if (main.isflagbackroung == true)
            {
                MessageBox.Show("Подождите, идёт операция...");
                return;
            }
            if (!main.DeviceReady())
            {
                return;
            }
            lastCommand = CalibrationCommandKind.Resistance;
            main.device.ResistanceCalibration(ohms);
        }
    }
}
