using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZenveDor.Tests
{
    /// <summary>
    /// IR learning and the RS232 test-send against the serial device stand-in
    /// (stubs/serialdevice/device.py), which each test starts on a pty linked to its own port name.
    /// The test host needs the pty library (LD_PRELOAD in test.runsettings), which the test
    /// project's BuildPtyShim target builds.
    /// </summary>
    public class SerialDeviceTests : IDisposable
    {
        /// <summary>
        /// An absolute port name, so the link does not depend on the test host's working folder.
        /// </summary>
        private const string Port = "/tmp/zenvedor-tests/serial/COM1";

        private static readonly string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            "..", "..", "..", "..", "..", "stubs", "serialdevice", "device.py"));

        private readonly string portName;
        private Process device;
        private readonly List<string> printed = new List<string>();

        public SerialDeviceTests()
        {
            portName = Settings.SerialPort.PortName;
        }

        public void Dispose()
        {
            if (device != null)
            {
                device.Kill();
                device.WaitForExit();
                File.Delete(Port);
            }
            Settings.SerialPort.PortName = portName;
        }

        /// <summary>
        /// Starts the stand-in, answering requests with the capture (none: it stays silent), and
        /// points the program's port setting at its link once that exists.
        /// </summary>
        private void StartDevice(string capture)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Port));
            ProcessStartInfo start = new ProcessStartInfo("python3",
                "\"" + script + "\" --port " + Port + (capture == null ? "" : " --capture " + capture));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            device = Process.Start(start);
            // Each line after the first (the link) holds the hex of the bytes received.
            device.OutputDataReceived += (s, e) =>
            {
                lock (printed)
                    if (e.Data != null && !e.Data.Contains("->")) printed.Add(e.Data);
            };
            device.BeginOutputReadLine();
            WaitFor(() => File.Exists(Port), 5000);
            Settings.SerialPort.PortName = Port;
        }

        private string Printed
        {
            get { lock (printed) return string.Join(" ", printed); }
        }

        /// <summary>
        /// Waits, handling window messages, until the condition holds or the time is up.
        /// </summary>
        private static void WaitFor(Func<bool> done, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void EachCaptureArrivesAsProntoWords()
        {
            // The same burst twice: in Intelligent mode the repeat part alone.
            StartDevice("GC-IRL,40000,100,50,10,10,10,900,100,50,10,10,10,900");
            Settings.IR.InputMode = IRConverting.InputModes.Intelligent;
            IRLearner learner = new IRLearner();
            BlockingCollection<string> codes = new BlockingCollection<string>();
            learner.IRReceived = words => codes.Add(string.Join(" ", words));

            // The port is reopened for every capture.
            for (int i = 0; i < 2; i++)
            {
                learner.StartLearning();
                Assert.True(codes.TryTake(out string code, 5000));
                Assert.Equal("0000 0067 0000 0003 0064 0032 000A 000A 000A 0384", code);
            }
            Assert.Equal("65 34 0D 65 34 0D", Printed);
        }

        [Fact]
        public void CaptureWithoutAGapIsOneBurstOfAllItsPairs()
        {
            StartDevice("GC-IRL,40000,100,50,10,10");
            IRLearner learner = new IRLearner();
            BlockingCollection<string> codes = new BlockingCollection<string>();
            learner.IRReceived = words => codes.Add(string.Join(" ", words));

            learner.StartLearning();

            Assert.True(codes.TryTake(out string code, 5000));
            Assert.Equal("0000 0067 0002 0000 0064 0032 000A 000A", code);
        }

        [Fact]
        public void LearnedCodeIsWrittenIntoTheCommandField()
        {
            StartDevice("GC-IRL,40000,100,50,10,10,10,900");
            XMLDataHolder.Instance.New();
            XMLDataHolder.Instance.LoadNew();
            using (CommandFieldControl cfc = new CommandFieldControl())
            using (FormLearnIR form = new FormLearnIR(cfc, "On", XMLDataHolder.Instance))
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                cfc.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.IR;
                // The dialog writes the field through cfc.Invoke, which needs its handle.
                IntPtr handle = cfc.Handle;
                form.Show();
                // A message box (an error) would wait for a user: it is answered.
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.Modal) f.DialogResult = DialogResult.Cancel;
                };
                closer.Start();
                ((Button)form.Controls.Find("uiButtonLearn", true)[0]).PerformClick();

                WaitFor(() => !string.IsNullOrWhiteSpace(cfc.TextBoxesText), 5000);
                Assert.Equal("0000 0067 0003 0000 0064 0032 000A 000A 000A 0384", cfc.TextBoxesText.Trim());
            }
        }

        [Fact]
        public void SilentDeviceEndsInTimeout()
        {
            StartDevice(null);
            IRLearner learner = new IRLearner();
            ManualResetEvent timedOut = new ManualResetEvent(false);
            bool received = false;
            learner.TimeoutReached = () => timedOut.Set();
            learner.IRReceived = words => received = true;

            learner.StartLearning();

            Assert.True(timedOut.WaitOne(10000));
            Assert.False(received);
            Assert.False(learner.IsOpen);
        }

        [Fact]
        public void TestSendReachesTheDeviceBetweenHeaderAndFooter()
        {
            StartDevice(null);
            XMLDataHolder device = XMLDataHolder.Instance;
            device.New();
            device.LoadNew();
            device.SelectSingleNode("Root/Device/Connections/RS232/Settings/Footer").InnerText = "0D";

            FormTestRS232 test = new FormTestRS232("505752", 20, CommandFieldControl.TextBoxInputFormat.Char, device);
            test.Show();
            WaitFor(() => Printed == "50 57 52 0D", 3000);
            test.Close();

            Assert.Equal("50 57 52 0D", Printed);
        }
    }
}
