using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using WizardBase;
using Xunit;

namespace ZenveDor.Tests
{
    /// <summary>
    /// The wizard's job, run through FormWizard as the program shows it: its own Next/Finish
    /// buttons are clicked and its own fields filled. Message boxes are answered by a timer
    /// (their captions are recorded), so nothing waits for a user. Run with MONO_IOMAP=all, as the
    /// program (its paths use backslashes).
    /// </summary>
    public class WizardTests : IDisposable
    {
        private static readonly string folder = Path.Combine(Path.GetTempPath(), "ZenveDorWizardTests");
        private static readonly string devices = Path.Combine(folder, "Devices");

        /// <summary>
        /// Settings live in the (Mono) registry under HOME and the data folders under Public; both
        /// point at a temporary folder before any program class reads them.
        /// </summary>
        static WizardTests()
        {
            Directory.CreateDirectory(devices);
            Environment.SetEnvironmentVariable("HOME", folder);
            Environment.SetEnvironmentVariable("Public", folder);
        }

        private readonly FormWizard wizard;
        private readonly Timer answerer = new Timer();
        private readonly List<string> messages = new List<string>();

        public WizardTests()
        {
            // The templates come from beside the program; the device folder and the manufacturer
            // list the wizard reads are the test's own.
            TestEnvironment.DataBesideProgram();
            Settings.Paths.DeviceDirectoryPath = new StringCollection { devices };
            string list = Path.Combine(folder, "ManufacturerList.xml");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InternalData", "ManufacturerList.xml"), list, true);
            Settings.Paths.ManufacturerListFile = list;
            // XMLDataHolder is one shared instance; a device left by another test is dropped.
            XMLDataHolder.Instance.New();

            // Answers a confirmation with Yes and every other message box with No (OK where it has
            // only OK), recording its caption; the sequence name dialog gets "Zoom".
            answerer.Interval = 50;
            answerer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f is FormAddSequence add && add.Visible)
                    {
                        add.SequenceName = "Zoom";
                        add.AcceptButton.PerformClick();
                    }
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    messages.Add(f.Text);
                    f.DialogResult = f.Text == Localization.Resources.Confirm ? DialogResult.Yes : DialogResult.No;
                }
            };
            answerer.Start();

            wizard = new FormWizard();
            wizard.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            answerer.Dispose();
            wizard.Dispose();
            if (device != null)
            {
                device.Kill();
                device.WaitForExit();
                File.Delete(Port);
                Settings.SerialPort.PortName = portName;
            }
        }

        /// <summary>
        /// The serial device stand-in (see SerialDeviceTests), its link and the port setting it
        /// replaced.
        /// </summary>
        private Process device;
        private const string Port = "/tmp/zenvedor-tests/serial/COM1";
        private string portName;

        private T Get<T>(string field)
        {
            return (T)typeof(FormWizard).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(wizard);
        }

        private WizardControl Wizard { get { return Get<WizardControl>("wizardControl1"); } }

        /// <summary>
        /// Clicks the wizard's button that shows the given text.
        /// </summary>
        private void Click(string text)
        {
            Button button = Descendants(Wizard).OfType<Button>().Single(b => b.Text == text && b.Visible);
            button.PerformClick();
            Application.DoEvents();
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c))
                    yield return d;
            }
        }

        /// <summary>
        /// The command field of a sequence row ("On:", "Off:" ...) on the RS232 page.
        /// </summary>
        private CommandFieldControl Row(string label)
        {
            Panel row = Get<Panel>("panelRS32Sequences").Controls.OfType<Panel>()
                .Single(p => p.Controls.OfType<Label>().Single().Text == label);
            return row.Controls.OfType<CommandFieldControl>().Single();
        }

        private void EnterBasicInformation(string model, bool rs232)
        {
            Get<EditBox>("editBoxModelName").Text = model;
            UIComboBox type = Get<UIComboBox>("uiComboBoxType");
            type.SelectedItem = type.Items.Cast<UIComboBoxItem>().Single(i => i.Text == "Projector");
            UIComboBox manufacturer = Get<UIComboBox>("uiComboBoxManufacturer");
            manufacturer.SelectedItem = manufacturer.Items.Cast<UIComboBoxItem>().Single(i => i.Text == "Generic");
            Get<UICheckBox>("uiCheckBoxRS232").Checked = rs232;
        }

        [Fact]
        public void Rs232Device_WalksToFinishAndSavesSequencesAndTimingInTheDeviceFolder()
        {
            string path = Path.Combine(devices, "Generic - X1.dvc");
            File.Delete(path);

            Click("Next >");
            EnterBasicInformation("X1", true);
            // 19200 baud, even parity.
            Get<UIComboBox>("uiComboBoxBaudrate").SelectedIndex = 5;
            Get<UIComboBox>("uiComboBoxParity").SelectedIndex = 2;
            Click("Next >");
            // RS232 only: the IR pages are skipped.
            Assert.Equal(4, Wizard.CurrentStepIndex);
            Row("On:").TextBoxesText = "504F57523D31";
            Row("HDMI 1:").TextBoxesText = "494E3D31";
            Click("Next >");
            // No LAN: straight on to the timing.
            Assert.Equal(7, Wizard.CurrentStepIndex);
            Get<IntegerUpDown>("integerUpDownTimingWarmup").Value = 30;
            Get<IntegerUpDown>("integerUpDownTimingSourceChange").Value = 5;
            Click("Next >");
            Assert.Equal(8, Wizard.CurrentStepIndex);
            Click("Finish");

            Assert.True(File.Exists(path));
            XmlDocument saved = new XmlDocument();
            saved.Load(path);
            XmlNode device = saved.SelectSingleNode("Root/Device");
            Assert.Equal("X1", device.Attributes["Caption"].Value);
            Assert.Equal("Generic", device["Manufacturer"].Attributes["Name"].Value);
            string rs232 = "Root/Device/Connections/RS232/Sequences/Group/Sequence";
            Assert.Equal("504F57523D31", saved.SelectSingleNode(rs232 + "[@SequenceType='PowerOn']/Command/Data1").InnerText);
            Assert.Equal("494E3D31", saved.SelectSingleNode(rs232 + "[@Caption='HDMI 1']/Command/Data1").InnerText);
            Assert.Equal("", saved.SelectSingleNode(rs232 + "[@SequenceType='PowerOff']/Command/Data1").InnerText);
            Assert.Equal("30", saved.SelectSingleNode(rs232 + "[@SequenceType='PowerOn']/Command/WarmUpTime").Attributes["Value"].Value);
            Assert.Equal("5", saved.SelectSingleNode(rs232 + "[@Caption='HDMI 1']/Command/Lock2").Attributes["Value"].Value);
            Assert.Equal("5", saved.SelectSingleNode("Root/Device/Connections/RS232/Settings/BaudRate").Attributes["Value"].Value);
            Assert.Equal("32", saved.SelectSingleNode("Root/Device/Connections/RS232/Settings/Parity").Attributes["Value"].Value);
            // Saved, then asked whether to make another device (answered No: the wizard closed).
            Assert.Equal(new[] { Localization.Resources.Finish, Localization.Resources.NewDeviceFile }, messages);
            Assert.False(wizard.Visible);
            Assert.Equal(path.Replace('/', '\\'), wizard.FilenamePath.Replace('/', '\\'));
        }

        [Fact]
        public void BasicInformation_WithoutModelNameOrControlType_StaysAndMarksBoth()
        {
            Click("Next >");
            EnterBasicInformation("Undefined", false);

            Click("Next >");

            Assert.Equal(1, Wizard.CurrentStepIndex);
            ErrorProvider errors = Get<ErrorProvider>("errorProvider1");
            Assert.Equal(Localization.Resources.EnterDeviceName, errors.GetError(Get<EditBox>("editBoxModelName")));
            Assert.Equal(Localization.Resources.SelectControlType, errors.GetError(Get<Panel>("panelBasicInformationControlTypes")));
            Assert.Equal("", errors.GetError(Get<UIComboBox>("uiComboBoxType")));
            Assert.False(XMLDataHolder.Instance.IsLoaded);

            // A model name with no manufacturer: the manufacturer is asked for, and no error.
            EnterBasicInformation("X2", true);
            Get<UIComboBox>("uiComboBoxManufacturer").SelectedItem = null;
            Click("Next >");

            Assert.Equal(1, Wizard.CurrentStepIndex);
            Assert.Equal(Localization.Resources.SelectManufacturer, errors.GetError(Get<UIComboBox>("uiComboBoxManufacturer")));
            Assert.Empty(messages);
        }

        [Fact]
        public void IrDevice_LearnsEachAddedSequenceWithTwoPressesIntoTheSavedFile()
        {
            // The device answers every request with the same repeating capture, so each sequence
            // takes a second press that matches the first.
            Directory.CreateDirectory(Path.GetDirectoryName(Port));
            device = Process.Start(new ProcessStartInfo("python3", "\"" + Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "..", "..", "..", "..", "..", "stubs", "serialdevice", "device.py")) + "\" --port " + Port
                + " --capture GC-IRL,40000,100,50,10,10,10,900,100,50,10,10,10,900") { UseShellExecute = false, RedirectStandardOutput = true });
            // After its first line (the link) it prints the hex of each request it answers.
            List<string> printed = new List<string>();
            device.OutputDataReceived += (s, e) => { lock (printed) if (e.Data != null && !e.Data.Contains("->")) printed.Add(e.Data); };
            device.BeginOutputReadLine();
            string path = Path.Combine(devices, "Generic - I1.dvc");
            File.Delete(path);

            Click("Next >");
            EnterBasicInformation("I1", false);
            Get<UICheckBox>("uiCheckBoxIR").Checked = true;
            Click("Next >");
            foreach (ListViewItem item in Get<ListView>("listViewIRNotAdded").Items)
                item.Selected = item.Text == "HDMI 1" || item.Text == "On";
            Get<UIButton>("uiButtonIRToAdd").PerformClick();
            // An up/down sequence added here and removed again leaves nothing in the device.
            Get<UIButton>("uiButtonIRAddUpDown").PerformClick();
            foreach (ListViewItem item in Get<ListView>("listViewIRAdded").Items)
                item.Selected = item.Text == "Zoom down";
            Get<UIButton>("uiButtonIRToRemove").PerformClick();
            Assert.Equal(2, Get<ListView>("listViewIRAdded").Items.Count);
            Click("Next >");
            Assert.Equal(3, Wizard.CurrentStepIndex);
            for (DateTime end = DateTime.Now.AddSeconds(5); !File.Exists(Port) && DateTime.Now < end; )
                System.Threading.Thread.Sleep(10);
            // The port list holds this machine's ports; the stand-in's link is not among them.
            portName = Settings.SerialPort.PortName;
            Settings.SerialPort.PortName = Port;
            ListBox learned = Get<ListBox>("listBoxLearnedIRSequences");
            // Learning a second time starts over from the first sequence.
            for (int run = 0; run < 2; run++)
            {
                Get<UIButton>("uiButtonStartIRLearning").PerformClick();
                for (DateTime end = DateTime.Now.AddSeconds(15); learned.Items.Count < 2 && DateTime.Now < end; )
                    Application.DoEvents();
            }
            Click("Next >");
            Click("Next >");
            Click("Finish");

            // Two presses (requests "e4\r") for each sequence in each run.
            lock (printed)
                Assert.Equal(string.Join(" ", Enumerable.Repeat("65 34 0D", 8)), string.Join(" ", printed));
            XmlDocument saved = new XmlDocument();
            saved.Load(path);
            foreach (string caption in new[] { "HDMI 1", "On" })
                Assert.Equal("0000 0067 0000 0003 0064 0032 000A 000A 000A 0384", saved.SelectSingleNode(
                    "Root/Device/Connections/IR/Sequences/Group/Sequence[@Caption='" + caption + "']/Command/Data1").InnerText.Trim());
            Assert.Null(saved.SelectSingleNode("//Sequence[@Caption='Zoom']"));
        }
    }
}
