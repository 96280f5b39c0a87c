/*
 * Wraps one SerialPort in a process-wide singleton. Open applies the port settings from
 * Settings.SerialPort and reports the result through StatusChanged. Received bytes reach
 * serialPort_DataReceived, are decoded one character per byte and are handed to the DataReceived
 * delegate, which users replace by assignment. Under Mono, where no DataReceived event is raised,
 * Open starts PollReceivedBytes to feed the same handler. The Send overloads clear a buffer and
 * wait 250 ms before writing, and failures are rethrown as DalroriaException with a localized
 * message.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;


namespace ZenveDor
{
    public sealed class RS232 : IRS232
    {
        #region Delegates

        public delegate void EventHandler(String param);

        #endregion Delegates

        #region Variables

        /// <summary>
        /// These are delegates, not events: each starts as a no-op lambda, and assigning one
        /// replaces the previous handler for every user of the singleton.
        /// </summary>
        public EventHandler StatusChanged = param => { };
        public EventHandler DataReceived = param => { };
        public EventHandler ErrorReceived = param => { };

        private SerialPort serialPort;

        #endregion Variables

        #region Constructor

        //creates instance of signleton class,  initialization done here
        private static readonly RS232 instance = new RS232();
        private RS232()
        {
            try
            {
                serialPort = new SerialPort();

                // A threshold of 1 raises DataReceived for every byte, so callers receive
                // arbitrarily small chunks.
                // Mono does not implement the threshold (it throws); PollReceivedBytes passes on
                // every chunk there.
                if (Type.GetType("Mono.Runtime") == null)
                    serialPort.ReceivedBytesThreshold = 1;
                // Handlers are attached once here; Open and Close keep working on this same
                // SerialPort object, so the handlers stay attached across reopening.
                serialPort.DataReceived += serialPort_DataReceived;
                serialPort.ErrorReceived += serialPort_ErrorReceived;
            }
            catch (Exception)
            {
                throw new DalroriaException(Localization.Resources.ErrorInitializingComPort, DalroriaException.DalroriaExceptionType.Error);
            }
        }
        #endregion Constructor

        #region EventHandlers

        void serialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            ErrorReceived(e.ToString());
        }
        void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
				// The buffer can hold a whole read buffer; Read returns only what is available,
				// e.g. 3 waiting bytes give a 3-character string.
				if (serialPort.BytesToRead > 0)
				{
					Byte[] bytes = new Byte[serialPort.ReadBufferSize + 1];
					try
					{
						// A read that exceeds the 500 ms ReadTimeout is ignored without raising
						// anything.
						int numberOfBytesRead = serialPort.Read(bytes, 0, serialPort.ReadBufferSize);
						// ISO-8859-1 maps each byte 0 to 255 to the character with the same code,
						// so the string keeps every byte, including non-ASCII ones.
						String data = System.Text.Encoding.GetEncoding("ISO-8859-1").GetString(bytes, 0, numberOfBytesRead);
						DataReceived(data);

					}
					catch (TimeoutException)
					{
					}
				}
			}
			catch (Exception)
			{
                // Other failures, including an exception thrown by a DataReceived handler, are
                // reported as a localized receive error.
                System.Diagnostics.Debug.WriteLine("serielport datareceived");
				ErrorReceived(Localization.Resources.ErrorReceivingComPortData);
			}

        }

        /// <summary>
        /// Stands in for the DataReceived event that Mono's SerialPort does not raise: while
        /// the port is open, bytes that have arrived are read as the event would read them.
        /// </summary>
        void PollReceivedBytes()
        {
            try
            {
                // Checks for bytes every 10 ms; the thread ends when the port closes or any call
                // throws.
                while (serialPort.IsOpen)
                {
                    if (serialPort.BytesToRead > 0)
                        serialPort_DataReceived(serialPort, null);
                    Thread.Sleep(10);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion EventHandlers

        #region Properties

        public static RS232 Instance
        {
            get { return instance; }
        }

        public string PortName
        {
            get
            {
                // Returns the saved setting rather than the live port's name.
                return Settings.SerialPort.PortName;
            }

            set
            {
                try
                {
                    // Settings is written first, so it keeps the new name even when SerialPort
                    // rejects it, for example while the port is open.
                    Settings.SerialPort.PortName = value;
                    serialPort.PortName = value;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorComPortNameInvalid, DalroriaException.DalroriaExceptionType.Info);
                }
            }
        }

        public bool RTSEnabled
        {
            get
            {
                return serialPort.RtsEnable;
            }

            set
            {
                try
                {
                    serialPort.RtsEnable = value;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInComPort, DalroriaException.DalroriaExceptionType.Error);
                }
            }
        }

        #endregion Properties

        #region Methods

        public void Open()
        {
            try
            {
                // Closing first matters because SerialPort rejects a PortName change while open;
                // the settings below are applied to the closed port.
                Close();

                if (Settings.SerialPort.DataBits == Settings.SerialPort.eDataBits.Nine)
                {
                    throw new DalroriaException(Localization.Resources.ErrorNoSupportOf9Databits, DalroriaException.DalroriaExceptionType.Warning);
                }

                serialPort.PortName = Settings.SerialPort.PortName;
                serialPort.BaudRate = Settings.SerialPort.BaudRate;
                serialPort.Parity = Settings.SerialPort.Parity;
                serialPort.DataBits = (int)Settings.SerialPort.DataBits;
                serialPort.StopBits = Settings.SerialPort.StopBits;
                // Reads and writes give up after 500 ms; the receive handler ignores read
                // timeouts.
                serialPort.ReadTimeout = 500;
                serialPort.WriteTimeout = 500;
				
				System.Threading.Thread.Sleep(150);
                serialPort.Open();
                // Mono's SerialPort raises no DataReceived: a thread passes the bytes on.
                if (Type.GetType("Mono.Runtime") != null)
                    new Thread(PollReceivedBytes) { IsBackground = true }.Start();
            }
            catch (System.IO.IOException)
            {
                // IOException is reported as a port that does not exist and
                // UnauthorizedAccessException as a port already in use, each both as status text
                // and as a warning.
                StatusChanged(string.Format(Localization.Resources.DoesNotExists, Settings.SerialPort.PortName));
                throw new DalroriaException(string.Format(Localization.Resources.DoesNotExists, Settings.SerialPort.PortName), DalroriaException.DalroriaExceptionType.Warning);
            }
            catch (UnauthorizedAccessException)
            {
                StatusChanged(string.Format(Localization.Resources.AlreadyInUse, Settings.SerialPort.PortName));
                throw new DalroriaException(string.Format(Localization.Resources.AlreadyInUse, Settings.SerialPort.PortName), DalroriaException.DalroriaExceptionType.Warning);
            }
            catch (Exception)
            {
                throw new DalroriaException(Localization.Resources.ErrorOpeningCOMPort, DalroriaException.DalroriaExceptionType.Error);
            }
            try
            {

                if (serialPort.IsOpen)
                {
                    // Builds a summary such as "COM3: 9600 bps, 8N1, no handshake": parity shows
                    // its first letter and StopBits its enum number, so One shows 1, Two 2 and
                    // OnePointFive 3.
                    String parity = serialPort.Parity.ToString().Substring(0, 1);

                    String handshake = serialPort.Handshake.ToString();
                    if (serialPort.Handshake == Handshake.None)
                        handshake = "no handshake";

                    StatusChanged(String.Format("{0}: {1} bps, {2}{3}{4}, {5}",
                                    serialPort.PortName, serialPort.BaudRate, serialPort.DataBits,
                                    parity, (int)serialPort.StopBits, handshake));
                }
                else
                {

                    StatusChanged(string.Format(Localization.Resources.AlreadyInUse, Settings.SerialPort.PortName));
                }
            }
            catch (Exception)
            {
                throw new DalroriaException(Localization.Resources.ErrorRs232Communication, DalroriaException.DalroriaExceptionType.Error);
            }
        }
        public void Close()
        {
            try
            {
                // Buffers are discarded and StatusChanged is raised only when the port was open;
                // Dispose runs in both cases.
                if (serialPort != null)
                {
                    if (IsOpen)
                    {
                        DiscardBuffers();
                        serialPort.Close();
                        StatusChanged(Localization.Resources.ConnectionClosed);
                    }
                    serialPort.Dispose();
                }
            }
            catch (Exception)
            {
                throw new DalroriaException(Localization.Resources.ErrorComPortCouldNotBeClosed, DalroriaException.DalroriaExceptionType.Error);
            }
        }

        public bool IsOpen
        {
            get
            {
                try
                {
                    // Reports false instead of throwing when the port state cannot be read.
                    return serialPort.IsOpen;
                }
                catch (Exception)
                {
                }
                return false;
            }
        }

        public String[] GetAvailablePorts()
        {

            List<string> ports = null;
            string[] result = null;

            ports = new List<string>();
            try
            {
                // Each name loses "COM" and every non-digit and is rebuilt as "COM" plus the
                // digits; a name without digits fails int.Parse, is shown in a message box and is
                // left out.
                string[] s = SerialPort.GetPortNames();
                result = new string[s.Length];
                int last = 0;

                for (int i = 0; i < s.Length; i++)
                {
                    string c = s[i];


                    try
                    {
                        c = c.Replace("COM", "");

                        for (int j = 0; j < c.Length; j++)
                        {
                            // Removing a character shifts the next one into position j, so j steps
                            // back to test it.
                            if ((c[j] < '0') || (c[j] > '9'))
                            {
                                c = c.Remove(j, 1);
                                j--;
                            }
                        }
                        int current = int.Parse(c);
                        // Each name is compared only with the one before it: a lower number goes
                        // to the front, otherwise to the end; e.g. COM3, COM1, COM4 becomes COM1,
                        // COM3, COM4.
                        if (current < last)
                            ports.Insert(0, "COM" + c);
                        else
                            ports.Add("COM" + c);
                       
                        last = current;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(Localization.Resources.ErrorCouldNotRecognizeComPort + " " + c + "\r\n\r\n" + ex.Message + "\r\n" + ex.StackTrace, Localization.Resources.ErrorInComPort, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }

                result = ports.ToArray();
            }
            catch (Exception ex)
            {
                throw new DalroriaException(Localization.Resources.ErrorSearchingForComPort + "\r\n" + ex.Message + "\r\n" + ex.StackTrace, DalroriaException.DalroriaExceptionType.Error);
            }
            return result;

        }

        public void Send(String data)
        {
            try
            {
                if (IsOpen)
                {
                    // Discards unsent output and waits 250 ms before writing; nothing is sent
                    // while the port is closed.
                    serialPort.DiscardOutBuffer();
                    Thread.Sleep(250);
                    serialPort.Write(data);
                }
            }
            catch (Exception)
            {
                throw new DalroriaException(Localization.Resources.ErrorSendingDataOnComPort, DalroriaException.DalroriaExceptionType.Error);
            }
        }

        private void Send(byte[] data)
        {
            try
            {
                if (IsOpen)
                {
                    byte[] newData = null;
                    serialPort.DiscardOutBuffer();
                    Thread.Sleep(250);

                    // A single trailing zero byte is dropped, so { 0x41, 0x00 } sends one byte; an
                    // empty array fails on data[len - 1] and is reported as a send error.
                    int len = data.Length;
                    if (data[len - 1] == (byte)'\0')
                    {
                        newData = new byte[len - 1];
                        for (int i = 0; i < data.Length - 1; i++)
                        {
                            newData[i] = data[i];
                        }
                    }
                    else
                        newData = data;

                    serialPort.Write(newData, 0, newData.Length);

                }
            }
            catch (Exception)
            {
                throw new DalroriaException(Localization.Resources.ErrorSendingDataOnComPort, DalroriaException.DalroriaExceptionType.Error);
            }

        }
        public void Send(byte[] data, int delay)
        {
            try
            {
                // Delays from 1 to 1000 ms send one byte at a time; a delay of 0, a negative delay
                // or one above 1000 falls back to the single write of the private overload.
                if (delay > 0 && delay <= 1000)
                {
                    if (IsOpen)
                    {
                        // This path clears the input buffer, not the output buffer, before its 250
                        // ms wait.
                        serialPort.DiscardInBuffer();
                        Thread.Sleep(250);
                        for (int i = 0; i < data.Length; i++)
                        {
                            // Every zero byte is skipped, not only a trailing one, and no pause
                            // follows the byte at the last index; e.g. three non-zero bytes with
                            // delay 10 get two 10 ms pauses.
                            if (data[i] != 0)
                            {
                                byte[] mini = new byte[1];
                                mini[0] = data[i];
                                serialPort.Write(mini, 0, 1);
                                if (i != data.Length - 1)
                                    Thread.Sleep(delay);
                            }
                        }
                    }
                }
                else
                {
                    Send(data);
                }
            }
            catch (DalroriaException nEx)
            {
                // A DalroriaException from the fallback send propagates unchanged; any other
                // failure is wrapped as a send error.
                throw nEx;
            }
            catch (Exception)
            {
                throw new DalroriaException(Localization.Resources.ErrorSendingDataOnComPort, DalroriaException.DalroriaExceptionType.Error);
            }

        }

        public void DiscardBuffers()
        {
            try
            {
                // Failures are swallowed, so the caller gets no sign of whether the buffers were
                // cleared.
                if (serialPort.IsOpen)
                {
                    serialPort.DiscardInBuffer();
                    serialPort.DiscardOutBuffer();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion Methods
    }
}
