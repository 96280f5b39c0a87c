using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ZenveDor
{
    /// <summary>
    /// Sends one RS232 command (the hex of a command field) to the device on the serial port set
    /// in the application settings, with the device's port parameters, and shows what the device
    /// replies, both in the command field's input format.
    /// </summary>
    public partial class FormTestRS232 : Form
    {
        private readonly byte[] command;
        private readonly int byteDelay;
        private readonly CommandFieldControl.TextBoxInputFormat inputFormat;
        private readonly XMLDataHolder device;
        private RS232 rs232 = RS232.Instance;

        /// <summary>
        /// text is the command as hex bytes (e.g. "504F57523D31"), sent between the device's RS232
        /// header and footer; byteDelay is the pause in ms between bytes, 0 for the application's
        /// test delay.
        /// </summary>
        public FormTestRS232(string text, int byteDelay, CommandFieldControl.TextBoxInputFormat inputFormat, XMLDataHolder device)
        {
            InitializeComponent();
            this.byteDelay = byteDelay;
            this.inputFormat = inputFormat;
            this.device = device;

            // The device's RS232 header and footer frame the command, as in use.
            text = device.DeviceHeader(XMLDataHolder.ConnectionType.RS232) + text + device.DeviceFooter(XMLDataHolder.ConnectionType.RS232);
            List<byte> bytes = new List<byte>();
            for (int i = 0; i + 1 < text.Length; i += 2)
                bytes.Add(byte.Parse(text.Substring(i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
            command = bytes.ToArray();
            editBoxCommand.Text = FormatBytes(command);
        }

        /// <summary>
        /// Bytes as the input format shows them: characters (control characters as &lt;0D&gt;),
        /// hex pairs or 3-digit decimal codes separated by spaces.
        /// </summary>
        private string FormatBytes(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bytes)
            {
                if (inputFormat == CommandFieldControl.TextBoxInputFormat.Hex)
                    sb.Append(b.ToString("X2")).Append(' ');
                else if (inputFormat == CommandFieldControl.TextBoxInputFormat.Decimal)
                    sb.Append(b.ToString("000")).Append(' ');
                else if (b < 32 || (b >= 127 && b < 160))
                    sb.Append('<').Append(b.ToString("X2")).Append('>');
                else
                    sb.Append((char)b);
            }
            return sb.ToString();
        }

        private void FormTestRS232_Load(object sender, EventArgs e)
        {
            // The port takes the device's parameters; the port name stays the one of the
            // application settings.
            if (device.DeviceRS232BaudRate != 0)
                Settings.SerialPort.BaudRate = device.DeviceRS232BaudRate;
            Settings.SerialPort.DataBits = device.DeviceRS232Databits;
            Settings.SerialPort.Parity = device.DeviceRS232Parity;
            Settings.SerialPort.StopBits = device.DeviceRS232Stopbits;

            labelPort.Text = Localization.Resources.SendingCommandOn + " " + Settings.SerialPort.PortName;
            rs232.DataReceived += DataReceived;
            rs232.StatusChanged += StatusChanged;
            SendCommand();
        }

        /// <summary>
        /// Opens the port and sends the command on a worker thread, so the byte delays do not
        /// block the window.
        /// </summary>
        private void SendCommand()
        {
            try
            {
                if (!rs232.IsOpen)
                    rs232.Open();
                int delay = byteDelay > 0 ? byteDelay : Settings.GeneralSettings.DelayBetweenBytesRS232TestButton;
                uiButtonSend.Enabled = false;
                ThreadPool.QueueUserWorkItem(delegate
                {
                    string error = null;
                    try
                    {
                        rs232.Send(command, delay);
                    }
                    catch (DalroriaException ex)
                    {
                        error = ex.DalroriaMessage;
                    }
                    if (IsHandleCreated)
                        BeginInvoke(new Action(delegate
                        {
                            uiButtonSend.Enabled = true;
                            if (error != null)
                                labelStatus.Text = error;
                        }));
                });
            }
            catch (DalroriaException ex)
            {
                labelStatus.Text = ex.DalroriaMessage;
                uiButtonSend.Enabled = true;
            }
        }

        /// <summary>
        /// Comes from the port's reading thread; each character is one byte (ISO-8859-1).
        /// </summary>
        private void DataReceived(string data)
        {
            byte[] bytes = Encoding.GetEncoding("ISO-8859-1").GetBytes(data);
            if (IsHandleCreated)
                BeginInvoke(new Action(delegate { editBoxReplies.AppendText(FormatBytes(bytes)); }));
        }

        private void StatusChanged(string status)
        {
            if (IsHandleCreated)
                BeginInvoke(new Action(delegate { labelStatus.Text = status; }));
        }

        private void uiButtonSend_Click(object sender, EventArgs e)
        {
            SendCommand();
        }

        private void FormTestRS232_FormClosing(object sender, FormClosingEventArgs e)
        {
            rs232.DataReceived -= DataReceived;
            rs232.StatusChanged -= StatusChanged;
            try
            {
                rs232.Close();
            }
            catch (DalroriaException)
            {
            }
        }
    }
}
