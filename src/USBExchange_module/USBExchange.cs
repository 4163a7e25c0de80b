/*
 * Frames commands for a serial-attached controller, sends them and decodes the replies into an
 * input-data record. Write, ReadWait and ReadWaitBIG each build the same frame: two header bytes,
 * a two-byte length, the command, a flags byte built from isAutoVals and isAutoEchorgam, the
 * payload, then two trailer bytes. ReadWait and ReadWaitBIG then poll BytesToRead, read everything
 * pending and pass it to USBExchange_Analize_data or Analize_BIGdata. Those parsers check the
 * header and length and split out the command, status bytes and payload. OpenPort has to succeed
 * first, since the senders check isOpen, and with debug on, frames and parsed fields are appended
 * to debug_logs.txt beside the assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace USBExchange_module
{
    /// <summary>
    /// Every method works on the single serial instance and on shared fields such as _flags,
    /// isDone, isBusy and the receive buffers, with no locking between calls.
    /// </summary>
    public class USBExchange
    {
        protected bool _isReceivedBigUSBPacket;

        public bool IsReceivedBigUSBPacket
        {
            get { return _isReceivedBigUSBPacket; }
        }

        /// <summary>
        /// Открыт ли порт или нет
        /// </summary>
        protected bool isOpen;

        /// <summary>
        /// Открыт ли порт или нет
        /// </summary>
        public bool IsOpen
        {
            get { return isOpen; }
        }

        /// <summary>
        /// Занят порт или нет
        /// </summary>
        protected bool isBusy;

        public bool IsBusy
        {
            get { return isBusy; }
        }
        /// <summary>
        /// Выход по таймауту
        /// </summary>
        protected bool isTimeout;
        /// <summary>
        /// Пакет выполнен без ошибок
        /// </summary>
        protected bool isDone;

        /// <summary>
        /// Created once and reused: OpenPort configures and opens this instance and ClosePort
        /// closes it, so a later OpenPort reopens the same object.
        /// </summary>
        protected SerialPort serial = new SerialPort();

        #region 

        /// <summary>
        /// The public field and the Debug property set the same flag; while it is true every open,
        /// close, send and parse writes to debug_logs.txt.
        /// </summary>
        public bool debug;

        public bool Debug
        { 
            get
            {
                return debug;
            }
            set
            {
                debug = value;
            }
        }

        protected string portName;

        protected int baudeRate;

        /// <summary>
        /// Скорость 
        /// </summary>
        public int BaudeRate
        {
            get
            {
                return baudeRate;
            }
            set
            {
                baudeRate = value;
            }
        }

        /// <summary>
        /// Rebuilt from zero at the start of each send, so a change to isAutoVals or isAutoEchorgam
        /// only affects frames sent afterwards.
        /// </summary>
        private byte _flags;

        /// <summary>
        /// Автоматическое исполнение команды Вал
        /// </summary>
        public bool isAutoVals;

        /// <summary>
        /// Автоматическое исполнение команды Эхо
        /// </summary>
        public bool isAutoEchorgam;

        /// <summary>
        /// Bit positions inside the flags byte: isAutoVals sets bit 0 (value 1) and isAutoEchorgam
        /// sets bit 1 (value 2), so both on gives a flags byte of 3.
        /// </summary>
        private byte isAutoValsPos = 0;

        private byte isAutoEchorgamPos = 1;

        #endregion

        /// <summary>
        /// Raised by both receive handlers with the received bytes and their count.
        /// </summary>
        public event USBExchange_BigUSBdataEventHandler DetectBigUSBdataReceive;

        /// <summary>
        /// Grows with every ReceiveData1 call; nothing in this class clears it.
        /// </summary>
        private List<Byte> InputBuf = new List<Byte>();

        /// <summary>
        /// Used both as the port's driver read buffer size and as the capacity of
        /// serial_receiver_buffer, so one ReceiveData burst is capped at 38000 bytes.
        /// </summary>
        private const int BIG_BUFFER_SIZE = 38000;

        /// <summary>
        /// Milliseconds of silence that end a burst: after the first byte arrives, ReceiveData sets
        /// ReadTimeout to this value.
        /// </summary>
        private int waitForEnd = 500;
        private int waitingForStart = 1000;
        /// <summary>
        /// Result of the last ReceiveData: the stored byte count after a body read, -3 when reading
        /// the first byte hit an IO error, or -2 when no first byte came before the timeout.
        /// </summary>
        private int COMTimeoutError;
        private int byteRecived;
        private byte[] serial_receiver_buffer = new byte[BIG_BUFFER_SIZE];
        private static CancellationTokenSource _cancelTokenSource = null;
        private CancellationToken _comtoken;
        /// <summary>
        /// Leaves the port closed and debug off; OpenPort must be called before any exchange.
        /// </summary>
        public USBExchange()
        {
            debug = false;
        }

        /// <summary>
        /// Writes one timestamped "Type: Text" line, appending when the log exists and creating it
        /// otherwise; OpenPort and ClosePort use it for their markers.
        /// </summary>
        private void LogWrite_Answer(string Type, string Text)
        {
            StreamWriter w;
            if (File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\debug_logs.txt"))
            {
                w = File.AppendText(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\debug_logs.txt");
                w.WriteLine(DateTime.Now.ToString("HH:mm:ss:fff") + "  " + Type + ":  " + Text);
                w.Close();
                return;
            }
            w = new StreamWriter(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\debug_logs.txt");
            w.WriteLine(DateTime.Now.ToString("HH:mm:ss:fff") + "  " + Type + ":  " + Text);
            w.Close();

        }

        /// <summary>
        /// Appends raw text with no timestamp or newline, so callers add their own line breaks;
        /// File.AppendText creates the file when it is missing.
        /// </summary>
        public void LogWrite_data(string Text)
        {
            StreamWriter w = File.AppendText(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\debug_logs.txt");
            w.Write(Text);
            w.Close();
        }

        /// <summary>
        /// Applies the name and speed, 10 s read and write timeouts and the buffer sizes, then
        /// retries Open until the port reports open or an error ends the loop. If the driver
        /// rejects the baud rate, the speed drops to 64 and Open is tried again. Any other failure
        /// shows a message box and leaves isOpen false. When isOpen is already true nothing is
        /// changed, since an open port refuses a new name and buffer sizes.
        /// </summary>
        public void OpenPort(string PortName, int PortBaudRate)
        {
            if (isOpen)
                return;
            portName = PortName;
            baudeRate = PortBaudRate;
            serial.PortName = portName;
            serial.BaudRate = baudeRate;
            serial.ReadTimeout = 10000;
            serial.WriteTimeout = 10000;
            serial.ReadBufferSize = BIG_BUFFER_SIZE;
            serial.WriteBufferSize = 2048;
            while (!isOpen)
            {
                try
                {
                    serial.Open();
                    // The old log is deleted only after a successful Open, so each debug session
                    // starts with an empty file.
                    if (debug)
                    {
                        if (File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\debug_logs.txt"))
                        {
                            File.Delete(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\debug_logs.txt");
                        }
                        LogWrite_Answer("[  PORT_OPEN ]", "\r\n");
                    }
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    // Only the baud rate is retried with a fallback value; the finally block
                    // refreshes isOpen after every attempt, and that is what ends the loop on
                    // success.
                    if (ex.ParamName == "baudRate")
                        serial.BaudRate = 64;
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Параметры выходят за границы разрешенных.\r\n" + ex.Message, "Ошибка", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        break;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Ошибка открытия порта.\r\n" + ex.Message, "Ошибка!", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    break;
                }
                finally { isOpen = serial.IsOpen; }
            }
        }

        /// <summary>
        /// isOpen is cleared only after Close returns; if Close throws, a warning box is shown and
        /// isOpen keeps its old value.
        /// </summary>
        public void ClosePort()
        {
            try
            {
                serial.Close();
                isOpen = false;
                serial.DtrEnable = false;
                if (debug)
                    LogWrite_Answer("[  PORT_CLOSE ]", "\r\n");
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Unknown or busy port", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Data-received handler that drains whatever is pending into InputBuf and raises
        /// DetectBigUSBdataReceive with the whole accumulated buffer, not just the new bytes. Read
        /// errors are swallowed and the event still fires.
        /// </summary>
        private void ReceiveData1(object sender, SerialDataReceivedEventArgs e)
        {

            try
            {
                int len1 = serial.BytesToRead;
                byte[] buf1 = new byte[len1];
                serial.Read(buf1, 0, len1);
                for (int i = 0; i < buf1.Length; i++)
                {
                    InputBuf.Add(buf1[i]);
                }

            }
            catch
            {

            }
            onDetectBigUSBdataReceive(new USBExchange_BigUSBdataEventArgs(InputBuf.ToArray(), InputBuf.Count));
        }

        /// <summary>
        /// Data-received handler that collects one burst into serial_receiver_buffer. It first
        /// discards pending input and output, then waits for a first byte under the current
        /// ReadTimeout (10000 ms after OpenPort). It then reads 1024-byte chunks under the 500 ms
        /// waitForEnd timeout until the line goes quiet, the buffer fills or _comtoken is
        /// cancelled.
        /// </summary>
        private void ReceiveData(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort serialPort = (SerialPort)sender;
            if (serialPort.IsOpen)
            {
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();
                if (serialPort.BytesToRead > 0)
                    serialPort.ReadExisting();
                int nbytes = 0;
                try
                {
                    serial_receiver_buffer[nbytes++] = Convert.ToByte(serialPort.ReadByte());
                    // The shorter timeout stays on the port after this handler returns, so later
                    // blocking reads also give up after 500 ms.
                    serialPort.ReadTimeout = waitForEnd;
                    try
                    {
                        {
                            byte[] tempBuff = new byte[1024];
                            do
                            {
                                // A TimeoutException from this Read is the normal end of a burst;
                                // it is caught below and the bytes gathered so far are kept.
                                int nb = serialPort.Read(tempBuff, 0, tempBuff.Length);
                                for (int i = 0; i < nb; i++)
                                    if (nbytes < BIG_BUFFER_SIZE)
                                    {
                                        serial_receiver_buffer[nbytes++] = tempBuff[i];
                                    }

                                    else
                                    {
                                        // Stops copying the chunk once 38000 bytes are stored; the
                                        // do-while condition then ends the loop.
                                        COMTimeoutError = -5;
                                        break;
                                    }
                            } while (!_comtoken.IsCancellationRequested && nbytes < BIG_BUFFER_SIZE);
                        }
                    }

                    catch (TimeoutException) { COMTimeoutError = -4; byteRecived = nbytes; }
                    catch (System.IO.IOException) { COMTimeoutError = -3; byteRecived = 0; }
                    finally
                    {
                        // The finally block runs after either catch, so byteRecived and
                        // COMTimeoutError always end as the stored byte count here, replacing -4,
                        // -3 or 0.
                        byteRecived = nbytes;
                        COMTimeoutError = nbytes;
                    }
                }
                catch (System.IO.IOException) { COMTimeoutError = -3; }
                catch (TimeoutException) { COMTimeoutError = -2; }
                // byteRecived is only updated once a first byte was read; if ReadByte failed it
                // still holds the count from the previous call.
                onDetectBigUSBdataReceive(new USBExchange_BigUSBdataEventArgs(serial_receiver_buffer, byteRecived));
                // Clears anything that arrived while handlers ran, so the next data-received call
                // starts a new burst.
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();
                return;
            }
        }

        /// <summary>
        /// Raises the event only when a handler is attached; handlers run synchronously on the
        /// caller's thread.
        /// </summary>
        protected virtual void onDetectBigUSBdataReceive(USBExchange_BigUSBdataEventArgs e)
        {
            if (DetectBigUSBdataReceive != null)
            {
                DetectBigUSBdataReceive(this, e);
            }
        }

        /// <summary>
        /// Sends one framed command without waiting for a reply. The frame is payload + 8 bytes;
        /// for example, a 3-byte payload gives 11 bytes with a length field of 0B 00. isBusy is
        /// cleared only after a successful write; when the port is closed a message box is shown
        /// and isBusy stays true.
        /// </summary>
        public void Write(byte CMD, byte[] Buff)
        {
            isBusy = true;
            _flags = 0;

            if (isAutoVals)
            { _flags |= (byte)(1 << isAutoValsPos); }

            if (isAutoEchorgam)
            { _flags |= (byte)(1 << isAutoEchorgamPos); }

            int lenght = Buff.Length;
            byte[] OutBuf = new byte[lenght + 8];

            // i counts the written bytes and equals the frame length after the trailer; it is a
            // ushort, so GetBytes below yields exactly two bytes.
            ushort i = 0;
            OutBuf[i++] = 31;
            OutBuf[i++] = 119;
            // Two placeholder bytes for the length, filled in once the frame is complete.
            OutBuf[i++] = 0;
            OutBuf[i++] = 0;
            OutBuf[i++] = CMD;
            OutBuf[i++] = _flags;

            for (ushort k = 0; k < lenght; k++)
            {
                OutBuf[i++] = Buff[k];
            }

            OutBuf[i++] = 47;
            OutBuf[i++] = 85;

            // BitConverter uses the machine byte order (little-endian on Windows PCs), so the low
            // byte goes to offset 2; the parsers read it back the same way with ToUInt16.
            BitConverter.GetBytes(i).CopyTo(OutBuf, 2);

            if (debug)
            {
                string OutputString = "Output_data :[ ";
                for (int k = 0; k < OutBuf.Length; k++)
                    OutputString = OutputString + OutBuf[k].ToString("X2") + " ";
                OutputString = OutputString + "]\n\r" + "\n\r";
                LogWrite_data(OutputString);
            }

            if (isOpen)
            {
                // Writes exactly i bytes, which equals OutBuf.Length.
                serial.Write(OutBuf, 0, i);
                isBusy = false;
                isDone = false;
            }

            else
            {
                MessageBox.Show("Порт закрыт", "Ошибка 1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends a framed command and waits for the reply by polling BytesToRead: 450 ms after
        /// sending, then at most one more 180 ms wait if nothing new has come. When the count has
        /// changed, it is polled every 180 ms until it stops growing, then everything pending is
        /// read and parsed; otherwise the result has isDone false. Both port buffers are discarded
        /// and isBusy is cleared before returning; a closed port returns earlier and, as in Write,
        /// leaves isBusy set.
        /// </summary>
        public ElsaZa._INPUT_DATA ReadWait(byte CMD, byte[] Buff)
        {
            isBusy = true;
            _flags = 0;
            if (isAutoVals)
            { _flags |= (byte)(1 << isAutoValsPos); }

            if (isAutoEchorgam)
            { _flags |= (byte)(1 << isAutoEchorgamPos); }

            // Default result for every failure path; it echoes the sent command with zero status
            // bytes and no data.
            ElsaZa._INPUT_DATA Input_data = new ElsaZa._INPUT_DATA()
            {
                CMD = CMD,
                DataSize = 0,
                InData = new byte[] { },
                isDone = false,
                Status1 = 0x00,
                Status2 = 0x00
            };

            int lenght = Buff.Length;
            byte[] OutBuf = new byte[lenght + 8];

            ushort i = 0;
            OutBuf[i++] = 31;
            OutBuf[i++] = 119;
            OutBuf[i++] = 0;
            OutBuf[i++] = 0;
            OutBuf[i++] = CMD;
            OutBuf[i++] = _flags;

            for (ushort k = 0; k < lenght; k++)
            {
                OutBuf[i++] = Buff[k];
            }

            OutBuf[i++] = 47;
            OutBuf[i++] = 85;

            BitConverter.GetBytes(i).CopyTo(OutBuf, 2);

            // Snapshot of the bytes already waiting before the send; a reply is detected only as a
            // change from this count. If the property throws, the snapshot stays 0.
            int oldBytesToRead = 0;
            try
            {
                oldBytesToRead = serial.BytesToRead;
            }
            catch (Exception e)
            {
                if (debug)
                    LogWrite_data("\n\r" + "Ошибка порта" + e.Message + oldBytesToRead.ToString() + "\n\r");
            }

            if (debug)
                LogWrite_data("CMD = " + CMD.ToString() + "\n\r" + "old_buf = " + oldBytesToRead.ToString() + "\n\r"); 

            if (isOpen)
            {
                if (debug)
                {
                    string OutputString = "Output_data :[ ";
                    for (int k = 0; k < OutBuf.Length; k++)
                        OutputString = OutputString + OutBuf[k].ToString("X2") + " ";
                    OutputString = OutputString + "]\n\r";
                    LogWrite_data(OutputString);
                }

                try
                {
                    if (serial.IsOpen)
                        serial.Write(OutBuf, 0, i);
                }
                catch (Exception e)
                {
                    if (debug)
                        LogWrite_data("\n\r" + "Ошибка порта" + e.Message + oldBytesToRead.ToString() + "\n\r");
                }
                isDone = false;
            }

            else
            {
                // Nothing is sent, but the method still goes on to poll. BytesToRead on a closed
                // port throws, so the catch below returns the default result.
                Input_data.isDone = false;
            }
            Thread.Sleep(450);
            try
            {
                // Runs at most once: either new bytes appeared within 450 ms and the body is
                // skipped, or it sleeps 180 ms and stops whatever the count is then.
                while (oldBytesToRead == serial.BytesToRead)
                {
                    Thread.Sleep(180);
                    if (oldBytesToRead == serial.BytesToRead)
                        break;
                    
                }
            }

            catch
            {
                isDone = false;
                return Input_data;
            }

            if (oldBytesToRead != serial.BytesToRead)
            {
                // Waits while a reply longer than the first wait is still arriving, then reads all
                // pending bytes, including any that were already waiting before the send.
                int arrived;
                do
                {
                    arrived = serial.BytesToRead;
                    Thread.Sleep(180);
                } while (arrived != serial.BytesToRead);
                int inData = serial.BytesToRead;
                byte[] bytes = new byte[inData];
                serial.Read(bytes, 0, inData);
                Input_data = USBExchange_Analize_data(bytes);
            }
            else
            {
                Input_data.isDone = false;
                if(debug)
                    LogWrite_data("isDone = false\n\r");
            }
            // Drops whatever arrived after the read, so the next exchange starts with an empty
            // input buffer.
            serial.DiscardInBuffer();
            serial.DiscardOutBuffer();
            isBusy = false;

            return Input_data;
        }

        /// <summary>
        /// Parses a reply frame: header bytes at 0 and 1, total length at 2–3, command at 5,
        /// Status1 and Status2 at 6 and 7, payload from offset 8. The payload size is length − 10;
        /// for example, length 14 gives DataSize 4 and InData = data[8..11]. The frame is accepted
        /// when data holds at least length bytes, and any extra bytes are ignored.
        /// </summary>
        private ElsaZa._INPUT_DATA USBExchange_Analize_data(byte[] data)
        {
            // Default returned on any rejection; it carries CMD 0xA2 rather than the command that
            // was sent.
            ElsaZa._INPUT_DATA Input_data = new ElsaZa._INPUT_DATA()
            {
                CMD = 0xA2,
                DataSize = 0,
                InData = new byte[] { },
                isDone = false,
                Status1 = 0x00,
                Status2 = 0x00
            };

            // An empty or too-short array, or a length below 10 that makes the InData size
            // negative, throws inside this try and ends in the catch with the result's isDone
            // still false.
            try
            {
                if ((data[0] == 31) && (data[1] == 119))
                {
                    ushort lenght = BitConverter.ToUInt16(data, 2);

                    if (data.Length >= lenght)
                    {
                        Input_data.CMD = data[5];
                        Input_data.Status1 = data[6];
                        Input_data.Status2 = data[7];
                        Input_data.DataSize = (ushort)(lenght - 10);
                        Input_data.InData = new byte[lenght - 10];

                        for (int i = 0; i < (lenght - 10); i++)
                        {
                            Input_data.InData[i] = data[i + 8];
                        }

                        Input_data.isDone = true;
                    }
                    else
                    {
                        if (debug) LogWrite_data("Len Error!\r\n\r\n");
                        Input_data.isDone = false;
                        return Input_data;
                    }

                    if (debug)
                    {
                        string InputString = "Input_data :[ ";
                        for (int i = 0; i < data.Length; i++)
                            InputString = InputString + data[i].ToString("X2") + " ";
                        InputString = InputString + "]\n";

                        LogWrite_data(InputString);

                        LogWrite_data("Done\r\n");
                        InputString = "#\n";
                        InputString = InputString + "CMD = ";
                        InputString = InputString + Input_data.CMD.ToString() + " \n";
                        InputString = InputString + "DataSize = ";
                        InputString = InputString + Input_data.DataSize.ToString() + " \n";
                        InputString = InputString + "Status1 = ";
                        InputString = InputString + Input_data.Status1.ToString() + " \n";
                        InputString = InputString + "Status2 = ";
                        InputString = InputString + Input_data.Status2.ToString() + " \n";
                        InputString = InputString + "data :[ ";
                        for (int i = 0; i < Input_data.InData.Length; i++)
                            InputString = InputString + Input_data.InData[i].ToString("X2") + " ";
                        InputString = InputString + "]\n#\r\n";
                        LogWrite_data(InputString);
                    }
                    return Input_data;
                }
                else
                {
                    if (debug) LogWrite_data("Packet Error\r\n\r\n");
                    isDone = false;
                    return Input_data;
                }
            }

            catch
            {
                isDone = false;
                return Input_data;
            }
        }

        /// <summary>
        /// Same exchange as ReadWait, but with a 500 ms first wait and a 100 ms poll, a read whose
        /// errors are ignored, and Analize_BIGdata as the parser. Its default result carries CMD
        /// 0xA2 instead of the sent command, and no hex dump of the outgoing frame is logged.
        /// </summary>
        public ElsaZa._INPUT_DATA ReadWaitBIG(byte CMD, byte[] Buff)
        {
            isBusy = true;
            _flags = 0;
            if (isAutoVals)
            { _flags |= (byte)(1 << isAutoValsPos); }

            if (isAutoEchorgam)
            { _flags |= (byte)(1 << isAutoEchorgamPos); }

            ElsaZa._INPUT_DATA Input_data = new ElsaZa._INPUT_DATA()
            {
                CMD = 0xA2,
                DataSize = 0,
                InData = new byte[] { },
                isDone = false,
                Status1 = 0x00,
                Status2 = 0x00
            };

            int lenght = Buff.Length;
            byte[] OutBuf = new byte[lenght + 8];

            ushort i = 0;
            OutBuf[i++] = 31;
            OutBuf[i++] = 119;
            OutBuf[i++] = 0;
            OutBuf[i++] = 0;
            OutBuf[i++] = CMD;
            OutBuf[i++] = _flags;

            for (ushort k = 0; k < lenght; k++)
            {
                OutBuf[i++] = Buff[k];
            }

            OutBuf[i++] = 47;
            OutBuf[i++] = 85;

            BitConverter.GetBytes(i).CopyTo(OutBuf, 2);

            int oldBytesToRead = 0;
            try
            {
                oldBytesToRead = serial.BytesToRead;
            }
            catch (Exception e)
            {
                if (debug)
                    LogWrite_data("\n\r" + "Ошибка порта" + e.Message + oldBytesToRead.ToString() + "\n\r");
            }

            if (debug)
                LogWrite_data("\n\r" + "old_buf= " + oldBytesToRead.ToString() + "\n\r"); 

            if (isOpen)
            {
                if (serial.IsOpen)
                    serial.Write(OutBuf, 0, i);
                isDone = false;
            }
            else
            {
                Input_data.isDone = false;
            }

            Thread.Sleep(500);
            try
            {
                while (oldBytesToRead == serial.BytesToRead)
                {
                    Thread.Sleep(100);
                    if (oldBytesToRead == serial.BytesToRead)
                        break;
                }
            }

            catch
            {
                isDone = false;
                return Input_data;
            }

            if (oldBytesToRead != serial.BytesToRead)
            {
                // A large reply may still be streaming in: the count is polled until it stops
                // growing, so the whole frame is read.
                int arrived;
                do
                {
                    arrived = serial.BytesToRead;
                    Thread.Sleep(100);
                } while (arrived != serial.BytesToRead);
                int inData = serial.BytesToRead;
                byte[] bytes = new byte[inData];
                try
                {
                    // If Read throws, bytes stays zero-filled and Analize_BIGdata rejects it at
                    // the header check.
                    serial.Read(bytes, 0, inData);
                }
                catch
                {

                }
                Input_data = Analize_BIGdata(bytes);
            }
            else
            {
                Input_data.isDone = false;
            }
            serial.DiscardInBuffer();
            serial.DiscardOutBuffer();
            isBusy = false;

            return Input_data;
        }

        /// <summary>
        /// Parses like USBExchange_Analize_data, but also stores byte 4 as subCMD and sets DataSize
        /// to the whole frame length. For example, length 14 gives DataSize 14, while InData still
        /// holds the 4 bytes from offset 8.
        /// </summary>
        private ElsaZa._INPUT_DATA Analize_BIGdata(byte[] data)
        {
            ElsaZa._INPUT_DATA Input_data = new ElsaZa._INPUT_DATA()
            {
                CMD = 0xA2,
                DataSize = 0,
                InData = new byte[] { },
                isDone = false,
                Status1 = 0x00,
                Status2 = 0x00
            };

            try
            {
                if ((data[0] == 31) && (data[1] == 119))
                {
                    ushort lenght = BitConverter.ToUInt16(data, 2);

                    // Frames longer than the received data are rejected with isDone false; a
                    // length below 10 throws when InData is sized and ends in the catch.
                    if (data.Length >= lenght)
                    {
                        Input_data.subCMD = data[4];
                        Input_data.CMD = data[5];
                        Input_data.Status1 = data[6];
                        Input_data.Status2 = data[7];
                        Input_data.DataSize = lenght;
                        Input_data.InData = new byte[lenght - 10];

                        for (int i = 0; i < (lenght - 10); i++)
                        {
                            Input_data.InData[i] = data[i + 8];
                        }

                        Input_data.isDone = true;
                    }
                    else
                    {
                        if (debug) LogWrite_data("Len Error\r\n\r\n");
                        Input_data.isDone = false;
                        return Input_data;
                    }

                    if (debug)
                    {
                        string InputString = "Input_data :[ ";
                        for (int i = 0; i < data.Length; i++)
                            InputString = InputString + data[i].ToString("X2") + " ";
                        InputString = InputString + "]\n";

                        LogWrite_data(InputString);

                        LogWrite_data("Done\r\n");
                        InputString = "#\n";
                        InputString = InputString + "CMD = ";
                        InputString = InputString + Input_data.CMD.ToString() + " \n";
                        InputString = InputString + "DataSize = ";
                        InputString = InputString + Input_data.DataSize.ToString() + " \n";
                        InputString = InputString + "Status1 = ";
                        InputString = InputString + Input_data.Status1.ToString() + " \n";
                        InputString = InputString + "data :[ ";
                        for (int i = 0; i < Input_data.InData.Length; i++)
                            InputString = InputString + Input_data.InData[i].ToString("X2") + " ";
                        InputString = InputString + "]\n#\r\n";
                        LogWrite_data(InputString);
                    }
                    return Input_data;
                }
                else
                {
                    if (debug) LogWrite_data("Packet Error\r\n\r\n");
                    isDone = false;
                    return Input_data;
                }
            }

            catch
            {
                isDone = false;
                return Input_data;
            }
        }
    }
}
