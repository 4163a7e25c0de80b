/*
 * Main settings page, shown for the "Основные настройки" node: the configuration (one medium or two
 * media) and the three densities kept in main.device.DeviceData. The read button asks the device
 * for them and UpdateSettings shows its answer; the save button checks the fields, stores them in
 * DeviceData and writes them to the device. The configuration is shown only at the service level.
 */
using System;
using System.Windows.Forms;

namespace EMBU
{
    public partial class MainSettings : UserControl
    {
        MainForm main;

        public MainSettings(MainForm mainf)
        {
            InitializeComponent();
            main = mainf;
            Name = "MainSettings";
        }

        /// <summary>
        /// Shows the values the device last reported; a configuration other than 0 or 1 leaves
        /// the combo without a selection.
        /// </summary>
        public void UpdateSettings()
        {
            if (main.device == null)
            {
                return;
            }
            byte configuration = main.device.DeviceData.Configuration.value;
            cbConfiguration.SelectedIndex = configuration < cbConfiguration.Items.Count ? configuration : -1;
            txtDensityMedium.Text = main.device.DeviceData.Calculatedensitymedium.value.ToString();
            txtDensityUpper.Text = main.device.DeviceData.Calculatedensityuppermedium.value.ToString();
            txtDensityLower.Text = main.device.DeviceData.Calculatedensitydownmedium.value.ToString();
        }

        /// <summary>
        /// The configuration combo and its label are shown only at the service level.
        /// </summary>
        public void SetSomeFieldsVisibility(bool visible)
        {
            cbConfiguration.Visible = visible;
            lblConfiguration.Visible = visible;
        }

        //Считать настройки
        private void ReadStripButton_Click(object sender, EventArgs e)
        {
            if (!main.DeviceReady())
            {
                return;
            }
            // The answer comes back as DataUpdated(MainSettings), which calls UpdateSettings.
            main.device.ReadSettings();
        }

        //Записать настройки
        private void SaveStripButton_Click(object sender, EventArgs e)
        {
            if (!main.DeviceReady())
            {
                return;
            }

            // All three numbers are checked before anything is stored, so a bad field sends
            // nothing and leaves DeviceData as it was.
            float medium, upper, lower;
            if (!float.TryParse(txtDensityMedium.Text, out medium)
                || !float.TryParse(txtDensityUpper.Text, out upper)
                || !float.TryParse(txtDensityLower.Text, out lower))
            {
                MessageBox.Show("Введите корректное число!");
                return;
            }

            // Without a selection (nothing read yet) the device keeps its present configuration.
            if (cbConfiguration.SelectedIndex >= 0)
            {
                main.device.DeviceData.Configuration.value = (byte)cbConfiguration.SelectedIndex;
            }
            main.device.DeviceData.Calculatedensitymedium.value = medium;
            main.device.DeviceData.Calculatedensityuppermedium.value = upper;
            main.device.DeviceData.Calculatedensitydownmedium.value = lower;

            main.device.WriteSettings();
        }
    }
}
