/*
 * Main window of the configurator: it owns the five settings pages, the serial device object and
 * the exchange log, and passes data and control between them. The pages are created once in the
 * constructor and swapped into Controlpanel as tree nodes are selected. Connecting builds a new
 * device object and subscribes DoUpdateData to its DataUpdated event. It then searches for the
 * instrument, and CheckConnect decides which menus and pages become usable; each data packet the
 * device reports is handed to the page that shows it. Connection settings live in the current
 * user's registry, and the text, combo and check fields of the pages are written to an XML file on
 * close and read back on start.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using ElsaZa;

namespace EMBU
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Each page is built once in CreateUserControls and reused; navigation only detaches and
        /// reattaches it, so values typed on a page survive switching away from it.
        /// </summary>
        public Setting wSettings;
        public Information wInformation;
        public Calibration wCalibration;
        public MainSettings wMainSettings;
        public ParametersHART wParametersHART;
        /// <summary>
        /// Picture shown under the navigation tree, loaded from an embedded resource in the
        /// constructor.
        /// </summary>
        private Bitmap img;

        /// <summary>
        /// Created anew on every connect in BtnPortConnect_Click and null until the first connect,
        /// so code that can run before a connection must check it for null as
        /// AdjustmentMenuItem_Click does.
        /// </summary>
        public ElsaZa.SELVERIA_Device device;

        /// <summary>
        /// While true, the factory-settings, serial-number and density menu handlers refuse to
        /// start and show a wait message instead.
        /// </summary>
        public bool isflagbackroung { get; set; }

        //port
        private string _port = "";
        /// <summary>
        /// These initial values apply only when the registry key is absent; ReadConfig overwrites
        /// them otherwise.
        /// </summary>
        private int _baudrate = 0;
        private __Protocol _protocol = __Protocol.HART;
        /// <summary>
        /// Replaced by the registry value on start and by the short address the device reports
        /// after a search, so the address found last is the one SaveConfig stores.
        /// </summary>
        private byte _device_adress = 0x80;
        private string regBranch = @"SOFTWARE\BELTARA-EMBU";
        public string myDocuments = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// Day, month and four-digit year taken once when the form is created; it names the dated
        /// folder in SavePath and does not change while the program keeps running.
        /// </summary>
        public string dopPath = DateTime.Now.ToString("ddMMyyyy");

        /// <summary>
        /// Raised for every DeviceVals update, before the Information page refreshes its values.
        /// </summary>
        public event EventHandler ValuesReceived;
        /// <summary>
        /// Port, BaudRate, Protocol and DeviceAdress expose the connection fields to other forms;
        /// whatever is set through them is used on the next connect and persisted by SaveConfig
        /// when the form closes.
        /// </summary>
        public string Port
        {
            get { return _port; }
            set { _port = value; }
        }
        public int BaudRate
        {
            get { return _baudrate; }
            set { _baudrate = value; }
        }
        public __Protocol Protocol
        {
            get { return _protocol; }
            set { _protocol = value; }
        }

        public byte DeviceAdress
        {
            get { return _device_adress; }
            set { _device_adress = value; }
        }

        /// <summary>
        /// Set from the executing assembly in MainForm_Load and appended to the window title.
        /// </summary>
        public Version ProgVersion;

        //File
        public string dataFileName = "BELTARA-EMBU_data";
        public string fullFFTFileName = "BELTARA-EMBU_Full+FFT";
        public string trandFileName = "BELTARA-EMBU_trand";
        public string SavePath = "";
        public bool AutoUSBPort = true;

        public struct __version
        {
            public ushort Major;
            public ushort Minor;
            public ushort Build;
            public ushort Revision;
        }

        public __version DeviceMinProgVersion;


        /// <summary>
        /// A relative name, so the file is read and written in the current working directory; it is
        /// loaded on start if present and rewritten on every close.
        /// </summary>
        private string settingsFile = "BELTARA_EMBU.xml";
        /// <summary>
        /// Names that SaveAllSettings looks up through FindUserControlAnywhere; a page is saved
        /// only if its Name matches an entry here, and the Information page has no entry.
        /// </summary>
        private string[] userControlNames = { "Calibration", "MainSettings", "ParametersHART", "Setting" };

        //Инициализация
        public MainForm()
        {
            // Must come first, because every later step touches controls the designer creates.
            InitializeComponent();

            ReadConfig();

            // The pages must exist before the two calls below, which set properties on them.
            CreateUserControls();

            // Together these leave both the connection level and the protected level locked, so
            // nothing that needs the device is usable until a connect succeeds.
            DisconnectAllForm();
            DisambleAllForm();
            // The two-argument Bitmap constructor reads a manifest resource located through this
            // type's namespace, so the image has to be embedded in the assembly rather than
            // shipped as a loose file.
            img = new Bitmap(GetType(), "1.png");
            pictureBox1.Image = img;

            SavePath = myDocuments + "\\BELTARA-EMBU" + "\\" + dopPath;

            // The view item starts unchecked, so the log group is hidden and its panel collapsed
            // until the user checks it; TSMenuItemViewLog_Click repeats the same steps.
            gbLog.Visible = TSMenuItemViewLog.Checked;
            splitContainer2.Panel2Collapsed = !TSMenuItemViewLog.Checked;

            if (TSMenuItemViewLog.Checked)
            {
                splitContainer2.Panel2.Show();
            }
            else
            {
                splitContainer2.Panel2.Hide();
            }
        }

        //UserControl
        public void CreateUserControls()
        {
            // Each page receives this form so it can reach device, the log methods and the shared
            // flags.
            wSettings = new Setting(this);//создание первой формы
            wSettings.Dock = DockStyle.Fill;

            wInformation = new Information(this);
            wInformation.Dock = DockStyle.Fill;

            wCalibration = new Calibration(this);
            wCalibration.Dock = DockStyle.Fill;

            wMainSettings = new MainSettings(this);
            wMainSettings.Dock = DockStyle.Fill;

            wParametersHART = new ParametersHART(this);
            wParametersHART.Dock = DockStyle.Fill;
        }

        //Доступ форме
        public void DisambleAllForm()
        {
            // Locks the protected level that EnableAllForm opens: it hides the extra fields,
            // disables the calibration page and the serial-number, factory-save and density items,
            // and tags the calibration node so BeforeSelect refuses it and DrawNode greys it out.
            wInformation.SetGroupBoxVisibility(false);
            wMainSettings.SetSomeFieldsVisibility(false);
            AdjustmentdensityMenuItem.Enabled = false;
            AdjustmenthighMenuItem.Enabled = false;
            AdjustmentlowMenuItem.Enabled = false;
            TSMenuItemSetSerialNum.Enabled = false;
            TSMenuItemSaveAsFactory.Enabled = false;
            wCalibration.Enabled = false;
            // Nodes[0].Nodes[3] is the calibration node, the fourth child of the root in the
            // designer's order; reordering the tree would move this lock to another page.
            NavigationtreeView.Nodes[0].Nodes[3].Tag = "Disable";
            // The tree is owner-drawn, so Refresh is needed to repaint it with the new tag;
            // without it the node keeps its old colour until the next repaint.
            NavigationtreeView.Refresh();
            wInformation.pictureBoxInfo.Visible = true;
        }

        /// <summary>
        /// Locks everything that needs a live device, the protected level included, so a new
        /// connection asks for the password again; it runs before every connect attempt and
        /// after every disconnect or failed connect.
        /// </summary>
        public void DisconnectAllForm()
        {
            DisambleAllForm();
            wInformation.Enabled = false;
            wMainSettings.Enabled = false;
            wParametersHART.Enabled = false;
            wSettings.Enabled = false;

            TSMenuItemLoadSettings.Enabled = false;

            TSMenuItemSaveSettings.Enabled = false;
            TSMenuItemLoadFactory.Enabled = false;
            TSMenuItemSaveAsFactory.Enabled = false;
            NavigationtreeView.Nodes[0].Nodes[3].Tag = "Disable";
            wInformation.pictureBoxInfo.Visible = false;
            TSMenuItemSetSerialNum.Enabled = false;
            PasswordMenuItem.Enabled = false;
        }

        /// <summary>
        /// Opens the connection level only; calibration, the serial number and factory saving stay
        /// locked until EnableAllForm runs.
        /// </summary>
        public void ConnectAllForm()
        {
            wInformation.Enabled = true;
            wMainSettings.Enabled = true;
            wParametersHART.Enabled = true;
            wSettings.Enabled = true;
            TSMenuItemLoadSettings.Enabled = true;
            AdjustmentMenuItem.Enabled = true;
            TSMenuItemLoadFactory.Enabled = true;
            wInformation.pictureBoxInfo.Visible = true;
            PasswordMenuItem.Enabled = true;
            TSMenuItemSaveSettings.Enabled = true;
        }

        /// <summary>
        /// The pages are enabled only while connected, but a button can still be reached before
        /// the first connect through keyboard focus; nothing is sent without a device.
        /// </summary>
        public bool DeviceReady()
        {
            if (device == null)
            {
                MessageBox.Show("Подключитесь к устройству");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the protected level; it does not enable the connection-level pages, so it only
        /// gives a usable window after ConnectAllForm.
        /// </summary>
        public void EnableAllForm()
        {
            wInformation.SetGroupBoxVisibility(true);
            wMainSettings.SetSomeFieldsVisibility(true);
            wCalibration.Enabled = true;
            NavigationtreeView.Nodes[0].Nodes[3].Tag = "Enable";
            NavigationtreeView.Refresh();

            wInformation.pictureBoxInfo.Visible = false;
            TSMenuItemSetSerialNum.Enabled = true;
            TSMenuItemSaveAsFactory.Enabled = true;
        }

        /// <summary>
        /// Switches every button on the four pages that starts a device exchange, all with one
        /// flag; a new button of that kind has to be added here to be locked together with the
        /// rest.
        /// </summary>
        public void EnableBackwork(bool enabled)
        {
            wInformation.StartButton.Enabled = enabled;
            wMainSettings.ReadStripButton.Enabled = enabled;
            wMainSettings.SaveStripButton.Enabled = enabled;
            wCalibration.toolStripButton1.Enabled = enabled;
            wCalibration.toolStripButton2.Enabled = enabled;
            wParametersHART.ReadtoolStripButton.Enabled = enabled;
            wParametersHART.SavetoolStripButton.Enabled = enabled;
            wSettings.Installzero.Enabled = enabled;
            wSettings.Calculate_density_low.Enabled = enabled;
            wSettings.Calculate_density_high.Enabled = enabled;
            wSettings.btnCurManagON.Enabled = enabled;
            wSettings.btnCurManagOFF.Enabled = enabled;
            wSettings.CalibHighcurrbt.Enabled = enabled;
            wSettings.CalibLowcurrbt.Enabled = enabled;
            wCalibration.mass_500.Enabled = enabled;
            wCalibration.mass_600.Enabled = enabled;
            wCalibration.mass_700.Enabled = enabled;
            wCalibration.mass_800.Enabled = enabled;
            wCalibration.mass_900.Enabled = enabled;
            wCalibration.mass_1000.Enabled = enabled;
            wCalibration.mass_1100.Enabled = enabled;
            wCalibration.mass_1200.Enabled = enabled;
            wCalibration.mass_1300.Enabled = enabled;
            wCalibration.mass_1400.Enabled = enabled;
            wCalibration.mass_1500.Enabled = enabled;
            wCalibration.mass_1600.Enabled = enabled;
            wCalibration.mass_1700.Enabled = enabled;
            wCalibration.mass_1800.Enabled = enabled;
            wCalibration.mass_1900.Enabled = enabled;
            wCalibration.mass_2000.Enabled = enabled;
            wCalibration.mass_2100.Enabled = enabled;
            wCalibration.mass_2200.Enabled = enabled;
            wCalibration.mass_2250.Enabled = enabled;
        }
        /// <summary>
        /// Switches only the factory-load and password items.
        /// </summary>
        public void oprosblock(bool enabled)
        {
            TSMenuItemLoadFactory.Enabled = enabled;
            PasswordMenuItem.Enabled = enabled;
        }
        //анализ меню
        private void NavigationtreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {

            // Clear detaches the current page without disposing it, so the page objects from
            // CreateUserControls stay valid for reuse.
            Controlpanel.Controls.Clear();
            // Polling on the Information page stops on every selection, including reselecting
            // Information itself.
            wInformation.StopAutoRequest();
            
            // Keyed by the designer's node names; the root and the info node both show
            // Information, and a name not listed here leaves the panel empty.
            switch (e.Node.Name)
            {
                case "RootNode":
                    Controlpanel.Controls.Add(wInformation);
                    break;

                case "NodeInfo":
                    Controlpanel.Controls.Add(wInformation);
                    break;

                case "NodeSettings":
                    Controlpanel.Controls.Add(wSettings);
                    break;

                case "NodeCalibration":
                    Controlpanel.Controls.Add(wCalibration);
                    break;

                case "NodeMainSettings":
                    Controlpanel.Controls.Add(wMainSettings);
                    break;

                case "NodeHART":
                    Controlpanel.Controls.Add(wParametersHART);
                    break;

            }
        }

        //при загрузке формы
        private void MainForm_Load(object sender, EventArgs e)
        {
            // ReadConfig already ran in the constructor; this second read gives the same values
            // unless the registry changed in between.
            ReadConfig();

            NavigationtreeView.ExpandAll();
            //узнаем версию нашей программы
            ProgVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            // The assembly version is appended in parentheses after the designer's title.
            this.Text += " (" + ProgVersion.ToString() + ")";

            BtnPortConnect.Text = "Подключиться";
            BtnPortConnect.ToolTipText = "Подключиться";
            // The button starts with the disconnected image; CheckConnect swaps it for the
            // connected one on success.
            BtnPortConnect.Image = new Bitmap(this.GetType(), "disconnected-250.png");

            // The default file is loaded only if it exists, which avoids the "not found" message
            // LoadAllSettings would show for a missing path.
            if (File.Exists(settingsFile))
            {
                LoadAllSettings(settingsFile);
            }
        }

        //при закрытии формы
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //сохраняем наш конфиг
            SaveConfig();
            // Runs on every close, including through the Exit item, so the page fields are written
            // even if no device was ever connected.
            SaveAllSettings(settingsFile);
        }

        //методы
        //Подключение
        private void BtnPortConnect_Click(object sender, EventArgs e)
        {
            // Checked is set to true only by CheckConnect after the device was found, so on this
            // branch the device is connected and device is not null.
            if (BtnPortConnect.Checked)
            {
                device.Disconnect();
                wInformation.StopAutoRequest();
                DisconnectAllForm();
                device.disconnected = true;
            }
            else
            {
                // A fresh device object for every connect; the previous one is simply replaced
                // together with its DataUpdated subscription.
                device = new ElsaZa.SELVERIA_Device(this, _protocol);
                device.DataUpdated += new ElsaZa.Device_DataUpdatedEventHandler(DoUpdateData);//актуализация при получении данных
                // The forms are locked before the attempt so that nothing can be used while the
                // search runs.
                DisconnectAllForm();
                device.Connect(_port, _baudrate, _device_adress);
                // The search reports through DataUpdated with the SearchDevice type, which
                // DoUpdateData uses to copy the device identity into HartSettings.
                device.SearchDevice();
            
                UpdateSerialDeviceInfo();
            }
            // Runs after both branches; it reads device.connected and device.FlagConnect to set
            // the button, status text, log line and form locking.
            CheckConnect();
            this.ActiveControl = NavigationtreeView;
            // Selecting the first child fires AfterSelect, which shows the Information page and
            // stops its polling.
            NavigationtreeView.SelectedNode = NavigationtreeView.Nodes[0].Nodes[0];
            NavigationtreeView.Refresh();
        }

        //анализ подключения
        private void CheckConnect()
        {
            // HART is the only protocol handled here; for any other value the status text gets no
            // protocol prefix and ProcessParams keeps its previous object.
            string connectProtocolString = "";

            if (_protocol == __Protocol.HART)
            {
                connectProtocolString = "HART ";
                // The process status object is replaced with a new one on every call.
                device.ProcessParams = new DeviceStatus();
            }
            
            if (device.connected)
            {
                BtnPortConnect.Text = "Отключиться";
                BtnPortConnect.ToolTipText = "Отключиться";
                BtnPortConnect.Image = new Bitmap(this.GetType(), "connected-250.png");
                StatusLabel1.Text = connectProtocolString + "Адрес: " + _device_adress.ToString() + " Порт: " + _port + " Скорость: " + _baudrate.ToString() + "Подключение...";
                
                // The device's background worker is cancelled and awaited before FlagConnect is
                // read.
                if (device.device_background_worker != null)
                {
                    device.device_background_worker.CancelAsync();
                    // DoEvents keeps the window responsive and lets queued messages run while
                    // IsBusy is polled every 100 ms; the loop has no timeout, so it ends only when
                    // the worker stops.
                    while (device.device_background_worker.IsBusy)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }
                }

                // connected being true with FlagConnect false takes the failure path: a message
                // box, locked forms, a cleared info label and device.Disconnect.
                if (device.FlagConnect)
                {
                    ConnectAllForm();
                    BtnPortConnect.Checked = true;
                    StatusLabel1.Text = connectProtocolString + "Адрес: " + _device_adress.ToString() + " Порт: " + _port + " Скорость: " + _baudrate.ToString() + " Подключено.";

                    //лог
                    logprintln(System.DateTime.Now + ": " + connectProtocolString + "Адрес: " + _device_adress.ToString() + " Порт: " + _port + " Скорость: " + _baudrate.ToString() + " Подключено.");

                    // Read again here, after the worker has finished, so the label reflects the
                    // completed search.
                    UpdateSerialDeviceInfo();
                }
                else
                {
                    BtnPortConnect.Checked = false;
                    BtnPortConnect.Image = new Bitmap(this.GetType(), "disconnected-250.png");
                    BtnPortConnect.Text = "Подключиться";
                    StatusLabel1.Text = connectProtocolString + "Адрес: " + _device_adress.ToString() + " Порт: " + _port + " Скорость: " + _baudrate.ToString() + " Нет соединения.";
                    
                    //лог
                    logprintln(System.DateTime.Now + ": " + StatusLabel1.Text);
                    
                    MessageBox.Show(this, "Нет соединения.\r\nНе удалось подключиться к устройству:\r\n" + connectProtocolString + "Адрес: " + _device_adress.ToString() + " Порт: " + _port + " Скорость: " + _baudrate.ToString(), "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    DisconnectAllForm();
                    tsLabelInfo.Text = "";
                    device.Disconnect();
                }

            }
            else
            {
                // When device.connected is false only the button, status text, log and form
                // locking are reset; no message box is shown.
                BtnPortConnect.Checked = false;
                BtnPortConnect.Image = new Bitmap(this.GetType(), "disconnected-250.png");
                StatusLabel1.Text = connectProtocolString + "Адрес: " + _device_adress.ToString() + " Порт: " + _port + " Скорость: " + _baudrate.ToString() + " Отключено.";
                
                //лог
                logprintln(System.DateTime.Now + ": " + StatusLabel1.Text);
                DisconnectAllForm();
                tsLabelInfo.Text = "";
            }
        }

        //чтение конфига
        private void ReadConfig()
        {
            // OpenSubKey returns null when the key does not exist, and then every field keeps its
            // initial value.
            var regData = Registry.CurrentUser.OpenSubKey(regBranch);
            if (regData != null)
            {
                // Only the text "HART" is recognised; any other stored text leaves _protocol
                // unchanged.
                if (regData.GetValue("Protocol", "HART").ToString() == "HART")
                {
                    _protocol = __Protocol.HART;
                }
               
                // Each value has a text default used when that value is missing; byte.Parse,
                // int.Parse and bool.Parse throw on text they cannot read, such as an address
                // above 255, and nothing here catches that.
                _device_adress = byte.Parse(regData.GetValue("DeviceAdress", "0").ToString());
                _port = regData.GetValue("Port", "COM33").ToString();
                _baudrate = int.Parse(regData.GetValue("BaudRate", "115200").ToString());
                AutoUSBPort = bool.Parse(regData.GetValue("AutoUSBPort", "true").ToString());
                regData.Close();
            }
        }

        //сохранение конфига
        private void SaveConfig()
        {
            // CreateSubKey opens the key if it exists and creates it otherwise.
            var regData = Registry.CurrentUser.CreateSubKey(regBranch);
            // SetValue stores int values as DWORD and other values as text, so the enum is written
            // as its name and the byte and bool as their string forms; that is why ReadConfig
            // parses every value back from ToString().
            regData.SetValue("Protocol", _protocol);

            regData.SetValue("Port", _port);
            regData.SetValue("BaudRate", _baudrate);

            regData.SetValue("DeviceAdress", _device_adress);

            regData.SetValue("AutoUSBPort", AutoUSBPort);

            regData.Close();
        }

        //Информация
        private void UpdateSerialDeviceInfo()
        {
            // Example: revision level 5, software revision 3 and device ID 1234 make the label end
            // in "1.5.3.1234".
            tsLabelInfo.Text = "TORRIRIX-ЭМБУ v. 1.";
            tsLabelInfo.Text += device.HARTDeviceData.HART_Device_Revision_Level.ToString() + ".";
            tsLabelInfo.Text += device.HartValueDevice.SoftwareRevision.ToString() + ".";
            tsLabelInfo.Text += device.HARTDeviceData.Device_ID.ToString();
            // Passes 1 to UpdateVals, whereas the DeviceVals update in DoUpdateData calls it
            // without an argument.
            wInformation.UpdateVals(1);
        }

        //обновление данных
        private void DoUpdateData(object sender, Device_DataUpdatedEventArgs e)
        {
            // Handler of the device's DataUpdated event; typeData selects which page refreshes
            // from the device's data.
            switch (e.typeData)
            {
                // Copies the identity the search found into HartSettings: manufacturer, revision
                // level, short address, device type and the three ID bytes; updating
                // _device_adress here makes SaveConfig store the found address.
                case _DATA_TYPE.SearchDevice://обновление после поиска
                    device.hart.HartSettings.Manufacturer_code = device.HARTDeviceData.Manufacturer;//производитель
                    device.hart.HartSettings.HART_Device_Revision_Level = device.HARTDeviceData.HART_Device_Revision_Level;//Hart версия прошивки
                    device.hart.HartSettings.ShortAddres = device.HARTDeviceData.ShortAddres;
                    _device_adress = device.HARTDeviceData.ShortAddres;
                    device.hart.HartSettings.Device_type = device.HARTDeviceData.Manufacturer_device_type;
                    device.hart.HartSettings.Device_ID0 = device.HARTDeviceData.HART_ID0;//серийник
                    device.hart.HartSettings.Device_ID1 = device.HARTDeviceData.HART_ID1;//серийник
                    device.hart.HartSettings.Device_ID2 = device.HARTDeviceData.HART_ID2;//серийник
                    wInformation.Updatestatus();
                   
                    // Waits with no timeout until the background worker finishes, pumping messages
                    // meanwhile, as CheckConnect does.
                    while (device.device_background_worker.IsBusy)//стопорим, пока работает делегат с получением данных
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }
                    break;

                case _DATA_TYPE.MainSettings:
                    wMainSettings.UpdateSettings();
                    break;

                case _DATA_TYPE.CalibrationCommands:
                    wCalibration.CalibCommand();
                    break;
                case _DATA_TYPE.DeviceVals:
                    // Subscribers run before the Information page updates its values.
                    ValuesReceived?.Invoke(this, new EventArgs());
                    wInformation.UpdateVals();
                    break;

                case _DATA_TYPE.Calibration:
                    wCalibration.UpdateCalibration();
                    break;
               
                case _DATA_TYPE.HARTinfo:
                    wParametersHART.UpdateHARTSettings();
                    break;

                case _DATA_TYPE.SerialNum:
                    // After a serial-number change the device information is read again so the
                    // toolbar label shows the new ID.
                    device.ReadDeviceInfo_function();//ObjectType
                    UpdateSerialDeviceInfo();
                    break;

                // Setting updates need no action here.
                case _DATA_TYPE.Setting:
                    break;
            }
        }

        //меню
        private void TSMenuItemConnectSettings_Click(object sender, EventArgs e)
        {
            // ShowDialog does not dispose the form, so it is disposed explicitly after it closes.
            ConnectForm cf = new ConnectForm(this);
            cf.ShowDialog();
            cf.Dispose();
        }

        //метод кодирования стрингов
        public byte[] CodingString(string Msg)
        {
            // Packs the text four characters into three bytes, keeping only the low six bits of
            // each character after it is cast to a byte; for example "A" (0x41, low bits 0x01),
            // padded as described below, becomes 0x07 0xFF 0xFF.
            char[] m = Msg.ToCharArray();

            //рассчитываем количество символов
            int num_bytes = m.Length * 3 / 4;
            // num_bytes + rem gives three bytes for each started group of four characters: 5
            // characters give num_bytes = 15/4 = 3 and rem = 15%4 = 3, so 6 bytes; 8 characters
            // give 6 + 0; an empty string gives 0 bytes and the loop never runs.
            int rem = m.Length * 3 % 4;

            //длина массива
            byte[] outmsg = new byte[num_bytes + rem];

            int j = 0;

            byte temp;
            // i moves four characters and j three bytes per pass, so the last pass writes exactly
            // the final three bytes of outmsg.
            for (int i = 0; i < m.Length; i = i + 4)
            {
                temp = (byte)m[i];
                // Byte 0 holds the six low bits of the first character in bits 7..2, then bits
                // 5..4 of the second character in bits 1..0.
                outmsg[j] = (byte)((temp & 0x3F) << 2);
                if (i + 1 >= m.Length)
                {
                    // Past the end of the text 0xFF is used, whose low six bits are all set, so a
                    // short last group is filled with all-ones codes.
                    temp = 0xFF;
                }
                else
                {
                    temp = (byte)m[i + 1];
                }
                outmsg[j] |= (byte)((temp & 0x30) >> 4);
                // Byte 1 gets bits 3..0 of the second character on top and, below, bits 5..2 of
                // the third.
                outmsg[j + 1] |= (byte)((temp & 0x0F) << 4);
                if (i + 2 >= m.Length)
                {
                    temp = 0xFF;
                }
                else
                {
                    temp = (byte)m[i + 2];
                }
                outmsg[j + 1] |= (byte)((temp & 0x3C) >> 2);
                // Byte 2 gets bits 1..0 of the third character in bits 7..6; the mask drops what
                // is shifted past bit 7, and the next step fills bits 5..0 with the fourth
                // character.
                outmsg[j + 2] |= (byte)((temp << 6) & 0xFF);


                if (i + 3 >= m.Length)
                {
                    temp = 0xFF;
                }
                else
                {
                    temp = (byte)m[i + 3];
                }
                outmsg[j + 2] |= (byte)(temp & 0x3F);
                j += 3;
            }

            return outmsg;
        }

        private void TSMenuItemSaveAsFactory_Click(object sender, EventArgs e)
        {
            // Saving as factory settings asks for confirmation, then refuses while a background
            // operation or Information polling is running, and only then starts internal program
            // 0x82.
            DialogResult dialogResult = MessageBox.Show("Вы уверены, что хотите выполнить это действие?", "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dialogResult == DialogResult.Yes)
            {
                if (isflagbackroung == true||wInformation.oprosflag==true )
                {
                    MessageBox.Show("Подождите, идёт операция...");
                    return;
                }
                // The four-byte argument is reversed on little-endian hosts so that it goes out
                // most significant byte first; TSMenuItemLoadFactory_Click builds its argument the
                // same way.
                List<byte> bytetem = new List<byte>() { 0, 0, 0, 0 };
                if (BitConverter.IsLittleEndian)
                    bytetem.Reverse();
               
                device.RunInternalProgramm(0x82, bytetem.ToArray());
            }

        }

        private void TSMenuItemLoadFactory_Click(object sender, EventArgs e)
        {
            // Unlike the save and serial-number items, this one checks only isflagbackroung before
            // sending code 0x81 through SerialNumder_Dot.
            DialogResult dialogResult = MessageBox.Show("Загрузить заводские настройки?", "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dialogResult == DialogResult.Yes)
            {
                if (isflagbackroung == true)
                {
                    MessageBox.Show("Подождите, идёт операция...");
                    return;
                }
                List<byte> bytetem = new List<byte>() { 0, 0, 0, 0 };
                if (BitConverter.IsLittleEndian)
                    bytetem.Reverse();
              
                device.SerialNumder_Dot(0x81, bytetem.ToArray());
                // After the factory load the two resistance buttons on the calibration page are
                // enabled again.
                wCalibration.resistancebutton38.Enabled = true;
                wCalibration.resistancebutton69.Enabled = true;
            }
        }

        private void TSMenuItemSetSerialNum_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Вы хотите установить серийный номер?", "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dialogResult == DialogResult.Yes)
            {
                if (isflagbackroung == true || wInformation.oprosflag == true)
                {
                    MessageBox.Show("Подождите, идёт операция...");
                    return;
                }
                // The dialog receives this form so it can work with the device; it is disposed
                // once it closes.
                SerialNum sht = new SerialNum(this);
                sht.ShowDialog();
                sht.Dispose();
            }
        }

        private void NavigationtreeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Cancelling here is what makes a tagged node unselectable by mouse or keyboard;
            // DrawNode only changes its colour.
            if (IsNodeDisabled(e.Node))
            {
                e.Cancel = true;
            }
        }
        private bool IsNodeDisabled(TreeNode node)
        {
            // A missing tag, "Enable" or any other text counts as enabled.
            return node.Tag != null && node.Tag.ToString() == "Disable";
        }

        //логирование
        public void logprintln(string line)
        {
            // The line break goes through the black overload, so only the text itself takes the
            // requested colour.
            logprint(line);
            logprint("\r\n");
        }
        public void logprintln(string line, Color color)
        {
            logprint(line, color);
            logprint("\r\n");
        }
        public void logprint(string line)
        {
            // With nothing selected, SelectionColor applies to text appended at the caret, so each
            // piece keeps its own colour; ScrollToCaret keeps the newest line in view.
            rtbLog.SelectionColor = Color.Black;
            rtbLog.AppendText(line);
            rtbLog.ScrollToCaret();
        }
        public void logprint(string line, Color color)
        {
            rtbLog.SelectionColor = color;
            rtbLog.AppendText(line);
            rtbLog.ScrollToCaret();
        }

        private void NavigationtreeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (IsNodeDisabled(e.Node))
            {
                // With OwnerDrawText only the label is drawn here: disabled nodes get grey text,
                // while enabled nodes fall back to the tree's own drawing through DrawDefault.
                TextRenderer.DrawText(e.Graphics, e.Node.Text, NavigationtreeView.Font,
                    e.Bounds, SystemColors.GrayText, TextFormatFlags.Default);
            }
            else
            {
                e.DrawDefault = true;
            }
        }

        private void TSMenuItemViewLog_Click(object sender, EventArgs e)
        {
            gbLog.Visible = TSMenuItemViewLog.Checked;
            splitContainer2.Panel2Collapsed = !TSMenuItemViewLog.Checked;

            if (TSMenuItemViewLog.Checked)
            {
                splitContainer2.Panel2.Show();
            }
            else
            {
                splitContainer2.Panel2.Hide();
            }
        }

        private void PasswordMenuItem_Click(object sender, EventArgs e)
        {
            // Setting Owner keeps the password dialog above this window while it is shown modally.
            PasswordForms pf = new PasswordForms(this) { Owner = this };
            pf.ShowDialog();
            pf.Dispose();
        }

        private void AdjustmenthighMenuItem_Click(object sender, EventArgs e)
        {
            if (isflagbackroung == true)
            {
                MessageBox.Show("Подождите, идёт операция...");
                return;
            }
            // The second argument selects the calculation: 2 for the upper medium, 3 for the lower
            // medium and 1 for the single medium; the dialog interprets it.
            CalculaterDensity cd = new CalculaterDensity(this, 2);
            cd.ShowDialog();
            cd.Dispose();
        }

        private void AdjustmentlowMenuItem_Click(object sender, EventArgs e)
        {
            if (isflagbackroung == true)
            {
                MessageBox.Show("Подождите, идёт операция...");
                return;
            }
            CalculaterDensity cd = new CalculaterDensity(this, 3);
            cd.ShowDialog();
            cd.Dispose();
        }

        private void AdjustmentdensityMenuItem_Click(object sender, EventArgs e)
        {
            if (isflagbackroung == true)
            {
                MessageBox.Show("Подождите, идёт операция...");
                return;
            }
            CalculaterDensity cd = new CalculaterDensity(this, 1);
            cd.ShowDialog();
            cd.Dispose();
        }

        private void ButtonClear_Click(object sender, EventArgs e)
        {
            rtbLog.Clear();
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog
            {
                Filter = "Text files(*.txt)|*.txt|All files(*.*)|*.*",
                FileName = "logfile.txt",

            };
            if (sfd.ShowDialog() == DialogResult.Cancel)
                return;

            try
            {
                // Only the plain text is written, so the log colours are lost; a write failure is
                // caught and shown instead of closing the program.
                File.WriteAllText(sfd.FileName, rtbLog.Text);
                MessageBox.Show("Файл сохранен");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка при сохранении данных: " + ex.Message);
            }
        }

        private void TSMenuItemSaveSettings_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "XML files (*.xml)|*.xml";
            // The menu item is enabled only after a successful connect, which this line relies on
            // for device; the suggested name carries the revision level, software revision and
            // device ID.
            sfd.FileName = "BELTARA_EMBU v. 1."
                + "Версия устройства " + device.HARTDeviceData.HART_Device_Revision_Level.ToString()
                + "." + device.HartValueDevice.SoftwareRevision.ToString()
                + ".Серийный номер " + device.HARTDeviceData.Device_ID.ToString() + ".xml";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (SaveAllSettings(sfd.FileName))
                    MessageBox.Show("Настройки сохранены");
            }
        }

        private void TSMenuItemLoadSettings_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "XML files (*.xml)|*.xml";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Loading changes only the page fields; nothing is sent to the device by this
                // call.
                if (LoadAllSettings(ofd.FileName))
                    MessageBox.Show("Настройки загружены");
            }
        }

        //сохранение файла
        // СОХРАНЕНИЕ ВСЕХ НАСТРОЕК В XML
        private bool SaveAllSettings(string filePath)
        {
            // Any exception during the walk or the save is shown in a message box and gives
            // false; if it occurs before xmlDoc.Save no file is written.
            try
            {
                // Получаем текущий активный UserControl
                
                UserControl currentControl = GetCurrentUserControl();
                
                // Создаем XML документ
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Layout: a root AllControlsSettings element, one UserControl element per found
                // page carrying its name, and under it TextBox, ComboBox and CheckBox elements
                // named after the fields.
                System.Xml.XmlElement root = xmlDoc.CreateElement("AllControlsSettings");
                xmlDoc.AppendChild(root);

                int totalFieldsSaved = 0;
                string report = "";

                // Сохраняем данные из всех UserControl по их именам
                foreach (string controlName in userControlNames)// ← перебираем ИМЕНА, а не объекты!
                {
                    // Ищем контрол по имени среди всех контролов формы
                    UserControl control = FindUserControlAnywhere(controlName);

                    if (control != null)
                    {
                        System.Xml.XmlElement controlNode = xmlDoc.CreateElement("UserControl");
                        controlNode.SetAttribute("name", controlName);
                        root.AppendChild(controlNode);

                        int fieldsSavedInControl = 0;

                        // Сохраняем все поля контрола
                        System.Reflection.FieldInfo[] fields = control.GetType()
                            .GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                        // GetFields with these flags returns the type's own fields and public
                        // inherited ones, not private fields of base classes; only fields declared
                        // exactly as TextBox, ComboBox or CheckBox are saved, so subclasses of
                        // those types are skipped.
                        foreach (var field in fields)
                        {
                            if (field.FieldType == typeof(TextBox))
                            {
                                TextBox textBox = field.GetValue(control) as TextBox;
                                if (textBox != null)
                                {
                                    System.Xml.XmlElement fieldElement = xmlDoc.CreateElement("TextBox");
                                    fieldElement.SetAttribute("name", field.Name);
                                    fieldElement.InnerText = textBox.Text;
                                    controlNode.AppendChild(fieldElement);
                                    fieldsSavedInControl++;
                                }
                            }
                            else if (field.FieldType == typeof(ComboBox))
                            {
                                ComboBox comboBox = field.GetValue(control) as ComboBox;
                                if (comboBox != null)
                                {
                                    System.Xml.XmlElement fieldElement = xmlDoc.CreateElement("ComboBox");
                                    fieldElement.SetAttribute("name", field.Name);
                                    // Both the index and the text are kept; LoadAllSettings
                                    // applies the text first and then the index if it is still in
                                    // range.
                                    fieldElement.SetAttribute("selectedIndex", comboBox.SelectedIndex.ToString());
                                    fieldElement.InnerText = comboBox.Text;
                                    controlNode.AppendChild(fieldElement);
                                    fieldsSavedInControl++;
                                }
                            }
                            else if (field.FieldType == typeof(CheckBox))
                            {
                                CheckBox checkBox = field.GetValue(control) as CheckBox;
                                if (checkBox != null)
                                {
                                    System.Xml.XmlElement fieldElement = xmlDoc.CreateElement("CheckBox");
                                    fieldElement.SetAttribute("name", field.Name);
                                    // bool.ToString gives "True" or "False", which bool.Parse
                                    // reads back when loading.
                                    fieldElement.SetAttribute("checked", checkBox.Checked.ToString());
                                    controlNode.AppendChild(fieldElement);
                                    fieldsSavedInControl++;
                                }
                            }
                        }

                        totalFieldsSaved += fieldsSavedInControl;
                        report += string.Format(" {0}: сохранено {1} полей\n", controlName, fieldsSavedInControl);
                    }
                    else
                    {
                        report += " " + controlName + ": НЕ НАЙДЕН!\n";
                    }
                }

                // Сохраняем файл
                xmlDoc.Save(filePath);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка при сохранении: " + ex.Message);
                return false;
            }
        }

        // ЗАГРУЗКА ВСЕХ НАСТРОЕК ИЗ XML
        private bool LoadAllSettings(string filePath)
        {
            try
            {
                // A missing file shows a message and returns false without changing anything.
                if (!System.IO.File.Exists(filePath))
                {
                    MessageBox.Show("Файл настроек не найден");
                    return false;
                }

                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // With no resolver, external DTDs or entities referenced by the file are not
                // fetched.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(filePath);
                // The stored indexes and check states are parsed once before any field changes,
                // so a damaged file is refused whole.
                foreach (System.Xml.XmlElement stored in xmlDoc.SelectNodes("/*/UserControl/ComboBox[@selectedIndex]"))
                    int.Parse(stored.GetAttribute("selectedIndex"));
                foreach (System.Xml.XmlElement stored in xmlDoc.SelectNodes("/*/UserControl/CheckBox"))
                    bool.Parse(stored.GetAttribute("checked"));

                int totalFieldsLoaded = 0;
                string report = "";

                // Загружаем данные в каждый UserControl:)
                foreach (System.Xml.XmlNode controlNode in xmlDoc.DocumentElement.ChildNodes)
                {
                    // Elements other than UserControl are ignored, so the order and extra content
                    // of the file do not matter.
                    if (controlNode is System.Xml.XmlElement element && element.Name == "UserControl")
                    {
                        string controlName = element.GetAttribute("name");

                        // Находим UserControl по имени
                        UserControl control = FindUserControlAnywhere(controlName);

                        if (control != null)
                        {
                            int fieldsLoadedInControl = 0;
                            Type controlType = control.GetType();

                            // Загружаем все поля UserControl
                            foreach (System.Xml.XmlNode fieldNode in element.ChildNodes)
                            {
                                if (fieldNode is System.Xml.XmlElement fieldElement)
                                {
                                    string fieldName = fieldElement.GetAttribute("name");

                                    // Используем рефлексию для поиска такого же поля в текущем контроле
                                    System.Reflection.FieldInfo field = controlType.GetField(fieldName,
                                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                                    if (field != null)
                                    {
                                        // The field's type and the element's tag must agree; a
                                        // field renamed or retyped since the file was written is
                                        // skipped without notice.
                                        if (field.FieldType == typeof(TextBox) && fieldElement.Name == "TextBox")
                                        {
                                            TextBox textBox = field.GetValue(control) as TextBox;
                                            if (textBox != null)
                                            {
                                                // Setting Text, SelectedIndex or Checked raises the
                                                // controls' change events just as an edit by the
                                                // user would.
                                                textBox.Text = fieldElement.InnerText;
                                                fieldsLoadedInControl++;
                                            }
                                        }
                                        else if (field.FieldType == typeof(ComboBox) && fieldElement.Name == "ComboBox")
                                        {
                                            ComboBox comboBox = field.GetValue(control) as ComboBox;
                                            if (comboBox != null)
                                            {
                                                comboBox.Text = fieldElement.InnerText;

                                                // Устанавливаем выбранный индекс, если он сохранен
                                                if (fieldElement.HasAttribute("selectedIndex"))
                                                {
                                                    // This number and the checked value below were
                                                    // already parsed once, before any field changed.
                                                    int selectedIndex = int.Parse(fieldElement.GetAttribute("selectedIndex"));
                                                    // An index of -1 or one beyond the current list is
                                                    // skipped, leaving the restored Text in place.
                                                    if (selectedIndex >= 0 && selectedIndex < comboBox.Items.Count)
                                                    {
                                                        comboBox.SelectedIndex = selectedIndex;
                                                    }
                                                }

                                                fieldsLoadedInControl++;
                                            }
                                        }
                                        else if (field.FieldType == typeof(CheckBox) && fieldElement.Name == "CheckBox")
                                        {
                                            CheckBox checkBox = field.GetValue(control) as CheckBox;
                                            if (checkBox != null)
                                            {
                                                checkBox.Checked = bool.Parse(fieldElement.GetAttribute("checked"));
                                                fieldsLoadedInControl++;
                                            }
                                        }
                                    }
                                }
                            }
                            totalFieldsLoaded += fieldsLoadedInControl;
                            report += string.Format(" Сохранено {0}: загружено {1} полей\n", controlName, fieldsLoadedInControl);
                        }
                        else
                        {
                            report += "Ошибка " + controlName + ": НЕ НАЙДЕН!\n";
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка при загрузке: " + ex.Message);
                return false;
            }
        }

        // НАХОДИТ UserControl ВО ВСЕЙ ФОРМЕ ПО ИМЕНИ (ищем рекурсивно)
        private UserControl FindUserControlAnywhere(string name)
        {
            // Сначала ищем среди дочерних элементов
            Control[] found = this.Controls.Find(name, true); // true = рекурсивный поиск

            // Controls.Find searches only controls currently in the form's tree, which among the
            // pages is just the one attached to Controlpanel; detached pages are reached through
            // the field scan below.
            if (found.Length > 0)
            {
                // Если нашли, проверяем, что это UserControl
                if (found[0] is UserControl uc)
                {
                    return uc;
                }
            }

            // Если не нашли через Controls.Find, ищем вручную по всем полям формы
            FieldInfo[] fields = this.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
            // Fallback scan over every form field whose declared type is UserControl or derives
            // from it, matched on the control's Name; fields that are still null are skipped.
            foreach (var field in fields)
            {
                if (field.FieldType.IsSubclassOf(typeof(UserControl)) || field.FieldType == typeof(UserControl))
                {
                    UserControl control = field.GetValue(this) as UserControl;
                    if (control != null && control.Name == name)
                    {
                        return control;
                    }
                }
            }

            // A null result makes SaveAllSettings report the page as not found and LoadAllSettings
            // skip it.
            return null; // Не найден
        }

        // ПОЛУЧИТЬ ТЕКУЩИЙ ВИДИМЫЙ UserControl
        private UserControl GetCurrentUserControl()
        {
            // Ищем видимый UserControl среди прямых дочерних элементов формы
            foreach (Control control in this.Controls)
            {
                // Only the form's direct children are checked, not controls nested inside the
                // split containers.
                if (control is UserControl uc && uc.Visible)
                {
                    return uc;
                }
            }

            return null;
        }

        private void AdjustmentMenuItem_Click(object sender, EventArgs e)
        {
            // Runs when the top menu is clicked, before its drop-down opens, so the sub-items
            // reflect the configuration at that moment: 0 enables the single-density item, 1 the
            // upper and lower items, and any other value enables none. They belong to the
            // protected level, which EnableAllForm opens together with the calibration page, so
            // without a connected device or before the password none is enabled.
            if (device == null || !device.connected || !wCalibration.Enabled)
            {
                // устройство не подключено или пароль не введён — отключаем всё
                AdjustmenthighMenuItem.Enabled = false;
                AdjustmentlowMenuItem.Enabled = false;
                AdjustmentdensityMenuItem.Enabled = false;
            }
            else if (device.DeviceData.Configuration.value == 0)
            {
                AdjustmenthighMenuItem.Enabled = false;
                AdjustmentlowMenuItem.Enabled = false;
                AdjustmentdensityMenuItem.Enabled = true;
            }
            else if (device.DeviceData.Configuration.value == 1)
            {
                AdjustmenthighMenuItem.Enabled = true;
                AdjustmentlowMenuItem.Enabled = true;
                AdjustmentdensityMenuItem.Enabled = false;
            }
            else
            {
                // устройство подключено, но конфигурация неизвестна
                AdjustmentdensityMenuItem.Enabled = false;
                AdjustmenthighMenuItem.Enabled = false;
                AdjustmentlowMenuItem.Enabled = false;
            }
        }

        private void TSMenuItemExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so leaving through this item also saves the registry
            // config and the page settings.
            Close();
        }

        private void tsLabelInfo_Click(object sender, EventArgs e)
        {

        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Disposed explicitly after the modal dialog closes, as ShowDialog leaves it
            // undisposed.
            AboutDialog ad = new AboutDialog(this);
            ad.ShowDialog();
            ad.Dispose();
        }
    }
}
