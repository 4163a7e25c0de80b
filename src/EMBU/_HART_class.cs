/*
 * Drives a HART field device over a serial modem. OpenPort configures and opens the port. Write
 * sends one framed request, while ReadWait and ReadWaitSerial build a frame, send it up to three
 * times and parse whatever bytes arrive. Each frame is preambles, delimiter, short or long
 * address, command, byte count, data, and an XOR checksum over everything after the preambles.
 * Analize_data2 validates replies and stores the status bytes, and HartStatus turns long-frame
 * status into DeviceStatus flags. DecodeString and CodingString convert text to and from six-bit
 * characters packed four to three bytes.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Reflection;

using ElsaZa;

namespace EMBU {
    /// <summary>
    /// Holds one serial port and the addressing state for one device; every send and receive blocks
    /// the calling thread with sleeps, so requests run one at a time and share the fields below.
    /// </summary>
    public class _HART_class {
        //-------------------Structure 
        protected SerialPort serial = new SerialPort();

        protected bool isOpen;
        /// <summary>
        /// Set at the start of each send; Write clears it only after a successful send, ReadWait
        /// and ReadWaitSerial after their last attempt. A closed port leaves it set.
        /// </summary>
        protected bool isBusy;
        protected bool isDone;

        /// <summary>
        /// Preamble count, short address and long-address bytes used to build every frame;
        /// ReadWaitSerial overwrites the three device ID bytes from each long-frame reply whose
        /// checksum passes.
        /// </summary>
        public HART_SETTINGS HartSettings;

        /// <summary>
        /// Flag set rebuilt by HartStatus, which is called only for replies in the long-address
        /// layout.
        /// </summary>
        public DeviceStatus ProcessParams { get; set; } = new DeviceStatus();

        protected string portName;
        protected int baudeRate;
        /// <summary>
        /// When true, RTS is raised before and lowered after each send, switching the modem between
        /// transmit and receive.
        /// </summary>
        protected bool RTSena;
        protected bool DTRena;
        public bool debug = true;
        MainForm main;
        /// <summary>
        /// Sequence index taken from the first two data bytes of the latest command 158 reply; the
        /// read loops compare it to decide whether to send again.
        /// </summary>
        private short rcv_index;
        /// <summary>
        /// Position of the delimiter in the buffer that Analize_data2 parsed last.
        /// </summary>
        private int frameStart;
        /// <summary>
        /// Counts sends made for command 158 re-requests; in this class it only appears in log
        /// text.
        /// </summary>
        private short n_request;
        //----------------------------------------
        public _HART_class(MainForm main) {
            this.main = main;
            // Defaults: five 0xFF preamble bytes and short address 0; 1200 baud matches the HART
            // modem bit rate.
            HartSettings.PreambuleCnt = 5;
            HartSettings.ShortAddres = 0;

            this.baudeRate = 1200;
            RTSena = true;
            DTRena = true;
            debug = true;
        }
        //--------------- Properties 
        public bool IsOpen {
            get {
                return isOpen;
            }
        }

        public bool IsBusy {
            get {
                return isBusy;
            }
        }

        public bool Debug {
            get {
                return debug;
            }
            set {
                debug = value;
            }
        }

        public bool RTS_ena {
            get {
                return RTSena;
            }
            set {
                RTSena = value;
            }
        }

        public bool DTR_ena {
            get {
                return DTRena;
            }
            set {
                DTRena = value;
            }
        }

        public int BaudeRate {
            get {
                return baudeRate;
            }
            set {
                baudeRate = value;
            }
        }

        private byte _status_byte_1;
        /// <summary>
        /// Refreshed by Analize_data2 from each reply whose checksum passes; the _INPUT_DATA it
        /// returns carries the same two bytes.
        /// </summary>
        public byte Status_byte_1 {
            get {
                return _status_byte_1;
            }
        }

        private byte _status_byte_2;
        public byte Status_byte_2 {
            get {
                return _status_byte_2;
            }
        }
        //---------------- Methodss

        private void LogWrite_Answer(string Type, string Text) {

            // Writes one timestamped line as "time  Type:  Text" to debug_logs.txt beside the
            // executing assembly, appending when the file exists and creating it otherwise.
            if (File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\debug_logs.txt")) {
                var sw = File.AppendText(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\debug_logs.txt");

                sw.WriteLine(DateTime.Now.ToString("HH:mm:ss:fff") + "  " + Type + ":  " + Text);

                sw.Close();
            }
            else {

                var sw = new StreamWriter(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\debug_logs.txt");
                sw.WriteLine(DateTime.Now.ToString("HH:mm:ss:fff") + "  " + Type + ":  " + Text);
                sw.Close();
            }

        }

        public void LogWrite_data(string Text) {

            // Appends raw text with no timestamp or newline of its own; File.AppendText creates
            // the file when missing, and any exception is swallowed so logging cannot stop a
            // request.
            try {
                var sw = File.AppendText(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\debug_logs.txt");
                sw.Write(Text);
                sw.Close();
            }
            catch {

            }


        }


        /// <summary>
        /// Applies the stored baud rate and RTS choice, then loops until the port opens. Odd parity
        /// with the default eight data bits is the HART byte format; timeouts of -1 mean no
        /// timeout, so the read paths poll BytesToRead instead of blocking in Read.
        /// </summary>
        public void OpenPort(string PortName) {
            this.portName = PortName;
            serial.PortName = portName;
            serial.BaudRate = baudeRate;
            serial.Parity = Parity.Odd;
            serial.ReadTimeout = -1;
            serial.WriteTimeout = -1;

            // With RTS control on, hardware handshaking is off and RTS starts low so the modem
            // listens until a send raises it.
            if (RTSena) {
                serial.Handshake = Handshake.None;
                serial.RtsEnable = false;

            }
            // With DTR_ena on, DTR stays high while the port is open; ClosePort drops it.
            serial.DtrEnable = DTRena;
            serial.ReadBufferSize = 256;

            // Only a baud-rate range error makes the loop try again, with BaudRate set to 64; any
            // other failure shows a message and breaks out with IsOpen still false.
            while (isOpen != true) {
                try {
                    // In debug mode each attempt deletes the old log and starts a fresh one with a
                    // PORT_OPEN line.
                    if (debug == true) {
                        if (File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\debug_logs.txt")) {
                            File.Delete(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\debug_logs.txt");
                        }

                        LogWrite_Answer("[  PORT_OPEN ]", "\r\n");
                    }

                    serial.Open();
                    isOpen = serial.IsOpen;
                }
                catch (ArgumentOutOfRangeException eArg) {
                   
                    if (eArg.ParamName == "baudRate") {
                        serial.BaudRate = 64;
                    }
                    else {
                        MessageBox.Show("Параметры выходят за границы разрешенных.\r\n" + eArg.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                }
                catch (Exception ex) {
                    MessageBox.Show("Ошибка открытия порта.\r\n" + ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    isOpen = false;
                    break;
                }
            }
        }


        public void ClosePort() {
            // If Close throws, isOpen stays true and only a warning is shown.
            try {
                serial.Close();
                isOpen = false;
                serial.DtrEnable = false;
                if (debug == true) {
                   
                   LogWrite_Answer("[  PORT_CLOSE ]", "\r\n");
                }
            }
            catch {
                MessageBox.Show("Unknown or busy port", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        //Методы для кодирования ,декодирования, преобразования данных занятые из FldBus_HART
        public string DecodeString(byte[] data) {
            // Unpacks four six-bit codes from each group of three bytes: bits 7–2 of byte 0; bits
            // 1–0 of byte 0 with bits 7–4 of byte 1; bits 3–0 of byte 1 with bits 7–6 of byte 2;
            // bits 5–0 of byte 2.
            List<char> res = new List<char>();
            byte chars;

            // Fewer than three bytes hold no complete group, so the result is empty.
            if (data.Length < 3) return "";

            // len drops trailing bytes that do not fill a group; five bytes give len 3, one group
            // and four characters.
            for (int i = 0, len = data.Length - data.Length % 3; i < len - 2; i += 3) {

                chars = (byte)((data[i] >> 2) & 0x3f);
                // Codes 0–31 get 0x40 added, giving '@' to '_', while 32–63 stay as space to '?'.
                // Example: 04 10 41 yields code 1 four times, each becomes 0x41, and the group
                // decodes to "AAAA".
                if (chars < 32) {
                    chars += 0x40;
                    res.Add((char)chars);
                }
                else {
                    res.Add((char)chars);
                }

                // Shifting left by 4 then masking with 0x3F moves the low two bits of byte 0 into
                // the top of the second code.
                chars = (byte)(((data[i] << 4) & 0x3f) | ((data[i + 1] >> 4) & 0xf));
                if (chars < 32) {
                    chars += 0x40;
                    res.Add((char)chars);
                }
                else {
                    res.Add((char)chars);
                }

                chars = (byte)(((data[i + 1] << 2) & 0x3f) | ((data[i + 2] >> 6) & 0x3));
                if (chars < 32) {
                    chars += 0x40;
                    res.Add((char)chars);
                }
                else {
                    res.Add((char)chars);
                }

                chars = (byte)(data[i + 2] & 0x3f);
                if (chars < 32) {
                    chars += 0x40;
                    res.Add((char)chars);
                }
                else {
                    res.Add((char)chars);
                }

            }

            return new string(res.ToArray());

        }
        //------------------------------------------------------------------------
        public byte[] CodingString(string Msg) {
            // Packs each run of four characters into three bytes, keeping the low six bits of
            // each, the reverse of DecodeString.
            char[] data = Msg.ToCharArray();
            int num_bytes = data.Length * 3 / 4;
            int rem = data.Length * 3 % 4;
            // num_bytes + rem gives three bytes per started group of four: 4 characters give 3 + 0
            // = 3 bytes, 5 give 3 + 3 = 6, 6 give 4 + 2 = 6.
            byte[] result = new byte[num_bytes + rem];
            byte mod;
            int n = 0;

            for (int i = 0; i < data.Length; i += 4) {
                // The byte cast keeps the low eight bits of the char. Example: "AAAA" (0x41 each)
                // packs to 04 10 41, which DecodeString turns back into "AAAA".
                mod = (byte)(data[i]);
                result[n] = (byte)((mod & 0x3f) << 2);

                // Positions past the end use 0xFF, whose six low bits are all ones, so a short
                // last group is padded with code 0x3F, which DecodeString returns as '?'.
                if (i + 1 >= data.Length) mod = 0xff;
                else
                    mod = (byte)(data[i + 1]);
                result[n] |= (byte)((mod & 0x30) >> 4);
                // |= is needed because result[n + 1] and result[n + 2] each take bits from two
                // characters; the new array starts zeroed.
                result[n + 1] |= (byte)((mod & 0x0f) << 4);

                if (i + 2 >= data.Length) mod = 0xff;
                else
                    mod = (byte)(data[i + 2]);
                result[n + 1] |= (byte)((mod & 0x3c) >> 2);
                result[n + 2] |= (byte)((mod << 6) & 0xff);

                if (i + 3 >= data.Length) mod = 0xff;
                else
                    mod = (byte)(data[i + 3]);
                result[n + 2] |= (byte)((mod & 0x3f));
                n += 3;
            }
            return result;
        }
        //OUTPUT DATA------------------------------------------------------------------------
        /// <summary>
        /// Передает данные
        /// </summary>
        /// <param name="CMD">Команда</param>
        /// <param name="Buff">Данные для передачи</param>
        public void Write(byte CMD, byte[] Buff, bool Uniq_addr) {
            // Sends a single request frame without waiting for a reply.
            isBusy = true;
            List<byte> outList = new List<byte>();

           
            // 0xFF preamble bytes let the receiving modem synchronise; they are left out of the
            // checksum.
            for (int i = 0; i < HartSettings.PreambuleCnt; i++) {
                outList.Add(0xff);
            }

            // Short frame: delimiter 0x02 and one address byte with bit 7 set. Long frame:
            // delimiter 0x82 and five address bytes, the first holding bit 7 and the low six bits
            // of the manufacturer code, then device type and three ID bytes.
            if (!Uniq_addr) {
                outList.Add(0x02);  //Если используется короткий адрес, то формат кадра должен быть 2
                outList.Add((byte)(HartSettings.ShortAddres | 0x80));
            }
            else {
                outList.Add(0x82);
                outList.Add((byte)(0x80 | (HartSettings.Manufacturer_code & 0x3F)));
                outList.Add(HartSettings.Device_type);
                outList.Add(HartSettings.Device_ID0);
                outList.Add(HartSettings.Device_ID1);
                outList.Add(HartSettings.Device_ID2);
            }
            outList.Add(CMD);
            // The count byte covers only the data bytes that follow it.
            outList.Add((byte)Buff.Length);
            for (int i = 0; i < Buff.Length; i++) {
                outList.Add(Buff[i]);
            }
            // Checksum is the XOR of every byte from the delimiter on. Example, short address 0,
            // command 0, no data: 02 ^ 80 ^ 00 ^ 00 = 82, giving FF FF FF FF FF 02 80 00 00 82.
            byte res = 0;
            for (int i = HartSettings.PreambuleCnt; i < outList.Count; i++) {
                res ^= outList[i];
            }
            outList.Add(res);

            if (debug == true) {
                string Outdata = "Output_data :[ ";
                for (int n = 0; n < outList.Count; n++) {
                    Outdata += outList[n].ToString("X2") + " ";
                }
                Outdata += "]\n\r\n\r";
                LogWrite_data(Outdata);
            }

            if (isOpen) {
                if (RTSena) {
                    // RTS goes high 10 ms before sending so the modem carrier is up when the first
                    // byte leaves.
                    serial.RtsEnable = true;
                    Thread.Sleep(10);
                }
                serial.Write(outList.ToArray(), 0, outList.Count);
                if (RTSena) {
                    // SerialPort.Write can return while bytes are still queued, so RTS is held for
                    // 12 ms per byte; at 1200 baud an 11-bit byte with parity takes about 9.2 ms.
                    // The ten-byte example frame keeps RTS high for 120 ms.
                    Thread.Sleep(outList.Count * 12);
                    serial.RtsEnable = false;
                }
                isBusy = false;
                isDone = false;
                return;
            }
            // With the port closed nothing is sent, isBusy stays set and an error box is shown.
            MessageBox.Show("Порт закрыт", "Ошибка 1", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }



        //WridReadWait-----------------------------------------------ь
        /// <summary>
        /// Передает данные и дожидается ответа от устройства
        /// </summary>
        /// <param name="CMD">Команда</param>
        /// <param name="Buff">Данные для передачи</param>
        /// <returns></returns>
        public _INPUT_DATA ReadWaitSerial(byte CMD, byte[] Buff) {
            // Always uses the long address. Sends the request up to three times and returns the
            // last parsed reply; without any reply, the result keeps CMD 0, Status1 0x80 and
            // isDone false.
            short last_index = 0;
            isBusy = true;
            _INPUT_DATA InData;
            InData.CMD = 0;
            InData.subCMD = 0;
            InData.DataSize = 0;
            InData.Status1 = 0x80;
            InData.Status2 = 0;
            InData.InData = new byte[0];
            InData.isDone = false;



            /*this model [SELVERIA] work wuth unique adres */

            List<byte> outList = new List<byte>();

            for (int i = 0; i < HartSettings.PreambuleCnt; i++) {
                outList.Add(0xff);
            }
            outList.Add(0x82);
            outList.Add((byte)(0x80 | (HartSettings.Manufacturer_code & 0x3F)));
            outList.Add(HartSettings.Device_type);
            outList.Add(HartSettings.Device_ID0);
            outList.Add(HartSettings.Device_ID1);
            outList.Add(HartSettings.Device_ID2);
            outList.Add(CMD);
            outList.Add((byte)Buff.Length);
            for (int i = 0; i < Buff.Length; i++) {
                outList.Add(Buff[i]);
            }

            /*-------------------------this is manual CRC counting--------------*/
            byte res = 0;
            for (int i = HartSettings.PreambuleCnt; i < outList.Count; i++) {
                res ^= outList[i];
            }
            outList.Add(res);



            /// Send request-------------------
            int num_chars = 0;
            try {

                // BytesToRead before sending is the baseline; a reply is detected as a change from
                // this count, and bytes already waiting stay in the buffer and are read together
                // with the reply. After each read the baseline is what is left unread.
                num_chars = serial.BytesToRead;
            }
            catch (Exception ex) {
                if (debug == true) {
                    LogWrite_data("\n\rОшибка порта" + ex.Message + num_chars.ToString() + "\n\r");

                }
            }


            if (debug == true) {
                LogWrite_data("\n\rold_buf= " + num_chars.ToString() + "\n\r");
            }


            /// <summary>
            /// реализация цикла опроса
            /// num_request-колличество попыток опроса
            /// </summary>
            n_request = 1;
            // Setting num_request to 4 ends the loop after the current pass; otherwise the request
            // is sent again, three sends at most.
            for (int num_request = 0; num_request < 3; num_request++) {

                if (isOpen) {
                    if (RTSena) {
                        serial.RtsEnable = true;
                        Thread.Sleep(10);
                    }
                    if (debug == true) {
                        string Outdata = "Output_data :[ ";
                        for (int n = 0; n < outList.Count; n++) {
                            Outdata += outList[n].ToString("X2") + " ";
                        }
                        Outdata += "]\n\r";
                        LogWrite_data(Outdata);
                    }
                    if (serial.IsOpen) {
                        serial.Write(outList.ToArray(), 0, outList.Count);
                    }


                    if (RTSena) {
                        Thread.Sleep(outList.Count * 12);
                        serial.RtsEnable = false;
                    }
                    isDone = false;

                }
                else {
                    // With the port closed nothing is sent; the BytesToRead call below then throws
                    // and the catch returns the default result.
                    num_request = 4;
                    InData.isDone = false;
                }

                // Fixed one-second wait for the device to answer.
                Thread.Sleep(1000);

                /*основной блок приема данных*/
                try {
                    // If the count is unchanged after that second, one more 400 ms wait follows
                    // before the attempt counts as unanswered; once any new byte is seen, reading
                    // starts at once without waiting for the rest of the frame.
                    while (num_chars == serial.BytesToRead) {
                        Thread.Sleep(400);
                        if (num_chars == serial.BytesToRead) {
                            break;
                        }

                    }
                }
                catch {
                    isDone = false;
                    return InData;
                }

                if (num_chars != serial.BytesToRead) {

                    // Reads everything now buffered, baseline bytes included, and passes it to
                    // Analize_data2.
                    int num = serial.BytesToRead;
                    byte[] buf = new byte[num];
                    serial.Read(buf, 0, num);
                    num_chars = serial.BytesToRead;

                    InData = Analize_data2(buf);
                    // A long-frame reply whose checksum passed gives the device ID, so later
                    // requests address the device that answered: the three bytes after the
                    // delimiter, manufacturer and type, however many preambles come first.
                    if (InData.isDone && (buf[frameStart] & 0x80) == 0x80) {
                        HartSettings.Device_ID0 = buf[frameStart + 3];
                        HartSettings.Device_ID1 = buf[frameStart + 4];
                        HartSettings.Device_ID2 = buf[frameStart + 5];
                    }
                    // A reply for another command leaves the loop running, so the request is sent
                    // again.
                    if (InData.CMD == CMD)
                    {
                        // For command 158 the loop stops only when rcv_index from the reply equals
                        // last_index; a new index is kept as last_index and makes the loop send
                        // again and count a re-request.
                        if (InData.CMD == 158)//проверка на переизбранные данные
                        {
                            if (last_index != rcv_index) {
                                last_index = rcv_index;
                                n_request += 1;
                                if (debug == true) {
                                    string message = "re-request: ";
                                    message += n_request.ToString() + "\n\r";
                                    LogWrite_data(message);
                                }

                            }
                            else {
                                num_request = 4;
                            }
                        }
                        else {
                            num_request = 4;
                        }
                    }

                }

                else {

                    InData.isDone = false;
                }

            }
            isBusy = false;
            return InData;


        }





        /// <summary>
        /// Same send, wait and parse sequence as ReadWaitSerial, but the caller picks short or long
        /// addressing and the device ID bytes are not changed from the reply.
        /// </summary>
        public _INPUT_DATA ReadWait(byte CMD, byte[] Buff, bool Uniq_addr) {


            short last_index = 0;
            isBusy = true;
            _INPUT_DATA InData;
            InData.CMD = 0;
            InData.subCMD = 0;
            InData.DataSize = 0;
            InData.Status1 = 0x80;
            InData.Status2 = 0;
            InData.InData = new byte[0];
            InData.isDone = false;

            List<byte> outList = new List<byte>();

            /**************************** Разделитель****************************/
            for (int i = 0; i < HartSettings.PreambuleCnt; i++) {
                outList.Add(0xff);
            }

            // Frame layout matches Write, so the same checksum example applies.
            if (!Uniq_addr) {
                outList.Add(0x02); //Если используется короткий адрес, то формат кадра должен быть 2
                outList.Add((byte)(HartSettings.ShortAddres | 0x80));
            }
            else {
                outList.Add(0x82);
                outList.Add((byte)(0x80 | (HartSettings.Manufacturer_code & 0x3F)));
                outList.Add(HartSettings.Device_type);
                outList.Add(HartSettings.Device_ID0);
                outList.Add(HartSettings.Device_ID1);
                outList.Add(HartSettings.Device_ID2);
            }

            outList.Add(CMD);
            outList.Add((byte)Buff.Length);
            for (int i = 0; i < Buff.Length; i++) {
                outList.Add(Buff[i]);
            }

            /*-------------------------this is manual CRC counting--------------*/
            byte res = 0;
            for (int i = HartSettings.PreambuleCnt; i < outList.Count; i++) {
                res ^= outList[i];
            }
            outList.Add(res);



            /// Send request-------------------
            int num_chars = 0;
            try {

                num_chars = serial.BytesToRead;
            }
            catch (Exception ex) {
                if (debug == true) {
                    LogWrite_data("\n\rОшибка порта" + ex.Message + num_chars.ToString() + "\n\r");

                }
            }


            if (debug == true) {
                LogWrite_data("\n\rold_buf= " + num_chars.ToString() + "\n\r");
            }


            /// <summary>
            /// реализация цикла опроса
            /// num_request-колличество попыток опроса
            /// </summary>
            n_request = 1;
            for (int num_request = 0; num_request < 3; num_request++) {

                if (isOpen) {
                    if (RTSena) {
                        serial.RtsEnable = true;
                        Thread.Sleep(10);
                    }
                    if (debug == true) {
                        string Outdata = "Output_data :[ ";
                        for (int n = 0; n < outList.Count; n++) {
                            Outdata += outList[n].ToString("X2") + " ";
                        }
                        Outdata += "]\n\r";
                        LogWrite_data(Outdata);
                    }
                    if (serial.IsOpen) {
                        serial.Write(outList.ToArray(), 0, outList.Count);
                    }


                    if (RTSena) {
                        Thread.Sleep(outList.Count * 12);
                        serial.RtsEnable = false;
                    }
                    isDone = false;

                }
                else {
                    num_request = 4;
                    InData.isDone = false;
                }

                Thread.Sleep(1000);

                /*основной блок приема данных*/
                try {
                    // Same one-second wait plus at most one 400 ms extra wait as ReadWaitSerial;
                    // an exception here, such as from a closed port, returns the default result.
                    while (num_chars == serial.BytesToRead) {
                        Thread.Sleep(400);
                        if (num_chars == serial.BytesToRead) {
                            break;
                        }
                    }
                }
                catch {
                    isDone = false;
                    return InData;
                }

                if (num_chars != serial.BytesToRead) {

                    int num = serial.BytesToRead;
                    byte[] buf = new byte[num];
                    serial.Read(buf, 0, num);
                    num_chars = serial.BytesToRead;

                    // No address bytes are copied here, so HartSettings keeps whatever ID the
                    // caller set.
                    InData = Analize_data2(buf);
                    if (InData.CMD == CMD) {
                        if (InData.CMD == 158)//проверка на переизбранные данные
                        {
                            if (last_index != rcv_index) {
                                last_index = rcv_index;
                                n_request += 1;
                                if (debug == true) {
                                    string message = "re-request: ";
                                    message += n_request.ToString() + "\n\r";
                                    LogWrite_data(message);
                                }


                            }
                            else {
                                num_request = 4;
                            }
                        }
                        else {
                            num_request = 4;
                        }
                    }

                }

                else {

                    InData.isDone = false;
                }

            }
            isBusy = false;
            return InData;


        }


        /// <summary>
        /// Finds the delimiter in a raw receive buffer, checks the XOR checksum and unpacks
        /// command, count, status bytes and data. An indexing failure on a short or garbled buffer
        /// is caught and returns the result as built so far.
        /// </summary>
        private _INPUT_DATA Analize_data2(byte[] data) {
            _INPUT_DATA result;
            result.CMD = 0;
            result.subCMD = 0;
            result.DataSize = 0;
            result.InData = new byte[0];
            result.Status1 = 0;
            result.Status2 = 0;
            result.isDone = false;



            int preambleCnt = 0;

            List<byte> InData = new List<byte>();

            for (int i = 0; i < data.Length; i++) {
                // The first byte with bits 6–3 clear and low three bits equal to 6 is the
                // delimiter, matching 0x06 and 0x86 and skipping 0xFF preambles. With no match
                // preambleCnt stays 0 and byte 0 is treated as the delimiter.
                if ((data[i] & 0x78) == 0 && (data[i] & 0x07) == 6) {
                    preambleCnt = i;
                    break;

                }
            }
            frameStart = preambleCnt;


            byte CRC = 0;
            try {
                // Bit 7 of the delimiter selects the long layout. Short layout: count at +3, then
                // count bytes of status and data, then the checksum, so the frame ends before +5 +
                // count. Long layout has five address bytes, moving the count to +7 and the end to
                // +9 + count.
                byte Delimiter = data[preambleCnt];
                byte Num = data[preambleCnt + 3];
                int index = (preambleCnt + 5 + Num);

                if ((Delimiter & 0x80) == 0x80) {
                    Num = data[preambleCnt + 7];
                    index = (preambleCnt + 9 + Num);

                }

                // XOR runs from the delimiter through the checksum, so a good frame gives 0.
                // Example short reply 06 80 00 02 00 00 84: 06 ^ 80 ^ 02 ^ 84 = 0. A frame longer
                // than the buffer gets 0xFF and fails.
                if (index <= data.Length) {
                    for (int i = preambleCnt; i < index; i++) {
                        CRC ^= data[i];
                    }
                }
                else {
                    CRC = 0xff;

                }


                // результат в hex
                if (debug == true) {
                    string outMessage = "Input_data :[ ";
                    for (int n = 0; n < data.Length; n++) {
                        outMessage += data[n].ToString("X2") + " ";
                    }
                    outMessage += "]\n";

                    outMessage += "PreambleCnt = ";//Количество разделителей cвыполнено
                    outMessage += preambleCnt.ToString() + " \n";

                    outMessage += "CheckSum = ";
                    outMessage += CRC.ToString("X2") + " \n";
                    LogWrite_data(outMessage);
                }


                if (CRC == 0) {
                    if (debug == true) {
                        LogWrite_data("Done\r\n");
                    }

                    _POLLING adr = _POLLING.Polling_addres;
                    if ((data[preambleCnt] & 0x80) == 0x80) {
                        adr = _POLLING.Unique_addres;
                    }


                    // Short layout: command at +2, count at +3, status at +4 and +5, data from +6.
                    if (adr == _POLLING.Polling_addres) {
                        result.CMD = data[preambleCnt + 2];
                        result.DataSize = data[preambleCnt + 3];


                        _status_byte_1 = data[preambleCnt + 4];
                        _status_byte_2 = data[preambleCnt + 5];


                        // Data runs to the byte before the frame's checksum, so bytes after the
                        // frame are left out; DataSize is the frame's own count and includes the
                        // two status bytes.
                        for (int i = preambleCnt + 6; i < index - 1; i++) {
                            InData.Add(data[i]);
                        }
                        result.InData = InData.ToArray();
                        result.isDone = true;

                    }
                    else {
                        // Long layout moves every field four bytes later; only this branch
                        // refreshes ProcessParams through HartStatus.
                        result.CMD = data[preambleCnt + 6];
                        result.DataSize = data[preambleCnt + 7];

                        _status_byte_1 = data[preambleCnt + 8];
                        _status_byte_2 = data[preambleCnt + 9];

                        HartStatus(Status_byte_1, Status_byte_2);

                        for (int i = preambleCnt + 10; i < index - 1; i++) {
                            InData.Add(data[i]);
                        }
                        result.InData = InData.ToArray();
                        result.isDone = true;

                    }
                    result.Status1 = _status_byte_1;
                    result.Status2 = _status_byte_2;

                    if (debug == true) {
                        string outMessage = "#\n";
                        outMessage += "CMD = ";
                        outMessage += result.CMD.ToString() + " \n";

                        outMessage += "DataSize = ";
                        outMessage += result.DataSize.ToString() + " \n";

                        outMessage += "Status1 = ";
                        outMessage += result.Status1.ToString() + " \n";

                        outMessage += "Status2 = ";
                        outMessage += result.Status2.ToString() + " \n";

                        outMessage += "data :[ ";
                        for (int n = 0; n < result.InData.Length; n++) {
                            outMessage += result.InData[n].ToString("X2") + " ";
                        }
                        outMessage += "]\n#\r\n";
                        LogWrite_data(outMessage);
                    }

                    // Command 158 carries a big-endian 16-bit index in its first two data bytes;
                    // swapping them lets BitConverter read it on a little-endian machine, so 01 02
                    // gives 258.
                    if (result.CMD == 158) {
                        byte[] b = new byte[2];


                        b[1] = result.InData[0];
                        b[0] = result.InData[1];

                        rcv_index = BitConverter.ToInt16(b, 0);
                    }

                    return result;
                }
                else {
                    // A checksum failure returns the zeroed result with isDone false, and the
                    // status byte fields keep their previous values.
                    if (debug == true) {
                        LogWrite_data("CRC Error\r\n\r\n");
                    }
                    isDone = false;
                    return result;

                }
            }
            catch {
                isDone = false;
                return result;
            }
        }

        public void HartStatus(byte status1, byte status2)
        {

            // Every flag is cleared first, so a bit that is zero leaves no stale flag from an
            // earlier reply.
            ProcessParams.NOT_DEFINED = false;
            ProcessParams.BUFFER_OVFW = false;
            ProcessParams.MORE_STATUS = false;
            ProcessParams.ANALOG_STURATE = false;
            ProcessParams.ANALOG_FIXED = false;
            ProcessParams.CHECKSUMM_ERR = false;
            ProcessParams.COLD_START = false;
            ProcessParams.FRAME_ERR = false;
            ProcessParams.PARITY_ERR = false;
            ProcessParams.COMMUNICATION_ERR = false;
            ProcessParams.PV_OUT_OF_RANGE = false;
            ProcessParams.SV_OUT_OF_RANGE = false;
            ProcessParams.CONFIG_CHANGED = false;
            ProcessParams.DEVICE_FAILED = false;

            // OK_stat1 and OK_stat2 are true only when the whole byte is zero. Without bit 7,
            // status1 is the command's response code and sets no flag; with it, status1 bits 0, 1
            // and 3–7 each set one flag, bit 2 sets none; status2 bits 0–7 each set one flag.
            // Example: status2 0x41 sets PV_OUT_OF_RANGE and CONFIG_CHANGED and clears OK_stat2.
            ProcessParams.OK_stat1 = (status1 == 0);
            if ((status1 & 0x80) == 0) status1 = 0;
            ProcessParams.NOT_DEFINED = (status1 & 0x01) != 0;
            ProcessParams.BUFFER_OVFW = (status1 & 0x02) != 0;
            ProcessParams.CHECKSUMM_ERR = (status1 & 0x08) != 0;
            ProcessParams.FRAME_ERR = (status1 & 0x10) != 0;
            ProcessParams.REWRITE_DATA = (status1 & 0x20) != 0; 
            ProcessParams.PARITY_ERR = (status1 & 0x40) != 0;
            ProcessParams.COMMUNICATION_ERR = (status1 & 0x80) != 0;
            ProcessParams.OK_stat2 = (status2 == 0);
            ProcessParams.PV_OUT_OF_RANGE = (status2 & 0x01) != 0;
            ProcessParams.SV_OUT_OF_RANGE = (status2 & 0x02) != 0;
            ProcessParams.ANALOG_STURATE = (status2 & 0x04) != 0;
            ProcessParams.ANALOG_FIXED = (status2 & 0x08) != 0;
            ProcessParams.MORE_STATUS = (status2 & 0x10) != 0;
            ProcessParams.COLD_START = (status2 & 0x20) != 0;
            ProcessParams.CONFIG_CHANGED = (status2 & 0x40) != 0;
            ProcessParams.DEVICE_FAILED = (status2 & 0x80) != 0;
        }
    }

}
