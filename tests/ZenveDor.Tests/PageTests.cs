/*
 * Exercises the device editing pages and the command field through their real Windows Forms
 * controls. Page tests load a sample device file into the shared XMLDataHolder instance and bind a
 * page to one of its sequence nodes. They then drive the page with reflected key presses and
 * button clicks, and read the XML node back to see what the page wrote. The static constructor
 * redirects settings before any program class runs. A timer for each test cancels and records
 * modal dialogs, so Field fails any test whose page showed one. The other tests use a
 * CommandFieldControl on its own to check how bytes are shown, typed, limited, inserted and
 * pasted.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using ZenveDor.VisualUserControls.RS232;

namespace ZenveDor.Tests
{
    /// <summary>
    /// The editing pages bound to a device file, and the command field rules they rest on. Run
    /// with MONO_IOMAP=all under an X display, as the program.
    /// </summary>
    public class PageTests : IDisposable
    {
        /// <summary>
        /// One folder shared by all tests. It holds the redirected settings and data and each
        /// sample file LoadSample writes.
        /// </summary>
        private static readonly string folder = Path.Combine(Path.GetTempPath(), "ZenveDorPageTests");

        /// <summary>
        /// Settings live in the (Mono) registry under HOME and the data folders under Public; both
        /// point at a temporary folder before any program class reads them.
        /// </summary>
        static PageTests()
        {
            // The folder must exist before it is named as HOME and Public.
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("HOME", folder);
            Environment.SetEnvironmentVariable("Public", folder);
        }

        /// <summary>
        /// This is the Windows Forms timer. It ticks only while a message loop runs, such as the
        /// loop a modal dialog runs while it is open, so it can answer dialogs that would otherwise
        /// block the test.
        /// </summary>
        private readonly Timer answerer = new Timer();
        /// <summary>
        /// xUnit creates a new instance for each test, so this list starts empty for each test and
        /// collects only that test's dialogs.
        /// </summary>
        private readonly System.Collections.Generic.List<string> dialogs = new System.Collections.Generic.List<string>();

        /// <summary>
        /// A message box or dialog that a page opens is closed and recorded, so nothing waits for
        /// a user.
        /// </summary>
        public PageTests()
        {
            answerer.Interval = 50;
            answerer.Tick += (s, e) =>
            {
                // The open forms are copied to an array first, because closing a dialog changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Hidden forms and forms that are not shown modally stay open.
                    if (!f.Visible || !f.Modal) continue;
                    // The dialog's title and the text of its controls are kept, so the failing
                    // Assert.Empty in Field shows what the dialog said.
                    dialogs.Add(f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                    // Setting DialogResult on a modal form ends its dialog loop, and the call that
                    // opened it returns Cancel.
                    f.DialogResult = DialogResult.Cancel;
                }
            };
            answerer.Start();
        }

        public void Dispose()
        {
            // Stops the timer, so it does not keep answering dialogs after the test.
            answerer.Dispose();
        }

        /// <summary>
        /// A 2.50 device with an RS232 control and volume sequence.
        /// </summary>
        private const string SampleDevice = @"<?xml version=""1.0"" encoding=""utf-8""?>
<Root><Device Caption=""X1"" PanelMinSW=""2.50"" Version=""1"" UserApproved=""False"" Plugin=""False"" LastChange=""14-12-2024 11:27:00"" Certified="""">
 <ChangeCounter>638697604200000000</ChangeCounter><Description>Sample</Description><ModelNumbers>X1</ModelNumbers><Image/>
 <Type Name=""Projector"" GUID=""11111111-1111-1111-1111-111111111111""><Image/></Type>
 <Manufacturer Name=""Acme"" GUID=""22222222-2222-2222-2222-222222222222""><Image/></Manufacturer><ConnectionDiagram/>
 <Connections>
  <IR><Settings><IRToggleLearning Value=""False""/><IRLearningMode Value=""Normal""/></Settings>
   <Sequences><Group Caption=""Power"" DeviceMenu=""True""/>
    <Group Caption=""Control"" DeviceMenu=""True""/><Group Caption=""Miscellaneous"" DeviceMenu=""True""/></Sequences></IR>
  <RS232><Settings><BaudRate Value=""3""/><DataBit Value=""0""/><Parity Value=""0""/><StopBit Value=""0""/><Header/><Footer>0D</Footer><ByteDelay value=""0""/>
    <Username Value="""" Required=""false"" Default="""" ValueHex="""" SearchString="""" SearchStringHex=""""/>
    <Password Value="""" Required=""false"" Default="""" ValueHex="""" SearchString="""" SearchStringHex=""""/></Settings>
   <Sequences>
    <Group Caption=""Control"" DeviceMenu=""True"">
     <Sequence Name=""b0000000-0000-0000-0000-000000000006"" Caption=""Input 1"" DeviceMenu=""True"" ProjectMenu=""True"" Selectable=""True"" SequenceType=""Control"" UseHeaderFooter=""True""><Image/>
      <Description/><Command><Data1>494E3D31</Data1><Data2/><Lock1 Value=""100""/><Lock2 Value=""2""/></Command></Sequence>
     <Sequence Name=""b0000000-0000-0000-0000-000000000005"" Caption=""Volume"" DeviceMenu=""True"" ProjectMenu=""True"" Selectable=""True"" SequenceType=""Volume"" UseHeaderFooter=""True""><Image/><Description/><Type Value=""Continous""/>
      <Command><Data1>564F4C3D303530</Data1><Data2/><Data3/><Data4/><Delay Value=""200""/><Delay2 Value=""200""/><CountStart Value=""0""/><CountStop Value=""0""/>
       <SecondCountStart Value=""0""/><SecondCountStop Value=""0""/><CountType Value=""String""/><CountFormat Value=""Decimal""/><ByteOrder Value=""LSB""/>
       <RepeatSpeed Value=""200""/><MinimumVolume Value=""0""/><MaximumVolume Value=""100""/><VolumeStep Value=""1""/><PlusForPositive>False</PlusForPositive><AddLeadingZeros>False</AddLeadingZeros>
       <CheckSum Name=""None"" Caption=""None"" Value=""None""><Type>_</Type><FromByte>0</FromByte><ToByte>0</ToByte><TargetByte>0</TargetByte><CRCPoly>0</CRCPoly><CRCIntVal>0</CRCIntVal><CRCFinalXorVal>0</CRCFinalXorVal><CRCRevDataByte>0</CRCRevDataByte><CRCRevFinalCRC>0</CRCRevFinalCRC><CRCBitNumber>0</CRCBitNumber></CheckSum>
      </Command></Sequence></Group>
    <Group Caption=""Miscellaneous"" DeviceMenu=""True"" ProjectMenu=""True""/>
    <Group Caption=""Feedback""><FeedbackSettings><MinimumDelayBetweenRequestCommands Value=""1000""/></FeedbackSettings></Group></Sequences></RS232>
  <LAN><Settings><PortNumber Value=""4352""/><Protocol Value=""TCP""/><Header/><Footer>0D</Footer><ByteDelay value=""0""/>
    <Username Value="""" Required=""false"" Default="""" ValueHex="""" SearchString="""" SearchStringHex=""""/><Password Value="""" Required=""false"" Default="""" ValueHex="""" SearchString="""" SearchStringHex=""""/><WrongPasswordString/></Settings>
   <Sequences><Group Caption=""Control"" DeviceMenu=""True""/><Group Caption=""Request"" DeviceMenu=""True""/><Group Caption=""Miscellaneous"" DeviceMenu=""True""/>
    <Group Caption=""Feedback""><FeedbackSettings><MinimumDelayBetweenRequestCommands Value=""1000""/></FeedbackSettings></Group></Sequences></LAN>
 </Connections></Device></Root>";

        /// <summary>
        /// Writes SampleDevice under the given name and loads it into the singleton holder. Because
        /// the holder is shared, each test loads its own copy before binding a page.
        /// </summary>
        private static XMLDataHolder LoadSample(string name)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, SampleDevice);
            XMLDataHolder device = XMLDataHolder.Instance;
            // Marks the holder's current contents as saved before the load replaces them.
            device.IsSaved = true;
            // A failed load stops the test here, instead of failing later at a page or an XPath
            // lookup.
            Assert.True(device.LoadExisting(path, false));
            return device;
        }

        /// <summary>
        /// The page's command field; a page that failed to build shows an error box instead.
        /// </summary>
        private CommandFieldControl Field(Control page, string name)
        {
            Assert.Empty(dialogs);
            // Searches all child controls. Single throws if the name matches no control or more
            // than one.
            return (CommandFieldControl)page.Controls.Find(name, true).Single();
        }

        private static TextBox Cell(CommandFieldControl field, int number)
        {
            // Cells are named extendedTextBox1, extendedTextBox2 and so on, counting from 1,
            // inside panelTextBoxes. A number with no cell gives null.
            return (TextBox)field.Controls["panelTextBoxes"].Controls["extendedTextBox" + number];
        }

        /// <summary>
        /// Types the characters into the cell as the keyboard does.
        /// </summary>
        private static void Type(CommandFieldControl field, int cellNumber, string keys)
        {
            // OnKeyPress is protected on Control, so it is reached through reflection. Each call
            // raises the cell's KeyPress handlers without the cell needing focus.
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (char c in keys)
                onKeyPress.Invoke(Cell(field, cellNumber), new object[] { new KeyPressEventArgs(c) });
        }

        /// <summary>
        /// PerformClick raises the button's Click event as a mouse click would.
        /// </summary>
        private static void Click(Control owner, string button)
        {
            ((Button)owner.Controls.Find(button, true).Single()).PerformClick();
        }

        /// <summary>
        /// The checksum type list. Its SelectedValue holds the stored Type text, for example "_"
        /// for None.
        /// </summary>
        private static Janus.Windows.EditControls.UIComboBox TypeBox(ChecksumSelector selector)
        {
            return (Janus.Windows.EditControls.UIComboBox)selector.Controls.Find("uiComboBoxType", true).Single();
        }

        [Fact]
        public void Rs232PageWritesTypedCommandIntoDevice()
        {
            XMLDataHolder device = LoadSample("rs232.dvc");
            // The page edits this node in place, so the assertions read the same node with no save
            // in between.
            XmlNode sequence = device.SelectSingleNode("//RS232//Sequence[@Caption='Input 1']");
            RS232Control page = RS232Control.Instance;
            page.ConnectionType = XMLDataHolder.ConnectionType.RS232;
            // ConnectionType is set before InitializeUserControl, because the page is built for
            // one connection during initialization.
            page.InitializeUserControl(sequence, device);
            CommandFieldControl field = Field(page, "commandFieldControl1");
            // In Char format a key press is stored as the byte of that character.
            field.SetInputFormat(CommandFieldControl.TextBoxInputFormat.Char);

            // Data1 holds four bytes, so cell 5 is the cell after the last byte.
            Type(field, 5, "!");

            // The ASCII byte of '!', 0x21, is added as "21" after the four existing bytes.
            Assert.Equal("494E3D3121", sequence.SelectSingleNode("Command/Data1").InnerText);
        }

        [Fact]
        public void VolumePageWritesCountAndChecksumOfInDecrement()
        {
            XMLDataHolder device = LoadSample("volume.dvc");
            XmlNode sequence = device.SelectSingleNode("//RS232//Sequence[@Caption='Volume']");
            RS232Volume page = RS232Volume.Instance;
            page.ConnectionType = XMLDataHolder.ConnectionType.RS232;
            page.InitializeUserControl(sequence, device);
            // InDecrement selects the page's in/decrement field, which the next line fetches by
            // name.
            page.VolumeType = RS232Volume.eSelectedType.InDecrement;
            CommandFieldControl field = Field(page, "commandFieldControlInDecrement");
            // The field shows the whole Data1 text.
            Assert.Equal("564F4C3D303530", field.TextBoxesText);

            // The digits "050" (bytes 5 to 7) become the count.
            field.RemoveTextBoxSelection(4);
            page.VolumeCount();
            // CountStart and CountStop are both saved as "5" for this selection.
            Assert.Equal("5", sequence.SelectSingleNode("Command/CountStart").Attributes["Value"].Value);
            Assert.Equal("5", sequence.SelectSingleNode("Command/CountStop").Attributes["Value"].Value);

            // A byte typed in front of the count moves it.
            field.SetInputFormat(CommandFieldControl.TextBoxInputFormat.Char);
            // Typing into cell 1 inserts a byte in front of the selection.
            Type(field, 1, "#");
            // One byte inserted in front moves CountStart from 5 to 6.
            Assert.Equal("6", sequence.SelectSingleNode("Command/CountStart").Attributes["Value"].Value);

            // The checksum over bytes 1 to 7, stored in byte 8, chosen in the checksum popup,
            // comes back to the page, is marked in the field and saved. The type box opens on
            // None for the stored Name "None", which is not a value of its list.
            TestEnvironment.DataBesideProgram();
            int[] chosen = null;
            // The handler keeps only the three byte positions passed to it.
            field.OnChecksumDone += (from, to, target, caption, name) => chosen = new[] { from, to, target };
            page.OpenChecksumWindow();
            // Single checks that exactly one checksum popup is open.
            ChecksumSelector selector = Application.OpenForms.OfType<Popup>().Single().Controls.OfType<ChecksumSelector>().Single();
            // Byte positions here count from 0, so 0 to 6 covers bytes 1 to 7.
            selector.StartByte = 0;
            selector.EndByte = 6;
            Click(selector, "uiButtonPage1Next");
            // Position 7 counting from 0 is byte 8, the cell checked against ChecksumColor below.
            selector.TargetByte = 7;
            Click(selector, "uiButtonPage2Next");
            Assert.Equal("_", TypeBox(selector).SelectedValue);
            TypeBox(selector).SelectedValue = "TwosCompliment";
            Click(selector, "uiButtonPage3Done");

            // The field reports the same zero-based positions that were entered in the selector.
            Assert.Equal(new[] { 0, 6, 7 }, chosen);
            Assert.Equal(field.ChecksumColor, Cell(field, 8).BackColor);
            // Done closes the popup.
            Assert.Empty(Application.OpenForms.OfType<Popup>());
            // The chosen type is written into the sequence's CheckSum node.
            Assert.Equal("TwosCompliment", sequence.SelectSingleNode("Command/CheckSum/Type").InnerText);

            // Defined again, the popup shows the type chosen; None removes the checksum.
            page.OpenChecksumWindow();
            selector = Application.OpenForms.OfType<Popup>().Single().Controls.OfType<ChecksumSelector>().Single();
            Click(selector, "uiButtonPage1Next");
            Click(selector, "uiButtonPage2Next");
            Assert.Equal("TwosCompliment", TypeBox(selector).SelectedValue);
            // "_" is the list value shown as None.
            TypeBox(selector).SelectedValue = "_";
            Click(selector, "uiButtonPage3Done");
            Assert.Equal("_", sequence.SelectSingleNode("Command/CheckSum/Type").InnerText);
        }

        [Fact]
        public void FieldShowsBytesInEachFormatAndTakesDecimalInput()
        {
            // A field created alone, with no page or device, shows bytes as characters until
            // another format is set.
            CommandFieldControl field = new CommandFieldControl();
            field.TextBoxesText = "410D";
            // 0x41 shows as "A". 0x0D, a control byte, shows by its name "CR".
            Assert.Equal(new[] { "A", "CR" }, new[] { Cell(field, 1).Text, Cell(field, 2).Text });
            field.SetInputFormat(CommandFieldControl.TextBoxInputFormat.Hex);
            Assert.Equal(new[] { "41", "0D" }, new[] { Cell(field, 1).Text, Cell(field, 2).Text });
            field.SetInputFormat(CommandFieldControl.TextBoxInputFormat.Decimal);
            // Decimal shows three digits with leading zeros: 0x41 is 65, shown as "065", and 0x0D
            // is 13, shown as "013".
            Assert.Equal(new[] { "065", "013" }, new[] { Cell(field, 1).Text, Cell(field, 2).Text });

            // Three key presses, one per digit, make one byte in cell 3: 066 is 0x42.
            Type(field, 3, "066");

            // The text stays in hex whatever the input format.
            Assert.Equal("410D42", field.TextBoxesText);
            // Positions 0 to 2, counting from 0 and inclusive, cover all three bytes, joined by
            // spaces in the current decimal format.
            Assert.Equal("065 013 066", field.GetSelection(0, 2));
        }

        [Fact]
        public void FullFieldRefusesInputAndReportsTheLimit()
        {
            CommandFieldControl field = new CommandFieldControl();
            // Set before the text, so two bytes fill the field.
            field.MaximumNumberOfTextBoxes = 2;
            field.TextBoxesText = "4142";
            int reported = 0;
            // The handler receives the limit of 2 as its first argument.
            field.OnTextBoxListFull += (max, e) => reported = max;

            // Typing into the last existing cell of a full field is refused, not only typing after
            // it.
            Type(field, 2, "C");

            Assert.Equal(2, reported);
            Assert.Equal("4142", field.TextBoxesText);
        }

        [Fact]
        public void SpecialCharacterIsInsertedByName()
        {
            CommandFieldControl field = new CommandFieldControl();
            field.TextBoxesText = "4142";

            // Position 1, counting from 0, puts 0x0D between 0x41 and 0x42.
            field.InsertSpecialCharacter("CR", 1);

            Assert.Equal("410D42", field.TextBoxesText);
        }

        [Fact]
        public void PasteReadsTheClipboardInTheInputFormat()
        {
            CommandFieldControl field = new CommandFieldControl();
            // Pasted text is read in the field's input format, here hex.
            field.SetInputFormat(CommandFieldControl.TextBoxInputFormat.Hex);
            field.TextBoxesText = "41";

            // Lowercase hex and a space between bytes are accepted. Both bytes are added after
            // 0x41.
            Clipboard.SetText("0d 0A");
            Assert.True(field.Paste());
            Assert.Equal("410D0A", field.TextBoxesText);

            Clipboard.SetText("xyz");
            // Text that is not hex returns false.
            Assert.False(field.Paste());
        }
    }
}
