using System;

namespace ZenveDor
{
    /// <summary>
    /// The serial connection members shared by the RS232 wrapper and the IR learner that works
    /// through it.
    /// </summary>
    public interface IRS232
    {
        /// <summary>
        /// Name of the serial port, e.g. COM1.
        /// </summary>
        string PortName { get; set; }

        void Open();

        void Close();

        bool IsOpen { get; }

        /// <summary>
        /// Names of the serial ports found on this computer.
        /// </summary>
        string[] GetAvailablePorts();

        /// <summary>
        /// Sends the text on the open port.
        /// </summary>
        void Send(String data);
    }
}
