/*
 * Information page, shown for the root and "Информация о приборе" nodes. It shows the identity the
 * search found, the two groups of status flags from the device's last long-frame reply and the
 * measured values of command 3. The start button polls the measured values on a background worker
 * until it is pressed again or StopAutoRequest runs; each reply reaches UpdateVals through
 * MainForm's DeviceVals handler on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using ElsaZa;

namespace EMBU
{
    public partial class Information : UserControl
    {
        MainForm main;

        /// <summary>
        /// True while the page polls the measured values. The worker thread reads it before each
        /// request, so clearing it ends the polling after the exchange in progress.
        /// </summary>
        public volatile bool oprosflag;

        /// <summary>
        /// Text shown in a status list when the group's OK flag is set.
        /// </summary>
        public const string NoErrorsText = "Нет ошибок";

        public Information(MainForm mainf)
        {
            InitializeComponent();
            main = mainf;
            Name = "Information";
            // The polling loop runs here; a worker is used so that its completion comes back on the
            // UI thread.
            pollWorker.DoWork += PollWorker_DoWork;
            pollWorker.RunWorkerCompleted += PollWorker_RunWorkerCompleted;
        }

        /// <summary>
        /// Name shown for a HART unit code; a code without a name is shown as its number.
        /// </summary>
        public static string UnitName(byte code)
        {
            switch (code)
            {
                case 57:
                    return "%";
                case 32:
                    return "°C";
                case 91:
                    return "г/см³";
                case 70:
                    return "г";
                case 39:
                    return "мА";
                default:
                    return code.ToString();
            }
        }

        //идентификация и статус
        /// <summary>
        /// Shows the identity and the status flags; called after the search found the device.
        /// </summary>
        public void Updatestatus()
        {
            ShowIdentity();
            ShowStatus();
        }

        private void ShowIdentity()
        {
            if (main.device == null)
            {
                return;
            }
            HartDeviceData d = main.device.HARTDeviceData;
            txtManufacturer.Text = d.Manufacturer.ToString();
            txtDeviceType.Text = d.Manufacturer_device_type.ToString();
            txtRevision.Text = d.HART_Device_Revision_Level.ToString();
            txtSoftware.Text = main.device.HartValueDevice.SoftwareRevision.ToString();
            txtDeviceID.Text = d.Device_ID.ToString();
            txtShortAddress.Text = d.ShortAddres.ToString();
        }

        /// <summary>
        /// Fills the two lists with the Russian names of the flags that are set; a group whose OK
        /// flag is set shows only NoErrorsText.
        /// </summary>
        private void ShowStatus()
        {
            if (main.device == null)
            {
                return;
            }
            DeviceStatus s = main.device.ProcessParams;

            lbCommStatus.BeginUpdate();
            lbCommStatus.Items.Clear();
            if (s.OK_stat1)
            {
                lbCommStatus.Items.Add(NoErrorsText);
            }
            else
            {
                AddFlag(lbCommStatus, s.NOT_DEFINED, "Не определено");
                AddFlag(lbCommStatus, s.BUFFER_OVFW, "Переполнение буфера");
                AddFlag(lbCommStatus, s.CHECKSUMM_ERR, "Ошибка контрольной суммы");
                AddFlag(lbCommStatus, s.FRAME_ERR, "Ошибка кадра");
                AddFlag(lbCommStatus, s.REWRITE_DATA, "Ошибка перезаписи данных");
                AddFlag(lbCommStatus, s.PARITY_ERR, "Ошибка чётности");
                AddFlag(lbCommStatus, s.COMMUNICATION_ERR, "Ошибка связи");
            }
            lbCommStatus.EndUpdate();

            lbDeviceStatus.BeginUpdate();
            lbDeviceStatus.Items.Clear();
            if (s.OK_stat2)
            {
                lbDeviceStatus.Items.Add(NoErrorsText);
            }
            else
            {
                AddFlag(lbDeviceStatus, s.PV_OUT_OF_RANGE, "Первичная переменная вне диапазона");
                AddFlag(lbDeviceStatus, s.SV_OUT_OF_RANGE, "Вторичная переменная вне диапазона");
                AddFlag(lbDeviceStatus, s.ANALOG_STURATE, "Токовый выход в насыщении");
                AddFlag(lbDeviceStatus, s.ANALOG_FIXED, "Токовый выход зафиксирован");
                AddFlag(lbDeviceStatus, s.MORE_STATUS, "Доступен расширенный статус");
                AddFlag(lbDeviceStatus, s.COLD_START, "Холодный старт");
                AddFlag(lbDeviceStatus, s.CONFIG_CHANGED, "Конфигурация изменена");
                AddFlag(lbDeviceStatus, s.DEVICE_FAILED, "Отказ прибора");
            }
            lbDeviceStatus.EndUpdate();
        }

        private static void AddFlag(ListBox list, bool isSet, string text)
        {
            if (isSet)
            {
                list.Items.Add(text);
            }
        }

        //измеренные значения
        /// <summary>
        /// Shows the values of the last command 3 and the status flags; mode 1 also refreshes the
        /// identity (after connect and after a serial-number change).
        /// </summary>
        public void UpdateVals(int mode = 0)
        {
            // Nothing to show before the first connect.
            if (main.device == null)
            {
                return;
            }
            if (mode == 1)
            {
                ShowIdentity();
            }

            HartValues v = main.device.HartValueDevice;
            txtCurrent.Text = FormatValue(v.Current);
            txtPV.Text = FormatValue(v.PV);
            lblPVUnit.Text = UnitName(v.PVUnit);
            txtSV.Text = FormatValue(v.SV);
            lblSVUnit.Text = UnitName(v.SVUnit);
            txtTV.Text = FormatValue(v.TV);
            lblTVUnit.Text = UnitName(v.TVUnit);
            txtQV.Text = FormatValue(v.QV);
            lblQVUnit.Text = UnitName(v.QVUnit);

            // Every long-frame reply refreshes ProcessParams, so the flags follow the values.
            ShowStatus();
        }

        private static string FormatValue(float value)
        {
            return value.ToString("0.000", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The service group box (SV, TV, QV) is shown only at the service level.
        /// </summary>
        public void SetGroupBoxVisibility(bool visible)
        {
            gbService.Visible = visible;
        }

        //опрос
        private void StartButton_Click(object sender, EventArgs e)
        {
            if (oprosflag)
            {
                StopAutoRequest();
            }
            else
            {
                StartAutoRequest();
            }
        }

        private void StartAutoRequest()
        {
            if (main.device == null)
            {
                return;
            }
            oprosflag = true;
            main.oprosblock(false);
            StartButton.Text = "Стоп";
            StartButton.ToolTipText = "Остановить опрос";
            StartButton.Checked = true;
            // A worker still finishing the previous exchange sees the flag again or is restarted
            // from its completion handler.
            if (!pollWorker.IsBusy)
            {
                pollWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Stops polling, as the stop button does; when nothing polls it changes nothing.
        /// </summary>
        public void StopAutoRequest()
        {
            if (!oprosflag)
            {
                return;
            }
            oprosflag = false;
            main.oprosblock(true);
            StartButton.Text = "Старт";
            StartButton.ToolTipText = "Запустить опрос";
            StartButton.Checked = false;
        }

        private void PollWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // ReadDeviceVals blocks for about a second and posts DeviceVals to the UI thread
            // itself.
            while (oprosflag)
            {
                SELVERIA_Device device = main.device;
                if (device == null)
                {
                    break;
                }
                device.ReadDeviceVals();
            }
        }

        private void PollWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // An exchange that threw ends the polling.
                StopAutoRequest();
                main.logprintln(DateTime.Now + ": Опрос остановлен: " + e.Error.Message);
                return;
            }
            if (main.device == null)
            {
                StopAutoRequest();
                return;
            }
            // Start was pressed again while the last exchange was finishing.
            if (oprosflag && !pollWorker.IsBusy)
            {
                pollWorker.RunWorkerAsync();
            }
        }
    }
}
