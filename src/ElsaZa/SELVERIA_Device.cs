/*
 * The level meter as the pages see it: it opens the port through _HART_class, finds the device
 * with command 0 at the short address, then talks to it by its unique address. Each operation
 * runs off the UI thread, one exchange at a time, and reports back on the UI thread with a line in
 * the exchange log and a DataUpdated event naming what changed.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EMBU;

namespace ElsaZa
{
    /// <summary>
    /// Одно значение параметра прибора.
    /// </summary>
    public class DeviceParameter<T>
    {
        /// <summary>
        /// StoreSettings writes the values read from the device into this field, and WriteSettings
        /// sends whatever the field holds at the moment it is called.
        /// </summary>
        public T value;
    }

    /// <summary>
    /// The defaults stand until ReadHartInfo fills the date from the device.
    /// </summary>
    public class HartDate
    {
        public ushort year = 2000;
        public byte month = 1;
        public byte day = 1;
    }

    /// <summary>
    /// Идентификация прибора по команде 0 и его текстовые параметры HART.
    /// </summary>
    public class HartDeviceData
    {
        public byte Manufacturer;
        public byte Manufacturer_device_type;
        public byte HART_Device_Revision_Level;
        public byte HART_ID0;
        public byte HART_ID1;
        public byte HART_ID2;
        /// <summary>
        /// The three ID bytes joined in big-endian order, so ID bytes 01 E2 40 give 123456.
        /// </summary>
        public int Device_ID;
        /// <summary>
        /// This is not read from the reply; ReadIdentity copies in the short address the search was
        /// sent to.
        /// </summary>
        public byte ShortAddres;
        public string Tag = "";
        public string Descriptor = "";
        public string Message = "";
        public string LongTag = "";
        /// <summary>
        /// ReadHartInfo fills it and WriteHartInfo sends it back as the day, month and year bytes
        /// of command 18.
        /// </summary>
        public HartDate Data = new HartDate();
    }

    /// <summary>
    /// Версия программы прибора и значения, возвращаемые командой 3.
    /// </summary>
    public class HartValues
    {
        /// <summary>
        /// Taken from byte 6 of the command 0 reply rather than from command 3.
        /// </summary>
        public byte SoftwareRevision;
        public float Current;
        /// <summary>
        /// Each unit byte comes right before its float in the command 3 reply, as ReadDeviceVals
        /// parses it.
        /// </summary>
        public byte PVUnit, SVUnit, TVUnit, QVUnit;
        public float PV, SV, TV, QV;
    }

    /// <summary>
    /// Настройки и калибровка прибора.
    /// </summary>
    public class DeviceParameters
    {
        /// <summary>
        /// These four fields are filled together by StoreSettings, and WriteSettings sends them
        /// together as one 13-byte block.
        /// </summary>
        public DeviceParameter<byte> Configuration = new DeviceParameter<byte>();
        public DeviceParameter<float> Calculatedensitymedium = new DeviceParameter<float>();
        public DeviceParameter<float> Calculatedensityuppermedium = new DeviceParameter<float>();
        public DeviceParameter<float> Calculatedensitydownmedium = new DeviceParameter<float>();
        /// <summary>
        /// Calibration masses in grams, in the order the device keeps their sensor values.
        /// </summary>
        public static readonly int[] CalibrationMasses = { 500, 600, 700, 800, 900, 1000, 1100, 1200, 1300, 1400, 1500, 1600, 1700, 1800, 1900, 2000, 2100, 2200, 2250 };
        /// <summary>
        /// Index i holds the sensor value for CalibrationMasses[i]. ReadCalibration fills all 19
        /// values, RecordCalibrationPoint fills one, and WriteCalibration sends all of them in this
        /// order.
        /// </summary>
        public float[] CalibrationValues = new float[CalibrationMasses.Length];
        /// <summary>
        /// Outcome of the latest calibration command, shown by the calibration page.
        /// </summary>
        public string CalibrationResult = "";
        /// <summary>
        /// Set by RecordCalibrationPoint and ResistanceCalibration. It is false whenever the
        /// exchange fails or the reply is too short.
        /// </summary>
        public bool CalibrationAccepted;
    }

    public class SELVERIA_Device
    {
        // Device-specific commands of the level meter.
        public const byte CMD_READ_SETTINGS = 128;
        public const byte CMD_WRITE_SETTINGS = 129;
        public const byte CMD_RUN_INTERNAL_PROGRAM = 130;
        public const byte CMD_SERIAL_NUMBER_DOT = 131;
        public const byte CMD_CHECK_PASSWORD = 132;
        public const byte CMD_READ_CALIBRATION = 133;
        public const byte CMD_WRITE_CALIBRATION = 134;
        public const byte CMD_RECORD_CALIBRATION_POINT = 135;
        public const byte CMD_RESISTANCE_CALIBRATION = 136;
        /// <summary>
        /// SerialNumder_Dot code that gives the device a new serial number (device ID).
        /// </summary>
        public const byte CODE_SET_SERIAL = 0x80;

        /// <summary>
        /// Used only for the 32-byte long tag, which is kept as one byte per character rather than
        /// packed.
        /// </summary>
        private static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");

        private MainForm main;
        /// <summary>
        /// Captured by the constructor. When the device is created on the UI thread, Post uses it
        /// to send results back there.
        /// </summary>
        private SynchronizationContext ui;

        public _HART_class hart;
        /// <summary>
        /// Used only for the device search. Every other operation goes through RunOperation on the
        /// thread pool.
        /// </summary>
        public BackgroundWorker device_background_worker = new BackgroundWorker();
        /// <summary>
        /// True while the serial port is open, whether or not a device has answered.
        /// </summary>
        public bool connected;
        /// <summary>
        /// Set only by a search whose command 0 got an answer. Disconnect and the start of each
        /// search clear it.
        /// </summary>
        public bool FlagConnect;
        public bool disconnected = true;

        public HartDeviceData HARTDeviceData = new HartDeviceData();
        public HartValues HartValueDevice = new HartValues();
        public DeviceParameters DeviceData = new DeviceParameters();

        /// <summary>
        /// Raised on the UI thread after a successful operation. The argument names the data group
        /// that changed, so a page can refresh only what it shows.
        /// </summary>
        public event Device_DataUpdatedEventHandler DataUpdated;

        /// <summary>
        /// The same object that hart's HartStatus fills from every long-frame reply.
        /// </summary>
        public DeviceStatus ProcessParams
        {
            // Getting or setting it goes straight to hart, so there is no copy here to keep in
            // sync.
            get { return hart.ProcessParams; }
            set { hart.ProcessParams = value; }
        }

        public SELVERIA_Device(MainForm main, __Protocol protocol)
        {
            this.main = main;
            // Must run on the UI thread for Post to marshal results. When there is no context,
            // results run on the worker thread instead.
            ui = SynchronizationContext.Current;
            hart = new _HART_class(main);
            // The worker only allows cancellation; the search work itself never checks for it.
            device_background_worker.WorkerSupportsCancellation = true;
            device_background_worker.DoWork += Search_DoWork;
            device_background_worker.RunWorkerCompleted += Search_Completed;
        }

        public void Connect(string port, int baud, byte shortAddress)
        {
            // Set before the port opens, because ReadIdentity sends command 0 to this short
            // address.
            hart.HartSettings.ShortAddres = shortAddress;
            try
            {
                hart.BaudeRate = baud;
                hart.OpenPort(port);
            }
            catch (Exception ex)
            {
                // A port name or speed that was never set (first start) is refused before Open.
                MessageBox.Show("Ошибка открытия порта.\r\n" + ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Read from the port itself, so a failed open leaves connected false and disconnected
            // true.
            connected = hart.IsOpen;
            disconnected = !connected;
        }

        public void Disconnect()
        {
            // Waits for any exchange that holds the lock, so the port never closes in the middle
            // of a frame.
            lock (hart)
            {
                hart.ClosePort();
            }
            connected = false;
            FlagConnect = false;
        }

        //поиск прибора
        public void SearchDevice()
        {
            // Cleared first so that callers reading FlagConnect do not see the previous device as
            // found. If a search is already running it is not restarted, and that search will set
            // the flag itself.
            FlagConnect = false;
            if (!device_background_worker.IsBusy)
                device_background_worker.RunWorkerAsync();
        }

        private void Search_DoWork(object sender, DoWorkEventArgs e)
        {
            // A cancel request is not checked here: FlagConnect must be decided by the answer.
            lock (hart)
            {
                // The settings are read only after command 0 has set the unique address that long
                // frames need. A failed settings read still leaves FlagConnect true.
                FlagConnect = ReadIdentity();
                if (FlagConnect)
                    ReadSettingsExchange();
            }
        }

        private void Search_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (FlagConnect)
            {
                // The worker was started from SearchDevice; when that call came from the UI
                // thread, this handler and the DataUpdated event run there as well.
                main.logprintln(DateTime.Now + ": Найден прибор, ID " + HARTDeviceData.Device_ID + ", адрес " + HARTDeviceData.ShortAddres);
                DataUpdated?.Invoke(this, new Device_DataUpdatedEventArgs(_DATA_TYPE.SearchDevice));
            }
            else
            {
                main.logprintln(DateTime.Now + ": Прибор не ответил на команду 0");
            }
        }

        /// <summary>
        /// Command 0 at the short address; on an answer the unique address of every later request
        /// is taken from it.
        /// </summary>
        private bool ReadIdentity()
        {
            // Returns false for no answer, for an answer to another command, or for fewer than 12
            // data bytes, because d[11] is the highest index read.
            _INPUT_DATA r = hart.ReadWait(0, new byte[0], false);
            if (!r.isDone || r.CMD != 0 || r.InData.Length < 12)
                return false;
            byte[] d = r.InData;
            HARTDeviceData.Manufacturer = d[1];
            HARTDeviceData.Manufacturer_device_type = d[2];
            HARTDeviceData.HART_Device_Revision_Level = d[5];
            HartValueDevice.SoftwareRevision = d[6];
            HARTDeviceData.HART_ID0 = d[9];
            HARTDeviceData.HART_ID1 = d[10];
            HARTDeviceData.HART_ID2 = d[11];
            // Example: bytes 9, 10 and 11 equal to 01 E2 40 give (1 << 16) | (0xE2 << 8) | 0x40 =
            // 123456.
            HARTDeviceData.Device_ID = (d[9] << 16) | (d[10] << 8) | d[11];
            HARTDeviceData.ShortAddres = hart.HartSettings.ShortAddres;
            // These copies in hart.HartSettings address every later long frame, so a new serial
            // number takes effect here after the next read.
            hart.HartSettings.Manufacturer_code = d[1];
            hart.HartSettings.Device_type = d[2];
            hart.HartSettings.HART_Device_Revision_Level = d[5];
            hart.HartSettings.Device_ID0 = d[9];
            hart.HartSettings.Device_ID1 = d[10];
            hart.HartSettings.Device_ID2 = d[11];
            return true;
        }

        /// <summary>
        /// Runs on the calling thread and blocks it while the exchange lasts. It only writes the
        /// log and raises no DataUpdated.
        /// </summary>
        public void ReadDeviceInfo_function()
        {
            bool ok;
            lock (hart)
            {
                ok = ReadIdentity();
            }
            Log("Чтение информации о приборе", ok, ok ? "ID " + HARTDeviceData.Device_ID : "");
        }

        //обмен с прибором
        /// <summary>
        /// One long-frame exchange; true when the device answered this command with response
        /// code 0.
        /// </summary>
        private bool Exchange(byte cmd, byte[] data, out byte[] answer)
        {
            _INPUT_DATA r = hart.ReadWaitSerial(cmd, data);
            // A missing payload becomes an empty array, so the callers' length checks never see
            // null.
            answer = r.InData ?? new byte[0];
            // All three tests must pass: a reply was parsed, it echoes this command, and hart's
            // first status byte is zero.
            return r.isDone && r.CMD == cmd && hart.Status_byte_1 == 0;
        }

        /// <summary>
        /// Runs work on a pool thread while the device buttons are locked; on the UI thread it then
        /// unlocks them, writes the log line and, when the device answered, raises DataUpdated.
        /// </summary>
        private void RunOperation(string name, Func<bool> work, _DATA_TYPE type)
        {
            // Set before the work is queued, so a second click arriving before the pool thread
            // starts already sees the busy flag.
            main.isflagbackroung = true;
            main.EnableBackwork(false);
            ThreadPool.QueueUserWorkItem(delegate
            {
                bool ok = false;
                string error = "";
                // The same lock as the search, CheckPassword and ReadDeviceVals, so exchanges on
                // the port never overlap.
                lock (hart)
                {
                    try
                    {
                        ok = work();
                    }
                    catch (Exception ex)
                    {
                        // An exception thrown by the work counts as no answer; its message is
                        // added to the log line.
                        error = ex.Message;
                    }
                }
                Post(delegate
                {
                    // Cleared on the UI thread in every case, including after an exception, so the
                    // buttons never stay locked.
                    main.isflagbackroung = false;
                    main.EnableBackwork(true);
                    main.logprintln(DateTime.Now + ": " + name + (ok ? ": выполнено" : ": нет ответа прибора " + error));
                    if (ok)
                        DataUpdated?.Invoke(this, new Device_DataUpdatedEventArgs(type));
                });
            });
        }

        private void Post(Action action)
        {
            // A Post returns at once, so the log line and the event come after the pool thread has
            // finished.
            if (ui != null)
                ui.Post(delegate { action(); }, null);
            else
                action();
        }

        private void Log(string name, bool ok, string detail)
        {
            Post(delegate { main.logprintln(DateTime.Now + ": " + name + (ok ? ": " + detail : ": нет ответа прибора")); });
        }

        //основные настройки
        private bool ReadSettingsExchange()
        {
            byte[] d;
            // The reply must hold 13 bytes: one configuration byte followed by three big-endian
            // floats.
            if (!Exchange(CMD_READ_SETTINGS, new byte[0], out d) || d.Length < 13)
                return false;
            StoreSettings(d);
            return true;
        }

        private void StoreSettings(byte[] d)
        {
            // The layout is byte 0 for configuration, then floats at offsets 1, 5 and 9.
            DeviceData.Configuration.value = d[0];
            DeviceData.Calculatedensitymedium.value = GetFloat(d, 1);
            DeviceData.Calculatedensityuppermedium.value = GetFloat(d, 5);
            DeviceData.Calculatedensitydownmedium.value = GetFloat(d, 9);
        }

        public void ReadSettings()
        {
            RunOperation("Чтение основных настроек", ReadSettingsExchange, _DATA_TYPE.MainSettings);
        }

        public void WriteSettings()
        {
            // The payload is built now on the caller's thread, so edits made to DeviceData after
            // this call are not sent.
            byte[] data = Concat(new byte[] { DeviceData.Configuration.value }, PutFloat(DeviceData.Calculatedensitymedium.value),
                PutFloat(DeviceData.Calculatedensityuppermedium.value), PutFloat(DeviceData.Calculatedensitydownmedium.value));
            RunOperation("Запись основных настроек", delegate
            {
                byte[] d;
                // The reply uses the read layout and is stored, so DeviceData ends up holding what
                // the device reports.
                if (!Exchange(CMD_WRITE_SETTINGS, data, out d) || d.Length < 13)
                    return false;
                StoreSettings(d);
                return true;
            }, _DATA_TYPE.MainSettings);
        }

        //внутренние программы
        public void RunInternalProgramm(byte code, byte[] argument)
        {
            // The code byte comes first. Example: code 47 with a 4-byte float argument gives a
            // 5-byte payload.
            byte[] data = Concat(new byte[] { code }, argument);
            RunOperation("Внутренняя программа " + code, delegate
            {
                byte[] d;
                return Exchange(CMD_RUN_INTERNAL_PROGRAM, data, out d);
            }, _DATA_TYPE.Setting);
        }

        public void SerialNumder_Dot(byte code, byte[] argument)
        {
            byte[] data = Concat(new byte[] { code }, argument);
            // Any code other than CODE_SET_SERIAL gets the factory-settings log name and is
            // reported as Setting rather than SerialNum.
            string name = code == CODE_SET_SERIAL ? "Запись серийного номера" : "Загрузка заводских настроек";
            RunOperation(name, delegate
            {
                byte[] d;
                return Exchange(CMD_SERIAL_NUMBER_DOT, data, out d);
            }, code == CODE_SET_SERIAL ? _DATA_TYPE.SerialNum : _DATA_TYPE.Setting);
        }

        /// <summary>
        /// Asks the device whether the password opens the service level; blocks until it answers.
        /// </summary>
        public bool CheckPassword(string password)
        {
            byte[] d;
            bool ok;
            lock (hart)
            {
                // Blocks the caller, even the UI thread, until the device answers. The password
                // counts as accepted only when the first reply byte is 1.
                ok = Exchange(CMD_CHECK_PASSWORD, Encoding.ASCII.GetBytes(password), out d) && d.Length > 0 && d[0] == 1;
            }
            main.logprintln(DateTime.Now + ": Проверка пароля: " + (ok ? "принят" : "не принят"));
            return ok;
        }

        public void SetZero()
        {
            RunOperation("Установка нуля", delegate
            {
                byte[] d;
                return Exchange(43, new byte[0], out d);
            }, _DATA_TYPE.Setting);
        }

        /// <summary>
        /// Fixed loop current in mA (command 40); 0 leaves the fixed-current mode.
        /// </summary>
        public void FixCurrent(float current)
        {
            // Only an exact 0 picks the exit name; the same command 40 with the float is sent
            // either way.
            RunOperation(current == 0 ? "Выход из режима фиксированного тока" : "Фиксированный ток " + current + " мА", delegate
            {
                byte[] d;
                return Exchange(40, PutFloat(current), out d);
            }, _DATA_TYPE.Setting);
        }

        /// <summary>
        /// Trims the loop current with the measured value: command 45 at 4 mA, 46 at 20 mA.
        /// </summary>
        public void TrimCurrent(bool high, float measured)
        {
            RunOperation("Калибровка тока " + (high ? "20" : "4") + " мА", delegate
            {
                byte[] d;
                // 45 is used for the 4 mA point and 46 for the 20 mA point, and the measured value
                // is sent as one big-endian float.
                return Exchange((byte)(high ? 46 : 45), PutFloat(measured), out d);
            }, _DATA_TYPE.Setting);
        }

        //измеренные значения
        /// <summary>
        /// Reads command 3 on the calling thread and reports the values as DeviceVals on the UI
        /// thread; true when the device answered.
        /// </summary>
        public bool ReadDeviceVals()
        {
            byte[] d;
            bool ok;
            lock (hart)
            {
                // The reply needs 24 bytes: the current float at offset 0, then four groups of a
                // unit byte and a float at offsets 4, 9, 14 and 19.
                ok = Exchange(3, new byte[0], out d) && d.Length >= 24;
            }
            if (ok)
            {
                // The values are written on the calling thread; only the event and the log line go
                // through Post.
                HartValues v = HartValueDevice;
                v.Current = GetFloat(d, 0);
                v.PVUnit = d[4]; v.PV = GetFloat(d, 5);
                v.SVUnit = d[9]; v.SV = GetFloat(d, 10);
                v.TVUnit = d[14]; v.TV = GetFloat(d, 15);
                v.QVUnit = d[19]; v.QV = GetFloat(d, 20);
                Post(delegate { DataUpdated?.Invoke(this, new Device_DataUpdatedEventArgs(_DATA_TYPE.DeviceVals)); });
            }
            Log("Чтение измеренных значений", ok, ok ? "ток " + HartValueDevice.Current.ToString("0.000") + " мА" : "");
            return ok;
        }

        //калибровка
        public void ReadCalibration()
        {
            RunOperation("Чтение калибровки", delegate
            {
                byte[] d;
                // The reply needs 4 bytes for each mass, which is 76 bytes for the 19 masses.
                if (!Exchange(CMD_READ_CALIBRATION, new byte[0], out d) || d.Length < 4 * DeviceData.CalibrationValues.Length)
                    return false;
                for (int i = 0; i < DeviceData.CalibrationValues.Length; i++)
                    DeviceData.CalibrationValues[i] = GetFloat(d, 4 * i);
                return true;
            }, _DATA_TYPE.Calibration);
        }

        public void WriteCalibration()
        {
            // Built before queueing, with the values in CalibrationMasses order, 4 big-endian
            // bytes each.
            byte[] data = new byte[0];
            foreach (float value in DeviceData.CalibrationValues)
                data = Concat(data, PutFloat(value));
            RunOperation("Запись калибровки", delegate
            {
                byte[] d;
                return Exchange(CMD_WRITE_CALIBRATION, data, out d);
            }, _DATA_TYPE.Calibration);
        }

        /// <summary>
        /// Records the point of one calibration mass: the device keeps its present sensor value.
        /// </summary>
        public void RecordCalibrationPoint(int mass)
        {
            RunOperation("Калибровка " + mass + " г", delegate
            {
                byte[] d;
                // The mass goes out as two big-endian bytes, so 2250 (0x08CA) is sent as 08 CA.
                // The recorded value is read from reply bytes 2 to 5.
                DeviceData.CalibrationAccepted = Exchange(CMD_RECORD_CALIBRATION_POINT, new byte[] { (byte)(mass >> 8), (byte)mass }, out d) && d.Length >= 6;
                if (!DeviceData.CalibrationAccepted)
                    return false;
                float value = GetFloat(d, 2);
                // The value is stored at the index where this mass sits in CalibrationMasses.
                DeviceData.CalibrationValues[Array.IndexOf(DeviceParameters.CalibrationMasses, mass)] = value;
                DeviceData.CalibrationResult = "Точка " + mass + " г: " + value;
                return true;
            }, _DATA_TYPE.CalibrationCommands);
        }

        public void ResistanceCalibration(byte ohms)
        {
            RunOperation("Калибровка по сопротивлению " + ohms + " Ом", delegate
            {
                byte[] d;
                // Needs a reply of at least 2 bytes with byte 1 equal to 1. The result text is set
                // whether the device accepts or refuses.
                DeviceData.CalibrationAccepted = Exchange(CMD_RESISTANCE_CALIBRATION, new byte[] { ohms }, out d) && d.Length >= 2 && d[1] == 1;
                DeviceData.CalibrationResult = "Сопротивление " + ohms + " Ом: " + (DeviceData.CalibrationAccepted ? "принято" : "не принято");
                return DeviceData.CalibrationAccepted;
            }, _DATA_TYPE.CalibrationCommands);
        }

        //параметры HART
        public void ReadHartInfo()
        {
            RunOperation("Чтение параметров HART", delegate
            {
                byte[] tag, msg, longTag;
                // The checks short-circuit, so 12 and 20 are not sent when 13 fails. No field
                // changes unless all three replies arrive at full length.
                if (!Exchange(13, new byte[0], out tag) || tag.Length < 21 || !Exchange(12, new byte[0], out msg) || msg.Length < 24
                    || !Exchange(20, new byte[0], out longTag) || longTag.Length < 32)
                    return false;
                // The command 13 reply holds the tag in bytes 0 to 5 and the descriptor in bytes 6
                // to 17; Unpack drops trailing spaces.
                HARTDeviceData.Tag = Unpack(tag, 0, 6);
                HARTDeviceData.Descriptor = Unpack(tag, 6, 12);
                HARTDeviceData.Data.day = tag[18];
                HARTDeviceData.Data.month = tag[19];
                // The device keeps the year as an offset from 1900, and WriteHartInfo subtracts
                // 1900 again before sending.
                HARTDeviceData.Data.year = (ushort)(tag[20] + 1900);
                HARTDeviceData.Message = Unpack(msg, 0, 24);
                // Trailing NUL and space padding is removed, which undoes the zero fill that
                // WriteHartInfo uses.
                HARTDeviceData.LongTag = Latin1.GetString(longTag, 0, 32).TrimEnd('\0', ' ');
                return true;
            }, _DATA_TYPE.HARTinfo);
        }

        public void WriteHartInfo()
        {
            HartDeviceData h = HARTDeviceData;
            // The tag is 8 characters, the descriptor 16, then the day, month and year bytes for
            // command 18.
            byte[] tag = Concat(Pack(h.Tag, 8), Pack(h.Descriptor, 16), new byte[] { h.Data.day, h.Data.month, (byte)(h.Data.year - 1900) });
            byte[] msg = Pack(h.Message, 32);
            byte[] longTag = new byte[32];
            // A long tag over 32 characters is cut to 32; a shorter one leaves the rest of the 32
            // bytes as zeros.
            Latin1.GetBytes(h.LongTag.Length > 32 ? h.LongTag.Substring(0, 32) : h.LongTag).CopyTo(longTag, 0);
            RunOperation("Запись параметров HART", delegate
            {
                byte[] d;
                // The writes go in the order 18, 17, 22. A failure stops the chain, so any writes
                // already made stay on the device.
                return Exchange(18, tag, out d) && Exchange(17, msg, out d) && Exchange(22, longTag, out d);
            }, _DATA_TYPE.Setting);
        }

        //преобразования
        /// <summary>
        /// Packed ASCII of exactly length characters: upper case, padded with spaces.
        /// </summary>
        public byte[] Pack(string text, int length)
        {
            // Null becomes empty text. Example: "abc" with length 8 becomes "ABC" followed by five
            // spaces before it is coded.
            text = (text ?? "").ToUpperInvariant();
            text = text.Length > length ? text.Substring(0, length) : text.PadRight(length);
            return hart.CodingString(text);
        }

        public string Unpack(byte[] data, int offset, int count)
        {
            byte[] part = new byte[count];
            Array.Copy(data, offset, part, 0, count);
            // Trailing spaces are removed, so padding added by Pack does not come back into the
            // fields.
            return hart.DecodeString(part).TrimEnd(' ');
        }

        public static byte[] PutFloat(float value)
        {
            // Example: 20.0f gives 41 A0 00 00 once it is put in big-endian order.
            byte[] b = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(b);
            return b;
        }

        public static float GetFloat(byte[] data, int offset)
        {
            byte[] b = new byte[4];
            // Needs 4 bytes from offset on; callers check the reply length before calling. Bytes
            // 40 80 00 00 read back as 4.0.
            Array.Copy(data, offset, b, 0, 4);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(b);
            return BitConverter.ToSingle(b, 0);
        }

        private static byte[] Concat(params byte[][] parts)
        {
            int length = 0;
            foreach (byte[] p in parts)
                length += p.Length;
            byte[] result = new byte[length];
            int at = 0;
            foreach (byte[] p in parts)
            {
                // The parts are copied in argument order, so {0x80} followed by four bytes gives
                // five bytes with 0x80 first.
                p.CopyTo(result, at);
                at += p.Length;
            }
            return result;
        }
    }
}
